/*
 * Gives typed access to each column of one row in a C3FileDataVCRowsDataTable: keys, progressive
 * numbers, counterparty data, amounts, enumerated codes, audit fields and a binary version. The
 * table builds the row through the protected internal constructor, which caches the owning table.
 * Every property then reaches its cell through that table's column objects. Getters map a database
 * null to null or to a null-derived Alrilix value, and enum getters decode through EnumManager.
 * Setters write straight to the cell through the DataRow indexer.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	using System;
	using System.Data;
    using BelriVel.Framework.Enums;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.BaseTypes;

    /// <summary>
    /// Represents strongly named DataRow class.
    /// </summary>
    [System.Serializable()]
    public class C3FileDataVCRowsRow : BelriVel.Framework.DataProvider.AlrilixDataRow
	{
		/// <summary>
		/// Owning table, already cast to its typed class; assigned only in the constructor and read
		/// by every property to find its column.
		/// </summary>
		private C3FileDataVCRowsDataTable _parentTable;
		
		/// <summary>
		/// Runs when the table creates a row from a DataRowBuilder; protected internal limits
		/// creation to this assembly and to subclasses.
		/// </summary>
		protected internal C3FileDataVCRowsRow(DataRowBuilder rb) : 
				base(rb)
		{
			// The explicit cast throws InvalidCastException if the row is built for a table that
			// is not a C3FileDataVCRowsDataTable, which ties this row type to that table.
			this._parentTable = ((C3FileDataVCRowsDataTable)(this.Table));
		}
		
		/// <summary>
		/// Virtual, and the properties below go through this member rather than the field, so an
		/// override changes where every column is looked up.
		/// </summary>
		public virtual C3FileDataVCRowsDataTable C3FileDataVCRowsTable
		{
			get
			{
				return this._parentTable;
			}
		}
		
		public string CompanyCode
		{
			get
			{
				// IsNull is checked before the cast because DBNull cannot be cast to string; a
				// null cell therefore reads as null instead of throwing.
				if (IsNull(this.C3FileDataVCRowsTable.CompanyCodeColumn))
				{
					return null;
				}
				else
				{
					return ((string)(this[this.C3FileDataVCRowsTable.CompanyCodeColumn]));
				}
			}
			set
			{
				// The value goes into the cell with no conversion here; type checks and change
				// events come from the DataRow indexer.
				this[this.C3FileDataVCRowsTable.CompanyCodeColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixInt VATYear
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.VATYearColumn))
				{
					// A null cell becomes an AlrilixInt by casting a null string, so the result is
					// whatever that type's conversion from string yields for null, not a C# null;
					// every Alrilix-typed getter uses this form.
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
				}
				else
				{
					// A non-null cell is cast directly, so the column must hold values that this
					// cast to AlrilixInt accepts.
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.C3FileDataVCRowsTable.VATYearColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.VATYearColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixInt SupplyProgr
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.SupplyProgrColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.C3FileDataVCRowsTable.SupplyProgrColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.SupplyProgrColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixInt SupplyRowProgr
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.SupplyRowProgrColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.C3FileDataVCRowsTable.SupplyRowProgrColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.SupplyRowProgrColumn] = value;
			}
		}
		
		/// <summary>
		/// Same null handling with AlrilixDate, while MadeDate and UpdateDate use AlrilixDateTime.
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixDate OperationDate
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.OperationDateColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDate)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDate)(this[this.C3FileDataVCRowsTable.OperationDateColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.OperationDateColumn] = value;
			}
		}
		
		public string CustSupplCode
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.CustSupplCodeColumn))
				{
					return null;
				}
				else
				{
					return ((string)(this[this.C3FileDataVCRowsTable.CustSupplCodeColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.CustSupplCodeColumn] = value;
			}
		}
		
		public string VATRegNo
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.VATRegNoColumn))
				{
					return null;
				}
				else
				{
					return ((string)(this[this.C3FileDataVCRowsTable.VATRegNoColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.VATRegNoColumn] = value;
			}
		}
		
		public string CompanyName
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.CompanyNameColumn))
				{
					return null;
				}
				else
				{
					return ((string)(this[this.C3FileDataVCRowsTable.CompanyNameColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.CompanyNameColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.UpdateUserColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.C3FileDataVCRowsTable.UpdateUserColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.UpdateUserColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.MadeDateColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDateTime)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.C3FileDataVCRowsTable.MadeDateColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.MadeDateColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.MadeUserColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixInt)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.C3FileDataVCRowsTable.MadeUserColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.MadeUserColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.UpdateDateColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDateTime)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.C3FileDataVCRowsTable.UpdateDateColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.UpdateDateColumn] = value;
			}
		}
		
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.TaxableType TaxableType
		{
			get
			{
				// There is no IsNull check here: the raw cell, DBNull included, goes to
				// EnumManager.GetEnumValueFromValue, so what a null cell reads as is decided
				// there, and the result is then cast to TaxableType.
				return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.TaxableType)(EnumManager.GetEnumValueFromValue(this[this.C3FileDataVCRowsTable.TaxableTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.TaxableType))));
			}
			set
			{
				// Stores the enum value as given; turning it into the column's storage form is
				// left to the column.
				this[this.C3FileDataVCRowsTable.TaxableTypeColumn] = value;
			}
		}
		public string InvoiceNumber
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.InvoiceNumberColumn))
				{
					return null;
				}
				else
				{
					return ((string)(this[this.C3FileDataVCRowsTable.InvoiceNumberColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.InvoiceNumberColumn] = value;
			}
		}
		
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType PaymentType
		{
			get
			{
				// Decoded like TaxableType, again without a null check, so EnumManager also
				// receives DBNull cells.
				return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType)(EnumManager.GetEnumValueFromValue(this[this.C3FileDataVCRowsTable.PaymentTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.PaymentType))));
			}
			set
			{
				this[this.C3FileDataVCRowsTable.PaymentTypeColumn] = value;
			}
		}
		public BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3OperationType OperationType
		{
			get
			{
				// Same EnumManager decoding as the other non-nullable enum properties, cast to
				// C3OperationType.
				return ((BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3OperationType)(EnumManager.GetEnumValueFromValue(this[this.C3FileDataVCRowsTable.OperationTypeColumn], typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3OperationType))));
			}
			set
			{
				this[this.C3FileDataVCRowsTable.OperationTypeColumn] = value;
			}
		}
		
		public System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType> SourceApplType
		{
			get
			{
				// Of the enum properties only this one checks IsNull first and returns an empty
				// nullable, so a null cell never reaches EnumManager.
				if (IsNull(this.C3FileDataVCRowsTable.SourceApplTypeColumn))
				{
					return null;
				}
				else
				{
					// EnumManager receives the nullable type itself rather than the bare enum, and
					// its result is cast back to that nullable type.
					return ((System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>)(EnumManager.GetEnumValueFromValue(this[this.C3FileDataVCRowsTable.SourceApplTypeColumn], typeof(System.Nullable<BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType>))));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.SourceApplTypeColumn] = value;
			}
		}
		
		/// <summary>
		/// Amounts use AlrilixDecimal with the same null-cell conversion as the integer fields.
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixDecimal TaxableAmount
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.TaxableAmountColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDecimal)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.C3FileDataVCRowsTable.TaxableAmountColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.TaxableAmountColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixDecimal VATAmount
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.VATAmountColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDecimal)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.C3FileDataVCRowsTable.VATAmountColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.VATAmountColumn] = value;
			}
		}
		
		/// <summary>
		/// FinalVATAmount and FinalTaxableAmount are separate columns; this class neither computes
		/// nor checks them against VATAmount and TaxableAmount.
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FinalVATAmount
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.FinalVATAmountColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDecimal)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.C3FileDataVCRowsTable.FinalVATAmountColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.FinalVATAmountColumn] = value;
			}
		}
		
		public BelriVel.Framework.BaseTypes.AlrilixDecimal FinalTaxableAmount
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.FinalTaxableAmountColumn))
				{
					return (BelriVel.Framework.BaseTypes.AlrilixDecimal)(string)null;
				}
				else
				{
					return ((BelriVel.Framework.BaseTypes.AlrilixDecimal)(this[this.C3FileDataVCRowsTable.FinalTaxableAmountColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.FinalTaxableAmountColumn] = value;
			}
		}
		
		public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
		{
			get
			{
				// Same unguarded EnumManager decoding as TaxableType, here with the shared
				// CustSupplType enum.
				return ((BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)(EnumManager.GetEnumValueFromValue(this[this.C3FileDataVCRowsTable.CustSupplTypeColumn], typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType))));
			}
			set
			{
				this[this.C3FileDataVCRowsTable.CustSupplTypeColumn] = value;
			}
		}
		
		/// <summary>
		/// Binary column; a null cell returns a C# null, not an empty array.
		/// </summary>
		public byte[] Version
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.VersionColumn))
				{
					return null;
				}
				else
				{
					return ((byte[])(this[this.C3FileDataVCRowsTable.VersionColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.VersionColumn] = value;
			}
		}
		/// <summary>
		/// Kept in its own column apart from CompanyName; this row neither fills nor compares one
		/// from the other.
		/// </summary>
		public string CustomerSupplier_CompanyName
		{
			get
			{
				if (IsNull(this.C3FileDataVCRowsTable.CustomerSupplier_CompanyNameColumn))
				{
					return null;
				}
				else
				{
					return ((string)(this[this.C3FileDataVCRowsTable.CustomerSupplier_CompanyNameColumn]));
				}
			}
			set
			{
				this[this.C3FileDataVCRowsTable.CustomerSupplier_CompanyNameColumn] = value;
			}
		}
    }
}
