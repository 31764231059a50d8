/*
 * Gives typed, per-column access to the rows of the C3BalanceCustSupplRows data table, plus typed
 * event arguments for row and column changes on those rows. Each row looks up its owning table
 * once, in its constructor, and every column property reaches its cell through that table's column
 * objects. Getters of string, date, integer, decimal and flag columns test for a database null
 * first and hand back null or a Null value instead. Getters of enumeration columns skip that test
 * and route the raw cell through EnumManager. Setters write the given value straight into the
 * cell, and the two event argument classes only narrow the base Row to this row type.
 */
using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.Framework.Interfaces;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	///Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class C3BalanceCustSupplRowsRow : AlrilixDataRow
	{
		/// <summary>
		/// Typed reference to the owning table, assigned only in the constructor; every column
		/// property reaches its DataColumn objects through it by way of
		/// C3BalanceCustSupplRowsTable.
		/// </summary>
		private C3BalanceCustSupplRowsDataTable _parentTable;

#region Constructors
		/// <summary>
		/// Being protected internal, rows can be created only from this assembly or a derived type,
		/// through a DataRowBuilder. The row must belong to a C3BalanceCustSupplRowsDataTable, or
		/// the cast in the body throws InvalidCastException.
		/// </summary>
		protected internal C3BalanceCustSupplRowsRow(DataRowBuilder rb): base(rb)
		{
			// The cast is done once here, so the many property getters and setters do not re-cast
			// base.Table on every access.
			_parentTable = (C3BalanceCustSupplRowsDataTable)base.Table;
		}

#endregion Constructors

#region GeneratedStorageMethods
		/// <summary>
		/// Every column property reads its column through this virtual property rather than through
		/// the field, so a subclass that overrides it changes where all column lookups resolve.
		/// </summary>
		public virtual C3BalanceCustSupplRowsDataTable C3BalanceCustSupplRowsTable
		{
			get{ return _parentTable;}
		}
		/// <summary>
		///Represents strongly named column <c>VATYear</c>.
		///</summary>
		public AlrilixInt VATYear
		{
			get
			{
				// The IsNull test has to come first. A plain cast from object cannot turn the
				// DBNull cell into AlrilixInt and would throw InvalidCastException. A missing year
				// therefore comes back as AlrilixInt.Null.
				if (this.IsNull(C3BalanceCustSupplRowsTable.VATYearColumn))
					return AlrilixInt.Null;
				else
					return (AlrilixInt)this[C3BalanceCustSupplRowsTable.VATYearColumn];
			}
			set
			{
				// The value reaches the DataRow indexer unchanged. This setter does no conversion
				// of its own, so what an AlrilixInt.Null becomes in the cell depends on the column
				// and the base row classes.
				this[C3BalanceCustSupplRowsTable.VATYearColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>CompanyCode</c>.
		///</summary>
		public string CompanyCode
		{
			get
			{
				// A database null is reported as a null string reference, not as an empty string,
				// so callers must test for null.
				if (this.IsNull(C3BalanceCustSupplRowsTable.CompanyCodeColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.CompanyCodeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.CompanyCodeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>LocationCode</c>.
		///</summary>
		public string LocationCode
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.LocationCodeColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.LocationCodeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.LocationCodeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>SourceApplType</c>.
		///</summary>
		public SourceApplType SourceApplType
		{
			get
			{
				// Unlike the wrapper and string columns, there is no IsNull test here. The raw
				// cell, DBNull included, goes to EnumManager.GetEnumValueFromValue together with
				// the target enum type, and whatever that helper returns or throws decides the
				// outcome.
				return (SourceApplType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.SourceApplTypeColumn],typeof(SourceApplType));
			}
			set
			{
				// The enum value is stored as given; on the way back out, the getter maps the cell
				// through EnumManager.
				this[C3BalanceCustSupplRowsTable.SourceApplTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>CustSupplCode</c>.
		///</summary>
		public string CustSupplCode
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.CustSupplCodeColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.CustSupplCodeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.CustSupplCodeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>DocCumulative</c>.
		///</summary>
		public AlrilixInt DocCumulative
		{
			get
			{
				// This follows the same null rule as VATYear: a null cell yields AlrilixInt.Null,
				// and any other value is cast straight from the cell object.
				if (this.IsNull(C3BalanceCustSupplRowsTable.DocCumulativeColumn))
					return AlrilixInt.Null;
				else
					return (AlrilixInt)this[C3BalanceCustSupplRowsTable.DocCumulativeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.DocCumulativeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>CompanyGroupCode</c>.
		///</summary>
		public string CompanyGroupCode
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.CompanyGroupCodeColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.CompanyGroupCodeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.CompanyGroupCodeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>VATCode</c>.
		///</summary>
		public string VATCode
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.VATCodeColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.VATCodeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.VATCodeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>VATRegisterId</c>.
		///</summary>
		public string VATRegisterId
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.VATRegisterIdColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.VATRegisterIdColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.VATRegisterIdColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>OperationDate</c>.
		///</summary>
		public AlrilixDate OperationDate
		{
			get
			{
				// A missing date comes back as AlrilixDate.Null, not as a null reference, so
				// checks for an unset date should compare against that member.
				if (this.IsNull(C3BalanceCustSupplRowsTable.OperationDateColumn))
					return AlrilixDate.Null;
				else
					return (AlrilixDate)this[C3BalanceCustSupplRowsTable.OperationDateColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.OperationDateColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>C3UsageType</c>.
		///</summary>
		public C3UsageType C3UsageType
		{
			get
			{
				// One shared helper serves every enumeration column; only the typeof argument and
				// the final cast change from one column to the next.
				return (C3UsageType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.C3UsageTypeColumn],typeof(C3UsageType));
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.C3UsageTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>OperationType</c>.
		///</summary>
		public OperationType OperationType
		{
			get
			{
				return (OperationType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.OperationTypeColumn],typeof(OperationType));
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.OperationTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>ReceiptPaymentType</c>.
		///</summary>
		public ReceiptPaymentType ReceiptPaymentType
		{
			get
			{
				return (ReceiptPaymentType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.ReceiptPaymentTypeColumn],typeof(ReceiptPaymentType));
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.ReceiptPaymentTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>VATSubjectType</c>.
		///</summary>
		public VATSubjectType VATSubjectType
		{
			get
			{
				return (VATSubjectType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.VATSubjectTypeColumn],typeof(VATSubjectType));
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.VATSubjectTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>ImportedVATAmount</c>.
		///</summary>
		public AlrilixDecimal ImportedVATAmount
		{
			get
			{
				// Unlike the integer and date columns, a null cell here yields the result of
				// casting null to AlrilixDecimal rather than a named Null member, so a missing
				// amount is detected by what that conversion produces.
				if (this.IsNull(C3BalanceCustSupplRowsTable.ImportedVATAmountColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.ImportedVATAmountColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.ImportedVATAmountColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>ImportedVATTaxable</c>.
		///</summary>
		public AlrilixDecimal ImportedVATTaxable
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.ImportedVATTaxableColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.ImportedVATTaxableColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.ImportedVATTaxableColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>ManualVATAmount</c>.
		///</summary>
		public AlrilixDecimal ManualVATAmount
		{
			get
			{
				// The manual amounts are stored apart from the imported ones; nothing in this row
				// compares or combines the two.
				if (this.IsNull(C3BalanceCustSupplRowsTable.ManualVATAmountColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.ManualVATAmountColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.ManualVATAmountColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>ManualVATTaxable</c>.
		///</summary>
		public AlrilixDecimal ManualVATTaxable
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.ManualVATTaxableColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.ManualVATTaxableColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.ManualVATTaxableColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>MadeDate</c>.
		///</summary>
		public AlrilixDate MadeDate
		{
			get
			{
				// The row fills none of the audit columns MadeDate, MadeUser, UpdateDate and
				// UpdateUser by itself; each is stored only when its setter is called.
				if (this.IsNull(C3BalanceCustSupplRowsTable.MadeDateColumn))
					return AlrilixDate.Null;
				else
					return (AlrilixDate)this[C3BalanceCustSupplRowsTable.MadeDateColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.MadeDateColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>MadeUser</c>.
		///</summary>
		public AlrilixInt MadeUser
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.MadeUserColumn))
					return AlrilixInt.Null;
				else
					return (AlrilixInt)this[C3BalanceCustSupplRowsTable.MadeUserColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.MadeUserColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>UpdateDate</c>.
		///</summary>
		public AlrilixDate UpdateDate
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.UpdateDateColumn))
					return AlrilixDate.Null;
				else
					return (AlrilixDate)this[C3BalanceCustSupplRowsTable.UpdateDateColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.UpdateDateColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>UpdateUser</c>.
		///</summary>
		public AlrilixInt UpdateUser
		{
			get
			{
				// This uses the same IsNull-then-cast order as the other integer columns,
				// returning AlrilixInt.Null when no user is stored.
				if (this.IsNull(C3BalanceCustSupplRowsTable.UpdateUserColumn))
					return AlrilixInt.Null;
				else
					return (AlrilixInt)this[C3BalanceCustSupplRowsTable.UpdateUserColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.UpdateUserColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>DocumentNumber</c>.
		///</summary>
		public string DocumentNumber
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.DocumentNumberColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.DocumentNumberColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.DocumentNumberColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>PaymentType</c>.
		///</summary>
		public PaymentType PaymentType
		{
			get
			{
				// A DBNull cell reaches EnumManager unchanged here, as it does for the other
				// enumeration columns.
				return (PaymentType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.PaymentTypeColumn],typeof(PaymentType));
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.PaymentTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>VariationNoteRefDate</c>.
		///</summary>
		public AlrilixDate VariationNoteRefDate
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.VariationNoteRefDateColumn))
					return AlrilixDate.Null;
				else
					return (AlrilixDate)this[C3BalanceCustSupplRowsTable.VariationNoteRefDateColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.VariationNoteRefDateColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>CustSupplType</c>.
		///</summary>
		public CustSupplType CustSupplType
		{
			get
			{
				return (CustSupplType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.CustSupplTypeColumn],typeof(CustSupplType));
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.CustSupplTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>FinalImportedVATAmount</c>.
		///</summary>
		public AlrilixDecimal FinalImportedVATAmount
		{
			get
			{
				// Nothing in this row derives the Final amounts from the imported or manual ones.
				// Each of the four amount and taxable pairs is read and written independently, so
				// keeping them consistent is up to the code that sets them.
				if (this.IsNull(C3BalanceCustSupplRowsTable.FinalImportedVATAmountColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.FinalImportedVATAmountColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.FinalImportedVATAmountColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>FinalImportedVATTaxable</c>.
		///</summary>
		public AlrilixDecimal FinalImportedVATTaxable
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.FinalImportedVATTaxableColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.FinalImportedVATTaxableColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.FinalImportedVATTaxableColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>FinalManualVATAmount</c>.
		///</summary>
		public AlrilixDecimal FinalManualVATAmount
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.FinalManualVATAmountColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.FinalManualVATAmountColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.FinalManualVATAmountColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>FinalManualVATTaxable</c>.
		///</summary>
		public AlrilixDecimal FinalManualVATTaxable
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.FinalManualVATTaxableColumn))
					return (AlrilixDecimal)null;
				else
					return (AlrilixDecimal)this[C3BalanceCustSupplRowsTable.FinalManualVATTaxableColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.FinalManualVATTaxableColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>VariationNote</c>.
		///</summary>
		public AlrilixBool VariationNote
		{
			get
			{
				// A database null returns the result of casting null to AlrilixBool and does not
				// read the cell, so no false value is made up for a flag that was never stored.
				if (this.IsNull(C3BalanceCustSupplRowsTable.VariationNoteColumn))
					return (AlrilixBool)null;
				else
					return (AlrilixBool)this[C3BalanceCustSupplRowsTable.VariationNoteColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.VariationNoteColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>GroupingCode</c>.
		///</summary>
		public string GroupingCode
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.GroupingCodeColumn))
					return null;
				else
					return (string)this[C3BalanceCustSupplRowsTable.GroupingCodeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.GroupingCodeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>DocumentDate</c>.
		///</summary>
		public AlrilixDate DocumentDate
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.DocumentDateColumn))
					return AlrilixDate.Null;
				else
					return (AlrilixDate)this[C3BalanceCustSupplRowsTable.DocumentDateColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.DocumentDateColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>SummaryDoc</c>.
		///</summary>
		public AlrilixBool SummaryDoc
		{
			get
			{
				// This follows the same null handling as VariationNote: the IsNull test runs
				// before the cast, because the DBNull cell cannot be cast to AlrilixBool.
				if (this.IsNull(C3BalanceCustSupplRowsTable.SummaryDocColumn))
					return (AlrilixBool)null;
				else
					return (AlrilixBool)this[C3BalanceCustSupplRowsTable.SummaryDocColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.SummaryDocColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>TourismDoc</c>.
		///</summary>
		public AlrilixBool TourismDoc
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.TourismDocColumn))
					return (AlrilixBool)null;
				else
					return (AlrilixBool)this[C3BalanceCustSupplRowsTable.TourismDocColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.TourismDocColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>ReverseCharge</c>.
		///</summary>
		public AlrilixBool ReverseCharge
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.ReverseChargeColumn))
					return (AlrilixBool)null;
				else
					return (AlrilixBool)this[C3BalanceCustSupplRowsTable.ReverseChargeColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.ReverseChargeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>SelfInvoice</c>.
		///</summary>
		public AlrilixBool SelfInvoice
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.SelfInvoiceColumn))
					return (AlrilixBool)null;
				else
					return (AlrilixBool)this[C3BalanceCustSupplRowsTable.SelfInvoiceColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.SelfInvoiceColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>SummaryDocNumber</c>.
		///</summary>
		public AlrilixInt SummaryDocNumber
		{
			get
			{
				// An unset summary document number is returned as AlrilixInt.Null rather than
				// zero, so a stored zero and a missing value stay distinct.
				if (this.IsNull(C3BalanceCustSupplRowsTable.SummaryDocNumberColumn))
					return AlrilixInt.Null;
				else
					return (AlrilixInt)this[C3BalanceCustSupplRowsTable.SummaryDocNumberColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.SummaryDocNumberColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>RentType</c>.
		///</summary>
		public RentType RentType
		{
			get
			{
				// This enumeration getter runs the raw cell through EnumManager like the others,
				// with no null test of its own.
				return (RentType)Framework.Enums.EnumManager.GetEnumValueFromValue(this[C3BalanceCustSupplRowsTable.RentTypeColumn],typeof(RentType));
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.RentTypeColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>SPSelected</c>.
		///</summary>
		public AlrilixBool SPSelected
		{
			get
			{
				if (this.IsNull(C3BalanceCustSupplRowsTable.SPSelectedColumn))
					return (AlrilixBool)null;
				else
					return (AlrilixBool)this[C3BalanceCustSupplRowsTable.SPSelectedColumn];
			}
			set
			{
				this[C3BalanceCustSupplRowsTable.SPSelectedColumn] = value;
			}
		}
		/// <summary>
		///Represents strongly named column <c>Version</c>.
		///</summary>
		public byte[] Version
		{
			get
			{
				// A null cell yields a null array. Otherwise the getter returns whatever byte
				// array the cell holds, and neither accessor makes a copy of its own, so changes
				// to a returned array are not routed through the setter.
				if (this.IsNull(C3BalanceCustSupplRowsTable.VersionColumn))
					return null;
				else
					return (byte[])this[C3BalanceCustSupplRowsTable.VersionColumn];
			}
			set
			{
				// The array is written to the cell as given; this setter does no length or content
				// checks.
				this[C3BalanceCustSupplRowsTable.VersionColumn] = value;
			}
		}
#endregion GeneratedStorageMethods


	}
	/// <summary>
	///Represents strongly named row change event arguments.
	///</summary>
	[Serializable()]
	public class C3BalanceCustSupplRowsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
	{
		/// <summary>
		/// The constructor accepts only the typed row and passes it on, together with the
		/// DataRowAction that names the kind of change, to the base arguments.
		/// </summary>
		public C3BalanceCustSupplRowsRowChangeEventArgs(C3BalanceCustSupplRowsRow row, DataRowAction action): base(row, action)	{}

		/// <summary>
		/// This hides the base Row with a typed version. The cast succeeds for instances built
		/// through this constructor, because only a C3BalanceCustSupplRowsRow can be passed in.
		/// </summary>
		public virtual new C3BalanceCustSupplRowsRow Row
		{
			get{ return (C3BalanceCustSupplRowsRow)base.Row;}
		}
	}
	/// <summary>
	///Represents strongly named column change event arguments.
	///</summary>
	[Serializable()]
	public class C3BalanceCustSupplRowsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
	{
		/// <summary>
		/// The column being changed and its proposed new value go to the base arguments unchanged.
		/// Only the row parameter is narrowed to the typed row class.
		/// </summary>
		public C3BalanceCustSupplRowsColumnChangeEventArgs(C3BalanceCustSupplRowsRow row, DataColumn col, object newValue) : base(row, col, newValue){}
		/// <summary>
		/// This narrows the base Row in the same way as the row change arguments. The cast holds
		/// because the constructor accepts only a C3BalanceCustSupplRowsRow.
		/// </summary>
		public virtual new C3BalanceCustSupplRowsRow Row
		{
			get{ return (C3BalanceCustSupplRowsRow)base.Row;}
		}
	}
}
