/*
 * Checks the header of a VAT communication for consistency and collects every broken rule as an
 * ApplicationGenericWarning in WarningMessageLogListToIgnore instead of throwing, so one header
 * can yield several warnings at once. The checks cover the parent company VAT number, the last
 * month, the group settlement flag, the declarant and the representative's commitment. Throughout,
 * a TaxPayerFiscalCode of exactly 16 characters marks a natural person and any other value marks a
 * legal entity. ValidateVPRows passes each row to ValidateVPRow.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS {
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Exceptions;

    using BelriVel.eFiscali.Elaboration;
    using BelriVel.eFiscali.Exceptions;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    using BelriVel.eFiscali.SharedObjects.Enumerations;

    public partial class VATFileComunicationBS : BusinessObject<VATFileComunicationDL, VATFileComunicationDataSet, VATFileComunicationED>, ITelematicSupply, IProgressElaborationEvent {

        /// <summary>
        /// Validates the header fields. No check returns early, so all failing rules are reported
        /// together, in region order.
        /// </summary>
        private void ValidateHead() {
            #region DatiAggiuntiviCC
            // This whole region runs only when a parent company VAT number is present.
            if (!String.IsNullOrEmpty(ParentCompanyVATRegNo)) {
                if (!String.IsNullOrEmpty(TaxPayerFiscalCode) && TaxPayerFiscalCode.Length == 16) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Partita IVA controllante non può essere valorizzato se il contribuente è persona fisica"));
                }
                // Each quarter bars one LastMonth value: Dicembre in the first, Marzo in the
                // second, Giugno in the third and Settembre in the fourth. The range checks in the
                // next region accept each of these months for its quarter, so the ban applies only
                // when a parent company VAT number is set.
                if (Quarter == GenericQuarter.First && LastMonth == VATComLastMonth.Dicembre) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Partita IVA controllante non può essere valorizzato nel primo trimestre se il campo Ultimo Mese è Dicembre"));
                }
                if (Quarter == GenericQuarter.Second && LastMonth == VATComLastMonth.Marzo) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Partita IVA controllante non può essere valorizzato nel secondo trimestre se il campo Ultimo Mese è Marzo"));
                }
                if (Quarter == GenericQuarter.Third && LastMonth == VATComLastMonth.Giugno) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Partita IVA controllante non può essere valorizzato nel terzo trimestre se il campo Ultimo Mese è Giugno"));
                }
                if (Quarter == GenericQuarter.Fourth && LastMonth == VATComLastMonth.Settembre) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Partita IVA controllante non può essere valorizzato nel quarto trimestre se il campo Ultimo Mese è Settembre"));
                }
                // Only an explicit true raises this warning.
                if (VATSettlementGroup == true) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Partita IVA controllante non può essere valorizzato in presenza di Liquidazione IVA di gruppo"));
                }
            }
            #endregion

            #region UltimoMeseCC
            // When LastMonth is null, every check in this region is skipped.
            if (LastMonth != null) {
                if (String.IsNullOrEmpty(RegistrantCompanyFiscalCode)) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese può essere valorizzato solo se è presente il codice fiscale società dichiarante"));
                }
                // This is plain string inequality, so a null parent number never equals a taxpayer
                // number. For example, a parent of null and a taxpayer of "" still differ and
                // raise the warning.
                if (ParentCompanyVATRegNo != TaxPayerVATRegNo) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese non può essere valorizzato se la partita IVA della controllante è diversa dalla partita IVA del contribuente"));
                }
                // Only the fourth-quarter range below accepts Codice_99. In quarters one to three
                // it also triggers that quarter's range warning, even when group settlement is
                // set.
                if (LastMonth == VATComLastMonth.Codice_99) {
                    if (VATSettlementGroup == false) {
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese può assumere valore 99 solo se è presente la liquidazione di gruppo"));
                    }
                }

                if (!String.IsNullOrEmpty(TaxPayerFiscalCode) && TaxPayerFiscalCode.Length == 16) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese non può essere valorizzato se il contribuente è persona fisica"));
                }
                // Each quarter has its own list of allowed months, and Codice_13 is on every list.
                // For example, Quarter Second with LastMonth Giugno matches none of Marzo, Aprile,
                // Maggio or Codice_13, so the warning is added.
                if (Quarter == GenericQuarter.First) {
                    if (LastMonth != VATComLastMonth.Gennaio && LastMonth != VATComLastMonth.Febbraio && LastMonth != VATComLastMonth.Dicembre
                        && LastMonth != VATComLastMonth.Codice_13) {
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese per il primo trimestre può assumere solo i valori Gennaio o Febbraio o Dicembre o Codice_13"));
                    }
                }
                if (Quarter == GenericQuarter.Second) {
                    if (LastMonth != VATComLastMonth.Marzo && LastMonth != VATComLastMonth.Aprile && LastMonth != VATComLastMonth.Maggio 
                        && LastMonth != VATComLastMonth.Codice_13) {
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese per il secondo trimestre può assumere solo i valori Marzo o Aprile o Maggio o Codice_13"));
                    }
                }
                if (Quarter == GenericQuarter.Third) {
                    if (LastMonth != VATComLastMonth.Giugno && LastMonth != VATComLastMonth.Luglio && LastMonth != VATComLastMonth.Agosto 
                        && LastMonth != VATComLastMonth.Codice_13) {
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese per il terzo trimestre può assumere solo i valori Giugno o Luglio o Agosto o Codice_13"));
                    }
                }
                if (Quarter == GenericQuarter.Fourth) {
                    if (LastMonth != VATComLastMonth.Settembre && LastMonth != VATComLastMonth.Ottobre && LastMonth != VATComLastMonth.Novembre
                        && LastMonth != VATComLastMonth.Codice_13 && LastMonth != VATComLastMonth.Codice_99) {
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Ultimo Mese per il quarto trimestre può assumere solo i valori Settembre o Ottobre o Novembre o Codice_13 o Codice_99"));
                    }
                }
            }
            #endregion

            #region GruppoIvaCC
            // The group settlement flag uses the same 16-character natural-person test as the
            // regions above.
            if (VATSettlementGroup == true && !String.IsNullOrEmpty(TaxPayerFiscalCode) && TaxPayerFiscalCode.Length == 16) {
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Liquidazione IVA di gruppo non può essere contrassegnato se il contribuente è persona fisica"));
            }
            #endregion

            #region Dichiarante
            // When a position code is present, only code "9" adds a requirement, namely the
            // registrant company fiscal code. Any other non-empty code passes this check.
            if (!String.IsNullOrEmpty(PositionCode)) {
                if (PositionCode == "9" && String.IsNullOrEmpty(RegistrantCompanyFiscalCode)) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Codice fiscale società dichiarante deve essere valorizzato se il Codice Carica è uguale a 9"));
                }
            }
            else {
                // With no position code, a declarant fiscal code alone is an error. If both are
                // empty, nothing is reported here.
                if (!String.IsNullOrEmpty(RegistrantFiscalCode)) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Codice Carica deve essere valorizzato se è indicato il Dichiarante"));
                }
            }

            // The representative's fiscal code, the submission commitment and the commitment date
            // must appear together. With a representative, both commitment fields are required;
            // without one, neither may be set. For example, a date alone with no representative
            // gives one warning.
            if (!String.IsNullOrEmpty(RepresentativeFiscalCode)) {
                if (CommitmentSubmission == null) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Impegno alla Presentazione Telematica non può essere nullo se è indicato il codice fiscale dell'incaricato"));
                }
                if (CommitmentDate == null) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Data dell'Impegno non può essere nullo se è indicato il codice fiscale dell'incaricato"));
                }
            }
            if (CommitmentSubmission != null && String.IsNullOrEmpty(RepresentativeFiscalCode)) {
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Impegno alla Presentazione Telematica non può essere valorizzato se non è indicato il codice fiscale dell'incaricato"));
            }
            if (CommitmentDate != null) {
                if (String.IsNullOrEmpty(RepresentativeFiscalCode)) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Data dell'Impegno non può essere valorizzato se non è indicato il codice fiscale dell'incaricato"));
                }
                // minCommitmentDate sets the earliest accepted date. The message shows it as
                // day/month/year, so the text depends on that field and not on CommitmentDate.
                if (CommitmentDate < minCommitmentDate) {
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Data dell'Impegno non può essere minore del " + minCommitmentDate.ToString("dd/MM/yyyy")));
                }
            }

            // This mirrors the natural-person test: a fiscal code that is empty, or of any length
            // other than 16, counts as a legal entity and needs a declarant. An empty fiscal code
            // with no declarant therefore gets this warning.
            if ((String.IsNullOrEmpty(TaxPayerFiscalCode) || TaxPayerFiscalCode.Length != 16) && String.IsNullOrEmpty(RegistrantFiscalCode)) {
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il dichiarante deve essere valorizzato se il contribuente è una persona giuridica"));
            }
            #endregion
        }

        /// <summary>
        /// Rows are checked one at a time in the collection's enumeration order, with no
        /// aggregation here. Whatever ValidateVPRow records or throws for a row happens before the
        /// next row is checked.
        /// </summary>
        private void ValidateVPRows() {
            foreach (VATFileComunicationRows row in VATFileComunicationRowss) {
                ValidateVPRow(row);
            }
        }
    }
}
