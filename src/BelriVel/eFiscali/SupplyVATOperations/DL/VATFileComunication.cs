/*
 * Defines a strongly typed DataTable for VAT file communication records, built on EntityDataTable,
 * with 35 columns held as cached DataColumn fields. InitClass builds the table in a fixed order:
 * it adds the columns, sets their captions, nullability, defaults and lengths, and then names
 * SupplyProgr as the key. InitVars and NullVars re-bind or clear the cached column fields by name,
 * so the typed accessors keep working on a table whose columns came from elsewhere. Row and column
 * change notifications from the base table are passed on to typed events. The handlers are stored
 * through lock-free add and remove accessors. A static method named in the XmlSchemaProvider
 * attribute supplies the XML schema type for the table.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;

using BelriVel.eFiscali.SharedObjects.Enumerations;

using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	/// <summary>
	/// Represents the strongly named DataTable class.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetVATFileComunicationDataTableSchema")]
	public class VATFileComunicationDataTable : EntityDataTable
	{
		// Column var fields
		private DataColumn _MadeUserColumn;
		/// <summary>
		/// Each column field caches the DataColumn with the matching name. AddBoundColumns sets it
		/// when it creates the column, and InitVars sets it by looking the name up in Columns. A
		/// field stays null until one of those runs, and again after NullVars, so any code reading
		/// it must allow for null, as ConfigureColumns does.
		/// </summary>
		private DataColumn _ParentCompanyVATRegNoColumn;
		private DataColumn _PositionCodeColumn;
		private DataColumn _RegistrantCompanyFiscalCodeColumn;
		/// <summary>
		/// SupplyProgr is the column passed to SetPrimaryKeys in InitKeys. It holds an int.
		/// </summary>
		private DataColumn _SupplyProgrColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _VATSettlementGroupColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _CommitmentDateColumn;
		private DataColumn _CommitmentSubmissionColumn;
		private DataColumn _RepresentativeFiscalCodeColumn;
		private DataColumn _TaxPayerVATRegNoColumn;
		private DataColumn _TaxPayerFiscalCodeColumn;
		private DataColumn _RegistrantFiscalCodeColumn;
		private DataColumn _CompanyCodeColumn;
		private DataColumn _IdFileColumn;
		/// <summary>
		/// FileContent is a string column whose MaxLength is set to int.MaxValue in
		/// ConfigureColumns. In practice that puts no length limit on the stored content.
		/// </summary>
		private DataColumn _FileContentColumn;
		private DataColumn _LastMonthColumn;
		private DataColumn _FileNameColumn;
		private DataColumn _ConfirmTransmissionColumn;
		private DataColumn _FileValidatedColumn;
		private DataColumn _TransmissionDateColumn;
		/// <summary>
		/// Quarter is stored as an int. Its default is the integer value of GenericQuarter.Empty,
		/// so callers convert between the enum and the int themselves.
		/// </summary>
		private DataColumn _QuarterColumn;
		private DataColumn _FileGenerationDateColumn;
		private DataColumn _CommunicationStateColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _ReportGenerationDateColumn;
		private DataColumn _HubIdColumn;
		private DataColumn _HubLinkColumn;
		/// <summary>
		/// Version is the only byte[] column. It gets a null caption and a null default and has no
		/// length limit.
		/// </summary>
		private DataColumn _VersionColumn;
		/// <summary>
		/// The Company_ and Position_ columns get only AllowDBNull and a caption in
		/// ConfigureColumns. No default value or MaxLength is set for them.
		/// </summary>
		private DataColumn _Company_CompanyNameColumn;
		private DataColumn _Company_PhysicalPersonColumn;
		private DataColumn _Company_SourceApplTypeColumn;
		private DataColumn _Position_PositionNameColumn;
	

		/// <summary>
		/// The events used by the DataTable.
		/// </summary>
		private VATFileComunicationRowChangeEventHandler _vatFileComunicationRowChanging;
		private VATFileComunicationRowChangeEventHandler _vatFileComunicationRowChanged;
		private VATFileComunicationRowChangeEventHandler _vatFileComunicationRowDeleting;
		private VATFileComunicationRowChangeEventHandler _vatFileComunicationRowDeleted;
		private VATFileComunicationColumnChangeEventHandler _vatFileComunicationColumnChanging;
		private VATFileComunicationColumnChangeEventHandler _vatFileComunicationColumnChanged;

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		public VATFileComunicationDataTable() : base ("VATFileComunication")
		{
		}

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		/// <param name="table">
		/// DataTable which customize
		/// </param>
		protected internal VATFileComunicationDataTable(DataTable table) : base (table)
		{
		}

		/// <summary>
		/// Initializes a new instance
		/// </summary>
		/// <param name="info">
		/// SerializationInfo in input
		/// </param>
		/// <param name="context">
		/// StreamingContext in input
		/// </param>
		protected internal VATFileComunicationDataTable(SerializationInfo info, StreamingContext context) : base (info, context) 
		{
		} 

		/// <summary>
		/// Metodo costruttore di default
		/// </summary>
		public VATFileComunicationDataTable(bool doInitClass) : base ("VATFileComunication", doInitClass)
		{
		}

		/// <summary>
		/// Gets the VATFileComunicationRow with the specified index.
		/// </summary>
		public VATFileComunicationRow this[int rowNumber] 
		{
			// Gives positional access without a cast at the call site. An index outside the row
			// range makes the underlying DataRowCollection throw.
			get 
			{
				// The cast always succeeds for rows this table created, because NewRowFromBuilder
				// builds VATFileComunicationRow instances.
				return (VATFileComunicationRow) Rows[rowNumber];
			}
		}

		/// <summary>
		/// Gets VATFileComunicationDataTable's parent DataSet
		/// </summary>
		public VATFileComunicationDataSet ActualDataSet
		{
			// Returns the owning data set as its typed class.
			get
			{
				// A null CurrentEntityDataSet comes back as null. A data set of any other type
				// makes the cast throw InvalidCastException.
				return (VATFileComunicationDataSet) CurrentEntityDataSet;
			}
		}

		/// <summary>
		/// Gets MadeUser column
		/// </summary>
		public DataColumn MadeUserColumn
		{
			// Like every column getter below, this returns the cached field and does no lookup. It
			// is null until AddBoundColumns or InitVars has run, and again after NullVars.
			get {return this._MadeUserColumn;}	
		}

		/// <summary>
		/// Gets ParentCompanyVATRegNo column
		/// </summary>
		public DataColumn ParentCompanyVATRegNoColumn
		{
			get {return this._ParentCompanyVATRegNoColumn;}	
		}

		/// <summary>
		/// Gets PositionCode column
		/// </summary>
		public DataColumn PositionCodeColumn
		{
			get {return this._PositionCodeColumn;}	
		}

		/// <summary>
		/// Gets RegistrantCompanyFiscalCode column
		/// </summary>
		public DataColumn RegistrantCompanyFiscalCodeColumn
		{
			get {return this._RegistrantCompanyFiscalCodeColumn;}	
		}

		/// <summary>
		/// Gets SupplyProgr column
		/// </summary>
		public DataColumn SupplyProgrColumn
		{
			// This getter returns the key column passed to SetPrimaryKeys in InitKeys.
			get {return this._SupplyProgrColumn;}	
		}

		/// <summary>
		/// Gets UpdateDate column
		/// </summary>
		public DataColumn UpdateDateColumn
		{
			get {return this._UpdateDateColumn;}	
		}

		/// <summary>
		/// Gets UpdateUser column
		/// </summary>
		public DataColumn UpdateUserColumn
		{
			get {return this._UpdateUserColumn;}	
		}

		/// <summary>
		/// Gets VATSettlementGroup column
		/// </summary>
		public DataColumn VATSettlementGroupColumn
		{
			get {return this._VATSettlementGroupColumn;}	
		}

		/// <summary>
		/// Gets VATYear column
		/// </summary>
		public DataColumn VATYearColumn
		{
			get {return this._VATYearColumn;}	
		}

		/// <summary>
		/// Gets CommitmentDate column
		/// </summary>
		public DataColumn CommitmentDateColumn
		{
			get {return this._CommitmentDateColumn;}	
		}

		/// <summary>
		/// Gets CommitmentSubmission column
		/// </summary>
		public DataColumn CommitmentSubmissionColumn
		{
			get {return this._CommitmentSubmissionColumn;}	
		}

		/// <summary>
		/// Gets RepresentativeFiscalCode column
		/// </summary>
		public DataColumn RepresentativeFiscalCodeColumn
		{
			get {return this._RepresentativeFiscalCodeColumn;}	
		}

		/// <summary>
		/// Gets TaxPayerVATRegNo column
		/// </summary>
		public DataColumn TaxPayerVATRegNoColumn
		{
			get {return this._TaxPayerVATRegNoColumn;}	
		}

		/// <summary>
		/// Gets TaxPayerFiscalCode column
		/// </summary>
		public DataColumn TaxPayerFiscalCodeColumn
		{
			get {return this._TaxPayerFiscalCodeColumn;}	
		}

		/// <summary>
		/// Gets RegistrantFiscalCode column
		/// </summary>
		public DataColumn RegistrantFiscalCodeColumn
		{
			get {return this._RegistrantFiscalCodeColumn;}	
		}

		/// <summary>
		/// Gets CompanyCode column
		/// </summary>
		public DataColumn CompanyCodeColumn
		{
			get {return this._CompanyCodeColumn;}	
		}

		/// <summary>
		/// Gets IdFile column
		/// </summary>
		public DataColumn IdFileColumn
		{
			get {return this._IdFileColumn;}	
		}

		/// <summary>
		/// Gets FileContent column
		/// </summary>
		public DataColumn FileContentColumn
		{
			get {return this._FileContentColumn;}	
		}

		/// <summary>
		/// Gets LastMonth column
		/// </summary>
		public DataColumn LastMonthColumn
		{
			get {return this._LastMonthColumn;}	
		}

		/// <summary>
		/// Gets FileName column
		/// </summary>
		public DataColumn FileNameColumn
		{
			get {return this._FileNameColumn;}	
		}

		/// <summary>
		/// Gets ConfirmTransmission column
		/// </summary>
		public DataColumn ConfirmTransmissionColumn
		{
			get {return this._ConfirmTransmissionColumn;}	
		}

		/// <summary>
		/// Gets FileValidated column
		/// </summary>
		public DataColumn FileValidatedColumn
		{
			get {return this._FileValidatedColumn;}	
		}

		/// <summary>
		/// Gets TransmissionDate column
		/// </summary>
		public DataColumn TransmissionDateColumn
		{
			get {return this._TransmissionDateColumn;}	
		}

		/// <summary>
		/// Gets Quarter column
		/// </summary>
		public DataColumn QuarterColumn
		{
			get {return this._QuarterColumn;}	
		}

		/// <summary>
		/// Gets FileGenerationDate column
		/// </summary>
		public DataColumn FileGenerationDateColumn
		{
			get {return this._FileGenerationDateColumn;}	
		}

		/// <summary>
		/// Gets CommunicationState column
		/// </summary>
		public DataColumn CommunicationStateColumn
		{
			get {return this._CommunicationStateColumn;}	
		}

		/// <summary>
		/// Gets MadeDate column
		/// </summary>
		public DataColumn MadeDateColumn
		{
			get {return this._MadeDateColumn;}	
		}

		/// <summary>
		/// Gets ReportGenerationDate column
		/// </summary>
		public DataColumn ReportGenerationDateColumn
		{
			get {return this._ReportGenerationDateColumn;}	
		}

		/// <summary>
		/// Gets HubId column
		/// </summary>
		public DataColumn HubIdColumn
		{
			get {return this._HubIdColumn;}	
		}

		/// <summary>
		/// Gets HubLink column
		/// </summary>
		public DataColumn HubLinkColumn
		{
			get {return this._HubLinkColumn;}	
		}

		/// <summary>
		/// Gets Version column
		/// </summary>
		public DataColumn VersionColumn
		{
			get {return this._VersionColumn;}	
		}

		/// <summary>
		/// Gets Company_CompanyName column
		/// </summary>
		public DataColumn Company_CompanyNameColumn
		{
			get {return this._Company_CompanyNameColumn;}	
		}

		/// <summary>
		/// Gets Company_PhysicalPerson column
		/// </summary>
		public DataColumn Company_PhysicalPersonColumn
		{
			get {return this._Company_PhysicalPersonColumn;}	
		}

		/// <summary>
		/// Gets Company_SourceApplType column
		/// </summary>
		public DataColumn Company_SourceApplTypeColumn
		{
			get {return this._Company_SourceApplTypeColumn;}	
		}

		/// <summary>
		/// Gets Position_PositionName column
		/// </summary>
		public DataColumn Position_PositionNameColumn
		{
			get {return this._Position_PositionNameColumn;}	
		}
	
		/// <summary>
		/// Event which occurs when the row change
		/// </summary>
		public event VATFileComunicationRowChangeEventHandler VATFileComunicationRowChanging
		{
			// Adds a handler without a lock. Because delegates are immutable, the loop builds a
			// new combined delegate and publishes it only if the field still holds the value it
			// started from.
			add
			{
				// This takes a snapshot of the current invocation list. It may be null when
				// nothing is subscribed yet.
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowChanging;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					// Delegate.Combine with a null first argument simply returns value. The first
					// subscriber therefore becomes the whole list.
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Combine(tmpEvt, value);
					// CompareExchange writes newEvt only if the field still equals tmpEvt, and it
					// returns what the field held. If another thread changed the field in between,
					// the returned value differs from tmpEvt and the loop retries with that fresh
					// list.
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowChanging, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
			
			// Removes a handler with the same retry loop as add. Removing a handler that was never
			// added leaves the list unchanged.
			remove
			{
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowChanging;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					// Delegate.Remove returns null when the last handler is removed. That makes
					// the null checks in the raise methods skip the event.
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Remove(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowChanging, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
		}

		/// <summary>
		/// Event which occurs when the row has been changed
		/// </summary>
		public event VATFileComunicationRowChangeEventHandler VATFileComunicationRowChanged
		{
			// This uses the same lock-free combine loop as VATFileComunicationRowChanging, applied
			// to the RowChanged handler field.
			add
			{
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowChanged;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Combine(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowChanged, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
			
			// This uses the same lock-free remove loop, applied to the RowChanged handler field.
			remove
			{
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowChanged;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Remove(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowChanged, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
		}
	
		/// <summary>
		/// Event which occurs when the deleting of row
		/// </summary>
		public event VATFileComunicationRowChangeEventHandler VATFileComunicationRowDeleting
		{
			// The add accessor for RowDeleting follows the same compare-and-exchange pattern over
			// its own field.
			add
			{
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowDeleting;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Combine(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowDeleting, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
			
			remove
			{
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowDeleting;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Remove(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowDeleting, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
		}

		/// <summary>
		/// Event which occurs when the row has been deleted
		/// </summary>
		public event VATFileComunicationRowChangeEventHandler VATFileComunicationRowDeleted
		{
			// The add accessor for RowDeleted follows the same compare-and-exchange pattern over
			// its own field.
			add
			{
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowDeleted;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Combine(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowDeleted, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
			
			remove
			{
				VATFileComunicationRowChangeEventHandler evt = this._vatFileComunicationRowDeleted;
				VATFileComunicationRowChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationRowChangeEventHandler newEvt = (VATFileComunicationRowChangeEventHandler)Delegate.Remove(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationRowDeleted, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
		}

		/// <summary>
		/// Event which occurs when the column is changing
		/// </summary>
		public event VATFileComunicationColumnChangeEventHandler VATFileComunicationColumnChanging
		{
			// ColumnChanging uses the column-change delegate type, with the same retry loop.
			add
			{
				VATFileComunicationColumnChangeEventHandler evt = this._vatFileComunicationColumnChanging;
				VATFileComunicationColumnChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationColumnChangeEventHandler newEvt = (VATFileComunicationColumnChangeEventHandler)Delegate.Combine(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationColumnChanging, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
			
			remove
			{
				VATFileComunicationColumnChangeEventHandler evt = this._vatFileComunicationColumnChanging;
				VATFileComunicationColumnChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationColumnChangeEventHandler newEvt = (VATFileComunicationColumnChangeEventHandler)Delegate.Remove(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationColumnChanging, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
		}

		/// <summary>
		/// Event which occurs when the column changed
		/// </summary>
		public event VATFileComunicationColumnChangeEventHandler VATFileComunicationColumnChanged
		{
			// ColumnChanged uses the column-change delegate type, with the same retry loop.
			add
			{
				VATFileComunicationColumnChangeEventHandler evt = this._vatFileComunicationColumnChanged;
				VATFileComunicationColumnChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationColumnChangeEventHandler newEvt = (VATFileComunicationColumnChangeEventHandler)Delegate.Combine(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationColumnChanged, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
			
			remove
			{
				VATFileComunicationColumnChangeEventHandler evt = this._vatFileComunicationColumnChanged;
				VATFileComunicationColumnChangeEventHandler tmpEvt;
				do
				{
					tmpEvt = evt;
					VATFileComunicationColumnChangeEventHandler newEvt = (VATFileComunicationColumnChangeEventHandler)Delegate.Remove(tmpEvt, value);
					evt = System.Threading.Interlocked.CompareExchange (ref this._vatFileComunicationColumnChanged, newEvt, tmpEvt);
				} while ((object)evt != (object)tmpEvt);
			}
		}
	
		/// <summary>
		/// Create actual VATFileComunicationDataTable instance
		/// </summary>
		protected override DataTable CreateInstance()
		{
			// DataTable calls CreateInstance when it clones or copies a table. Returning the
			// derived type keeps a clone typed. This uses the parameterless constructor, which
			// passes only the table name to the base.
			return new VATFileComunicationDataTable();
		}
		
		/// <summary>
		/// Get the row Type for actual VATFileComunicationDataTable instance
		/// </summary>
		protected override Type GetRowType()
		{
			// This tells the DataTable machinery which row class the table uses. It must agree
			// with the type built in NewRowFromBuilder.
			return typeof(VATFileComunicationRow);
		}

		/// <summary>
		/// Init DataTable keys
		/// </summary>
		public override void InitKeys()
		{
			// The base keys are set up first. The key then refers to the SupplyProgr column by
			// name, so InitKeys must run after that column exists, which InitClass guarantees.
			base.InitKeys ();
			// Init real PK
			this.SetPrimaryKeys(new String[] {"SupplyProgr"});
		}

		/// <summary>
		/// Init DataColumns var from actual datatable
		/// </summary>
		public override void InitVars() {
			// Each field is re-bound by column name, so the order of the columns in the table does
			// not matter. The DataColumnCollection string indexer returns null for a missing name,
			// and such a field is then skipped by the null checks in ConfigureColumns.
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._ParentCompanyVATRegNoColumn = base.Columns["ParentCompanyVATRegNo"];
			this._PositionCodeColumn = base.Columns["PositionCode"];
			this._RegistrantCompanyFiscalCodeColumn = base.Columns["RegistrantCompanyFiscalCode"];
			this._SupplyProgrColumn = base.Columns["SupplyProgr"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._VATSettlementGroupColumn = base.Columns["VATSettlementGroup"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._CommitmentDateColumn = base.Columns["CommitmentDate"];
			this._CommitmentSubmissionColumn = base.Columns["CommitmentSubmission"];
			this._RepresentativeFiscalCodeColumn = base.Columns["RepresentativeFiscalCode"];
			this._TaxPayerVATRegNoColumn = base.Columns["TaxPayerVATRegNo"];
			this._TaxPayerFiscalCodeColumn = base.Columns["TaxPayerFiscalCode"];
			this._RegistrantFiscalCodeColumn = base.Columns["RegistrantFiscalCode"];
			this._CompanyCodeColumn = base.Columns["CompanyCode"];
			this._IdFileColumn = base.Columns["IdFile"];
			this._FileContentColumn = base.Columns["FileContent"];
			this._LastMonthColumn = base.Columns["LastMonth"];
			this._FileNameColumn = base.Columns["FileName"];
			this._ConfirmTransmissionColumn = base.Columns["ConfirmTransmission"];
			this._FileValidatedColumn = base.Columns["FileValidated"];
			this._TransmissionDateColumn = base.Columns["TransmissionDate"];
			this._QuarterColumn = base.Columns["Quarter"];
			this._FileGenerationDateColumn = base.Columns["FileGenerationDate"];
			this._CommunicationStateColumn = base.Columns["CommunicationState"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._ReportGenerationDateColumn = base.Columns["ReportGenerationDate"];
			this._HubIdColumn = base.Columns["HubId"];
			this._HubLinkColumn = base.Columns["HubLink"];
			this._VersionColumn = base.Columns["Version"];
			this._Company_CompanyNameColumn = base.Columns["Company_CompanyName"];
			this._Company_PhysicalPersonColumn = base.Columns["Company_PhysicalPerson"];
			this._Company_SourceApplTypeColumn = base.Columns["Company_SourceApplType"];
			// The 35 lookups match the 35 columns that AddBoundColumns creates. A column added
			// there needs a lookup here, a clear in NullVars and a getter.
			this._Position_PositionNameColumn = base.Columns["Position_PositionName"];
		}

		/// <summary>
		/// Nulls DataColumns var
		/// </summary>
		public override void NullVars()
		{
			// Only the cached references are cleared here. The columns themselves stay in Columns.
			// Afterwards every column getter returns null until InitVars runs again.
			this._MadeUserColumn = null;
			this._ParentCompanyVATRegNoColumn = null;
			this._PositionCodeColumn = null;
			this._RegistrantCompanyFiscalCodeColumn = null;
			this._SupplyProgrColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._VATSettlementGroupColumn = null;
			this._VATYearColumn = null;
			this._CommitmentDateColumn = null;
			this._CommitmentSubmissionColumn = null;
			this._RepresentativeFiscalCodeColumn = null;
			this._TaxPayerVATRegNoColumn = null;
			this._TaxPayerFiscalCodeColumn = null;
			this._RegistrantFiscalCodeColumn = null;
			this._CompanyCodeColumn = null;
			this._IdFileColumn = null;
			this._FileContentColumn = null;
			this._LastMonthColumn = null;
			this._FileNameColumn = null;
			this._ConfirmTransmissionColumn = null;
			this._FileValidatedColumn = null;
			this._TransmissionDateColumn = null;
			this._QuarterColumn = null;
			this._FileGenerationDateColumn = null;
			this._CommunicationStateColumn = null;
			this._MadeDateColumn = null;
			this._ReportGenerationDateColumn = null;
			this._HubIdColumn = null;
			this._HubLinkColumn = null;
			this._VersionColumn = null;
			this._Company_CompanyNameColumn = null;
			this._Company_PhysicalPersonColumn = null;
			this._Company_SourceApplTypeColumn = null;
			this._Position_PositionNameColumn = null;
		}

		/// <summary>
		/// Init and configure actual DataTable
		/// </summary>
		public override void InitClass() 
		{
			// Add columns
			this.AddUnboundColumns ();
			// Columns must exist before ConfigureColumns, which silently skips any null field, and
			// before InitKeys, which names SupplyProgr. Swapping the order would leave the columns
			// unconfigured or the key pointing to a column that is not there.
			this.AddBoundColumns ();
			// Configure
			this.ConfigureColumns ();
			// Init Keys
			this.InitKeys ();
		}

		/// <summary>
		/// Directive su alcune caratteristiche aggiuntive delle colonne
		/// </summary>
		public override void ConfigureColumns() 
		{
			// Every block is guarded by a null check. This lets the method run on a table where
			// only some columns were found by InitVars. Each column present is made nullable and
			// gets a caption.
			if (this._MadeUserColumn != null) 
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption="Utente di creazione";
				this._MadeUserColumn.DefaultValue=null;
			}

			if (this._ParentCompanyVATRegNoColumn != null) 
			{
				this._ParentCompanyVATRegNoColumn.AllowDBNull = true;
				this._ParentCompanyVATRegNoColumn.Caption="Partita IVA della controllante";
				this._ParentCompanyVATRegNoColumn.DefaultValue=null;
				// MaxLength is set only on string columns. For those the DataColumn rejects longer
				// values; for example, an 11-character limit refuses a 12-character value.
				this._ParentCompanyVATRegNoColumn.MaxLength=11;
			}

			if (this._PositionCodeColumn != null) 
			{
				this._PositionCodeColumn.AllowDBNull = true;
				this._PositionCodeColumn.Caption="Codice carica";
				this._PositionCodeColumn.DefaultValue=null;
				this._PositionCodeColumn.MaxLength=2;
			}

			if (this._RegistrantCompanyFiscalCodeColumn != null) 
			{
				this._RegistrantCompanyFiscalCodeColumn.AllowDBNull = true;
				this._RegistrantCompanyFiscalCodeColumn.Caption="Codice fiscale società dichiarante";
				this._RegistrantCompanyFiscalCodeColumn.DefaultValue=null;
				this._RegistrantCompanyFiscalCodeColumn.MaxLength=11;
			}

			// SupplyProgr is marked nullable here. InitKeys runs after ConfigureColumns and then
			// passes this column to SetPrimaryKeys.
			if (this._SupplyProgrColumn != null) 
			{
				this._SupplyProgrColumn.AllowDBNull = true;
				this._SupplyProgrColumn.Caption="Progressivo della fornitura";
				this._SupplyProgrColumn.DefaultValue=null;
			}

			if (this._UpdateDateColumn != null) 
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption="Data di modifica";
				this._UpdateDateColumn.DefaultValue=null;
			}

			if (this._UpdateUserColumn != null) 
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption="Utente di modifica";
				this._UpdateUserColumn.DefaultValue=null;
			}

			if (this._VATSettlementGroupColumn != null) 
			{
				this._VATSettlementGroupColumn.AllowDBNull = true;
				this._VATSettlementGroupColumn.Caption="Liquidazione del gruppo";
				// Boolean defaults are built by parsing the text False through AlrilixBool and
				// stored on a bool column. The same is done for ConfirmTransmission and
				// FileValidated.
				this._VATSettlementGroupColumn.DefaultValue=AlrilixBool.Parse("False");
			}

			if (this._VATYearColumn != null) 
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption="Anno d'imposta";
				this._VATYearColumn.DefaultValue=null;
			}

			if (this._CommitmentDateColumn != null) 
			{
				this._CommitmentDateColumn.AllowDBNull = true;
				this._CommitmentDateColumn.Caption="Data dell'impegno";
				this._CommitmentDateColumn.DefaultValue=null;
			}

			// CommitmentSubmission, LastMonth and CommunicationState get no DefaultValue line.
			// They keep whatever default the column already had.
			if (this._CommitmentSubmissionColumn != null) 
			{
				this._CommitmentSubmissionColumn.AllowDBNull = true;
				this._CommitmentSubmissionColumn.Caption="Impegno alla comunicazione";
			}

			if (this._RepresentativeFiscalCodeColumn != null) 
			{
				this._RepresentativeFiscalCodeColumn.AllowDBNull = true;
				this._RepresentativeFiscalCodeColumn.Caption="Codice fiscale";
				this._RepresentativeFiscalCodeColumn.DefaultValue=null;
				this._RepresentativeFiscalCodeColumn.MaxLength=16;
			}

			if (this._TaxPayerVATRegNoColumn != null) 
			{
				this._TaxPayerVATRegNoColumn.AllowDBNull = true;
				this._TaxPayerVATRegNoColumn.Caption="Partita IVA";
				this._TaxPayerVATRegNoColumn.DefaultValue=null;
				this._TaxPayerVATRegNoColumn.MaxLength=11;
			}

			if (this._TaxPayerFiscalCodeColumn != null) 
			{
				this._TaxPayerFiscalCodeColumn.AllowDBNull = true;
				this._TaxPayerFiscalCodeColumn.Caption="Codice fiscale";
				this._TaxPayerFiscalCodeColumn.DefaultValue=null;
				this._TaxPayerFiscalCodeColumn.MaxLength=16;
			}

			if (this._RegistrantFiscalCodeColumn != null) 
			{
				this._RegistrantFiscalCodeColumn.AllowDBNull = true;
				this._RegistrantFiscalCodeColumn.Caption="Codice fiscale";
				this._RegistrantFiscalCodeColumn.DefaultValue=null;
				this._RegistrantFiscalCodeColumn.MaxLength=16;
			}

			if (this._CompanyCodeColumn != null) 
			{
				this._CompanyCodeColumn.AllowDBNull = true;
				this._CompanyCodeColumn.Caption="Codice azienda";
				this._CompanyCodeColumn.DefaultValue=null;
				this._CompanyCodeColumn.MaxLength=10;
			}

			if (this._IdFileColumn != null) 
			{
				this._IdFileColumn.AllowDBNull = true;
				this._IdFileColumn.Caption="Id file";
				this._IdFileColumn.DefaultValue=null;
				this._IdFileColumn.MaxLength=20;
			}

			if (this._FileContentColumn != null) 
			{
				this._FileContentColumn.AllowDBNull = true;
				this._FileContentColumn.Caption="Contenuto file";
				this._FileContentColumn.DefaultValue=null;
				// int.MaxValue is the largest MaxLength an int allows, so FileContent accepts any
				// realistic length.
				this._FileContentColumn.MaxLength=int.MaxValue;
			}

			if (this._LastMonthColumn != null) 
			{
				this._LastMonthColumn.AllowDBNull = true;
				this._LastMonthColumn.Caption="Ultimo mese";
			}

			if (this._FileNameColumn != null) 
			{
				this._FileNameColumn.AllowDBNull = true;
				this._FileNameColumn.Caption="Nome file";
				this._FileNameColumn.DefaultValue=null;
				this._FileNameColumn.MaxLength=50;
			}

			if (this._ConfirmTransmissionColumn != null) 
			{
				this._ConfirmTransmissionColumn.AllowDBNull = true;
				this._ConfirmTransmissionColumn.Caption="Conferma trasmissione";
				this._ConfirmTransmissionColumn.DefaultValue=AlrilixBool.Parse("False");
			}

			if (this._FileValidatedColumn != null) 
			{
				this._FileValidatedColumn.AllowDBNull = true;
				this._FileValidatedColumn.Caption="Validato";
				this._FileValidatedColumn.DefaultValue=AlrilixBool.Parse("False");
			}

			if (this._TransmissionDateColumn != null) 
			{
				this._TransmissionDateColumn.AllowDBNull = true;
				this._TransmissionDateColumn.Caption="Inviato il";
				this._TransmissionDateColumn.DefaultValue=null;
			}

			if (this._QuarterColumn != null) 
			{
				this._QuarterColumn.AllowDBNull = true;
				this._QuarterColumn.Caption="Trimestre di riferimento";
				// Convert.ToInt32 turns the enum member into its underlying integer. That matches
				// the int type of the Quarter column.
				this._QuarterColumn.DefaultValue=Convert.ToInt32(GenericQuarter.Empty);
			}

			if (this._FileGenerationDateColumn != null) 
			{
				this._FileGenerationDateColumn.AllowDBNull = true;
				this._FileGenerationDateColumn.Caption="Data generazione file";
				this._FileGenerationDateColumn.DefaultValue=null;
			}

			// CommunicationState is an int column configured here with a caption only.
			if (this._CommunicationStateColumn != null) 
			{
				this._CommunicationStateColumn.AllowDBNull = true;
				this._CommunicationStateColumn.Caption="Stato";
			}

			if (this._MadeDateColumn != null) 
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption="Data creazione";
				this._MadeDateColumn.DefaultValue=null;
			}

			if (this._ReportGenerationDateColumn != null) 
			{
				this._ReportGenerationDateColumn.AllowDBNull = true;
				this._ReportGenerationDateColumn.Caption="Data stampa";
				this._ReportGenerationDateColumn.DefaultValue=null;
			}

			if (this._HubIdColumn != null) 
			{
				this._HubIdColumn.AllowDBNull = true;
				this._HubIdColumn.Caption="Id LorbeZo";
				this._HubIdColumn.DefaultValue=null;
				this._HubIdColumn.MaxLength=36;
			}

			if (this._HubLinkColumn != null) 
			{
				this._HubLinkColumn.AllowDBNull = true;
				this._HubLinkColumn.Caption="Collegamento console LorbeZo";
				this._HubLinkColumn.DefaultValue=null;
				this._HubLinkColumn.MaxLength=255;
			}

			// These columns are configured with nullability and a caption only.
			if (this._Company_CompanyNameColumn != null) 
			{
				this._Company_CompanyNameColumn.AllowDBNull = true;
				this._Company_CompanyNameColumn.Caption="Ragione sociale";
			}

			if (this._Company_PhysicalPersonColumn != null) 
			{
				this._Company_PhysicalPersonColumn.AllowDBNull = true;
				this._Company_PhysicalPersonColumn.Caption="Persona fisica";
			}

			if (this._Company_SourceApplTypeColumn != null) 
			{
				this._Company_SourceApplTypeColumn.AllowDBNull = true;
				this._Company_SourceApplTypeColumn.Caption="Applicazione di provenienza";
			}

			if (this._Position_PositionNameColumn != null) 
			{
				this._Position_PositionNameColumn.AllowDBNull = true;
				this._Position_PositionNameColumn.Caption="Descrizione carica";
			}

			// Version is configured last and gets a null caption. The order of the blocks does not
			// matter, because each touches only its own column.
			if (this._VersionColumn != null) 
			{
				this._VersionColumn.AllowDBNull = true;
				// A null Caption here is passed straight to the DataColumn setter.
				this._VersionColumn.Caption=null;
				this._VersionColumn.DefaultValue=null;
			}

		}

		/// <summary>
		/// Method to add UnBounded columns to the DataTable
		/// </summary>
		public override void AddUnboundColumns() 
		{
		}

		
		/// <summary>
		/// Method to add Bounded columns to the DataTable
		/// </summary>
		public override void AddBoundColumns() 
		{
			// Each column is created with a name, a CLR type, no expression and
			// MappingType.Element, so it is written as a child element in XML. The order of Add
			// calls sets the column ordinals. Calling this twice on the same table would throw
			// DuplicateNameException, because the names are already taken.
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(_MadeUserColumn);
			this._ParentCompanyVATRegNoColumn = new DataColumn("ParentCompanyVATRegNo", typeof(string), null, MappingType.Element);
			base.Columns.Add(_ParentCompanyVATRegNoColumn);
			this._PositionCodeColumn = new DataColumn("PositionCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(_PositionCodeColumn);
			this._RegistrantCompanyFiscalCodeColumn = new DataColumn("RegistrantCompanyFiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(_RegistrantCompanyFiscalCodeColumn);
			this._SupplyProgrColumn = new DataColumn("SupplyProgr", typeof(int), null, MappingType.Element);
			base.Columns.Add(_SupplyProgrColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(_UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(_UpdateUserColumn);
			// VATSettlementGroup, ConfirmTransmission, FileValidated and Company_PhysicalPerson
			// are the bool columns. Their defaults, where any are set, come from ConfigureColumns.
			this._VATSettlementGroupColumn = new DataColumn("VATSettlementGroup", typeof(bool), null, MappingType.Element);
			base.Columns.Add(_VATSettlementGroupColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(_VATYearColumn);
			this._CommitmentDateColumn = new DataColumn("CommitmentDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(_CommitmentDateColumn);
			this._CommitmentSubmissionColumn = new DataColumn("CommitmentSubmission", typeof(int), null, MappingType.Element);
			base.Columns.Add(_CommitmentSubmissionColumn);
			this._RepresentativeFiscalCodeColumn = new DataColumn("RepresentativeFiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(_RepresentativeFiscalCodeColumn);
			this._TaxPayerVATRegNoColumn = new DataColumn("TaxPayerVATRegNo", typeof(string), null, MappingType.Element);
			base.Columns.Add(_TaxPayerVATRegNoColumn);
			this._TaxPayerFiscalCodeColumn = new DataColumn("TaxPayerFiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(_TaxPayerFiscalCodeColumn);
			this._RegistrantFiscalCodeColumn = new DataColumn("RegistrantFiscalCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(_RegistrantFiscalCodeColumn);
			this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(_CompanyCodeColumn);
			this._IdFileColumn = new DataColumn("IdFile", typeof(string), null, MappingType.Element);
			base.Columns.Add(_IdFileColumn);
			this._FileContentColumn = new DataColumn("FileContent", typeof(string), null, MappingType.Element);
			base.Columns.Add(_FileContentColumn);
			this._LastMonthColumn = new DataColumn("LastMonth", typeof(int), null, MappingType.Element);
			base.Columns.Add(_LastMonthColumn);
			this._FileNameColumn = new DataColumn("FileName", typeof(string), null, MappingType.Element);
			base.Columns.Add(_FileNameColumn);
			this._ConfirmTransmissionColumn = new DataColumn("ConfirmTransmission", typeof(bool), null, MappingType.Element);
			base.Columns.Add(_ConfirmTransmissionColumn);
			this._FileValidatedColumn = new DataColumn("FileValidated", typeof(bool), null, MappingType.Element);
			base.Columns.Add(_FileValidatedColumn);
			this._TransmissionDateColumn = new DataColumn("TransmissionDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(_TransmissionDateColumn);
			this._QuarterColumn = new DataColumn("Quarter", typeof(int), null, MappingType.Element);
			base.Columns.Add(_QuarterColumn);
			this._FileGenerationDateColumn = new DataColumn("FileGenerationDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(_FileGenerationDateColumn);
			this._CommunicationStateColumn = new DataColumn("CommunicationState", typeof(int), null, MappingType.Element);
			base.Columns.Add(_CommunicationStateColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(_MadeDateColumn);
			this._ReportGenerationDateColumn = new DataColumn("ReportGenerationDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(_ReportGenerationDateColumn);
			this._HubIdColumn = new DataColumn("HubId", typeof(string), null, MappingType.Element);
			base.Columns.Add(_HubIdColumn);
			this._HubLinkColumn = new DataColumn("HubLink", typeof(string), null, MappingType.Element);
			base.Columns.Add(_HubLinkColumn);
			// Version holds a byte array.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(_VersionColumn);
			this._Company_CompanyNameColumn = new DataColumn("Company_CompanyName", typeof(string), null, MappingType.Element);
			base.Columns.Add(_Company_CompanyNameColumn);
			this._Company_PhysicalPersonColumn = new DataColumn("Company_PhysicalPerson", typeof(bool), null, MappingType.Element);
			base.Columns.Add(_Company_PhysicalPersonColumn);
			this._Company_SourceApplTypeColumn = new DataColumn("Company_SourceApplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(_Company_SourceApplTypeColumn);
			this._Position_PositionNameColumn = new DataColumn("Position_PositionName", typeof(string), null, MappingType.Element);
			// The last Add leaves 35 columns in the table, and the cached fields are already set.
			// InitVars is therefore not needed after InitClass.
			base.Columns.Add(_Position_PositionNameColumn);
		}
		
		/// <summary>
		/// Generated XmlSchema method
		/// </summary>
		public static XmlSchemaComplexType GetVATFileComunicationDataTableSchema(XmlSchemaSet xs) 
		{
			// XmlSerializer calls this method, through the XmlSchemaProvider attribute on the
			// class, to get the schema type of the table. The method also adds the full data set
			// schema to xs as a side effect.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			VATFileComunicationDataSet ds = new VATFileComunicationDataSet();
			// A fresh VATFileComunicationDataSet is built only to supply its schema and its
			// Namespace.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// The first wildcard allows zero or more elements from the XML Schema namespace with
			// lax validation. This leaves room for an inline schema ahead of the data.
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// decimal.MaxValue is how XmlSchemaParticle expresses an unbounded maxOccurs.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// The second wildcard requires one element from the diffgram namespace with lax
			// validation. Its MaxOccurs is left at the default of one.
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The namespace attribute is fixed to the data set's namespace, so readers can match
			// the serialized table to its schema.
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			// The tableTypeName attribute is fixed to the table's own name, VATFileComunication.
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "VATFileComunication";
			type.Attributes.Add(attribute2);
			// The two wildcards form the content of the type, in order: schema elements first,
			// then the diffgram.
			type.Particle = sequence;
			return type;
		}
	
		/// <summary>
		/// Create a new VATFileComunicationRow instance
		/// </summary>
		public VATFileComunicationRow NewVATFileComunicationRow() 
		{
			// NewRow goes through NewRowFromBuilder, so the cast holds. The row is not yet in Rows
			// and must be added with AddVATFileComunicationRow.
			return (VATFileComunicationRow) this.NewRow();
		}
		
		/// <summary>
		/// Create a new VATFileComunicationRow instance from a datarow builder
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
		{
			// DataTable calls this for every new row. It is the single place that decides the
			// concrete row class.
			return new VATFileComunicationRow(builder);
		}

		/// <summary>
		/// This adds a detached row to this table. DataRowCollection.Add throws if the row already
		/// belongs to a table or if it breaks a constraint.
		/// </summary>
		public void AddVATFileComunicationRow(VATFileComunicationRow row) 
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// DataRowCollection.Remove takes the row out completely rather than marking it Deleted. An
		/// update run afterwards has no deleted row to send for it.
		/// </summary>
		public void RemoveVATFileComunicationRow(VATFileComunicationRow row) 
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// Executes row changing action
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e) 
		{
			// The base handling runs first. Subscribers to the typed event are then notified after
			// the base processing.
			base.OnRowChanging (e);
			if ((this._vatFileComunicationRowChanging != null)) 
			{
				// The cast to VATFileComunicationRow relies on every row of this table being of
				// that class. The action is passed through unchanged.
				this._vatFileComunicationRowChanging(this, new VATFileComunicationRowChangeEventArgs(((VATFileComunicationRow)(e.Row)), e.Action));
			}
		}
	
		/// <summary>
		/// Executes row changed action
		/// </summary>
		protected override void OnRowChanged(DataRowChangeEventArgs e) 
		{
			// This follows the same order for changed rows: base first, then the typed event if
			// anyone is subscribed.
			base.OnRowChanged (e);
			if ((this._vatFileComunicationRowChanged != null)) 
			{
				this._vatFileComunicationRowChanged(this, new VATFileComunicationRowChangeEventArgs(((VATFileComunicationRow)(e.Row)), e.Action));
			}
		}
	
		/// <summary>
		/// Executes row deleting action
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e) 
		{
			// This follows the same order for rows about to be deleted.
			base.OnRowDeleting (e);
			if ((this._vatFileComunicationRowDeleting != null)) 
			{
				this._vatFileComunicationRowDeleting(this, new VATFileComunicationRowChangeEventArgs(((VATFileComunicationRow)(e.Row)), e.Action));
			}
		}
	
		/// <summary>
		/// Executes row deleted action
		/// </summary>
		protected override void OnRowDeleted(DataRowChangeEventArgs e) 
		{
			// This follows the same order for rows already deleted.
			base.OnRowDeleted (e);
			if ((this._vatFileComunicationRowDeleted != null)) 
			{
				this._vatFileComunicationRowDeleted(this, new VATFileComunicationRowChangeEventArgs(((VATFileComunicationRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		/// Executes column changing action
		/// </summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) 
		{
			// The column-change args arrive as the base Alrilix type and are cast to the typed
			// args. Any other args type makes the cast throw InvalidCastException whenever a
			// handler is attached.
			base.FireColumnChanging (e);
			if ((this._vatFileComunicationColumnChanging != null)) 
			{
				this._vatFileComunicationColumnChanging(this, (VATFileComunicationColumnChangeEventArgs) e);
			}
		}
	
		/// <summary>
		/// Executes column changed action
		/// </summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) 
		{
			// This follows the same base-then-typed order and the same cast for completed column
			// changes.
			base.FireColumnChanged (e);
			if ((this._vatFileComunicationColumnChanged != null))
			{
				this._vatFileComunicationColumnChanged(this, (VATFileComunicationColumnChangeEventArgs) e);
			}
		}
	}
}
