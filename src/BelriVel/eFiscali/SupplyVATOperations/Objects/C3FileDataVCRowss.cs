namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using System.Runtime.Serialization;
    using BelriVel.Framework;
    using BelriVel.Framework.Utilities;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
	using BelriVel.eFiscali.SharedObjects.Enumerations;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.SupplyVATOperations.BS;
	
	
	/// <summary>
	/// The 'C3FileDataVCRows' object class of the 'C3FileData' entity.
	/// </summary>
	[global::System.Serializable()]
    [MappingElement("C3FileDataVCRows")]
    public class C3FileDataVCRowss : BaseElementRows<C3FileDataVCRows, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsRow>
	{
		#region Constants
		
		public const string ElementAlias						    = "C3FileDataVCRows";
		public const string CompanyCode						        = "CompanyCode";
		public const string VATYear						            = "VATYear";
		public const string SupplyProgr						        = "SupplyProgr";
		public const string SupplyRowProgr						    = "SupplyRowProgr";
		public const string OperationDate						    = "OperationDate";
		public const string CustSupplCode						    = "CustSupplCode";
		public const string VATRegNo						        = "VATRegNo";
		public const string CompanyName						        = "CompanyName";
		public const string UpdateUser						        = "UpdateUser";
		public const string MadeDate						        = "MadeDate";
		public const string MadeUser						        = "MadeUser";
		public const string UpdateDate						        = "UpdateDate";
		public const string TaxableType						        = "TaxableType";
		public const string InvoiceNumber						    = "InvoiceNumber";
		public const string PaymentType						        = "PaymentType";
		public const string OperationType						    = "OperationType";
		public const string SourceApplType						    = "SourceApplType";
		public const string TaxableAmount						    = "TaxableAmount";
		public const string VATAmount						        = "VATAmount";
		public const string FinalVATAmount						    = "FinalVATAmount";
		public const string FinalTaxableAmount						= "FinalTaxableAmount";
		public const string CustSupplType						    = "CustSupplType";
		public const string CustomerSupplier_CompanyName						  = "CustomerSupplier_CompanyName";
		#endregion constants
	
		#region constructors

        /// <summary>
        /// 'Protected' constructor used for deserialization.
        /// </summary>
        protected C3FileDataVCRowss() : base()
		{ 
		}

        /// <summary>
        /// Constructor of this object type using its associated data-table plus an array of row of type 'C3FileDataVCRowsRow' of its data-set.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, rows, parent, businessObject)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, parent, entityHost)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
            : base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsRow[] rows, IBaseElementItemRow parent)
            : base(dataTable, rows, parent)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
            : base(dataTable, autoPopulateRows, parent)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
            : base(dataTable, parent, businessObject)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsRow[] rows)
            : base(dataTable, rows)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable, bool autoPopulateRows)
            : base(dataTable, autoPopulateRows)
		{
		}
        /// <summary>
        /// Constructor of this object type using its associated data-table.
        /// </summary>
		public C3FileDataVCRowss(BelriVel.eFiscali.SupplyVATOperations.DL.C3FileDataVCRowsDataTable dataTable)
            : base(dataTable)
		{
		}
		
		public C3FileDataVCRowss(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion constructors

        #region override methods

        public override BelriVel.eFiscali.SupplyVATOperations.Objects.C3FileDataVCRows NewItem()
        {
            Objects.C3FileDataVCRows newItem = base.NewItem();
            C3FileDataHead c3FileDataHead = (C3FileDataHead)this.Parent;

            AlrilixInt iMaxValue = 0;
            foreach (Objects.C3FileDataVCRows item in this)
            {
                if (item.SupplyRowProgr > iMaxValue) iMaxValue = item.SupplyRowProgr;
            }

            newItem.SupplyRowProgr  = iMaxValue + 1;
            newItem.VATYear         = c3FileDataHead.VATYear;
            newItem.CompanyCode     = c3FileDataHead.CompanyCode;
            newItem.CustSupplType   = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer;
            newItem.SourceApplType  = ((C3FileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType();

            return newItem;
        }

        #endregion override methods
	}
}
