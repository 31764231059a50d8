/*
 * Validates the VAT summary rows of issued and received invoice data, and the header's
 * cross-border periodicity, by adding an ApplicationGenericWarning to the base class's
 * WarningMessageLogListToIgnore for each failed rule instead of throwing. The two row validators
 * check that tax rate, VAT amount, nature and deductibility agree, then use the parent document's
 * registration date for one of two things: before one cutoff they rewrite detailed nature
 * sub-codes to generic ones, and after a later cutoff they flag the generic codes. Every row
 * message starts with text from the overloaded GetDocumentReference helpers, which name the
 * document, its row and the customer or supplier through a localized enum label.
 * DetermineMinMaxMonthPeriod separately turns a period value into an inclusive month range.
 */
using System.Data;
using System.Data.SqlClient;

using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;

using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Elaboration;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using EnumManager = BelriVel.Framework.Enums.EnumManager;
using System.Linq.Expressions;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.BS;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>,
        ITelematicSupply, IProgressElaborationEvent
    {
        #region private methods
        /// <summary>
        /// Checks one summary row of a received invoice against the rules linking rate, tax amount,
        /// nature and deductibility, and adds one warning per failed rule. The checks are
        /// independent, so one row can produce several warnings, and the early-date branch may
        /// rewrite the row's Nature.
        /// </summary>
        private void ValidateInvoiceDataReceivedVatRow(VATInvoiceDataReceivedRows receivedRow)
        {
            // Declared here but assigned only inside the nonzero-rate, zero-VAT branch, where it
            // holds the recomputed tax.
            AlrilixDecimal totalAmount;

            // The row's grandparent is the received document, and the cast throws
            // InvalidCastException if the hierarchy holds another type. That document supplies the
            // dates and the reference text for every message.
            VATInvoiceDataReceived parent = (VATInvoiceDataReceived)receivedRow.Parent.Parent;

            // In IVA TD al passo 5.11 --> No. Aliquota, Imposta, Natura
            // Se l'aliquota e l'imposta non sono valorizzate, nè l'esigibilità, nè la detraibilità,
            if (receivedRow.TaxRate == 0)
            {
                // Because && binds tighter than ||, the year condition applies only to the
                // reverse-charge test. A zero rate with an undefined nature warns in any year,
                // while N6 with a zero rate warns only when DocumentDate's year is not past the
                // threshold year.
                if (receivedRow.Nature == VATInvoiceDataNature.Non_definito
                    || receivedRow.Nature == VATInvoiceDataNature.N6_Inversione_contabile
                    && parent.DocumentDate.Year <= 2020)
                {
                    // Warnings are collected, not thrown, so execution continues and the remaining
                    // checks still run for this row.
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + receivedRow.SupplyVatRowProgr.ToString() +
                        " - Natura non definita o uguale a Reverse Charge a fronte di Aliquota pari a zero - Comporta il rifiuto del file - Codice 00400"));
                }
            }

            // For received rows a nonzero rate is allowed with no nature or with N6 reverse
            // charge, and any other nature is flagged. For example, rate 22 with N2 warns, but
            // rate 22 with N6 does not.
            if (receivedRow.Nature != VATInvoiceDataNature.Non_definito)
            {
                if (receivedRow.TaxRate != 0 && receivedRow.Nature != VATInvoiceDataNature.N6_Inversione_contabile)
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + receivedRow.SupplyVatRowProgr.ToString() +
                        " - Natura diversa da Reverse Charge a fronte di Aliquota diversa da zero - Comporta il rifiuto del file - Codice 00401"));
                }
            }

            // Se l'aliquota è a zero, l'imposta deve essere a zero
            if (receivedRow.TaxRate == 0)
            {
                // A zero rate with any nonzero VAT amount, positive or negative, is reported as
                // incoherent.
                if (receivedRow.VATAmount != 0)
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + receivedRow.SupplyVatRowProgr.ToString() +
                        " - Imposta e Aliquota non coerenti (devono essere o entrambe valorizzate o entrambe a zero) - Comporta il rifiuto del file - Codice 00434"));
                }
            }
            else
            {
                // A nonzero rate with zero VAT is flagged only when the recomputed tax is strictly
                // positive, so rows with a zero or negative taxable amount pass this check.
                if (receivedRow.VATAmount == 0)
                {
                    totalAmount = 0;
                    // The rules are set before Assign so that the quotient is stored with the
                    // configured precision, scale and rounding rather than as the raw decimal
                    // result.
                    totalAmount.SetRules(Precisions.P21, Scales.S2, Roundings.Alrilix4_5);
                    // Example: rate 22 and taxable 100 give 22 * 100 / 100 = 22, which is positive
                    // and raises 00434. Taxable -100 gives -22, and taxable 0 gives 0, and neither
                    // adds a warning.
                    totalAmount.Assign(receivedRow.TaxRate * receivedRow.TaxableAmount / 100m);

                    if (totalAmount > 0)
                    {
                        base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + receivedRow.SupplyVatRowProgr.ToString() +
                            " - Imposta e Aliquota non coerenti (devono essere o entrambe valorizzate o entrambe a zero) - Comporta il rifiuto del file - Codice 00434"));
                    }
                }
            }

            // Registri sia negativi che positivi
            // Se il campo Deducibile è valorizzato, il campo Detraibile non deve essere valorizzato e viceversa
            AlrilixBool forWarning = receivedRow.DeductibleRate != 0;

            // The warning fires only when a deductible rate is set and IsDeductible is also true;
            // either condition alone passes.
            forWarning = forWarning && receivedRow.IsDeductible;

            if (forWarning)
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + receivedRow.SupplyVatRowProgr.ToString() +
                    " - Detraibile e Deducibile non possono essere presenti contemporaneamente con riferimento allo stesso importo - Comporta il rifiuto del file - Codice 00435"));
            }

            // Both boundaries are strict. Rows registered before cutoffStatusDate are converted,
            // rows registered after cutoffEndDate are checked for retired generic codes, and rows
            // registered between them, both dates included, go through neither block.
            AlrilixDate cutoffStatusDate = new AlrilixDate((short)2020, (short)10, (short)01);
            AlrilixDate cutoffEndDate = new AlrilixDate((short)2020, (short)12, (short)31);

            // prima del 1 Ottobre 2020 non ci sono documenti valorizzati con le nature corrette, né si possono inviare, quindi vado a fare il trascodificatore dell'informazione
            if (parent.DocumentRegistrationDate < cutoffStatusDate)
            {
                // Stays Non_definito for any nature not listed below, which means no conversion
                // and no message.
                VATInvoiceDataNature convertedNatureValue = VATInvoiceDataNature.Non_definito;

                // The two detailed N2 sub-codes become generic N2 and the six N3 sub-codes become
                // generic N3. Every other nature, N6 included, is left as it is.
                if (receivedRow.Nature == VATInvoiceDataNature.N2_1_Non_soggette_art_7_dpr_633_72 || receivedRow.Nature == VATInvoiceDataNature.N2_2_Non_soggette_altri_casi)
                {
                    convertedNatureValue = VATInvoiceDataNature.N2_Non_soggette;
                }
                else if (receivedRow.Nature == VATInvoiceDataNature.N3_1_Non_imponibili_esportazioni0 || receivedRow.Nature == VATInvoiceDataNature.N3_2_Non_imponibili_cessioni_intracomunitarie
                  || receivedRow.Nature == VATInvoiceDataNature.N3_3_Non_imponibili_cessioni_RSM || receivedRow.Nature == VATInvoiceDataNature.N3_4_Non_imponibili_simil_esportazione
                  || receivedRow.Nature == VATInvoiceDataNature.N3_5_Non_imponibili_dichiarazioni_intento || receivedRow.Nature == VATInvoiceDataNature.N3_6_Non_imponibili_no_plafond)
                {
                    convertedNatureValue = VATInvoiceDataNature.N3_Non_imponibili;
                }

                if (convertedNatureValue != VATInvoiceDataNature.Non_definito)
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + receivedRow.SupplyVatRowProgr.ToString() +
                        " - Natura IVA dettaglio " + receivedRow.Nature + " non ancora in vigore. Imposto valore generico" + convertedNatureValue));
                    // The row itself is changed, so callers and later processing see the generic
                    // code. The later date check in this call never sees the converted value,
                    // because a date before the first cutoff cannot also be after the second.
                    receivedRow.Nature = convertedNatureValue;
                }
            }

            // da Gennaio 2021 non è più possibile inviare V08 per il tipo documento che si sta esaminando (solo C300, C301 o C380), pertanto provoca il blocco del file
            if (parent.DocumentRegistrationDate > cutoffEndDate)
            {
                // Tests Nature after any conversion. Generic N2, N3 and N6 are refused after
                // cutoffEndDate, while their detailed sub-codes are accepted.
                if (receivedRow.Nature == VATInvoiceDataNature.N2_Non_soggette || receivedRow.Nature == VATInvoiceDataNature.N3_Non_imponibili
                    || receivedRow.Nature == VATInvoiceDataNature.N6_Inversione_contabile)
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + receivedRow.SupplyVatRowProgr.ToString() +
                        " - Non è più ammesso il valore " + receivedRow.Nature + " come codice natura dell'operazione perchè non più utilizzabile da Gennaio 2021 - Comporta il rifiuto del file - Codice 00448"));
                }
            }
        }

        /// <summary>
        /// Mirrors the received-row validation for issued invoices, with stricter nature rules. A
        /// zero rate needs some nature, and a nonzero rate forbids every nature, reverse charge
        /// included, with no year condition.
        /// </summary>
        private void ValidateInvoiceDataIssuedVatRow(VATInvoiceDataIssuedRows issuedRow)
        {
            AlrilixDecimal totalAmount;

            // The same two-level walk as for received rows, cast to the issued document type, so a
            // different type in the hierarchy makes the cast throw.
            VATInvoiceDataIssued parent = (VATInvoiceDataIssued)issuedRow.Parent.Parent;

            // In IVA TD al passo 5.11 --> No. Aliquota, Imposta, Natura
            // Se l'aliquota e l'imposta non sono valorizzate, nè l'esigibilità, nè la detraibilità,
            if (issuedRow.TaxRate == 0 && issuedRow.Nature == VATInvoiceDataNature.Non_definito)
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + issuedRow.SupplyVatRowProgr.ToString() +
                    " - Natura non presente a fronte di Aliquota pari a zero - Comporta il rifiuto del file - Codice 00400"));
            }

            // Se l'aliquota non è zero ma la natura è presente
            if (issuedRow.TaxRate != 0 && issuedRow.Nature != VATInvoiceDataNature.Non_definito)
            {
                // Unlike the received-row rule, N6 with a nonzero rate is flagged here too.
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + issuedRow.SupplyVatRowProgr.ToString() +
                    " - Natura presente a fronte di Aliquota diversa da zero - Comporta il rifiuto del file - Codice 00401"));
            }

            // Se l'aliquota è a zero, l'imposta deve essere a zero
            if (issuedRow.TaxRate == 0)
            {
                if (issuedRow.VATAmount != 0)
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + issuedRow.SupplyVatRowProgr.ToString() +
                        " - Imposta e Aliquota non coerenti (devono essere o entrambe valorizzate o entrambe a zero) - Comporta il rifiuto del file - Codice 00434"));
                }
            }
            else
            {
                // The same recomputation as for received rows: only a strictly positive recomputed
                // tax against a zero VAT amount is reported.
                if (issuedRow.VATAmount == 0)
                {
                    totalAmount = 0;
                    totalAmount.SetRules(Precisions.P21, Scales.S2, Roundings.Alrilix4_5);
                    totalAmount.Assign(issuedRow.TaxRate * issuedRow.TaxableAmount / 100m);

                    if (totalAmount > 0)
                    {
                        base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + issuedRow.SupplyVatRowProgr.ToString() +
                            " - Imposta e Aliquota non coerenti (devono essere o entrambe valorizzate o entrambe a zero) - Comporta il rifiuto del file - Codice 00434"));
                    }
                }
            }

            // Registri sia negativi che positivi
            // Se il campo Deducibile è valorizzato, il campo Detraibile non deve essere valorizzato e viceversa
            AlrilixBool forWarning = issuedRow.DeductibleRate != 0;

            // A deductible rate together with IsDeductible triggers 00435, the same rule as for
            // received rows.
            forWarning = forWarning && issuedRow.IsDeductible;

            if (forWarning)
            {
                base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + issuedRow.SupplyVatRowProgr.ToString() +
                    " - Detraibile e Deducibile non possono essere presenti contemporaneamente con riferimento allo stesso importo - Comporta il rifiuto del file - Codice 00435"));
            }

            AlrilixDate cutoffStatusDate = new AlrilixDate((short)2020, (short)10, (short)01);
            AlrilixDate cutoffEndDate = new AlrilixDate((short)2020, (short)12, (short)31);

            // prima del 1 Ottobre 2020 non ci sono documenti valorizzati con le nature corrette, né si possono inviare, quindi vado a fare il trascodificatore dell'informazione
            if (parent.DocumentRegistrationDate < cutoffStatusDate)
            {
                // The conversion matches the received-row version, and the row's Nature is
                // overwritten when a detailed N2 or N3 sub-code is found.
                VATInvoiceDataNature convertedNatureValue = VATInvoiceDataNature.Non_definito;

                if (issuedRow.Nature == VATInvoiceDataNature.N2_1_Non_soggette_art_7_dpr_633_72 || issuedRow.Nature == VATInvoiceDataNature.N2_2_Non_soggette_altri_casi)
                {
                    convertedNatureValue = VATInvoiceDataNature.N2_Non_soggette;
                }
                else if (issuedRow.Nature == VATInvoiceDataNature.N3_1_Non_imponibili_esportazioni0 || issuedRow.Nature == VATInvoiceDataNature.N3_2_Non_imponibili_cessioni_intracomunitarie
                  || issuedRow.Nature == VATInvoiceDataNature.N3_3_Non_imponibili_cessioni_RSM || issuedRow.Nature == VATInvoiceDataNature.N3_4_Non_imponibili_simil_esportazione
                  || issuedRow.Nature == VATInvoiceDataNature.N3_5_Non_imponibili_dichiarazioni_intento || issuedRow.Nature == VATInvoiceDataNature.N3_6_Non_imponibili_no_plafond)
                {
                    convertedNatureValue = VATInvoiceDataNature.N3_Non_imponibili;
                }

                if (convertedNatureValue != VATInvoiceDataNature.Non_definito)
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + issuedRow.SupplyVatRowProgr.ToString() +
                        " - Natura IVA dettaglio " + issuedRow.Nature + " non ancora in vigore. Imposto valore generico" + convertedNatureValue));
                    issuedRow.Nature = convertedNatureValue;
                }
            }

            // da Gennaio 2021 non è più possibile inviare V08 per il tipo documento che si sta esaminando (solo C300, C301 o C380), pertanto provoca il blocco del file
            if (parent.DocumentRegistrationDate > cutoffEndDate)
            {
                // Generic N2, N3 and N6 codes are refused on issued rows registered after
                // cutoffEndDate.
                if (issuedRow.Nature == VATInvoiceDataNature.N2_Non_soggette || issuedRow.Nature == VATInvoiceDataNature.N3_Non_imponibili
                    || issuedRow.Nature == VATInvoiceDataNature.N6_Inversione_contabile)
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(GetDocumentReference(parent) + " - Riga riepilogo " + issuedRow.SupplyVatRowProgr.ToString() +
                        " - Non è più ammesso il valore " + issuedRow.Nature + " come codice natura dell'operazione perchè non più utilizzabile da Gennaio 2021 - Comporta il rifiuto del file - Codice 00448"));
                }
            }
        }

        /// <summary>
        /// Runs only for cross-border transactions. It compares the declared Period with VATYear
        /// and adds at most one advisory warning naming the expected periodicity; nothing on the
        /// object is changed and nothing is thrown.
        /// </summary>
        private void ValidateHead()
        {
            if (CrossBorderTransactions)
            {
                string period = string.Empty;

                // From the threshold year on, a monthly period, II_semestre or an undefined period
                // suggests quarterly, while I_semestre and the four quarters pass. Before that
                // year, an undefined period, II_semestre or any quarter suggests monthly, while
                // I_semestre and the months pass.
                if (VATYear >= 2020)
                {
                    if (Period == VATInvoiceDataPeriod.Non_definito || Period == VATInvoiceDataPeriod.II_semestre || Period == VATInvoiceDataPeriod.Gennaio || Period == VATInvoiceDataPeriod.Febbraio
                        || Period == VATInvoiceDataPeriod.Marzo || Period == VATInvoiceDataPeriod.Aprile || Period == VATInvoiceDataPeriod.Maggio || Period == VATInvoiceDataPeriod.Giugno
                        || Period == VATInvoiceDataPeriod.Luglio || Period == VATInvoiceDataPeriod.Agosto || Period == VATInvoiceDataPeriod.Settembre || Period == VATInvoiceDataPeriod.Ottobre
                        || Period == VATInvoiceDataPeriod.Novembre || Period == VATInvoiceDataPeriod.Dicembre)
                    {
                        period = "trimestrale";
                    }
                }
                else
                {
                    if (Period == VATInvoiceDataPeriod.Non_definito || Period == VATInvoiceDataPeriod.II_semestre || Period == VATInvoiceDataPeriod.I_trimestre || Period == VATInvoiceDataPeriod.II_trimestre
                        || Period == VATInvoiceDataPeriod.III_trimestre || Period == VATInvoiceDataPeriod.IV_trimestre)
                    {
                        period = "mensile";
                    }
                }

                // An empty period string means the declared period was accepted, so no warning is
                // added.
                if (!string.IsNullOrEmpty(period))
                {
                    base.WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Attenzione, la periodicità delle operazione transfrontaliere dovrebbe essere " + period));
                }
            }
        }

        /// <summary>
        /// Builds a reference for a VAT row view. Customers are identified by document number and
        /// date, every other CustSupplType by protocol number and recording date, and the VAT
        /// register id is always appended.
        /// </summary>
        private string GetDocumentReference(VATDataRowView vatDataRowView)
        {
            return (vatDataRowView.CustSupplType == CustSupplType.Customer ? "Fatture emesse" : "Fatture ricevute")
                + (vatDataRowView.CustSupplType == CustSupplType.Customer ? " - Doc. n. " + vatDataRowView.DocumentNumber + " del " + vatDataRowView.DocumentDate
                : " - Doc. num. protocollo " + vatDataRowView.ProtocolNumber + " registrato il " + vatDataRowView.RecordingDate) + " Registro IVA " + vatDataRowView.VATRegisterId;
        }

        /// <summary>
        /// Reference for an issued document row: its supply row progressive, the customer
        /// reference, document number, date and VAT register. It is the prefix of every issued-row
        /// warning above.
        /// </summary>
        private string GetDocumentReference(VATInvoiceDataIssued issued)
        {
            return "Fatture emesse - Riga " + issued.SupplyRowProgr.ToString() + " - " + GetCustomerReference(issued)
                + " - Doc. n. " + issued.DocumentNumber + " del " + issued.DocumentDate + " Registro IVA " + issued.VATRegisterId;
        }

        private string GetDocumentReference(VATInvoiceDataReceived received)
        {
            // Received variant: the document number appears only when not null or empty and the
            // date only when not null, while the protocol number and VAT register are always
            // included.
            return "Fatture ricevute - Riga " + received.SupplyRowProgr.ToString() + " - " + GetSupplierReference(received)
                + (!string.IsNullOrEmpty(received.DocumentNumber) ? "- Doc. n. " + received.DocumentNumber : "") + " - Protocollo n. " + received.ProtocolNumber
                + (received.DocumentDate != null ? " del " + received.DocumentDate : "") + " Registro IVA " + received.VATRegisterId;
        }

        private string GetCustomerReference(VATInvoiceDataIssued issued)
        {
            string reference;
            // A new EnumManager is built for the working culture on each call, so the label is the
            // localized name of the CustSupplType value, followed by the code and the customer
            // description.
            EnumManager enumManager = new EnumManager(typeof(CustSupplType), InfoSystemInstance.WorkingCulture);
            reference = enumManager.GetValue((int)issued.CustSupplType).ToString();

            reference += " " + issued.CustSupplCode + " " + issued.GetCustomerDescription();

            return reference;
        }

        private string GetSupplierReference(VATInvoiceDataReceived received)
        {
            string reference;
            // Same composition as GetCustomerReference, with the supplier description in place of
            // the customer one.
            EnumManager enumManager = new EnumManager(typeof(CustSupplType), InfoSystemInstance.WorkingCulture);
            reference = enumManager.GetValue((int)received.CustSupplType).ToString();

            reference += " " + received.CustSupplCode + " " + received.GetSupplierDescription();

            return reference;
        }

        /// <summary>
        /// Maps a period to its first and last month, both inclusive. For example, II_trimestre
        /// gives 4 to 6, IV_trimestre gives 10 to 12 and Marzo gives 3 to 3.
        /// </summary>
        private static void DetermineMinMaxMonthPeriod(out int minMonth, out int maxMonth, VATInvoiceDataPeriod vatInvoiceDataPeriod)
        {
            // Zero means no range: Non_definito, and any value without a case below, leave both
            // outputs at 0.
            minMonth = 0;
            maxMonth = 0;

            switch (vatInvoiceDataPeriod)
            {
                case VATInvoiceDataPeriod.Non_definito:
                    break;

                case VATInvoiceDataPeriod.I_semestre:
                    minMonth = 1; maxMonth = 6;
                    break;

                case VATInvoiceDataPeriod.II_semestre:
                    minMonth = 7; maxMonth = 12;
                    break;

                case VATInvoiceDataPeriod.I_trimestre:
                    minMonth = 1; maxMonth = 3;
                    break;

                case VATInvoiceDataPeriod.II_trimestre:
                    minMonth = 4; maxMonth = 6;
                    break;

                case VATInvoiceDataPeriod.III_trimestre:
                    minMonth = 7; maxMonth = 9;
                    break;

                case VATInvoiceDataPeriod.IV_trimestre:
                    minMonth = 10; maxMonth = 12;
                    break;

                case VATInvoiceDataPeriod.Gennaio:
                    minMonth = 1; maxMonth = 1;
                    break;

                case VATInvoiceDataPeriod.Febbraio:
                    minMonth = 2; maxMonth = 2;
                    break;

                case VATInvoiceDataPeriod.Marzo:
                    minMonth = 3; maxMonth = 3;
                    break;

                case VATInvoiceDataPeriod.Aprile:
                    minMonth = 4; maxMonth = 4;
                    break;

                case VATInvoiceDataPeriod.Maggio:
                    minMonth = 5; maxMonth = 5;
                    break;

                case VATInvoiceDataPeriod.Giugno:
                    minMonth = 6; maxMonth = 6;
                    break;

                case VATInvoiceDataPeriod.Luglio:
                    minMonth = 7; maxMonth = 7;
                    break;

                case VATInvoiceDataPeriod.Agosto:
                    minMonth = 8; maxMonth = 8;
                    break;

                case VATInvoiceDataPeriod.Settembre:
                    minMonth = 9; maxMonth = 9;
                    break;

                case VATInvoiceDataPeriod.Ottobre:
                    minMonth = 10; maxMonth = 10;
                    break;

                case VATInvoiceDataPeriod.Novembre:
                    minMonth = 11; maxMonth = 11;
                    break;

                case VATInvoiceDataPeriod.Dicembre:
                    minMonth = 12; maxMonth = 12;
                    break;
            }
        }
        #endregion

    }
}
