/*
 * Wraps one row of SPFileRowsDFDataTable with one typed property per column, and each property
 * reads and writes the cell through the table's column objects. Most getters first test the cell
 * with IsNull. They turn a database null into the matching typed null (AlrilixInt.Null,
 * AlrilixDate.Null, AlrilixDateTime.Null, null for strings and byte arrays, or an empty nullable
 * enum), then cast the stored object. Enum columns go through EnumManager.GetEnumValueFromValue
 * instead of a plain cast. Setters write the value straight into the cell and leave conversion and
 * change notification to the base row.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// DataRowBuilder instances come only from an ADO.NET DataTable, so rows of this type are
	/// created by their table and not constructed directly.
	/// </summary>
	[Serializable()]
	public class SPFileRowsDFRow : BelriVel.Framework.DataProvider.AlrilixDataRow
	{
		/// <summary>
		/// The parent table is captured once in the constructor, so every property can reach its
		/// column objects without recasting Table.
		/// </summary>
		SPFileRowsDFDataTable _parentTable;

		/// <summary>
		/// The cast throws InvalidCastException if the builder belongs to any table other than an
		/// SPFileRowsDFDataTable, so this row type can only live in that table.
		/// </summary>
		protected internal SPFileRowsDFRow(DataRowBuilder rb) : 
				base(rb)
		{
			this._parentTable = (SPFileRowsDFDataTable)this.Table;
		}

		/// <summary>
		/// Returns the cached table; every property below resolves its DataColumn through it.
		/// </summary>
		public virtual SPFileRowsDFDataTable SPFileRowsDFTable
		{
			get
			{
				return this._parentTable;
			}
		}

		/// <summary>
		/// This pattern is shared by most properties: IsNull guards the cell so that a database
		/// null becomes AlrilixDateTime.Null instead of a failed cast of DBNull; otherwise the
		/// stored object is cast directly.
		/// </summary>
		public AlrilixDateTime MadeDate
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.MadeDateColumn))
				{
					return AlrilixDateTime.Null;
				}
				return ((AlrilixDateTime)(this[this.SPFileRowsDFTable.MadeDateColumn]));
			}
			set
			{
				// The value is stored as given; any type checking against the column happens in
				// the base DataRow indexer.
				this[this.SPFileRowsDFTable.MadeDateColumn] = value;
			}
		}

		public AlrilixInt MadeUser
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.MadeUserColumn))
				{
					return AlrilixInt.Null;
				}
				return ((AlrilixInt)(this[this.SPFileRowsDFTable.MadeUserColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.MadeUserColumn] = value;
			}
		}

		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.UpdateDateColumn))
				{
					return AlrilixDateTime.Null;
				}
				return ((AlrilixDateTime)(this[this.SPFileRowsDFTable.UpdateDateColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.UpdateDateColumn] = value;
			}
		}

		public AlrilixInt UpdateUser
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.UpdateUserColumn))
				{
					return AlrilixInt.Null;
				}
				return ((AlrilixInt)(this[this.SPFileRowsDFTable.UpdateUserColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.UpdateUserColumn] = value;
			}
		}

		public AlrilixBool AmountConfirmation
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.AmountConfirmationColumn))
				{
					// A null cell yields null cast to AlrilixBool, not a named Null member like
					// the int and date properties use; the other AlrilixBool and AlrilixDecimal
					// properties do the same.
					return (AlrilixBool)null;
				}
				return ((AlrilixBool)(this[this.SPFileRowsDFTable.AmountConfirmationColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.AmountConfirmationColumn] = value;
			}
		}

		public string CompanyCode
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.CompanyCodeColumn))
				{
					// String columns map a database null to a C# null, so callers see null rather
					// than DBNull.Value.
					return null;
				}
				return ((string)(this[this.SPFileRowsDFTable.CompanyCodeColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.CompanyCodeColumn] = value;
			}
		}

		public string CompanyName
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.CompanyNameColumn))
				{
					return null;
				}
				return ((string)(this[this.SPFileRowsDFTable.CompanyNameColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.CompanyNameColumn] = value;
			}
		}

		public SourceApplType? SourceApplType
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.SourceApplTypeColumn))
				{
					return default(SourceApplType?);
				}
				// The raw cell value is converted by EnumManager.GetEnumValueFromValue against the
				// nullable enum type and then cast; a null cell never reaches it because of the
				// check above.
				return ((SourceApplType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsDFTable.SourceApplTypeColumn], typeof(SourceApplType?))));
			}
			set
			{
				// The enum value is stored as given; reading it back goes through EnumManager.
				this[this.SPFileRowsDFTable.SourceApplTypeColumn] = value;
			}
		}

		public AlrilixInt SupplyProgr
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.SupplyProgrColumn))
				{
					return AlrilixInt.Null;
				}
				return ((AlrilixInt)(this[this.SPFileRowsDFTable.SupplyProgrColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.SupplyProgrColumn] = value;
			}
		}

		public AlrilixInt SupplyRowProgr
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.SupplyRowProgrColumn))
				{
					return AlrilixInt.Null;
				}
				return ((AlrilixInt)(this[this.SPFileRowsDFTable.SupplyRowProgrColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.SupplyRowProgrColumn] = value;
			}
		}

		public AlrilixInt VATYear
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.VATYearColumn))
				{
					return AlrilixInt.Null;
				}
				return ((AlrilixInt)(this[this.SPFileRowsDFTable.VATYearColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.VATYearColumn] = value;
			}
		}

		public string CustSupplCode
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.CustSupplCodeColumn))
				{
					return null;
				}
				return ((string)(this[this.SPFileRowsDFTable.CustSupplCodeColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.CustSupplCodeColumn] = value;
			}
		}

		public string FiscalCode
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.FiscalCodeColumn))
				{
					return null;
				}
				return ((string)(this[this.SPFileRowsDFTable.FiscalCodeColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.FiscalCodeColumn] = value;
			}
		}

		public AlrilixDate OperationDate
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.OperationDateColumn))
				{
					return AlrilixDate.Null;
				}
				return ((AlrilixDate)(this[this.SPFileRowsDFTable.OperationDateColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.OperationDateColumn] = value;
			}
		}

		public AlrilixDecimal TotalAmount
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.TotalAmountColumn))
				{
					return (AlrilixDecimal)null;
				}
				return ((AlrilixDecimal)(this[this.SPFileRowsDFTable.TotalAmountColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.TotalAmountColumn] = value;
			}
		}

		public CustSupplType CustSupplType
		{
			get
			{
				// There is no IsNull check here: the cell goes straight to
				// EnumManager.GetEnumValueFromValue and the result is cast to the non-nullable
				// CustSupplType, so the outcome for a null cell rests entirely on that method.
				return ((CustSupplType)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsDFTable.CustSupplTypeColumn], typeof(CustSupplType))));
			}
			set
			{
				this[this.SPFileRowsDFTable.CustSupplTypeColumn] = value;
			}
		}

		public AlrilixBool RentLeasing
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.RentLeasingColumn))
				{
					return (AlrilixBool)null;
				}
				return ((AlrilixBool)(this[this.SPFileRowsDFTable.RentLeasingColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.RentLeasingColumn] = value;
			}
		}

		public RentType RentType
		{
			get
			{
				// As with CustSupplType, there is no null guard: the raw cell value is converted
				// by EnumManager and cast to the non-nullable RentType.
				return ((RentType)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsDFTable.RentTypeColumn], typeof(RentType))));
			}
			set
			{
				this[this.SPFileRowsDFTable.RentTypeColumn] = value;
			}
		}

		public string OrigCustSupplCode
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.OrigCustSupplCodeColumn))
				{
					return null;
				}
				return ((string)(this[this.SPFileRowsDFTable.OrigCustSupplCodeColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.OrigCustSupplCodeColumn] = value;
			}
		}

		public byte[] Version
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.VersionColumn))
				{
					return null;
				}
				return ((byte[])(this[this.SPFileRowsDFTable.VersionColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.VersionColumn] = value;
			}
		}

		public AlrilixBool CustomerSupplier_PhysicalPerson
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.CustomerSupplier_PhysicalPersonColumn))
				{
					return (AlrilixBool)null;
				}
				return ((AlrilixBool)(this[this.SPFileRowsDFTable.CustomerSupplier_PhysicalPersonColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.CustomerSupplier_PhysicalPersonColumn] = value;
			}
		}

		public string CustomerSupplier_CompanyName
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.CustomerSupplier_CompanyNameColumn))
				{
					return null;
				}
				return ((string)(this[this.SPFileRowsDFTable.CustomerSupplier_CompanyNameColumn]));
			}
			set
			{
				this[this.SPFileRowsDFTable.CustomerSupplier_CompanyNameColumn] = value;
			}
		}

		public C3SubjectType? CustomerSupplier_C3SubjectType
		{
			get
			{
				if (this.IsNull(this.SPFileRowsDFTable.CustomerSupplier_C3SubjectTypeColumn))
				{
					// This works like SourceApplType: a null cell gives a C3SubjectType? with no
					// value, and otherwise EnumManager converts the stored value.
					return default(C3SubjectType?);
				}
				return ((C3SubjectType?)(EnumManager.GetEnumValueFromValue(this[this.SPFileRowsDFTable.CustomerSupplier_C3SubjectTypeColumn], typeof(C3SubjectType?))));
			}
			set
			{
				this[this.SPFileRowsDFTable.CustomerSupplier_C3SubjectTypeColumn] = value;
			}
		}
	}
}
