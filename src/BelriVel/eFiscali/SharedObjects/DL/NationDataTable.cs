/*
 * Strongly typed Nation table with twelve columns, MadeDate through Version. InitClass builds the
 * schema in a fixed order. AddBoundColumns creates each column and caches it in a field,
 * ConfigureColumns sets nullability, captions, defaults and string lengths through those fields,
 * and InitKeys makes InternalCode the primary key. When the columns already exist, InitVars
 * rebinds the fields by column name, and NullVars clears them. NationRow reads and writes cells
 * through these cached fields. The event overrides re-raise the standard row and column events as
 * typed Nation events after the base handling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using BelriVel.Framework.Business;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using System.Data.SqlTypes;
using BelriVel.eFiscali.SharedObjects.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SharedObjects.DL 
{ 
	/// <summary>
	///Represents the strongly named DataTable class.</summary>
    [Serializable()]
    [System.Xml.Serialization.XmlSchemaProviderAttribute("GetNationDataTableSchema")]    
    public class NationDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable
    {
        /// <summary>
        /// Cached column references, one per column. AddBoundColumns or InitVars fills them,
        /// NullVars clears them, and the NationRow properties read them, so each must be bound
        /// before rows are used.
        /// </summary>
        private DataColumn _MadeDateColumn;
        
        private DataColumn _MadeUserColumn;
        
        private DataColumn _UpdateDateColumn;
        
        private DataColumn _UpdateUserColumn;
        
        private DataColumn _ISOCodeColumn;
        
        private DataColumn _InternalCodeColumn;
        
        private DataColumn _NationNameColumn;
        
        private DataColumn _VATRegNoCharNumberColumn;
        
        private DataColumn _CountryAreaColumn;
        
        private DataColumn _BlackListCountyColumn;
        
        private DataColumn _NationCodeColumn;
        
        /// <summary>
        /// AddBoundColumns types this column as a byte array. ConfigureColumns gives it no caption
        /// and no length limit.
        /// </summary>
        private DataColumn _VersionColumn;

        public NationDataTable() : 
                base("Nation")
        {            
        }
        
        /// <summary>
        /// Wraps an existing DataTable. NationDataSet.CreateNation(DataTable) builds tables this
        /// way.
        /// </summary>
        protected internal NationDataTable(DataTable table) : 
                base(table)
        {
        }

        protected internal NationDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        {
        }

        /// <summary>
        /// Forwards doInitClass with the fixed name Nation. NationDataSet.CreateNation(bool) uses
        /// this constructor.
        /// </summary>
        public NationDataTable(bool doInitClass) :
                base("Nation", doInitClass)
        {
        }        
        
        /// <summary>
        /// Casts the row at the given position. An index outside 0..Rows.Count-1 makes the Rows
        /// collection throw IndexOutOfRangeException.
        /// </summary>
        public NationRow this[int rowNumber]
        {
            get
            {
                return (NationRow)(Rows[rowNumber]);
            }
        }
        
        /// <summary>
        /// Casts the base CurrentEntityDataSet. Null passes through, and a data set of another type
        /// throws InvalidCastException.
        /// </summary>
        public NationDataSet ActualDataSet
        {
            get
            {
                return (NationDataSet)CurrentEntityDataSet;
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
        
        public DataColumn ISOCodeColumn
        {
            get
            {
                return this._ISOCodeColumn;
            }
        }
        
        public DataColumn InternalCodeColumn
        {
            get
            {
                return this._InternalCodeColumn;
            }
        }
        
        public DataColumn NationNameColumn
        {
            get
            {
                return this._NationNameColumn;
            }
        }
        
        public DataColumn VATRegNoCharNumberColumn
        {
            get
            {
                return this._VATRegNoCharNumberColumn;
            }
        }
        
        public DataColumn CountryAreaColumn
        {
            get
            {
                return this._CountryAreaColumn;
            }
        }
        
        public DataColumn BlackListCountyColumn
        {
            get
            {
                return this._BlackListCountyColumn;
            }
        }
        
        public DataColumn NationCodeColumn
        {
            get
            {
                return this._NationCodeColumn;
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
        /// Typed counterparts of the DataTable row events. The On... overrides below raise them
        /// after the base method has run.
        /// </summary>
        public event NationRowChangeEventHandler NationRowChanging;
        
        public event NationRowChangeEventHandler NationRowChanged;
        
        public event NationRowChangeEventHandler NationRowDeleting;
        
        public event NationRowChangeEventHandler NationRowDeleted;

        /// <summary>
        /// Typed column events, raised from FireColumnChanging and FireColumnChanged.
        /// </summary>
        public event NationColumnChangeEventHandler NationColumnChanging;
        
        public event NationColumnChangeEventHandler NationColumnChanged;

        /// <summary>
        /// DataTable.Clone and Copy create the new table through CreateInstance, so returning
        /// NationDataTable keeps copies typed.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return new NationDataTable();
        }

        /// <summary>
        /// Tells DataTable which row class to expect, matching the NationRow that NewRowFromBuilder
        /// creates.
        /// </summary>
        protected override System.Type GetRowType()
        {
            return typeof(NationRow);
        }

        public override void InitKeys()
        {
            base.InitKeys();
            string[] pkc;
            // Single-column key on InternalCode. The column must already be in Columns, which is
            // why InitClass calls InitKeys after AddBoundColumns.
            pkc = new string[1] {"InternalCode"};


            SetPrimaryKeys(pkc);
        }

        public override void InitVars()
        {
            // Looks up each column by name in a schema that already exists. DataColumnCollection
            // returns null for a missing name, so an absent column leaves its field null instead
            // of throwing.
            _MadeDateColumn = base.Columns["MadeDate"];

            _MadeUserColumn = base.Columns["MadeUser"];

            _UpdateDateColumn = base.Columns["UpdateDate"];

            _UpdateUserColumn = base.Columns["UpdateUser"];

            _ISOCodeColumn = base.Columns["ISOCode"];

            _InternalCodeColumn = base.Columns["InternalCode"];

            _NationNameColumn = base.Columns["NationName"];

            _VATRegNoCharNumberColumn = base.Columns["VATRegNoCharNumber"];

            _CountryAreaColumn = base.Columns["CountryArea"];

            _BlackListCountyColumn = base.Columns["BlackListCounty"];

            _NationCodeColumn = base.Columns["NationCode"];

            _VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// Clears all twelve cached references. Every NationRow property then has no column to use
        /// until InitVars or AddBoundColumns runs again.
        /// </summary>
        public override void NullVars()
        {
            _MadeDateColumn = null;

            _MadeUserColumn = null;

            _UpdateDateColumn = null;

            _UpdateUserColumn = null;

            _ISOCodeColumn = null;

            _InternalCodeColumn = null;

            _NationNameColumn = null;

            _VATRegNoCharNumberColumn = null;

            _CountryAreaColumn = null;

            _BlackListCountyColumn = null;

            _NationCodeColumn = null;

            _VersionColumn = null;
        }

        public override void InitClass()
        {
            // The order matters. The columns must exist before ConfigureColumns, which skips any
            // field that is still null, and before InitKeys, which names InternalCode.
            AddUnboundColumns();
            AddBoundColumns();
            ConfigureColumns();          
            InitKeys();            
        }

        public override void ConfigureColumns()
        {
            // Each block is guarded, so a schema that lacks a column is still configured without
            // error. Every column here accepts DBNull.
            if (_MadeDateColumn != null)
            {
                _MadeDateColumn .AllowDBNull = true;
                _MadeDateColumn .Caption = "Data di creazione";
                _MadeDateColumn .DefaultValue = null;
            }

            if (_MadeUserColumn != null)
            {
                _MadeUserColumn .AllowDBNull = true;
                _MadeUserColumn .Caption = "Utente di creazione";
                _MadeUserColumn .DefaultValue = null;
            }

            if (_UpdateDateColumn != null)
            {
                _UpdateDateColumn .AllowDBNull = true;
                _UpdateDateColumn .Caption = "Data di modifica";
                _UpdateDateColumn .DefaultValue = null;
            }

            if (_UpdateUserColumn != null)
            {
                _UpdateUserColumn .AllowDBNull = true;
                _UpdateUserColumn .Caption = "Utente di modifica";
                _UpdateUserColumn .DefaultValue = null;
            }

            if (_ISOCodeColumn != null)
            {
                _ISOCodeColumn .AllowDBNull = true;
                _ISOCodeColumn .Caption = "Codice ISO";
                _ISOCodeColumn .DefaultValue = null;
                // MaxLength limits the stored string to three characters. Assigning a
                // four-character code makes the column throw ArgumentException.
                _ISOCodeColumn .MaxLength = 3;
            }

            if (_InternalCodeColumn != null)
            {
                _InternalCodeColumn .AllowDBNull = true;
                _InternalCodeColumn .Caption = "Codice interno";
                _InternalCodeColumn .DefaultValue = null;
                // InternalCode, the key column, has the same three-character limit.
                _InternalCodeColumn .MaxLength = 3;
            }

            if (_NationNameColumn != null)
            {
                _NationNameColumn .AllowDBNull = true;
                _NationNameColumn .Caption = "Descrizione nazione";
                _NationNameColumn .DefaultValue = null;
                // Names are capped at 30 characters by the same MaxLength rule.
                _NationNameColumn .MaxLength = 30;
            }

            if (_VATRegNoCharNumberColumn != null)
            {
                _VATRegNoCharNumberColumn .AllowDBNull = true;
                _VATRegNoCharNumberColumn .Caption = "Caratteri Partita IVA";
                _VATRegNoCharNumberColumn .DefaultValue = null;
            }

            if (_CountryAreaColumn != null)
            {
                _CountryAreaColumn .AllowDBNull = true;
                _CountryAreaColumn .Caption = "Area nazione";
                // The default is stored as Int32 because the column is typed Int32. A new row
                // starts with the numeric value of CountryArea.Comunitario unless it is set.
                _CountryAreaColumn .DefaultValue = System.Convert.ToInt32(CountryArea.Comunitario);
            }

            if (_BlackListCountyColumn != null)
            {
                _BlackListCountyColumn .AllowDBNull = true;
                _BlackListCountyColumn .Caption = "Paese Black list";
                // Likewise, a new row defaults to the numeric value of BlackListCounty.No.
                _BlackListCountyColumn .DefaultValue = System.Convert.ToInt32(BlackListCounty.No);
            }

            if (_NationCodeColumn != null)
            {
                _NationCodeColumn .AllowDBNull = true;
                _NationCodeColumn .Caption = "Codice UIC";
                _NationCodeColumn .DefaultValue = null;
                // NationCode shares the three-character limit of the other code columns.
                _NationCodeColumn .MaxLength = 3;
            }

            if (_VersionColumn != null)
            {
                _VersionColumn .AllowDBNull = true;
                _VersionColumn .Caption = null;
                _VersionColumn .DefaultValue = null;
            }

        }

        /// <summary>
        /// Adds nothing; the table has bound columns only.
        /// </summary>
        public override void AddUnboundColumns()
        {

        }

        public override void AddBoundColumns()
        {
            // Each column is created with no expression and with Element mapping, so it is written
            // as a child element in XML. The field is assigned before Add so that ConfigureColumns
            // can reach the column afterwards.
            _MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(_MadeDateColumn);

            _MadeUserColumn = new DataColumn("MadeUser", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(_MadeUserColumn);

            _UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
            base.Columns.Add(_UpdateDateColumn);

            _UpdateUserColumn = new DataColumn("UpdateUser", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(_UpdateUserColumn);

            _ISOCodeColumn = new DataColumn("ISOCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(_ISOCodeColumn);

            _InternalCodeColumn = new DataColumn("InternalCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(_InternalCodeColumn);

            _NationNameColumn = new DataColumn("NationName", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(_NationNameColumn);

            _VATRegNoCharNumberColumn = new DataColumn("VATRegNoCharNumber", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(_VATRegNoCharNumberColumn);

            _CountryAreaColumn = new DataColumn("CountryArea", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(_CountryAreaColumn);

            _BlackListCountyColumn = new DataColumn("BlackListCounty", typeof(System.Int32), null, MappingType.Element);
            base.Columns.Add(_BlackListCountyColumn);

            _NationCodeColumn = new DataColumn("NationCode", typeof(System.String), null, MappingType.Element);
            base.Columns.Add(_NationCodeColumn);

            _VersionColumn = new DataColumn("Version", typeof(System.Byte[]), null, MappingType.Element);
            base.Columns.Add(_VersionColumn);

        }


        /// <summary>
        /// Schema provider named by the XmlSchemaProvider attribute on this class. The XML
        /// serializer calls it for a type that describes this table. The type wraps any schema
        /// elements followed by a diffgram, and it carries two fixed attributes.
        /// </summary>
        public static XmlSchemaComplexType GetNationDataTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();

			NationDataSet ds = new NationDataSet();
			// Builds a fresh NationDataSet only to add its schema to the caller's set and to read
			// its namespace below.
			xs.Add(ds.GetAlrilixSchemaSerializable());
			XmlSchemaAny any1 = new XmlSchemaAny();
			any1.Namespace = "http://www.w3.org/2001/XMLSchema";
			any1.MinOccurs = new decimal(0);
			// decimal.MaxValue is how the schema object model writes maxOccurs unbounded. This
			// allows any number of elements from the XML Schema namespace, including none.
			any1.MaxOccurs = decimal.MaxValue;
			any1.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any1);
			XmlSchemaAny any2 = new XmlSchemaAny();
			any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
			// MinOccurs 1 with the default MaxOccurs of 1 requires exactly one element from the
			// DataSet diffgram namespace after the schema elements.
			any2.MinOccurs = new decimal(1);
			any2.ProcessContents = XmlSchemaContentProcessing.Lax;
			sequence.Items.Add(any2);
			XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
			attribute1.Name = "namespace";
			// The fixed attribute values tie the serialized form to this data set's namespace and
			// to the table name Nation.
			attribute1.FixedValue = ds.Namespace;
			type.Attributes.Add(attribute1);
			XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
			attribute2.Name = "tableTypeName";
			attribute2.FixedValue = "Nation";
			type.Attributes.Add(attribute2);
			type.Particle = sequence;
			return type;
        }

        
        public NationRow NewNationRow()
        {
            // NewRow builds the row through NewRowFromBuilder, which returns a NationRow. The row
            // stays detached until AddNationRow adds it.
            return (NationRow)(NewRow());
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new NationRow(builder);
        }

        public void AddNationRow(NationRow row)
        {
            // Rows.Add throws ArgumentException if the row already belongs to this or another
            // table.
            Rows.Add(row);
        }
        
        public void RemoveNationRow(NationRow row)
        {
            // Rows.Remove deletes the row and accepts the change at once. Unlike DataRow.Delete,
            // it leaves no row in the Deleted state pending.
            Rows.Remove(row);
        }

        protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
        {
            // The base handling runs first, so standard RowChanging subscribers see the change
            // before NationRowChanging subscribers do.
            base.OnRowChanging(e);
            if ((this.NationRowChanging != null))
            {
                this.NationRowChanging(this, new NationRowChangeEventArgs((NationRow)e.Row, e.Action));
            }
        }
        
        protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
        {
            // The same order applies: the base RowChanged runs, then the typed event with the row
            // cast to NationRow.
            base.OnRowChanged(e);
            if ((this.NationRowChanged != null))
            {
                this.NationRowChanged(this, new NationRowChangeEventArgs((NationRow)e.Row, e.Action));
            }
        }

        protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
        {
            // The base RowDeleting runs first, then NationRowDeleting receives the same action.
            base.OnRowDeleting(e);
            if ((this.NationRowDeleting != null))
            {
                this.NationRowDeleting(this, new NationRowChangeEventArgs((NationRow)e.Row, e.Action));
            }
        }
        
        protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
        {
            // The base RowDeleted runs first, then NationRowDeleted receives the same action.
            base.OnRowDeleted(e);
            if ((this.NationRowDeleted != null))
            {
                this.NationRowDeleted(this, new NationRowChangeEventArgs((NationRow)e.Row, e.Action));
            }
        }

        protected override void FireColumnChanging(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);
            if (this.NationColumnChanging != null)
            {
                // The argument is cast to NationColumnChangeEventArgs, so any other argument type
                // throws InvalidCastException whenever a handler is attached.
                this.NationColumnChanging(this, ((NationColumnChangeEventArgs)(e)));
            }
        }
        
        protected override void FireColumnChanged(BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);
            if (this.NationColumnChanged != null)
            {
                // The same cast rule applies to the changed event after the base has fired.
                this.NationColumnChanged(this, ((NationColumnChangeEventArgs)(e)));
            }
        }

    }
}
