/*
 * Identifies an INTaxonomy record by one part, TaxonomyCode, stored through the base class indexer
 * under that name, with "INTaxonomy" as the entity name.
 */
namespace BelriVel.eFiscali.XBRL.Objects
{
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;

    [Serializable]
    public class INTaxonomyKey : BaseBusinessKey
    {
        public INTaxonomyKey() : base("INTaxonomy")
        {
        }

        public INTaxonomyKey(INTaxonomyKey businessKey) : base(businessKey)
        {
        }

        /// <summary>
        /// Sets the only part; the indexer name must match the one the TaxonomyCode property reads.
        /// </summary>
        public INTaxonomyKey(string taxonomyCode) : base("INTaxonomy")
        {
            this["TaxonomyCode"] = taxonomyCode;
        }

        public string TaxonomyCode
        {
            get
            {
                return (string)this["TaxonomyCode"];
            }

            set
            {
                this["TaxonomyCode"] = value;
            }
        }
    }
}
