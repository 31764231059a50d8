/*
 * Provides a typed row over the C3FileDataVCVNRows table, with one property per column, plus two
 * event-argument classes that hand handlers that row type instead of a plain data row. Each column
 * property asks the parent table for its column object. On read, a null column returns a null
 * string, byte array or enum, or runs a null string through the framework type's conversion. Other
 * values are cast directly or, for enums, converted by EnumManager. Setters write the value
 * straight into the row under the same column. The parent table is captured once, when the row is
 * built.
 */
using System ;
using System.Data ;

using BelriVel.Framework.BaseTypes ;
using BelriVel.Framework.Configuration ;
using BelriVel.Framework.DataProvider ;
using BelriVel.Framework.Enums ;
//---
//---
using BelriVel.eFiscali.ObjectsLibrary ;
using BelriVel.eFiscali.SharedObjects.DL ;
//---
using BelriVel.eFiscali.SharedObjects.Enumerations ;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Typed row. Every property goes through C3FileDataVCVNRowsTable to reach its column, so a row
	/// is usable only while it belongs to a table of that type.
	/// </summary>
	[ Serializable()]
	public class C3FileDataVCVNRowsRow : AlrilixDataRow
	{
		/// <summary>
		/// Cached, already-cast parent table, so the accessors below do not cast base.Table again
		/// on each read or write.
		/// </summary>
		private C3FileDataVCVNRowsDataTable	_parentTable ;
		//------------------------------------

		#region COSTRUTTORE

		protected internal C3FileDataVCVNRowsRow(DataRowBuilder rb)  : base(rb)  
		{
			// Casting here makes a row built for a table of any other type fail at construction
			// with an InvalidCastException, not later in a property. The DataRowBuilder comes from
			// the owning table when it creates a new row.
			_parentTable = (C3FileDataVCVNRowsDataTable)base.Table ;
		}
		#endregion

		//-------------------------------------------------------------


		public virtual C3FileDataVCVNRowsDataTable C3FileDataVCVNRowsTable
		{
			// Every column accessor reaches its column through this virtual property, so an
			// override changes which table's column objects all reads and writes use.
			get
			{
				return _parentTable ;
			}
		}

		public string CompanyCode
		{
			get
			{
				// The IsNull check must come before the cast, because a null column holds DBNull
				// and a direct string cast of it would throw.
				if (IsNull(C3FileDataVCVNRowsTable.CompanyCodeColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.CompanyCodeColumn] ;
			}
			set
			{
				// Writing through the row indexer makes the table's column-change handling and
				// constraints apply to this assignment.
				this[C3FileDataVCVNRowsTable.CompanyCodeColumn] = value ;
			}
		}
		public AlrilixInt VATYear
		{
			get
			{
				// Casting through (string)null sends a null string into AlrilixInt's conversion
				// from string. What a null column yields is therefore set by that conversion, not
				// by a CLR null.
				if (IsNull(C3FileDataVCVNRowsTable.VATYearColumn))
					return (AlrilixInt)(string)null ;
				else
					return (AlrilixInt)this[C3FileDataVCVNRowsTable.VATYearColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.VATYearColumn] = value ;
			}
		}
		public AlrilixInt SupplyProgr
		{
			get
			{
				// Same null handling as VATYear, here for the supply sequence number.
				if (IsNull(C3FileDataVCVNRowsTable.SupplyProgrColumn))
					return (AlrilixInt)(string)null ;
				else
					return (AlrilixInt)this[C3FileDataVCVNRowsTable.SupplyProgrColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.SupplyProgrColumn] = value ;
			}
		}
		public AlrilixInt SupplyRowProgr
		{
			get
			{
				// Row-level sequence number, read with the same null-through-string conversion.
				if (IsNull(C3FileDataVCVNRowsTable.SupplyRowProgrColumn))
					return (AlrilixInt)(string)null ;
				else
					return (AlrilixInt)this[C3FileDataVCVNRowsTable.SupplyRowProgrColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.SupplyRowProgrColumn] = value ;
			}
		}
		public AlrilixDate OperationDate
		{
			get
			{
				// The AlrilixDate reads rely on AlrilixDate's conversion from a null string for
				// the null case.
				if (IsNull(C3FileDataVCVNRowsTable.OperationDateColumn))
					return (AlrilixDate)(string)null ;
				else
					return (AlrilixDate)this[C3FileDataVCVNRowsTable.OperationDateColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.OperationDateColumn] = value ;
			}
		}
		public string CustSupplCode
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.CustSupplCodeColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.CustSupplCodeColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CustSupplCodeColumn] = value ;
			}
		}
		public string VATRegNo
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.VATRegNoColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.VATRegNoColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.VATRegNoColumn] = value ;
			}
		}
		public string CompanyName
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.CompanyNameColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.CompanyNameColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CompanyNameColumn] = value ;
			}
		}
		public AlrilixInt UpdateUser
		{
			get
			{
				// The audit user columns use AlrilixInt with the same null handling as the numeric
				// keys above.
				if (IsNull(C3FileDataVCVNRowsTable.UpdateUserColumn))
					return (AlrilixInt)(string)null ;
				else
					return (AlrilixInt)this[C3FileDataVCVNRowsTable.UpdateUserColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.UpdateUserColumn] = value ;
			}
		}
		public AlrilixDateTime MadeDate
		{
			get
			{
				// The audit timestamps use AlrilixDateTime, while the operation and
				// rectified-invoice dates above and below use AlrilixDate. The null case still
				// goes through a null string.
				if (IsNull(C3FileDataVCVNRowsTable.MadeDateColumn))
					return (AlrilixDateTime)(string)null ;
				else
					return (AlrilixDateTime)this[C3FileDataVCVNRowsTable.MadeDateColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.MadeDateColumn] = value ;
			}
		}
		public AlrilixInt MadeUser
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.MadeUserColumn))
					return (AlrilixInt)(string)null ;
				else
					return (AlrilixInt)this[C3FileDataVCVNRowsTable.MadeUserColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.MadeUserColumn] = value ;
			}
		}
		public AlrilixDateTime UpdateDate
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.UpdateDateColumn))
					return (AlrilixDateTime)(string)null ;
				else
					return (AlrilixDateTime)this[C3FileDataVCVNRowsTable.UpdateDateColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.UpdateDateColumn] = value ;
			}
		}
		public AlrilixDate InvoiceRectifiedDate
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.InvoiceRectifiedDateColumn))
					return (AlrilixDate)(string)null ;
				else
					return (AlrilixDate)this[C3FileDataVCVNRowsTable.InvoiceRectifiedDateColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.InvoiceRectifiedDateColumn] = value ;
			}
		}
		public string FiscalCode
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.FiscalCodeColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.FiscalCodeColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.FiscalCodeColumn] = value ;
			}
		}
		public Enumerations.CreditDebitTaxableVar? CreditDebitTaxableVar
		{
			get
			{
				// Null columns return a null nullable enum directly. Otherwise
				// EnumManager.GetEnumValueFromValue maps the stored raw value to the nullable enum
				// type passed in, and the result is cast to that type.
				if (IsNull(C3FileDataVCVNRowsTable.CreditDebitTaxableVarColumn))
					return ((Enumerations.CreditDebitTaxableVar?)(Enumerations.CreditDebitTaxableVar?)null) ;
				else
					return (Enumerations.CreditDebitTaxableVar?)EnumManager.GetEnumValueFromValue(this[C3FileDataVCVNRowsTable.CreditDebitTaxableVarColumn],typeof(Enumerations.CreditDebitTaxableVar?)) ;
			}
			set
			{
				// The enum is written as is, without the EnumManager mapping used on read, so the
				// column itself must accept or convert the enum value.
				this[C3FileDataVCVNRowsTable.CreditDebitTaxableVarColumn] = value ;
			}
		}
		public Enumerations.CreditDebitVATVar? CreditDebitVATVar
		{
			get
			{
				// Same read path as CreditDebitTaxableVar, using the CreditDebitVATVar enum from
				// this module's Enumerations.
				if (IsNull(C3FileDataVCVNRowsTable.CreditDebitVATVarColumn))
					return ((Enumerations.CreditDebitVATVar?)(Enumerations.CreditDebitVATVar?)null) ;
				else
					return (Enumerations.CreditDebitVATVar?)EnumManager.GetEnumValueFromValue(this[C3FileDataVCVNRowsTable.CreditDebitVATVarColumn],typeof(Enumerations.CreditDebitVATVar?)) ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CreditDebitVATVarColumn] = value ;
			}
		}
		public SharedObjects.Enumerations.SourceApplType? SourceApplType
		{
			get
			{
				// This enum comes from SharedObjects.Enumerations, not from this module's
				// Enumerations. That is why its name is qualified.
				if (IsNull(C3FileDataVCVNRowsTable.SourceApplTypeColumn))
					return ((SharedObjects.Enumerations.SourceApplType?)(SharedObjects.Enumerations.SourceApplType?)null) ;
				else
					return (SharedObjects.Enumerations.SourceApplType?)EnumManager.GetEnumValueFromValue(this[C3FileDataVCVNRowsTable.SourceApplTypeColumn],typeof(SharedObjects.Enumerations.SourceApplType?)) ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.SourceApplTypeColumn] = value ;
			}
		}
		public string VariationNoteNumber
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.VariationNoteNumberColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.VariationNoteNumberColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.VariationNoteNumberColumn] = value ;
			}
		}
		public string InvoiceRectifiedNumber
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.InvoiceRectifiedNumberColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.InvoiceRectifiedNumberColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.InvoiceRectifiedNumberColumn] = value ;
			}
		}
		public AlrilixDecimal VariationNoteVATAmount
		{
			get
			{
				// Decimal amounts use AlrilixDecimal. A null column becomes that type's value for
				// a null string, not zero unless the conversion makes it so.
				if (IsNull(C3FileDataVCVNRowsTable.VariationNoteVATAmountColumn))
					return (AlrilixDecimal)(string)null ;
				else
					return (AlrilixDecimal)this[C3FileDataVCVNRowsTable.VariationNoteVATAmountColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.VariationNoteVATAmountColumn] = value ;
			}
		}
		public AlrilixDecimal VariationNoteTaxableAmount
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.VariationNoteTaxableAmountColumn))
					return (AlrilixDecimal)(string)null ;
				else
					return (AlrilixDecimal)this[C3FileDataVCVNRowsTable.VariationNoteTaxableAmountColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.VariationNoteTaxableAmountColumn] = value ;
			}
		}
		public AlrilixDecimal InvoiceRectifiedVATAmount
		{
			get
			{
				// The rectified-invoice amounts follow the same pattern as the variation-note
				// amounts above.
				if (IsNull(C3FileDataVCVNRowsTable.InvoiceRectifiedVATAmountColumn))
					return (AlrilixDecimal)(string)null ;
				else
					return (AlrilixDecimal)this[C3FileDataVCVNRowsTable.InvoiceRectifiedVATAmountColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.InvoiceRectifiedVATAmountColumn] = value ;
			}
		}
		public AlrilixDecimal InvoiceRectifiedTaxableAmount
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.InvoiceRectifiedTaxableAmountColumn))
					return (AlrilixDecimal)(string)null ;
				else
					return (AlrilixDecimal)this[C3FileDataVCVNRowsTable.InvoiceRectifiedTaxableAmountColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.InvoiceRectifiedTaxableAmountColumn] = value ;
			}
		}
		public SharedObjects.Enumerations.CustSupplType? CustSupplType
		{
			get
			{
				// Customer or supplier type, mapped through EnumManager like the other nullable
				// enums.
				if (IsNull(C3FileDataVCVNRowsTable.CustSupplTypeColumn))
					return ((SharedObjects.Enumerations.CustSupplType?)(SharedObjects.Enumerations.CustSupplType?)null) ;
				else
					return (SharedObjects.Enumerations.CustSupplType?)EnumManager.GetEnumValueFromValue(this[C3FileDataVCVNRowsTable.CustSupplTypeColumn],typeof(SharedObjects.Enumerations.CustSupplType?)) ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CustSupplTypeColumn] = value ;
			}
		}
		public byte[] Version
		{
			get
			{
				// A binary column, returned as a byte array. Null when the column is null.
				if (IsNull(C3FileDataVCVNRowsTable.VersionColumn))
					return null ;
				else
					return (byte[])this[C3FileDataVCVNRowsTable.VersionColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.VersionColumn] = value ;
			}
		}
		public string CustomerSupplier_CompanyName
		{
			get
			{
				// The CustomerSupplier_ properties read columns of their own, separate from
				// CompanyName, FiscalCode and VATRegNo above. Both sets can be filled on the same
				// row.
				if (IsNull(C3FileDataVCVNRowsTable.CustomerSupplier_CompanyNameColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.CustomerSupplier_CompanyNameColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CustomerSupplier_CompanyNameColumn] = value ;
			}
		}
		public string CustomerSupplier_FiscalCode
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.CustomerSupplier_FiscalCodeColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.CustomerSupplier_FiscalCodeColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CustomerSupplier_FiscalCodeColumn] = value ;
			}
		}
		public string CustomerSupplier_VATRegNo
		{
			get
			{
				if (IsNull(C3FileDataVCVNRowsTable.CustomerSupplier_VATRegNoColumn))
					return null ;
				else
					return (string)this[C3FileDataVCVNRowsTable.CustomerSupplier_VATRegNoColumn] ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CustomerSupplier_VATRegNoColumn] = value ;
			}
		}
		public SharedObjects.Enumerations.C3SubjectType? CustomerSupplier_C3SubjectType
		{
			get
			{
				// Subject type of the customer or supplier, with the same nullable-enum read and
				// direct write as the other enum columns.
				if (IsNull(C3FileDataVCVNRowsTable.CustomerSupplier_C3SubjectTypeColumn))
					return ((SharedObjects.Enumerations.C3SubjectType?)(SharedObjects.Enumerations.C3SubjectType?)null) ;
				else
					return (SharedObjects.Enumerations.C3SubjectType?)EnumManager.GetEnumValueFromValue(this[C3FileDataVCVNRowsTable.CustomerSupplier_C3SubjectTypeColumn],typeof(SharedObjects.Enumerations.C3SubjectType?)) ;
			}
			set
			{
				this[C3FileDataVCVNRowsTable.CustomerSupplier_C3SubjectTypeColumn] = value ;
			}
		}
	}
	/// <summary>
	/// Row-change event data whose Row property returns the typed row, so handlers skip a cast.
	/// </summary>
	[Serializable()]
	public class C3FileDataVCVNRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// Accepting only C3FileDataVCVNRowsRow keeps the base row the type the Row getter casts
		/// to.
		/// </summary>
		public C3FileDataVCVNRowsRowChangeEventArgs(C3FileDataVCVNRowsRow row, DataRowAction action) : base(row, action)
		{
		}
		public virtual C3FileDataVCVNRowsRow Row
		{
			get
			{
				// The cast matches the row type the constructor requires.
				return ((C3FileDataVCVNRowsRow)(base.Row)) ;
			}
		}
	}
	/// <summary>
	/// Column-change event data carrying the typed row, the changed column and the proposed new
	/// value.
	/// </summary>
	[Serializable()]
	public class C3FileDataVCVNRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// The row, column and new value are all passed unchanged to the base class.
		/// </summary>
		public C3FileDataVCVNRowsColumnChangeEventArgs(C3FileDataVCVNRowsRow row, DataColumn col, object newValue) : base(row, col, newValue)
		{
		}
		public virtual C3FileDataVCVNRowsRow Row
		{
			get
			{
				// The constructor takes only C3FileDataVCVNRowsRow, so this cast of base.Row
				// matches the type that was passed in.
				return ((C3FileDataVCVNRowsRow)(base.Row)) ;
			}
		}
	}
}
