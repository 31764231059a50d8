/*
 * VATAttachmentItemDataTable is a typed DataTable for VATAttachmentItem records. It has eleven
 * columns and a composite primary key on VATYear and ItemCode. InitClass builds the table in a
 * fixed order: AddUnboundColumns (empty here), then AddBoundColumns to create and cache the
 * columns, then ConfigureColumns to set captions, defaults and lengths, then InitKeys. When the
 * columns already exist, InitVars binds the cached fields to them by name, and NullVars clears
 * those fields. The row and column change overrides re-raise each base event as a typed event, and
 * a static method supplies the XML schema that WCF uses for this table.
 */
#region Using

using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Enums;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.DL
{
    /// <summary>
    /// XmlSchemaProvider names the static GetVATAttachmentItemDataTableSchema method as a string,
    /// so renaming that method without updating this attribute stops XML serialization from finding
    /// the table's schema.
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetVATAttachmentItemDataTableSchema")]
    public class VATAttachmentItemDataTable : EntityDataTable
    {
        #region Private variables

        /// <summary>
        /// These cached column references start as null. AddBoundColumns fills them when the table
        /// creates its own columns, and InitVars fills them from columns that already exist. The
        /// column accessors return these fields directly, so they give null until one of those two
        /// methods has run.
        /// </summary>
        private DataColumn _PresentationOrderColumn;
        /// <summary>
        /// VATYear is one half of the primary key set in InitKeys; ItemCode is the other half.
        /// </summary>
        private DataColumn _VATYearColumn;
        private DataColumn _ItemTypeColumn;
        private DataColumn _MadeDateColumn;
        private DataColumn _MadeUserColumn;
        private DataColumn _UpdateDateColumn;
        private DataColumn _UpdateUserColumn;
        private DataColumn _ElectronicSupplyTypeColumn;
        private DataColumn _ItemNameColumn;
        private DataColumn _ItemCodeColumn;
        /// <summary>
        /// Version is stored as a byte[] column; this table applies no default or caption to it
        /// beyond what ConfigureColumns sets.
        /// </summary>
        private DataColumn _VersionColumn;

        #endregion

        #region Constructors

        /// <summary>
        /// The table name passed here, "VATAttachmentItem", must stay the same as the tableTypeName
        /// fixed value written by the schema method.
        /// </summary>
        public VATAttachmentItemDataTable() : base("VATAttachmentItem")
        {
        }

        protected internal VATAttachmentItemDataTable(DataTable table)
            : base(table)
        {
        }

        /// <summary>
        /// Serialization constructor; DataTable implements ISerializable, so a [Serializable]
        /// subclass needs it for binary deserialization to rebuild the typed table.
        /// </summary>
        protected internal VATAttachmentItemDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor (internal Use)
        ///<para>doInitClass = true (default) costruttore così come disponibile all'esterno,</para>
        ///<para>doInitClass = false (lascia i valori di default nelle colonne disponibili nella relativa proprietà), utilizzato nella deserializzazione</para>
        /// </summary>
        /// <param name="doInitClass"></param>
        public VATAttachmentItemDataTable(bool doInitClass) : base("VATAttachmentItem", doInitClass)
        {
        }

        #endregion

        #region RowAccessors

        /// <summary>
        /// Restituisce la riga indicata tra quelle disponibili
        /// </summary>
        /// <param name="rowNumber"></param>
        /// <returns></returns>
        public VATAttachmentItemRow this[int rowNumber]
        {
            get
            {
                // An index outside the range of Rows throws from DataRowCollection. The cast
                // succeeds for rows built by this table because NewRowFromBuilder always creates
                // VATAttachmentItemRow.
                return (VATAttachmentItemRow)(this.Rows[rowNumber]);
            }
        }

        /// <summary>
        /// Viene definito il tipo DataSet che potrà essere il contenitore del DataTable per non generare errori.
        /// </summary>
        public new VATAttachmentItemDataSet ActualDataSet
        {
            get
            {
                // Casts the base dataset reference. A null container passes through as null, but a
                // container of any other DataSet type throws InvalidCastException.
                return (VATAttachmentItemDataSet)CurrentEntityDataSet;
            }
        }

        #endregion

        #region Columns Accessors

        /// <summary>
        /// The column accessors return the cached DataColumn objects, so callers can index rows
        /// without looking columns up by name each time.
        /// </summary>
        public DataColumn PresentationOrderColumn
        {
            get
            {
                return _PresentationOrderColumn;
            }
        }

        public DataColumn VATYearColumn
        {
            get
            {
                return _VATYearColumn;
            }
        }

        public DataColumn ItemTypeColumn
        {
            get
            {
                return _ItemTypeColumn;
            }
        }

        public DataColumn MadeDateColumn
        {
            get
            {
                return _MadeDateColumn;
            }
        }

        public DataColumn MadeUserColumn
        {
            get
            {
                return _MadeUserColumn;
            }
        }

        public DataColumn UpdateDateColumn
        {
            get
            {
                return _UpdateDateColumn;
            }
        }

        public DataColumn UpdateUserColumn
        {
            get
            {
                return _UpdateUserColumn;
            }
        }

        public DataColumn ElectronicSupplyTypeColumn
        {
            get
            {
                return _ElectronicSupplyTypeColumn;
            }
        }

        public DataColumn ItemNameColumn
        {
            get
            {
                return _ItemNameColumn;
            }
        }

        public DataColumn ItemCodeColumn
        {
            get
            {
                return _ItemCodeColumn;
            }
        }

        public DataColumn VersionColumn
        {
            get
            {
                return _VersionColumn;
            }
        }

        #endregion

        #region ColumnChanged Event Handlers

        /// <summary>
        /// Rappresenta il metodo che gestirà l'evento RowChanging di VATAttachmentItemDataTable.
        /// </summary>
        public event VATAttachmentItemRowChangeEventHandler VATAttachmentItemRowChanging;

        /// <summary>
        /// Rappresenta il metodo che gestirà l'evento RowChanged di VATAttachmentItemDataTable.
        /// </summary>
        public event VATAttachmentItemRowChangeEventHandler VATAttachmentItemRowChanged;

        /// <summary>
        /// Rappresenta il metodo che gestirà l'evento RowDeleting di VATAttachmentItemDataTable.
        /// </summary>
        public event VATAttachmentItemRowChangeEventHandler VATAttachmentItemRowDeleting;

        /// <summary>
        /// Rappresenta il metodo che gestirà l'evento RowDeleted di VATAttachmentItemDataTable.
        /// </summary>
        public event VATAttachmentItemRowChangeEventHandler VATAttachmentItemRowDeleted;

        /// <summary>
        /// Rappresenta il metodo che gestirà l'evento ColumnChanging di VATAttachmentItemDataTable.
        /// </summary>
        public event VATAttachmentItemColumnChangeEventHandler VATAttachmentItemColumnChanging;

        /// <summary>
        /// Rappresenta il metodo che gestirà l'evento ColumnChanged di VATAttachmentItemDataTable.
        /// </summary>
        public event VATAttachmentItemColumnChangeEventHandler VATAttachmentItemColumnChanged;

        #endregion

        #region NewRow and AddVATAttachmentItemRow and RemoveVATAttachmentItemRow

        /// <summary>
        /// Crea un nuovo record. Il nuovo record non viene aggiunto alla collection.
        /// </summary>
        /// <returns>DataRow, nuovo record creato</returns>
        public VATAttachmentItemRow NewVATAttachmentItemRow()
        {
            // NewRow goes through NewRowFromBuilder, so the result is a typed row. It stays
            // detached until AddVATAttachmentItemRow, and its fields start at the column defaults,
            // so ItemType already holds the integer value of ItemType.Importo.
            return (VATAttachmentItemRow)this.NewRow();
        }

        /// <summary>
        /// Crea una nuovo record di tipo VATAttachmentItemRow
        /// </summary>
        /// <param name="builder"></param>
        /// <returns></returns>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Keep this in step with GetRowType; the DataTable uses both to produce and check the
            // row type.
            return new VATAttachmentItemRow(builder);
        }

        /// <summary>
        /// Aggiunge un nuovo record alla Collection di DataTable.
        /// </summary>
        /// <param name="row">VATAttachmentItemRow da aggiungere</param>
        public void AddVATAttachmentItemRow(VATAttachmentItemRow row)
        {
            // DataRowCollection.Add throws ConstraintException if the row repeats an existing
            // VATYear and ItemCode pair. It throws ArgumentException if the row already belongs to
            // a table.
            this.Rows.Add(row);
        }

        /// <summary>
        /// Elimina un record alla Collection di DataTable.
        /// </summary>
        /// <param name="row">VATAttachmentItemRow da eliminare</param>
        public void RemoveVATAttachmentItemRow(VATAttachmentItemRow row)
        {
            // DataRowCollection.Remove drops the row outright, the same as Delete followed by
            // AcceptChanges, so a later data adapter update sees no deletion for it.
            this.Rows.Remove(row);
        }

        #endregion

        #region Unboxing

        /// <summary>
        /// The base handler runs first, then the typed event gets a new typed args object that
        /// wraps the same row and action. The same pattern repeats for RowChanged, RowDeleting and
        /// RowDeleted below.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if ((this.VATAttachmentItemRowChanging != null))
            {
                this.VATAttachmentItemRowChanging(this, new VATAttachmentItemRowChangeEventArgs(((VATAttachmentItemRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if ((this.VATAttachmentItemRowChanged != null))
            {
                this.VATAttachmentItemRowChanged(this, new VATAttachmentItemRowChangeEventArgs(((VATAttachmentItemRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if ((this.VATAttachmentItemRowDeleting != null))
            {
                this.VATAttachmentItemRowDeleting(this, new VATAttachmentItemRowChangeEventArgs(((VATAttachmentItemRow)(e.Row)), e.Action));
            }
        }

        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if ((this.VATAttachmentItemRowDeleted != null))
            {
                this.VATAttachmentItemRowDeleted(this, new VATAttachmentItemRowChangeEventArgs(((VATAttachmentItemRow)(e.Row)), e.Action));
            }
        }

        /// <summary>
        /// The typed event receives the same args object cast to
        /// VATAttachmentItemColumnChangeEventArgs. If e is any other
        /// AlrilixDataColumnChangeEventArgs subtype, the cast throws InvalidCastException.
        /// </summary>
        protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanging(e);

            if ((this.VATAttachmentItemColumnChanging != null))
            {
                VATAttachmentItemColumnChanging(this, (VATAttachmentItemColumnChangeEventArgs)(e));
            }
        }

        /// <summary>
        /// As in FireColumnChanging, the base runs first and the typed handlers then get the same
        /// args object after the cast.
        /// </summary>
        protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
        {
            base.FireColumnChanged(e);

            if ((this.VATAttachmentItemColumnChanged != null))
            {
                VATAttachmentItemColumnChanged(this, (VATAttachmentItemColumnChangeEventArgs)(e));
            }
        }

        #endregion

        #region InitVars and NullVars and InitClass and InitKeys

        /// <summary>
        /// Rappresenta il metodo che gestirà l'inizializzazione della tabella.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            // DataTable.Clone and Copy call CreateInstance, so they return a
            // VATAttachmentItemDataTable rather than a plain DataTable.
            return new VATAttachmentItemDataTable();
        }

        /// <summary>
        /// Ritorna il tipo di row utilizzato nella tabella..
        /// </summary>
        /// <returns></returns>
        protected override Type GetRowType()
        {
            // Returning the typed row class lets DataTable infrastructure allocate arrays and
            // check rows of the right type.
            return typeof(VATAttachmentItemRow);
        }

        /// <summary>
        /// Inizializza le colonne legate a chiavi primarie o a chiavi uniche.
        /// </summary>
        public override void InitKeys()
        {
            base.InitKeys();
            // The key is composite. Two rows with the same VATYear and the same ItemCode collide,
            // while one ItemCode may appear once for each different VATYear. The base keys are set
            // up first.
            base.SetPrimaryKeys(new string[] { "VATYear", "ItemCode" });
        }

        /// <summary>
        /// Inizializza tutte le variabili private utilizzate come riferimento alle colonne delle tabelle.
        /// </summary>
        public override void InitVars()
        {
            // Columns are matched by name, and the string indexer of DataColumnCollection returns
            // null for a missing name. The names must match those in AddBoundColumns, or the field
            // stays null.
            this._PresentationOrderColumn = base.Columns["PresentationOrder"];
            this._VATYearColumn = base.Columns["VATYear"];
            this._ItemTypeColumn = base.Columns["ItemType"];
            this._MadeDateColumn = base.Columns["MadeDate"];
            this._MadeUserColumn = base.Columns["MadeUser"];
            this._UpdateDateColumn = base.Columns["UpdateDate"];
            this._UpdateUserColumn = base.Columns["UpdateUser"];
            this._ElectronicSupplyTypeColumn = base.Columns["ElectronicSupplyType"];
            this._ItemNameColumn = base.Columns["ItemName"];
            this._ItemCodeColumn = base.Columns["ItemCode"];
            this._VersionColumn = base.Columns["Version"];
        }

        /// <summary>
        /// Azzera tutte le variabili private utilizzate come riferimento alle colonne delle tabelle.
        /// </summary>
        public override void NullVars()
        {
            // After this, every accessor returns null and ConfigureColumns does nothing until
            // InitVars or AddBoundColumns runs again.
            this._PresentationOrderColumn = null;
            this._VATYearColumn = null;
            this._ItemTypeColumn = null;
            this._MadeDateColumn = null;
            this._MadeUserColumn = null;
            this._UpdateDateColumn = null;
            this._UpdateUserColumn = null;
            this._ElectronicSupplyTypeColumn = null;
            this._ItemNameColumn = null;
            this._ItemCodeColumn = null;
            this._VersionColumn = null;
        }

        /// <summary>
        /// Viene utilizzato dal costruttore  o per ricreare l'ambiente (private/altro)
        /// </summary>
        public override void InitClass()
        {
            // The order matters. ConfigureColumns skips any column field that is still null, so
            // the columns must exist first. InitKeys names VATYear and ItemCode, which must
            // already be in Columns.
            AddUnboundColumns();
            AddBoundColumns();
            ConfigureColumns();
            InitKeys();
        }

        #endregion

        #region ConfigureColumns and Add---BoundColumns

        /// <summary>
        /// Permette la configurazione delle colonne presenti nella tabella
        /// </summary>
        public override void ConfigureColumns()
        {
            // Each block is guarded, so ConfigureColumns can run on a table where only some of the
            // columns have been bound.
            if ((this._PresentationOrderColumn != null))
            {
                this._PresentationOrderColumn.AllowDBNull = true;
                this._PresentationOrderColumn.Caption = "Ordine di presentazione";
                this._PresentationOrderColumn.DefaultValue = null;
            }
            if ((this._VATYearColumn != null))
            {
                this._VATYearColumn.AllowDBNull = true;
                this._VATYearColumn.Caption = "Anno";
                this._VATYearColumn.DefaultValue = null;
            }
            if ((this._ItemTypeColumn != null))
            {
                this._ItemTypeColumn.AllowDBNull = true;
                this._ItemTypeColumn.Caption = "Tipo voce";
                // The column type is int, so the enum default is stored as its integer value; new
                // rows get this value unless it is set explicitly.
                this._ItemTypeColumn.DefaultValue = Convert.ToInt32(BelriVel.eFiscali.SupplyVATOperations.BS.ItemType.Importo);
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
            if ((this._ElectronicSupplyTypeColumn != null))
            {
                this._ElectronicSupplyTypeColumn.AllowDBNull = true;
                this._ElectronicSupplyTypeColumn.Caption = "Tipo fornitura telematica";
                // ElectronicSupplyType follows the same pattern as ItemType: the enum is converted
                // to int to fit the int column, and new rows take Comunicazione_Black_list.
                this._ElectronicSupplyTypeColumn.DefaultValue = Convert.ToInt32(ElectronicSupplyType.Comunicazione_Black_list);
            }
            if ((this._ItemNameColumn != null))
            {
                this._ItemNameColumn.AllowDBNull = true;
                this._ItemNameColumn.Caption = "Descrizione voce";
                this._ItemNameColumn.DefaultValue = null;
                // DataColumn enforces MaxLength on string columns, so assigning an ItemName longer
                // than 50 characters throws ArgumentException.
                this._ItemNameColumn.MaxLength = 50;
            }
            if ((this._ItemCodeColumn != null))
            {
                this._ItemCodeColumn.AllowDBNull = true;
                this._ItemCodeColumn.Caption = "Codice voce";
                this._ItemCodeColumn.DefaultValue = null;
                // ItemCode is limited to 20 characters in the same way, and it is also part of the
                // primary key.
                this._ItemCodeColumn.MaxLength = 20;
            }
            if ((this._VersionColumn != null))
            {
                this._VersionColumn.AllowDBNull = true;
                this._VersionColumn.Caption = null;
                this._VersionColumn.DefaultValue = null;
            }
        }

        /// <summary>
        /// Gestisce le colonne non mappate sul database.
        /// </summary>
        public override void AddUnboundColumns()
        {
        }

        /// <summary>
        /// Gestisce le colonne mappate sul database e le aggiunge al DataTable
        /// </summary>
        public override void AddBoundColumns()
        {
            // Each column is created with its CLR type: int for order, year, item type, supply
            // type and user codes, DateTime for the two dates, string for name and code, and
            // byte[] for Version. Each one is cached in its field and then added.
            // MappingType.Element writes each column as a child element in XML.
            this._PresentationOrderColumn = new DataColumn("PresentationOrder", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._PresentationOrderColumn);
            this._VATYearColumn = new DataColumn("VATYear", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._VATYearColumn);
            this._ItemTypeColumn = new DataColumn("ItemType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._ItemTypeColumn);
            this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._MadeDateColumn);
            this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._MadeUserColumn);
            this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this._UpdateDateColumn);
            this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._UpdateUserColumn);
            this._ElectronicSupplyTypeColumn = new DataColumn("ElectronicSupplyType", typeof(int), null, MappingType.Element);
            base.Columns.Add(this._ElectronicSupplyTypeColumn);
            this._ItemNameColumn = new DataColumn("ItemName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._ItemNameColumn);
            this._ItemCodeColumn = new DataColumn("ItemCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this._ItemCodeColumn);
            this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
            base.Columns.Add(this._VersionColumn);
        }

        #endregion

        #region Schema

        /// <summary>
        /// Metodo usato da wcf per generare il wsdl
        /// </summary>
        /// <param name="xs"></param>
        /// <returns></returns>
        public static XmlSchemaComplexType GetVATAttachmentItemDataTableSchema(XmlSchemaSet xs)
        {
            // The schema describes the element as a sequence: any number of elements from the XSD
            // namespace, then exactly one diffgram element. This is the inline schema plus
            // diffgram shape that DataSet XML serialization produces.
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            // A new VATAttachmentItemDataSet is built on each call only to supply its schema and
            // Namespace value.
            VATAttachmentItemDataSet ds = new VATAttachmentItemDataSet();
            xs.Add(ds.GetAlrilixSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = "http://www.w3.org/2001/XMLSchema";
            // The XSD part may be missing or repeat without limit: MinOccurs 0, MaxOccurs
            // decimal.MaxValue.
            any.MinOccurs = new decimal(0);
            any.MaxOccurs = decimal.MaxValue;
            any.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any);
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            // MaxOccurs stays at its default of 1, so exactly one diffgram element is required.
            any1.MinOccurs = new decimal(1);
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAttribute attribute = new XmlSchemaAttribute();
            attribute.Name = "namespace";
            // The fixed namespace attribute is taken from the dataset, so it follows any change to
            // VATAttachmentItemDataSet.Namespace.
            attribute.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "tableTypeName";
            // This fixed value must stay equal to the table name passed to the base constructor.
            attribute1.FixedValue = ("VATAttachmentItem");
            type.Attributes.Add(attribute1);
            type.Particle = sequence;
            return type;
        }

        #endregion
    }
}
