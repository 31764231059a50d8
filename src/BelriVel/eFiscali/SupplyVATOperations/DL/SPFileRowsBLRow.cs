/*
 * Wraps one row of the SPFileRowsBL table and exposes every column as a typed property over the
 * untyped row indexer. The constructor caches the owning table, cast to SPFileRowsBLDataTable.
 * Every property then finds its DataColumn through the SPFileRowsBLTable property. Each getter
 * first asks IsNull for its column and returns a type-specific empty result: C# null,
 * AlrilixDate.Null, AlrilixInt.Null or a cast null literal. Otherwise it casts the stored object,
 * and for enum columns it converts the object through EnumManager first. Each setter writes its
 * argument straight into the column with no check, so the properties share no state beyond the
 * row's own cells and the cached table.
 */
using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	///Represents strongly named DataRow class.
	///For SPFileRowsBL table.
	///</summary>
	[Serializable()]	
	public class SPFileRowsBLRow : AlrilixDataRow
	{
		/// <summary>
		/// Typed owning table, set once by the constructor. Properties never read this field
		/// directly. They go through SPFileRowsBLTable, so an override of that property redirects
		/// every column lookup in this class.
		/// </summary>
		private SPFileRowsBLDataTable _parentTable;
	
		/// <summary>
		///Initializes a new instance of the <SPFileRowsBLRow> class with the <see cref="DataRowBuilder"/> object.
		///</summary>
		protected internal SPFileRowsBLRow(DataRowBuilder rb) : 
            base(rb)
		{
			// The cast throws InvalidCastException when the builder belongs to a table of any
			// other type, so instances can only be created for an SPFileRowsBLDataTable. Being
			// private and assigned only here, the field keeps pointing at that same table for the
			// row's lifetime.
			_parentTable = (SPFileRowsBLDataTable)this.Table;
		}
	
		/// <summary>
		///Get the strongly named table for this row.
		///</summary>
		public virtual SPFileRowsBLDataTable SPFileRowsBLTable
		{
			// Virtual on purpose of reach: every getter and setter below resolves its column
			// object through this property. An override that returns a different table changes
			// which DataColumn each accessor reads and writes.
			get
			{
				// Returns the instance cached at construction, so no cast or lookup happens per
				// call; repeated property access costs only the column field read on the table.
				return _parentTable;
			}
		}
	
		/// <summary>
		///Gets or sets the BirthCity.
		///</summary>
		public String BirthCity 
		{
			// Every getter in this class starts with the same IsNull test. Casting a DBNull cell
			// straight to string would throw InvalidCastException, so an empty cell must be caught
			// before the cast.
			get 
			{
				    // Example: a row whose BirthCity cell holds DBNull takes this branch and
				    // yields null. A cell holding the empty string "" skips it and yields "".
				    // Callers therefore see two different results for an absent value and a blank
				    // one.
				    if ((this.IsNull(this.SPFileRowsBLTable.BirthCityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // This is a cast, not a conversion. The cell must already contain a string
					    // object; any other stored type makes this line throw InvalidCastException
					    // instead of being turned into text.
					    return ((string)(this[this.SPFileRowsBLTable.BirthCityColumn]));
				    }
			}
			set 
			{
				    // Setters do no validation, trimming or length check. The argument, null
				    // included, goes to the row indexer as passed, and any rejection or conversion
				    // happens there rather than in this class.
				    this[this.SPFileRowsBLTable.BirthCityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the BirthDate.
		///</summary>
		public AlrilixDate BirthDate 
		{
			get 
			{
				    // Date columns signal emptiness with the AlrilixDate.Null value rather than a
				    // C# null. Callers test for that value, and an empty cell never reaches the
				    // cast below.
				    if ((this.IsNull(this.SPFileRowsBLTable.BirthDateColumn) == true)) 
				    {
					    return AlrilixDate.Null;
				    }
				    else 
				    {
					    // The object in the cell must itself be an AlrilixDate. A cast from a
					    // value typed as object applies no user-defined conversions, so a DateTime
					    // stored here would throw rather than convert.
					    return ((AlrilixDate)(this[this.SPFileRowsBLTable.BirthDateColumn]));
				    }
			}
			set 
			{
				    // The value is stored exactly as passed. On a later read, the getter takes its
				    // AlrilixDate.Null branch only when IsNull reports this cell empty, not merely
				    // because the stored object represents a null date.
				    this[this.SPFileRowsBLTable.BirthDateColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the BirthProvince.
		///</summary>
		public String BirthProvince 
		{
			get 
			{
				    // Same empty-to-null mapping as BirthCity, over its own column. Reading or
				    // writing BirthProvince never touches BirthCity or BirthDate, so nothing here
				    // keeps the three birth fields consistent with each other.
				    if ((this.IsNull(this.SPFileRowsBLTable.BirthProvinceColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.BirthProvinceColumn]));
				    }
			}
			set 
			{
				    // Writes only the BirthProvince cell. A caller that must clear all birth data
				    // has to assign each related property separately.
				    this[this.SPFileRowsBLTable.BirthProvinceColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the CompanyCodeC.
		///</summary>
		public String CompanyCodeC 
		{
			get 
			{
				    // CompanyCodeC and CompanyCodeS are two independent columns read with
				    // identical logic. Changing one leaves the other as it was, so code that needs
				    // them to agree must set both.
				    if ((this.IsNull(this.SPFileRowsBLTable.CompanyCodeCColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // A non-string object in this cell throws InvalidCastException here; the
					    // getter makes no attempt to format numbers or other types as text.
					    return ((string)(this[this.SPFileRowsBLTable.CompanyCodeCColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.CompanyCodeCColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the CompanyCodeS.
		///</summary>
		public String CompanyCodeS 
		{
			get 
			{
				    // Counterpart of CompanyCodeC on its own column. The same rules hold: DBNull
				    // gives null, and any stored string, empty or not, is returned as is.
				    if ((this.IsNull(this.SPFileRowsBLTable.CompanyCodeSColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.CompanyCodeSColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.CompanyCodeSColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the CompanyName.
		///</summary>
		public String CompanyName 
		{
			get 
			{
				    // CompanyName is a plain text column. No length or content rule is applied on
				    // read, so whatever string the table holds is handed back unchanged.
				    if ((this.IsNull(this.SPFileRowsBLTable.CompanyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.CompanyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.CompanyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the CustSupplCodeC.
		///</summary>
		public String CustSupplCodeC 
		{
			get 
			{
				    // CustSupplCodeC and CustSupplCodeS are separate cells; this class holds no
				    // rule that relates either of them to CustSupplTypeC or CustSupplTypeS.
				    if ((this.IsNull(this.SPFileRowsBLTable.CustSupplCodeCColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.CustSupplCodeCColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.CustSupplCodeCColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the CustSupplCodeS.
		///</summary>
		public String CustSupplCodeS 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.CustSupplCodeSColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.CustSupplCodeSColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.CustSupplCodeSColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the CustSupplTypeC.
		///</summary>
		public CustSupplType? CustSupplTypeC 
		{
			get 
			{
				    // Enum columns also check IsNull first. The empty case returns null without
				    // calling EnumManager, so the converter is only ever given a non-null cell
				    // value.
				    if ((this.IsNull(this.SPFileRowsBLTable.CustSupplTypeCColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // The enum is not unboxed directly. The raw cell object and the nullable
					    // enum type go to EnumManager.GetEnumValueFromValue, and its result is
					    // cast afterwards. That cast succeeds only if the result is null or can be
					    // unboxed as CustSupplType?.
					    return ((CustSupplType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.CustSupplTypeCColumn], typeof(CustSupplType?)));
				    }
			}
			set 
			{
				    // Writing skips EnumManager. The nullable enum is handed to the indexer as is,
				    // a null argument included, while every read of this column goes back through
				    // EnumManager.
				    this[this.SPFileRowsBLTable.CustSupplTypeCColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the CustSupplTypeS.
		///</summary>
		public CustSupplType? CustSupplTypeS 
		{
			get 
			{
				    // Mirror of CustSupplTypeC on a separate column. Both use the CustSupplType
				    // enum, but each is read and written on its own.
				    if ((this.IsNull(this.SPFileRowsBLTable.CustSupplTypeSColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((CustSupplType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.CustSupplTypeSColumn], typeof(CustSupplType?)));
				    }
			}
			set 
			{
				    // Setting this property never updates CustSupplTypeC. The two values may
				    // differ at any time unless callers assign them together.
				    this[this.SPFileRowsBLTable.CustSupplTypeSColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the FamilyName.
		///</summary>
		public String FamilyName 
		{
			get 
			{
				    // FamilyName and FirstName are stored in separate cells and returned
				    // separately. This class never joins or splits names, so a full name has to be
				    // assembled by the caller.
				    if ((this.IsNull(this.SPFileRowsBLTable.FamilyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.FamilyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.FamilyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the FirstName.
		///</summary>
		public String FirstName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.FirstNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.FirstNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.FirstNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the ForeignStateCode.
		///</summary>
		public String ForeignStateCode 
		{
			get 
			{
				    // ForeignStateCode is read like every other string column. Its format is not
				    // checked here, so an unexpected code passes through both getter and setter
				    // unchanged.
				    if ((this.IsNull(this.SPFileRowsBLTable.ForeignStateCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.ForeignStateCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.ForeignStateCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the LegalAddress.
		///</summary>
		public String LegalAddress 
		{
			get 
			{
				    // LegalAddress, LegalCity and LegalStateCode are three independent columns.
				    // Each can be empty while the others hold values, and each getter reports its
				    // own emptiness as null.
				    if ((this.IsNull(this.SPFileRowsBLTable.LegalAddressColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.LegalAddressColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.LegalAddressColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the LegalCity.
		///</summary>
		public String LegalCity 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.LegalCityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.LegalCityColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.LegalCityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the LegalStateCode.
		///</summary>
		public String LegalStateCode 
		{
			get 
			{
				    // Like the other string codes, LegalStateCode is not matched against any list
				    // or against NationLegal_ISOCode; the stored text is returned as is.
				    if ((this.IsNull(this.SPFileRowsBLTable.LegalStateCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.LegalStateCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.LegalStateCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the MadeDate.
		///</summary>
		public AlrilixDate MadeDate 
		{
			get 
			{
				    // MadeDate has no automatic behaviour in this class. It changes only when a
				    // caller assigns it, and an empty cell reads back as AlrilixDate.Null.
				    if ((this.IsNull(this.SPFileRowsBLTable.MadeDateColumn) == true)) 
				    {
					    return AlrilixDate.Null;
				    }
				    else 
				    {
					    return ((AlrilixDate)(this[this.SPFileRowsBLTable.MadeDateColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.MadeDateColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the MadeUser.
		///</summary>
		public AlrilixInt MadeUser 
		{
			get 
			{
				    // Integer columns return AlrilixInt.Null when the cell is empty, so that case
				    // never reaches the cast.
				    if ((this.IsNull(this.SPFileRowsBLTable.MadeUserColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    // The cell must hold an AlrilixInt object. A boxed Int32 in this column
					    // would fail the cast, since unboxing or reference-casting from object
					    // does not invoke user-defined conversions.
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.MadeUserColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.MadeUserColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the SupplyProgr.
		///</summary>
		public AlrilixInt SupplyProgr 
		{
			get 
			{
				    // SupplyProgr is read and written on its own. The class does not generate it,
				    // check it for uniqueness or relate it to SupplyRowProgr.
				    if ((this.IsNull(this.SPFileRowsBLTable.SupplyProgrColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.SupplyProgrColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.SupplyProgrColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the SupplyRowProgr.
		///</summary>
		public AlrilixInt SupplyRowProgr 
		{
			get 
			{
				    // SupplyRowProgr is a separate integer cell. Example: setting SupplyProgr to
				    // one value and SupplyRowProgr to another simply stores both; no ordering or
				    // range rule is applied between them.
				    if ((this.IsNull(this.SPFileRowsBLTable.SupplyRowProgrColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.SupplyRowProgrColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.SupplyRowProgrColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the UpdateDate.
		///</summary>
		public AlrilixDate UpdateDate 
		{
			get 
			{
				    // As with MadeDate, nothing here stamps UpdateDate on change. Writing any
				    // other property leaves this cell untouched, so callers must assign it
				    // themselves if they need it current.
				    if ((this.IsNull(this.SPFileRowsBLTable.UpdateDateColumn) == true)) 
				    {
					    return AlrilixDate.Null;
				    }
				    else 
				    {
					    return ((AlrilixDate)(this[this.SPFileRowsBLTable.UpdateDateColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.UpdateDateColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the UpdateUser.
		///</summary>
		public AlrilixInt UpdateUser 
		{
			get 
			{
				    // UpdateUser follows the same integer pattern as MadeUser, and the two are
				    // independent. Reading one never falls back to the other when it is empty.
				    if ((this.IsNull(this.SPFileRowsBLTable.UpdateUserColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.UpdateUserColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.UpdateUserColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VATYearC.
		///</summary>
		public AlrilixInt VATYearC 
		{
			get 
			{
				    // VATYearC and VATYearS are two integer cells with identical logic. This class
				    // enforces no range, so any AlrilixInt value, including one that is not a
				    // plausible year, is stored and returned.
				    if ((this.IsNull(this.SPFileRowsBLTable.VATYearCColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.VATYearCColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VATYearCColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VATYearS.
		///</summary>
		public AlrilixInt VATYearS 
		{
			get 
			{
				    // Reads only the VATYearS cell. An empty VATYearS gives AlrilixInt.Null even
				    // when VATYearC holds a value.
				    if ((this.IsNull(this.SPFileRowsBLTable.VATYearSColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.VATYearSColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VATYearSColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the SourceApplTypeC.
		///</summary>
		public SourceApplType? SourceApplTypeC 
		{
			get 
			{
				    // Same EnumManager path as the CustSupplType columns, with SourceApplType? as
				    // the target. The empty cell short-circuits to null before conversion.
				    if ((this.IsNull(this.SPFileRowsBLTable.SourceApplTypeCColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((SourceApplType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.SourceApplTypeCColumn], typeof(SourceApplType?)));
				    }
			}
			set 
			{
				    // Stored without conversion; the asymmetry between raw write and EnumManager
				    // read holds for every enum property in this class.
				    this[this.SPFileRowsBLTable.SourceApplTypeCColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the SourceApplTypeS.
		///</summary>
		public SourceApplType? SourceApplTypeS 
		{
			get 
			{
				    // Separate column from SourceApplTypeC. A row may carry one, both or neither,
				    // and the getters report each independently.
				    if ((this.IsNull(this.SPFileRowsBLTable.SourceApplTypeSColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((SourceApplType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.SourceApplTypeSColumn], typeof(SourceApplType?)));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.SourceApplTypeSColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the GoodsAmountCR.
		///</summary>
		public AlrilixDecimal GoodsAmountCR 
		{
			get 
			{
				    // Decimal columns return the null literal cast to AlrilixDecimal, not a named
				    // Null member as the date and integer properties do. The empty case therefore
				    // has its own form to test for.
				    if ((this.IsNull(this.SPFileRowsBLTable.GoodsAmountCRColumn) == true)) 
				    {
					    // Example: with a DBNull cell this yields (AlrilixDecimal)null, not zero.
					    // With a stored AlrilixDecimal of 0 it yields that zero value, so totals
					    // that add these properties must handle the empty result.
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    // The cell must hold an AlrilixDecimal object. A plain System.Decimal
					    // stored here would not pass this cast from object.
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.GoodsAmountCRColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.GoodsAmountCRColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the NoTaxableAmountDB.
		///</summary>
		public AlrilixDecimal NoTaxableAmountDB 
		{
			get 
			{
				    // NoTaxableAmountDB is an independent amount. Nothing in this class derives it
				    // from, or checks it against, TaxableOperationDB or any other amount column.
				    if ((this.IsNull(this.SPFileRowsBLTable.NoTaxableAmountDBColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.NoTaxableAmountDBColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.NoTaxableAmountDBColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the TaxableAmountCR.
		///</summary>
		public AlrilixDecimal TaxableAmountCR 
		{
			get 
			{
				    // TaxableAmountCR is stored and returned as given. No rounding, sign rule or
				    // currency handling is applied on either read or write.
				    if ((this.IsNull(this.SPFileRowsBLTable.TaxableAmountCRColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.TaxableAmountCRColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.TaxableAmountCRColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the TaxableOperationDB.
		///</summary>
		public AlrilixDecimal TaxableOperationDB 
		{
			get 
			{
				    // TaxableOperationDB uses the same decimal pattern. Its empty result is the
				    // cast null, which callers must tell apart from a stored amount.
				    if ((this.IsNull(this.SPFileRowsBLTable.TaxableOperationDBColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.TaxableOperationDBColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.TaxableOperationDBColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VariationNoteTaxableAmountCR.
		///</summary>
		public AlrilixDecimal VariationNoteTaxableAmountCR 
		{
			get 
			{
				    // The VariationNote amounts are four more independent decimal cells. None is
				    // computed from the ordinary taxable or VAT amounts in this class.
				    if ((this.IsNull(this.SPFileRowsBLTable.VariationNoteTaxableAmountCRColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.VariationNoteTaxableAmountCRColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VariationNoteTaxableAmountCRColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VariationNoteTaxableAmountDB.
		///</summary>
		public AlrilixDecimal VariationNoteTaxableAmountDB 
		{
			get 
			{
				    // The DB variant reads a different column from the CR variant just above.
				    // Setting one never adjusts the other, so any balancing between them has to
				    // happen in calling code.
				    if ((this.IsNull(this.SPFileRowsBLTable.VariationNoteTaxableAmountDBColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.VariationNoteTaxableAmountDBColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VariationNoteTaxableAmountDBColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VariationNoteVATAmountCR.
		///</summary>
		public AlrilixDecimal VariationNoteVATAmountCR 
		{
			get 
			{
				    // VariationNoteVATAmountCR is not derived from VariationNoteTaxableAmountCR.
				    // If a caller changes the taxable amount, this value stays as last assigned.
				    if ((this.IsNull(this.SPFileRowsBLTable.VariationNoteVATAmountCRColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.VariationNoteVATAmountCRColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VariationNoteVATAmountCRColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VariationNoteVATAmountDB.
		///</summary>
		public AlrilixDecimal VariationNoteVATAmountDB 
		{
			get 
			{
				    // Same decimal read as the other amounts. An empty cell returns the cast null
				    // rather than zero.
				    if ((this.IsNull(this.SPFileRowsBLTable.VariationNoteVATAmountDBColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.VariationNoteVATAmountDBColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VariationNoteVATAmountDBColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VATAmountCR.
		///</summary>
		public AlrilixDecimal VATAmountCR 
		{
			get 
			{
				    // VATAmountCR is read straight from its cell. This class never multiplies a
				    // taxable amount by a rate, so a stored VAT amount can disagree with the
				    // taxable one without any error here.
				    if ((this.IsNull(this.SPFileRowsBLTable.VATAmountCRColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.VATAmountCRColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VATAmountCRColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VATAmountDB.
		///</summary>
		public AlrilixDecimal VATAmountDB 
		{
			get 
			{
				    // VATAmountDB is independent of VATAmountCR. Both can be empty, set or mixed
				    // in the same row.
				    if ((this.IsNull(this.SPFileRowsBLTable.VATAmountDBColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.VATAmountDBColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VATAmountDBColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the ServicesAmountCR.
		///</summary>
		public AlrilixDecimal ServicesAmountCR 
		{
			get 
			{
				    // ServicesAmountCR and GoodsAmountCR are separate cells. No total of the two
				    // is kept anywhere in this class.
				    if ((this.IsNull(this.SPFileRowsBLTable.ServicesAmountCRColumn) == true)) 
				    {
					    return (AlrilixDecimal)(null);
				    }
				    else 
				    {
					    return ((AlrilixDecimal)(this[this.SPFileRowsBLTable.ServicesAmountCRColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.ServicesAmountCRColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the VATCode.
		///</summary>
		public String VATCode 
		{
			get 
			{
				    // VATCode is free text as far as this class goes. No lookup or validation ties
				    // it to the VAT amount columns.
				    if ((this.IsNull(this.SPFileRowsBLTable.VATCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.VATCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.VATCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Version.
		///</summary>
		public byte[] Version 
		{
			get 
			{
				    // For this binary column an empty cell gives null, while a stored zero-length
				    // array is returned as that array. The two cases therefore stay
				    // distinguishable.
				    if ((this.IsNull(this.SPFileRowsBLTable.VersionColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // The cell must hold a byte[]; any other stored type throws
					    // InvalidCastException here.
					    return ((byte[])(this[this.SPFileRowsBLTable.VersionColumn]));
				    }
			}
			set 
			{
				    // The array is assigned as passed. Whether it is later compared or regenerated
				    // is not decided in this class.
				    this[this.SPFileRowsBLTable.VersionColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_C3SubjectType.
		///</summary>
		public C3SubjectType? Customer_C3SubjectType 
		{
			get 
			{
				    // From here on, the Customer_ properties repeat the accessor shapes above over
				    // their own columns. They share no state with the unprefixed BirthCity,
				    // FamilyName and similar properties.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_C3SubjectTypeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // Enum read through EnumManager with C3SubjectType? as the target type.
					    // The Supplier_C3SubjectType property below uses the same enum on a
					    // different column.
					    return ((C3SubjectType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.Customer_C3SubjectTypeColumn], typeof(C3SubjectType?)));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_C3SubjectTypeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_FiscalCode.
		///</summary>
		public String Customer_FiscalCode 
		{
			get 
			{
				    // Customer_FiscalCode and Customer_VATRegNo are separate cells. Neither is
				    // filled from the other, and either may be empty while the other is set.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_FiscalCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_FiscalCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_FiscalCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_VATRegNo.
		///</summary>
		public String Customer_VATRegNo 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_VATRegNoColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_VATRegNoColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_VATRegNoColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_DeputyBirthCity.
		///</summary>
		public String Customer_DeputyBirthCity 
		{
			get 
			{
				    // The Customer_Deputy* properties form their own group of name, birth and code
				    // cells. They are independent of the customer's own FamilyName, FirstName and
				    // birth properties in this group.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_DeputyBirthCityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_DeputyBirthCityColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_DeputyBirthCityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_DeputyBirthDate.
		///</summary>
		public AlrilixDate Customer_DeputyBirthDate 
		{
			get 
			{
				    // Date column of the deputy group. An empty cell yields AlrilixDate.Null,
				    // exactly as for Customer_BirthDate further down.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_DeputyBirthDateColumn) == true)) 
				    {
					    return AlrilixDate.Null;
				    }
				    else 
				    {
					    return ((AlrilixDate)(this[this.SPFileRowsBLTable.Customer_DeputyBirthDateColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_DeputyBirthDateColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_DeputyBirthProvince.
		///</summary>
		public String Customer_DeputyBirthProvince 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_DeputyBirthProvinceColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_DeputyBirthProvinceColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_DeputyBirthProvinceColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_DeputyFamilyName.
		///</summary>
		public String Customer_DeputyFamilyName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_DeputyFamilyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_DeputyFamilyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_DeputyFamilyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_DeputyFirstName.
		///</summary>
		public String Customer_DeputyFirstName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_DeputyFirstNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_DeputyFirstNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_DeputyFirstNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_DeputyISOCode.
		///</summary>
		public String Customer_DeputyISOCode 
		{
			get 
			{
				    // Customer_DeputyISOCode is one of several ISO code strings on the customer.
				    // Each sits in its own column, and this class keeps them neither equal nor
				    // distinct.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_DeputyISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_DeputyISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_DeputyISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_PhysicalPerson.
		///</summary>
		public AlrilixBool Customer_PhysicalPerson 
		{
			get 
			{
				    // Boolean columns use AlrilixBool. The empty case returns the null literal
				    // cast to AlrilixBool, so callers face that result alongside any stored
				    // AlrilixBool value.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_PhysicalPersonColumn) == true)) 
				    {
					    return (AlrilixBool)(null);
				    }
				    else 
				    {
					    // The cell must contain an AlrilixBool object. A plain System.Boolean
					    // stored here would fail the cast from object.
					    return ((AlrilixBool)(this[this.SPFileRowsBLTable.Customer_PhysicalPersonColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_PhysicalPersonColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_FiscalAddressISOCode.
		///</summary>
		public String Customer_FiscalAddressISOCode 
		{
			get 
			{
				    // Customer_FiscalAddressISOCode, Customer_ISOCode, Customer_ResidenceISOCode
				    // and Customer_BirthISOCode are four separate string columns. The getters
				    // return each one's own cell with no fallback between them.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_FiscalAddressISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_FiscalAddressISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_FiscalAddressISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_ISOCode.
		///</summary>
		public String Customer_ISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_ISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_ISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_ISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_BirthCity.
		///</summary>
		public String Customer_BirthCity 
		{
			get 
			{
				    // Customer_BirthCity is unrelated to the unprefixed BirthCity at the top of
				    // the class. The two read different columns and can hold different values in
				    // the same row.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_BirthCityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_BirthCityColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_BirthCityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_FamilyName.
		///</summary>
		public String Customer_FamilyName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_FamilyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_FamilyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_FamilyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_FirstName.
		///</summary>
		public String Customer_FirstName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_FirstNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_FirstNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_FirstNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_BirthDate.
		///</summary>
		public AlrilixDate Customer_BirthDate 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_BirthDateColumn) == true)) 
				    {
					    return AlrilixDate.Null;
				    }
				    else 
				    {
					    return ((AlrilixDate)(this[this.SPFileRowsBLTable.Customer_BirthDateColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_BirthDateColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_BirthProvince.
		///</summary>
		public String Customer_BirthProvince 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_BirthProvinceColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_BirthProvinceColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_BirthProvinceColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_CompanyName.
		///</summary>
		public String Customer_CompanyName 
		{
			get 
			{
				    // Customer_CompanyName coexists with the customer's name fields. This class
				    // does not choose between a company name and a person's name, so both may be
				    // set or both empty.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_CompanyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_CompanyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_CompanyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_City.
		///</summary>
		public String Customer_City 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_CityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_CityColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_CityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_Address.
		///</summary>
		public String Customer_Address 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_AddressColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_AddressColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_AddressColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_ResidenceISOCode.
		///</summary>
		public String Customer_ResidenceISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_ResidenceISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_ResidenceISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_ResidenceISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_ForeignFiscalCode.
		///</summary>
		public String Customer_ForeignFiscalCode 
		{
			get 
			{
				    // Customer_ForeignFiscalCode is stored apart from Customer_FiscalCode. Reading
				    // one never substitutes the other when it is empty.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_ForeignFiscalCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_ForeignFiscalCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_ForeignFiscalCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_BLExclusion.
		///</summary>
		public AlrilixBool Customer_BLExclusion 
		{
			get 
			{
				    // Customer_BLExclusion is another AlrilixBool cell with the same three-way
				    // read: empty gives the cast null, otherwise the stored AlrilixBool is
				    // returned.
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_BLExclusionColumn) == true)) 
				    {
					    return (AlrilixBool)(null);
				    }
				    else 
				    {
					    return ((AlrilixBool)(this[this.SPFileRowsBLTable.Customer_BLExclusionColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_BLExclusionColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Customer_BirthISOCode.
		///</summary>
		public String Customer_BirthISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Customer_BirthISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Customer_BirthISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Customer_BirthISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_C3SubjectType.
		///</summary>
		public C3SubjectType? Supplier_C3SubjectType 
		{
			get 
			{
				    // The Supplier_ group carries the same 24 column names as the Customer_ group,
				    // listed in a different order. Each reads its own Supplier_ column, so
				    // customer and supplier values never overlap.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_C3SubjectTypeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // Same EnumManager conversion as Customer_C3SubjectType. A change in how
					    // that converter maps values affects both subject-type properties alike.
					    return ((C3SubjectType?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.Supplier_C3SubjectTypeColumn], typeof(C3SubjectType?)));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_C3SubjectTypeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_FiscalCode.
		///</summary>
		public String Supplier_FiscalCode 
		{
			get 
			{
				    // Supplier_FiscalCode is independent of Customer_FiscalCode. Nothing in this
				    // class checks whether the two are equal in one row.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_FiscalCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_FiscalCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_FiscalCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_VATRegNo.
		///</summary>
		public String Supplier_VATRegNo 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_VATRegNoColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_VATRegNoColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_VATRegNoColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_DeputyFamilyName.
		///</summary>
		public String Supplier_DeputyFamilyName 
		{
			get 
			{
				    // The Supplier_Deputy* cells behave like their Customer_Deputy* counterparts:
				    // strings return null when empty, and the birth date returns AlrilixDate.Null.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_DeputyFamilyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_DeputyFamilyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_DeputyFamilyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_DeputyFirstName.
		///</summary>
		public String Supplier_DeputyFirstName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_DeputyFirstNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_DeputyFirstNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_DeputyFirstNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_DeputyBirthDate.
		///</summary>
		public AlrilixDate Supplier_DeputyBirthDate 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_DeputyBirthDateColumn) == true)) 
				    {
					    return AlrilixDate.Null;
				    }
				    else 
				    {
					    return ((AlrilixDate)(this[this.SPFileRowsBLTable.Supplier_DeputyBirthDateColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_DeputyBirthDateColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_DeputyBirthCity.
		///</summary>
		public String Supplier_DeputyBirthCity 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_DeputyBirthCityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_DeputyBirthCityColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_DeputyBirthCityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_DeputyBirthProvince.
		///</summary>
		public String Supplier_DeputyBirthProvince 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_DeputyBirthProvinceColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_DeputyBirthProvinceColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_DeputyBirthProvinceColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_DeputyISOCode.
		///</summary>
		public String Supplier_DeputyISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_DeputyISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_DeputyISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_DeputyISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_PhysicalPerson.
		///</summary>
		public AlrilixBool Supplier_PhysicalPerson 
		{
			get 
			{
				    // Supplier_PhysicalPerson is stored apart from Customer_PhysicalPerson. Its
				    // empty result is the cast null, so three outcomes must be handled here too.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_PhysicalPersonColumn) == true)) 
				    {
					    return (AlrilixBool)(null);
				    }
				    else 
				    {
					    return ((AlrilixBool)(this[this.SPFileRowsBLTable.Supplier_PhysicalPersonColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_PhysicalPersonColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_ISOCode.
		///</summary>
		public String Supplier_ISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_ISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_ISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_ISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_FiscalAddressISOCode.
		///</summary>
		public String Supplier_FiscalAddressISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_FiscalAddressISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_FiscalAddressISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_FiscalAddressISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_BirthCity.
		///</summary>
		public String Supplier_BirthCity 
		{
			get 
			{
				    // Supplier_BirthCity, Supplier_BirthDate and Supplier_BirthProvince are
				    // independent cells. Clearing one leaves the others as they were.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_BirthCityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_BirthCityColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_BirthCityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_BirthDate.
		///</summary>
		public AlrilixDate Supplier_BirthDate 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_BirthDateColumn) == true)) 
				    {
					    return AlrilixDate.Null;
				    }
				    else 
				    {
					    return ((AlrilixDate)(this[this.SPFileRowsBLTable.Supplier_BirthDateColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_BirthDateColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_BirthProvince.
		///</summary>
		public String Supplier_BirthProvince 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_BirthProvinceColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_BirthProvinceColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_BirthProvinceColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_FamilyName.
		///</summary>
		public String Supplier_FamilyName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_FamilyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_FamilyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_FamilyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_FirstName.
		///</summary>
		public String Supplier_FirstName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_FirstNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_FirstNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_FirstNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_CompanyName.
		///</summary>
		public String Supplier_CompanyName 
		{
			get 
			{
				    // Supplier_CompanyName may sit alongside Supplier_FamilyName and
				    // Supplier_FirstName. No precedence between them is applied here.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_CompanyNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_CompanyNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_CompanyNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_Address.
		///</summary>
		public String Supplier_Address 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_AddressColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_AddressColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_AddressColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_City.
		///</summary>
		public String Supplier_City 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_CityColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_CityColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_CityColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_ResidenceISOCode.
		///</summary>
		public String Supplier_ResidenceISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_ResidenceISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_ResidenceISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_ResidenceISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_ForeignFiscalCode.
		///</summary>
		public String Supplier_ForeignFiscalCode 
		{
			get 
			{
				    // Supplier_ForeignFiscalCode reads only its own column and never falls back to
				    // Supplier_FiscalCode.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_ForeignFiscalCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_ForeignFiscalCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_ForeignFiscalCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_BLExclusion.
		///</summary>
		public AlrilixBool Supplier_BLExclusion 
		{
			get 
			{
				    // Supplier_BLExclusion and Customer_BLExclusion are separate AlrilixBool
				    // cells. Each must be assigned on its own.
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_BLExclusionColumn) == true)) 
				    {
					    return (AlrilixBool)(null);
				    }
				    else 
				    {
					    return ((AlrilixBool)(this[this.SPFileRowsBLTable.Supplier_BLExclusionColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_BLExclusionColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Supplier_BirthISOCode.
		///</summary>
		public String Supplier_BirthISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Supplier_BirthISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Supplier_BirthISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Supplier_BirthISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Nation_BlackListCounty.
		///</summary>
		public BlackListCounty? Nation_BlackListCounty 
		{
			get 
			{
				    // The Nation_ and NationLegal_ groups each carry six parallel columns.
				    // Nation_BlackListCounty is converted through EnumManager with
				    // BlackListCounty? as the target.
				    if ((this.IsNull(this.SPFileRowsBLTable.Nation_BlackListCountyColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // Because the cast follows EnumManager's result, the cell's raw form only
					    // has to be something that converter accepts. The cast then requires a
					    // value unboxable as BlackListCounty?.
					    return ((BlackListCounty?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.Nation_BlackListCountyColumn], typeof(BlackListCounty?)));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Nation_BlackListCountyColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Nation_CountryArea.
		///</summary>
		public CountryArea? Nation_CountryArea 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Nation_CountryAreaColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // Nation_CountryArea uses a second enum, CountryArea, through the same
					    // read path. Writing stores the enum value without that conversion.
					    return ((CountryArea?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.Nation_CountryAreaColumn], typeof(CountryArea?)));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Nation_CountryAreaColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Nation_InternalCode.
		///</summary>
		public String Nation_InternalCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Nation_InternalCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // Nation_InternalCode and Nation_ISOCode are two separate code strings.
					    // The getter returns each as stored, with no mapping from one to the
					    // other.
					    return ((string)(this[this.SPFileRowsBLTable.Nation_InternalCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Nation_InternalCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Nation_ISOCode.
		///</summary>
		public String Nation_ISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Nation_ISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((string)(this[this.SPFileRowsBLTable.Nation_ISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Nation_ISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Nation_NationName.
		///</summary>
		public String Nation_NationName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.Nation_NationNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // Nation_NationName is plain text. It is not looked up from
					    // Nation_ISOCode, so the name and the code can drift apart if set
					    // independently.
					    return ((string)(this[this.SPFileRowsBLTable.Nation_NationNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Nation_NationNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the Nation_VATRegNoCharNumber.
		///</summary>
		public AlrilixInt Nation_VATRegNoCharNumber 
		{
			get 
			{
				    // Stored integer read like the other AlrilixInt columns, with AlrilixInt.Null
				    // for an empty cell. Nothing in this class compares it with the length of any
				    // VATRegNo string.
				    if ((this.IsNull(this.SPFileRowsBLTable.Nation_VATRegNoCharNumberColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.Nation_VATRegNoCharNumberColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.Nation_VATRegNoCharNumberColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the NationLegal_BlackListCounty.
		///</summary>
		public BlackListCounty? NationLegal_BlackListCounty 
		{
			get 
			{
				    // NationLegal_BlackListCounty mirrors Nation_BlackListCounty on its own
				    // column. The two may differ within one row.
				    if ((this.IsNull(this.SPFileRowsBLTable.NationLegal_BlackListCountyColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    return ((BlackListCounty?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.NationLegal_BlackListCountyColumn], typeof(BlackListCounty?)));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.NationLegal_BlackListCountyColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the NationLegal_CountryArea.
		///</summary>
		public CountryArea? NationLegal_CountryArea 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.NationLegal_CountryAreaColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // Same CountryArea conversion as Nation_CountryArea, applied to the
					    // NationLegal_CountryArea cell.
					    return ((CountryArea?)EnumManager.GetEnumValueFromValue(this[this.SPFileRowsBLTable.NationLegal_CountryAreaColumn], typeof(CountryArea?)));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.NationLegal_CountryAreaColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the NationLegal_InternalCode.
		///</summary>
		public String NationLegal_InternalCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.NationLegal_InternalCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // NationLegal_InternalCode is independent of Nation_InternalCode. Neither
					    // getter falls back to the other when its cell is empty.
					    return ((string)(this[this.SPFileRowsBLTable.NationLegal_InternalCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.NationLegal_InternalCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the NationLegal_ISOCode.
		///</summary>
		public String NationLegal_ISOCode 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.NationLegal_ISOCodeColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // NationLegal_ISOCode is not compared with LegalStateCode or
					    // Nation_ISOCode. Each string comes back exactly as stored.
					    return ((string)(this[this.SPFileRowsBLTable.NationLegal_ISOCodeColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.NationLegal_ISOCodeColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the NationLegal_NationName.
		///</summary>
		public String NationLegal_NationName 
		{
			get 
			{
				    if ((this.IsNull(this.SPFileRowsBLTable.NationLegal_NationNameColumn) == true)) 
				    {
					    return null;
				    }
				    else 
				    {
					    // NationLegal_NationName is plain text, set and read on its own like
					    // Nation_NationName.
					    return ((string)(this[this.SPFileRowsBLTable.NationLegal_NationNameColumn]));
				    }
			}
			set 
			{
				    this[this.SPFileRowsBLTable.NationLegal_NationNameColumn] = value;
			}
		}
	
		/// <summary>
		///Gets or sets the NationLegal_VATRegNoCharNumber.
		///</summary>
		public AlrilixInt NationLegal_VATRegNoCharNumber 
		{
			get 
			{
				    // Last of the integer columns. An empty cell returns AlrilixInt.Null, and a
				    // stored value must be an AlrilixInt object for the cast below to succeed.
				    if ((this.IsNull(this.SPFileRowsBLTable.NationLegal_VATRegNoCharNumberColumn) == true)) 
				    {
					    return AlrilixInt.Null;
				    }
				    else 
				    {
					    return ((AlrilixInt)(this[this.SPFileRowsBLTable.NationLegal_VATRegNoCharNumberColumn]));
				    }
			}
			set 
			{
				    // Like every setter here, the value goes to the indexer unchanged. Any column
				    // constraint the table defines is the only check applied to it.
				    this[this.SPFileRowsBLTable.NationLegal_VATRegNoCharNumberColumn] = value;
			}
		}
	}
}
