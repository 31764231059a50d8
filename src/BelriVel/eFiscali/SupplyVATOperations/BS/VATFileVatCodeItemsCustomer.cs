using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe del calcolo allegati iva che rappresenta l'iterazione dei dati in base all'oggetto VATCodeItems associato a una anagrafica CUSTOMER
    /// </summary>
    public class VATFileVatCodeItemsCustomer : VATFileVatCodeItemsSubject
    {    

        /// <summary>
        /// Incombenze di inizializzazione a partire dall'elenco <see cref="VATAttachmentItemBS"/> degli allegati iva che ci si aspetta abbiano formato compatibile per la chiave di aggregazione usata per una proprietà <see cref="BLBalanceCustSuppl"/>
        /// </summary>
        /// <param name="vatAttachmentItems"></param>
        /// <returns></returns>
        public override bool Initialize(List<VATAttachmentItemBS> vatAttachmentItems)
        {

            foreach(VATAttachmentItemBS item in vatAttachmentItems)
            {
                if(item.ItemCode == "OP-5")
                {
                    vatAttachmentItems.Remove(item);
                    break;
                }
            }
            return base.Initialize(vatAttachmentItems);
        }
    }
}
