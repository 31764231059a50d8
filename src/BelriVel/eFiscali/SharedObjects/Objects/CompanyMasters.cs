namespace BelriVel.eFiscali.SharedObjects.Objects
{
    using System;

    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.SharedObjects.DL;

    /// <summary>
    /// List of rows of table: CompanyMaster.
    /// </summary>
    [Serializable()]
    [MappingElement(ElementAlias, true)]
    public class CompanyMasters : BaseElementRows<CompanyMaster, CompanyMasterDataTable, CompanyMasterRow>
    {
        public const string ElementAlias = "CompanyMaster";

        protected CompanyMasters()
            : base()
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, CompanyMasterRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, CompanyMasterRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, Boolean autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, CompanyMasterRow[] rows)
            : base(dataTable, rows)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable, Boolean autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        public CompanyMasters(CompanyMasterDataTable dataTable)
            : base(dataTable)
        {
        }

        public CompanyMasters(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
