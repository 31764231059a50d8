/*
 * Keeps the attachment items' VATCodeItem accumulators and routes each incoming balance to the
 * first item whose links contain its key. Initialize builds one item per attachment item, and
 * AddVATCodeBalance then feeds balances, copying the collection's caching flag to each item it
 * tries. Items are found by position or by item code.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class VATCodeItems : IEnumerable<VATCodeItem>
    {
        public VATCodeItems()
        {
            items = new List<VATCodeItem>();
            cachingVATCodeBalance = false;
        }

        List<VATCodeItem> items;

        bool cachingVATCodeBalance;
        public bool CachingVATCodeBalance
        {
            get { return cachingVATCodeBalance; }
            set { cachingVATCodeBalance = value; }
        }


        public VATCodeItem this[int index]
        {
            get
            {
                return items[index];
            }
        }

        /// <summary>
        /// Builds a probe item with only the code set and relies on VATCodeItem.Equals; returns
        /// null when no item has that code.
        /// </summary>
        public VATCodeItem this[string itemCode]
        {
            get
            {
                VATCodeItem vatCodeItem = new VATCodeItem();

                vatCodeItem.VATFileItemCode = itemCode;

                int index = items.IndexOf(vatCodeItem);

                if (index >= 0)
                {
                    vatCodeItem = items[index];
                }
                else
                {
                    vatCodeItem = null;
                }

                return vatCodeItem;
            }
        }

        /// <summary>
        /// Appends to the existing list, so a second call adds duplicate items; returns true when
        /// the list holds any item, including ones from earlier calls.
        /// </summary>
        public bool Initialize(List<VATAttachmentItemBS> vatAttachmentItems)
        {
            bool result = false;

            VATCodeItem vatCodeItem;
            

            foreach (VATAttachmentItemBS item in vatAttachmentItems)
            {
                vatCodeItem = new VATCodeItem();

                if (vatCodeItem.Initialize(item))
                {
                    items.Add(vatCodeItem);
                }
            }

            result = items.Count > 0;

            return result;
        }

        /// <summary>
        /// Stops at the first item that takes the balance, so a key linked to two items only feeds
        /// the first; false means no item links that key.
        /// </summary>
        public bool AddVATCodeBalance(VATCodeBalance vatCodeBalance)
        {
            bool result = false;

            foreach (VATCodeItem item in items)
            {
                // The flag is pushed to each item just before it is tried, so changing
                // CachingVATCodeBalance takes effect on the next balance added.
                item.CachingVATCodeBalance = CachingVATCodeBalance;

                if (item.AddVATCodeBalance(vatCodeBalance))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        #region IEnumerable<VATCodeItem> Members

        public IEnumerator<VATCodeItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion
    }
}
