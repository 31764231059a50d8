namespace BelriVel.eFiscali.SupplyVATOperations.Objects {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Runtime.Serialization;

	using BelriVel.eFiscali.ObjectsLibrary;
	using BelriVel.Framework.BusinessObjects;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.eFiscali.SupplyVATOperations.DL;
	using BelriVel.eFiscali.SupplyVATOperations.BS;
	using BelriVel.eFiscali.SharedObjects;
	using BelriVel.eFiscali.SharedObjects.BS;
	using BelriVel.eFiscali.SharedObjects.Enumerations;

	/// <summary>
	/// The generated collection for the <c>SPFileRowsNRs</c> business element.
	/// </summary>
	[MappingElement("SPFileRowsNR")]
	[Serializable]
	public class SPFileRowsNRs : BaseElementRows<SPFileRowsNR, SPFileRowsNRDataTable, SPFileRowsNRRow> {

		/// <summary>
		///  Defines the element alias for the <c>SPFileRowsNRs</c> element.
		/// </summary>
		public const string ElementAlias = "SPFileRowsNR";
		/// <summary>
		///  Defines the column member for the <c>MadeDate</c> data element.
		/// </summary>
		public const string MadeDate = "MadeDate";
		/// <summary>
		///  Defines the column member for the <c>MadeUser</c> data element.
		/// </summary>
		public const string MadeUser = "MadeUser";
		/// <summary>
		///  Defines the column member for the <c>UpdateDate</c> data element.
		/// </summary>
		public const string UpdateDate = "UpdateDate";
		/// <summary>
		///  Defines the column member for the <c>UpdateUser</c> data element.
		/// </summary>
		public const string UpdateUser = "UpdateUser";
		/// <summary>
		///  Defines the column member for the <c>AmountConfirmation</c> data element.
		/// </summary>
		public const string AmountConfirmation = "AmountConfirmation";
		/// <summary>
		///  Defines the column member for the <c>CompanyCode</c> data element.
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		/// <summary>
		///  Defines the column member for the <c>CompanyName</c> data element.
		/// </summary>
		public const string CompanyName = "CompanyName";
		/// <summary>
		///  Defines the column member for the <c>CustSupplCode</c> data element.
		/// </summary>
		public const string CustSupplCode = "CustSupplCode";
		/// <summary>
		///  Defines the column member for the <c>SourceApplType</c> data element.
		/// </summary>
		public const string SourceApplType = "SourceApplType";
		/// <summary>
		///  Defines the column member for the <c>SupplyProgr</c> data element.
		/// </summary>
		public const string SupplyProgr = "SupplyProgr";
		/// <summary>
		///  Defines the column member for the <c>SupplyRowProgr</c> data element.
		/// </summary>
		public const string SupplyRowProgr = "SupplyRowProgr";
		/// <summary>
		///  Defines the column member for the <c>VATYear</c> data element.
		/// </summary>
		public const string VATYear = "VATYear";
		/// <summary>
		///  Defines the column member for the <c>VATRegNo</c> data element.
		/// </summary>
		public const string VATRegNo = "VATRegNo";
		
		/// <summary>
		///  Defines the column member for the <c>DocumentDate</c> data element.
		/// </summary>
		public const string DocumentDate = "DocumentDate";
		/// <summary>
		///  Defines the column member for the <c>RecordingDate</c> data element.
		/// </summary>
		public const string RecordingDate = "RecordingDate";
		/// <summary>
		///  Defines the column member for the <c>CustSupplType</c> data element.
		/// </summary>
		public const string CustSupplType = "CustSupplType";
		/// <summary>
		///  Defines the column member for the <c>VATAmount</c> data element.
		/// </summary>
		public const string VATAmount = "VATAmount";
		/// <summary>
		///  Defines the column member for the <c>TaxableAmount</c> data element.
		/// </summary>
		public const string TaxableAmount = "TaxableAmount";
		public const string OrigCustSupplCode = "OrigCustSupplCode";
		
		
		public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
		
		public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
		public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
		
		#region Constructors.
		/// <summary>
		///  Creates a new instance of Collection class.
		/// </summary>
		/// <remarks>
		///  This constructor is intended for internal use only. Use the overloaded constructor instead.
		/// </remarks>
		/// <seealso cref="SPFileRowsNRs()"/>
		protected SPFileRowsNRs() {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, SPFileRowsNRRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsNRs</c> class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, SPFileRowsNRRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsNRs</c> class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, SPFileRowsNRRow[] rows)
			: base(dataTable, rows) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsNRs</c> class.
		/// </summary>
		public SPFileRowsNRs(SPFileRowsNRDataTable dataTable)
			: base(dataTable) {}

		public SPFileRowsNRs(SerializationInfo info, StreamingContext context)
			: base(info, context) {}
		#endregion Constructors.

		/// <summary>
		/// Creates a new item of type <c>SPFileRowsNR</c>.
		/// </summary>
		/// <returns>The new item.</returns>
		public override SPFileRowsNR NewItem() {
			SPFileRowsNR item = base.NewItem();
			SPFileHead spFileHead = (SPFileHead)Parent;
			
			AlrilixInt SupplyRowProgr = 0;
			foreach (SPFileRowsNR row in this) {
				if (row.SupplyRowProgr > SupplyRowProgr)
					SupplyRowProgr = row.SupplyRowProgr;
			}
			item.SupplyRowProgr = SupplyRowProgr + 1;
			item.VATYear = spFileHead.VATYear;
			item.CompanyCode = spFileHead.CompanyCode;
			item.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.T2_Buyer;
			item.SourceApplType = ((SPFileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
			return item;
		}

		private static int CompareByCompanyName(SPFileRowsNR x, SPFileRowsNR y) {
			return String.Compare(x.CompanyName, y.CompanyName);
		}

		private static int CompareByVATRegNo(SPFileRowsNR x, SPFileRowsNR y) {
			return String.Compare(x.VATRegNo, y.VATRegNo);
		}

		public List<SPFileRowsNR> SortByCompanyName() {
			List<SPFileRowsNR> result = new List<SPFileRowsNR>(this);
			result.Sort(CompareByCompanyName);
			return result;
		}
		
		public List<SPFileRowsNR> SortByVATRegNo() {
			List<SPFileRowsNR> result = new List<SPFileRowsNR>(this);
			result.Sort(CompareByVATRegNo);
			return result;
		}

		private static int CompareBySupplyRowProgr(SPFileRowsNR x, SPFileRowsNR y) {
			return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
		}

		public List<SPFileRowsNR> SortBySupplyRowProgr() {
			List<SPFileRowsNR> result = new List<SPFileRowsNR>(this);
			result.Sort(CompareBySupplyRowProgr);
			return result;
		}
		
		public List<SPFileRowsNR> SortByCustSupplCode() {
			List<SPFileRowsNR> result = new List<SPFileRowsNR>(this);
			result.Sort(CompareByCustSupplCode);
			return result;
		}

		private static int CompareByCustSupplCode(SPFileRowsNR x, SPFileRowsNR y) {
			return String.Compare(x.CustSupplType.ToString() + (String.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode),
			                      y.CustSupplType.ToString() + (String.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode)
			                     );
		}

		public List<SPFileRowsNR> NoSort() {
			List<SPFileRowsNR> result = new List<SPFileRowsNR>(this);
			return result;
		}
		
	}
}
