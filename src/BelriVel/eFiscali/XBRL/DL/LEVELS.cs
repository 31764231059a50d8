/*
 * Defines a typed ADO.NET table for balance-sheet model levels with seventeen columns: a model
 * code, company group code and level number that together form the key, plus formatting settings
 * (bold, italics, underline, page jump, character size, count and type), a level description, a
 * type indicator, creation and update audit fields and a byte-array version. InitClass builds the
 * schema in a fixed order: AddUnboundColumns, then AddBoundColumns, which creates the columns and
 * fills the private column fields, then ConfigureColumns, then InitKeys. When the columns already
 * exist, InitVars rebinds the fields by name instead, and NullVars clears them. Rows are built as
 * the typed row class, and each base row or column notification is passed on to a matching typed
 * event.
 */
namespace BelriVel.eFiscali.XBRL.DL
{
    using BelriVel.eFiscali.XBRL.BS;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Business.ALRILIXDataProvider;
    using BelriVel.Framework.DataProvider;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Represents the strongly named DataTable class.
    ///
    /// </summary>
    [XmlSchemaProvider("GetBalanceSheetModelLevelsDataTableSchema"), Serializable]
    public class BalanceSheetModelLevelsDataTable : EntityDataTable
    {
        /// <summary>
        /// Each column field below is null until AddBoundColumns or InitVars assigns it, and is
        /// null again after NullVars; ConfigureColumns skips any field that is still null.
        /// </summary>
        private DataColumn _BalanceSheetModelCodeColumn;

        private DataColumn _BoldLettersFlagColumn;

        private DataColumn _CharacterDimensionColumn;

        private DataColumn _CharacterNumberColumn;

        private DataColumn _CharacterTypeColumn;

        private DataColumn _CompanyGroupCodeColumn;

        private DataColumn _ItalicsFlagColumn;

        private DataColumn _LevelDescriptionColumn;

        private DataColumn _LevelNumberColumn;

        private DataColumn _MadeDateColumn;

        private DataColumn _PageJumpFlagColumn;

        private DataColumn _UnderlinedFlagColumn;

        private DataColumn _UpdateDateColumn;

        private DataColumn _MadeUserColumn;

        private DataColumn _UpdateUserColumn;

        private DataColumn _LevelTypeIndicatorColumn;

        private DataColumn _VersionColumn;

		#region Events

		/// <summary>
		/// It occurs when a row is changing.
		/// </summary>
		public event BalanceSheetModelLevelsRowChangeEventHandler BalanceSheetModelLevelsRowChanging;
	
		/// <summary>
		/// It occurs after a row has been changed.
		/// </summary>
		public event BalanceSheetModelLevelsRowChangeEventHandler BalanceSheetModelLevelsRowChanged;
		
		/// <summary>
		/// It occurs before a row is deleted.
		/// </summary>
        public event BalanceSheetModelLevelsRowChangeEventHandler BalanceSheetModelLevelsRowDeleting;
        
		/// <summary>
		/// It occurs after a row is deleted.
		/// </summary>
		public event BalanceSheetModelLevelsRowChangeEventHandler BalanceSheetModelLevelsRowDeleted;


		/// <summary>
		/// It occurs when a column is changing.
		/// </summary>
        public event BalanceSheetModelLevelsColumnChangeEventHandler BalanceSheetModelLevelsColumnChanging;
		
		/// <summary>
		/// It occurs after a column has been changed.
		/// </summary>
		public event BalanceSheetModelLevelsColumnChangeEventHandler BalanceSheetModelLevelsColumnChanged;
        #endregion Events

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public BalanceSheetModelLevelsDataTable() : base("BalanceSheetModelLevels")
        {
        }
		
        /// <summary>
        /// Wraps an existing DataTable through the base constructor; the column fields stay null
        /// here until InitVars binds them to the columns that table already has.
        /// </summary>
        protected internal BalanceSheetModelLevelsDataTable(DataTable table) : base(table)
        {
        }
        
		/// <summary>
		/// Deserialization constructor; the base class restores the data, and the column fields
		/// stay unset until InitVars looks the columns up by name.
		/// </summary>
		protected internal BalanceSheetModelLevelsDataTable(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
        /// <summary>
        /// Constructor per creare tabelle da codice
        /// <remarks>
        /// Chiamando questo costruttore le DataColumn vengono aggiunte alla Collection Columns,
        /// <br/>e non avremo bisogno di chiamare la funzione AddUnboundColumns.
        /// </remarks>
        /// </summary>
        /// <param name="doInitClass">Indica se inizializzare o meno le Columns</param>
        public BalanceSheetModelLevelsDataTable(bool doInitClass)  : base("BalanceSheetModelLevels", doInitClass)
        {
        }
        #endregion
        /// <summary>
        /// Get row with index rowNumber
        /// </summary>
        /// <param name="rowNumber">Row index</param>
        /// <returns>BalanceSheetModelLevelsRow</returns>
        public BalanceSheetModelLevelsRow this[int rowNumber]
        {
            get
            {
                // Rows[int] throws IndexOutOfRangeException for an index outside 0..Count-1, and
                // the cast throws InvalidCastException if a row is not a
                // BalanceSheetModelLevelsRow, which NewRowFromBuilder prevents for rows created by
                // this table.
                return ((BalanceSheetModelLevelsRow)(this.Rows[rowNumber]));
            }
        }
        /// <summary>
        /// Return the BalanceSheetModelDataSet typed object
        /// </summary>
        public BalanceSheetModelDataSet ActualDataSet
        {
            get
            {
                // An explicit cast, so a null CurrentEntityDataSet comes back as null, while a
                // data set of any other type throws InvalidCastException.
                return (BalanceSheetModelDataSet)CurrentEntityDataSet;
            }
        }
        /// <summary>
        /// Gets the BalanceSheetModelCode column.
        /// </summary>
        public DataColumn BalanceSheetModelCodeColumn
        {
            get
            {
                // Like every column getter below, this returns the cached field and does no
                // lookup, so it gives null before the columns are built or bound and after
                // NullVars.
                return this._BalanceSheetModelCodeColumn;
            }
        }

        /// <summary>
        /// Gets the BoldLettersFlag column.
        /// </summary>
        public DataColumn BoldLettersFlagColumn
        {
            get
            {
                return this._BoldLettersFlagColumn;
            }
        }

        /// <summary>
        /// Gets the CharacterDimension column.
        /// </summary>
        public DataColumn CharacterDimensionColumn
        {
            get
            {
                return this._CharacterDimensionColumn;
            }
        }

        /// <summary>
        /// Gets the CharacterNumber column.
        /// </summary>
        public DataColumn CharacterNumberColumn
        {
            get
            {
                return this._CharacterNumberColumn;
            }
        }

        /// <summary>
        /// Gets the CharacterType column.
        /// </summary>
        public DataColumn CharacterTypeColumn
        {
            get
            {
                return this._CharacterTypeColumn;
            }
        }

        /// <summary>
        /// Gets the CompanyGroupCode column.
        /// </summary>
        public DataColumn CompanyGroupCodeColumn
        {
            get
            {
                return this._CompanyGroupCodeColumn;
            }
        }

        /// <summary>
        /// Gets the ItalicsFlag column.
        /// </summary>
        public DataColumn ItalicsFlagColumn
        {
            get
            {
                return this._ItalicsFlagColumn;
            }
        }

        /// <summary>
        /// Gets the LevelDescription column.
        /// </summary>
        public DataColumn LevelDescriptionColumn
        {
            get
            {
                return this._LevelDescriptionColumn;
            }
        }

        /// <summary>
        /// Gets the LevelNumber column.
        /// </summary>
        public DataColumn LevelNumberColumn
        {
            get
            {
                return this._LevelNumberColumn;
            }
        }

        /// <summary>
        /// Gets the MadeDate column.
        /// </summary>
        public DataColumn MadeDateColumn
        {
            get
            {
                return this._MadeDateColumn;
            }
        }

        /// <summary>
        /// Gets the PageJumpFlag column.
        /// </summary>
        public DataColumn PageJumpFlagColumn
        {
            get
            {
                return this._PageJumpFlagColumn;
            }
        }

        /// <summary>
        /// Gets the UnderlinedFlag column.
        /// </summary>
        public DataColumn UnderlinedFlagColumn
        {
            get
            {
                return this._UnderlinedFlagColumn;
            }
        }

        /// <summary>
        /// Gets the UpdateDate column.
        /// </summary>
        public DataColumn UpdateDateColumn
        {
            get
            {
                return this._UpdateDateColumn;
            }
        }

        /// <summary>
        /// Gets the MadeUser column.
        /// </summary>
        public DataColumn MadeUserColumn
        {
            get
            {
                return this._MadeUserColumn;
            }
        }

        /// <summary>
        /// Gets the UpdateUser column.
        /// </summary>
        public DataColumn UpdateUserColumn
        {
            get
            {
                return this._UpdateUserColumn;
            }
        }

        /// <summary>
        /// Gets the LevelTypeIndicator column.
        /// </summary>
        public DataColumn LevelTypeIndicatorColumn
        {
            get
            {
                return this._LevelTypeIndicatorColumn;
            }
        }

        /// <summary>
        /// Gets the Version column.
        /// </summary>
        public DataColumn VersionColumn
        {
            get
            {
                return this._VersionColumn;
            }
        }

        protected override DataTable CreateInstance()
        {
            // DataTable uses CreateInstance when it clones or copies a table, so clones are of
            // this typed class; the parameterless constructor gives only the table name, and the
            // cloning code supplies the columns.
            return new BalanceSheetModelLevelsDataTable();
        }
        
        protected override System.Type GetRowType()
        {
            // Reports the typed row class to the base DataTable, which uses it as the element type
            // for the row arrays it creates.
            return typeof(BalanceSheetModelLevelsRow);
        }
      
        public override void InitKeys()
        {
			base.InitKeys();
            // The key is composite, so two rows clash only when all three values match, e.g. model
            // "M1", group "G1", level 1 twice; level 2 with the same model and group is a distinct
            // key. The columns are named as strings, so they must already be in Columns, which is
            // why InitClass calls this last.
            this.SetPrimaryKeys(new string[] { "BalanceSheetModelCode", "CompanyGroupCode" , "LevelNumber"});
        }
      
        public override void InitVars()
        {
            // Looks each column up by name in the existing Columns collection, for tables whose
            // columns were not built by AddBoundColumns; the string indexer returns null for a
            // missing name, which leaves that field null so ConfigureColumns skips it.
            this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
            this._BoldLettersFlagColumn = base.Columns["BoldLettersFlag"];
            this._CharacterDimensionColumn = base.Columns["CharacterDimension"];
            this._CharacterNumberColumn = base.Columns["CharacterNumber"];
            this._CharacterTypeColumn = base.Columns["CharacterType"];
            this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
            this._ItalicsFlagColumn = base.Columns["ItalicsFlag"];
            this._LevelDescriptionColumn = base.Columns["LevelDescription"];
            this._LevelNumberColumn = base.Columns["LevelNumber"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._PageJumpFlagColumn = base.Columns["PageJumpFlag"];
            this._UnderlinedFlagColumn = base.Columns["UnderlinedFlag"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._LevelTypeIndicatorColumn = base.Columns["LevelTypeIndicator"];
            this._VersionColumn = base.Columns["Version"];

        }
		
        /// <summary>
        /// Inizializza tutte le variabili di stato del datatable
        /// </summary>
		public override void NullVars()
		{
            // Only the cached references are cleared; the columns stay in the Columns collection
            // and can be bound again with InitVars.
            this._BalanceSheetModelCodeColumn = null;
            this._BoldLettersFlagColumn = null;
            this._CharacterDimensionColumn = null;
            this._CharacterNumberColumn = null;
            this._CharacterTypeColumn = null;
            this._CompanyGroupCodeColumn = null;
            this._ItalicsFlagColumn = null;
            this._LevelDescriptionColumn = null;
            this._LevelNumberColumn = null;
            this._MadeDateColumn = null;
            this._PageJumpFlagColumn = null;
            this._UnderlinedFlagColumn = null;
            this._UpdateDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateUserColumn = null;
            this._LevelTypeIndicatorColumn = null;
            this._VersionColumn = null;
        }

		/// <summary>
		/// Inizializza le strutture interne del datatable
		/// </summary>
        public override void InitClass()
        {
            // The order matters: ConfigureColumns acts only on fields that are not null, so it
            // must follow AddBoundColumns, and InitKeys names columns that must already exist.
            // Calling InitClass twice on one table throws DuplicateNameException, because
            // AddBoundColumns adds the same column names again.
            this.AddUnboundColumns();
            AddBoundColumns(); 
            ConfigureColumns();
            InitKeys();
        }
        
        /// <summary>
        /// Configura le strutture interne delle colonne
        /// </summary>
        public override void ConfigureColumns()
        {
            // Every configured column accepts DBNull, including the three key columns. Captions
            // come from fixed strings, and MaxLength is set only on the four string columns: 6 for
            // the model code, 30 for character type and level description, 80 for the company
            // group code.
            if ((this._BalanceSheetModelCodeColumn != null))
            {
				this._BalanceSheetModelCodeColumn.AllowDBNull = true;
				this._BalanceSheetModelCodeColumn.Caption = "Modello Bilancio CEE";
				this._BalanceSheetModelCodeColumn.DefaultValue = null;
				this._BalanceSheetModelCodeColumn.MaxLength = 6;
            }

            if ((this._BoldLettersFlagColumn != null))
            {
				this._BoldLettersFlagColumn.AllowDBNull = true;
				this._BoldLettersFlagColumn.Caption = "Grassetto";
				// The flag defaults are parsed from fixed text, so a new row starts bold but not
				// italic, underlined or page-jumping unless the caller sets those flags.
				this._BoldLettersFlagColumn.DefaultValue = AlrilixBool.Parse("True");
            }

            if ((this._CharacterDimensionColumn != null))
            {
				this._CharacterDimensionColumn.AllowDBNull = true;
				this._CharacterDimensionColumn.Caption = "Dimensione";
				// A new row from NewBalanceSheetModelLevelsRow starts with CharacterDimension
				// parsed from "10", CharacterNumber from "1" and LevelNumber from "1", so two new
				// rows left at their defaults with the same model and group share the level-number
				// key value.
				this._CharacterDimensionColumn.DefaultValue = AlrilixInt.Parse("10");
            }

            if ((this._CharacterNumberColumn != null))
            {
				this._CharacterNumberColumn.AllowDBNull = true;
				this._CharacterNumberColumn.Caption = "Numero caratteri";
				this._CharacterNumberColumn.DefaultValue = AlrilixInt.Parse("1");
            }

            if ((this._CharacterTypeColumn != null))
            {
				this._CharacterTypeColumn.AllowDBNull = true;
				this._CharacterTypeColumn.Caption = "Carattere";
				this._CharacterTypeColumn.DefaultValue = null;
				this._CharacterTypeColumn.MaxLength = 30;
            }

            if ((this._CompanyGroupCodeColumn != null))
            {
				this._CompanyGroupCodeColumn.AllowDBNull = true;
				this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
				this._CompanyGroupCodeColumn.DefaultValue = null;
				this._CompanyGroupCodeColumn.MaxLength = 80;
            }

            if ((this._ItalicsFlagColumn != null))
            {
				this._ItalicsFlagColumn.AllowDBNull = true;
				this._ItalicsFlagColumn.Caption = "Corsivo";
				this._ItalicsFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if ((this._LevelDescriptionColumn != null))
            {
				this._LevelDescriptionColumn.AllowDBNull = true;
				this._LevelDescriptionColumn.Caption = "Descrizione livello";
				this._LevelDescriptionColumn.DefaultValue = null;
				this._LevelDescriptionColumn.MaxLength = 30;
            }

            if ((this._LevelNumberColumn != null))
            {
				this._LevelNumberColumn.AllowDBNull = true;
				this._LevelNumberColumn.Caption = "Numero livello";
				this._LevelNumberColumn.DefaultValue = AlrilixInt.Parse("1");
            }

            if ((this._MadeDateColumn != null))
            {
				this._MadeDateColumn.AllowDBNull = true;
				this._MadeDateColumn.Caption = "Data di creazione";
				this._MadeDateColumn.DefaultValue = null;
            }

            if ((this._PageJumpFlagColumn != null))
            {
				this._PageJumpFlagColumn.AllowDBNull = true;
				this._PageJumpFlagColumn.Caption = "Salto pagina";
				this._PageJumpFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if ((this._UnderlinedFlagColumn != null))
            {
				this._UnderlinedFlagColumn.AllowDBNull = true;
				this._UnderlinedFlagColumn.Caption = "Sottolineato";
				this._UnderlinedFlagColumn.DefaultValue = AlrilixBool.Parse("False");
            }

            if ((this._UpdateDateColumn != null))
            {
				this._UpdateDateColumn.AllowDBNull = true;
				this._UpdateDateColumn.Caption = "Data di modifica";
				this._UpdateDateColumn.DefaultValue = null;
            }

            if ((this._MadeUserColumn != null))
            {
				this._MadeUserColumn.AllowDBNull = true;
				this._MadeUserColumn.Caption = "Utente di creazione";
				this._MadeUserColumn.DefaultValue = null;
            }

            if ((this._UpdateUserColumn != null))
            {
				this._UpdateUserColumn.AllowDBNull = true;
				this._UpdateUserColumn.Caption = "Utente di modifica";
				this._UpdateUserColumn.DefaultValue = null;
            }

            if ((this._LevelTypeIndicatorColumn != null))
            {
				this._LevelTypeIndicatorColumn.AllowDBNull = true;
				this._LevelTypeIndicatorColumn.Caption = "Tipo";
				// The column is typed int, so the enum member Numerico is converted to its integer
				// value before it is stored as the default.
				this._LevelTypeIndicatorColumn.DefaultValue = Convert.ToInt32( LevelTypeIndicator.Numerico);
            }

            if ((this._VersionColumn != null))
            {
				this._VersionColumn.AllowDBNull = true;
				// The Version column gets no caption and no default, so its value comes only from
				// whatever fills the row.
				this._VersionColumn.Caption = null;
				this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Adds no columns, so every column of this table comes from AddBoundColumns.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }        

        public override void AddBoundColumns()
        {
            // Each column is created with no expression and MappingType.Element, so it is written
            // as an XML child element, and is added to Columns right after its field is assigned.
            // MadeUser and UpdateUser are int columns, MadeDate and UpdateDate are DateTime, and
            // Version holds byte[].
            this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._BalanceSheetModelCodeColumn);
		

            this._BoldLettersFlagColumn = new DataColumn("BoldLettersFlag", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._BoldLettersFlagColumn);
		

            this._CharacterDimensionColumn = new DataColumn("CharacterDimension", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CharacterDimensionColumn);
		

            this._CharacterNumberColumn = new DataColumn("CharacterNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._CharacterNumberColumn);
		

            this._CharacterTypeColumn = new DataColumn("CharacterType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CharacterTypeColumn);
		

            this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._CompanyGroupCodeColumn);
		

            this._ItalicsFlagColumn = new DataColumn("ItalicsFlag", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._ItalicsFlagColumn);
		

            this._LevelDescriptionColumn = new DataColumn("LevelDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._LevelDescriptionColumn);
		

            this._LevelNumberColumn = new DataColumn("LevelNumber", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._LevelNumberColumn);
		

            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
		

            this._PageJumpFlagColumn = new DataColumn("PageJumpFlag", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._PageJumpFlagColumn);
		

            this._UnderlinedFlagColumn = new DataColumn("UnderlinedFlag", typeof(bool), null, MappingType.Element);
            base.Columns.Add(this._UnderlinedFlagColumn);
		

            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
		

            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
		

            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
		

            this._LevelTypeIndicatorColumn = new DataColumn("LevelTypeIndicator", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._LevelTypeIndicatorColumn);
		

            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
		
        }

        /// <summary>
        /// Named in the class's XmlSchemaProvider attribute, so XmlSerializer calls it to get the
        /// schema type for this table. It builds a new BalanceSheetModelDataSet on each call and
        /// adds that data set's schema to the passed set, then returns a type that accepts any
        /// XSD-namespace elements followed by a diffgram element.
        /// </summary>
        public static XmlSchemaComplexType GetBalanceSheetModelLevelsDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            BalanceSheetModelDataSet ds = new BalanceSheetModelDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            // decimal.MaxValue is the value XmlSchema uses for an unbounded MaxOccurs, so any
            // number of schema elements, including none, may come before the diffgram.
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // At least one element from the diffgram namespace is required, and content processing
            // is lax, so it is checked only where a matching schema is known.
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            // Both attributes have fixed values: the data set's namespace and the table type name,
            // so a serialized instance must carry exactly these values.
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "BalanceSheetModelLevels";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }

		/// <summary>
		/// Crea una nuova BalanceSheetModelLevelsRow.
		/// </summary>
		/// <returns>La nuova BalanceSheetModelLevelsRow.</returns>
        public BalanceSheetModelLevelsRow NewBalanceSheetModelLevelsRow()
        {
            // NewRow goes through NewRowFromBuilder, so the cast holds; the row is filled with the
            // column defaults but stays detached until AddBalanceSheetModelLevelsRow adds it.
            return ((BalanceSheetModelLevelsRow)(this.NewRow()));
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // This override is the only place rows of this table are constructed, which keeps
            // every cast in the indexer and in the event handlers valid for rows created here.
            return new BalanceSheetModelLevelsRow(builder);
        }

		/// <summary>
		/// Aggiunge ad una BalanceSheetModelLevelsRow.
		/// </summary>
		/// <param name="row">La BalanceSheetModelLevelsRow da aggiungere.</param>
        public void AddBalanceSheetModelLevelsRow(BalanceSheetModelLevelsRow row)
        {
            // Adding raises the row-changing and row-changed notifications with an Add action,
            // which reach the typed events below; a row that already belongs to a table makes
            // Rows.Add throw ArgumentException.
            this.Rows.Add(row);
        }

		/// <summary>
		/// Rimuove una BalanceSheetModelLevelsRow.
		/// </summary>
		/// <param name="row">La BalanceSheetModelLevelsRow da rimuovere.</param>
		public void RemoveBalanceSheetModelLevelsRow(BalanceSheetModelLevelsRow row)
		{
			// Rows.Remove takes the row out of the collection at once, so no Deleted row is left
			// behind to be sent to a database later.
			this.Rows.Remove(row);
		}
        
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            // The base handling runs before the typed event, and the typed event fires only when
            // it has subscribers; the cast of e.Row relies on all rows being built by
            // NewRowFromBuilder.
            base.OnRowChanging(e);
			if((this.BalanceSheetModelLevelsRowChanging != null))
			{
				this.BalanceSheetModelLevelsRowChanging(this, new BalanceSheetModelLevelsRowChangeEventArgs(((BalanceSheetModelLevelsRow)(e.Row)), e.Action));
			}
		}
		
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            // Same forwarding as OnRowChanging, but after the change is done, and carrying the
            // same action value from the base arguments.
            base.OnRowChanged(e);
			if(BalanceSheetModelLevelsRowChanged != null)
			{
				this.BalanceSheetModelLevelsRowChanged(this, new BalanceSheetModelLevelsRowChangeEventArgs(((BalanceSheetModelLevelsRow)(e.Row)), e.Action));
			}
		}
        
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
			// Forwards the pre-delete notification to BalanceSheetModelLevelsRowDeleting, after
			// the base handling, with the row cast to the typed row class.
			base.OnRowDeleting(e);
			if((this.BalanceSheetModelLevelsRowDeleting != null))
			{
				this.BalanceSheetModelLevelsRowDeleting(this, new BalanceSheetModelLevelsRowChangeEventArgs(((BalanceSheetModelLevelsRow)(e.Row)), e.Action));
			}
		}
		
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
			// Forwards the post-delete notification to BalanceSheetModelLevelsRowDeleted after the
			// base handling has run.
			base.OnRowDeleted(e);
			if((this.BalanceSheetModelLevelsRowDeleted != null))
			{
				this.BalanceSheetModelLevelsRowDeleted(this, new BalanceSheetModelLevelsRowChangeEventArgs(((BalanceSheetModelLevelsRow)(e.Row)), e.Action));
			}
		}

        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            // The arguments are cast down to BalanceSheetModelLevelsColumnChangeEventArgs only
            // when a handler is attached, so the cast succeeds only if the base class created
            // arguments of that type; with no subscriber no cast is made.
            base.FireColumnChanging(e);
            if (this.BalanceSheetModelLevelsColumnChanging != null)
                this.BalanceSheetModelLevelsColumnChanging(this, ((BalanceSheetModelLevelsColumnChangeEventArgs)(e)));
        }

        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            // Mirrors FireColumnChanging for the notification after a column value has changed,
            // again calling the base first and the typed event second.
            base.FireColumnChanged(e);
            if (this.BalanceSheetModelLevelsColumnChanged != null)
                this.BalanceSheetModelLevelsColumnChanged(this, ((BalanceSheetModelLevelsColumnChangeEventArgs)(e)));
        }
    }
}
