/*
 * Defines a strongly typed table of accounting reason records with 28 columns: codes, names, audit
 * dates and users, VAT year, flag and enum-valued settings, a row version, and two descriptive
 * name columns. InitClass builds the schema in a fixed order. AddBoundColumns creates each column
 * and stores it in a private field. ConfigureColumns then sets nullability, captions, defaults and
 * length limits. InitKeys last declares a five-column composite key. InitVars rebinds the same
 * fields by column name to an already populated Columns collection, and NullVars clears them. Row
 * and column change notifications from the base table are re-raised as typed events carrying
 * AccountingRsnRow.
 */
using System;
using System.Data;
#pragma warning disable 1591

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
	
	
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
    [global::System.Serializable()]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetAccountingRsnDataTableSchema")]
	public class AccountingRsnDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
	{
		/// <summary>
		/// Each column field caches the DataColumn it names, so accessors avoid a name lookup per
		/// access; AddBoundColumns, InitVars and NullVars are the only code here that assigns them.
		/// </summary>
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _CompanyGroupCodeColumn;
		private DataColumn _ModelCodeColumn;
		private DataColumn _ReasonCodeColumn;
		private DataColumn _ReasonNameColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _InConsiderationColumn;
		private DataColumn _ValueOperationColumn;
		private DataColumn _CounterOperationColumn;
		private DataColumn _SourceApplTypeColumn;
		private DataColumn _InBlackListColumn;
		private DataColumn _InVATAttachmentColumn;
		private DataColumn _InC3Column;
		private DataColumn _VariationNoteColumn;
		private DataColumn _SelfInvoiceColumn;
		private DataColumn _InVATDataColumn;
		private DataColumn _ReverseChargeColumn;
		private DataColumn _VATReverseChargeColumn;
		private DataColumn _VATSelfInvoiceColumn;
		private DataColumn _VATDocumentTypeColumn;
		private DataColumn _VATVariationNoteColumn;
		private DataColumn _ChargeabilityTaxColumn;
		private DataColumn _VersionColumn;
		/// <summary>
		/// The two name columns carry descriptive text under names that combine another entity with
		/// its field; ConfigureColumns gives them a caption but, unlike the other columns, no
		/// DefaultValue.
		/// </summary>
		private DataColumn _CompanyGroup_CompanyGroupNameColumn;
		private DataColumn _AccountsChartModel_ModelNameColumn;

		/// <summary>
		/// The table name passed here matches the tableTypeName attribute that
		/// GetAccountingRsnDataTableSchema fixes for XML serialization.
		/// </summary>
		public AccountingRsnDataTable() : 
				base("AccountingRsn")
		{
		}

		protected internal AccountingRsnDataTable(DataTable table) : 
				base(table)
		{
		}

		/// <summary>
		/// Serialization constructor in the standard ISerializable shape; it passes the stream data
		/// unchanged to the base class.
		/// </summary>
		protected internal AccountingRsnDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// This constructor lets the caller choose whether InitClass() is called
		/// </summary> 
		public AccountingRsnDataTable(bool doInitClass) :
			base("AccountingRsn", doInitClass)
		{
		}

		/// <summary>
		/// This indexer returns a typed row, based on the passed row number
		/// </summary>
		public new AccountingRsnRow this[int rowNumber]
		{
			get
			{
				// The cast holds because NewRowFromBuilder creates AccountingRsnRow instances; a
				// rowNumber outside 0..Rows.Count-1 makes the DataRowCollection indexer throw
				// IndexOutOfRangeException.
				return (AccountingRsnRow)(Rows[rowNumber]);
			}
		}

		/// <summary>
		/// This returns to the user a typed EntityDataSet, based on the CurrentEntityDataSet
		/// </summary>
		public AccountingRsnDataSet ActualDataSet
		{
		    get
		    {
		        // A null CurrentEntityDataSet passes through as null, while a data set of another
		        // type throws InvalidCastException here.
		        return (AccountingRsnDataSet)CurrentEntityDataSet;
		    }
		}

		/// <summary>
		/// The column accessors return null while the fields are unassigned, for example after
		/// NullVars or when InitVars finds no column of that name.
		/// </summary>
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
		
		public DataColumn CompanyGroupCodeColumn
		{
			get
			{
				return this._CompanyGroupCodeColumn;
			}
		}
		
		public DataColumn ModelCodeColumn
		{
			get
			{
				return this._ModelCodeColumn;
			}
		}
		
		public DataColumn ReasonCodeColumn
		{
			get
			{
				return this._ReasonCodeColumn;
			}
		}
		
		public DataColumn ReasonNameColumn
		{
			get
			{
				return this._ReasonNameColumn;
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
		
		public DataColumn VATYearColumn
		{
			get
			{
				return this._VATYearColumn;
			}
		}
		
		public DataColumn InConsiderationColumn
		{
			get
			{
				return this._InConsiderationColumn;
			}
		}
		
		public DataColumn ValueOperationColumn
		{
			get
			{
				return this._ValueOperationColumn;
			}
		}
		
		public DataColumn CounterOperationColumn
		{
			get
			{
				return this._CounterOperationColumn;
			}
		}
		
		public DataColumn SourceApplTypeColumn
		{
			get
			{
				return this._SourceApplTypeColumn;
			}
		}
		
		public DataColumn InBlackListColumn
		{
			get
			{
				return this._InBlackListColumn;
			}
		}
		
		public DataColumn InVATAttachmentColumn
		{
			get
			{
				return this._InVATAttachmentColumn;
			}
		}
		
		public DataColumn InC3Column
		{
			get
			{
				return this._InC3Column;
			}
		}
		
		public DataColumn VariationNoteColumn
		{
			get
			{
				return this._VariationNoteColumn;
			}
		}
		
		public DataColumn SelfInvoiceColumn
		{
			get
			{
				return this._SelfInvoiceColumn;
			}
		}
		
		public DataColumn InVATDataColumn
		{
			get
			{
				return this._InVATDataColumn;
			}
		}
		
		public DataColumn ReverseChargeColumn
		{
			get
			{
				return this._ReverseChargeColumn;
			}
		}
		
		public DataColumn VATReverseChargeColumn
		{
			get
			{
				return this._VATReverseChargeColumn;
			}
		}
		
		public DataColumn VATSelfInvoiceColumn
		{
			get
			{
				return this._VATSelfInvoiceColumn;
			}
		}
		
		public DataColumn VATDocumentTypeColumn
		{
			get
			{
				return this._VATDocumentTypeColumn;
			}
		}
		
		public DataColumn VATVariationNoteColumn
		{
			get
			{
				return this._VATVariationNoteColumn;
			}
		}
		
		public DataColumn ChargeabilityTaxColumn
		{
			get
			{
				return this._ChargeabilityTaxColumn;
			}
		}
		
		public DataColumn VersionColumn
		{
			get
			{
				return this._VersionColumn;
			}
		}
		
		/// <summary>
		/// These two columns get a caption in ConfigureColumns but no length limit or default.
		/// </summary>
		public DataColumn CompanyGroup_CompanyGroupNameColumn
		{
			get
			{
				return this._CompanyGroup_CompanyGroupNameColumn;
			}
		}
		
		public DataColumn AccountsChartModel_ModelNameColumn
		{
			get
			{
				return this._AccountsChartModel_ModelNameColumn;
			}
		}

		/// <summary>
		/// The typed events below are raised only by the overrides at the end of the class, each
		/// after the base handler has run.
		/// </summary>
		public event AccountingRsnRowChangeEventHandler AccountingRsnRowChanging;
		
		public event AccountingRsnRowChangeEventHandler AccountingRsnRowChanged;
		
		public event AccountingRsnRowChangeEventHandler AccountingRsnRowDeleting;
		
		public event AccountingRsnRowChangeEventHandler AccountingRsnRowDeleted;
		
		public event AccountingRsnColumnChangeEventHandler AccountingRsnColumnChanging;
		
		public event AccountingRsnColumnChangeEventHandler AccountingRsnColumnChanged;

		/// <summary>
		/// DataTable.Clone and Copy build new tables through CreateInstance, so this override keeps
		/// copies typed as AccountingRsnDataTable.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new AccountingRsnDataTable();
		}

		/// <summary>
		/// Reports the row class that the base DataTable should expect; it must agree with the type
		/// that NewRowFromBuilder creates.
		/// </summary>
		protected override Type GetRowType()
		{
			return typeof(AccountingRsnRow);
		}

        #region InitKeys
        /// <summary>
        /// The key columns must already exist under exactly these names, so InitClass calls this
        /// only after AddBoundColumns.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();

            // Two rows whose group, model, reason and year match but whose SourceApplType differs,
            // for example 1 and 2, form different keys.
            SetPrimaryKeys(new string[] {
                "CompanyGroupCode",
                "ModelCode",
                "ReasonCode",
                "VATYear",
                "SourceApplType"});
        }
        #endregion

		#region InitVars
		/// <summary>
		/// Rebinds every field by name from an existing Columns collection; DataColumnCollection
		/// returns null for a missing name, so a renamed or absent column leaves its field null
		/// rather than throwing.
		/// </summary>
		public override void InitVars()
		{
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			this._ModelCodeColumn = base.Columns["ModelCode"];
			this._ReasonCodeColumn = base.Columns["ReasonCode"];
			this._ReasonNameColumn = base.Columns["ReasonName"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._InConsiderationColumn = base.Columns["InConsideration"];
			this._ValueOperationColumn = base.Columns["ValueOperation"];
			this._CounterOperationColumn = base.Columns["CounterOperation"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._InBlackListColumn = base.Columns["InBlackList"];
			this._InVATAttachmentColumn = base.Columns["InVATAttachment"];
			this._InC3Column = base.Columns["InC3"];
			this._VariationNoteColumn = base.Columns["VariationNote"];
			this._SelfInvoiceColumn = base.Columns["SelfInvoice"];
			this._InVATDataColumn = base.Columns["InVATData"];
			this._ReverseChargeColumn = base.Columns["ReverseCharge"];
			this._VATReverseChargeColumn = base.Columns["VATReverseCharge"];
			this._VATSelfInvoiceColumn = base.Columns["VATSelfInvoice"];
			this._VATDocumentTypeColumn = base.Columns["VATDocumentType"];
			this._VATVariationNoteColumn = base.Columns["VATVariationNote"];
			this._ChargeabilityTaxColumn = base.Columns["ChargeabilityTax"];
			this._VersionColumn = base.Columns["Version"];
			this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
			this._AccountsChartModel_ModelNameColumn = base.Columns["AccountsChartModel_ModelName"];
		}
		#endregion

		#region NullVars
		/// <summary>
		/// Clears each cached column reference; until InitVars or AddBoundColumns runs again, the
		/// column accessors return null and ConfigureColumns skips every column.
		/// </summary>
		public override void NullVars()
		{
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._CompanyGroupCodeColumn = null;
			this._ModelCodeColumn = null;
			this._ReasonCodeColumn = null;
			this._ReasonNameColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._VATYearColumn = null;
			this._InConsiderationColumn = null;
			this._ValueOperationColumn = null;
			this._CounterOperationColumn = null;
			this._SourceApplTypeColumn = null;
			this._InBlackListColumn = null;
			this._InVATAttachmentColumn = null;
			this._InC3Column = null;
			this._VariationNoteColumn = null;
			this._SelfInvoiceColumn = null;
			this._InVATDataColumn = null;
			this._ReverseChargeColumn = null;
			this._VATReverseChargeColumn = null;
			this._VATSelfInvoiceColumn = null;
			this._VATDocumentTypeColumn = null;
			this._VATVariationNoteColumn = null;
			this._ChargeabilityTaxColumn = null;
			this._VersionColumn = null;
			this._CompanyGroup_CompanyGroupNameColumn = null;
			this._AccountsChartModel_ModelNameColumn = null;
		}
		#endregion

		/// <summary>
		/// The order matters: columns must exist before ConfigureColumns can set their properties,
		/// and before InitKeys can name them as keys.
		/// </summary>
		public override void InitClass()
		{
			AddUnboundColumns();
			            
			AddBoundColumns();
			
			ConfigureColumns();
			InitKeys();

		}

		#region ConfigureColumns
		public override void ConfigureColumns()
		{ 
			// Each block is guarded by a null check, so running ConfigureColumns against a table
			// missing some columns configures only those present.
			if ((null != this._MadeDateColumn))
			{
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = ((object)(null));
			}
			if ((null != this._MadeUserColumn))
			{
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = ((object)(null));
			}
			if ((null != this._CompanyGroupCodeColumn))
			{
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo di aziende";
				this._CompanyGroupCodeColumn.DefaultValue = ((object)(null));
				// MaxLength on a string column rejects longer values: with ReasonCode limited to
				// 5, setting "ABCDE" succeeds and setting "ABCDEF" throws ArgumentException.
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}
			if ((null != this._ModelCodeColumn))
			{
				this._ModelCodeColumn.AllowDBNull = true;
				this._ModelCodeColumn.Caption = "Codice modello";
				this._ModelCodeColumn.DefaultValue = ((object)(null));
				this._ModelCodeColumn.MaxLength = 10;
			}
			if ((null != this._ReasonCodeColumn))
			{
				this._ReasonCodeColumn.AllowDBNull = true;
				this._ReasonCodeColumn.Caption = "Codice causale";
				this._ReasonCodeColumn.DefaultValue = ((object)(null));
				this._ReasonCodeColumn.MaxLength = 5;
			}
			if ((null != this._ReasonNameColumn))
			{
				this._ReasonNameColumn.AllowDBNull = true;
				this._ReasonNameColumn.Caption = "Descrizione causale";
				this._ReasonNameColumn.DefaultValue = ((object)(null));
				this._ReasonNameColumn.MaxLength = 50;
			}
			if ((null != this._UpdateDateColumn))
			{
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = ((object)(null));
			}
			if ((null != this._UpdateUserColumn))
			{
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = ((object)(null));
			}
			if ((null != this._VATYearColumn))
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = ((object)(null));
			}
			if ((null != this._InConsiderationColumn))
			{
				this._InConsiderationColumn.AllowDBNull = true;
				this._InConsiderationColumn.Caption = "Considera sui corrispettivi";
				// The flag defaults come from AlrilixBool.Parse on a literal, so new rows get the
				// parsed value without the caller setting it.
				this._InConsiderationColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");
			}
			if ((null != this._ValueOperationColumn))
			{
				this._ValueOperationColumn.AllowDBNull = true;
				this._ValueOperationColumn.Caption = "Operazione su importi";
				// Enum defaults are stored through Convert.ToInt32 because the column is typed
				// int; code that reads the value back must convert the integer to the enum.
				this._ValueOperationColumn.DefaultValue = ((object)(Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ValueOperation.Incrementa)));
			}
			if ((null != this._CounterOperationColumn))
			{
				this._CounterOperationColumn.AllowDBNull = true;
				this._CounterOperationColumn.Caption = "Operazione su contatori";
				this._CounterOperationColumn.DefaultValue = ((object)(Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CounterOperation.Incrementa)));
			}
			if ((null != this._SourceApplTypeColumn))
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				// A new row therefore starts with a SourceApplType value even when no value is
				// supplied, and SourceApplType is part of the primary key.
				this._SourceApplTypeColumn.DefaultValue = ((object)(Convert.ToInt32(BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Corrispettivi)));
			}
			if ((null != this._InBlackListColumn))
			{
				this._InBlackListColumn.AllowDBNull = true;
				this._InBlackListColumn.Caption = "Considera in Black list";
				this._InBlackListColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");
			}
			if ((null != this._InVATAttachmentColumn))
			{
				this._InVATAttachmentColumn.AllowDBNull = true;
				this._InVATAttachmentColumn.Caption = "Considera in Elenchi cli/for";
				this._InVATAttachmentColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");
			}
			if ((null != this._InC3Column))
			{
				this._InC3Column.AllowDBNull = true;
				this._InC3Column.Caption = "Considera in Com. 3000 euro";
				this._InC3Column.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");
			}
			if ((null != this._VariationNoteColumn))
			{
				this._VariationNoteColumn.AllowDBNull = true;
				this._VariationNoteColumn.Caption = "Nota di variazione";
				this._VariationNoteColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((null != this._SelfInvoiceColumn))
			{
				this._SelfInvoiceColumn.AllowDBNull = true;
				this._SelfInvoiceColumn.Caption = "Autofattura";
				this._SelfInvoiceColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((null != this._InVATDataColumn))
			{
				this._InVATDataColumn.AllowDBNull = true;
				this._InVATDataColumn.Caption = "Considera in comun. Dati fatture";
				this._InVATDataColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");
			}
			if ((null != this._ReverseChargeColumn))
			{
				this._ReverseChargeColumn.AllowDBNull = true;
				this._ReverseChargeColumn.Caption = "Reverse charge";
				this._ReverseChargeColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((null != this._VATReverseChargeColumn))
			{
				this._VATReverseChargeColumn.AllowDBNull = true;
				this._VATReverseChargeColumn.Caption = "Reverse charge";
				this._VATReverseChargeColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((null != this._VATSelfInvoiceColumn))
			{
				this._VATSelfInvoiceColumn.AllowDBNull = true;
				this._VATSelfInvoiceColumn.Caption = "Autofattura";
				this._VATSelfInvoiceColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((null != this._VATDocumentTypeColumn))
			{
				this._VATDocumentTypeColumn.AllowDBNull = true;
				this._VATDocumentTypeColumn.Caption = "Tipo documento";
				// VATDocumentType and ChargeabilityTax follow the same pattern: an enum member
				// converted to its integer value as the default of an int column.
				this._VATDocumentTypeColumn.DefaultValue = ((object)(Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataDocumentType.Non_definito)));
			}
			if ((null != this._VATVariationNoteColumn))
			{
				this._VATVariationNoteColumn.AllowDBNull = true;
				this._VATVariationNoteColumn.Caption = "Nota di variazione intra comunitaria";
				this._VATVariationNoteColumn.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
			}
			if ((null != this._ChargeabilityTaxColumn))
			{
				this._ChargeabilityTaxColumn.AllowDBNull = true;
				this._ChargeabilityTaxColumn.Caption = "Esigibilità IVA";
				this._ChargeabilityTaxColumn.DefaultValue = ((object)(Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.Enumerations.ChargeabilityTaxType.Immediata)));
			}
			// The two descriptive name columns receive only nullability and a caption; no
			// DefaultValue is assigned.
			if ((null != this._CompanyGroup_CompanyGroupNameColumn))
			{
				this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
				this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
			}
			if ((null != this._AccountsChartModel_ModelNameColumn))
			{
				this._AccountsChartModel_ModelNameColumn.AllowDBNull = true;
				this._AccountsChartModel_ModelNameColumn.Caption = "Descrizione modello";
			}
			// Version is configured last and receives no caption text and no length limit on its
			// byte[] value.
			if ((null != this._VersionColumn))
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = ((object)(null));
			}
		}
		#endregion
				                
		/// <summary>
		/// This table defines no unbound columns, so InitClass adds nothing in this step.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}
		
		/// <summary>
		/// Columns are added in this sequence, which sets their ordinal positions in Columns;
		/// InitVars binds by name, so it does not depend on that order.
		/// </summary>
		public override void AddBoundColumns()
		{
			// Each column is created with a null expression and MappingType.Element, so it is an
			// ordinary stored column written as a child element in XML.
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._ModelCodeColumn = new DataColumn("ModelCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ModelCodeColumn);
			this._ReasonCodeColumn = new DataColumn("ReasonCode", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ReasonCodeColumn);
			this._ReasonNameColumn = new DataColumn("ReasonName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._ReasonNameColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._InConsiderationColumn = new DataColumn("InConsideration", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._InConsiderationColumn);
			this._ValueOperationColumn = new DataColumn("ValueOperation", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._ValueOperationColumn);
			this._CounterOperationColumn = new DataColumn("CounterOperation", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._CounterOperationColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._InBlackListColumn = new DataColumn("InBlackList", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._InBlackListColumn);
			this._InVATAttachmentColumn = new DataColumn("InVATAttachment", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._InVATAttachmentColumn);
			this._InC3Column = new DataColumn("InC3", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._InC3Column);
			this._VariationNoteColumn = new DataColumn("VariationNote", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._VariationNoteColumn);
			this._SelfInvoiceColumn = new DataColumn("SelfInvoice", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._SelfInvoiceColumn);
			this._InVATDataColumn = new DataColumn("InVATData", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._InVATDataColumn);
			this._ReverseChargeColumn = new DataColumn("ReverseCharge", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._ReverseChargeColumn);
			this._VATReverseChargeColumn = new DataColumn("VATReverseCharge", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._VATReverseChargeColumn);
			this._VATSelfInvoiceColumn = new DataColumn("VATSelfInvoice", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._VATSelfInvoiceColumn);
			this._VATDocumentTypeColumn = new DataColumn("VATDocumentType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATDocumentTypeColumn);
			this._VATVariationNoteColumn = new DataColumn("VATVariationNote", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._VATVariationNoteColumn);
			this._ChargeabilityTaxColumn = new DataColumn("ChargeabilityTax", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._ChargeabilityTaxColumn);
			// Version holds a byte array and appears among the key-free columns, so it takes no
			// part in row identity here.
			this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
			this._AccountsChartModel_ModelNameColumn = new DataColumn("AccountsChartModel_ModelName", typeof(string), null, MappingType.Element);
			base.Columns.Add(this._AccountsChartModel_ModelNameColumn);
		}

		/// <summary>
		/// XmlSerializer calls this method because the class-level XmlSchemaProviderAttribute names
		/// it, and uses the returned complex type to describe the table in XML schemas.
		/// </summary>
		public static System.Xml.Schema.XmlSchemaComplexType GetAccountingRsnDataTableSchema(System.Xml.Schema.XmlSchemaSet xs)
		{
			System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
			System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
            // A new AccountingRsnDataSet is created on every call only to add its schema to the
            // set and to read its Namespace.
            AccountingRsnDataSet ds = new AccountingRsnDataSet();
			xs.Add(ds.GetAlrilixSchemaSerializable());
			// The first wildcard admits zero or more elements from the XML Schema namespace, with
			// no upper bound since MaxOccurs is decimal.MaxValue, and validates them laxly.
			System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			// The second wildcard requires at least one element from the diffgram namespace;
			// MaxOccurs stays at its default of one.
			System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			// The fixed namespace attribute ties the table type to the schema of the data set that
			// was just added to xs.
			System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
			attribute1.Name = "namespace";
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			// The fixed tableTypeName value matches the table name passed to the base constructor.
			System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "AccountingRsn";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
		}
		
		/// <summary>
		/// NewRow goes through NewRowFromBuilder, so the cast holds; the returned row is detached
		/// until AddAccountingRsnRow adds it.
		/// </summary>
		public AccountingRsnRow NewAccountingRsnRow()
		{
			return ((AccountingRsnRow)(NewRow()));
		}
		
		/// <summary>
		/// Each row the table builds is an AccountingRsnRow, which the indexer, NewAccountingRsnRow
		/// and the event overrides depend on when they cast.
		/// </summary>
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new AccountingRsnRow(builder);
		}
		
		/// <summary>
		/// Rows.Add throws if the row already belongs to a table and enforces the table's
		/// constraints when the row is added.
		/// </summary>
		public void AddAccountingRsnRow(AccountingRsnRow row)
		{
			this.Rows.Add(row);
		}
		
		/// <summary>
		/// Rows.Remove drops the row from the collection outright instead of marking it Deleted, so
		/// later change tracking does not see a deletion for it.
		/// </summary>
		public void RemoveAccountingRsnRow(AccountingRsnRow row)
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// The base handler runs first; the typed event is raised only when a subscriber exists,
		/// which avoids invoking a null delegate.
		/// </summary>
		protected override void OnRowChanging(DataRowChangeEventArgs e)
		{
			base.OnRowChanging(e);
			if ((this.AccountingRsnRowChanging != null))
			{
				this.AccountingRsnRowChanging(this, new AccountingRsnRowChangeEventArgs(((AccountingRsnRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowChanged(DataRowChangeEventArgs e)
		{
			base.OnRowChanged(e);
			if ((this.AccountingRsnRowChanged != null))
			{
				this.AccountingRsnRowChanged(this, new AccountingRsnRowChangeEventArgs(((AccountingRsnRow)(e.Row)), e.Action));
			}
		}
		
		/// <summary>
		/// The deletion overrides mirror the change overrides and pass e.Action through unchanged
		/// to the typed arguments.
		/// </summary>
		protected override void OnRowDeleting(DataRowChangeEventArgs e)
		{
			base.OnRowDeleting(e);
			if ((this.AccountingRsnRowDeleting != null))
			{
				this.AccountingRsnRowDeleting(this, new AccountingRsnRowChangeEventArgs(((AccountingRsnRow)(e.Row)), e.Action));
			}
		}
		
		protected override void OnRowDeleted(DataRowChangeEventArgs e)
		{
			base.OnRowDeleted(e);
			if ((this.AccountingRsnRowDeleted != null))
			{
				this.AccountingRsnRowDeleted(this, new AccountingRsnRowChangeEventArgs(((AccountingRsnRow)(e.Row)), e.Action));
			}
		}
				
		/// <summary>
		/// The cast requires e to be an AccountingRsnColumnChangeEventArgs instance; passing the
		/// base argument type would throw InvalidCastException when a subscriber is attached.
		/// </summary>
		protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanging(e);
			if ((this.AccountingRsnColumnChanging != null))
			{
				this.AccountingRsnColumnChanging(this, ((AccountingRsnColumnChangeEventArgs)(e)));
			}
		}
		
		/// <summary>
		/// As with FireColumnChanging, base processing happens before the typed subscribers see the
		/// change.
		/// </summary>
		protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
		{
			base.FireColumnChanged(e);
			if ((this.AccountingRsnColumnChanged != null))
			{
				this.AccountingRsnColumnChanged(this, ((AccountingRsnColumnChangeEventArgs)(e)));
			}
		}
	}
}
#pragma warning restore 1591
