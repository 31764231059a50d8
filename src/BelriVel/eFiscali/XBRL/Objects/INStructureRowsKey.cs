/*
 * Identifies an INStructureRows record by four named parts: TagName, TaxonomyCode, RowId and
 * StructureCode. Each part is stored through the base class indexer under the same name its
 * property uses, with "INStructureRows" passed to the base as the entity name.
 */
namespace BelriVel.eFiscali.XBRL.Objects
{
    using System;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;

    [Serializable]
    public class INStructureRowsKey : BaseBusinessKey
    {
        public INStructureRowsKey() : base("INStructureRows")
        {
        }

        public INStructureRowsKey(INStructureRowsKey businessKey) : base(businessKey)
        {
        }

        /// <summary>
        /// Sets all four parts at once; each indexer name must stay identical to the one its
        /// property reads, or the property will not see the value.
        /// </summary>
        public INStructureRowsKey(string tagName, string taxonomyCode, AlrilixInt rowId, string structureCode) : base("INStructureRows")
        {
            this["TagName"] = tagName;
            this["TaxonomyCode"] = taxonomyCode;
            this["RowId"] = rowId;
            this["StructureCode"] = structureCode;
        }

        public string TagName
        {
            get
            {
                return (string)this["TagName"];
            }

            set
            {
                this["TagName"] = value;
            }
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

        public AlrilixInt RowId
        {
            get
            {
                // The getter casts whatever the indexer returns for "RowId", so a value stored
                // under that name must be an AlrilixInt.
                return (AlrilixInt)this["RowId"];
            }

            set
            {
                this["RowId"] = value;
            }
        }

        public string StructureCode
        {
            get
            {
                return (string)this["StructureCode"];
            }

            set
            {
                this["StructureCode"] = value;
            }
        }
    }
}
