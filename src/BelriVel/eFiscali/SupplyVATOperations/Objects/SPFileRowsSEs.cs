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
	/// The generated collection for the <c>SPFileRowsSEs</c> business element.
	/// </summary>
	[MappingElement("SPFileRowsSE")]
	[Serializable]
	public class SPFileRowsSEs : BaseElementRows<SPFileRowsSE, SPFileRowsSEDataTable, SPFileRowsSERow> {

		/// <summary>
		///  Defines the element alias for the <c>SPFileRowsSEs</c> element.
		/// </summary>
		public const string ElementAlias = "SPFileRowsSE";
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
		///  Defines the column member for the <c>SupplyProgr</c> data element.
		/// </summary>
		public const string SupplyProgr = "SupplyProgr";
		/// <summary>
		///  Defines the column member for the <c>SupplyRowProgr</c> data element.
		/// </summary>
		public const string SupplyRowProgr = "SupplyRowProgr";
		/// <summary>
		///  Defines the column member for the <c>SourceApplType</c> data element.
		/// </summary>
		public const string SourceApplType = "SourceApplType";
		/// <summary>
		///  Defines the column member for the <c>VATYear</c> data element.
		/// </summary>
		public const string VATYear = "VATYear";
		/// <summary>
		///  Defines the column member for the <c>CompanyCode</c> data element.
		/// </summary>
		public const string CompanyCode = "CompanyCode";
		/// <summary>
		///  Defines the column member for the <c>AmountConfirmation</c> data element.
		/// </summary>
		public const string AmountConfirmation = "AmountConfirmation";
		/// <summary>
		///  Defines the column member for the <c>BirthCity</c> data element.
		/// </summary>
		public const string BirthCity = "BirthCity";
		/// <summary>
		///  Defines the column member for the <c>BirthDate</c> data element.
		/// </summary>
		public const string BirthDate = "BirthDate";
		/// <summary>
		///  Defines the column member for the <c>BirthProvince</c> data element.
		/// </summary>
		public const string BirthProvince = "BirthProvince";
		/// <summary>
		///  Defines the column member for the <c>CompanyName</c> data element.
		/// </summary>
		public const string CompanyName = "CompanyName";
		/// <summary>
		///  Defines the column member for the <c>CustSupplCode</c> data element.
		/// </summary>
		public const string CustSupplCode = "CustSupplCode";
		/// <summary>
		///  Defines the column member for the <c>CustSupplType</c> data element.
		/// </summary>
		public const string CustSupplType = "CustSupplType";
		/// <summary>
		///  Defines the column member for the <c>DocumentDate</c> data element.
		/// </summary>
		public const string DocumentDate = "DocumentDate";
		/// <summary>
		///  Defines the column member for the <c>DocumentNumber</c> data element.
		/// </summary>
		public const string DocumentNumber = "DocumentNumber";
		/// <summary>
		///  Defines the column member for the <c>FamilyName</c> data element.
		/// </summary>
		public const string FamilyName = "FamilyName";
		/// <summary>
		///  Defines the column member for the <c>FirstName</c> data element.
		/// </summary>
		public const string FirstName = "FirstName";
		/// <summary>
		///  Defines the column member for the <c>LegalAddress</c> data element.
		/// </summary>
		public const string LegalAddress = "LegalAddress";
		/// <summary>
		///  Defines the column member for the <c>LegalCity</c> data element.
		/// </summary>
		public const string LegalCity = "LegalCity";
		/// <summary>
		///  Defines the column member for the <c>Receipt</c> data element.
		/// </summary>
		public const string Receipt = "Receipt";
		/// <summary>
		///  Defines the column member for the <c>RecordingDate</c> data element.
		/// </summary>
		public const string RecordingDate = "RecordingDate";
		/// <summary>
		///  Defines the column member for the <c>TaxableAmount</c> data element.
		/// </summary>
		public const string TaxableAmount = "TaxableAmount";
		/// <summary>
		///  Defines the column member for the <c>VATAmount</c> data element.
		/// </summary>
		public const string VATAmount = "VATAmount";
		/// <summary>
		///  Defines the column member for the <c>ForeignStateCode</c> data element.
		/// </summary>
		public const string ForeignStateCode = "ForeignStateCode";
		/// <summary>
		///  Defines the column member for the <c>LegalStateCode</c> data element.
		/// </summary>
		public const string LegalStateCode = "LegalStateCode";
		/// <summary>
		///  Defines the column member for the <c>VATCode</c> data element.
		/// </summary>
		public const string VATCode = "VATCode";
		public const string OrigCustSupplCode = "OrigCustSupplCode";
		
		
		public const string CustomerSupplier_Address = "CustomerSupplier_Address";
		public const string CustomerSupplier_BirthCity = "CustomerSupplier_BirthCity";
		public const string CustomerSupplier_BirthDate = "CustomerSupplier_BirthDate";
		public const string CustomerSupplier_BirthISOCode = "CustomerSupplier_BirthISOCode";
		public const string CustomerSupplier_BirthProvince = "CustomerSupplier_BirthProvince";
		public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
		public const string CustomerSupplier_City = "CustomerSupplier_City";
		public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
		public const string CustomerSupplier_DeputyBirthCity = "CustomerSupplier_DeputyBirthCity";
		public const string CustomerSupplier_DeputyBirthDate = "CustomerSupplier_DeputyBirthDate";
		public const string CustomerSupplier_DeputyBirthProvince = "CustomerSupplier_DeputyBirthProvince";
		public const string CustomerSupplier_DeputyFamilyName = "CustomerSupplier_DeputyFamilyName";
		public const string CustomerSupplier_DeputyFirstName = "CustomerSupplier_DeputyFirstName";
		public const string CustomerSupplier_DeputyISOCode = "CustomerSupplier_DeputyISOCode";
		public const string CustomerSupplier_FamilyName = "CustomerSupplier_FamilyName";
		public const string CustomerSupplier_FirstName = "CustomerSupplier_FirstName";
		public const string CustomerSupplier_FiscalAddress = "CustomerSupplier_FiscalAddress";
		public const string CustomerSupplier_FiscalAddressCity = "CustomerSupplier_FiscalAddressCity";
		public const string CustomerSupplier_FiscalAddressISOCode = "CustomerSupplier_FiscalAddressISOCode";
		public const string CustomerSupplier_ISOCode = "CustomerSupplier_ISOCode";
		public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
		public const string CustomerSupplier_ResidenceISOCode = "CustomerSupplier_ResidenceISOCode";
		public const string CustomerSupplier_VATRegNo = "CustomerSupplier_VATRegNo";
		public const string CustomerSupplier_ForeignFiscalCode = "CustomerSupplier_ForeignFiscalCode";
		public const string CustomerSupplier_FiscalCode = "CustomerSupplier_FiscalCode";
		
		#region Constructors.
		/// <summary>
		///  Creates a new instance of Collection class.
		/// </summary>
		/// <remarks>
		///  This constructor is intended for internal use only. Use the overloaded constructor instead.
		/// </remarks>
		/// <seealso cref="SPFileRowsSEs()"/>
		protected SPFileRowsSEs() {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, SPFileRowsSERow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsSEs</c> class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, SPFileRowsSERow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsSEs</c> class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, SPFileRowsSERow[] rows)
			: base(dataTable, rows) {}

		/// <summary>
		///  Creates a new instance of collection class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows) {}

		/// <summary>
		///  Creates a new instance of the <c>SPFileRowsSEs</c> class.
		/// </summary>
		public SPFileRowsSEs(SPFileRowsSEDataTable dataTable)
			: base(dataTable) {}

		public SPFileRowsSEs(SerializationInfo info, StreamingContext context)
			: base(info, context) {}
		#endregion Constructors.

		/// <summary>
		/// Creates a new item of type <c>SPFileRowsSE</c>.
		/// </summary>
		/// <returns>The new item.</returns>
		public override SPFileRowsSE NewItem() {
			SPFileRowsSE item = base.NewItem();
			SPFileHead spFileHead = (SPFileHead)Parent;
			
			AlrilixInt SupplyRowProgr = 0;
			foreach (SPFileRowsSE row in this) {
				if (row.SupplyRowProgr > SupplyRowProgr)
					SupplyRowProgr = row.SupplyRowProgr;
			}
			item.SupplyRowProgr = SupplyRowProgr + 1;
			item.VATYear = spFileHead.VATYear;
			item.CompanyCode = spFileHead.CompanyCode;
			if (String.IsNullOrEmpty(item.CompanyCode))
				item.CustSupplType = null;
			else
				item.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.T2_Buyer;
			item.SourceApplType = ((SPFileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();
			return item;
		}

		private static int CompareByCompanyName(SPFileRowsSE x, SPFileRowsSE y) {
			return String.Compare(x.CompanyName + x.FamilyName, y.CompanyName + y.FamilyName);
		}

		public List<SPFileRowsSE> SortByCompanyName() {
			List<SPFileRowsSE> result = new List<SPFileRowsSE>(this);
			result.Sort(CompareByCompanyName);
			return result;
		}

		private static int CompareBySupplyRowProgr(SPFileRowsSE x, SPFileRowsSE y) {
			return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
		}

		public List<SPFileRowsSE> SortBySupplyRowProgr() {
			List<SPFileRowsSE> result = new List<SPFileRowsSE>(this);
			result.Sort(CompareBySupplyRowProgr);
			return result;
		}
		
		public List<SPFileRowsSE> SortByCustSupplCode() {
			List<SPFileRowsSE> result = new List<SPFileRowsSE>(this);
			result.Sort(CompareByCustSupplCode);
			return result;
		}

		private static int CompareByCustSupplCode(SPFileRowsSE x, SPFileRowsSE y) {
			return String.Compare((x.CustSupplType.HasValue ? x.CustSupplType.ToString() : " ") + (String.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode),
			                      (y.CustSupplType.HasValue ? y.CustSupplType.ToString() : " ") + (String.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode)
			                     );
		}

		public List<SPFileRowsSE> NoSort() {
			List<SPFileRowsSE> result = new List<SPFileRowsSE>(this);
			return result;
		}
		
	}
}
