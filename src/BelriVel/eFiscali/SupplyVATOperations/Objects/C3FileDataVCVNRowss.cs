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
    /// Represents the entity <b>C3FileDataVCVNRows</b>.
    /// </summary>
    [Serializable()]
    [MappingElement("C3FileDataVCVNRows")]
    public class C3FileDataVCVNRowss : BaseElementRows<C3FileDataVCVNRows, C3FileDataVCVNRowsDataTable, C3FileDataVCVNRowsRow> {
        /// <summary>
        /// Specifies the alias of the business object that describes C3FileDataVCVNRows.
        /// </summary>
        public const string ElementAlias = "C3FileDataVCVNRows";

        /// <summary>
        /// Specifies the name of the property 'CompanyCode'.
        /// </summary>
        public const string CompanyCode = "CompanyCode";

        /// <summary>
        /// Specifies the name of the property 'VATYear'.
        /// </summary>
        public const string VATYear = "VATYear";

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
        /// Specifies the name of the property 'VATRegNo'.
        /// </summary>
        public const string VATRegNo = "VATRegNo";

        /// <summary>
        /// Specifies the name of the property 'CompanyName'.
        /// </summary>
        public const string CompanyName = "CompanyName";

        /// <summary>
        /// Specifies the name of the property 'UpdateUser'.
        /// </summary>
        public const string UpdateUser = "UpdateUser";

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
        /// Specifies the name of the property 'InvoiceRectifiedDate'.
        /// </summary>
        public const string InvoiceRectifiedDate = "InvoiceRectifiedDate";

        /// <summary>
        /// Specifies the name of the property 'FiscalCode'.
        /// </summary>
        public const string FiscalCode = "FiscalCode";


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
        /// Specifies the name of the property 'VariationNoteVATAmount'.
        /// </summary>
        public const string VariationNoteVATAmount = "VariationNoteVATAmount";

        /// <summary>
        /// Specifies the name of the property 'VariationNoteTaxableAmount'.
        /// </summary>
        public const string VariationNoteTaxableAmount = "VariationNoteTaxableAmount";

        /// <summary>
        /// Specifies the name of the property 'InvoiceRectifiedVATAmount'.
        /// </summary>
        public const string InvoiceRectifiedVATAmount = "InvoiceRectifiedVATAmount";

        /// <summary>
        /// Specifies the name of the property 'InvoiceRectifiedTaxableAmount'.
        /// </summary>
        public const string InvoiceRectifiedTaxableAmount = "InvoiceRectifiedTaxableAmount";

        /// <summary>
        /// Specifies the name of the property 'CustSupplType'.
        /// </summary>
        public const string CustSupplType = "CustSupplType";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_CompanyName'.
        /// </summary>
        public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_FiscalCode'.
        /// </summary>
        public const string CustomerSupplier_FiscalCode = "CustomerSupplier_FiscalCode";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_VATRegNo'.
        /// </summary>
        public const string CustomerSupplier_VATRegNo = "CustomerSupplier_VATRegNo";

        /// <summary>
        /// Specifies the name of the property 'CustomerSupplier_C3SubjectType'.
        /// </summary>
        public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";




		/// <summary>
		/// Protected, so only derived types can create a collection with no data table.
		/// </summary>
		protected C3FileDataVCVNRowss() {
		}

		/// <summary>
		/// These public constructors only pass their arguments to the base collection; no row
		/// defaults are set here.
		/// </summary>
		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, C3FileDataVCVNRowsRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, rows, parent, businessObject) {
		}

		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, parent, entityHost) {
		}

		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : 
				base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, autoPopulateRows, parent, businessObject) {
		}
		
		
		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, C3FileDataVCVNRowsRow[] rows, IBaseElementItemRow parent) : 
				base(dataTable, rows, parent) {
		}
		
		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : 
				base(dataTable, autoPopulateRows, parent) {
		}
		
		
		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : 
				base(dataTable, parent, businessObject) {
		}
		
		
		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, C3FileDataVCVNRowsRow[] rows) : 
				base(dataTable, rows) {
		}
		
		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable, bool autoPopulateRows) : 
				base(dataTable, autoPopulateRows) {
		}
		
		public C3FileDataVCVNRowss(C3FileDataVCVNRowsDataTable dataTable) : 
				base(dataTable) {
		}
		
		/// <summary>
		/// Deserialization constructor; the base class rebuilds the collection from the serialized
		/// state.
		/// </summary>
		public C3FileDataVCVNRowss(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}






		/// <summary>
		/// Creates a variation-note row and sets its defaults: the next SupplyRowProgr, VATYear and
		/// CompanyCode from the header, CustSupplType as Italian customer/supplier, and the
		/// SourceApplType proposed by the associated business. The parent must be a C3FileDataHead
		/// and AssociatedBusiness a C3FileCommunicationBS, or a cast throws.
		/// </summary>
		public override C3FileDataVCVNRows NewItem()
		{
			// Defaults are written after the base has created the row, so they replace any value
			// the base set on these fields.
			C3FileDataVCVNRows newRow = base.NewItem();

			// InvalidCastException for a parent of another type; a null parent fails later with
			// NullReferenceException on VATYear.
			C3FileDataHead parent = (C3FileDataHead)base.Parent;

			// Zero start: the first row of an empty collection gets 1.
			AlrilixInt supplyRowProgr = 0;

			foreach (C3FileDataVCVNRows row in this)
			{
				// Only a strictly larger value replaces the maximum, so duplicate numbers have no
				// effect.
				if (row.SupplyRowProgr > supplyRowProgr)
				{
					supplyRowProgr = row.SupplyRowProgr;
				}
			}
			// Highest number plus one, not the row count. Example: rows 2, 2 and 6 give 7. After
			// the highest row is removed, its number is handed out again.
			newRow.SupplyRowProgr = supplyRowProgr + 1;
			

			
			// Copied from the header so the row carries the same VATYear and CompanyCode as its
			// header.
			newRow.VATYear = parent.VATYear;
			
			newRow.CompanyCode = parent.CompanyCode;			
			
			




			// Every new row starts with this type; callers set a different one after NewItem
			// returns.
			newRow.CustSupplType = CustSupplTypes.ItalianCustomerSupplier;

			
			// InvalidCastException if AssociatedBusiness is another type; NullReferenceException
			// if it is null.
			newRow.SourceApplType = ((C3FileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
			
			return newRow;
		}

	}




}
