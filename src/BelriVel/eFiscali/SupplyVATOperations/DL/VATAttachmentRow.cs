/*
 * Defines a strongly typed ADO.NET table of VAT attachment rows with 60 typed columns. These hold
 * company, year, customer/supplier, document, register and VAT code identifiers, dates, decimal
 * amounts, integer type codes, flags, a byte-array version and twelve descriptive columns named
 * after related entities. InitClass builds the schema in a fixed order: it creates the columns,
 * applies nullability, captions, length limits and defaults, then declares a four-part key. Each
 * column is cached in a field that InitVars rebinds by name and NullVars clears. Base row and
 * column notifications are passed on to typed events whose subscriber lists are updated lock-free.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[SerializableAttribute()]
	[XmlSchemaProviderAttribute("GetVATAttachmentRowDataTableSchema")]
	public class VATAttachmentRowDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{
		
		/// <summary>
		/// Cached column references start here, one field per column, 60 in all. AddBoundColumns
		/// fills them when it creates the columns, InitVars fills them by name lookup and NullVars
		/// empties them. Any field can be null, so code that reads them through the properties must
		/// handle a table that has not been initialised or lacks a column.
		/// </summary>
		private DataColumn _CompanyCodeColumn;
		
		/// <summary>
		/// Second part of the key set in InitKeys; an int column with no default, so a new row
		/// carries no year until one is assigned.
		/// </summary>
		private DataColumn _VATYearColumn;
		
		/// <summary>
		/// Int column whose default is the customer member of the shared customer/supplier
		/// enumeration, converted to int because the column type is int, not the enum.
		/// </summary>
		private DataColumn _CustSupplTypeColumn;
		
		private DataColumn _CustSupplCodeColumn;
		
		/// <summary>
		/// String column that ConfigureColumns limits to 20 characters; longer values are refused
		/// when assigned.
		/// </summary>
		private DataColumn _DocumentNumberColumn;
		
		private DataColumn _ProtocolNumberColumn;
		
		private DataColumn _ReasonCodeColumn;
		
		private DataColumn _LocationCodeColumn;
		
		private DataColumn _VATRegisterIdColumn;
		
		private DataColumn _VATCodeColumn;
		
		/// <summary>
		/// String column with an 80-character limit, the widest of the string limits set in
		/// ConfigureColumns.
		/// </summary>
		private DataColumn _CompanyGroupCodeColumn;
		
		private DataColumn _MadeDateColumn;
		
		/// <summary>
		/// Int column, paired with MadeDate as the creation stamp; UpdateUser and UpdateDate form
		/// the matching change stamp.
		/// </summary>
		private DataColumn _MadeUserColumn;
		
		private DataColumn _ModelCodeColumn;
		
		private DataColumn _SourceApplNameColumn;
		
		private DataColumn _UpdateDateColumn;
		
		private DataColumn _UpdateUserColumn;
		
		private DataColumn _SourceApplTypeColumn;
		
		/// <summary>
		/// Decimal column whose default is a zero decimal parsed by the framework's decimal type,
		/// so a new row starts with no non-deductible share.
		/// </summary>
		private DataColumn _NonDeductVATPercColumn;
		
		private DataColumn _PreviousYearsChangeColumn;
		
		private DataColumn _OperationTypeColumn;
		
		private DataColumn _ImportedFlagColumn;
		
		/// <summary>
		/// Third key part; an int column that defaults to 0.
		/// </summary>
		private DataColumn _DocCumulativeColumn;
		
		/// <summary>
		/// Fourth and last key part; together with the fields above it identifies a row within a
		/// company, year and document.
		/// </summary>
		private DataColumn _DocCumulativeRowColumn;
		
		/// <summary>
		/// Although the name suggests a number, this is a string column limited to 10 characters,
		/// and its default is the text "0" rather than an integer.
		/// </summary>
		private DataColumn _RecordingNumberColumn;
		
		private DataColumn _BLCustSupplCodeColumn;
		
		/// <summary>
		/// Among the columns before the entity-named descriptive ones, this is the only one that
		/// ConfigureColumns never gives a default value. It only gets nullability and a caption.
		/// </summary>
		private DataColumn _BLCustSupplTypeColumn;
		
		private DataColumn _VATSubjectTypeColumn;
		
		private DataColumn _C3UsageTypeColumn;
		
		private DataColumn _ReceiptPaymentTypeColumn;
		
		private DataColumn _RecordingDateColumn;
		
		private DataColumn _DocumentDateColumn;
		
		private DataColumn _VariationNoteRefDateColumn;
		
		private DataColumn _VATDateColumn;
		
		/// <summary>
		/// The first of four decimal amount columns (FinalVATAmount, FinalVATTaxable, VATAmount,
		/// VATTaxable); each defaults to a parsed zero decimal.
		/// </summary>
		private DataColumn _FinalVATAmountColumn;
		
		private DataColumn _FinalVATTaxableColumn;
		
		private DataColumn _VATAmountColumn;
		
		private DataColumn _VATTaxableColumn;
		
		private DataColumn _PaymentTypeColumn;
		
		private DataColumn _GroupingCodeColumn;
		
		private DataColumn _SummaryDocColumn;
		
		private DataColumn _TourismDocColumn;
		
		private DataColumn _ReverseChargeTypeColumn;
		
		private DataColumn _SelfInvoiceTypeColumn;
		
		private DataColumn _SummaryDocNumberColumn;
		
		private DataColumn _RentTypeColumn;
		
		private DataColumn _SPSelectedColumn;
		
		/// <summary>
		/// The only byte-array column. ConfigureColumns sets its caption and default to null, so it
		/// has no display label.
		/// </summary>
		private DataColumn _VersionColumn;
		
		/// <summary>
		/// First of twelve columns named Entity_Field. ConfigureColumns sets only nullability and a
		/// caption for them, with no default or length limit.
		/// </summary>
		private DataColumn _Company_CompanyNameColumn;
		
		private DataColumn _Location_LocationNameColumn;
		
		private DataColumn _AccountingRsn_ReasonNameColumn;
		
		private DataColumn _AccountingRsn_SelfInvoiceColumn;
		
		private DataColumn _AccountingRsn_ReverseChargeColumn;
		
		private DataColumn _AccountingRsn_VariationNoteColumn;
		
		private DataColumn _CustomerSupplier_CompanyNameColumn;
		
		private DataColumn _CustomerSupplier_C3SubjectTypeColumn;
		
		private DataColumn _CustomerSupplier_FiscalCodeColumn;
		
		private DataColumn _VATCodeCode_VATNameColumn;
		
		private DataColumn _VATRegister_VATRegisterTypeColumn;
		
		private DataColumn _BLCustomerSupplier_CompanyNameColumn;
		
		/// <summary>
		/// Backing delegates for the four typed row events. They start null and change only through
		/// the lock-free add and remove accessors; the On... overrides invoke them only when they
		/// are not null.
		/// </summary>
		private VATAttachmentRowRowChangeEventHandler _VATAttachmentRowRowChanging;
		
		private VATAttachmentRowRowChangeEventHandler _VATAttachmentRowRowChanged;
		
		private VATAttachmentRowRowChangeEventHandler _VATAttachmentRowRowDeleting;
		
		private VATAttachmentRowRowChangeEventHandler _VATAttachmentRowRowDeleted;
		
		/// <summary>
		/// Backing delegates for the two typed column events, set through the same accessor pattern
		/// as the row events.
		/// </summary>
		private VATAttachmentRowColumnChangeEventHandler _VATAttachmentRowColumnChanging;
		
		private VATAttachmentRowColumnChangeEventHandler _VATAttachmentRowColumnChanged;

		/// <summary>
		/// Creates an empty table with the name "VATAttachmentRow", the same name the XML schema
		/// method fixes in its tableTypeName attribute.
		/// </summary>
		public VATAttachmentRowDataTable() : 
				base("VATAttachmentRow")
		{}
		
		/// <summary>
		/// Builds this typed table from an existing DataTable through the base entity table; the
		/// base decides how columns are taken over, and InitVars is the way to rebind the fields by
		/// name.
		/// </summary>
		protected internal VATAttachmentRowDataTable(DataTable table): 
				base(table)
		{}

		

		/// <summary>
		/// Deserialization constructor used by runtime serialization together with the Serializable
		/// attribute on the class. Column fields are not restored here, so they depend on InitVars
		/// being run.
		/// </summary>
		protected internal VATAttachmentRowDataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{}
		
		/// <summary>
		/// Like the default constructor but passes doInitClass to the base, which lets a caller ask
		/// to skip or run schema building.
		/// </summary>
		public VATAttachmentRowDataTable(bool doInitClass) : base("VATAttachmentRow", doInitClass)
		{}
		
		/// <summary>
		/// Typed indexer over Rows. An index outside 0..Count-1 throws from the row collection. A
		/// row that is not a VATAttachmentRowRow throws InvalidCastException; rows made through
		/// NewRowFromBuilder always pass.
		/// </summary>
		public VATAttachmentRowRow this[int rowNumber]
		{
			get
			{
				return ((VATAttachmentRowRow)(this.Rows[rowNumber]));
			}
		}
		
		/// <summary>
		/// Casts the base's current entity data set to the typed data set. A null current set
		/// yields null, and a data set of another type throws InvalidCastException.
		/// </summary>
		public VATAttachmentRowDataSet ActualDataSet
		{
			get
			{
				return ((VATAttachmentRowDataSet)(this.CurrentEntityDataSet));
			}
		}
		
		/// <summary>
		/// Returns the cached column, not a fresh lookup in Columns. It is null before InitClass or
		/// InitVars has run and after NullVars.
		/// </summary>
		public DataColumn CompanyCodeColumn
		{
			get
			{
				return this._CompanyCodeColumn;
			}
		}
		
		/// <summary>
		/// Same cached lookup as the other column properties. Callers indexing rows with this
		/// column should check for null on a table built without it.
		/// </summary>
		public DataColumn VATYearColumn
		{
			get
			{
				return this._VATYearColumn;
			}
		}
		
		public DataColumn CustSupplTypeColumn
		{
			get
			{
				return this._CustSupplTypeColumn;
			}
		}
		
		public DataColumn CustSupplCodeColumn
		{
			get
			{
				return this._CustSupplCodeColumn;
			}
		}
		
		public DataColumn DocumentNumberColumn
		{
			get
			{
				return this._DocumentNumberColumn;
			}
		}
		
		public DataColumn ProtocolNumberColumn
		{
			get
			{
				return this._ProtocolNumberColumn;
			}
		}
		
		public DataColumn ReasonCodeColumn
		{
			get
			{
				return this._ReasonCodeColumn;
			}
		}
		
		public DataColumn LocationCodeColumn
		{
			get
			{
				return this._LocationCodeColumn;
			}
		}
		
		public DataColumn VATRegisterIdColumn
		{
			get
			{
				return this._VATRegisterIdColumn;
			}
		}
		
		public DataColumn VATCodeColumn
		{
			get
			{
				return this._VATCodeColumn;
			}
		}
		
		public DataColumn CompanyGroupCodeColumn
		{
			get
			{
				return this._CompanyGroupCodeColumn;
			}
		}
		
		public DataColumn MadeDateColumn
		{
			get
			{
				return this._MadeDateColumn;
			}
		}
		
		public DataColumn MadeUserColumn
		{
			get
			{
				return this._MadeUserColumn;
			}
		}
		
		public DataColumn ModelCodeColumn
		{
			get
			{
				return this._ModelCodeColumn;
			}
		}
		
		public DataColumn SourceApplNameColumn
		{
			get
			{
				return this._SourceApplNameColumn;
			}
		}
		
		public DataColumn UpdateDateColumn
		{
			get
			{
				return this._UpdateDateColumn;
			}
		}
		
		public DataColumn UpdateUserColumn
		{
			get
			{
				return this._UpdateUserColumn;
			}
		}
		
		public DataColumn SourceApplTypeColumn
		{
			get
			{
				return this._SourceApplTypeColumn;
			}
		}
		
		public DataColumn NonDeductVATPercColumn
		{
			get
			{
				return this._NonDeductVATPercColumn;
			}
		}
		
		public DataColumn PreviousYearsChangeColumn
		{
			get
			{
				return this._PreviousYearsChangeColumn;
			}
		}
		
		public DataColumn OperationTypeColumn
		{
			get
			{
				return this._OperationTypeColumn;
			}
		}
		
		public DataColumn ImportedFlagColumn
		{
			get
			{
				return this._ImportedFlagColumn;
			}
		}
		
		public DataColumn DocCumulativeColumn
		{
			get
			{
				return this._DocCumulativeColumn;
			}
		}
		
		public DataColumn DocCumulativeRowColumn
		{
			get
			{
				return this._DocCumulativeRowColumn;
			}
		}
		
		public DataColumn RecordingNumberColumn
		{
			get
			{
				return this._RecordingNumberColumn;
			}
		}
		
		public DataColumn BLCustSupplCodeColumn
		{
			get
			{
				return this._BLCustSupplCodeColumn;
			}
		}
		
		public DataColumn BLCustSupplTypeColumn
		{
			get
			{
				return this._BLCustSupplTypeColumn;
			}
		}
		
		public DataColumn VATSubjectTypeColumn
		{
			get
			{
				return this._VATSubjectTypeColumn;
			}
		}
		
		public DataColumn C3UsageTypeColumn
		{
			get
			{
				return this._C3UsageTypeColumn;
			}
		}
		
		public DataColumn ReceiptPaymentTypeColumn
		{
			get
			{
				return this._ReceiptPaymentTypeColumn;
			}
		}
		
		public DataColumn RecordingDateColumn
		{
			get
			{
				return this._RecordingDateColumn;
			}
		}
		
		public DataColumn DocumentDateColumn
		{
			get
			{
				return this._DocumentDateColumn;
			}
		}
		
		public DataColumn VariationNoteRefDateColumn
		{
			get
			{
				return this._VariationNoteRefDateColumn;
			}
		}
		
		public DataColumn VATDateColumn
		{
			get
			{
				return this._VATDateColumn;
			}
		}
		
		public DataColumn FinalVATAmountColumn
		{
			get
			{
				return this._FinalVATAmountColumn;
			}
		}
		
		public DataColumn FinalVATTaxableColumn
		{
			get
			{
				return this._FinalVATTaxableColumn;
			}
		}
		
		public DataColumn VATAmountColumn
		{
			get
			{
				return this._VATAmountColumn;
			}
		}
		
		public DataColumn VATTaxableColumn
		{
			get
			{
				return this._VATTaxableColumn;
			}
		}
		
		public DataColumn PaymentTypeColumn
		{
			get
			{
				return this._PaymentTypeColumn;
			}
		}
		
		public DataColumn GroupingCodeColumn
		{
			get
			{
				return this._GroupingCodeColumn;
			}
		}
		
		public DataColumn SummaryDocColumn
		{
			get
			{
				return this._SummaryDocColumn;
			}
		}
		
		public DataColumn TourismDocColumn
		{
			get
			{
				return this._TourismDocColumn;
			}
		}
		
		public DataColumn ReverseChargeTypeColumn
		{
			get
			{
				return this._ReverseChargeTypeColumn;
			}
		}
		
		public DataColumn SelfInvoiceTypeColumn
		{
			get
			{
				return this._SelfInvoiceTypeColumn;
			}
		}
		
		public DataColumn SummaryDocNumberColumn
		{
			get
			{
				return this._SummaryDocNumberColumn;
			}
		}
		
		public DataColumn RentTypeColumn
		{
			get
			{
				return this._RentTypeColumn;
			}
		}
		
		public DataColumn SPSelectedColumn
		{
			get
			{
				return this._SPSelectedColumn;
			}
		}
		
		/// <summary>
		/// The byte-array version column accessor; like every column property it can return null
		/// when the column is absent.
		/// </summary>
		public DataColumn VersionColumn
		{
			get
			{
				return this._VersionColumn;
			}
		}
		
		/// <summary>
		/// Accessors for the twelve Entity_Field columns follow; they read the cached fields set in
		/// AddBoundColumns or InitVars.
		/// </summary>
		public DataColumn Company_CompanyNameColumn
		{
			get
			{
				return this._Company_CompanyNameColumn;
			}
		}
		
		public DataColumn Location_LocationNameColumn
		{
			get
			{
				return this._Location_LocationNameColumn;
			}
		}
		
		public DataColumn AccountingRsn_ReasonNameColumn
		{
			get
			{
				return this._AccountingRsn_ReasonNameColumn;
			}
		}
		
		public DataColumn AccountingRsn_SelfInvoiceColumn
		{
			get
			{
				return this._AccountingRsn_SelfInvoiceColumn;
			}
		}
		
		public DataColumn AccountingRsn_ReverseChargeColumn
		{
			get
			{
				return this._AccountingRsn_ReverseChargeColumn;
			}
		}
		
		public DataColumn AccountingRsn_VariationNoteColumn
		{
			get
			{
				return this._AccountingRsn_VariationNoteColumn;
			}
		}
		
		public DataColumn CustomerSupplier_CompanyNameColumn
		{
			get
			{
				return this._CustomerSupplier_CompanyNameColumn;
			}
		}
		
		public DataColumn CustomerSupplier_C3SubjectTypeColumn
		{
			get
			{
				return this._CustomerSupplier_C3SubjectTypeColumn;
			}
		}
		
		public DataColumn CustomerSupplier_FiscalCodeColumn
		{
			get
			{
				return this._CustomerSupplier_FiscalCodeColumn;
			}
		}
		
		public DataColumn VATCodeCode_VATNameColumn
		{
			get
			{
				return this._VATCodeCode_VATNameColumn;
			}
		}
		
		public DataColumn VATRegister_VATRegisterTypeColumn
		{
			get
			{
				return this._VATRegister_VATRegisterTypeColumn;
			}
		}
		
		public DataColumn BLCustomerSupplier_CompanyNameColumn
		{
			get
			{
				return this._BLCustomerSupplier_CompanyNameColumn;
			}
		}

		/// <summary>
		/// Event rised when a VATAttachmentRow row is changing
		/// </summary>
		public event VATAttachmentRowRowChangeEventHandler VATAttachmentRowRowChanging
		{
			// Adds a handler without a lock. It reads the current delegate, builds a combined one
			// and publishes it only if the field still holds the value it read, retrying
			// otherwise.
			add
			{
				// Snapshot of the current subscriber list; may be null when nobody has subscribed.
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowChanging;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					// handler2 is the value the new list is built from. CompareExchange below
					// succeeds only if the field still equals it.
					handler2 = handler;
					// Combining with a null value returns the other delegate unchanged, and
					// combining into a null field returns value itself; for example a first
					// subscriber X turns null into X.
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Combine(handler2, value);
					// Swaps in the new delegate only if no other thread changed the field since
					// the snapshot. It returns what the field held, and the loop repeats whenever
					// that differs. Example: this thread reads null while another adds Y, the
					// exchange returns Y, so the next pass combines with Y and Y is kept.
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowChanging, handler3, handler2);
				}
				while (handler != handler2);
			}
			// Removal uses the same compare-and-swap loop, so concurrent adds and removes on this
			// event do not overwrite each other.
			remove
			{
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowChanging;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					// Delegate.Remove drops the last occurrence of value from the list. If value
					// was never added the list is unchanged, and removing the only handler leaves
					// null, which the raise methods treat as no subscribers.
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowChanging, handler3, handler2);
				}
				while (handler != handler2);
			}
		}
		
		/// <summary>
		/// Event rised when a VATAttachmentRow row is changed
		/// </summary>
		public event VATAttachmentRowRowChangeEventHandler VATAttachmentRowRowChanged
		{
			// Same lock-free add as VATAttachmentRowRowChanging, applied to the changed-event
			// field.
			add
			{
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowChanged;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowChanged, handler3, handler2);
				}
				while (handler != handler2);
			}
			// Same lock-free removal loop, for the changed-event field.
			remove
			{
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowChanged;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowChanged, handler3, handler2);
				}
				while (handler != handler2);
			}
		}

		/// <summary>
		/// Event rised when a VATAttachmentRow row is being deleted
		/// </summary>
		public event VATAttachmentRowRowChangeEventHandler VATAttachmentRowRowDeleting
		{
			// Lock-free add for the deleting event; handlers run from OnRowDeleting after the
			// base's own notification.
			add
			{
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowDeleting;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowDeleting, handler3, handler2);
				}
				while (handler != handler2);
			}
			// Lock-free removal for the deleting-event field.
			remove
			{
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowDeleting;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowDeleting, handler3, handler2);
				}
				while (handler != handler2);
			}
		}
		
		/// <summary>
		/// Event rised when a VATAttachmentRow row has been deleted
		/// </summary>
		public event VATAttachmentRowRowChangeEventHandler VATAttachmentRowRowDeleted
		{
			// Lock-free add for the deleted event, raised from OnRowDeleted.
			add
			{
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowDeleted;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowDeleted, handler3, handler2);
				}
				while (handler != handler2);
			}
			// Lock-free removal for the deleted-event field.
			remove
			{
				VATAttachmentRowRowChangeEventHandler handler =
						_VATAttachmentRowRowDeleted;
				VATAttachmentRowRowChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowRowChangeEventHandler handler3 =
							(VATAttachmentRowRowChangeEventHandler)
							Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowRowDeleted, handler3, handler2);
				}
				while (handler != handler2);
			}
		}
		
		/// <summary>
		/// Event rised when a VATAttachmentRow column is changing
		/// </summary>
		public event VATAttachmentRowColumnChangeEventHandler VATAttachmentRowColumnChanging
		{
			// Lock-free add for the typed column-changing event, whose handlers receive the
			// arguments passed to FireColumnChanging.
			add
			{
				VATAttachmentRowColumnChangeEventHandler handler =
						_VATAttachmentRowColumnChanging;
				VATAttachmentRowColumnChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowColumnChangeEventHandler handler3 =
							(VATAttachmentRowColumnChangeEventHandler)
							Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowColumnChanging, handler3, handler2);
				}
				while (handler != handler2);
			}
			// Lock-free removal for the column-changing field.
			remove
			{
				VATAttachmentRowColumnChangeEventHandler handler =
						_VATAttachmentRowColumnChanging;
				VATAttachmentRowColumnChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowColumnChangeEventHandler handler3 =
							(VATAttachmentRowColumnChangeEventHandler)
							Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowColumnChanging, handler3, handler2);
				}
				while (handler != handler2);
			}
		}
		
		/// <summary>
		/// Event rised when a VATAttachmentRow column has beed changed
		/// </summary>
		public event VATAttachmentRowColumnChangeEventHandler VATAttachmentRowColumnChanged
		{
			// Lock-free add for the typed column-changed event, raised from FireColumnChanged.
			add
			{
				VATAttachmentRowColumnChangeEventHandler handler =
						_VATAttachmentRowColumnChanged;
				VATAttachmentRowColumnChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowColumnChangeEventHandler handler3 =
							(VATAttachmentRowColumnChangeEventHandler)
							Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowColumnChanged, handler3, handler2);
				}
				while (handler != handler2);
			}
			// Lock-free removal for the column-changed field.
			remove
			{
				VATAttachmentRowColumnChangeEventHandler handler =
						_VATAttachmentRowColumnChanged;
				VATAttachmentRowColumnChangeEventHandler handler2;
				do
				{
					handler2 = handler;
					VATAttachmentRowColumnChangeEventHandler handler3 =
							(VATAttachmentRowColumnChangeEventHandler)
							Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(
							ref _VATAttachmentRowColumnChanged, handler3, handler2);
				}
				while (handler != handler2);
			}
		}
		
		/// <summary>
		/// Clone this table
		/// </summary>
		protected override DataTable CreateInstance()
		{
			// Clone and Copy on a DataTable call this to make the new instance. Returning the
			// typed class keeps clones typed; the schema itself comes from the cloning code, not
			// from this constructor.
			return new VATAttachmentRowDataTable();
		}
		
		protected override Type GetRowType()
		{
			// Tells the DataTable base which row class this table uses, matching the rows created
			// in NewRowFromBuilder.
			return typeof(VATAttachmentRowRow);
		}

		/// <summary>
		/// Init the keys 
		/// </summary>
		public override void InitKeys()
		{
			// Lets the base do its own key setup before this table names its key columns.
			base.InitKeys();
			// These names are looked up as columns, so they must match the names given in
			// AddBoundColumns; renaming a key column there without changing this array breaks the
			// key.
			string[] pkNames = { "CompanyCode", "VATYear", "DocCumulative", "DocCumulativeRow" };
			// Four-part key: a row is identified by company code, VAT year, document progressive
			// and document row together, so any two of the four alone do not identify a row.
			SetPrimaryKeys(pkNames);
		}
		
		/// <summary>
		/// Init the class variables
		/// </summary>
		public override void InitVars()
		{
			// Rebinds every cached field by column name. The by-name indexer of a column
			// collection returns null for a missing name, so a table lacking a column leaves that
			// field null rather than throwing.
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._CustSupplTypeColumn = base.Columns["CustSupplType"];
			this._CustSupplCodeColumn = base.Columns["CustSupplCode"];
			this._DocumentNumberColumn = base.Columns["DocumentNumber"];
			this._ProtocolNumberColumn = base.Columns["ProtocolNumber"];
			this._ReasonCodeColumn = base.Columns["ReasonCode"];
			this._LocationCodeColumn = base.Columns["LocationCode"];
			this._VATRegisterIdColumn = base.Columns["VATRegisterId"];
			this._VATCodeColumn = base.Columns["VATCode"];
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._ModelCodeColumn = base.Columns["ModelCode"];
			this._SourceApplNameColumn = base.Columns["SourceApplName"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._NonDeductVATPercColumn = base.Columns["NonDeductVATPerc"];
			this._PreviousYearsChangeColumn = base.Columns["PreviousYearsChange"];
			this._OperationTypeColumn = base.Columns["OperationType"];
			this._ImportedFlagColumn = base.Columns["ImportedFlag"];
			// The two document-numbering key columns; after InitVars they must be present for
			// InitKeys to find them by name.
			this._DocCumulativeColumn = base.Columns["DocCumulative"];
			this._DocCumulativeRowColumn = base.Columns["DocCumulativeRow"];
			this._RecordingNumberColumn = base.Columns["RecordingNumber"];
			this._BLCustSupplCodeColumn = base.Columns["BLCustSupplCode"];
			this._BLCustSupplTypeColumn = base.Columns["BLCustSupplType"];
			this._VATSubjectTypeColumn = base.Columns["VATSubjectType"];
			this._C3UsageTypeColumn = base.Columns["C3UsageType"];
			this._ReceiptPaymentTypeColumn = base.Columns["ReceiptPaymentType"];
			this._RecordingDateColumn = base.Columns["RecordingDate"];
			this._DocumentDateColumn = base.Columns["DocumentDate"];
			this._VariationNoteRefDateColumn = base.Columns["VariationNoteRefDate"];
			this._VATDateColumn = base.Columns["VATDate"];
			this._FinalVATAmountColumn = base.Columns["FinalVATAmount"];
			this._FinalVATTaxableColumn = base.Columns["FinalVATTaxable"];
			this._VATAmountColumn = base.Columns["VATAmount"];
			this._VATTaxableColumn = base.Columns["VATTaxable"];
			this._PaymentTypeColumn = base.Columns["PaymentType"];
			this._GroupingCodeColumn = base.Columns["GroupingCode"];
			this._SummaryDocColumn = base.Columns["SummaryDoc"];
			this._TourismDocColumn = base.Columns["TourismDoc"];
			this._ReverseChargeTypeColumn = base.Columns["ReverseChargeType"];
			this._SelfInvoiceTypeColumn = base.Columns["SelfInvoiceType"];
			this._SummaryDocNumberColumn = base.Columns["SummaryDocNumber"];
			this._RentTypeColumn = base.Columns["RentType"];
			this._SPSelectedColumn = base.Columns["SPSelected"];
			this._VersionColumn = base.Columns["Version"];
			this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
			this._Location_LocationNameColumn = base.Columns["Location_LocationName"];
			this._AccountingRsn_ReasonNameColumn = base.Columns["AccountingRsn_ReasonName"];
			this._AccountingRsn_SelfInvoiceColumn = base.Columns["AccountingRsn_SelfInvoice"];
			this._AccountingRsn_ReverseChargeColumn = base.Columns["AccountingRsn_ReverseCharge"];
			this._AccountingRsn_VariationNoteColumn = base.Columns["AccountingRsn_VariationNote"];
			this._CustomerSupplier_CompanyNameColumn = base.Columns["CustomerSupplier_CompanyName"];
			this._CustomerSupplier_C3SubjectTypeColumn = base.Columns["CustomerSupplier_C3SubjectType"];
			this._CustomerSupplier_FiscalCodeColumn = base.Columns["CustomerSupplier_FiscalCode"];
			this._VATCodeCode_VATNameColumn = base.Columns["VATCodeCode_VATName"];
			this._VATRegister_VATRegisterTypeColumn = base.Columns["VATRegister_VATRegisterType"];
			this._BLCustomerSupplier_CompanyNameColumn = base.Columns["BLCustomerSupplier_CompanyName"];
		}
		
		public override void NullVars()
		{
			// Drops every cached column reference, so the column properties return null and
			// ConfigureColumns skips all columns until InitVars or AddBoundColumns runs again.
			this._CompanyCodeColumn = null;
			this._VATYearColumn = null;
			this._CustSupplTypeColumn = null;
			this._CustSupplCodeColumn = null;
			this._DocumentNumberColumn = null;
			this._ProtocolNumberColumn = null;
			this._ReasonCodeColumn = null;
			this._LocationCodeColumn = null;
			this._VATRegisterIdColumn = null;
			this._VATCodeColumn = null;
			this._CompanyGroupCodeColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._ModelCodeColumn = null;
			this._SourceApplNameColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._SourceApplTypeColumn = null;
			this._NonDeductVATPercColumn = null;
			this._PreviousYearsChangeColumn = null;
			this._OperationTypeColumn = null;
			this._ImportedFlagColumn = null;
			this._DocCumulativeColumn = null;
			this._DocCumulativeRowColumn = null;
			this._RecordingNumberColumn = null;
			this._BLCustSupplCodeColumn = null;
			this._BLCustSupplTypeColumn = null;
			this._VATSubjectTypeColumn = null;
			this._C3UsageTypeColumn = null;
			this._ReceiptPaymentTypeColumn = null;
			this._RecordingDateColumn = null;
			this._DocumentDateColumn = null;
			this._VariationNoteRefDateColumn = null;
			this._VATDateColumn = null;
			this._FinalVATAmountColumn = null;
			this._FinalVATTaxableColumn = null;
			this._VATAmountColumn = null;
			this._VATTaxableColumn = null;
			this._PaymentTypeColumn = null;
			this._GroupingCodeColumn = null;
			this._SummaryDocColumn = null;
			this._TourismDocColumn = null;
			this._ReverseChargeTypeColumn = null;
			this._SelfInvoiceTypeColumn = null;
			this._SummaryDocNumberColumn = null;
			this._RentTypeColumn = null;
			this._SPSelectedColumn = null;
			this._VersionColumn = null;
			this._Company_CompanyNameColumn = null;
			this._Location_LocationNameColumn = null;
			this._AccountingRsn_ReasonNameColumn = null;
			this._AccountingRsn_SelfInvoiceColumn = null;
			this._AccountingRsn_ReverseChargeColumn = null;
			this._AccountingRsn_VariationNoteColumn = null;
			this._CustomerSupplier_CompanyNameColumn = null;
			this._CustomerSupplier_C3SubjectTypeColumn = null;
			this._CustomerSupplier_FiscalCodeColumn = null;
			this._VATCodeCode_VATNameColumn = null;
			this._VATRegister_VATRegisterTypeColumn = null;
			this._BLCustomerSupplier_CompanyNameColumn = null;
		}
		
		public override void InitClass()
		{
			// Adds no columns here, because the AddUnboundColumns override below is empty.
			this.AddUnboundColumns();
			// Creates all 60 columns and fills the cached fields; the two steps after it need
			// those fields.
			this.AddBoundColumns();
			// Must follow AddBoundColumns: every block in ConfigureColumns is guarded by a null
			// check, so running it earlier would silently configure nothing.
			this.ConfigureColumns();
			// Runs last, since the key columns must already exist under the names InitKeys looks
			// up.
			this.InitKeys();
		}
		
		/// <summary>
		/// Configure the columns properties
		/// </summary>
		public override void ConfigureColumns()
		{
			// Every block is guarded so that a missing or unbound column is skipped instead of
			// causing a NullReferenceException. Each block makes its column nullable and sets a
			// display caption.
			if ((this._CompanyCodeColumn != null))
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption = "Codice azienda";
				// Here and in other blocks the default is explicitly null, so a new row gets no
				// preset value for the column.
				this._CompanyCodeColumn.DefaultValue = null;
				// MaxLength limits string values: assigning an 11-character company code to this
				// 10-character column throws an ArgumentException.
				this._CompanyCodeColumn.MaxLength = 10;
			}
			if ((this._VATYearColumn != null))
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
			if ((this._CustSupplTypeColumn != null))
			{
				this._CustSupplTypeColumn.AllowDBNull = true;
				this._CustSupplTypeColumn.Caption = "Tipo cli/for";
				// Defaults taken from enumerations are converted to int because the columns are
				// typed int; the same applies to the other enum defaults below.
				this._CustSupplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer);
			}
			if ((this._CustSupplCodeColumn != null))
			{
				this._CustSupplCodeColumn.AllowDBNull = true;
				this._CustSupplCodeColumn.Caption = "Codice cli/for";
				this._CustSupplCodeColumn.DefaultValue = null;
				this._CustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._DocumentNumberColumn != null))
			{
				this._DocumentNumberColumn.AllowDBNull = true;
				this._DocumentNumberColumn.Caption = "Numero documento";
				this._DocumentNumberColumn.DefaultValue = null;
				this._DocumentNumberColumn.MaxLength = 20;
			}
			if ((this._ProtocolNumberColumn != null))
			{
				this._ProtocolNumberColumn.AllowDBNull = true;
				this._ProtocolNumberColumn.Caption = "Numero protocollo";
				this._ProtocolNumberColumn.DefaultValue = null;
				this._ProtocolNumberColumn.MaxLength = 20;
			}
			if ((this._ReasonCodeColumn != null))
			{
				this._ReasonCodeColumn.AllowDBNull = true;
				this._ReasonCodeColumn.Caption = "Codice causale";
				this._ReasonCodeColumn.DefaultValue = null;
				this._ReasonCodeColumn.MaxLength = 5;
			}
			if ((this._LocationCodeColumn != null))
			{
				this._LocationCodeColumn.AllowDBNull = true;
				this._LocationCodeColumn.Caption = "Codice sede";
				this._LocationCodeColumn.DefaultValue = null;
				this._LocationCodeColumn.MaxLength = 10;
			}
			if ((this._VATRegisterIdColumn != null))
			{
				this._VATRegisterIdColumn.AllowDBNull = true;
				this._VATRegisterIdColumn.Caption = "Registro IVA";
				this._VATRegisterIdColumn.DefaultValue = null;
				this._VATRegisterIdColumn.MaxLength = 10;
			}
			if ((this._VATCodeColumn != null))
			{
				this._VATCodeColumn.AllowDBNull = true;
				this._VATCodeColumn.Caption = "Codice IVA";
				this._VATCodeColumn.DefaultValue = null;
				this._VATCodeColumn.MaxLength = 5;
			}
			if ((this._CompanyGroupCodeColumn != null))
			{
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}
			if ((this._MadeDateColumn != null))
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
			if ((this._MadeUserColumn != null))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
			if ((this._ModelCodeColumn != null))
			{
				this._ModelCodeColumn.AllowDBNull = true;
				this._ModelCodeColumn.Caption = "Modello piano conti";
				this._ModelCodeColumn.DefaultValue = null;
				this._ModelCodeColumn.MaxLength = 10;
			}
			if ((this._SourceApplNameColumn != null))
			{
				this._SourceApplNameColumn.AllowDBNull = true;
				this._SourceApplNameColumn.Caption = "Nome applicazione provenienza";
				this._SourceApplNameColumn.DefaultValue = null;
				this._SourceApplNameColumn.MaxLength = 20;
			}
			if ((this._UpdateDateColumn != null))
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
			if ((this._UpdateUserColumn != null))
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
			if ((this._SourceApplTypeColumn != null))
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.None);
			}
			if ((this._NonDeductVATPercColumn != null))
			{
				this._NonDeductVATPercColumn.AllowDBNull = true;
				this._NonDeductVATPercColumn.Caption = "Percentuale indetraibile";
				// A zero decimal parsed from text by the framework's decimal type becomes the
				// default for new rows.
				this._NonDeductVATPercColumn.DefaultValue = ((AlrilixDecimal)(AlrilixDecimal.Parse("0,00000000")));
			}
			if ((this._PreviousYearsChangeColumn != null))
			{
				this._PreviousYearsChangeColumn.AllowDBNull = true;
				this._PreviousYearsChangeColumn.Caption = "Variazione anni precedenti";
				// Flag columns default to false through the framework's boolean type parsed from
				// the text False.
				this._PreviousYearsChangeColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
			}
			if ((this._OperationTypeColumn != null))
			{
				this._OperationTypeColumn.AllowDBNull = true;
				this._OperationTypeColumn.Caption = "Oggetto operazione";
				this._OperationTypeColumn.DefaultValue = Convert.ToInt32(OperationType.Non_definito);
			}
			if ((this._ImportedFlagColumn != null))
			{
				this._ImportedFlagColumn.AllowDBNull = true;
				this._ImportedFlagColumn.Caption = "Riga IVA importata";
				this._ImportedFlagColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
			}
			if ((this._DocCumulativeColumn != null))
			{
				this._DocCumulativeColumn.AllowDBNull = true;
				this._DocCumulativeColumn.Caption = "Progressivo documento";
				// Both document key parts default to 0. Two new rows left with their defaults
				// share the same DocCumulative and DocCumulativeRow, so callers assign these
				// before rows can be told apart by key.
				this._DocCumulativeColumn.DefaultValue = ((AlrilixInt)(AlrilixInt.Parse("0")));
			}
			if ((this._DocCumulativeRowColumn != null))
			{
				this._DocCumulativeRowColumn.AllowDBNull = true;
				this._DocCumulativeRowColumn.Caption = "Riga del documento";
				this._DocCumulativeRowColumn.DefaultValue = ((AlrilixInt)(AlrilixInt.Parse("0")));
			}
			if ((this._RecordingNumberColumn != null))
			{
				this._RecordingNumberColumn.AllowDBNull = true;
				this._RecordingNumberColumn.Caption = "Numero registrazione";
				// The default is the string "0", matching this column's string type and its
				// 10-character limit.
				this._RecordingNumberColumn.DefaultValue = "0";
				this._RecordingNumberColumn.MaxLength = 10;
			}
			if ((this._BLCustSupplCodeColumn != null))
			{
				this._BLCustSupplCodeColumn.AllowDBNull = true;
				this._BLCustSupplCodeColumn.Caption = "Codice cli/for Black list";
				this._BLCustSupplCodeColumn.DefaultValue = null;
				this._BLCustSupplCodeColumn.MaxLength = 13;
			}
			if ((this._BLCustSupplTypeColumn != null))
			{
				this._BLCustSupplTypeColumn.AllowDBNull = true;
				// This block sets no DefaultValue, unlike the code column just above it, so a new
				// row starts with no black-list type.
				this._BLCustSupplTypeColumn.Caption = "Tipo cli/for Black list";
			}
			if ((this._VATSubjectTypeColumn != null))
			{
				this._VATSubjectTypeColumn.AllowDBNull = true;
				this._VATSubjectTypeColumn.Caption = "Tipo soggetto IVA";
				this._VATSubjectTypeColumn.DefaultValue = Convert.ToInt32(VATSubjectType.Non_definito);
			}
			if ((this._C3UsageTypeColumn != null))
			{
				this._C3UsageTypeColumn.AllowDBNull = true;
				this._C3UsageTypeColumn.Caption = "Comunicazione 3000 euro";
				this._C3UsageTypeColumn.DefaultValue = Convert.ToInt32(C3UsageType.Normale);
			}
			if ((this._ReceiptPaymentTypeColumn != null))
			{
				this._ReceiptPaymentTypeColumn.AllowDBNull = true;
				this._ReceiptPaymentTypeColumn.Caption = "Tipo incasso scontrino/ricevuta";
				this._ReceiptPaymentTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType.None);
			}
			if ((this._RecordingDateColumn != null))
			{
				this._RecordingDateColumn.AllowDBNull = true;
				this._RecordingDateColumn.Caption = "Data registrazione";
				this._RecordingDateColumn.DefaultValue = null;
			}
			if ((this._DocumentDateColumn != null))
			{
				this._DocumentDateColumn.AllowDBNull = true;
				this._DocumentDateColumn.Caption = "Data documento";
				this._DocumentDateColumn.DefaultValue = null;
			}
			if ((this._VariationNoteRefDateColumn != null))
			{
				this._VariationNoteRefDateColumn.AllowDBNull = true;
				this._VariationNoteRefDateColumn.Caption = "Data rif. note variazione";
				this._VariationNoteRefDateColumn.DefaultValue = null;
			}
			if ((this._VATDateColumn != null))
			{
				this._VATDateColumn.AllowDBNull = true;
				this._VATDateColumn.Caption = "Data competenza IVA";
				this._VATDateColumn.DefaultValue = null;
			}
			if ((this._FinalVATAmountColumn != null))
			{
				this._FinalVATAmountColumn.AllowDBNull = true;
				this._FinalVATAmountColumn.Caption = "Totale IVA";
				this._FinalVATAmountColumn.DefaultValue = ((AlrilixDecimal)(AlrilixDecimal.Parse("0,00000000")));
			}
			if ((this._FinalVATTaxableColumn != null))
			{
				this._FinalVATTaxableColumn.AllowDBNull = true;
				this._FinalVATTaxableColumn.Caption = "Totale operazione";
				this._FinalVATTaxableColumn.DefaultValue = ((AlrilixDecimal)(AlrilixDecimal.Parse("0,00000000")));
			}
			if ((this._VATAmountColumn != null))
			{
				this._VATAmountColumn.AllowDBNull = true;
				this._VATAmountColumn.Caption = "Importo IVA";
				this._VATAmountColumn.DefaultValue = ((AlrilixDecimal)(AlrilixDecimal.Parse("0,00000000")));
			}
			if ((this._VATTaxableColumn != null))
			{
				this._VATTaxableColumn.AllowDBNull = true;
				this._VATTaxableColumn.Caption = "Importo imponibile";
				this._VATTaxableColumn.DefaultValue = ((AlrilixDecimal)(AlrilixDecimal.Parse("0,00000000")));
			}
			if ((this._PaymentTypeColumn != null))
			{
				this._PaymentTypeColumn.AllowDBNull = true;
				this._PaymentTypeColumn.Caption = "Modalità di pagamento";
				// Int column defaulting to the enumeration member for an amount that is not split
				// into instalments.
				this._PaymentTypeColumn.DefaultValue = Convert.ToInt32(PaymentType.Importo_non_frazionato);
			}
			if ((this._GroupingCodeColumn != null))
			{
				this._GroupingCodeColumn.AllowDBNull = true;
				this._GroupingCodeColumn.Caption = "Cod. raggrupp. operazioni";
				this._GroupingCodeColumn.DefaultValue = null;
				this._GroupingCodeColumn.MaxLength = 50;
			}
			if ((this._SummaryDocColumn != null))
			{
				this._SummaryDocColumn.AllowDBNull = true;
				this._SummaryDocColumn.Caption = "Documento riepilogativo";
				this._SummaryDocColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
			}
			if ((this._TourismDocColumn != null))
			{
				this._TourismDocColumn.AllowDBNull = true;
				this._TourismDocColumn.Caption = "Operazione legata al turismo";
				this._TourismDocColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
			}
			if ((this._ReverseChargeTypeColumn != null))
			{
				this._ReverseChargeTypeColumn.AllowDBNull = true;
				this._ReverseChargeTypeColumn.Caption = "Reverse charge";
				// The reverse-charge and self-invoice columns both default to their Da_causale
				// members, converted to int.
				this._ReverseChargeTypeColumn.DefaultValue = Convert.ToInt32(ReverseChargeType.Da_causale);
			}
			if ((this._SelfInvoiceTypeColumn != null))
			{
				this._SelfInvoiceTypeColumn.AllowDBNull = true;
				this._SelfInvoiceTypeColumn.Caption = "Autofattura";
				this._SelfInvoiceTypeColumn.DefaultValue = Convert.ToInt32(SelfInvoiceType.Da_causale);
			}
			if ((this._SummaryDocNumberColumn != null))
			{
				this._SummaryDocNumberColumn.AllowDBNull = true;
				this._SummaryDocNumberColumn.Caption = "Numero fatture riepilogate";
				this._SummaryDocNumberColumn.DefaultValue = ((AlrilixInt)(AlrilixInt.Parse("0")));
			}
			if ((this._RentTypeColumn != null))
			{
				this._RentTypeColumn.AllowDBNull = true;
				this._RentTypeColumn.Caption = "Noleggio";
				// Rent type defaults to its No_noleggio_leasing enumeration member, stored as int.
				this._RentTypeColumn.DefaultValue = Convert.ToInt32(RentType.No_noleggio_leasing);
			}
			if ((this._SPSelectedColumn != null))
			{
				this._SPSelectedColumn.AllowDBNull = true;
				this._SPSelectedColumn.Caption = "Riga Elaborata";
				// A flag column defaulting to false for each new row.
				this._SPSelectedColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
			}
			// The descriptive Entity_Field columns from here on get only nullability and a
			// caption; none has a default or length limit.
			if ((this._Company_CompanyNameColumn != null))
			{
				this._Company_CompanyNameColumn.AllowDBNull = true;
				this._Company_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._Location_LocationNameColumn != null))
			{
				this._Location_LocationNameColumn.AllowDBNull = true;
				this._Location_LocationNameColumn.Caption = "Descrizione";
			}
			if ((this._AccountingRsn_ReasonNameColumn != null))
			{
				this._AccountingRsn_ReasonNameColumn.AllowDBNull = true;
				this._AccountingRsn_ReasonNameColumn.Caption = "Descrizione causale";
			}
			if ((this._AccountingRsn_SelfInvoiceColumn != null))
			{
				this._AccountingRsn_SelfInvoiceColumn.AllowDBNull = true;
				this._AccountingRsn_SelfInvoiceColumn.Caption = "Autofattura";
			}
			if ((this._AccountingRsn_ReverseChargeColumn != null))
			{
				this._AccountingRsn_ReverseChargeColumn.AllowDBNull = true;
				this._AccountingRsn_ReverseChargeColumn.Caption = "Reverse charge";
			}
			if ((this._AccountingRsn_VariationNoteColumn != null))
			{
				this._AccountingRsn_VariationNoteColumn.AllowDBNull = true;
				this._AccountingRsn_VariationNoteColumn.Caption = "Nota di variazione";
			}
			if ((this._CustomerSupplier_CompanyNameColumn != null))
			{
				this._CustomerSupplier_CompanyNameColumn.AllowDBNull = true;
				this._CustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
			}
			if ((this._CustomerSupplier_C3SubjectTypeColumn != null))
			{
				this._CustomerSupplier_C3SubjectTypeColumn.AllowDBNull = true;
				this._CustomerSupplier_C3SubjectTypeColumn.Caption = "Com. 3000 euro";
			}
			if ((this._CustomerSupplier_FiscalCodeColumn != null))
			{
				this._CustomerSupplier_FiscalCodeColumn.AllowDBNull = true;
				this._CustomerSupplier_FiscalCodeColumn.Caption = "Codice fiscale";
			}
			if ((this._VATCodeCode_VATNameColumn != null))
			{
				this._VATCodeCode_VATNameColumn.AllowDBNull = true;
				this._VATCodeCode_VATNameColumn.Caption = "Descrizione";
			}
			if ((this._VATRegister_VATRegisterTypeColumn != null))
			{
				this._VATRegister_VATRegisterTypeColumn.AllowDBNull = true;
				this._VATRegister_VATRegisterTypeColumn.Caption = "Tipo registro IVA";
			}
			if ((this._BLCustomerSupplier_CompanyNameColumn != null))
			{
				this._BLCustomerSupplier_CompanyNameColumn.AllowDBNull = true;
				this._BLCustomerSupplier_CompanyNameColumn.Caption = "Ragione sociale";
			}
			// The version column is configured last even though it was created before the
			// descriptive columns; its caption is null and it has no default.
			if ((this._VersionColumn != null))
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
		}
		
		/// <summary>
		/// Add unbound columns to this table
		/// </summary>
		public override void AddUnboundColumns()
		{
		}
		
		/// <summary>
		/// Add bound columns to this table
		/// </summary>
		public override void AddBoundColumns()
		{
			// Columns are created in this order, which sets their ordinals. Each uses
			// MappingType.Element, so it is written as an XML element, not as an attribute. Each
			// field is assigned before the column is added, so the cached reference and the
			// collection entry are the same object.
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyCodeColumn);
			// Int key column; unlike the string columns it gets no MaxLength in ConfigureColumns.
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._CustSupplTypeColumn = new DataColumn("CustSupplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._CustSupplTypeColumn);
			this._CustSupplCodeColumn = new DataColumn("CustSupplCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CustSupplCodeColumn);
			this._DocumentNumberColumn = new DataColumn("DocumentNumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._DocumentNumberColumn);
			this._ProtocolNumberColumn = new DataColumn("ProtocolNumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ProtocolNumberColumn);
			this._ReasonCodeColumn = new DataColumn("ReasonCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ReasonCodeColumn);
			this._LocationCodeColumn = new DataColumn("LocationCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._LocationCodeColumn);
			this._VATRegisterIdColumn = new DataColumn("VATRegisterId", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._VATRegisterIdColumn);
			this._VATCodeColumn = new DataColumn("VATCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._ModelCodeColumn = new DataColumn("ModelCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ModelCodeColumn);
			this._SourceApplNameColumn = new DataColumn("SourceApplName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._SourceApplNameColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			// Decimal columns start here; their defaults are the parsed zero decimals set in
			// ConfigureColumns.
			this._NonDeductVATPercColumn = new DataColumn("NonDeductVATPerc", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._NonDeductVATPercColumn);
			this._PreviousYearsChangeColumn = new DataColumn("PreviousYearsChange", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._PreviousYearsChangeColumn);
			this._OperationTypeColumn = new DataColumn("OperationType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._OperationTypeColumn);
			this._ImportedFlagColumn = new DataColumn("ImportedFlag", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._ImportedFlagColumn);
			// The two int key columns named in InitKeys are created here.
			this._DocCumulativeColumn = new DataColumn("DocCumulative", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._DocCumulativeColumn);
			this._DocCumulativeRowColumn = new DataColumn("DocCumulativeRow", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._DocCumulativeRowColumn);
			this._RecordingNumberColumn = new DataColumn("RecordingNumber", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._RecordingNumberColumn);
			this._BLCustSupplCodeColumn = new DataColumn("BLCustSupplCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._BLCustSupplCodeColumn);
			this._BLCustSupplTypeColumn = new DataColumn("BLCustSupplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._BLCustSupplTypeColumn);
			this._VATSubjectTypeColumn = new DataColumn("VATSubjectType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATSubjectTypeColumn);
			this._C3UsageTypeColumn = new DataColumn("C3UsageType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._C3UsageTypeColumn);
			this._ReceiptPaymentTypeColumn = new DataColumn("ReceiptPaymentType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._ReceiptPaymentTypeColumn);
			this._RecordingDateColumn = new DataColumn("RecordingDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._RecordingDateColumn);
			this._DocumentDateColumn = new DataColumn("DocumentDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._DocumentDateColumn);
			this._VariationNoteRefDateColumn = new DataColumn("VariationNoteRefDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._VariationNoteRefDateColumn);
			this._VATDateColumn = new DataColumn("VATDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._VATDateColumn);
			this._FinalVATAmountColumn = new DataColumn("FinalVATAmount", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._FinalVATAmountColumn);
			this._FinalVATTaxableColumn = new DataColumn("FinalVATTaxable", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._FinalVATTaxableColumn);
			this._VATAmountColumn = new DataColumn("VATAmount", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._VATAmountColumn);
			this._VATTaxableColumn = new DataColumn("VATTaxable", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._VATTaxableColumn);
			this._PaymentTypeColumn = new DataColumn("PaymentType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._PaymentTypeColumn);
			this._GroupingCodeColumn = new DataColumn("GroupingCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._GroupingCodeColumn);
			this._SummaryDocColumn = new DataColumn("SummaryDoc", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._SummaryDocColumn);
			this._TourismDocColumn = new DataColumn("TourismDoc", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._TourismDocColumn);
			this._ReverseChargeTypeColumn = new DataColumn("ReverseChargeType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._ReverseChargeTypeColumn);
			this._SelfInvoiceTypeColumn = new DataColumn("SelfInvoiceType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SelfInvoiceTypeColumn);
			this._SummaryDocNumberColumn = new DataColumn("SummaryDocNumber", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SummaryDocNumberColumn);
			this._RentTypeColumn = new DataColumn("RentType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._RentTypeColumn);
			this._SPSelectedColumn = new DataColumn("SPSelected", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._SPSelectedColumn);
			// The only column typed byte[]; it gets no default.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			// The twelve descriptive columns are added after all others, so their ordinals come
			// last.
			this._Company_CompanyNameColumn = new DataColumn("Company_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._Company_CompanyNameColumn);
			this._Location_LocationNameColumn = new DataColumn("Location_LocationName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._Location_LocationNameColumn);
			this._AccountingRsn_ReasonNameColumn = new DataColumn("AccountingRsn_ReasonName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._AccountingRsn_ReasonNameColumn);
			this._AccountingRsn_SelfInvoiceColumn = new DataColumn("AccountingRsn_SelfInvoice", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._AccountingRsn_SelfInvoiceColumn);
			this._AccountingRsn_ReverseChargeColumn = new DataColumn("AccountingRsn_ReverseCharge", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._AccountingRsn_ReverseChargeColumn);
			this._AccountingRsn_VariationNoteColumn = new DataColumn("AccountingRsn_VariationNote", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._AccountingRsn_VariationNoteColumn);
			this._CustomerSupplier_CompanyNameColumn = new DataColumn("CustomerSupplier_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_CompanyNameColumn);
			this._CustomerSupplier_C3SubjectTypeColumn = new DataColumn("CustomerSupplier_C3SubjectType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_C3SubjectTypeColumn);
			this._CustomerSupplier_FiscalCodeColumn = new DataColumn("CustomerSupplier_FiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CustomerSupplier_FiscalCodeColumn);
			this._VATCodeCode_VATNameColumn = new DataColumn("VATCodeCode_VATName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._VATCodeCode_VATNameColumn);
			this._VATRegister_VATRegisterTypeColumn = new DataColumn("VATRegister_VATRegisterType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATRegister_VATRegisterTypeColumn);
			this._BLCustomerSupplier_CompanyNameColumn = new DataColumn("BLCustomerSupplier_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._BLCustomerSupplier_CompanyNameColumn);
		}
		
		/// <summary>
		/// Configure schema mapping
		/// </summary>
		public static XmlSchemaComplexType GetVATAttachmentRowDataTableSchema(XmlSchemaSet xs)
		{
			// The returned type gets a sequence particle and two attributes; nothing else is set
			// on it.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			// A fresh typed data set is made only to read its schema and namespace; it is not
			// returned or kept.
			VATAttachmentRowDataSet ds = new VATAttachmentRowDataSet();
			// Casting to the framework's base data set type reaches its schema method; the
			// resulting schema is added to the caller's set so the returned type can sit beside
			// it.
			xs.Add(((AlrilixDataSet)ds).GetAlrilixSchemaSerializable());
			// First particle: any number of elements, 0 to unbounded, from the XML Schema
			// namespace, validated laxly, which leaves room for an inline schema.
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// Second particle: elements from the diffgram namespace with MinOccurs 1 and the
			// XmlSchemaAny default MaxOccurs of 1, so exactly one diffgram-namespace element
			// follows the optional schema elements.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// Fixed attribute pinning the namespace to the typed data set's namespace, read from
			// the instance made above.
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			// Fixed attribute pinning the table type name to the name the default constructor
			// gives the table.
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "VATAttachmentRow";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}

		/// <summary>
		/// Return a new row
		/// </summary>
		public VATAttachmentRowRow NewVATAttachmentRowRow()
		{
			// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
			// detached and not yet in Rows until AddVATAttachmentRowRow or Rows.Add is called.
			return (VATAttachmentRowRow) this.NewRow();
		}

		/// <summary>
		/// Return a new row from a builder
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			// Factory the DataTable base calls for every new row, which is what makes the indexer
			// and NewVATAttachmentRowRow casts safe for rows created by this table.
			return new VATAttachmentRowRow(builder);
		}
		
		/// <summary>
		/// Add a row in the table
		/// </summary>
		public void AddVATAttachmentRowRow(VATAttachmentRowRow row)
		{
			// Rows.Add attaches the row. It throws if the row already belongs to a table or if it
			// breaks a constraint set on the table.
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Remove a row from the table
		/// </summary>
		public void RemoveVATAttachmentRowRow(VATAttachmentRowRow row)
		{
			// Rows.Remove removes the row from the collection instead of marking it Deleted, so
			// its deletion is not kept as a pending change; row.Delete keeps it.
			this.Rows.Remove(row);
		}
		
		/// <summary>
		/// Rise the OnRowChanging event
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			// The base notification runs first, so handlers on the standard RowChanging event see
			// the change before the typed handlers.
			base.OnRowChanging(e);
			if ((this._VATAttachmentRowRowChanging != null))
			{
				// Wraps the row, cast to the typed class, and the action in a new typed argument
				// object for each raise; subscribers see the same row object and action.
				this._VATAttachmentRowRowChanging(this, new VATAttachmentRowRowChangeEventArgs(((VATAttachmentRowRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Rise the OnRowChanged event
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			// Base RowChanged handlers run before the typed subscribers, as with the changing
			// event.
			base.OnRowChanged(e);
			if ((this._VATAttachmentRowRowChanged != null))
			{
				this._VATAttachmentRowRowChanged(this, new VATAttachmentRowRowChangeEventArgs(((VATAttachmentRowRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Rise the OnRowDeleting event
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			// Typed deleting handlers run after the base's own deleting notification.
			base.OnRowDeleting(e);
			if ((this._VATAttachmentRowRowDeleting != null))
			{
				this._VATAttachmentRowRowDeleting(this, new VATAttachmentRowRowChangeEventArgs(((VATAttachmentRowRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Rise the OnRowDeleted event
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			// Typed deleted handlers run after the base's deleted notification.
			base.OnRowDeleted(e);
			if ((this._VATAttachmentRowRowDeleted != null))
			{
				this._VATAttachmentRowRowDeleted(this, new VATAttachmentRowRowChangeEventArgs(((VATAttachmentRowRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// Rise the FireColumnChanging event
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
		{
			// The base column-changing handling runs before the typed subscribers are called.
			base.FireColumnChanging(e);
			if ((this._VATAttachmentRowColumnChanging != null))
			{
				// The argument is cast, not wrapped: if it is not a
				// VATAttachmentRowColumnChangeEventArgs the cast throws InvalidCastException and
				// typed handlers are skipped. When nobody subscribes, no cast happens.
				this._VATAttachmentRowColumnChanging(this, ((VATAttachmentRowColumnChangeEventArgs)(e)));
			}
		}
		
		/// <summary>
		/// Rise the FireColumnChanged event
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
		{
			// Base column-changed handling runs first, then the typed handlers.
			base.FireColumnChanged(e);
			if ((this._VATAttachmentRowColumnChanged != null))
			{
				// Same cast as in FireColumnChanging; it runs only when a typed handler is
				// attached.
				this._VATAttachmentRowColumnChanged(this, ((VATAttachmentRowColumnChangeEventArgs)(e)));
			}
		}
	}
}
