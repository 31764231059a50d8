using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe del calcolo allegati iva che rappresenta l'iterazione dei dati in base all'oggetto VATCodeItems associato a una classe attiva
    /// </summary>
    public class VATFileVatCodeItemsSupplier : VATFileVatCodeItemsSubject
    {
        /// <summary>
        /// Recupera l'imponibile relativo al modulo/rigo/colonna 2.1 a cui va aggiunta l'eventuale imposta
        /// </summary>
        public AlrilixDecimal TaxableOperationsWithVAT
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                // Both properties use this same item code, so they read the same VATCodeItem.
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile_comprensiva_imposta);
                VATCodeItem item = VATCodeItems[itemCode];
                // A missing item leaves the result at zero instead of failing.
                if(item != null)
                {
                    // This total includes the previous-year part. For example, 1000 current plus
                    // 250 previous gives 1250, so it overlaps TaxableOperationsWithVATPrevYear and
                    // the two must not be added together.
                    result = item.VATTaxable + item.VATTaxablePreviousYear;
                    result.SetRules(result.Precision, 0, Roundings.Standard);
                }
                return result;
            }   

        }


        /// <summary>
        /// Recupera l'imponibile relativo al modulo/rigo/colonna 2.1 di regolarizzazione a cui va aggiunta l'eventuale imposta
        /// </summary>
        public AlrilixDecimal TaxableOperationsWithVATPrevYear
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile_comprensiva_imposta);
                VATCodeItem item = VATCodeItems[itemCode];
                if(item != null)
                {
                    result = item.VATTaxablePreviousYear;
                    result.SetRules(result.Precision, 0, Roundings.Standard);
                }
                return result;
            }   

        }

        /// <summary>
        /// Indica si non risultano documenti di acquisto che abbiano avuto generazione di alcun possibile effetto sugli allegati iva in elaborazione
        /// </summary>
        public override bool AllOperationsAreZero
        {
            get
            {
                // Both totals are checked because the combined sum can be zero while the
                // previous-year part is not, e.g. -250 + 250.
                return (base.AllOperationsAreZero && 
                    TaxableOperationsWithVAT == (AlrilixDecimal)0m &&
                    TaxableOperationsWithVATPrevYear == (AlrilixDecimal)0m);
            }
        }

    }
}
