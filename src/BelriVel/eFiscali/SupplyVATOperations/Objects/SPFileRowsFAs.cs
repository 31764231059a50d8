using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Represents a set of SPFileRowsFA objects.
	/// </summary>
	[Serializable()]
	[MappingElement("SPFileRowsFA")]
	public class SPFileRowsFAs : BaseElementRows
					<SPFileRowsFA, SPFileRowsFADataTable, SPFileRowsFARow>
	{
		#region " Constants "		
		/// <summary>Alias of this element type.</summary>
		public const string ElementAlias = "SPFileRowsFA";
		/// <summary>Constant for field SupplyProgr of DataTable SPFileRowsFA. </summary>
		public const string SupplyProgr = "SupplyProgr";
		/// <summary>Constant for field SupplyRowProgr of DataTable SPFileRowsFA. </summary>
		public const string SupplyRowProgr = "SupplyRowProgr";
		/// <summary>Constant for field CompanyName of DataTable SPFileRowsFA. </summary>
		public const string CompanyName = "CompanyName";
		/// <summary>Constant for field FiscalCode of DataTable SPFileRowsFA. </summary>
		public const string FiscalCode = "FiscalCode";
		/// <summary>Constant for field MadeDate of DataTable SPFileRowsFA. </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>Constant for field MadeUser of DataTable SPFileRowsFA. </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>Constant for field SummaryDoc of DataTable SPFileRowsFA. </summary>
		public const string SummaryDoc = "SummaryDoc";
		/// <summary>Constant for field RentType of DataTable SPFileRowsFA. </summary>
		public const string RentType = "RentType";
		/// <summary>Constant for field TotalOpNumberCR of DataTable SPFileRowsFA. </summary>
		public const string TotalOpNumberCR = "TotalOpNumberCR";
		/// <summary>Constant for field TotalOpNumberDB of DataTable SPFileRowsFA. </summary>
		public const string TotalOpNumberDB = "TotalOpNumberDB";
		/// <summary>Constant for field UpdateDate of DataTable SPFileRowsFA. </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>Constant for field UpdateUser of DataTable SPFileRowsFA. </summary>
		public const string UpdateUser = "UpdateUser";
		/// <summary>Constant for field VATRegNo of DataTable SPFileRowsFA. </summary>
		public const string VATRegNo = "VATRegNo";
		/// <summary>Constant for field CompanyCodeC of DataTable SPFileRowsFA. </summary>
		public const string CompanyCodeC = "CompanyCodeC";
		/// <summary>Constant for field CompanyCodeS of DataTable SPFileRowsFA. </summary>
		public const string CompanyCodeS = "CompanyCodeS";
		/// <summary>Constant for field CustSupplCodeC of DataTable SPFileRowsFA. </summary>
		public const string CustSupplCodeC = "CustSupplCodeC";
		/// <summary>Constant for field CustSupplCodeS of DataTable SPFileRowsFA. </summary>
		public const string CustSupplCodeS = "CustSupplCodeS";
		/// <summary>Constant for field CustSupplTypeC of DataTable SPFileRowsFA. </summary>
		public const string CustSupplTypeC = "CustSupplTypeC";
		/// <summary>Constant for field CustSupplTypeS of DataTable SPFileRowsFA. </summary>
		public const string CustSupplTypeS = "CustSupplTypeS";
		/// <summary>Constant for field SourceApplTypeC of DataTable SPFileRowsFA. </summary>
		public const string SourceApplTypeC = "SourceApplTypeC";
		/// <summary>Constant for field SourceApplTypeS of DataTable SPFileRowsFA. </summary>
		public const string SourceApplTypeS = "SourceApplTypeS";
		/// <summary>Constant for field VATYearC of DataTable SPFileRowsFA. </summary>
		public const string VATYearC = "VATYearC";
		/// <summary>Constant for field VATYearS of DataTable SPFileRowsFA. </summary>
		public const string VATYearS = "VATYearS";
		/// <summary>Constant for field TaxableAmountCR of DataTable SPFileRowsFA. </summary>
		public const string TaxableAmountCR = "TaxableAmountCR";
		/// <summary>Constant for field VATAmountCR of DataTable SPFileRowsFA. </summary>
		public const string VATAmountCR = "VATAmountCR";
		/// <summary>Constant for field UnexposedVATAmountCR of DataTable SPFileRowsFA. </summary>
		public const string UnexposedVATAmountCR = "UnexposedVATAmountCR";
		/// <summary>Constant for field VariationNoteTaxableAmountCR of DataTable SPFileRowsFA. </summary>
		public const string VariationNoteTaxableAmountCR = "VariationNoteTaxableAmountCR";
		/// <summary>Constant for field VariationNoteVATAmountCR of DataTable SPFileRowsFA. </summary>
		public const string VariationNoteVATAmountCR = "VariationNoteVATAmountCR";
		/// <summary>Constant for field TaxableAmountDB of DataTable SPFileRowsFA. </summary>
		public const string TaxableAmountDB = "TaxableAmountDB";
		/// <summary>Constant for field VATAmountDB of DataTable SPFileRowsFA. </summary>
		public const string VATAmountDB = "VATAmountDB";
		/// <summary>Constant for field UnexposedVATAmountDB of DataTable SPFileRowsFA. </summary>
		public const string UnexposedVATAmountDB = "UnexposedVATAmountDB";
		/// <summary>Constant for field VariationNoteTaxableAmountDB of DataTable SPFileRowsFA. </summary>
		public const string VariationNoteTaxableAmountDB = "VariationNoteTaxableAmountDB";
		/// <summary>Constant for field VariationNoteVATAmountDB of DataTable SPFileRowsFA. </summary>
		public const string VariationNoteVATAmountDB = "VariationNoteVATAmountDB";
		/// <summary>Constant for field Customer_C3SubjectType of DataTable SPFileRowsFA. </summary>
		public const string Customer_C3SubjectType = "Customer_C3SubjectType";
		/// <summary>Constant for field Customer_FiscalCode of DataTable SPFileRowsFA. </summary>
		public const string Customer_FiscalCode = "Customer_FiscalCode";
		/// <summary>Constant for field Customer_VATRegNo of DataTable SPFileRowsFA. </summary>
		public const string Customer_VATRegNo = "Customer_VATRegNo";
		/// <summary>Constant for field Customer_CompanyName of DataTable SPFileRowsFA. </summary>
		public const string Customer_CompanyName = "Customer_CompanyName";
		/// <summary>Constant for field Customer_PhysicalPerson of DataTable SPFileRowsFA. </summary>
		public const string Customer_PhysicalPerson = "Customer_PhysicalPerson";
		/// <summary>Constant for field Customer_BLExclusion of DataTable SPFileRowsFA. </summary>
		public const string Customer_BLExclusion = "Customer_BLExclusion";
		/// <summary>Constant for field Supplier_C3SubjectType of DataTable SPFileRowsFA. </summary>
		public const string Supplier_C3SubjectType = "Supplier_C3SubjectType";
		/// <summary>Constant for field Supplier_FiscalCode of DataTable SPFileRowsFA. </summary>
		public const string Supplier_FiscalCode = "Supplier_FiscalCode";
		/// <summary>Constant for field Supplier_VATRegNo of DataTable SPFileRowsFA. </summary>
		public const string Supplier_VATRegNo = "Supplier_VATRegNo";
		/// <summary>Constant for field Supplier_CompanyName of DataTable SPFileRowsFA. </summary>
		public const string Supplier_CompanyName = "Supplier_CompanyName";
		/// <summary>Constant for field Supplier_PhysicalPerson of DataTable SPFileRowsFA. </summary>
		public const string Supplier_PhysicalPerson = "Supplier_PhysicalPerson";
		/// <summary>Constant for field Supplier_BLExclusion of DataTable SPFileRowsFA. </summary>
		public const string Supplier_BLExclusion = "Supplier_BLExclusion";
		#endregion

		#region " Constructors "
		/// <summary>
		/// This constructor is used by the Remoting server channel sink.
		/// </summary>
		protected SPFileRowsFAs()
		{ }
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The a SPFileRowsFADataTable object.</param>
		/// <param name="rows">An array of SPFileRowsFARow objects.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="businessObject">The business object associated to this entity.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, SPFileRowsFARow[] rows, 
			IBaseElementItemRow parent, IBusinessObject businessObject) 
			: base(dataTable, rows, parent, businessObject)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>		
		/// <param name="dataTable">The SPFileRowsFADataTable object.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="entityHost">The host of this entity.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, 
			IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsFADataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="entityHost">The host of this entity.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, 
			bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) 
			: base(dataTable, autoPopulateRows, parent, entityHost)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsFADataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="businessObject">The business object associated to this entity.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, 
			bool autoPopulateRows, IBaseElementItemRow parent,
			IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The a SPFileRowsFADataTable object.</param>
		/// <param name="rows">An array of SPFileRowsFARow objects.</param>
		/// <param name="parent">Parent item.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, SPFileRowsFARow[] rows, 
			IBaseElementItemRow parent) 
			: base(dataTable, rows, parent)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsFADataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		/// <param name="parent">Parent item.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, 
			bool autoPopulateRows, IBaseElementItemRow parent) 
			: base(dataTable, autoPopulateRows, parent)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsFADataTable object.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="businessObject">The business object associated to this entity.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, 
			IBaseElementItemRow parent, IBusinessObject businessObject) 
			: base(dataTable, parent, businessObject)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The a SPFileRowsFADataTable object.</param>
		/// <param name="rows">An array of SPFileRowsFARow objects.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, 
			SPFileRowsFARow[] rows) : base(dataTable, rows)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsFADataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable, 
			bool autoPopulateRows) : base(dataTable, autoPopulateRows)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsFAs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsFADataTable object.</param>
		public SPFileRowsFAs(SPFileRowsFADataTable dataTable) 
			: base(dataTable)
		{}
		/// <summary>
		/// Returns a new instance of the collection.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SPFileRowsFAs(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{}
		#endregion

		#region " Base Methods "		
		#region " NewItem "
		/// <summary>
		/// Gets a new item to add to the collection and sets the 
		/// default values
		/// </summary>
		/// <returns>A new item to add to the collection</returns>		
		public override SPFileRowsFA NewItem()
		{
			// The defaults below are assigned after the base creates the item, so they replace
			// whatever the base put in these fields.
			SPFileRowsFA item = base.NewItem();			
			// Parent must be an SPFileHead, or this cast throws InvalidCastException. A null
			// parent passes the cast but fails at the first use of head below.
			SPFileHead head = (SPFileHead) this.Parent;
			// Starting from zero means the first row of an empty collection is numbered 1.
			AlrilixInt maxRowNumber = (AlrilixInt) 0;
			// Every call scans the whole collection, so adding n rows one after another costs on
			// the order of n squared comparisons.
			foreach (SPFileRowsFA row in this)
			{
				// Only the largest number counts, so gaps left by removed rows are never refilled.
				// With rows numbered 1, 2 and 5, the next row gets 6.
				if (row.SupplyRowProgr > maxRowNumber)
				{
                    maxRowNumber = row.SupplyRowProgr;	
				}
			}	
			// The next progressive is the maximum plus one, not the count plus one. With rows 1
			// and 3 the new row gets 4, although only two rows exist.
			item.SupplyRowProgr = maxRowNumber + 1;
			// The C and S key fields both copy the head's VAT year and company code, so a new
			// row's two sides start on the same year and company.
			item.VATYearC = head.VATYear;
			item.CompanyCodeC = head.CompanyCode;
			// Each side's type is fixed here: C on this side and S on the other. CompareByCustCode
			// and CompareBySupplCode later read these types.
			item.CustSupplTypeC = SharedObjects.Enumerations.CustSupplType.C;
            // AssociatedBusiness must be an SPFileCommunicationBS, or the cast throws. The
            // proposed type is requested once for each side, so each side keeps the result of its
            // own call.
            item.SourceApplTypeC = ((SupplyVATOperations.BS.SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType();
			item.VATYearS = head.VATYear;
			item.CompanyCodeS = head.CompanyCode;
			item.CustSupplTypeS = SharedObjects.Enumerations.CustSupplType.S;
            item.SourceApplTypeS = ((SupplyVATOperations.BS.SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType();
			return item;
		}
		#endregion
		#endregion
		#region Sorting
		static int CompareByCompanyName(SPFileRowsFA x, SPFileRowsFA y)
		{
			// String.Compare is culture-sensitive. It ranks a null name before any non-null one,
			// and two nulls compare equal.
			return String.Compare(x.CompanyName, y.CompanyName);
		}
		static int CompareByVATRegNoFiscalCode(SPFileRowsFA x, SPFileRowsFA y)
		{
			// A missing VAT number or fiscal code is replaced by "a", so the other part still
			// forms the key. The parts are joined without a separator. For example, a null
			// VATRegNo with FiscalCode "X1" gives the key "aX1".
			string valueX = (string.IsNullOrEmpty(x.VATRegNo) ? "a" : x.VATRegNo) + (string.IsNullOrEmpty(x.FiscalCode) ? "a" : x.FiscalCode);
			string valueY = (string.IsNullOrEmpty(y.VATRegNo) ? "a" : y.VATRegNo) + (string.IsNullOrEmpty(y.FiscalCode) ? "a" : y.FiscalCode);
			return String.Compare(valueX, valueY);
		}
		/// <summary>
		/// Return a list of SPFileRowsFA sorted by <b>CompanyName</b>
		/// </summary>
		/// <returns>A list of SPFileRowsFA sorted by <b>CompanyName</b></returns>
		public List<SPFileRowsFA> SortByCompanyName()
		{
			// Sorting works on a copy, so the collection's own order is left unchanged. List.Sort
			// is not stable, so rows with equal keys may come out in any relative order. The same
			// holds for every sort below.
			List<SPFileRowsFA> rows = new List<SPFileRowsFA>(this);
			rows.Sort(CompareByCompanyName);
			return rows;
		}
		/// <summary>
		/// Return a list of SPFileRowsFA sorted by <b>VATRegNo</b>
		/// </summary>
		/// <returns>A list of SPFileRowsFA sorted by <b>VATRegNo</b></returns>
		public List<SPFileRowsFA> SortByVATRegNoFiscalCode()
		{
			List<SPFileRowsFA> rows = new List<SPFileRowsFA>(this);
			rows.Sort(CompareByVATRegNoFiscalCode);
			return rows;
		}
		static int CompareBySupplyRowProgr(SPFileRowsFA x, SPFileRowsFA y)
		{
			// Orders rows by the progressive assigned in NewItem.
			return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
		}
		/// <summary>
		/// Return a list of SPFileRowsFA sorted by <b>SupplyRowProgr</b>
		/// </summary>
		/// <returns>A list of SPFileRowsFA sorted by <b>SupplyRowProgr</b></returns>
		public List<SPFileRowsFA> SortBySupplyRowProgr()
		{
			List<SPFileRowsFA> rows = new List<SPFileRowsFA>(this);
			rows.Sort(CompareBySupplyRowProgr);
			return rows;
		}
		/// <summary>
		/// Return a list of SPFileRowsFA sorted by <b>CustSupplCode</b>
		/// </summary>
		/// <returns>A list of SPFileRowsFA sorted by <b>CustSupplCode</b></returns>
		public List<SPFileRowsFA> SortByCustSupplCode(SharedObjects.Enumerations.CustSupplType custSupplType)
		{
			List<SPFileRowsFA> rows = new List<SPFileRowsFA>(this);
            // Any type other than C, including S, sorts by the supplier-side fields.
            if (custSupplType == SharedObjects.Enumerations.CustSupplType.C)
            {
                rows.Sort(CompareByCustCode);
            }
            else
            {
                rows.Sort(CompareBySupplCode);
            }
			return rows;
		}
		static int CompareByCustCode(SPFileRowsFA x, SPFileRowsFA y)
		{
            // The key is the type text followed by the code. A null type or an empty code becomes
            // a single space, so the other part keeps its position. Type C with code "100" gives
            // "C100", and type C with no code gives "C ".
            return string.Compare($"{(x.CustSupplTypeC  is null ? " ":x.CustSupplTypeC.ToString())}{(string.IsNullOrEmpty(x.CustSupplCodeC) ? " " : x.CustSupplCodeC)}", $"{(y.CustSupplTypeC  is null ? " ":y.CustSupplTypeC.ToString())}{(string.IsNullOrEmpty(y.CustSupplCodeC) ? " " : y.CustSupplCodeC)}");
		}
        static int CompareBySupplCode(SPFileRowsFA x, SPFileRowsFA y)
        {
			// Same key as CompareByCustCode, but built from the S-side type and code.
			return string.Compare($"{(x.CustSupplTypeS  is null ? " ":x.CustSupplTypeS.ToString())}{(string.IsNullOrEmpty(x.CustSupplCodeS) ? " " : x.CustSupplCodeS)}", $"{(y.CustSupplTypeS  is null ? " ":y.CustSupplTypeS.ToString())}{(string.IsNullOrEmpty(y.CustSupplCodeS) ? " " : y.CustSupplCodeS)}");
        }
		/// <summary>
		/// Return a list of SPFileRowsFA NOT sorted
		/// </summary>
		/// <returns>A list of SPFileRowsFA NOT sorted</returns>
		public List<SPFileRowsFA> NoSort()
		{
			// Returns a copy in the collection's enumeration order. Adding to or removing from the
			// list does not change the collection.
			List<SPFileRowsFA> rows = new List<SPFileRowsFA>(this);
			return rows;
		}
		#endregion
	}
}
