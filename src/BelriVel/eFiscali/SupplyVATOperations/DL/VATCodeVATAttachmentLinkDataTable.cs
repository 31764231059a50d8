/*
 * Defines the typed DataTable for VAT code attachment links, with thirteen columns that carry
 * captions, lengths and defaults, a five-column composite key, typed rows and typed events.
 * InitClass adds the columns, configures them and then sets the keys. InitVars instead binds the
 * column fields by name to columns already present, and NullVars clears those fields. New rows
 * come from NewRowFromBuilder as VATCodeVATAttachmentLinkRow. Each row and column event runs the
 * base handling first and is then raised again with typed arguments.
 */
#region "System Imports"
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq.Expressions;
#endregion

#region "Developer Forge Imports"
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali;
using BelriVel.eFiscali.SharedObjects.Enumerations;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// XmlSerializer calls the static method named in XmlSchemaProvider to get this type's schema.
    /// The string must therefore match GetVATCodeVATAttachmentLinkDataTableSchema exactly, or XML
    /// serialization of the table fails.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetVATCodeVATAttachmentLinkDataTableSchema")]
    public class VATCodeVATAttachmentLinkDataTable : EntityDataTable
    {
	
		/// <summary>
		/// These fields are filled by AddBoundColumns or InitVars and cleared by NullVars. InitVars
		/// leaves a field null when Columns has no column of that name, which is why
		/// ConfigureColumns tests each field before using it.
		/// </summary>
		private DataColumn _CompanyGroupCodeColumn;
		private DataColumn _ItemCodeColumn;
		private DataColumn _VATCodeColumn;
		private DataColumn _VATYearColumn;
		private DataColumn _SourceApplTypeColumn;
		private DataColumn _MadeDateColumn;
		private DataColumn _MadeUserColumn;
		private DataColumn _UpdateDateColumn;
		private DataColumn _UpdateUserColumn;
		private DataColumn _UpdateVATTaxableColumn;
		private DataColumn _UpdateVATAmountColumn;
		private DataColumn _VersionColumn;
		/// <summary>
		/// This is the only column that ConfigureColumns gives just a caption, with no default
		/// value or length limit.
		/// </summary>
		private DataColumn _VATCodeCode_VATNameColumn;
		
        /// <summary>
        /// The table name passed to the base here is the same string written as tableTypeName in
        /// the XML schema further down.
        /// </summary>
        public VATCodeVATAttachmentLinkDataTable() : 
			base("VATCodeVATAttachmentLink")
        {
		}
        protected internal VATCodeVATAttachmentLinkDataTable(DataTable table) : 
				base(table)
        {
        }
        /// <summary>
        /// This constructor is needed to deserialize the Serializable table through ISerializable;
        /// it only forwards to the base.
        /// </summary>
        protected internal VATCodeVATAttachmentLinkDataTable(SerializationInfo info, StreamingContext context) : 
			base(info, context)
        {
        }
        public VATCodeVATAttachmentLinkDataTable(bool doInitClass) : 
			base("VATCodeVATAttachmentLink", doInitClass)
        {
        }
        /// <summary>
        /// Looks up Rows by position and casts the result to the typed row. A rowNumber outside 0
        /// to Count-1 throws IndexOutOfRangeException from the Rows collection.
        /// </summary>
        public VATCodeVATAttachmentLinkRow this[int rowNumber]
        {
            get
            {
                return (VATCodeVATAttachmentLinkRow)(this.Rows[rowNumber]);
            }
        }
        
        /// <summary>
        /// Casts CurrentEntityDataSet to VATAttachmentItemDataSet. A dataset of another type throws
        /// InvalidCastException, and a null dataset gives null.
        /// </summary>
        public VATAttachmentItemDataSet ActualDataSet
        {
            get
            {
                return (VATAttachmentItemDataSet)(this.CurrentEntityDataSet);
            }
        }
		public DataColumn CompanyGroupCodeColumn
		{
			get
			{
				return this._CompanyGroupCodeColumn;
			}
		}
		public DataColumn ItemCodeColumn
		{
			get
			{
				return this._ItemCodeColumn;
			}
		}
		public DataColumn VATCodeColumn
		{
			get
			{
				return this._VATCodeColumn;
			}
		}
		public DataColumn VATYearColumn
		{
			get
			{
				return this._VATYearColumn;
			}
		}
		public DataColumn SourceApplTypeColumn
		{
			get
			{
				return this._SourceApplTypeColumn;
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
		public DataColumn UpdateVATTaxableColumn
		{
			get
			{
				return this._UpdateVATTaxableColumn;
			}
		}
		public DataColumn UpdateVATAmountColumn
		{
			get
			{
				return this._UpdateVATAmountColumn;
			}
		}
		public DataColumn VersionColumn
		{
			get
			{
				return this._VersionColumn;
			}
		}
		public DataColumn VATCodeCode_VATNameColumn
		{
			get
			{
				return this._VATCodeCode_VATNameColumn;
			}
		}
		/// <summary>
		/// These are the typed counterparts of the DataTable row and column events, raised by the
		/// overrides at the end of the class after the base handling has run.
		/// </summary>
		public event VATCodeVATAttachmentLinkRowChangeEventHandler VATCodeVATAttachmentLinkRowChanging;
		
		public event VATCodeVATAttachmentLinkRowChangeEventHandler VATCodeVATAttachmentLinkRowChanged;
		
		public event VATCodeVATAttachmentLinkRowChangeEventHandler VATCodeVATAttachmentLinkRowDeleting;
		
		public event VATCodeVATAttachmentLinkRowChangeEventHandler VATCodeVATAttachmentLinkRowDeleted;
		
		public event VATCodeVATAttachmentLinkColumnChangeEventHandler VATCodeVATAttachmentLinkColumnChanging;
		
		public event VATCodeVATAttachmentLinkColumnChangeEventHandler VATCodeVATAttachmentLinkColumnChanged;
		
		/// <summary>
		/// DataTable calls this when it clones or copies itself, so the copy is again a
		/// VATCodeVATAttachmentLinkDataTable and not a plain DataTable.
		/// </summary>
		protected override DataTable CreateInstance()
		{
			return new VATCodeVATAttachmentLinkDataTable();
		}
		
		/// <summary>
		/// Tells the DataTable which row class it holds; this must agree with the type that
		/// NewRowFromBuilder returns.
		/// </summary>
		protected override Type GetRowType()
		{
			return typeof(VATCodeVATAttachmentLinkRow);
		}
		
		public override void InitKeys() 
		{
			base.InitKeys();
			// The key columns are given by name, so each string must match a name added in
			// AddBoundColumns. For example, two rows that differ only in VATYear, 2023 against
			// 2024, count as two distinct keys.
			this.SetPrimaryKeys(new string[]{"CompanyGroupCode","ItemCode","VATCode","VATYear","SourceApplType"});
		}
		
		/// <summary>
		/// Binds each field to the column of the same name that is already in Columns, without
		/// creating or configuring any column.
		/// </summary>
		public override void InitVars()
		{
			this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
			this._ItemCodeColumn = base.Columns["ItemCode"];
			this._VATCodeColumn = base.Columns["VATCode"];
			this._VATYearColumn = base.Columns["VATYear"];
			this._SourceApplTypeColumn = base.Columns["SourceApplType"];
			this._MadeDateColumn = base.Columns["MadeDate"];
			this._MadeUserColumn = base.Columns["MadeUser"];
			this._UpdateDateColumn = base.Columns["UpdateDate"];
			this._UpdateUserColumn = base.Columns["UpdateUser"];
			this._UpdateVATTaxableColumn = base.Columns["UpdateVATTaxable"];
			this._UpdateVATAmountColumn = base.Columns["UpdateVATAmount"];
			this._VersionColumn = base.Columns["Version"];
			this._VATCodeCode_VATNameColumn = base.Columns["VATCodeCode_VATName"];
		}
		
		/// <summary>
		/// Drops only the cached references; the columns themselves stay in the Columns collection.
		/// </summary>
		public override void NullVars()
		{
			this._CompanyGroupCodeColumn = null;
			this._ItemCodeColumn = null;
			this._VATCodeColumn = null;
			this._VATYearColumn = null;
			this._SourceApplTypeColumn = null;
			this._MadeDateColumn = null;
			this._MadeUserColumn = null;
			this._UpdateDateColumn = null;
			this._UpdateUserColumn = null;
			this._UpdateVATTaxableColumn = null;
			this._UpdateVATAmountColumn = null;
			this._VersionColumn = null;
			this._VATCodeCode_VATNameColumn = null;
		}
		
		/// <summary>
		/// The order matters. The columns must exist before ConfigureColumns can set their
		/// properties, and InitKeys runs last because it names key columns that must already be
		/// present.
		/// </summary>
		public override void InitClass()
		{
			this.AddUnboundColumns();
			this.AddBoundColumns();
			this.ConfigureColumns();
			this.InitKeys();
		}
		
		/// <summary>
		/// Every column here allows DBNull. MaxLength makes the DataTable reject a longer string
		/// with an ArgumentException when it is assigned.
		/// </summary>
		public override void ConfigureColumns()
		{				
			if ((this._CompanyGroupCodeColumn != null)) 
			{
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;

				// For example, an 80-character group code is accepted, while an 81-character one
				// is rejected.
				this._CompanyGroupCodeColumn.MaxLength = 80;
			}
			if ((this._ItemCodeColumn != null)) 
			{
				this._ItemCodeColumn.AllowDBNull = true;
				this._ItemCodeColumn.Caption = "Voce allegato";
				this._ItemCodeColumn.DefaultValue = null;

				this._ItemCodeColumn.MaxLength = 20;
			}
			if ((this._VATCodeColumn != null)) 
			{
				this._VATCodeColumn.AllowDBNull = true;
				this._VATCodeColumn.Caption = "Codice IVA";
				this._VATCodeColumn.DefaultValue = null;

				// A VAT code may be at most five characters, so a six-character value such as
				// "ABCDEF" is rejected.
				this._VATCodeColumn.MaxLength = 5;
			}
			if ((this._VATYearColumn != null)) 
			{
				this._VATYearColumn.AllowDBNull = true;
				this._VATYearColumn.Caption = "Anno";
				this._VATYearColumn.DefaultValue = null;

			}
			if ((this._SourceApplTypeColumn != null)) 
			{
				this._SourceApplTypeColumn.AllowDBNull = true;
				this._SourceApplTypeColumn.Caption = "Applicazione di provenienza";
				// The column is typed int, so the enum default is converted to its integer value;
				// new rows start as SourceApplType.eFiscali unless the value is set.
				this._SourceApplTypeColumn.DefaultValue = Convert.ToInt32(SourceApplType.eFiscali);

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
			if ((this._UpdateVATTaxableColumn != null)) 
			{
				this._UpdateVATTaxableColumn.AllowDBNull = true;
				this._UpdateVATTaxableColumn.Caption = "Aggiorna imponibile";
				// The default comes from AlrilixBool.Parse of "True", so new rows start with
				// UpdateVATTaxable, and likewise UpdateVATAmount below, set to that value.
				this._UpdateVATTaxableColumn.DefaultValue = AlrilixBool.Parse("True");

			}
			if ((this._UpdateVATAmountColumn != null)) 
			{
				this._UpdateVATAmountColumn.AllowDBNull = true;
				this._UpdateVATAmountColumn.Caption = "Aggiorna imposta";
				this._UpdateVATAmountColumn.DefaultValue = AlrilixBool.Parse("True");

			}
			if ((this._VATCodeCode_VATNameColumn != null)) 
			{
				// Only the caption is set, so DefaultValue and MaxLength keep the DataColumn
				// defaults.
				this._VATCodeCode_VATNameColumn.AllowDBNull = true;
				this._VATCodeCode_VATNameColumn.Caption = "Descrizione";
			}
			if ((this._VersionColumn != null)) 
			{
				this._VersionColumn.AllowDBNull = true;
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;

			}
		}
		
		/// <summary>
		/// Adds nothing, because every column of this table is added as a bound column.
		/// </summary>
		public override void AddUnboundColumns()
		{
		}
		
		
        /// <summary>
        /// Creates each column with its .NET type and element mapping, stores it in its field and
        /// adds it to Columns, and the order of adding sets the column order. Adding the same name
        /// a second time throws DuplicateNameException, so this may run only once per table
        /// instance.
        /// </summary>
        public override void AddBoundColumns()
		{					
			this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._CompanyGroupCodeColumn);
			this._ItemCodeColumn = new DataColumn("ItemCode", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._ItemCodeColumn);
			this._VATCodeColumn = new DataColumn("VATCode", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._VATCodeColumn);
			// VATYear, SourceApplType and the two user columns hold plain int values, the two
			// update flags are bool, and Version holds a byte array.
			this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._VATYearColumn);
			this._SourceApplTypeColumn = new DataColumn("SourceApplType", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._SourceApplTypeColumn);
			this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._MadeDateColumn);
			this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._MadeUserColumn);
			this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
			base.Columns.Add(this._UpdateDateColumn);
			this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
			base.Columns.Add(this._UpdateUserColumn);
			this._UpdateVATTaxableColumn = new DataColumn("UpdateVATTaxable", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._UpdateVATTaxableColumn);
			this._UpdateVATAmountColumn = new DataColumn("UpdateVATAmount", typeof(bool), null, MappingType.Element);
			base.Columns.Add(this._UpdateVATAmountColumn);
			this._VersionColumn = new DataColumn("Version", typeof(Byte[]), null, MappingType.Element);
			base.Columns.Add(this._VersionColumn);
			this._VATCodeCode_VATNameColumn = new DataColumn("VATCodeCode_VATName", typeof(String), null, MappingType.Element);
			base.Columns.Add(this._VATCodeCode_VATNameColumn);
		}
		/// <summary>
		/// Builds a complex type whose sequence accepts any XML Schema content, zero to unbounded
		/// times, followed by at least one diffgram element; both parts are processed laxly.
		/// </summary>
		public static XmlSchemaComplexType GetVATCodeVATAttachmentLinkDataTableSchema(XmlSchemaSet xs)
		{
			XmlSchemaComplexType type = new XmlSchemaComplexType();
            
			XmlSchemaSequence sequence = new XmlSchemaSequence();
            
			BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentItemDataSet ds = 
					new BelriVel.eFiscali.SupplyVATOperations.DL.VATAttachmentItemDataSet();
			// Adds the full VATAttachmentItemDataSet schema to the set, so that the set holds the
			// dataset whose namespace the fixed attribute below refers to.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
            
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
            
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// The fixed values tie the schema to the dataset's namespace and to the table name
			// passed to the base constructor.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
            
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "VATCodeVATAttachmentLink";
			type.Attributes.Add(attribute2);
            
			type.Particle = sequence;
			return type;
		}
		public VATCodeVATAttachmentLinkRow NewVATCodeVATAttachmentLinkRow()
		{
			// NewRow goes through NewRowFromBuilder below, so this cast holds. The new row is
			// detached until it is passed to AddVATCodeVATAttachmentLinkRow.
			return ((VATCodeVATAttachmentLinkRow)(this.NewRow()));
		}
		
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new VATCodeVATAttachmentLinkRow(builder);
		}
		
		public void AddVATCodeVATAttachmentLinkRow(VATCodeVATAttachmentLinkRow row) 
		{
			// Rows.Add throws if the row already belongs to a table. It also throws a
			// ConstraintException on a duplicate composite key once a primary key is in place.
			this.Rows.Add(row);
		}
		
		public void RemoveVATCodeVATAttachmentLinkRow(VATCodeVATAttachmentLinkRow row)
		{
			// Rows.Remove takes the row out of the collection completely rather than marking it
			// Deleted, so no pending deletion is left behind for this row.
			this.Rows.Remove(row);
		}
		
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // The base handling runs first; after it, the typed event is raised with the row cast
            // to the typed class and the same DataRowAction.
            base.OnRowChanging(e);
            if ((this.VATCodeVATAttachmentLinkRowChanging != null))
            {
                this.VATCodeVATAttachmentLinkRowChanging(this, new VATCodeVATAttachmentLinkRowChangeEventArgs(((VATCodeVATAttachmentLinkRow)(e.Row)), e.Action));
            }
        }
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.VATCodeVATAttachmentLinkRowChanged != null))
            {
                this.VATCodeVATAttachmentLinkRowChanged(this, new VATCodeVATAttachmentLinkRowChangeEventArgs(((VATCodeVATAttachmentLinkRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.VATCodeVATAttachmentLinkRowDeleting != null))
            {
                this.VATCodeVATAttachmentLinkRowDeleting(this, new VATCodeVATAttachmentLinkRowChangeEventArgs(((VATCodeVATAttachmentLinkRow)(e.Row)), e.Action));
            }
        }
        
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.VATCodeVATAttachmentLinkRowDeleted != null))
            {
                this.VATCodeVATAttachmentLinkRowDeleted(this, new VATCodeVATAttachmentLinkRowChangeEventArgs(((VATCodeVATAttachmentLinkRow)(e.Row)), e.Action));
            }
        }
		
        /// <summary>
        /// Fa traboccaare l'evento di Changing DELL'ENTITY DATA TABLE.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if ((this.VATCodeVATAttachmentLinkColumnChanging != null))
            {
                // The cast requires e to be a VATCodeVATAttachmentLinkColumnChangeEventArgs; any
                // other AlrilixDataColumnChangeEventArgs would throw InvalidCastException, and the
                // same holds for the Changed override.
                this.VATCodeVATAttachmentLinkColumnChanging(this, ((VATCodeVATAttachmentLinkColumnChangeEventArgs)(e)));
            }
        }
        /// <summary>
        /// Fa traboccaare l'evento di Changed dell'ENTITY DATA TABLE.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if ((this.VATCodeVATAttachmentLinkColumnChanged != null))
            {
                this.VATCodeVATAttachmentLinkColumnChanged(this, ((VATCodeVATAttachmentLinkColumnChangeEventArgs)(e)));
            }
        }
    }
}
