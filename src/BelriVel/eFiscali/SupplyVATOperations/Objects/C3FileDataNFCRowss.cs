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
    /// Represents the entity <b>C3FileDataNFCRows</b>.
    /// </summary>
    [Serializable()]
    [MappingElement("C3FileDataNFCRows")]
    public class C3FileDataNFCRowss : BaseElementRows<C3FileDataNFCRows, C3FileDataNFCRowsDataTable, C3FileDataNFCRowsRow> {
        /// <summary>
        /// Specifies the alias of the business object that describes C3FileDataNFCRows.
        /// </summary>
        public const string ElementAlias = "C3FileDataNFCRows";

        /// <summary>
        /// Specifies the name of the property 'CompanyCode'.
        /// </summary>
        public const string CompanyCode = "CompanyCode";

        /// <summary>
        /// Specifies the name of the property 'VATYear'.
        /// </summary>
        public const string VATYear = "VATYear";

        /// <summary>
        /// Specifies the name of the property 'FamilyName'.
        /// </summary>
        public const string FamilyName = "FamilyName";

        /// <summary>
        /// Specifies the name of the property 'FirstName'.
        /// </summary>
        public const string FirstName = "FirstName";

        /// <summary>
        /// Specifies the name of the property 'BirthDate'.
        /// </summary>
        public const string BirthDate = "BirthDate";

        /// <summary>
        /// Specifies the name of the property 'BirthCity'.
        /// </summary>
        public const string BirthCity = "BirthCity";

        /// <summary>
        /// Specifies the name of the property 'BirthProvince'.
        /// </summary>
        public const string BirthProvince = "BirthProvince";

        /// <summary>
        /// Specifies the name of the property 'SupplyProgr'.
        /// </summary>
        public const string SupplyProgr = "SupplyProgr";

        /// <summary>
        /// Specifies the name of the property 'SupplyRowProgr'.
        /// </summary>
        public const string SupplyRowProgr = "SupplyRowProgr";

        /// <summary>
        /// Specifies the name of the property 'OperationDate'.
        /// </summary>
        public const string OperationDate = "OperationDate";

        /// <summary>
        /// Specifies the name of the property 'TaxableType'.
        /// </summary>
        public const string TaxableType = "TaxableType";

        /// <summary>
        /// Specifies the name of the property 'CustSupplCode'.
        /// </summary>
        public const string CustSupplCode = "CustSupplCode";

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
        /// Specifies the name of the property 'FiscalAddress'.
        /// </summary>
        public const string FiscalAddress = "FiscalAddress";

        /// <summary>
        /// Specifies the name of the property 'FiscalAddressCity'.
        /// </summary>
        public const string FiscalAddressCity = "FiscalAddressCity";

        /// <summary>
        /// Specifies the name of the property 'ForeignStateCode2'.
        /// </summary>
        public const string ForeignStateCode2 = "ForeignStateCode2";



        /// <summary>
        /// Specifies the name of the property 'ForeignStateCode'.
        /// </summary>
        public const string ForeignStateCode = "ForeignStateCode";

        /// <summary>
        /// Specifies the name of the property 'InvoiceNumber'.
        /// </summary>
        public const string InvoiceNumber = "InvoiceNumber";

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
        /// Specifies the name of the property 'VATAmount'.
        /// </summary>
        public const string VATAmount = "VATAmount";

        /// <summary>
        /// Specifies the name of the property 'TaxableAmount'.
        /// </summary>
        public const string TaxableAmount = "TaxableAmount";

        /// <summary>
        /// Specifies the name of the property 'FinalVATAmount'.
        /// </summary>
        public const string FinalVATAmount = "FinalVATAmount";

        /// <summary>
        /// Specifies the name of the property 'FinalTaxableAmount'.
        /// </summary>
        public const string FinalTaxableAmount = "FinalTaxableAmount";

        /// <summary>
        /// Specifies the name of the property 'CustSupplType'.
        /// </summary>
        public const string CustSupplType = "CustSupplType";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_PhysicalPerson'.
        /// </summary>
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_FiscalAddressISOCode'.
        /// </summary>
        public const string CustomerSupplier_FiscalAddressISOCode = "CustomerSupplier_FiscalAddressISOCode";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_BirthISOCode'.
        /// </summary>
        public const string CustomerSupplier_BirthISOCode = "CustomerSupplier_BirthISOCode";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_CompanyName'.
        /// </summary>
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_ResidenceISOCode'.
        /// </summary>
        public const string CustomerSupplier_ResidenceISOCode = "CustomerSupplier_ResidenceISOCode";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_ISOCode'.
        /// </summary>
        public const string CustomerSupplier_ISOCode = "CustomerSupplier_ISOCode";




		/// <summary>
		/// Protected, so code outside the class hierarchy cannot create a collection without a data
		/// table; only derived types can call it directly.
		/// </summary>
		protected C3FileDataNFCRowss() {
		}

		/// <summary>
		/// The public constructors below only forward their arguments to the base collection; none
		/// adds setup of its own, so per-row defaults live only in NewItem.
		/// </summary>
		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, C3FileDataNFCRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, rows, parent, businessObject) {
		}

		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, parent, entityHost) {
		}

		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, autoPopulateRows, parent, businessObject) {
		}
		
		
		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, C3FileDataNFCRowsRow[] rows, IBaseElementItemRow parent) : 
				base(dataTable, rows, parent) {
		}
		
		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
				base(dataTable, autoPopulateRows, parent) {
		}
		
		
		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, parent, businessObject) {
		}
		
		
		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, C3FileDataNFCRowsRow[] rows) : 
				base(dataTable, rows) {
		}
		
		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable, bool autoPopulateRows) : 
				base(dataTable, autoPopulateRows) {
		}
		
		public C3FileDataNFCRowss(C3FileDataNFCRowsDataTable dataTable) : 
				base(dataTable) {
		}
		
		/// <summary>
		/// Deserialization constructor: rebuilds the collection from serialized state through the
		/// base class.
		/// </summary>
		public C3FileDataNFCRowss(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}






		/// <summary>
		/// Creates a row and fills what follows from this collection and its header: the next
		/// SupplyRowProgr, VATYear and CompanyCode from the parent, a default CustSupplType and the
		/// proposed SourceApplType. The parent must be a C3FileDataHead and the associated business
		/// a C3FileCommunicationBS, or a cast throws.
		/// </summary>
		public override C3FileDataNFCRows NewItem()
		{
			// The base creates the row first; every value below is written after that, so these
			// defaults replace whatever the base assigned to the same fields.
			C3FileDataNFCRows newRow = base.NewItem();

			// A direct cast: a parent of another type throws InvalidCastException, and a null
			// parent makes the header reads below throw NullReferenceException.
			C3FileDataHead parent = (C3FileDataHead)base.Parent;

			// Starting from 0 gives the first row of an empty collection the number 1.
			AlrilixInt supplyRowProgr = 0;

			foreach (C3FileDataNFCRows row in this)
			{
				// Only the largest value matters, so gaps or duplicates among existing rows do not
				// change the result.
				if (row.SupplyRowProgr > supplyRowProgr)
				{
					supplyRowProgr = row.SupplyRowProgr;
				}
			}
			// Highest existing number plus one, not the row count plus one. Example: rows numbered
			// 1, 2 and 5 give 6. Removing the row with the highest number lets the next new row
			// reuse that number.
			newRow.SupplyRowProgr = supplyRowProgr + 1;

			
			// VATYear and CompanyCode are copied from the header so the new row carries the same
			// keys as the header it belongs to.
			newRow.VATYear = parent.VATYear;
			
			newRow.CompanyCode = parent.CompanyCode;			
			
			




			// Every new row starts as an Italian customer/supplier; a caller needing another type
			// must set it after NewItem returns.
			newRow.CustSupplType = CustSupplTypes.ItalianCustomerSupplier;			

			
			// InvalidCastException if AssociatedBusiness is not a C3FileCommunicationBS; a null
			// AssociatedBusiness throws NullReferenceException on the call.
			newRow.SourceApplType = ((C3FileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
			
			return newRow;
		}

}






}
