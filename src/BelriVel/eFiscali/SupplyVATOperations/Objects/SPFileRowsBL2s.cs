using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Interfaces;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects {

	/// <summary>Collection of the <see cref="SPFileRowsBL2" /> class objects with relative holder Header.</summary>
	/// <remarks>This class gets its attributes from a <see cref="System.Data.DataTable" />
	/// control and complies with the rules of the FATTOout Objects Manager.</remarks>
	[MappingElementAttribute("SPFileRowsBL2")]
	[Serializable()]
	public class SPFileRowsBL2s : BaseElementRows<SPFileRowsBL2, SPFileRowsBL2DataTable, SPFileRowsBL2Row> {

		public const string ElementAlias = "SPFileRowsBL2";

		public const string SupplyProgr = "SupplyProgr";
		public const string SupplyRowProgr = "SupplyRowProgr";
		public const string BirthCity = "BirthCity";
		public const string BirthDate = "BirthDate";
		public const string BirthProvince = "BirthProvince";
		public const string CompanyCode = "CompanyCode";
		public const string CompanyName = "CompanyName";
		public const string CustSupplCode = "CustSupplCode";
		public const string CustSupplType = "CustSupplType";
		public const string FamilyName = "FamilyName";
		public const string FirstName = "FirstName";
		public const string ForeignStateCode = "ForeignStateCode";
		public const string LegalAddress = "LegalAddress";
		public const string LegalCity = "LegalCity";
		public const string LegalStateCode = "LegalStateCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATCode = "VATCode";
		public const string VATYear = "VATYear";
		public const string SourceApplType = "SourceApplType";
		public const string TaxableAmount = "TaxableAmount";
		public const string VATAmount = "VATAmount";

		public const string CustomerSupplier_Address = "CustomerSupplier_Address";
		public const string CustomerSupplier_BirthCity = "CustomerSupplier_BirthCity";
		public const string CustomerSupplier_BirthDate = "CustomerSupplier_BirthDate";
		public const string CustomerSupplier_BirthISOCode = "CustomerSupplier_BirthISOCode";
		public const string CustomerSupplier_BirthProvince = "CustomerSupplier_BirthProvince";
		public const string CustomerSupplier_C3SubjectType = "CustomerSupplier_C3SubjectType";
		public const string CustomerSupplier_City = "CustomerSupplier_City";
		public const string CustomerSupplier_CompanyName = "CustomerSupplier_CompanyName";
		public const string CustomerSupplier_FamilyName = "CustomerSupplier_FamilyName";
		public const string CustomerSupplier_FirstName = "CustomerSupplier_FirstName";
		public const string CustomerSupplier_FiscalAddress = "CustomerSupplier_FiscalAddress";
		public const string CustomerSupplier_FiscalAddressCity = "CustomerSupplier_FiscalAddressCity";
		public const string CustomerSupplier_FiscalAddressISOCode = "CustomerSupplier_FiscalAddressISOCode";
		public const string CustomerSupplier_ISOCode = "CustomerSupplier_ISOCode";
		public const string CustomerSupplier_PhysicalPerson = "CustomerSupplier_PhysicalPerson";
		public const string CustomerSupplier_ResidenceISOCode = "CustomerSupplier_ResidenceISOCode";
		public const string CustomerSupplier_BLExclusion = "CustomerSupplier_BLExclusion";
		public const string CustomerSupplier_DeputyFamilyName = "CustomerSupplier_DeputyFamilyName";
		public const string CustomerSupplier_DeputyFirstName = "CustomerSupplier_DeputyFirstName";
		public const string CustomerSupplier_DeputyBirthCity = "CustomerSupplier_DeputyBirthCity";
		public const string CustomerSupplier_DeputyBirthDate = "CustomerSupplier_DeputyBirthDate";
		public const string CustomerSupplier_DeputyBirthProvince = "CustomerSupplier_DeputyBirthProvince";
		public const string CustomerSupplier_DeputyISOCode = "CustomerSupplier_DeputyISOCode";
		public const string CustomerSupplier_VATRegNo = "CustomerSupplier_VATRegNo";
		public const string CustomerSupplier_FiscalCode = "CustomerSupplier_FiscalCode";
		public const string CustomerSupplier_ForeignFiscalCode = "CustomerSupplier_ForeignFiscalCode";

		/// <summary>Constructor (internal use only).</summary>
		protected SPFileRowsBL2s() : base() {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local <see cref="SPFileRowsBL2DataTable"/> object to use.</param>
		/// <param name="rows">Array of <see cref="SPFileRowsBL2Row"/> objects to be copied from.</param>
		/// <param name="parent">IBaseElementItemRow containing this collection.</param>
		/// <param name="businessObject">IBusinessObject containing this collection.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, SPFileRowsBL2Row[] rows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, rows, parent, businessObject) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="parent">IBaseElementItemRow containing this collection.</param>
		/// <param name="entityHost">IEntityHost that populates this collection.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, parent, entityHost) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="autoPopulateRows">Flag indicating whether the <see cref="SPFileRowsBL2s">collection</see> should automatically create <see cref="SPFileRowsBL2">object</see> instances.</param>
		/// <param name="parent">IBaseElementItemRow containing this collection.</param>
		/// <param name="entityHost">IEntityHost that populates this collection.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost) : base(dataTable, autoPopulateRows, parent, entityHost) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="autoPopulateRows">Flag indicating whether the <see cref="SPFileRowsBL2s">collection</see> should automatically create <see cref="SPFileRowsBL2">object</see> instances.</param>
		/// <param name="parent">IBaseElementItemRow containing this collection.</param>
		/// <param name="businessObject">IBusinessObject containing this collection.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, autoPopulateRows, parent, businessObject) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="rows">Array of <see cref="SPFileRowsBL2Row"/> objects to be copied from.</param>
		/// <param name="parent">IBaseElementItemRow containing this collection.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, SPFileRowsBL2Row[] rows, IBaseElementItemRow parent) : base(dataTable, rows, parent) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="autoPopulateRows">Flag indicating whether the <see cref="SPFileRowsBL2s">collection</see> should automatically create <see cref="SPFileRowsBL2">object</see> instances.</param>
		/// <param name="parent">IBaseElementItemRow containing this collection.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent) : base(dataTable, autoPopulateRows, parent) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="parent">IBaseElementItemRow containing this collection.</param>
		/// <param name="businessObject">IBusinessObject containing this collection.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject) : base(dataTable, parent, businessObject) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="rows">Array of <see cref="SPFileRowsBL2Row"/> objects to be copied from.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, SPFileRowsBL2Row[] rows) : base(dataTable, rows) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		/// <param name="autoPopulateRows">Flag indicating whether the <see cref="SPFileRowsBL2s">collection</see> should automatically create <see cref="SPFileRowsBL2">object</see> instances.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable, bool autoPopulateRows) : base(dataTable, autoPopulateRows) {
		}

		/// <summary>Constructor.</summary>
		/// <param name="dataTable">Local SPFileRowsBL2DataTable object to use.</param>
		public SPFileRowsBL2s(SPFileRowsBL2DataTable dataTable) : base(dataTable) {
		}

		/// <summary>Constructor used for deserialization of the object.</summary>
		/// <param name="info">SerializationInfo object of the object when serialized.</param>
		/// <param name="context">StreamingContext object of the object when serialized.</param>
		public SPFileRowsBL2s(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		/// <summary>Creates a new <see cref="SPFileRowsBL2" /> object and returns its instance. The returned
		/// object is also added to the collection.</summary>
		/// <returns>A new <see cref="SPFileRowsBL2" /> object.</returns>
		public override SPFileRowsBL2 NewItem() {

			SPFileRowsBL2 item = base.NewItem();

			SPFileHead parent = (SPFileHead)Parent;

			AlrilixInt supplyRowProgr = 0;
			foreach (var spFileRow in this) {
				if (spFileRow.SupplyRowProgr > supplyRowProgr) {
					supplyRowProgr = spFileRow.SupplyRowProgr;
				}
			}
			item.SupplyRowProgr = supplyRowProgr + 1;

			item.VATYear = parent.VATYear;
			item.CompanyCode = parent.CompanyCode;
			item.CustSupplType = BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Supplier;

			item.SourceApplType = ((SPFileCommunicationBS)AssociatedBusiness).GetProposedSourceApplType();

			return item;
		}

		private static int CompareByCompanyName(SPFileRowsBL2 x, SPFileRowsBL2 y) {
			return String.Compare(x.CompanyName + x.FamilyName, y.CompanyName + y.FamilyName);
		}

		/// <summary> Sorts the list using <see cref="List{T}.Sort(Comparison{T})"> the C#'s Sort( Comparison) method</see></summary>
		public List<SPFileRowsBL2> SortByCompanyName() {
			var items = new List<SPFileRowsBL2>(this);
			items.Sort(CompareByCompanyName);
			return items;
		}

		private static int CompareBySupplyRowProgr(SPFileRowsBL2 x, SPFileRowsBL2 y) {
			return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
		}

		/// <summary> Sorts the list using <see cref="List{T}.Sort(Comparison{T})"> the C#'s Sort( Comparison) method</see></summary>
		public List<SPFileRowsBL2> SortBySupplyRowProgr() {
			var items = new List<SPFileRowsBL2>(this);
			items.Sort(CompareBySupplyRowProgr);
			return items;
		}

		///<summary>Sorts the list using <see cref="List{T}.Sort(Comparison{T})"> the C#'s Sort( Comparison) method</see></summary>
		public List<SPFileRowsBL2> SortByCustSupplCode() {
			var items = new List<SPFileRowsBL2>(this);
			items.Sort(CompareByCustSupplCode);
			return items;
		}

		private static int CompareByCustSupplCode(SPFileRowsBL2 x, SPFileRowsBL2 y) {
			return String.Compare((x.CustSupplType == null ? " " : x.CustSupplType.ToString()) + (String.IsNullOrEmpty(x.CustSupplCode) ? " " : x.CustSupplCode), (y.CustSupplType == null ? " " : y.CustSupplType.ToString()) + (String.IsNullOrEmpty(y.CustSupplCode) ? " " : y.CustSupplCode));
		}

		/// <summary>Prevents re-ordering of the <see cref="SPFileRowsBL2">items</see> in the list.</summary>
		/// <returns>The collection unordered. </returns>
		public List<SPFileRowsBL2> NoSort() {
			var items = new List<SPFileRowsBL2>(this);
			return items;
		}
	}
}
