/*
 * Defines a typed DataTable for VAT code records: it declares nineteen columns, exposes each
 * through a property, and raises typed row and column events on top of the base table's
 * notifications. InitClass builds the schema in a fixed order. AddBoundColumns creates the
 * columns, ConfigureColumns sets captions, defaults and length limits, and InitKeys sets a
 * four-column primary key. When the columns already exist, for example in a table built by the
 * copy or serialization constructors, InitVars rebinds the column fields by name. NullVars clears
 * those fields again. The static schema method describes the table to XML serialization through
 * the XmlSchemaProvider attribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using BelriVel.Framework;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.DL {
	#region VATCodeDataTable

	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable, XmlSchemaProvider("GetVATCodeDataTableSchema")]
	public class VATCodeDataTable : EntityDataTable {
	
		/// <summary>
		/// Each column field is filled either by AddBoundColumns, which creates the column, or by
		/// InitVars, which looks it up by name. NullVars sets all of them back to null, so every
		/// field may be null and ConfigureColumns checks each one before using it.
		/// </summary>
		private System.Data.DataColumn _CompanyGroupCodeColumn;
			
		private System.Data.DataColumn _MadeDateColumn;
			
		private System.Data.DataColumn _MadeUserColumn;
			
		private System.Data.DataColumn _NonDeductVATPercColumn;
			
		private System.Data.DataColumn _UpdateDateColumn;
			
		private System.Data.DataColumn _UpdateUserColumn;
			
		private System.Data.DataColumn _VATNameColumn;
			
		private System.Data.DataColumn _VATPercentageColumn;
			
		private System.Data.DataColumn _VATYearColumn;
			
		private System.Data.DataColumn _SourceApplTypeColumn;
			
		private System.Data.DataColumn _NotTaxableColumn;
			
		private System.Data.DataColumn _VATAttachmentTypeColumn;
			
		private System.Data.DataColumn _VATCodeCodeColumn;
			
		private System.Data.DataColumn _BLTypeColumn;
			
		private System.Data.DataColumn _OperationTypeColumn;
			
		private System.Data.DataColumn _C3TypeColumn;
			
		private System.Data.DataColumn _VATNatureTypeColumn;
			
		private System.Data.DataColumn _VersionColumn;
			
		/// <summary>
		/// This column is the last one added and the only one whose configuration sets a caption
		/// but no DefaultValue.
		/// </summary>
		private System.Data.DataColumn _CompanyGroup_CompanyGroupNameColumn;
		
		// API events
		//
		private VATCodeRowChangeEventHandler VATCodeRowChangingEvent;
		/// <summary>
		/// These delegate fields back the six custom events declared below. Each one starts null
		/// and is only ever replaced, never changed in place, by the compare-and-swap loops in the
		/// event accessors.
		/// </summary>
		private VATCodeRowChangeEventHandler VATCodeRowChangedEvent;
		private VATCodeRowChangeEventHandler VATCodeRowDeletingEvent;				
		private VATCodeRowChangeEventHandler VATCodeRowDeletedEvent;						
		private VATCodeColumnChangeEventHandler VATCodeColumnChangingEvent;				
		private VATCodeColumnChangeEventHandler VATCodeColumnChangedEvent;						

		#region VATCodeDataTable Constructors
		
		/// <summary>
		///Represents the datatable constructor
		///</summary>
		public VATCodeDataTable() : base("VATCode") {
		}
		
		/// <summary>
		///Represents the copy DataTable constructor
		///</summary>
		protected internal VATCodeDataTable(DataTable table) :  
			base(table) {
		}
		
		/// <summary>
		///Represents the serializable constructor
		///</summary>
		protected internal VATCodeDataTable(SerializationInfo info, StreamingContext context) : 
				base(info, context) {
		}
		
		/// <summary>
		///Represents the datatable constructor with the initializzation of the class
		///</summary>
		public VATCodeDataTable(bool doInitClass) 
		:  
			base("VATCode", doInitClass) {
		}
		#endregion //VATCodeDataTable Constructors

		
		#region VATCodeDataTable Properties
			
		/// <summary>
		///Represents the strongly named DataRow element.
		///</summary>
		public VATCodeRow this[int rowNumber] {
			get {
				// The cast works only for rows that are VATCodeRow instances, which
				// NewRowFromBuilder guarantees for rows created by this table. An index outside
				// the Rows range throws from the Rows indexer before the cast runs.
				return ((VATCodeRow)(this.Rows[rowNumber]));
			}
		}
			
		/// <summary>
		///Represents the ActualDataSet
		///</summary>
		public VATCodeDataSet ActualDataSet {
			get {
				// Returns null when no entity DataSet is set. If the current entity DataSet exists
				// but is not a VATCodeDataSet, the cast throws InvalidCastException.
				return (VATCodeDataSet)this.CurrentEntityDataSet;
			}
		}
			
		/// <summary>
		///Represents the CompanyGroupCodeColumn
		///</summary>	
		public DataColumn CompanyGroupCodeColumn {
			get {
				// The column properties return whatever the matching field holds: null before
				// AddBoundColumns or InitVars has run, and null again after NullVars.
				return this._CompanyGroupCodeColumn;
			}
		}
			
		/// <summary>
		///Represents the MadeDateColumn
		///</summary>	
		public DataColumn MadeDateColumn {
			get {
				return this._MadeDateColumn;
			}
		}
			
		/// <summary>
		///Represents the MadeUserColumn
		///</summary>	
		public DataColumn MadeUserColumn {
			get {
				return this._MadeUserColumn;
			}
		}
			
		/// <summary>
		///Represents the NonDeductVATPercColumn
		///</summary>	
		public DataColumn NonDeductVATPercColumn {
			get {
				return this._NonDeductVATPercColumn;
			}
		}
			
		/// <summary>
		///Represents the UpdateDateColumn
		///</summary>	
		public DataColumn UpdateDateColumn {
			get {
				return this._UpdateDateColumn;
			}
		}
			
		/// <summary>
		///Represents the UpdateUserColumn
		///</summary>	
		public DataColumn UpdateUserColumn {
			get {
				return this._UpdateUserColumn;
			}
		}
			
		/// <summary>
		///Represents the VATNameColumn
		///</summary>	
		public DataColumn VATNameColumn {
			get {
				return this._VATNameColumn;
			}
		}
			
		/// <summary>
		///Represents the VATPercentageColumn
		///</summary>	
		public DataColumn VATPercentageColumn {
			get {
				return this._VATPercentageColumn;
			}
		}
			
		/// <summary>
		///Represents the VATYearColumn
		///</summary>	
		public DataColumn VATYearColumn {
			get {
				return this._VATYearColumn;
			}
		}
			
		/// <summary>
		///Represents the SourceApplTypeColumn
		///</summary>	
		public DataColumn SourceApplTypeColumn {
			get {
				return this._SourceApplTypeColumn;
			}
		}
			
		/// <summary>
		///Represents the NotTaxableColumn
		///</summary>	
		public DataColumn NotTaxableColumn {
			get {
				return this._NotTaxableColumn;
			}
		}
			
		/// <summary>
		///Represents the VATAttachmentTypeColumn
		///</summary>	
		public DataColumn VATAttachmentTypeColumn {
			get {
				return this._VATAttachmentTypeColumn;
			}
		}
			
		/// <summary>
		///Represents the VATCodeCodeColumn
		///</summary>	
		public DataColumn VATCodeCodeColumn {
			get {
				// This is one of the four primary key columns, and ConfigureColumns limits it to
				// five characters.
				return this._VATCodeCodeColumn;
			}
		}
			
		/// <summary>
		///Represents the BLTypeColumn
		///</summary>	
		public DataColumn BLTypeColumn {
			get {
				return this._BLTypeColumn;
			}
		}
			
		/// <summary>
		///Represents the OperationTypeColumn
		///</summary>	
		public DataColumn OperationTypeColumn {
			get {
				return this._OperationTypeColumn;
			}
		}
			
		/// <summary>
		///Represents the C3TypeColumn
		///</summary>	
		public DataColumn C3TypeColumn {
			get {
				return this._C3TypeColumn;
			}
		}
			
		/// <summary>
		///Represents the VATNatureTypeColumn
		///</summary>	
		public DataColumn VATNatureTypeColumn {
			get {
				return this._VATNatureTypeColumn;
			}
		}
			
		/// <summary>
		///Represents the VersionColumn
		///</summary>	
		public DataColumn VersionColumn {
			get {
				// This column is typed as a byte array. Unlike the other non-key columns, it gets
				// no caption text.
				return this._VersionColumn;
			}
		}
			
		/// <summary>
		///Represents the CompanyGroup_CompanyGroupNameColumn
		///</summary>	
		public DataColumn CompanyGroup_CompanyGroupNameColumn {
			get {
				return this._CompanyGroup_CompanyGroupNameColumn;
			}
		}
		#endregion //VATCodeDataTable Properties
	
	
		#region VATCodeDataTable Events
			
		/// <summary>
		///VATCodeRowChanging is the API event for Entity VATCode
		///</summary>		
		public event VATCodeRowChangeEventHandler VATCodeRowChanging {
			add {
				VATCodeRowChangeEventHandler oldChangingEvent;
				// The add accessor takes a snapshot of the current delegate and builds the
				// combined list from that snapshot. It then tries to install the new list. For
				// example, if two threads subscribe at the same time and the other thread wins,
				// the exchange returns that thread's list, and this loop retries by combining onto
				// it, so neither handler is lost.
				VATCodeRowChangeEventHandler tempChangingEvent = this.VATCodeRowChangingEvent;
				do {
						oldChangingEvent = tempChangingEvent;
						VATCodeRowChangeEventHandler newChangingEvent = (VATCodeRowChangeEventHandler)System.Delegate.Combine(oldChangingEvent, value);
						// CompareExchange writes the new list only if the field still holds the
						// snapshot, and it always returns the value that was in the field. A
						// result that differs from the snapshot means another thread changed the
						// field first, so the loop runs again.
						tempChangingEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowChangingEvent, newChangingEvent, oldChangingEvent);
					} while ((tempChangingEvent != oldChangingEvent));
			}
			remove {
				VATCodeRowChangeEventHandler oldChangingEvent;
				VATCodeRowChangeEventHandler tempChangingEvent = this.VATCodeRowChangingEvent;
				do {
						oldChangingEvent = tempChangingEvent;
						// If the handler is not in the list, Delegate.Remove returns the list
						// unchanged. If the last handler is removed, the field becomes null, which
						// the raising methods check for.
						VATCodeRowChangeEventHandler newChangingEvent = (VATCodeRowChangeEventHandler)System.Delegate.Remove(oldChangingEvent, value);
						tempChangingEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowChangingEvent, newChangingEvent, oldChangingEvent);
					} while ((tempChangingEvent != oldChangingEvent));
			}
		}
		
		/// <summary>
		///VATCodeRowChanged is the API event for Entity VATCode
		///</summary>	
		public event VATCodeRowChangeEventHandler VATCodeRowChanged {
			add {
				VATCodeRowChangeEventHandler oldChangedEvent;
				// This uses the same snapshot, combine and compare-and-swap retry as
				// VATCodeRowChanging, applied to the changed-row delegate field.
				VATCodeRowChangeEventHandler tempChangedEvent = this.VATCodeRowChangedEvent;
				do {
						oldChangedEvent = tempChangedEvent;
						VATCodeRowChangeEventHandler newChangedEvent = (VATCodeRowChangeEventHandler)System.Delegate.Combine(oldChangedEvent, value);
						tempChangedEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowChangedEvent, newChangedEvent, oldChangedEvent);
					} while ((tempChangedEvent != oldChangedEvent));
			}
			remove {
				VATCodeRowChangeEventHandler oldChangedEvent;
				VATCodeRowChangeEventHandler tempChangedEvent = this.VATCodeRowChangedEvent;
				do {
						oldChangedEvent = tempChangedEvent;
						VATCodeRowChangeEventHandler newChangedEvent = (VATCodeRowChangeEventHandler)System.Delegate.Remove(oldChangedEvent, value);
						tempChangedEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowChangedEvent, newChangedEvent, oldChangedEvent);
					} while ((tempChangedEvent != oldChangedEvent));
			}
		}
		
		/// <summary>
		///VATCodeRowDeleting is the API event for Entity VATCode
		///</summary>	
		public event VATCodeRowChangeEventHandler VATCodeRowDeleting {
			add {
				VATCodeRowChangeEventHandler oldChangingEvent;
				// This accessor works on the deleting delegate field, but its local variable names
				// are copied from the changing event.
				VATCodeRowChangeEventHandler tempChangingEvent = this.VATCodeRowDeletingEvent;
				do {
						oldChangingEvent = tempChangingEvent;
						VATCodeRowChangeEventHandler newChangingEvent = (VATCodeRowChangeEventHandler)System.Delegate.Combine(oldChangingEvent, value);
						tempChangingEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowDeletingEvent, newChangingEvent, oldChangingEvent);
					} while ((tempChangingEvent != oldChangingEvent));
			}
			remove {
				VATCodeRowChangeEventHandler oldChangingEvent;
				VATCodeRowChangeEventHandler tempChangingEvent = this.VATCodeRowDeletingEvent;
				do {
						oldChangingEvent = tempChangingEvent;
						VATCodeRowChangeEventHandler newChangingEvent = (VATCodeRowChangeEventHandler)System.Delegate.Remove(oldChangingEvent, value);
						tempChangingEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowDeletingEvent, newChangingEvent, oldChangingEvent);
					} while ((tempChangingEvent != oldChangingEvent));
			}
		}
			
		/// <summary>
		///VATCodeRowDeleted is the API event for Entity VATCode
		///</summary>		
		public event VATCodeRowChangeEventHandler VATCodeRowDeleted {
			add {
				VATCodeRowChangeEventHandler oldChangedEvent;
				VATCodeRowChangeEventHandler tempChangedEvent = this.VATCodeRowDeletedEvent;
				do {
						oldChangedEvent = tempChangedEvent;
						VATCodeRowChangeEventHandler newChangedEvent = (VATCodeRowChangeEventHandler)System.Delegate.Combine(oldChangedEvent, value);
						tempChangedEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowDeletedEvent, newChangedEvent, oldChangedEvent);
					} while ((tempChangedEvent != oldChangedEvent));
			}
			remove {
				VATCodeRowChangeEventHandler oldChangedEvent;
				VATCodeRowChangeEventHandler tempChangedEvent = this.VATCodeRowDeletedEvent;
				do {
						oldChangedEvent = tempChangedEvent;
						VATCodeRowChangeEventHandler newChangedEvent = (VATCodeRowChangeEventHandler)System.Delegate.Remove(oldChangedEvent, value);
						tempChangedEvent = System.Threading.Interlocked.CompareExchange<VATCodeRowChangeEventHandler>(ref this.VATCodeRowDeletedEvent, newChangedEvent, oldChangedEvent);
					} while ((tempChangedEvent != oldChangedEvent));
			}
		}
		
		/// <summary>
		///VATCodeColumnChanging is the API event for Entity VATCode
		///</summary>	
		public event VATCodeColumnChangeEventHandler VATCodeColumnChanging {
			add {
				VATCodeColumnChangeEventHandler oldChangingEvent;
				// The column events use a different delegate type from the row events, but the
				// retry loop is the same.
				VATCodeColumnChangeEventHandler tempChangingEvent = this.VATCodeColumnChangingEvent;
				do {
						oldChangingEvent = tempChangingEvent;
						VATCodeColumnChangeEventHandler newChangingEvent = (VATCodeColumnChangeEventHandler)System.Delegate.Combine(oldChangingEvent, value);
						tempChangingEvent = System.Threading.Interlocked.CompareExchange<VATCodeColumnChangeEventHandler>(ref this.VATCodeColumnChangingEvent, newChangingEvent, oldChangingEvent);
					} while ((tempChangingEvent != oldChangingEvent));
			}
			remove {
				VATCodeColumnChangeEventHandler oldChangingEvent;
				VATCodeColumnChangeEventHandler tempChangingEvent = this.VATCodeColumnChangingEvent;
				do {
						oldChangingEvent = tempChangingEvent;
						VATCodeColumnChangeEventHandler newChangingEvent = (VATCodeColumnChangeEventHandler)System.Delegate.Remove(oldChangingEvent, value);
						tempChangingEvent = System.Threading.Interlocked.CompareExchange<VATCodeColumnChangeEventHandler>(ref this.VATCodeColumnChangingEvent, newChangingEvent, oldChangingEvent);
					} while ((tempChangingEvent != oldChangingEvent));
			}
		}
		
		/// <summary>
		///VATCodeColumnChanged is the API event for Entity VATCode
		///</summary>	
		public event VATCodeColumnChangeEventHandler VATCodeColumnChanged {
			add {
				VATCodeColumnChangeEventHandler oldChangedEvent;
				VATCodeColumnChangeEventHandler tempChangedEvent = this.VATCodeColumnChangedEvent;
				do {
						oldChangedEvent = tempChangedEvent;
						VATCodeColumnChangeEventHandler newChangedEvent = (VATCodeColumnChangeEventHandler)System.Delegate.Combine(oldChangedEvent, value);
						tempChangedEvent = System.Threading.Interlocked.CompareExchange<VATCodeColumnChangeEventHandler>(ref this.VATCodeColumnChangedEvent, newChangedEvent, oldChangedEvent);
					} while ((tempChangedEvent != oldChangedEvent));
			}
			remove {
				VATCodeColumnChangeEventHandler oldChangedEvent;
				VATCodeColumnChangeEventHandler tempChangedEvent = this.VATCodeColumnChangedEvent;
				do {
						oldChangedEvent = tempChangedEvent;
						VATCodeColumnChangeEventHandler newChangedEvent = (VATCodeColumnChangeEventHandler)System.Delegate.Remove(oldChangedEvent, value);
						tempChangedEvent = System.Threading.Interlocked.CompareExchange<VATCodeColumnChangeEventHandler>(ref this.VATCodeColumnChangedEvent, newChangedEvent, oldChangedEvent);
					} while ((tempChangedEvent != oldChangedEvent));
			}
		}
		#endregion //VATCodeDataTable Events
	

		#region VATCodeDataTable Methods
		
		/// <summary>
		///CreateInstance - Creates a new instance of VATCodeDataTable
		///</summary>
		protected override DataTable CreateInstance() {
			// DataTable uses CreateInstance when it makes a new table of the same type, as in
			// Clone. The parameterless constructor used here passes the table name "VATCode" to
			// the base class.
			return new VATCodeDataTable();
		}
			
		/// <summary>
		///GetRowType
		///</summary>
		protected override System.Type GetRowType() {
			// Reporting VATCodeRow as the row type keeps row arrays created by the base table
			// typed to match the rows built in NewRowFromBuilder.
			return typeof(VATCodeRow);
		}
		
		/// <summary>
		///InitKeys - DataTable Constraints
		///</summary>
		public override void InitKeys() {
			// The base keys are set up first, and then this table's own composite key is applied
			// on top of them.
			base.InitKeys();
							
			// SetPrimaryKeys receives column names, not column objects, so each name must match a
			// column added by AddBoundColumns. That is why InitClass calls InitKeys last. A row is
			// identified by all four values together, so two rows may share a VATCodeCode as long
			// as the group, year or source application type differs.
			this.SetPrimaryKeys(new string[] {"CompanyGroupCode", "VATYear", "SourceApplType", "VATCodeCode"});
		}

		/// <summary>
		///InitVars - Inizialize the package variables
		///</summary>
		public override void InitVars() {
				
			// The DataColumnCollection name indexer returns null when the name is missing. A table
			// that lacks any of these columns leaves that field null instead of throwing, and
			// ConfigureColumns later skips it.
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
				
			this._MadeDateColumn = base.Columns["MadeDate"];
				
			this._MadeUserColumn = base.Columns["MadeUser"];
				
			this._NonDeductVATPercColumn = base.Columns["NonDeductVATPerc"];
				
			this._UpdateDateColumn = base.Columns["UpdateDate"];
				
			this._UpdateUserColumn = base.Columns["UpdateUser"];
				
			this._VATNameColumn = base.Columns["VATName"];
				
			this._VATPercentageColumn = base.Columns["VATPercentage"];
				
			this._VATYearColumn = base.Columns["VATYear"];
				
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
				
			this._NotTaxableColumn = base.Columns["NotTaxable"];
				
			this._VATAttachmentTypeColumn = base.Columns["VATAttachmentType"];
				
			this._VATCodeCodeColumn = base.Columns["VATCodeCode"];
				
			this._BLTypeColumn = base.Columns["BLType"];
				
			this._OperationTypeColumn = base.Columns["OperationType"];
				
			this._C3TypeColumn = base.Columns["C3Type"];
				
			this._VATNatureTypeColumn = base.Columns["VATNatureType"];
				
			this._VersionColumn = base.Columns["Version"];
				
			this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
				
		}

		/// <summary>
		///NullVars - Sets the variables of the package to null
		///</summary>
		public override void NullVars() {
				
			// After this runs, every column property returns null. The columns themselves stay in
			// the table, because only the references held by this class are cleared.
			this._CompanyGroupCodeColumn = null; 
			this._MadeDateColumn = null; 
			this._MadeUserColumn = null; 
			this._NonDeductVATPercColumn = null; 
			this._UpdateDateColumn = null; 
			this._UpdateUserColumn = null; 
			this._VATNameColumn = null; 
			this._VATPercentageColumn = null; 
			this._VATYearColumn = null; 
			this._SourceApplTypeColumn = null; 
			this._NotTaxableColumn = null; 
			this._VATAttachmentTypeColumn = null; 
			this._VATCodeCodeColumn = null; 
			this._BLTypeColumn = null; 
			this._OperationTypeColumn = null; 
			this._C3TypeColumn = null; 
			this._VATNatureTypeColumn = null; 
			this._VersionColumn = null; 
			this._CompanyGroup_CompanyGroupNameColumn = null; 
		}
		
		/// <summary>
		///InitClass - Initialize the DataTable
		///</summary>
		public override void InitClass() {
			// The order matters here. Columns must exist before ConfigureColumns can find them
			// through the fields, and before InitKeys can resolve the key column names.
			this.AddUnboundColumns(); 
			this.AddBoundColumns(); 
			this.ConfigureColumns(); 
			this.InitKeys(); 
		}

		/// <summary>
		///ConfigureColumns - ConfigureColumns of the DataTable created
		///</summary>
		public override void ConfigureColumns() {
				
			//Configures the CompanyGroupCodeColumn column
			if(this._CompanyGroupCodeColumn != null) {
				// Every column, including the four key columns, is configured with AllowDBNull set
				// to true. Any null restriction on key columns is therefore left to SetPrimaryKeys
				// or to the base class.
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo di aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				// For a string column, MaxLength makes DataColumn reject longer values with an
				// ArgumentException. Here an 81-character group code would be refused, while one
				// of 80 characters is accepted.
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}
				

			//Configures the MadeDateColumn column
			if(this._MadeDateColumn != null) {
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
			}
				

			//Configures the MadeUserColumn column
			if(this._MadeUserColumn != null) {
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
			}
				

			//Configures the NonDeductVATPercColumn column
			if(this._NonDeductVATPercColumn != null) {
				this._NonDeductVATPercColumn.AllowDBNull = true;
				this._NonDeductVATPercColumn.Caption = "Perc. IVA indetraibile";
					// Both percentage columns default to a zero parsed from text that uses a comma
					// as the decimal separator, unlike most other columns, which default to null.
					// The parse result is assigned to a column typed as decimal.
					this._NonDeductVATPercColumn.DefaultValue = ((AlrilixDecimal)(AlrilixDecimal.Parse("0,00000000")));
			}
				

			//Configures the UpdateDateColumn column
			if(this._UpdateDateColumn != null) {
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
			}
				

			//Configures the UpdateUserColumn column
			if(this._UpdateUserColumn != null) {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
			}
				

			//Configures the VATNameColumn column
			if(this._VATNameColumn != null) {
				this._VATNameColumn.AllowDBNull = true;
				this._VATNameColumn.Caption = "Descrizione";
				this._VATNameColumn.DefaultValue = null;
				this._VATNameColumn.MaxLength = 50;
			}
				

			//Configures the VATPercentageColumn column
			if(this._VATPercentageColumn != null) {
				this._VATPercentageColumn.AllowDBNull = true;
				this._VATPercentageColumn.Caption = "Percentuale IVA";
					this._VATPercentageColumn.DefaultValue = ((AlrilixDecimal)(AlrilixDecimal.Parse("0,00000000")));
			}
				

			//Configures the VATYearColumn column
			if(this._VATYearColumn != null) {
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;
			}
				

			//Configures the SourceApplTypeColumn column
			if(this._SourceApplTypeColumn != null) {
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				// The enum-typed columns are stored as int, so each default is converted to its
				// integer value with Convert.ToInt32. Here the casts to int and back to the enum
				// cancel out, and the stored default is simply the integer value of eFiscaliOPIVA.
				this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32((SourceApplType)(((int)(SourceApplType.eFiscaliOPIVA))));
			}
				

			//Configures the NotTaxableColumn column
			if(this._NotTaxableColumn != null) {
				this._NotTaxableColumn.AllowDBNull = true;
				this._NotTaxableColumn.Caption = "Non imponibile";
					this._NotTaxableColumn.DefaultValue = ((AlrilixBool)(AlrilixBool.Parse("False")));
			}
				

			//Configures the VATAttachmentTypeColumn column
			if(this._VATAttachmentTypeColumn != null) {
				this._VATAttachmentTypeColumn.AllowDBNull = true;
				this._VATAttachmentTypeColumn.Caption = "Tipo voce elenchi cli/for";
				// The attachment type, BL type, operation type and VAT nature columns all default
				// to their enum's Non_definito member, converted to int in the same way.
				this._VATAttachmentTypeColumn.DefaultValue = Convert.ToInt32((VATAttachmentType)(VATAttachmentType.Non_definito));
			}
				

			//Configures the VATCodeCodeColumn column
			if(this._VATCodeCodeColumn != null) {
				this._VATCodeCodeColumn.AllowDBNull = true;
				this._VATCodeCodeColumn.Caption = "Codice IVA";
				this._VATCodeCodeColumn.DefaultValue = null;
				// The five-character limit on this key column means that assigning a code such as
				// "ABCDEF" throws, while "ABCDE" fits.
				this._VATCodeCodeColumn.MaxLength = 5;
			}
				

			//Configures the BLTypeColumn column
			if(this._BLTypeColumn != null) {
				this._BLTypeColumn.AllowDBNull = true;
				this._BLTypeColumn.Caption = "Indicatore tipo voce Black list";
				this._BLTypeColumn.DefaultValue = Convert.ToInt32((BLType)(BLType.Non_definito));
			}
				

			//Configures the OperationTypeColumn column
			if(this._OperationTypeColumn != null) {
				this._OperationTypeColumn.AllowDBNull = true;
				this._OperationTypeColumn.Caption = "Oggetto operazione";
				this._OperationTypeColumn.DefaultValue = Convert.ToInt32((OperationType)(OperationType.Non_definito));
			}
				

			//Configures the C3TypeColumn column
			if(this._C3TypeColumn != null) {
				this._C3TypeColumn.AllowDBNull = true;
				this._C3TypeColumn.Caption = "Tipo voce Com. 3000 euro";
				// The default here is the integer value of InsideOPIVA, passed through the same
				// cast-to-int round trip as SourceApplType.
				this._C3TypeColumn.DefaultValue = Convert.ToInt32((C3Type)(((int)(C3Type.InsideOPIVA))));
			}
				

			//Configures the VATNatureTypeColumn column
			if(this._VATNatureTypeColumn != null) {
				this._VATNatureTypeColumn.AllowDBNull = true;
				this._VATNatureTypeColumn.Caption = "Natura IVA Dati fatture";
				this._VATNatureTypeColumn.DefaultValue = Convert.ToInt32((VATInvoiceDataNature)(VATInvoiceDataNature.Non_definito));
			}
				
			//Configures the CompanyGroup_CompanyGroupNameColumn column
			if(this._CompanyGroup_CompanyGroupNameColumn != null) {
				this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
				// No DefaultValue is assigned, so new rows get the DataColumn's own default for
				// this column.
				this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
			}
				

			//Configures the VersionColumn column
			if(this._VersionColumn != null) {
				this._VersionColumn.AllowDBNull = true;
				// Caption and DefaultValue are both set to null for the byte-array Version column.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
			}
				
		}

		/// <summary>
		///AddUnboundColumns - Adds Unbound Columns to the DataTable
		///</summary>
		public override void AddUnboundColumns() {
		}

		/// <summary>
		///AddBoundColumns - Adds Bound Columns to the DataTable
		///</summary>
		public override void AddBoundColumns() {
					
			//Adds the CompanyGroupCodeColumn column
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
			// Columns are added in this order, which sets their ordinal positions. Every name
			// string must match the names used in InitVars and InitKeys. Running this method twice
			// on the same table would throw, because Columns.Add rejects a duplicate column name.
			base.Columns.Add(this._CompanyGroupCodeColumn);
					
			//Adds the MadeDateColumn column
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
					
			//Adds the MadeUserColumn column
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
					
			//Adds the NonDeductVATPercColumn column
			this._NonDeductVATPercColumn = new DataColumn("NonDeductVATPerc", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._NonDeductVATPercColumn);
					
			//Adds the UpdateDateColumn column
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
					
			//Adds the UpdateUserColumn column
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
					
			//Adds the VATNameColumn column
			this._VATNameColumn = new DataColumn("VATName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._VATNameColumn);
					
			//Adds the VATPercentageColumn column
			this._VATPercentageColumn = new DataColumn("VATPercentage", typeof(decimal), null, MappingType.Element);
			base.Columns.Add(this._VATPercentageColumn);
					
			//Adds the VATYearColumn column
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
					
			//Adds the SourceApplTypeColumn column
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
					
			//Adds the NotTaxableColumn column
			this._NotTaxableColumn = new DataColumn("NotTaxable", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._NotTaxableColumn);
					
			//Adds the VATAttachmentTypeColumn column
			this._VATAttachmentTypeColumn = new DataColumn("VATAttachmentType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATAttachmentTypeColumn);
					
			//Adds the VATCodeCodeColumn column
			this._VATCodeCodeColumn = new DataColumn("VATCodeCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._VATCodeCodeColumn);
					
			//Adds the BLTypeColumn column
			this._BLTypeColumn = new DataColumn("BLType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._BLTypeColumn);
					
			//Adds the OperationTypeColumn column
			this._OperationTypeColumn = new DataColumn("OperationType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._OperationTypeColumn);
					
			//Adds the C3TypeColumn column
			this._C3TypeColumn = new DataColumn("C3Type", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._C3TypeColumn);
					
			//Adds the VATNatureTypeColumn column
			this._VATNatureTypeColumn = new DataColumn("VATNatureType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATNatureTypeColumn);
					
			//Adds the VersionColumn column
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			// This column holds a byte array and is mapped as an XML element like every other
			// column in the table.
			base.Columns.Add(this._VersionColumn);
				
			//Adds the CompanyGroup_CompanyGroupNameColumn column
			this._CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, MappingType.Element);
			// This column is created and added like the rest. ConfigureColumns gives it a caption
			// that is the same text used for VATNameColumn.
			base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
		}
		
		/// <summary>
		///Returns the Schema of the Type VATCodeDataTable
		///</summary>
		public static System.Xml.Schema.XmlSchemaComplexType GetVATCodeDataTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
			// XML serialization finds this method by the name given in the class's
			// XmlSchemaProvider attribute. It returns a complex type made of a sequence of two
			// wildcards plus two fixed attributes.
			XmlSchemaComplexType type = new XmlSchemaComplexType();
			XmlSchemaSequence sequence = new XmlSchemaSequence();
			VATCodeDataSet ds = new VATCodeDataSet();
			// A new VATCodeDataSet is created on every call. It supplies the full table schema to
			// the schema set and also supplies its Namespace value for the fixed attribute below.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// Using decimal.MaxValue as MaxOccurs makes this first wildcard, for elements in the
			// XML Schema namespace, unbounded. With MinOccurs set to zero it is also optional.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// The second wildcard, for the diffgram namespace, must appear once, because MaxOccurs
			// keeps its default of one. Lax processing validates its content only where a schema
			// for it is known.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			
			XmlSchemaAttribute xmlSchemaAttribute0 = new XmlSchemaAttribute();
			xmlSchemaAttribute0.Name = "namespace";
			// The namespace attribute is fixed to whatever Namespace the new VATCodeDataSet holds
			// after construction.
			xmlSchemaAttribute0.FixedValue = ds.Namespace;
			type.Attributes.Add(xmlSchemaAttribute0);
			
			XmlSchemaAttribute xmlSchemaAttribute1 = new XmlSchemaAttribute();
			xmlSchemaAttribute1.Name = "tableTypeName";
			// The fixed tableTypeName matches the table name that the constructors pass to the
			// base class.
			xmlSchemaAttribute1.FixedValue = "VATCode";
			type.Attributes.Add(xmlSchemaAttribute1);
			
			type.Particle = sequence;
			return type;
		}
		#endregion //VATCodeDataTable Methods

		#region VATCodeDataTable EventManagers
			
		/// <summary>
		///NewVATCodeRow - Creates a new VATCodeRow strongly named row
		///</summary>
		public VATCodeRow NewVATCodeRow() {
			// NewRow creates the row through NewRowFromBuilder, so this cast always holds. The row
			// is not added to Rows until AddVATCodeRow or Rows.Add is called.
			return ((VATCodeRow)(this.NewRow()));
		}
		
		/// <summary>
		///NewRowFromBuilder - Creates a new strogly named row
		///</summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
			// Every row that this table creates is built here as a VATCodeRow. The casts in the
			// indexer and in the row event methods rely on this.
			return new VATCodeRow(builder);
		}
		
		/// <summary>
		///AddVATCodeRow - Adds a VATCodeRow strongly named row
		///</summary>
		public void AddVATCodeRow(VATCodeRow row) {
			// Rows.Add throws if the row already belongs to a table or if it breaks a constraint
			// such as the composite primary key.
			this.Rows.Add(row);
		}
			
		/// <summary>
		///RemoveVATCodeRow - Removes a VATCodeRow strongly named row
		///</summary>
		public void RemoveVATCodeRow(VATCodeRow row) {
			// DataRowCollection.Remove takes the row out of the table immediately, as if it were
			// deleted and accepted, so it is not kept as a Deleted row for change tracking.
			this.Rows.Remove(row);
		}
		
		/// <summary>
		///RaisesVATCodeRowChanging - API for raising the VATCodeRowChanging event
		///</summary>
		protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
			// The base handlers run first, so the generic RowChanging subscribers see the change
			// before the typed VATCodeRowChanging subscribers do.
			base.OnRowChanging(e);
			if ((this.VATCodeRowChangingEvent != null)) {
				// The typed arguments wrap the same row and action as the generic event. The cast
				// to VATCodeRow holds for rows built by NewRowFromBuilder.
				this.VATCodeRowChangingEvent(this, new VATCodeRowChangeEventArgs(((VATCodeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///RaisesVATCodeRowChanged - API for raising the VATCodeRowChanged event
		///</summary>
		protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
			// The changed notification follows the same order: first the base event, then the
			// typed event.
			base.OnRowChanged(e);
			if ((this.VATCodeRowChangedEvent != null)) {
				this.VATCodeRowChangedEvent(this, new VATCodeRowChangeEventArgs(((VATCodeRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		///RaisesVATCodeRowDeleting - API for raising the VATCodeRowDeleting event
		///</summary>
		protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
			// Deleting handlers are called while the row is still in the table, before the deleted
			// notification below.
			base.OnRowDeleting(e);
			if ((this.VATCodeRowDeletingEvent != null)) {
				this.VATCodeRowDeletingEvent(this, new VATCodeRowChangeEventArgs(((VATCodeRow)(e.Row)), e.Action));
			}
		}
			
		/// <summary>
		///RaisesVATCodeRowDeleted - API for raising the VATCodeRowDeleted event
		///</summary>
		protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
			// The deleted notification follows the same order as the others: the base event first,
			// then the typed one.
			base.OnRowDeleted(e);
			if ((this.VATCodeRowDeletedEvent != null)) {
				this.VATCodeRowDeletedEvent(this, new VATCodeRowChangeEventArgs(((VATCodeRow)(e.Row)), e.Action));
			}
		}

		/// <summary>
		///RaisesVATCodeColumnChanging - API for raising the VATCodeColumnChanging event
		///</summary>
		protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
			// The typed event gets the same arguments object, cast to
			// VATCodeColumnChangeEventArgs. An arguments object of any other type would make the
			// cast throw InvalidCastException before any typed handler runs.
			base.FireColumnChanging(e);
			if ((this.VATCodeColumnChangingEvent != null)) {
				this.VATCodeColumnChangingEvent(this, ((VATCodeColumnChangeEventArgs)(e)));
			}
		}
		
		/// <summary>
		///RaisesVATCodeColumnChanged - API for raising the VATCodeColumnChanged event
		///</summary>
		protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
			// The column-changed event follows the same pattern: the base notification first, then
			// the cast, then the typed handlers.
			base.FireColumnChanged(e);
			if ((this.VATCodeColumnChangedEvent != null)) {
				this.VATCodeColumnChangedEvent(this, ((VATCodeColumnChangeEventArgs)(e)));
			}
		}		
		#endregion //VATCodeDataTable EventManagers
	}
	#endregion //VATCodeDataTable
}
