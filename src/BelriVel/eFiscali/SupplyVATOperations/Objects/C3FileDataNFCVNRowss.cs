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
    /// Represents the entity <b>C3FileDataNFCVNRows</b>.
    /// </summary>
    [Serializable()]
    [MappingElement("C3FileDataNFCVNRows")]
    public class C3FileDataNFCVNRowss : BaseElementRows<C3FileDataNFCVNRows, C3FileDataNFCVNRowsDataTable, C3FileDataNFCVNRowsRow> {
        /// <summary>
        /// Specifies the alias of the business object that describes C3FileDataNFCVNRows.
        /// </summary>
        public const string ElementAlias = "C3FileDataNFCVNRows";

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
        /// Specifies the name of the property 'InvoiceRectifiedDate'.
        /// </summary>
        public const string InvoiceRectifiedDate = "InvoiceRectifiedDate";

        /// <summary>
        /// Specifies the name of the property 'ForeignStateCode'.
        /// </summary>
        public const string ForeignStateCode = "ForeignStateCode";

        /// <summary>
        /// Specifies the name of the property 'ForeignStateCode2'.
        /// </summary>
        public const string ForeignStateCode2 = "ForeignStateCode2";
        
        /// <summary>
        /// Specifies the name of the property 'FiscalAddress'.
        /// </summary>
        public const string FiscalAddress = "FiscalAddress";

        /// <summary>
        /// Specifies the name of the property 'FiscalAddressCity'.
        /// </summary>
        public const string FiscalAddressCity = "FiscalAddressCity";



        /// <summary>
        /// Specifies the name of the property 'CreditDebitTaxableVar'.
        /// </summary>
        public const string CreditDebitTaxableVar = "CreditDebitTaxableVar";

        /// <summary>
        /// Specifies the name of the property 'CreditDebitVATVar'.
        /// </summary>
        public const string CreditDebitVATVar = "CreditDebitVATVar";

        /// <summary>
        /// Specifies the name of the property 'SourceApplType'.
        /// </summary>
        public const string SourceApplType = "SourceApplType";

        /// <summary>
        /// Specifies the name of the property 'VariationNoteNumber'.
        /// </summary>
        public const string VariationNoteNumber = "VariationNoteNumber";

        /// <summary>
        /// Specifies the name of the property 'InvoiceRectifiedNumber'.
        /// </summary>
        public const string InvoiceRectifiedNumber = "InvoiceRectifiedNumber";

        /// <summary>
        /// Specifies the name of the property 'InvoiceRectifiedTaxableAmount'.
        /// </summary>
        public const string InvoiceRectifiedTaxableAmount = "InvoiceRectifiedTaxableAmount";

        /// <summary>
        /// Specifies the name of the property 'InvoiceRectifiedVATAmount'.
        /// </summary>
        public const string InvoiceRectifiedVATAmount = "InvoiceRectifiedVATAmount";

        /// <summary>
        /// Specifies the name of the property 'VariationNoteTaxableAmount'.
        /// </summary>
        public const string VariationNoteTaxableAmount = "VariationNoteTaxableAmount";

        /// <summary>
        /// Specifies the name of the property 'VariationNoteVATAmount'.
        /// </summary>
        public const string VariationNoteVATAmount = "VariationNoteVATAmount";

        /// <summary>
        /// Specifies the name of the property 'CustSupplType'.
        /// </summary>
        public const string CustSupplType = "CustSupplType";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_BirthISOCode'.
        /// </summary>
        public const string CustomerSupplier_BirthISOCode = "CustomerSupplier_BirthISOCode";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_CompanyName'.
        /// </summary>
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_FiscalAddressISOCode'.
        /// </summary>
        public const string CustomerSupplier_FiscalAddressISOCode = "CustomerSupplier_FiscalAddressISOCode";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_PhysicalPerson'.
        /// </summary>
        public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_ResidenceISOCode'.
        /// </summary>
        public const string CustomerSupplier_ResidenceISOCode = "CustomerSupplier_ResidenceISOCode";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_ISOCode'.
        /// </summary>
        public const string CustomerSupplier_ISOCode = "CustomerSupplier_ISOCode";




		/// <summary>
		/// Protected, so only derived types can build a collection without a data table.
		/// </summary>
		protected C3FileDataNFCVNRowss() {
		}

		/// <summary>
		/// These public constructors just pass their arguments on to the base collection; row
		/// defaults are set only in NewItem.
		/// </summary>
		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, C3FileDataNFCVNRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, rows, parent, businessObject) {
		}

		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, parent, entityHost) {
		}

		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, autoPopulateRows, parent, businessObject) {
		}
		
		
		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, C3FileDataNFCVNRowsRow[] rows, IBaseElementItemRow parent) : 
				base(dataTable, rows, parent) {
		}
		
		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
				base(dataTable, autoPopulateRows, parent) {
		}
		
		
		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, parent, businessObject) {
		}
		
		
		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, C3FileDataNFCVNRowsRow[] rows) : 
				base(dataTable, rows) {
		}
		
		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable, bool autoPopulateRows) : 
				base(dataTable, autoPopulateRows) {
		}
		
		public C3FileDataNFCVNRowss(C3FileDataNFCVNRowsDataTable dataTable) : 
				base(dataTable) {
		}
		
		/// <summary>
		/// Deserialization constructor: hands the serialized state to the base class to rebuild the
		/// collection.
		/// </summary>
		public C3FileDataNFCVNRowss(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}






		/// <summary>
		/// Creates a variation-note row with its defaults: SupplyRowProgr one above the current
		/// highest, VATYear and CompanyCode from the header, CustSupplType set to Italian
		/// customer/supplier, and SourceApplType as proposed by the associated business. Both the
		/// parent and AssociatedBusiness are cast directly, so a wrong type throws instead of
		/// leaving fields unset.
		/// </summary>
		public override C3FileDataNFCVNRows NewItem()
		{
			// All assignments below run after the base has created the row, so they override any
			// value the base gave these fields.
			C3FileDataNFCVNRows newRow = base.NewItem();

			// A parent that is not a C3FileDataHead throws InvalidCastException here; a null
			// parent passes the cast but throws NullReferenceException when VATYear is read.
			C3FileDataHead parent = (C3FileDataHead)base.Parent;

			// With no rows the loop does nothing and the new row gets 1.
			AlrilixInt supplyRowProgr = 0;

			foreach (C3FileDataNFCVNRows row in this)
			{
				// Strictly greater, so equal values leave the maximum unchanged; duplicates and
				// unordered rows are handled the same way.
				if (row.SupplyRowProgr > supplyRowProgr)
				{
					supplyRowProgr = row.SupplyRowProgr;
				}
			}
			// Numbering is max plus one. Example: existing rows 3 and 7 give 8, even though only
			// two rows exist. Deleting the highest row makes its number available again to the
			// next new row.
			newRow.SupplyRowProgr = supplyRowProgr + 1;

			
			// Taken from the header so the row shares its VATYear and CompanyCode rather than
			// holding values of its own.
			newRow.VATYear = parent.VATYear;
			
			newRow.CompanyCode = parent.CompanyCode;			
			
			




			// Fixed starting value for every new row; any other customer/supplier type has to be
			// assigned by the caller afterwards.
			newRow.CustSupplType = CustSupplTypes.ItalianCustomerSupplier;			

			
			// Throws InvalidCastException when AssociatedBusiness is of another type, and
			// NullReferenceException when it is null.
			newRow.SourceApplType = ((C3FileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
			
			return newRow;
		}

	}




}
