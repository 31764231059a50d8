/*
 * Collects VAT code balances for one subject in a list, in the order AddVATCodeBalance receives
 * them, and builds keys from them; the subject type is read from the base class's Subject.
 */
using System;
using System.Collections.Generic;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public class SPCodeItemsSubject: VATCodeItemsSubject
    {
        /// <summary>
        /// Created in the constructor, so Items is never null; duplicate balances are kept.
        /// </summary>
        private List<VATCodeBalance> items;

          public SPCodeItemsSubject()
        {
            items = new List<VATCodeBalance>();
        }

        public C3SubjectType C3SubjectType
        {
            get
            {
                return base.Subject.C3SubjectType;
            }
        }

        /// <summary>
        /// Copies year, company group, source application type and VAT code into a new key, so
        /// balances sharing these four values give keys with the same field values.
        /// </summary>
        public VATCodeKey GetVATCodeKey(VATCodeBalance balance)
        {
            VATCodeKey key = new VATCodeKey();
            key.VATYear = balance.VATYear;
            key.CompanyGroupCode = balance.CompanyGroupCode;
            key.SourceApplType = balance.SourceApplType;
            key.VATCodeCode = balance.VATCode;
            
            return key;
        }
        #region Props

        public List<VATCodeBalance> Items
        {
            get
            {
                return items;
            }
        }

        #endregion

        #region Methods

        #region Override
        /// <summary>
        /// Returns true without reading the attachment items.
        /// </summary>
        public override Boolean Initialize(List<VATAttachmentItemBS> vatAttachmentItems)
        {
            return true;
        }

        public override void AddVATCodeBalance(VATCodeBalance vatCodeBalance)
        {
            items.Add(vatCodeBalance);
        }
        #endregion

        #endregion

    }
}
