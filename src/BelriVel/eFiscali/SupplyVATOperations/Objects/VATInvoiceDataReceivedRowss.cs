using System;
using System.Linq;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	[Serializable]
	[MappingElement("VATInvoiceDataReceivedRows")]
    public class VATInvoiceDataReceivedRowss : BaseElementRows<VATInvoiceDataReceivedRows, VATInvoiceDataReceivedRowsDataTable, VATInvoiceDataReceivedRowsRow>
    {
		#region *** ElementAlias ***
		/// <summary>
		/// Element alias.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public new const string ElementAlias = "VATInvoiceDataReceivedRows";
		#endregion

		#region *** Server timestamp and key columns ***
		/// <summary>
		/// MadeDate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>
		/// MadeUser column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>
		/// SupplyProgr column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string SupplyProgr = "SupplyProgr";
		/// <summary>
		/// SupplyRowProgr column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string SupplyRowProgr = "SupplyRowProgr";
		/// <summary>
		/// UpdateDate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>
		/// UpdateUser column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string UpdateUser = "UpdateUser";
		#endregion

		#region *** Sid constants ***
		/// <summary>
		/// Nature's column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string Nature = "Nature";
		/// <summary>
		/// IsDeductible columns constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string IsDeductible = "IsDeductible";
		/// <summary>
		/// SupplyVatRowProgr's column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string SupplyVatRowProgr = "SupplyVatRowProgr";
		/// <summary>
		/// ChargeabilityTax's column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
        public const string ChargeabilityTax = "ChargeabilityTax";
		/// <summary>
		/// CompanyGroupCode column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string CompanyGroupCode = "CompanyGroupCode";
		/// <summary>
		/// VATYear column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string VATYear = "VATYear";
		/// <summary>
		/// VATCode column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string VATCode = "VATCode";
		/// <summary>
		/// SourceApplType column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string SourceApplType = "SourceApplType";
		/// <summary>
		/// TaxableAmount columns constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string TaxableAmount = "TaxableAmount";
		/// <summary>
		/// VATAmount column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string VATAmount = "VATAmount";
		/// <summary>
		/// TaxRate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string TaxRate = "TaxRate";
		/// <summary>
		/// DeductibleRate column constant.
		/// NOTE This constant must match with the one used into MappingElement attribute
		/// and cannot be used into MappingElement constructor.
		/// </summary>
		public const string DeductibleRate = "DeductibleRate";

        /// <summary>
        /// VATCodeCode_VATName column constant.
        /// NOTE This constant must match with the one used into MappingElement attribute
        /// and cannot be used into MappingElement constructor.
        /// </summary>
        public const string VATCodeCode_VATName = "VATCodeCode_VATName";
        #endregion


        #region *** Public overloads ***

        public override VATInvoiceDataReceivedRows NewItem()
        {
            var retValue = base.NewItem();

            retValue.SupplyVatRowProgr = NewProgr();

            VATInvoiceData parent = (VATInvoiceData)base.Parent.Parent.Parent; // VATInvoiceData
            retValue.CompanyGroupCode = parent.Company_CompanyGroupCode;
            retValue.VATYear = parent.VATYear;
            retValue.SourceApplType = parent.Company_SourceApplType.Value;

            return retValue;
        }

        public AlrilixInt NewProgr()
        {
            CalculateMaxProgr();
            return ++maxProgr;
        }

        protected override void ClearItems()
        {
            CalculateMaxProgr();
            base.ClearItems();
        }

        protected override void RemoveItem(int index)
        {
            CalculateMaxProgr();
            base.RemoveItem(index);
        }

        private void CalculateMaxProgr()
        {
            if (maxProgr > 0) return;

            if (Count > 0)
                maxProgr = this.Max(p => p.SupplyVatRowProgr);
            else
                maxProgr = 0;
        }

        private AlrilixInt maxProgr = 0;
        #endregion

        #region Constructors

        protected VATInvoiceDataReceivedRowss() { }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            VATInvoiceDataReceivedRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            VATInvoiceDataReceivedRowsRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable,
            VATInvoiceDataReceivedRowsRow[] rows)
            : base(dataTable, rows)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
        {
        }

        /// <summary>
        /// Creates new instance.
        /// </summary>
        public VATInvoiceDataReceivedRowss(VATInvoiceDataReceivedRowsDataTable dataTable)
            : base(dataTable)
        {
        }

        public VATInvoiceDataReceivedRowss(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
