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
	/// The generated collection for the <c>SPFileRowsNEs</c> business element.
	/// </summary>
	[MappingElement("SPFileRowsNE")]
	[Serializable]
	public class SPFileRowsNEs : BaseElementRows<SPFileRowsNE, SPFileRowsNEDataTable, SPFileRowsNERow> {

		/// <summary>
		///  Defines the element alias for the <c>SPFileRowsNEs</c> element.
		/// </summary>
		public const string ElementAlias = "SPFileRowsNE";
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
		///  Defines the column member for the <c>FiscalCode</c> data element.
		/// </summary>
		public const string FiscalCode = "FiscalCode";
		
		/// <summary>
		///  Defines the column member for the <c>DocumentNumber</c> data element.
		/// </summary>
		public const string DocumentNumber = "DocumentNumber";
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
		///  Defines the column member for the <c>TaxableAmount</c> data element.
		/// </summary>
		public const string TaxableAmount = "TaxableAmount";
		/// <summary>
		///  Defines the column member for the <c>VATAmount</c> data element.
		/// </summary>
		public const string VATAmount = "VATAmount";
		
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
		/// <seealso cref="SPFileRowsNEs()"/>
		protected SPFileRowsNEs() {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, SPFileRowsNERow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsNEs</c> class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, SPFileRowsNERow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsNEs</c> class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, SPFileRowsNERow[] rows)
			: base(dataTable, rows) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsNEs</c> class.
		/// </summary>
		public SPFileRowsNEs(SPFileRowsNEDataTable dataTable)
			: base(dataTable) {}

		public SPFileRowsNEs(SerializationInfo info, StreamingContext context)
			: base(info, context) {}
		#endregion Constructors.

		/// <summary>
		/// Creates a new item of type <c>SPFileRowsNE</c>.
		/// </summary>
		/// <returns>The new item.</returns>
		public override SPFileRowsNE NewItem() {
			SPFileRowsNE item = base.NewItem();
			SPFileHead spFileHead = (SPFileHead)Parent;
			
			AlrilixInt SupplyRowProgr = 0;
			foreach (SPFileRowsNE row in this) {
				if (row.SupplyRowProgr > SupplyRowProgr)
					SupplyRowProgr = row.SupplyRowProgr;
			}
			item.SupplyRowProgr = SupplyRowProgr + 1;
			item.VATYear = spFileHead.VATYear;
			item.CompanyCode = spFileHead.CompanyCode;
			item.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.T1_Seller;
			item.SourceApplType = ((SPFileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
			return item;
		}

		private static int CompareByCompanyName(SPFileRowsNE x, SPFileRowsNE y) {
			return String.Compare(x.CompanyName, y.CompanyName);
		}

		private static int CompareByVATRegNoFiscalCode(SPFileRowsNE x, SPFileRowsNE y) {
			return String.Compare((String.IsNullOrEmpty(x.VATRegNo) ? "a" : x.VATRegNo) + (String.IsNullOrEmpty(x.FiscalCode) ? "a" : x.FiscalCode),
			                      (String.IsNullOrEmpty(y.VATRegNo) ? "a" : y.VATRegNo) + (String.IsNullOrEmpty(y.FiscalCode) ? "a" : y.FiscalCode));
		}

		public List<SPFileRowsNE> SortByCompanyName() {
			List<SPFileRowsNE> result = new List<SPFileRowsNE>(this);
			result.Sort(CompareByCompanyName);
			return result;
		}
		
		public List<SPFileRowsNE> SortByVATRegNoFiscalCode() {
			List<SPFileRowsNE> result = new List<SPFileRowsNE>(this);
			result.Sort(CompareByVATRegNoFiscalCode);
			return result;
		}

		private static int CompareBySupplyRowProgr(SPFileRowsNE x, SPFileRowsNE y) {
			return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
		}

		public List<SPFileRowsNE> SortBySupplyRowProgr() {
			List<SPFileRowsNE> result = new List<SPFileRowsNE>(this);
			result.Sort(CompareBySupplyRowProgr);
			return result;
		}
		
		public List<SPFileRowsNE> SortByCustSupplCode() {
			List<SPFileRowsNE> result = new List<SPFileRowsNE>(this);
			result.Sort(CompareByCustSupplCode);
			return result;
		}

		private static int CompareByCustSupplCode(SPFileRowsNE x, SPFileRowsNE y) {
			return String.Compare(x.CustSupplType.ToString() + (String.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode),
			                      y.CustSupplType.ToString() + (String.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode)
			                     );
		}

		public List<SPFileRowsNE> NoSort() {
			List<SPFileRowsNE> result = new List<SPFileRowsNE>(this);
			return result;
		}
		
	}
}
