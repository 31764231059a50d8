/*
 * Wraps a typed data table of SPFileRowsBL rows as a serializable collection for black-list file
 * data, and exposes string constants named after its fields. Three list helpers return new lists
 * built from the collection: one sorted by name, one unsorted and one sorted by row number.
 * NewItem ties the pieces together. It numbers the new row from the existing rows and copies year
 * and company from the parent BLFileDataHead into both the customer and supplier key parts. It
 * then reads the company through a lazily created CompanyBS to fill the source application types.
 */
using System;
using System.Collections.Generic;


using System.Runtime.Serialization;


using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	/// <summary>
	/// Each constant's value equals its own name, so code can refer to a field by a compile-time
	/// string rather than by a literal repeated in many places.
	/// </summary>
	[Serializable]
	[MappingElement("SPFileRowsBL")]
	public class SPFileRowsBLs : BaseElementRows<SPFileRowsBL, SPFileRowsBLDataTable, SPFileRowsBLRow>
	{
		#region Internal element's attributes
		/// <summary>
		/// The new modifier hides the base class alias, and the value matches the MappingElement
		/// attribute above, so both give this element the same name.
		/// </summary>
		public new const string ElementAlias = "SPFileRowsBL";
		public const string BirthCity = "BirthCity";
		public const string BirthDate = "BirthDate";
		public const string BirthProvince = "BirthProvince";
		/// <summary>
		/// Fields ending in C and S form parallel sets: NewItem fills the C set with
		/// CustSupplType.Customer and the S set with CustSupplType.Supplier, using the same year
		/// and company for both.
		/// </summary>
		public const string CompanyCodeC = "CompanyCodeC";
		public const string CompanyCodeS = "CompanyCodeS";
		public const string CompanyName = "CompanyName";
		public const string CustSupplCodeC = "CustSupplCodeC";
		public const string CustSupplCodeS = "CustSupplCodeS";
		public const string CustSupplTypeC = "CustSupplTypeC";
		public const string CustSupplTypeS = "CustSupplTypeS";
		public const string FamilyName = "FamilyName";
		public const string FirstName = "FirstName";
		public const string ForeignStateCode = "ForeignStateCode";
		public const string LegalAddress = "LegalAddress";
		public const string LegalCity = "LegalCity";
		public const string LegalStateCode = "LegalStateCode";
		public const string MadeDate = "MadeDate";
		public const string MadeUser = "MadeUser";
		public const string SupplyProgr = "SupplyProgr";
		public const string SupplyRowProgr = "SupplyRowProgr";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateUser = "UpdateUser";
		public const string VATYearC = "VATYearC";
		public const string VATYearS = "VATYearS";

		/// <summary>
		/// These two get the same company source application type in NewItem, but only when the
		/// company read succeeds.
		/// </summary>
		public const string SourceApplTypeC = "SourceApplTypeC";
		public const string SourceApplTypeS = "SourceApplTypeS";

		#region SP3
		public const string GoodsAmountCR = "GoodsAmountCR";
		public const string NoTaxableAmountDB = "NoTaxableAmountDB";
		public const string TaxableAmountCR = "TaxableAmountCR";
		public const string TaxableOperationDB = "TaxableOperationDB";
		public const string VariationNoteTaxableAmountCR = "VariationNoteTaxableAmountCR";
		public const string VariationNoteTaxableAmountDB = "VariationNoteTaxableAmountDB";
		public const string VariationNoteVATAmountCR = "VariationNoteVATAmountCR";
		public const string VariationNoteVATAmountDB = "VariationNoteVATAmountDB";
		public const string VATAmountCR = "VATAmountCR";
		public const string VATAmountDB = "VATAmountDB";
		public const string ServicesAmountCR = "ServicesAmountCR";
		public const string VATCode = "VATCode";
		#endregion

		#region SP4
		/// <summary>
		/// The Customer_ and Supplier_ sets below mirror each other field for field, and the
		/// Nation_ and NationLegal_ sets also share the same suffixes.
		/// </summary>
		public const string Customer_C3SubjectType = "Customer_C3SubjectType";
		public const string Customer_FiscalCode = "Customer_FiscalCode";
		public const string Customer_VATRegNo = "Customer_VATRegNo";
		public const string Customer_DeputyBirthCity = "Customer_DeputyBirthCity";
		public const string Customer_DeputyBirthDate = "Customer_DeputyBirthDate";
		public const string Customer_DeputyBirthProvince = "Customer_DeputyBirthProvince";
		public const string Customer_DeputyFamilyName = "Customer_DeputyFamilyName";
		public const string Customer_DeputyFirstName = "Customer_DeputyFirstName";
		public const string Customer_DeputyISOCode = "Customer_DeputyISOCode";
		public const string Customer_PhysicalPerson = "Customer_PhysicalPerson";
		public const string Customer_FiscalAddressISOCode = "Customer_FiscalAddressISOCode";
		public const string Customer_ISOCode = "Customer_ISOCode";
		public const string Customer_BirthCity = "Customer_BirthCity";
		public const string Customer_FamilyName = "Customer_FamilyName";
		public const string Customer_FirstName = "Customer_FirstName";
		public const string Customer_BirthDate = "Customer_BirthDate";
		public const string Customer_BirthProvince = "Customer_BirthProvince";
		public const string Customer_CompanyName = "Customer_CompanyName";
		public const string Customer_City = "Customer_City";
		public const string Customer_Address = "Customer_Address";
		public const string Customer_ResidenceISOCode = "Customer_ResidenceISOCode";
		public const string Customer_ForeignFiscalCode = "Customer_ForeignFiscalCode";
		public const string Customer_BLExclusion = "Customer_BLExclusion";
		public const string Customer_BirthISOCode = "Customer_BirthISOCode";
		public const string Supplier_C3SubjectType = "Supplier_C3SubjectType";
		public const string Supplier_FiscalCode = "Supplier_FiscalCode";
		public const string Supplier_VATRegNo = "Supplier_VATRegNo";
		public const string Supplier_DeputyFamilyName = "Supplier_DeputyFamilyName";
		public const string Supplier_DeputyFirstName = "Supplier_DeputyFirstName";
		public const string Supplier_DeputyBirthDate = "Supplier_DeputyBirthDate";
		public const string Supplier_DeputyBirthCity = "Supplier_DeputyBirthCity";
		public const string Supplier_DeputyBirthProvince = "Supplier_DeputyBirthProvince";
		public const string Supplier_DeputyISOCode = "Supplier_DeputyISOCode";
		public const string Supplier_PhysicalPerson = "Supplier_PhysicalPerson";
		public const string Supplier_ISOCode = "Supplier_ISOCode";
		public const string Supplier_FiscalAddressISOCode = "Supplier_FiscalAddressISOCode";
		public const string Supplier_BirthCity = "Supplier_BirthCity";
		public const string Supplier_BirthDate = "Supplier_BirthDate";
		public const string Supplier_BirthProvince = "Supplier_BirthProvince";
		public const string Supplier_FamilyName = "Supplier_FamilyName";
		public const string Supplier_FirstName = "Supplier_FirstName";
		public const string Supplier_CompanyName = "Supplier_CompanyName";
		public const string Supplier_Address = "Supplier_Address";
		public const string Supplier_City = "Supplier_City";
		public const string Supplier_ResidenceISOCode = "Supplier_ResidenceISOCode";
		public const string Supplier_ForeignFiscalCode = "Supplier_ForeignFiscalCode";
		public const string Supplier_BLExclusion = "Supplier_BLExclusion";
		public const string Supplier_BirthISOCode = "Supplier_BirthISOCode";
		public const string Nation_BlackListCounty = "Nation_BlackListCounty";
		public const string Nation_CountryArea = "Nation_CountryArea";
		public const string Nation_InternalCode = "Nation_InternalCode";
		public const string Nation_ISOCode = "Nation_ISOCode";
		public const string Nation_NationName = "Nation_NationName";
		public const string Nation_VATRegNoCharNumber = "Nation_VATRegNoCharNumber";
		public const string NationLegal_BlackListCounty = "NationLegal_BlackListCounty";
		public const string NationLegal_CountryArea = "NationLegal_CountryArea";
		public const string NationLegal_InternalCode = "NationLegal_InternalCode";
		public const string NationLegal_ISOCode = "NationLegal_ISOCode";
		public const string NationLegal_NationName = "NationLegal_NationName";
		public const string NationLegal_VATRegNoCharNumber = "NationLegal_VATRegNoCharNumber";
		#endregion

		#endregion Element's attributes

		/// <summary>
		/// Backing field for the CompanyBS property below; it stays null until that property is
		/// first read, then the same instance is reused for every later NewItem call.
		/// </summary>
		private CompanyBS companyBS;
		#region CompanyBS
		/// <summary>
		/// Creates the business service on first access, using the connection and info system of
		/// AssociatedBusiness, so that object must be set before the first NewItem call or the
		/// access fails.
		/// </summary>
		protected CompanyBS CompanyBS
		{
			get
			{
				if (companyBS == null)
				{
					IBusinessObject bo = this.AssociatedBusiness;
					this.companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName,
						bo.ConnectionInstance, bo.InfoSystemInstance, null);
				}

				return companyBS;
			}
		}
		#endregion

		/// <summary>
		/// Parameterless constructor kept protected, so outside code builds the collection through
		/// the table-based constructors below.
		/// </summary>
		protected SPFileRowsBLs()
			: base()
		{
		}

		#region Comparison method for SortByCompanyName
		/// <summary>
		/// Compares the concatenation of CompanyName and FamilyName. A company row usually has an
		/// empty family name and a person row an empty company name, so both sort on one key:
		/// "Acme"+"" against ""+"Bianchi" compares "Acme" with "Bianchi", and Acme comes first. The
		/// comparison is culture-sensitive.
		/// </summary>
		private static int CompareByCompanyName(SPFileRowsBL x, SPFileRowsBL y)
		{
			return String.Compare(x.CompanyName + x.FamilyName, y.CompanyName + y.FamilyName);
		}

		/// <summary>
		/// Copies the items into a new list before sorting, so the collection's own order is
		/// unchanged. List.Sort is not stable, so rows with equal names may swap places.
		/// </summary>
		public List<SPFileRowsBL> SortByCompanyName()
		{
			List<SPFileRowsBL> list = new List<SPFileRowsBL>(this);
			list.Sort(CompareByCompanyName);
			return list;
		}
		#endregion

		#region NoSort
		/// <summary>
		/// Returns a copy in collection order, with the same return type as the sorting methods so
		/// callers can pick any of the three interchangeably.
		/// </summary>
		public List<SPFileRowsBL> NoSort()
		{
			List<SPFileRowsBL> list = new List<SPFileRowsBL>(this);
			return list;
		}
		#endregion

		#region Comparison method for SortBySupplyRowProgr
		/// <summary>
		/// Orders rows by their progressive number, relying on the CompareTo of that value's type.
		/// </summary>
		private static int CompareBySupplyRowProgr(SPFileRowsBL x, SPFileRowsBL y)
		{
			return x.SupplyRowProgr.CompareTo(y.SupplyRowProgr);
		}

		/// <summary>
		/// As with the name sort, the result is a separate list and the collection keeps its order.
		/// </summary>
		public List<SPFileRowsBL> SortBySupplyRowProgr()
		{
			List<SPFileRowsBL> list = new List<SPFileRowsBL>(this);
			list.Sort(CompareBySupplyRowProgr);
			return list;
		}
		#endregion

		/// <summary>
		/// The new row gets its number before the parent's keys are copied. The company read comes
		/// last, because it needs the company code and year taken from the parent.
		/// </summary>
		public override SPFileRowsBL NewItem()
		{
			SPFileRowsBL spFileRowsBL = base.NewItem();
			spFileRowsBL.SupplyRowProgr = GetNewProgressiveNumber();

			// Parent must be a BLFileDataHead: any other type throws InvalidCastException here,
			// and a null parent throws NullReferenceException when VATYear is read.
			spFileRowsBL.VATYearC = ((BLFileDataHead)Parent).VATYear;
			spFileRowsBL.CompanyCodeC = ((BLFileDataHead)Parent).CompanyCode;
			spFileRowsBL.CustSupplTypeC = CustSupplType.Customer;
			spFileRowsBL.VATYearS = ((BLFileDataHead)Parent).VATYear;
			spFileRowsBL.CompanyCodeS = ((BLFileDataHead)Parent).CompanyCode;
			spFileRowsBL.CustSupplTypeS = CustSupplType.Supplier;

			// The company record is keyed by company code plus VAT year, both taken from the same
			// parent as the row keys above.
			CompanyKey spFileKey = new CompanyKey();
			spFileKey.CompanyCode = ((BLFileDataHead)Parent).CompanyCode;
			spFileKey.VATYear = ((BLFileDataHead)Parent).VATYear;
			CompanyBS.Read(spFileKey);
			// A null CurrentKey after Read is treated as no company found, and the source
			// application types keep whatever base.NewItem gave them. The field companyBS used
			// below is not null here, because the property access on the line above already
			// created it.
			if (CompanyBS.CurrentKey != null)
			{
				spFileRowsBL.SourceApplTypeC = companyBS.SourceApplType;
				spFileRowsBL.SourceApplTypeS = companyBS.SourceApplType;
			}

			return spFileRowsBL;
		}

		/// <summary>
		/// Scans every existing item for the largest number and returns it plus one. An empty
		/// collection gives 1, and rows numbered 1, 2 and 5 give 6. Gaps left by removed rows are
		/// never reused.
		/// </summary>
		private AlrilixInt GetNewProgressiveNumber()
		{
			AlrilixInt maxSupplyRowProgr = 0;
			foreach (SPFileRowsBL item in this)
			{
				if (item.SupplyRowProgr > maxSupplyRowProgr)
					maxSupplyRowProgr = item.SupplyRowProgr;
			}

			return maxSupplyRowProgr + 1;
		}

		#region Contructors
		/// <summary>
		/// All table-based constructors pass their arguments straight to the base collection, which
		/// handles the table, optional row subset, parent row and business object or entity host.
		/// </summary>
		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, SPFileRowsBLRow[] rows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, rows, parent, businessObject)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, parent, entityHost)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IEntityHost entityHost)
			: base(dataTable, autoPopulateRows, parent, entityHost)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, autoPopulateRows, parent, businessObject)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, SPFileRowsBLRow[] rows, IBaseElementItemRow parent)
			: base(dataTable, rows, parent)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, bool autoPopulateRows, IBaseElementItemRow parent)
			: base(dataTable, autoPopulateRows, parent)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, IBaseElementItemRow parent, IBusinessObject businessObject)
			: base(dataTable, parent, businessObject)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, SPFileRowsBLRow[] rows)
			: base(dataTable, rows)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable, bool autoPopulateRows)
			: base(dataTable, autoPopulateRows)
		{
		}

		public SPFileRowsBLs(SPFileRowsBLDataTable dataTable)
			: base(dataTable)
		{
		}

		/// <summary>
		/// Deserialization constructor needed by the Serializable attribute; it restores state
		/// through the base class only, so companyBS starts null again and is recreated on first
		/// use.
		/// </summary>
		public SPFileRowsBLs(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

	}
}
