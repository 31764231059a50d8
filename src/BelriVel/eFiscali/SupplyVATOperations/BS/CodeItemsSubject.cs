/*
 * Collects VATCodeBalance records for a C3 subject in the order they are added, and builds a
 * lookup key from any balance.
 */
using System.Collections.Generic;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class C3CodeItemsSubject : VATCodeItemsSubject
    {
        private List<VATCodeBalance> items;

        public C3CodeItemsSubject()
        {
            items = new List<VATCodeBalance>();
        }

        /// <summary>
        /// Reads through Subject, so it throws a NullReferenceException if Subject was never set.
        /// </summary>
        public C3SubjectType C3SubjectType
        {
            get 
            { 
                return Subject.C3SubjectType; 
            }
        }

        /// <summary>
        /// Copies four balance fields into a new key on each call; the list is neither searched nor
        /// changed.
        /// </summary>
        public VATCodeKey GetVATCodeKey(VATCodeBalance balance)
        {
            return new VATCodeKey
            {
                VATYear = balance.VATYear,
                CompanyGroupCode = balance.CompanyGroupCode,
                SourceApplType = balance.SourceApplType,
                VATCodeCode  = balance.VATCode,
            };
        }

        public List<VATCodeBalance> Items
        {
            get { return items; }
        }

        /// <summary>
        /// Reports success without reading the list, even when it is null or empty.
        /// </summary>
        public override bool Initialize(List<VATAttachmentItemBS> vatAttachmentItems)
        {
            return true;
        }

        /// <summary>
        /// Appends without checking for duplicates or null.
        /// </summary>
        public override void AddVATCodeBalance(VATCodeBalance vatCodeBalance)
        {
            items.Add(vatCodeBalance);
        }
    }
}
