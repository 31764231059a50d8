/*
 * Wraps one row of a C3FileDataNFCRowsDataTable and exposes each column as a typed property. Most
 * getters check IsNull first and return null for a database null. Otherwise they cast the stored
 * object to the property's type. Enum properties convert the raw value through
 * EnumManager.GetEnumValueFromValue. Every setter writes the given value straight into the column
 * indexer with no conversion. The constructor caches the owning table once, and every accessor
 * reads its column objects from that cached table. Two event-args classes narrow the base Row to
 * this typed row for row and column change notifications.
 */
using System;
using System.Data;

//CUSTOMCODE_Start(File,UsingSection)
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
//CUSTOMCODE_END(File,UsingSection)

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Typed row whose properties all resolve their DataColumn through C3FileDataNFCRowsTable, so a
	/// column's name and type are defined on the table, not here.
	/// </summary>
	[Serializable()]
	public class C3FileDataNFCRowsRow : BelriVel.Framework.DataProvider.AlrilixDataRow 
	{
	
		/// <summary>
		/// Owning table, set once in the constructor. Every property getter and setter reads its
		/// column objects through this reference instead of recasting Table each time.
		/// </summary>
		private C3FileDataNFCRowsDataTable _parentTable;
		
		/// <summary>
		/// DataRowBuilder instances come from the DataTable row-creation path in System.Data, so
		/// rows of this type are produced by their table rather than constructed directly by
		/// callers.
		/// </summary>
		protected internal C3FileDataNFCRowsRow(DataRowBuilder rb) : 
				base(rb) 
		{
			// Throws InvalidCastException if the row belongs to any table other than a
			// C3FileDataNFCRowsDataTable. This means a successfully built row always has a
			// non-null typed parent here.
			this._parentTable = ((C3FileDataNFCRowsDataTable)(this.Table));
		}
		/// <summary>
		/// Virtual, and used by every accessor below, so an override changes which column objects
		/// all properties read and write.
		/// </summary>
		public virtual C3FileDataNFCRowsDataTable C3FileDataNFCRowsTable 
		{
			get 
			{
				return _parentTable;
			}
		}
		//=======================================================================================
		public string CompanyCode
		{
			get
			{
				// The IsNull check must come first: a database null is stored as DBNull.Value,
				// which cannot be cast to string. Without it the getter would throw instead of
				// returning null.
				if (this.IsNull(C3FileDataNFCRowsTable.CompanyCodeColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.CompanyCodeColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CompanyCodeColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixInt VATYear
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.VATYearColumn)) return null; 
				// The cast is from object, so only an unboxing or reference conversion applies,
				// never a user-defined one. The column must hold an actual AlrilixInt instance, or
				// the cast throws InvalidCastException.
				return ((AlrilixInt)(this[C3FileDataNFCRowsTable.VATYearColumn]));
			}
			set
			{
				// The setter has no null check; whatever is passed, null included, goes directly
				// to the DataRow indexer.
				this[C3FileDataNFCRowsTable.VATYearColumn] = value; 
			}
		}
		//=======================================================================================
		public string FamilyName
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.FamilyNameColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.FamilyNameColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.FamilyNameColumn] = value; 
			}
		}
		//=======================================================================================
		public string FirstName
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.FirstNameColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.FirstNameColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.FirstNameColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDate BirthDate
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.BirthDateColumn)) return null; 
				// Same null-then-cast pattern as the string properties. The column must contain an
				// AlrilixDate, not a System.DateTime, for the cast to succeed.
				return ((AlrilixDate)(this[C3FileDataNFCRowsTable.BirthDateColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.BirthDateColumn] = value; 
			}
		}
		//=======================================================================================
		public string BirthCity
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.BirthCityColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.BirthCityColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.BirthCityColumn] = value; 
			}
		}
		//=======================================================================================
		public string BirthProvince
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.BirthProvinceColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.BirthProvinceColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.BirthProvinceColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixInt SupplyProgr
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.SupplyProgrColumn)) return null; 
				// SupplyProgr and SupplyRowProgr are separate integer columns read independently;
				// nothing in this row ties one value to the other.
				return ((AlrilixInt)(this[C3FileDataNFCRowsTable.SupplyProgrColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.SupplyProgrColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.SupplyRowProgrColumn)) return null; 
				return ((AlrilixInt)(this[C3FileDataNFCRowsTable.SupplyRowProgrColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.SupplyRowProgrColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDate OperationDate
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.OperationDateColumn)) return null; 
				// OperationDate is cast to AlrilixDate, while MadeDate and UpdateDate below are
				// cast to AlrilixDateTime. Storing the wrong wrapper type in any of these columns
				// makes its getter throw.
				return ((AlrilixDate)(this[C3FileDataNFCRowsTable.OperationDateColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.OperationDateColumn] = value; 
			}
		}
		//=======================================================================================
		public TaxableType TaxableType
		{
			get
			{
				// Unlike the nullable properties, this getter has no IsNull check. The raw column
				// value, DBNull included, is passed to EnumManager.GetEnumValueFromValue, and the
				// result is cast to the non-nullable TaxableType.
				return (TaxableType) EnumManager.GetEnumValueFromValue(this[C3FileDataNFCRowsTable.TaxableTypeColumn], typeof(TaxableType));
			}
			set
			{
				// The setter stores the enum value as given, while the getter converts back
				// through EnumManager. Reads and writes therefore take different paths, and the
				// getter depends on EnumManager accepting whatever the column holds.
				this[C3FileDataNFCRowsTable.TaxableTypeColumn] = value; 
			}
		}
		//=======================================================================================
		public string CustSupplCode
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CustSupplCodeColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.CustSupplCodeColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustSupplCodeColumn] = value; 
			}
		}
		//=======================================================================================
		public string CompanyName
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CompanyNameColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.CompanyNameColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CompanyNameColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDateTime MadeDate
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.MadeDateColumn)) return null; 
				// AlrilixDateTime cast: a null column yields null, and any stored value that is
				// not an AlrilixDateTime throws InvalidCastException.
				return ((AlrilixDateTime)(this[C3FileDataNFCRowsTable.MadeDateColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.MadeDateColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixInt MadeUser
		{
			get
			{
				// MadeUser and UpdateUser are integer columns read as AlrilixInt. A null column
				// gives null rather than zero, so callers must tell "not set" apart from a real
				// value.
				if (this.IsNull(C3FileDataNFCRowsTable.MadeUserColumn)) return null; 
				return ((AlrilixInt)(this[C3FileDataNFCRowsTable.MadeUserColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.MadeUserColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.UpdateDateColumn)) return null; 
				return ((AlrilixDateTime)(this[C3FileDataNFCRowsTable.UpdateDateColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.UpdateDateColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixInt UpdateUser
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.UpdateUserColumn)) return null; 
				return ((AlrilixInt)(this[C3FileDataNFCRowsTable.UpdateUserColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.UpdateUserColumn] = value; 
			}
		}
		//=======================================================================================
		public string FiscalAddress
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.FiscalAddressColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.FiscalAddressColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.FiscalAddressColumn] = value; 
			}
		}
		//=======================================================================================
		public string FiscalAddressCity
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.FiscalAddressCityColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.FiscalAddressCityColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.FiscalAddressCityColumn] = value; 
			}
		}
		//=======================================================================================
		public string ForeignStateCode2
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.ForeignStateCode2Column)) return null; 
				// ForeignStateCode2 and ForeignStateCode are distinct columns with separate
				// getters and setters. Writing one leaves the other unchanged.
				return ((string)(this[C3FileDataNFCRowsTable.ForeignStateCode2Column]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.ForeignStateCode2Column] = value; 
			}
		}
		//=======================================================================================
		public string ForeignStateCode
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.ForeignStateCodeColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.ForeignStateCodeColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.ForeignStateCodeColumn] = value; 
			}
		}
		//=======================================================================================
		public string InvoiceNumber
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.InvoiceNumberColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.InvoiceNumberColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.InvoiceNumberColumn] = value; 
			}
		}
		//=======================================================================================
		public PaymentType PaymentType
		{
			get
			{
				// Same non-nullable enum path as TaxableType: there is no IsNull guard, and the
				// raw value goes straight to EnumManager with typeof(PaymentType).
				return (PaymentType) EnumManager.GetEnumValueFromValue(this[C3FileDataNFCRowsTable.PaymentTypeColumn], typeof(PaymentType));
			}
			set
			{
				this[C3FileDataNFCRowsTable.PaymentTypeColumn] = value; 
			}
		}
		//=======================================================================================
		public C3OperationType OperationType
		{
			get
			{
				// Same conversion as PaymentType, but the target is C3OperationType, so the stored
				// value must be something EnumManager can map to that enumeration.
				return (C3OperationType) EnumManager.GetEnumValueFromValue(this[C3FileDataNFCRowsTable.OperationTypeColumn], typeof(C3OperationType));
			}
			set
			{
				this[C3FileDataNFCRowsTable.OperationTypeColumn] = value; 
			}
		}
		//=======================================================================================
		public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType? SourceApplType
		{
			get
			{
				// This is the only enum property with an IsNull guard, so a database null reaches
				// the caller as a null SourceApplType? without calling EnumManager.
				if (this.IsNull(C3FileDataNFCRowsTable.SourceApplTypeColumn)) return null; 
				// The requested type is the nullable enum type itself, typeof(SourceApplType?),
				// not the underlying enum. The result is cast to the nullable type to match.
				return (BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?) EnumManager.GetEnumValueFromValue(this[C3FileDataNFCRowsTable.SourceApplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType?));
			}
			set
			{
				this[C3FileDataNFCRowsTable.SourceApplTypeColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDecimal VATAmount
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.VATAmountColumn)) return null; 
				// A null amount returns null rather than zero. A sum over rows must decide how to
				// treat missing VATAmount values before adding.
				return ((AlrilixDecimal)(this[C3FileDataNFCRowsTable.VATAmountColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.VATAmountColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDecimal TaxableAmount
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.TaxableAmountColumn)) return null; 
				return ((AlrilixDecimal)(this[C3FileDataNFCRowsTable.TaxableAmountColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.TaxableAmountColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDecimal FinalVATAmount
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.FinalVATAmountColumn)) return null; 
				// FinalVATAmount and FinalTaxableAmount are separate columns from VATAmount and
				// TaxableAmount. Nothing here derives one pair from the other; each getter reads
				// only its own column.
				return ((AlrilixDecimal)(this[C3FileDataNFCRowsTable.FinalVATAmountColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.FinalVATAmountColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixDecimal FinalTaxableAmount
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.FinalTaxableAmountColumn)) return null; 
				return ((AlrilixDecimal)(this[C3FileDataNFCRowsTable.FinalTaxableAmountColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.FinalTaxableAmountColumn] = value; 
			}
		}
		//=======================================================================================
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			get
			{
				// Same non-nullable conversion as TaxableType, targeting the shared CustSupplType
				// enumeration. There is no IsNull check before EnumManager is called.
				return (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType) EnumManager.GetEnumValueFromValue(this[C3FileDataNFCRowsTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustSupplTypeColumn] = value; 
			}
		}
		//=======================================================================================
		public System.Byte[] Version
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.VersionColumn)) return null; 
				// A reference cast: the getter returns the byte array object held in the row and
				// makes no copy of its own. A null column yields null rather than an empty array.
				return ((byte[])(this[C3FileDataNFCRowsTable.VersionColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.VersionColumn] = value; 
			}
		}
		//=======================================================================================
		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CustomerSupplier_PhysicalPersonColumn)) return null; 
				// AlrilixBool with a null check, so this property has three observable states:
				// null, true-valued and false-valued.
				return ((AlrilixBool)(this[C3FileDataNFCRowsTable.CustomerSupplier_PhysicalPersonColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustomerSupplier_PhysicalPersonColumn] = value; 
			}
		}
		//=======================================================================================
		public string CustomerSupplier_FiscalAddressISOCode
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CustomerSupplier_FiscalAddressISOCodeColumn)) return null; 
				// The CustomerSupplier_ properties follow the plain string pattern: null for a
				// database null, otherwise a direct cast that throws if the column holds a
				// non-string.
				return ((string)(this[C3FileDataNFCRowsTable.CustomerSupplier_FiscalAddressISOCodeColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustomerSupplier_FiscalAddressISOCodeColumn] = value; 
			}
		}
		//=======================================================================================
		public string CustomerSupplier_BirthISOCode
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CustomerSupplier_BirthISOCodeColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.CustomerSupplier_BirthISOCodeColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustomerSupplier_BirthISOCodeColumn] = value; 
			}
		}
		//=======================================================================================
		public string CustomerSupplier_CompanyName
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CustomerSupplier_CompanyNameColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.CustomerSupplier_CompanyNameColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustomerSupplier_CompanyNameColumn] = value; 
			}
		}
		//=======================================================================================
		public string CustomerSupplier_ResidenceISOCode
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CustomerSupplier_ResidenceISOCodeColumn)) return null; 
				return ((string)(this[C3FileDataNFCRowsTable.CustomerSupplier_ResidenceISOCodeColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustomerSupplier_ResidenceISOCodeColumn] = value; 
			}
		}
		//=======================================================================================
		public string CustomerSupplier_ISOCode
		{
			get
			{
				if (this.IsNull(C3FileDataNFCRowsTable.CustomerSupplier_ISOCodeColumn)) return null; 
				// CustomerSupplier_ISOCode is read separately from the fiscal-address, birth and
				// residence ISO code columns above. Each getter touches only its own column.
				return ((string)(this[C3FileDataNFCRowsTable.CustomerSupplier_ISOCodeColumn]));
			}
			set
			{
				this[C3FileDataNFCRowsTable.CustomerSupplier_ISOCodeColumn] = value; 
			}
		}
	}
	
	/// <summary>
	/// Row-change event data that exposes the affected row as C3FileDataNFCRowsRow instead of the
	/// base row type.
	/// </summary>
	[Serializable()]
	public class C3FileDataNFCRowsRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs 
	{
		
		/// <summary>
		/// The constructor only accepts a C3FileDataNFCRowsRow, so the typed Row getter below
		/// always receives that type when the args are built here.
		/// </summary>
		public C3FileDataNFCRowsRowChangeEventArgs(C3FileDataNFCRowsRow row, DataRowAction action) : 
				base(row, action) 
		{
		}
		/// <summary>
		/// This property hides the base Row rather than overriding it. Code holding the base
		/// event-args type sees the untyped row.
		/// </summary>
		public virtual C3FileDataNFCRowsRow Row 
		{
			get 
			{
				// The cast succeeds for any instance built through this constructor, because
				// base.Row was given a C3FileDataNFCRowsRow.
				return ((C3FileDataNFCRowsRow)(base.Row));
			}
		}
	}
	
	/// <summary>
	/// Column-change event data that carries the row, the column being changed and the proposed new
	/// value, with the row narrowed to C3FileDataNFCRowsRow.
	/// </summary>
	[Serializable()]
	public class C3FileDataNFCRowsColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs 
	{
		
		/// <summary>
		/// The row, column and newValue are passed to the base unchanged; this class adds no
		/// validation of newValue against the column's type.
		/// </summary>
		public C3FileDataNFCRowsColumnChangeEventArgs(C3FileDataNFCRowsRow row, DataColumn col, object newValue) : 
				base(row, col, newValue) 
		{
		}
		/// <summary>
		/// Like the row-change args, this property hides the base Row and returns it as the typed
		/// row.
		/// </summary>
		public virtual C3FileDataNFCRowsRow Row 
		{
			get 
			{
				// The cast is safe for args created by this class's constructor, which accepts
				// only C3FileDataNFCRowsRow.
				return ((C3FileDataNFCRowsRow)(base.Row));
			}
		}
	}
}
