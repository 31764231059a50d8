using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using CustSupplTypes = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects {
    /// <summary>
    /// Represents the entity <b>C3FileDataNVCRows</b>.
    /// </summary>
    [Serializable()]
    [MappingElement("C3FileDataNVCRows")]
    public class C3FileDataNVCRowss : BaseElementRows<C3FileDataNVCRows, C3FileDataNVCRowsDataTable, C3FileDataNVCRowsRow> {
        /// <summary>
        /// Specifies the alias of the business object that describes C3FileDataNVCRows.
        /// </summary>
        public const string ElementAlias = "C3FileDataNVCRows";

        /// <summary>
        /// Specifies the name of the property 'VATYear'.
        /// </summary>
        public const string VATYear = "VATYear";

        /// <summary>
        /// Specifies the name of the property 'CompanyCode'.
        /// </summary>
        public const string CompanyCode = "CompanyCode";

        /// <summary>
        /// Specifies the name of the property 'SupplyProgr'.
        /// </summary>
        public const string SupplyProgr = "SupplyProgr";

        /// <summary>
        /// Specifies the name of the property 'SupplyRowProgr'.
        /// </summary>
        public const string SupplyRowProgr = "SupplyRowProgr";

        /// <summary>
        /// Specifies the name of the property 'CustSupplCode'.
        /// </summary>
        public const string CustSupplCode = "CustSupplCode";

        /// <summary>
        /// Specifies the name of the property 'OperationDate'.
        /// </summary>
        public const string OperationDate = "OperationDate";

        /// <summary>
        /// Specifies the name of the property 'TaxableType'.
        /// </summary>
        public const string TaxableType = "TaxableType";

        /// <summary>
        /// Specifies the name of the property 'FiscalCode'.
        /// </summary>
        public const string FiscalCode = "FiscalCode";

        /// <summary>
        /// Specifies the name of the property 'CompanyName'.
        /// </summary>
        public const string CompanyName = "CompanyName";

        /// <summary>
        /// Specifies the name of the property 'MadeDate'.
        /// </summary>
        public const string MadeDate = "MadeDate";

        /// <summary>
        /// Specifies the name of the property 'MadeUser'.
        /// </summary>
        public const string MadeUser = "MadeUser";

        /// <summary>
        /// Specifies the name of the property 'UpdateDate'.
        /// </summary>
        public const string UpdateDate = "UpdateDate";

        /// <summary>
        /// Specifies the name of the property 'UpdateUser'.
        /// </summary>
        public const string UpdateUser = "UpdateUser";

        /// <summary>
        /// Specifies the name of the property 'PaymentType'.
        /// </summary>
        public const string PaymentType = "PaymentType";

        /// <summary>
        /// Specifies the name of the property 'OperationType'.
        /// </summary>
        public const string OperationType = "OperationType";

        /// <summary>
        /// Specifies the name of the property 'SourceApplType'.
        /// </summary>
        public const string SourceApplType = "SourceApplType";

        /// <summary>
        /// Specifies the name of the property 'TotalAmount'.
        /// </summary>
        public const string TotalAmount = "TotalAmount";

        /// <summary>
        /// Specifies the name of the property 'FinalTotalAmount'.
        /// </summary>
        public const string FinalTotalAmount = "FinalTotalAmount";

/// <summary>
        /// Specifies the name of the property 'CustSupplType'.
        /// </summary>
        public const string CustSupplType = "CustSupplType";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_CompanyName'.
        /// </summary>
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";




		/// <summary>
		/// Protected, so only derived types can create an instance without a data table.
		/// </summary>
		protected C3FileDataNVCRowss() {
		}

		/// <summary>
		/// The public overloads below only forward to the base collection and set no row defaults.
		/// </summary>
		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, C3FileDataNVCRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, rows, parent, businessObject) {
		}

		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, parent, entityHost) {
		}

		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, autoPopulateRows, parent, businessObject) {
		}
		
		
		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, C3FileDataNVCRowsRow[] rows, IBaseElementItemRow parent) : 
				base(dataTable, rows, parent) {
		}
		
		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
				base(dataTable, autoPopulateRows, parent) {
		}
		
		
		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, parent, businessObject) {
		}
		
		
		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, C3FileDataNVCRowsRow[] rows) : 
				base(dataTable, rows) {
		}
		
		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable, bool autoPopulateRows) : 
				base(dataTable, autoPopulateRows) {
		}
		
		public C3FileDataNVCRowss(C3FileDataNVCRowsDataTable dataTable) : 
				base(dataTable) {
		}
		
		/// <summary>
		/// Deserialization constructor; the base class restores the collection state.
		/// </summary>
		public C3FileDataNVCRowss(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}






		/// <summary>
		/// Creates a row numbered one above the highest SupplyRowProgr, with VATYear and
		/// CompanyCode copied from the C3FileDataHead parent, CustSupplType set to Italian
		/// customer/supplier and SourceApplType as proposed by C3FileCommunicationBS.
		/// </summary>
		public override C3FileDataNVCRows NewItem()
		{
			C3FileDataNVCRows newRow = base.NewItem();

			// A non-header parent throws InvalidCastException; a null parent throws
			// NullReferenceException at the VATYear read.
			C3FileDataHead parent = (C3FileDataHead)base.Parent;

			// An empty collection yields 1 for the first row.
			AlrilixInt supplyRowProgr = 0;

			foreach (C3FileDataNVCRows row in this)
			{
				if (row.SupplyRowProgr > supplyRowProgr)
				{
					supplyRowProgr = row.SupplyRowProgr;
				}
			}
			// Max plus one. Example: rows 1 and 4 give 5, so gaps are never filled; removing the
			// highest row lets its number be reused.
			newRow.SupplyRowProgr = supplyRowProgr + 1;
			

			// Keys copied from the header so the row matches the header it is added under.
			newRow.VATYear = parent.VATYear;
			
			newRow.CompanyCode = parent.CompanyCode;			
			
			



			// Default for every new row; callers change it after NewItem if needed.
			newRow.CustSupplType = CustSupplTypes.ItalianCustomerSupplier;

			
			// Throws if AssociatedBusiness is null or not a C3FileCommunicationBS.
			newRow.SourceApplType = ((C3FileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
			
			return newRow;
		}

	}




}
