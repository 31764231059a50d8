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
	/// Represents a set of SPFileRowsTU objects.
	/// </summary>
	[Serializable()]
	[MappingElement("SPFileRowsTU")]
	public class SPFileRowsTUs : BaseElementRows
					<SPFileRowsTU, SPFileRowsTUDataTable, SPFileRowsTURow>
	{
		#region " Constants "		
		/// <summary>Alias of this element type.</summary>
		public const string ElementAlias = "SPFileRowsTU";
		/// <summary>Constant for field MadeDate of DataTable SPFileRowsTU. </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>Constant for field MadeUser of DataTable SPFileRowsTU. </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>Constant for field UpdateDate of DataTable SPFileRowsTU. </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>Constant for field UpdateUser of DataTable SPFileRowsTU. </summary>
		public const string UpdateUser = "UpdateUser";
		/// <summary>Constant for field AmountConfirmation of DataTable SPFileRowsTU. </summary>
		public const string AmountConfirmation = "AmountConfirmation";
		/// <summary>Constant for field BirthDate of DataTable SPFileRowsTU. </summary>
		public const string BirthDate = "BirthDate";
		/// <summary>Constant for field BirthProvince of DataTable SPFileRowsTU. </summary>
		public const string BirthProvince = "BirthProvince";
		/// <summary>Constant for field FamilyName of DataTable SPFileRowsTU. </summary>
		public const string FamilyName = "FamilyName";
		/// <summary>Constant for field FirstName of DataTable SPFileRowsTU. </summary>
		public const string FirstName = "FirstName";
		/// <summary>Constant for field SupplyProgr of DataTable SPFileRowsTU. </summary>
		public const string SupplyProgr = "SupplyProgr";
		/// <summary>Constant for field SupplyRowProgr of DataTable SPFileRowsTU. </summary>
		public const string SupplyRowProgr = "SupplyRowProgr";
		/// <summary>Constant for field VATAmount of DataTable SPFileRowsTU. </summary>
		public const string VATAmount = "VATAmount";
		/// <summary>Constant for field DocumentNumber of DataTable SPFileRowsTU. </summary>
		public const string DocumentNumber = "DocumentNumber";
		/// <summary>Constant for field TaxableAmount of DataTable SPFileRowsTU. </summary>
		public const string TaxableAmount = "TaxableAmount";
		/// <summary>Constant for field SourceApplType of DataTable SPFileRowsTU. </summary>
		public const string SourceApplType = "SourceApplType";
		/// <summary>Constant for field VATYear of DataTable SPFileRowsTU. </summary>
		public const string VATYear = "VATYear";
		/// <summary>Constant for field CompanyCode of DataTable SPFileRowsTU. </summary>
		public const string CompanyCode = "CompanyCode";
		/// <summary>Constant for field CustSupplCode of DataTable SPFileRowsTU. </summary>
		public const string CustSupplCode = "CustSupplCode";
		/// <summary>Constant for field DocumentDate of DataTable SPFileRowsTU. </summary>
		public const string DocumentDate = "DocumentDate";
		/// <summary>Constant for field RecordingDate of DataTable SPFileRowsTU. </summary>
		public const string RecordingDate = "RecordingDate";
		/// <summary>Constant for field BirthCity of DataTable SPFileRowsTU. </summary>
		public const string BirthCity = "BirthCity";
		/// <summary>Constant for field ResidenceAddress of DataTable SPFileRowsTU. </summary>
		public const string ResidenceAddress = "ResidenceAddress";
		/// <summary>Constant for field ResidenceCity of DataTable SPFileRowsTU. </summary>
		public const string ResidenceCity = "ResidenceCity";
		/// <summary>Constant for field CustSupplType of DataTable SPFileRowsTU. </summary>
		public const string CustSupplType = "CustSupplType";
		/// <summary>Constant for field Receipt of DataTable SPFileRowsTU. </summary>
		public const string Receipt = "Receipt";
		/// <summary>Constant for field ResidentStateCode of DataTable SPFileRowsTU. </summary>
		public const string ResidentStateCode = "ResidentStateCode";
		/// <summary>Constant for field OrigCustSupplCode of DataTable SPFileRowsTU. </summary>
		public const string OrigCustSupplCode = "OrigCustSupplCode";
		/// <summary>Constant for field CustomerSupplier_CompanyName of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
		/// <summary>Constant for field CustomerSupplier_PhysicalPerson of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
		/// <summary>Constant for field CustomerSupplier_C3SubjectType of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
		/// <summary>Constant for field CustomerSupplier_ResidenceISOCode of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_ResidenceISOCode = "CustomerSupplier_ResidenceISOCode";
		/// <summary>Constant for field CustomerSupplier_BirthISOCode of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_BirthISOCode = "CustomerSupplier_BirthISOCode";
		/// <summary>Constant for field CustomerSupplier_DeputyISOCode of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_DeputyISOCode = "CustomerSupplier_DeputyISOCode";
		/// <summary>Constant for field CustomerSupplier_FiscalAddressISOCode of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_FiscalAddressISOCode = "CustomerSupplier_FiscalAddressISOCode";
		/// <summary>Constant for field CustomerSupplier_ISOCode of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_ISOCode = "CustomerSupplier_ISOCode";
		/// <summary>Constant for field CustomerSupplier_BirthCity of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_BirthCity = "CustomerSupplier_BirthCity";
		/// <summary>Constant for field CustomerSupplier_BirthDate of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_BirthDate = "CustomerSupplier_BirthDate";
		/// <summary>Constant for field CustomerSupplier_BirthProvince of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_BirthProvince = "CustomerSupplier_BirthProvince";
		/// <summary>Constant for field CustomerSupplier_FamilyName of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_FamilyName = "CustomerSupplier_FamilyName";
		/// <summary>Constant for field CustomerSupplier_FirstName of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_FirstName = "CustomerSupplier_FirstName";
		/// <summary>Constant for field CustomerSupplier_Address of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_Address = "CustomerSupplier_Address";
		/// <summary>Constant for field CustomerSupplier_City of DataTable SPFileRowsTU. </summary>
		public const string CustomerSupplier_City = "CustomerSupplier_City";
		#endregion

		#region " Constructors "
		/// <summary>
		/// This constructor is used by the Remoting server channel sink.
		/// </summary>
		protected SPFileRowsTUs()
		{ }
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The a SPFileRowsTUDataTable object.</param>
		/// <param name="rows">An array of SPFileRowsTURow objects.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="businessObject">The business object associated to this entity.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, SPFileRowsTURow[] rows, 
			IBaseElementItemRow parent, IBusinessObject businessObject) 
			: base(dataTable, rows, parent, businessObject)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>		
		/// <param name="dataTable">The SPFileRowsTUDataTable object.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="entityHost">The host of this entity.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, 
			IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsTUDataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="entityHost">The host of this entity.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, 
			bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) 
			: base(dataTable, autoPopulateRows, parent, entityHost)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsTUDataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="businessObject">The business object associated to this entity.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, 
			bool autoPopulateRows, IBaseElementItemRow parent,
			IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The a SPFileRowsTUDataTable object.</param>
		/// <param name="rows">An array of SPFileRowsTURow objects.</param>
		/// <param name="parent">Parent item.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, SPFileRowsTURow[] rows, 
			IBaseElementItemRow parent) 
			: base(dataTable, rows, parent)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsTUDataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		/// <param name="parent">Parent item.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, 
			bool autoPopulateRows, IBaseElementItemRow parent) 
			: base(dataTable, autoPopulateRows, parent)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsTUDataTable object.</param>
		/// <param name="parent">Parent item.</param>
		/// <param name="businessObject">The business object associated to this entity.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, 
			IBaseElementItemRow parent, IBusinessObject businessObject) 
			: base(dataTable, parent, businessObject)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The a SPFileRowsTUDataTable object.</param>
		/// <param name="rows">An array of SPFileRowsTURow objects.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, 
			SPFileRowsTURow[] rows) : base(dataTable, rows)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsTUDataTable object.</param>
		/// <param name="autoPopulateRows">True if the rows must be auto-populated.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable, 
			bool autoPopulateRows) : base(dataTable, autoPopulateRows)
		{}
		/// <summary>
		/// Initializes a new instance of the SPFileRowsTUs collection.
		/// </summary>
		/// <param name="dataTable">The SPFileRowsTUDataTable object.</param>
		public SPFileRowsTUs(SPFileRowsTUDataTable dataTable) 
			: base(dataTable)
		{}
		/// <summary>
		/// Returns a new instance of the collection.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SPFileRowsTUs(SerializationInfo info, StreamingContext context) 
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
		public override SPFileRowsTU NewItem()
		{
			// The defaults below are assigned after the base creates the item, so they replace
			// whatever the base put in these fields.
			SPFileRowsTU item = base.NewItem();			
			// Parent must be an SPFileHead, or this cast throws InvalidCastException. A null
			// parent passes the cast but fails at the first use of head below.
			SPFileHead head = (SPFileHead) this.Parent;
			// Starting from zero means the first row of an empty collection is numbered 1.
			AlrilixInt maxRowNumber = (AlrilixInt) 0;
			// Every call scans the whole collection, so adding n rows one after another costs on
			// the order of n squared comparisons.
			foreach (SPFileRowsTU row in this)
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
			// A single set of key fields is copied from the head. CustSupplType is not assigned
			// here, so it keeps whatever value the base gave it.
			item.VATYear = head.VATYear;
			item.CompanyCode = head.CompanyCode;
            // AssociatedBusiness must be an SPFileCommunicationBS, or the cast throws.
            item.SourceApplType = ((SupplyVATOperations.BS.SPFileCommunicationBS)this.AssociatedBusiness).GetProposedSourceApplType();
			return item;
		}
		#endregion
		#endregion
		#region Sorting
		static int CompareByFamilyName(SPFileRowsTU x, SPFileRowsTU y)
		{
			// String.Compare is culture-sensitive. It ranks a null family name before any non-null
			// one, and two nulls compare equal.
			return String.Compare(x.FamilyName, y.FamilyName);
		}
		/// <summary>
		/// Return a list of SPFileRowsTU sorted by <b>FamilyName</b>
		/// </summary>
		/// <returns>A list of SPFileRowsTU sorted by <b>FamilyName</b></returns>
		public List<SPFileRowsTU> SortByFamilyName()
		{
			// Sorting works on a copy, so the collection's own order is left unchanged. List.Sort
			// is not stable, so rows with equal keys may come out in any relative order. The same
			// holds for the sorts below.
			List<SPFileRowsTU> rows = new List<SPFileRowsTU>(this);
			rows.Sort(CompareByFamilyName);
			return rows;
		}
		static int CompareBySupplyRowProgr(SPFileRowsTU x, SPFileRowsTU y)
		{
			// Orders rows by the progressive assigned in NewItem.
			return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
		}
		/// <summary>
		/// Return a list of SPFileRowsTU sorted by <b>SupplyRowProgr</b>
		/// </summary>
		/// <returns>A list of SPFileRowsTU sorted by <b>SupplyRowProgr</b></returns>
		public List<SPFileRowsTU> SortBySupplyRowProgr()
		{
			List<SPFileRowsTU> rows = new List<SPFileRowsTU>(this);
			rows.Sort(CompareBySupplyRowProgr);
			return rows;
		}
		/// <summary>
		/// Return a list of SPFileRowsTU sorted by <b>CustSupplCode</b>
		/// </summary>
		/// <returns>A list of SPFileRowsTU sorted by <b>CustSupplCode</b></returns>
		public List<SPFileRowsTU> SortByCustSupplCode()
		{
			List<SPFileRowsTU> rows = new List<SPFileRowsTU>(this);
			rows.Sort(CompareByCustSupplCode);
			return rows;
		}
		static int CompareByCustSupplCode(SPFileRowsTU x, SPFileRowsTU y)
		{
            // The type is interpolated as it is, so a null type adds nothing to the key, while an
            // empty code still becomes a single space. Type C with code "100" gives "C100", and a
            // null type with code "100" gives "100".
            return string.Compare($"{x.CustSupplType}{(string.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode)}", $"{y.CustSupplType}{(string.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode)}");
		}
		/// <summary>
		/// Return a list of SPFileRowsTU NOT sorted
		/// </summary>
		/// <returns>A list of SPFileRowsTU NOT sorted</returns>
		public List<SPFileRowsTU> NoSort()
		{
			// Returns a copy in the collection's enumeration order. Adding to or removing from the
			// list does not change the collection.
			List<SPFileRowsTU> rows = new List<SPFileRowsTU>(this);
			return rows;
		}
		#endregion
	}
}
