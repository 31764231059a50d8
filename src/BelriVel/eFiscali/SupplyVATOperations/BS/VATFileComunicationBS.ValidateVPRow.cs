/*
 * Checks one row of the VP periodic VAT settlement data against the rules of the communication.
 * Each problem it finds becomes an ApplicationGenericWarning, prefixed with the row number, in
 * WarningMessageLogListToIgnore, and validation carries on. It reads state shared with the rest of
 * the partial class: the row collection VATFileComunicationRowss, VATSettlementGroup,
 * ParentCompanyVATRegNo, LastMonth and ForceVPValues. When ForceVPValues is true, many checks also
 * overwrite the offending field of the row (to zero, false, null or a default method) and note
 * this in the warning. The checks run in a fixed order, so the later VP11 and VP14 balance checks
 * compute with any values forced earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Exceptions;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
	/// Progetto: eFiscali.SupplyVATOperations
    /// Class   : VATFileComunicationBS
	/// Descrizione oggetto: Comunicazioni Liquidazioni IVA
    /// </summary>
    public partial class VATFileComunicationBS : BusinessObject<VATFileComunicationDL, VATFileComunicationDataSet, VATFileComunicationED>, ITelematicSupply, IProgressElaborationEvent
    {

        /// <procedure>
        /// <name>ValidateVPRow</name>
        /// <description>
        /// Controllo dei dati contenuti in una row del dataset VP
        /// </description>
        /// </procedure>
        private void ValidateVPRow(VATFileComunicationRows item)
        {
                   
            // Shared by the checks to build warning text; each block assigns it before use, so no
            // text carries over from one check to the next.
            string message;

            // A row with both Month and Quarter at 0 has no period; this only adds a warning, and
            // every later check still runs on the row.
            if (item.Month == 0 && item.Quarter == 0)
            {
                message = "Riga " + item.RowNumber.ToString() + ": I campi Mese e Trimestre non possono essere entrambi non definiti";

                // Warnings are only appended here, never removed, so one row can add several
                // entries to the list.
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
            }

            // Month 0 means no month, so quarterly rows with Month 0 are not reported as
            // duplicates of each other.
            if (item.Month != 0)
            {
                // Counts the rows in VATFileComunicationRowss with the same month; a count above
                // one is needed, so a month carried by two rows is reported, while a single
                // occurrence passes.
                if (VATFileComunicationRowss.Where(p => p.Month == item.Month).Count() > 1)
                {
                    // Built only when a duplicate is found, for the VATMonth enumeration and the
                    // working culture, to supply the month text used in the message.
                    EnumManager monthEM = new EnumManager(typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATMonth), this.InfoSystemInstance.WorkingCulture);

                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Mese con valore " + monthEM.GetValue((int)item.Month) +
                        " è presente più di una volta";
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));

                }
            }
            if (item.Quarter != 0)
            {
                // Same duplicate test for quarters; Quarter 0 is skipped by the outer test, so
                // monthly rows are never counted as duplicates of each other.
                if (VATFileComunicationRowss.Where(p => p.Quarter == item.Quarter).Count() > 1)
                {
                    EnumManager quarterEM = new EnumManager(typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATQuarter), this.InfoSystemInstance.WorkingCulture);
                    
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Trimestre con valore " + quarterEM.GetValue((int)item.Quarter) +                        
                        " è presente più di una volta";
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            // The VP1, VP2, VP3, VP10, VP11 and VP12 blocks share one rule: group settlement is
            // VATSettlementGroup true with ParentCompanyVATRegNo null or empty, and then the field
            // must be empty. With ForceVPValues the field is reset and the message says so; the
            // warning is added either way.
            if (item.Subcontracting == true)
            {
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Subfornitura (VP1 colonna 3) non può essere contrassegnato se è presente la liquidazione di gruppo";
                    if (this.ForceVPValues)
                    {
                        // Forcing changes the row itself, so the later VP11 and VP14 checks that
                        // test Subcontracting see false.
                        item.Subcontracting = false;
                        message = message + " Valore forzato a no";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            // ExceptionalEvents is nullable; any value at all counts as filled in, and forcing
            // clears it back to null.
            if (item.ExceptionalEvents.HasValue)
            {
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Eventi eccezionali (VP1 colonna 4) non può essere valorizzato se è presente la liquidazione di gruppo";
                    if (this.ForceVPValues)
                    {
                        item.ExceptionalEvents = null;
                        message = message + " Valore forzato a no";
                    }

                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            if (item.ExtraordinaryOperation == true)
            {
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Operazioni straordinarie (VP1 colonna 5) non può essere valorizzato se è presente la liquidazione di gruppo";

                    if (this.ForceVPValues)
                    {
                        item.ExtraordinaryOperation = false;
                        message = message + " Valore forzato a no";
                    }

                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));

                }
            }
        
            // VP2 and VP3 get only this group-settlement check; their amounts take part in no
            // other check in this method.
            if (item.TotalActiveOperationsAmount != 0)
            {
                
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Totale operazioni attive (VP2) non può essere diverso da zero se è presente la liquidazione di gruppo";

                        if (this.ForceVPValues)
                        {
                             item.TotalActiveOperationsAmount = 0;
                            message = message + " Valore forzato a zero";
                        }                   

                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            if (item.TotalPassiveOperationsAmount != 0)
            {
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Totale operazioni passive (VP3) non può essere diverso da zero se è presente la liquidazione di gruppo";
                    if (this.ForceVPValues)
                    {
                        item.TotalPassiveOperationsAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            // VP6 is derived from VP4 minus VP5. A result of zero or more must appear in VP6
            // column 1 (due), and a negative one in VP6 column 2 (credit) as its absolute value.
            // Example: VP4 1000 and VP5 1200 give -200, so CreditVATAmount must be 200 and
            // DueVATAmount 0.
            decimal vatDifferenceAmount = item.ChargeableVATAmount - item.DeductedVATAmount;

            // Zero falls in this branch, so VP4 equal to VP5 needs both VP6 columns at 0. The VP6
            // checks only warn and never force a value.
            if (vatDifferenceAmount >= 0) // deve essere pari alla differenza tra VP4 e VP5
            {
                // The difference is formatted with "0.##", so it shows at most two decimals and no
                // trailing zeros; for example, 150.50 prints as 150.5.
                if (vatDifferenceAmount != item.DueVATAmount)
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA dovuta (VP6 colonna 1) deve corrispondere alla differenza tra l'IVA esigibile (VP4) e l'IVA detratta (VP5). Ammontare differenza " + vatDifferenceAmount.ToString("0.##")));

                if (item.CreditVATAmount != 0)
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA a credito (VP6 colonna 2) non deve essere compilato se presente l'IVA dovuta"));
            }
            else if (vatDifferenceAmount < 0)
            {
                // The negative difference is compared by its absolute value, so -200 must match a
                // credit of 200.
                if (Math.Abs(vatDifferenceAmount) != item.CreditVATAmount)
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA a credito (VP6 colonna 2) deve corrispondere al valore assoluto della differenza tra l'IVA esigibile (VP4) e l'IVA detratta (VP5). Ammontare differenza " + vatDifferenceAmount.ToString("0.##")));

                if (item.DueVATAmount != 0)
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA dovuta (VP6 colonna 1)  non deve essere compilato se presente l'IVA a credito"));
            }

            // Upper bound on VP7 from the class field previousPeriodMaxAmout; this only warns, and
            // the amount is not forced here.
            if (item.PreviousPeriodDebitAmount > previousPeriodMaxAmout)
            {
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo Debito periodo precedente (VP7) non può superare il valore di " + previousPeriodMaxAmout.ToString()));
            }
                
            // VP7 is checked only when a parent company VAT number is present (non-null and
            // non-empty). It must be 0 if LastMonth has no value, or if the row's Month cast to
            // int is less than or equal to LastMonth cast to int.
            if (item.PreviousPeriodDebitAmount != 0 && this.ParentCompanyVATRegNo != null && this.ParentCompanyVATRegNo.Length != 0)
            {
                // LastMonth is copied into a local so that HasValue is tested once; the else
                // branch reads LastMonth.Value again.
                BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComLastMonth? vatComLastMonth = this.LastMonth;
                if (!vatComLastMonth.HasValue)
                {

                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Debito periodo precedente (VP7) non può essere diverso da zero se il campo Ultimo mese non è valorizzato ed è presente la partita IVA della società controllante";
                    if (this.ForceVPValues)
                    {
                        item.PreviousPeriodDebitAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
                else if ((int)item.Month <= (int)this.LastMonth.Value)
                {
                    // Example of this branch: a row whose Month int is 3, with a LastMonth int of
                    // 5, lands here, while a Month int of 6 passes.
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Debito periodo precedente (VP7) non può essere diverso da zero se il campo Mese è minore o uguale al campo Ultimo mese ed è presente la partita IVA della società controllante";
                    if (this.ForceVPValues)
                    {
                        item.PreviousPeriodDebitAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            // VP8 runs up to three separate checks: the parent-company rules as for VP7, a ban in
            // the first period of the year, and, for monthly filers, a cap from the preceding
            // month's VP14 credit. The outer test has already been passed, so forcing in one check
            // does not stop the later ones from running.
            if (item.PreviousPeriodCreditAmount != 0)
            {
                if (this.ParentCompanyVATRegNo != null && this.ParentCompanyVATRegNo.Length != 0)
                {
                    BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComLastMonth? vatComLastMonth = this.LastMonth;
                    if (!vatComLastMonth.HasValue)
                    {
                        message = "Riga " + item.RowNumber.ToString() + ": Il campo Credito periodo precedente (VP8) non può essere diverso da zero se il campo Ultimo mese non è valorizzato ed è presente la partita IVA della società controllante";
                        if (ForceVPValues)
                        {
                            item.PreviousPeriodCreditAmount = 0;
                            message = message + " Valore forzato a zero";
                        }
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                    }
                    else if ((int)item.Month <= (int)this.LastMonth.Value)
                    {
                        message = "Riga " + item.RowNumber.ToString() + ": Il campo Credito periodo precedente (VP8) non può essere diverso da zero se il campo Mese è minore o uguale al campo Ultimo mese ed è presente la partita IVA della società controllante";
                        if (this.ForceVPValues)
                        {
                            item.PreviousPeriodCreditAmount = 0;
                            message = message + " Valore forzato a zero";
                        }
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                    }
                }
                // Because && binds tighter than ||, this matches a Gennaio row with Quarter 0, or
                // a PrimoTrimestre row with Month 0; a row that carries both a month and a quarter
                // matches neither.
                if (item.Month == VATMonth.Gennaio && item.Quarter == 0 || item.Quarter == VATQuarter.PrimoTrimestre && item.Month == 0)
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Credito periodo precedente (VP8) non può essere diverso da zero se il campo Mese è Gennaio o 1° trimestre";
                    if (this.ForceVPValues)
                    {
                        item.PreviousPeriodCreditAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }


                // Periodicity comes from DeterminePeriodicityType and is worked out only when VP8
                // is non-zero; only the Monthly result leads to the next check.
                VATComunicationPeriodicityType vatPeriodicityType = DeterminePeriodicityType();

                if (vatPeriodicityType == VATComunicationPeriodicityType.Monthly)
                {
                    // Only the second and third month of each quarter are listed, so the first
                    // month of a quarter skips the preceding-month comparison.
                    if (item.Month == VATMonth.Febbraio || item.Month == VATMonth.Marzo || item.Month == VATMonth.Maggio || item.Month == VATMonth.Giugno || item.Month == VATMonth.Agosto || item.Month == VATMonth.Settembre || item.Month == VATMonth.Novembre || item.Month == VATMonth.Dicembre)
                    {
                        // The row's own parent collection is searched; the cast throws
                        // InvalidCastException if Parent is of another type.
                        VATFileComunicationRowss vats = (VATFileComunicationRowss)item.Parent;
                    
                        // Looks for the row whose Month int is one less than this row's, so a
                        // Month int of 3 is matched with the row whose Month int is 2. Find
                        // returns null when there is no such row, and then no check is done.
                        VATFileComunicationRows vat = vats.Find((p) => (int)p.Month == ((int)item.Month) - 1);

                        // VP8 may not exceed the preceding row's VP14 column 2 final credit; for
                        // example, a carried credit of 500 against a previous FinalCreditVATAmount
                        // of 400 adds a warning that shows both amounts.
                        if (vat != null && item.PreviousPeriodCreditAmount > vat.FinalCreditVATAmount)
                        {
                            // Renders both the current and the preceding month in the message.
                            EnumManager monthEM = new EnumManager(typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATMonth), this.InfoSystemInstance.WorkingCulture);

                            WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(
                                "Riga " + item.RowNumber.ToString() + ": Il campo Credito periodo precedente (VP8) di " + monthEM.GetValue((int)item.Month) +
                                " non può essere maggiore del campo IVA a credito finale (VP14) di " + monthEM.GetValue((int)vat.Month) + 
                                ". Credito periodo precedente: " + item.PreviousPeriodCreditAmount.ToString("0.##") + 
                                ", IVA a credito finale: " + vat.FinalCreditVATAmount.ToString("0.##")));

                        }

                    }
                }
            }

            // VP9 follows the VP7 parent-company rules, except that when the row's month is not
            // after LastMonth, a LastMonth of Codice_99 lets the amount through.
            if (item.PreviousYearCreditAmount != 0)
            {
                if (this.ParentCompanyVATRegNo != null && this.ParentCompanyVATRegNo.Length != 0)
                {

                    BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComLastMonth? vatComLastMonth = this.LastMonth;
                    if (!vatComLastMonth.HasValue)
                    {
                        message = "Riga " + item.RowNumber.ToString() + ": Il campo Credito anno precedente (VP9) non può essere diverso da zero se il campo Ultimo mese non è valorizzato ed è presente la partita IVA della società controllante";
                        if (this.ForceVPValues)
                        {
                            item.PreviousYearCreditAmount = 0;
                            message = message + " Valore forzato a zero";
                        }
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                    }
                    else if ((int)item.Month <= (int)this.LastMonth.Value)
                    {
                        vatComLastMonth = this.LastMonth;
                        // This branch is reached only when LastMonth has a value, so the !HasValue
                        // operand is false and the test reduces to LastMonth differing from
                        // Codice_99. The single | evaluates both operands.
                        if (vatComLastMonth.GetValueOrDefault() != BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComLastMonth.Codice_99 | !vatComLastMonth.HasValue)
                        {
                            message = "Riga " + item.RowNumber.ToString() + ": Il campo Credito anno precedente (VP9) non può essere diverso da zero se il campo Mese è minore o uguale al campo Ultimo mese ed è presente la partita IVA della società controllante";
                            if (this.ForceVPValues)
                            {
                                item.PreviousYearCreditAmount = 0;
                                message = message + " Valore forzato a zero";
                            }
                            WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                        }
                    }
                }
            }

            if (item.PaymentCarUEAmount != 0)
            {
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Versamenti auto UE (VP10) non può essere diverso da zero se è presente la liquidazione di gruppo";
                    if (this.ForceVPValues)
                    {
                        item.PaymentCarUEAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            // VP11 gets four checks: group settlement, the fourth-quarter art. 7 rule for
            // non-subcontracting rows, and two tests against the balance of debits and credits.
            if (item.TaxCreditsAmount != 0)
            {
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Crediti d'imposta (VP11) non può essere diverso da zero se è presente la liquidazione di gruppo";
                    if (this.ForceVPValues)
                    {
                        item.TaxCreditsAmount = 0;
						message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }

                // Tests Subcontracting as it stands after any forcing in the VP1 check above.
                if (item.Quarter == VATQuarter.QuartoTrimestreArt7 && item.Subcontracting == false)
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Crediti d'imposta (VP11) non può essere diverso da zero nel caso di trimestre 4° periodo e non Subfornitura";
                    if (this.ForceVPValues)
                    {
                        item.TaxCreditsAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }

                // Balance before tax credits is VP6 column 1 + VP7 - VP8 - VP9 - VP10, using the
                // values left after any forcing above. Example: due 500, debit 0, period credit
                // 100, year credit 0 and car payments 0 give 400, so a VP11 of 450 is reported by
                // the check below.
                decimal differenceAmount = 
                    item.DueVATAmount + item.PreviousPeriodDebitAmount - item.PreviousPeriodCreditAmount -
                    item.PreviousYearCreditAmount - item.PaymentCarUEAmount;

                // Unlike the other warnings, the two VP11 balance warnings are built without the
                // row number.
                if (differenceAmount < 0)
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Crediti d'imposta (VP11) può essere presente solo se l'ammontare del campo IVA dovuta (VP6 colonna 1) + Debito periodo precedente (VP7) - Credito periodo precedente (VP8) - Credito anno precedente (VP9) - Versamenti auto UE (VP10) è minore di zero"));

                // With a negative balance, any positive VP11 is also above it, so both warnings
                // are added. If VP11 was forced to zero above, this check fires only when the
                // balance is negative.
                if (item.TaxCreditsAmount > differenceAmount)
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Il campo Crediti d'imposta (VP11) è maggiore dell'ammontare del campo IVA dovuta (VP6 colonna 1) + Debito periodo precedente (VP7) - Credito periodo precedente (VP8) - Credito anno precedente (VP9) - Versamenti auto UE (VP10) è minore di zero"));

            }

            // VP12 can be rejected by up to two of these checks, each adding its own warning.
            // Quarter 0 is treated as monthly periodicity, and both fourth-quarter values are
            // excluded.
            if (item.QuarterlyDueInterestAmount != 0)
            {
                if (this.VATSettlementGroup && String.IsNullOrEmpty(this.ParentCompanyVATRegNo))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Interessi dovuti per liquidazioni trimestrali (VP12) non può essere compilato se è presente la liquidazione di gruppo";
                    if (this.ForceVPValues)
                    {
                        item.QuarterlyDueInterestAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));

                }
                if (item.Quarter == 0)
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Interessi dovuti per liquidazioni trimestrali (VP12) non può essere compilato se periodicità mensile";
                    if (this.ForceVPValues)
                    {
                        item.QuarterlyDueInterestAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
                else if (item.Quarter == VATQuarter.QuartoTrimestre || item.Quarter == VATQuarter.QuartoTrimestreArt7)
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Interessi dovuti per liquidazioni trimestrali (VP12) non può essere compilato dai contribuenti trimestrali (art. 7) relativamente al 4° trimestre";
                    if (this.ForceVPValues)
                    {
                        item.QuarterlyDueInterestAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            // The two VP13 method checks exclude each other: a method is required when an amount
            // exists and must be absent when the amount is 0. Forcing picks Storico_1 as the
            // default and asks the user to review it.
            if (item.MethodDueDownPaymentAmount == null && item.DueDownPaymentAmount != 0)
            {
                message = "Riga " + item.RowNumber.ToString() + ": In presenza dell'importo Acconto dovuto (VP13) è necessario specificare il campo Metodo (VP13)";
                if (this.ForceVPValues)
                {
                    item.MethodDueDownPaymentAmount = BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComMethodDueDownPaymentAmount.Storico_1;
                    message = message + ". Attenzione!! Valore forzato a 'Storico_1', se necessario modificare il valore proposto sulla comunicazione generata";
                }
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
            }
            if (item.MethodDueDownPaymentAmount != null && item.DueDownPaymentAmount == 0)
            {
                message = "Riga " + item.RowNumber.ToString() + ": Il campo Metodo (VP13) è significativo solo in caso di presenza dell'importo Acconto dovuto (VP13)";
                if (this.ForceVPValues)
                {
                    // Forcing clears the method, so the row ends with neither an amount nor a
                    // method.
                    item.MethodDueDownPaymentAmount = null;
                    message = message + " Valore forzato a null";
                }
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
            }

            // VP13 is accepted only on a fourth-quarter row (either kind) or a December row; a row
            // with both Month and Quarter at 0 also passes this test. The parent-company check
            // below still runs even if the amount was just forced to zero.
            if (item.DueDownPaymentAmount != 0)
            {
                // For example, a second-quarter row or a November row lands here.
                if ((item.Quarter != 0 && item.Quarter != VATQuarter.QuartoTrimestre && item.Quarter != VATQuarter.QuartoTrimestreArt7) || (item.Month != 0 && item.Month != VATMonth.Dicembre))
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Acconto dovuto per liquidazioni trimestrali (VP13) non può essere diverso da zero se 1°, 2° o 3° trimestre oppure mese diverso da Dicembre";
                    if (this.ForceVPValues)
                    {
                        item.DueDownPaymentAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }

                // Unlike VP7 to VP9, VP13 only needs LastMonth to have a value when a parent
                // company VAT number exists; the row's month is not compared with it.
                BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComLastMonth? vatComLastMonth1 = LastMonth;
                if (!vatComLastMonth1.HasValue && this.ParentCompanyVATRegNo != null && this.ParentCompanyVATRegNo.Length != 0)
                {
                    message = "Riga " + item.RowNumber.ToString() + ": Il campo Acconto dovuto per liquidazioni trimestrali (VP13) non può essere diverso da zero se Ultimo mese non valorizzato ed è presente la partita IVA della società controllante";
                    if (this.ForceVPValues)
                    {
                        item.DueDownPaymentAmount = 0;
                        message = message + " Valore forzato a zero";
                    }
                    WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
                }
            }

            // VP14 is recomputed only for rows that are not QuartoTrimestreArt7 and not
            // subcontracting. QuartoTrimestreArt7 rows that are not subcontracting must instead
            // leave VP14 empty, as the last two checks require.
            if (item.Quarter != VATQuarter.QuartoTrimestreArt7 && item.Subcontracting == false)
            {
                //VP14 = VP6col1 - VP6col2 + VP7 + VP12 - VP11 - VP8 - VP9 - VP10 - VP13
                decimal debitCreditDifferenceAmount = 
                    item.DueVATAmount - item.CreditVATAmount +
                    item.PreviousPeriodDebitAmount + item.QuarterlyDueInterestAmount - item.TaxCreditsAmount - item.PreviousPeriodCreditAmount -
                    item.PreviousYearCreditAmount - item.PaymentCarUEAmount - item.DueDownPaymentAmount;

                // A positive balance goes to VP14 column 1 (payable), a negative one to column 2
                // (final credit) as its absolute value, and zero needs both columns empty.
                // Example: due 300, credit 0, debit 50, interest 0, tax credits 20, period credit
                // 100, year credit 0, car 0 and down payment 0 give 230, so PayableVATAmount must
                // be 230 and FinalCreditVATAmount 0.
                if (debitCreditDifferenceAmount > 0)
                {
                    if (item.PayableVATAmount != debitCreditDifferenceAmount)
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA da versare (VP14 colonna 1) deve corrispondere all'ammontare della differenza tra la somma dei debiti e la somma dei crediti. Ammontare differenza " + debitCreditDifferenceAmount.ToString("0.##")));
                    if (item.FinalCreditVATAmount != 0)
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA a credito (VP14 colonna 2) non può essere compilato se l'ammontare della differenza tra la somma dei debiti e la somma dei crediti è positivo. Ammontare differenza " + debitCreditDifferenceAmount.ToString("0.##")));
                }
                else if (debitCreditDifferenceAmount < 0)
                {
                    // The balance is made positive before the comparison, and both messages in
                    // this branch show it as positive.
                    debitCreditDifferenceAmount = Math.Abs(debitCreditDifferenceAmount);
                    if (item.FinalCreditVATAmount != debitCreditDifferenceAmount)
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA a credito (VP14 colonna 2) deve ammontare a " + debitCreditDifferenceAmount.ToString("0.##")));
                    if (item.PayableVATAmount != 0)
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA da versare (VP14 colonna 1) non può essere compilato se l'ammontare della differenza tra la somma dei crediti e la somma dei debiti è positivo. Ammontare differenza " + debitCreditDifferenceAmount.ToString("0.##")));
                }
                else if (debitCreditDifferenceAmount == 0)
                {
                    if (item.FinalCreditVATAmount != 0)
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA a credito (VP14 colonna 2) non può essere diverso da zero se l'ammontare della differenza tra la somma dei crediti e la somma dei debiti è zero"));
                    if (item.PayableVATAmount != 0)
                        WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning("Riga " + item.RowNumber.ToString() + ": Il campo IVA da versare (VP14 colonna 1) non può essere diverso da zero se l'ammontare della differenza tra la somma dei debiti e la somma dei crediti è zero"));
                }
            }

            // For QuartoTrimestreArt7 rows that are not subcontracting, VP14 column 1 must be 0;
            // forcing zeroes it.
            if (item.PayableVATAmount != 0 && item.Quarter == VATQuarter.QuartoTrimestreArt7 && item.Subcontracting == false)
            {
                message = "Riga " + item.RowNumber.ToString() + ": Il campo IVA da versare (VP14 colonna 1) non può essere compilato dai contribuenti trimestrali (art. 7) relativamente al 4° trimestre";
                if (this.ForceVPValues)
                {
                    item.PayableVATAmount = 0;
                    message = message + " Valore forzato a zero";
                }
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
            }
            
            // Same rule for VP14 column 2 on those rows; forcing zeroes the final credit.
            if (item.FinalCreditVATAmount != 0 && item.Quarter == VATQuarter.QuartoTrimestreArt7 && item.Subcontracting == false)
            {
                message = "Riga " + item.RowNumber.ToString() + ": Il campo IVA a credito (VP14 colonna 2) non può essere compilato dai contribuenti trimestrali (art. 7) relativamente al 4° trimestre";
                if (this.ForceVPValues)
                {
                    item.FinalCreditVATAmount = 0;
                    message = message + " Valore forzato a zero";
                }
                WarningMessageLogListToIgnore.Add(new ApplicationGenericWarning(message));
            }
        }
    }
}
