using System.Collections.Generic;

using BelriVel.eFiscali.ObjectsLibrary.DataAccessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.SqlDom;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe di definizione degli oggetti di iterazione della funzionalità di ricalcolo periodico allegati iva che estende la classe <see cref="VATCodeItemsSubject"/>
    /// </summary>
    public abstract class VATFileVatCodeItemsSubject : VATCodeItemsSubject
    {
        /// <summary>
        /// Inizializza la classe VATFileVatCodeItemsSubject 
        /// </summary>
        public VATFileVatCodeItemsSubject()
        {
            vatCodeItems = new VATCodeItems();
            vatCodeItems.CachingVATCodeBalance = false;
        }
        
        private VATCodeItems vatCodeItems; 
        
        /// <summary>
        /// Raccolta di dati econdo tipi di operazioni elementari di riga
        /// </summary>
        public VATCodeItems VATCodeItems
        {
            get { return vatCodeItems; }
        }

        /// <summary>
        /// Recupera o imposta se fare la cache di un certo numero di record di VATCodeBalance
        /// </summary>
        public override bool CachingVATCodeBalance
        {
            get
            {
                return base.CachingVATCodeBalance;
            }
            set
            {
                base.CachingVATCodeBalance = value;
                //jump all items
                vatCodeItems.CachingVATCodeBalance = value;
            }
        }

        /// <summary>
        /// Incombenze di inizializzazione a partire dall'elenco <see cref="VATAttachmentItemBS"/> degli allegati iva che ci si aspetta abbiano formato compatibile per la chiave di aggregazione usata per una proprietà <see cref="BLBalanceCustSuppl"/>
        /// </summary>
        /// <param name="vatAttachmentItems"></param>
        /// <returns></returns>
        public override bool Initialize(List<VATAttachmentItemBS> vatAttachmentItems)
        {
            return vatCodeItems.Initialize(vatAttachmentItems);
        }


        public override void AddVATCodeBalance(VATCodeBalance vatCodeBalance)
        {
            vatCodeItems.AddVATCodeBalance(vatCodeBalance);
        }


        /// <summary>
        /// Recupera l'imponibile relativo al modulo/rigo/colonna 2.1
        /// </summary>
        public AlrilixDecimal TaxableOperations
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile);
                VATCodeItem item = VATCodeItems[itemCode];
                if(item != null)
                {
                    result = item.VATTaxable + item.VATTaxablePreviousYear;
                    result.SetRules(result.Precision, 0, Roundings.Standard);
                }
                return result;
            }   

        }


        /// <summary>
        /// Recupera l'imposta relativo al modulo/rigo/colonna 2.1
        /// </summary>
        public AlrilixDecimal AmountOperations
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile);
                VATCodeItem item = VATCodeItems[itemCode];
                if(item != null)
                {
                    result = item.VATAmount + item.VATAmountPreviousYear;
                    result.SetRules(result.Precision, 0, Roundings.Standard);
                }
                return result;
            }   

        }

        /// <summary>
        /// Recupera l'importo relativo al modulo/riga/colonna 2.2
        /// </summary>
        public AlrilixDecimal NotTaxableOperations
        {
          get
          {
              AlrilixDecimal result = (AlrilixDecimal)0m;
              string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Non_imponibile);
              VATCodeItem item = VATCodeItems[itemCode];
              if(item != null)
              {
                  result = item.VATTaxable + item.VATTaxablePreviousYear;
                  result.SetRules(result.Precision, 0, Roundings.Standard);
              }
              return result;              
          }
          
        }

        /// <summary>
        /// Recupera l'imponibile relativo al modulo/riga/colonna 2.3
        /// </summary>
        public AlrilixDecimal OperationsExemptFromVAT
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Esente);
                VATCodeItem item = VATCodeItems[itemCode];
                if(item != null)
                {
                    result = item.VATTaxable + item.VATTaxablePreviousYear;
                    result.SetRules(result.Precision, 0, Roundings.Standard);
                }
                return result;
            }
         
        }


        /// <summary>
        /// Recupera l'imponibile relativo al modulo/riga/colonna 2.4
        /// </summary>
        public AlrilixDecimal TaxableOperationsWithVATNotInInvoice
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile_IVA_non_esposta_fattura);
                VATCodeItem item = VATCodeItems[itemCode];
                if(item != null)
                {
                    result = item.VATTaxable + item.VATTaxablePreviousYear;
                    result.SetRules(result.Precision, 0, Roundings.Standard);
                }
                return result;
            }
            
        }


        /// <summary>
        /// Recupera l'imponibile relativo al modulo/rigo/colonna 2.1 anno precedente
        /// </summary>
        public AlrilixDecimal TaxableOperationsPrevYear
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile);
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
        /// Recupera l'imposta relativo al modulo/rigo/colonna 2.1 anno precedente
        /// </summary>
        public AlrilixDecimal AmountOperationsPrevYear
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile);
                VATCodeItem item = VATCodeItems[itemCode];
                if(item != null)
                {
                    result = item.VATAmountPreviousYear;
                    result.SetRules(result.Precision, 0, Roundings.Standard);
                }
                return result;
            }   

        }

        /// <summary>
        /// Recupera l'importo relativo al modulo/riga/colonna 2.2 anno precedente
        /// </summary>
        public AlrilixDecimal NotTaxableOperationsPrevYear
        {
          get
          {
              AlrilixDecimal result = (AlrilixDecimal)0m;
              string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Non_imponibile);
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
        /// Recupera l'imponibile relativo al modulo/riga/colonna 2.3 anno precedente
        /// </summary>
        public AlrilixDecimal OperationsExemptFromVATPrevYear
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Esente);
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
        /// Recupera l'imponibile relativo al modulo/riga/colonna 2.4 anno precedente
        /// </summary>
        public AlrilixDecimal TaxableOperationsWithVATNotInInvoicePrevYear
        {
            get
            {
                AlrilixDecimal result = (AlrilixDecimal)0m;
                string itemCode = VATAttachmentItemBS.GetItemCodeFromVATItemType(VATAttachmentType.Imponibile_IVA_non_esposta_fattura);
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
        /// Indica si non risultano documenti di vendita che abbiano avuto generazione di alcun possibile effetto sugli allegati iva in elaborazione
        /// </summary>
        public virtual bool AllOperationsAreZero
        {
          get 
          {
              return (TaxableOperations == (AlrilixDecimal)0m &&
              AmountOperations == (AlrilixDecimal)0m &&
              NotTaxableOperations == (AlrilixDecimal)0m &&
              OperationsExemptFromVAT == (AlrilixDecimal)0m &&
              TaxableOperationsWithVATNotInInvoice == (AlrilixDecimal)0m &&
              TaxableOperationsPrevYear == (AlrilixDecimal)0m &&
              AmountOperationsPrevYear == (AlrilixDecimal)0m &&
              NotTaxableOperationsPrevYear == (AlrilixDecimal)0m &&
              OperationsExemptFromVATPrevYear == (AlrilixDecimal)0m &&
              TaxableOperationsWithVATNotInInvoicePrevYear == (AlrilixDecimal)0m);
          }
        }

    }
}
