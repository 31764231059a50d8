/*
 * Defines a typed table for the INSituationRowDetails entity and its row, event-argument and event
 * classes. InitClass builds the table in a fixed order: it creates nine columns, then sets their
 * nullability, captions and lengths, then names three integer progr columns as the key. InitVars
 * can later re-read the column fields by name, and NullVars clears them. Each row reads its values
 * through the column fields of its parent table, mapping DBNull to null. The table re-raises its
 * base row and column notifications as typed events, and a static method supplies the XML schema
 * that serialization asks for.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
namespace BelriVel.eFiscali.XBRL.DL
{
  #region Row
  /// <summary>
  /// Strongly typed row. Every accessor reads through the column fields of the owning table, so
  /// those fields must already be set by AddBoundColumns or InitVars before any property is used.
  /// </summary>
  [Serializable]
  public class INSituationRowDetailsRow : AlrilixDataRow 
  {
    /// <summary>
    /// Holds the owning table already cast to its typed class, so accessors do not repeat the cast
    /// on each read.
    /// </summary>
    INSituationRowDetailsDataTable _parentTable; 
    /// <summary>
    /// Called from NewRowFromBuilder when the table creates a row. The cast throws if the row ends
    /// up built for a table of another class.
    /// </summary>
    protected internal INSituationRowDetailsRow(DataRowBuilder rb) : base(rb)
    {
      _parentTable = (INSituationRowDetailsDataTable) Table;
    }
    #region Properties
    public virtual INSituationRowDetailsDataTable INSituationRowDetailsTable
    {
      get 
      {
        return _parentTable;
      }       
    }

    #endregion
    
    #region Binded Columns

    #region Column INSituationProgr
    /// <summary>
    /// Entity Column INSituationProgr
    /// </summary>
    public AlrilixInt INSituationProgr
    { 
      get
      {
        // For a DBNull cell, the getter converts a null string through AlrilixInt's own string
        // conversion and does not cast the stored DBNull. Otherwise it casts the stored cell
        // value. The other Alrilix-typed columns below follow the same pattern.
        return IsNull(INSituationRowDetailsTable.INSituationProgrColumn) ? 
          (AlrilixInt)(string) null : 
(AlrilixInt)this[INSituationRowDetailsTable.INSituationProgrColumn];
      }
      set
      {
        // Stores the value as given. The column was declared as int in AddBoundColumns, so the
        // DataRow indexer must be able to convert the value to that type, or the assignment
        // throws.
        this[INSituationRowDetailsTable.INSituationProgrColumn] = value;
      }
    }
    #endregion
    #region Column INRowProgr
    /// <summary>
    /// Entity Column INRowProgr
    /// </summary>
    public AlrilixInt INRowProgr
    { 
      get
      {
        return IsNull(INSituationRowDetailsTable.INRowProgrColumn) ? 
          (AlrilixInt)(string) null : 
(AlrilixInt)this[INSituationRowDetailsTable.INRowProgrColumn];
      }
      set
      {
        this[INSituationRowDetailsTable.INRowProgrColumn] = value;
      }
    }
    #endregion
    #region Column INRowDetailProgr
    /// <summary>
    /// Entity Column INRowDetailProgr
    /// </summary>
    public AlrilixInt INRowDetailProgr
    { 
      get
      {
        return IsNull(INSituationRowDetailsTable.INRowDetailProgrColumn) ? 
          (AlrilixInt)(string) null : 
(AlrilixInt)this[INSituationRowDetailsTable.INRowDetailProgrColumn];
      }
      set
      {
        this[INSituationRowDetailsTable.INRowDetailProgrColumn] = value;
      }
    }
    #endregion
    #region Column MadeDate
    /// <summary>
    /// Entity Column MadeDate
    /// </summary>
    public AlrilixDateTime MadeDate
    { 
      get
      {
        // Same null mapping as the integer columns, with AlrilixDateTime in place of AlrilixInt.
        // The underlying column holds System.DateTime.
        return IsNull(INSituationRowDetailsTable.MadeDateColumn) ? 
          (AlrilixDateTime)(string) null : 
(AlrilixDateTime)this[INSituationRowDetailsTable.MadeDateColumn];
      }
      set
      {
        this[INSituationRowDetailsTable.MadeDateColumn] = value;
      }
    }
    #endregion
    #region Column MadeUser
    /// <summary>
    /// Entity Column MadeUser
    /// </summary>
    public AlrilixInt MadeUser
    { 
      get
      {
        return IsNull(INSituationRowDetailsTable.MadeUserColumn) ? 
          (AlrilixInt)(string) null : 
(AlrilixInt)this[INSituationRowDetailsTable.MadeUserColumn];
      }
      set
      {
        this[INSituationRowDetailsTable.MadeUserColumn] = value;
      }
    }
    #endregion
    #region Column UpdateDate
    /// <summary>
    /// Entity Column UpdateDate
    /// </summary>
    public AlrilixDateTime UpdateDate
    { 
      get
      {
        return IsNull(INSituationRowDetailsTable.UpdateDateColumn) ? 
          (AlrilixDateTime)(string) null : 
(AlrilixDateTime)this[INSituationRowDetailsTable.UpdateDateColumn];
      }
      set
      {
        this[INSituationRowDetailsTable.UpdateDateColumn] = value;
      }
    }
    #endregion
    #region Column UpdateUser
    /// <summary>
    /// Entity Column UpdateUser
    /// </summary>
    public AlrilixInt UpdateUser
    { 
      get
      {
        return IsNull(INSituationRowDetailsTable.UpdateUserColumn) ? 
          (AlrilixInt)(string) null : 
(AlrilixInt)this[INSituationRowDetailsTable.UpdateUserColumn];
      }
      set
      {
        this[INSituationRowDetailsTable.UpdateUserColumn] = value;
      }
    }
    #endregion
    #region Column TagValue
    public string TagValue
    {
      get 
      {
          // Plain string column, so DBNull becomes an ordinary null reference here with no
          // conversion step.
          return IsNull(INSituationRowDetailsTable.TagValueColumn) ? 
         null : 
         (string)this[INSituationRowDetailsTable.TagValueColumn];
      }
      set 
      {
         this[INSituationRowDetailsTable.TagValueColumn] = value;
      }
    }
    #endregion // Column TagValue

    #region Column Version
    public byte[] Version
    {
      get 
      {
          // Returns null for DBNull. Otherwise it returns the stored cell cast to a byte array.
          return IsNull(INSituationRowDetailsTable.VersionColumn) ? 
         null : 
         (byte[])this[INSituationRowDetailsTable.VersionColumn];
      }
      set 
      {
         this[INSituationRowDetailsTable.VersionColumn] = value;
      }
    }
    #endregion // Column Version

    #endregion
  }

  /// <summary>
  /// Class <c>INSituationRowDetailsRowChangeEventArgs</c> provides data for 
  ///  a <c>INSituationRowDetailsRowChange</c> event
  /// </summary>
  [Serializable]
  public class INSituationRowDetailsRowChangeEventArgs : AlrilixDataRowChangeEventArgs
  {
    public INSituationRowDetailsRowChangeEventArgs(INSituationRowDetailsRow row, DataRowAction action) 
             : base(row, action) {}

    /// <summary>
    /// Hides the base Row with a typed view. The cast succeeds because this constructor only
    /// accepts an INSituationRowDetailsRow.
    /// </summary>
    public virtual INSituationRowDetailsRow Row { get { return (INSituationRowDetailsRow) base.Row; } }
  }

  [Serializable]
  public class INSituationRowDetailsColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs
  {
    /// <summary>
    /// Carries the changed column and proposed value. FireColumnChanging and FireColumnChanged cast
    /// their argument to this type before passing it to the typed handlers.
    /// </summary>
    public INSituationRowDetailsColumnChangeEventArgs(INSituationRowDetailsRow row, DataColumn col, Object newValue) : base(row, col, newValue) {}

    public virtual INSituationRowDetailsRow Row { get { return (INSituationRowDetailsRow) base.Row; } }
  }
  #endregion


  #region Table
  /// <summary>
  /// Class <c>INSituationRowDetailsDataTable</c> to manage 
  /// the <c>INSituationRowDetails</c> DataTable
  /// </summary>
  [Serializable]
  [XmlSchemaProvider("GetINSituationRowDetailsDataTableSchema")]
  public class INSituationRowDetailsDataTable : EntityDataTable
  {
    #region Table's Column Variables
    /// <summary>
    /// Column references are assigned by AddBoundColumns when the table is built, re-read by name
    /// in InitVars, and cleared by NullVars. They stay null until then, which is why
    /// ConfigureColumns checks each one.
    /// </summary>
    private DataColumn _INSituationProgrColumn;
    private DataColumn _INRowProgrColumn;
    private DataColumn _INRowDetailProgrColumn;
    private DataColumn _MadeDateColumn;
    private DataColumn _MadeUserColumn;
    private DataColumn _UpdateDateColumn;
    private DataColumn _UpdateUserColumn;
    private DataColumn _TagValueColumn;
    private DataColumn _VersionColumn;
    #endregion  
   #region  Events Section

    /// <summary>
    /// These typed events are raised by the overrides further down, each after the matching base
    /// method has run.
    /// </summary>
    public event INSituationRowDetailsRowChangeEventHandler INSituationRowDetailsRowChanging;
    public event INSituationRowDetailsRowChangeEventHandler INSituationRowDetailsRowChanged;
    public event INSituationRowDetailsRowChangeEventHandler INSituationRowDetailsRowDeleting;
    public event INSituationRowDetailsRowChangeEventHandler INSituationRowDetailsRowDeleted;
    public event INSituationRowDetailsColumnChangeEventHandler INSituationRowDetailsColumnChanging;
    public event INSituationRowDetailsColumnChangeEventHandler INSituationRowDetailsColumnChanged;

    #endregion
    
    #region Constructors
    public INSituationRowDetailsDataTable() : base("INSituationRowDetails") { }

    protected internal INSituationRowDetailsDataTable(DataTable table) : base(table) { }

    protected internal INSituationRowDetailsDataTable(SerializationInfo info, StreamingContext context) : base(info, context)        
    {     
    }

    /// <summary>
    /// Passes the flag on to the base constructor together with the fixed table name.
    /// </summary>
    public INSituationRowDetailsDataTable(bool doInitClass) : base("INSituationRowDetails", doInitClass) { }
    #endregion;

    #region Public Properties
    /// <summary>
    /// Casts the entry in Rows. An index outside the collection throws from DataRowCollection
    /// before the cast is reached.
    /// </summary>
    public INSituationRowDetailsRow this[int rowNumber] {
      get { return (INSituationRowDetailsRow)Rows[rowNumber]; }
    }
    /// <summary>
    /// Casts the data set the base class reports as current. If the table belongs to a data set of
    /// another class, the getter throws InvalidCastException.
    /// </summary>
    public INSituationDataSet ActualDataSet 
    {
      get{return (INSituationDataSet) base.CurrentEntityDataSet;}
    }

    #region Public Columns as Properties

  public System.Data.DataColumn INSituationProgrColumn { get { return _INSituationProgrColumn; } }
  public System.Data.DataColumn INRowProgrColumn { get { return _INRowProgrColumn; } }
  public System.Data.DataColumn INRowDetailProgrColumn { get { return _INRowDetailProgrColumn; } }
  public System.Data.DataColumn MadeDateColumn { get { return _MadeDateColumn; } }
  public System.Data.DataColumn MadeUserColumn { get { return _MadeUserColumn; } }
  public System.Data.DataColumn UpdateDateColumn { get { return _UpdateDateColumn; } }
  public System.Data.DataColumn UpdateUserColumn { get { return _UpdateUserColumn; } }
  public System.Data.DataColumn TagValueColumn { get { return _TagValueColumn; } }
  public System.Data.DataColumn VersionColumn { get { return _VersionColumn; } }

    #endregion
    #endregion

    #region override methods
    
    /// <summary>
    /// DataTable calls this when it needs a fresh table of the same class, for example in Clone, so
    /// copies keep the typed class.
    /// </summary>
    protected override DataTable CreateInstance()
    {
      return new INSituationRowDetailsDataTable();
    }

    /// <summary>
    /// Tells DataTable which row class to use when it builds typed row arrays.
    /// </summary>
    protected override System.Type GetRowType() => typeof(INSituationRowDetailsRow);
    #region init - null support functions
    
    /// <summary>
    /// Sets the PrimaryKey for the DataTable
    /// </summary>
    public override void InitKeys()
    {
      base.InitKeys();
      // Identifies a row by the three progr values together. InitClass calls this last, after the
      // columns exist and are configured.
      SetPrimaryKeys(new string[] { "INSituationProgr", "INRowProgr", "INRowDetailProgr" });
    }
    
    /// <summary>
    /// Vars (Columns references) initialization
    /// </summary>
    public override void InitVars()
    {
      // Looks each column up by its name. DataColumnCollection returns null for a name it does not
      // hold, and that null is left in the field.
      _INSituationProgrColumn = base.Columns["INSituationProgr"];
      _INRowProgrColumn = base.Columns["INRowProgr"];
      _INRowDetailProgrColumn = base.Columns["INRowDetailProgr"];
      _MadeDateColumn = base.Columns["MadeDate"];
      _MadeUserColumn = base.Columns["MadeUser"];
      _UpdateDateColumn = base.Columns["UpdateDate"];
      _UpdateUserColumn = base.Columns["UpdateUser"];
      _TagValueColumn = base.Columns["TagValue"];
      _VersionColumn = base.Columns["Version"];
    }
    
    /// <summary>
    /// Destroy Vars (nullify Columns references)
    /// </summary>
    public override void NullVars()
    {
      _INSituationProgrColumn = null;
      _INRowProgrColumn = null;
      _INRowDetailProgrColumn = null;
      _MadeDateColumn = null;
      _MadeUserColumn = null;
      _UpdateDateColumn = null;
      _UpdateUserColumn = null;
      _TagValueColumn = null;
      _VersionColumn = null;
    }
   
    #endregion
   #region Class Initialization / Columns configuration, Add Columns, Keys

    /// <summary>
    /// Class iniialization
    /// </summary>
    public override void InitClass()
    {
      // Columns must exist before ConfigureColumns sets their properties, and before InitKeys
      // names them as the key.
      AddUnboundColumns();
      AddBoundColumns();
      ConfigureColumns();
      InitKeys();
    } 

    /// <summary>
    /// Sets the columns' properties (null support, caption, default value, max length)
    /// </summary>
    public override void ConfigureColumns()
    {
      // Each block is skipped when its column field is still null, so a missing column is ignored
      // rather than causing an error.
      if(_INSituationProgrColumn != null)
      {
        _INSituationProgrColumn.AllowDBNull = true;
        _INSituationProgrColumn.Caption = "Prog. Situazione NI";
        _INSituationProgrColumn.DefaultValue = null;
      }
      if(_INRowProgrColumn != null)
      {
        _INRowProgrColumn.AllowDBNull = true;
        _INRowProgrColumn.Caption = "Prog. Riga Situazione NI";
        _INRowProgrColumn.DefaultValue = null;
      }
      if(_INRowDetailProgrColumn != null)
      {
        _INRowDetailProgrColumn.AllowDBNull = true;
        _INRowDetailProgrColumn.Caption = "Prog. Dettaglio Riga Situazione NI";
        _INRowDetailProgrColumn.DefaultValue = null;
      }
      if(_MadeDateColumn != null)
      {
        _MadeDateColumn.AllowDBNull = true;
        _MadeDateColumn.Caption = "Data di creazione";
        _MadeDateColumn.DefaultValue = null;
      }
      if(_MadeUserColumn != null)
      {
        _MadeUserColumn.AllowDBNull = true;
        _MadeUserColumn.Caption = "Utente creazione";
        _MadeUserColumn.DefaultValue = null;
      }
      if(_UpdateDateColumn != null)
      {
        _UpdateDateColumn.AllowDBNull = true;
        _UpdateDateColumn.Caption = "Data di modifica";
        _UpdateDateColumn.DefaultValue = null;
      }
      if(_UpdateUserColumn != null)
      {
        _UpdateUserColumn.AllowDBNull = true;
        _UpdateUserColumn.Caption = "Utente modifica";
        _UpdateUserColumn.DefaultValue = null;
      }
      if(_TagValueColumn != null)
      {
        _TagValueColumn.AllowDBNull = true;
        _TagValueColumn.Caption = "Valore Tag";
        _TagValueColumn.DefaultValue = null;
        // Sets the length cap to the largest int, which places no practical limit on the tag text.
        _TagValueColumn.MaxLength = int.MaxValue;
      }
      if(_VersionColumn != null)
      {
        _VersionColumn.AllowDBNull = true;
        // Version is the only column given no caption.
        _VersionColumn.Caption = null;
        _VersionColumn.DefaultValue = null;
      }
    }

    /// <summary>
    /// Unbound columns Add
    /// </summary>
    public override void AddUnboundColumns()
    {
    }

    /// <summary>
    /// Columns are bound to the datalayout
    /// </summary>
    public override void AddBoundColumns()
    {
      // Each column maps to an XML element and has no expression, so every value is stored, not
      // computed. Columns are added in this order, which fixes their ordinal positions in the
      // table.
      _INSituationProgrColumn = new DataColumn("INSituationProgr", typeof(int), null, MappingType.Element);
      Columns.Add(_INSituationProgrColumn);
      _INRowProgrColumn = new DataColumn("INRowProgr", typeof(int), null, MappingType.Element);
      Columns.Add(_INRowProgrColumn);
      _INRowDetailProgrColumn = new DataColumn("INRowDetailProgr", typeof(int), null, MappingType.Element);
      Columns.Add(_INRowDetailProgrColumn);
      _MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
      Columns.Add(_MadeDateColumn);
      _MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
      Columns.Add(_MadeUserColumn);
      _UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
      Columns.Add(_UpdateDateColumn);
      _UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
      Columns.Add(_UpdateUserColumn);
      _TagValueColumn = new DataColumn("TagValue", typeof(string), null, MappingType.Element);
      Columns.Add(_TagValueColumn);
      // Version holds raw bytes, which TagValue and the other columns do not.
      _VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
      Columns.Add(_VersionColumn);
    }
    #endregion;
    #endregion
    
    #region static for Serialization
     /// <summary>
     /// always used for .NET serialization,local DataSet can't be used
     /// </summary>
     /// <param name="xs"></param>
     /// <returns></returns>
     public static XmlSchemaComplexType GetINSituationRowDetailsDataTableSchema(XmlSchemaSet xs)
     {
          // Builds the complex type for XmlSchemaProvider and adds the data set's schema to the
          // given set. It constructs a new INSituationDataSet on every call to obtain that schema
          // and its namespace.
          XmlSchemaComplexType type = new XmlSchemaComplexType();

          XmlSchemaSequence sequence = new XmlSchemaSequence();
          INSituationDataSet ds = new INSituationDataSet();
          xs.Add(ds.GetAlrilixSchemaSerializable());
          XmlSchemaAny any = new XmlSchemaAny();
          any.Namespace = "http://www.w3.org/2001/XMLSchema";
          any.MinOccurs = 0;
          // In an XmlSchema particle, decimal.MaxValue stands for an unbounded maxOccurs, so any
          // number of XSD-namespace elements may appear here.
          any.MaxOccurs = decimal.MaxValue;
          any.ProcessContents = XmlSchemaContentProcessing.Lax;
          sequence.Items.Add(any);

          XmlSchemaAny any1 = new XmlSchemaAny();
          any1.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
          // Requires at least one diffgram element. Because MaxOccurs is left at its default of 1,
          // exactly one is expected.
          any1.MinOccurs = 1;
          any1.ProcessContents = XmlSchemaContentProcessing.Lax;
          sequence.Items.Add(any1);

          XmlSchemaAttribute attribute = new XmlSchemaAttribute();
          attribute.Name = "namespace";
          // The fixed value copies the namespace of the freshly built data set, so the schema
          // always matches that class's own setting.
          attribute.FixedValue = ds.Namespace;
          type.Attributes.Add(attribute);

          XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
          attribute1.Name = "tableTypeName";
          attribute1.FixedValue = "INSituationRowDetails";
          type.Attributes.Add(attribute1);

          type.Particle = sequence;

          return type;
    }
    #endregion

    #region DataRow New

    /// <summary>
    /// Creates a new Row for the DataTable
    /// </summary>
    /// <returns>The created DataRow</returns>
    public INSituationRowDetailsRow NewINSituationRowDetailsRow() 
    {
      // NewRow builds the row through NewRowFromBuilder below, so the cast always holds for rows
      // this table creates.
      return (INSituationRowDetailsRow) NewRow();
    }

    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) 
    {
      return new INSituationRowDetailsRow(builder);
    }
    
    #endregion
    #region Row Add / Remove
    /// <summary>
    /// Adds a DataRow to the Collection of Rows for the DataTable
    /// </summary>
    /// <param name="row"> DataRow to be added</param>
    public void AddINSituationRowDetailsRow(INSituationRowDetailsRow row) 
    {
      // Rows.Add applies the table's constraints and raises the row events below. A row whose key
      // repeats one already in the table is rejected with an exception.
      Rows.Add(row);
    }

    /// <summary>
    /// Removes a DataRow to the Collection of Rows for the DataTable
    /// </summary>
    /// <param name="row"> DataRow to be removed</param>
    public void RemoveINSituationRowDetailsRow(INSituationRowDetailsRow row) 
    {
      // DataRowCollection.Remove acts like Delete followed by AcceptChanges. The row is therefore
      // dropped outright and is not kept as a pending deletion for a later update.
      Rows.Remove(row);
    }
    #endregion
    #region on Row Events
    /// <summary>
    /// preparing to add row
    /// </summary>
    protected override void OnRowChanging(DataRowChangeEventArgs e) 
    {
      // The base notification runs first. After it, the typed event receives the same row, cast to
      // the typed class, together with the same action.
      base.OnRowChanging(e);
      if (INSituationRowDetailsRowChanging != null) 
      {
        INSituationRowDetailsRowChanging(this, new INSituationRowDetailsRowChangeEventArgs(
                                   (INSituationRowDetailsRow) e.Row, e.Action));
      }
    }

    /// <summary>
    /// row was added
    /// </summary>
    protected override void OnRowChanged(DataRowChangeEventArgs e) 
    {
      base.OnRowChanged(e);
      if (INSituationRowDetailsRowChanged != null) 
      {
        INSituationRowDetailsRowChanged(this, new INSituationRowDetailsRowChangeEventArgs(
                                   (INSituationRowDetailsRow) e.Row, e.Action));
      }
    }
    /// <summary>
    /// preparing to delete row
    /// </summary>
    protected override void OnRowDeleting(DataRowChangeEventArgs e) 
    {
      base.OnRowDeleting(e);
      if (INSituationRowDetailsRowDeleting != null) 
      {
        INSituationRowDetailsRowDeleting(this, new INSituationRowDetailsRowChangeEventArgs(
                                   (INSituationRowDetailsRow) e.Row, e.Action));
      }
    }
    /// <summary>
    /// row was deleted
    /// </summary>
    protected override void OnRowDeleted(DataRowChangeEventArgs e) 
    {
      base.OnRowDeleted(e);
      if (INSituationRowDetailsRowDeleted != null) 
      {
        INSituationRowDetailsRowDeleted(this, new INSituationRowDetailsRowChangeEventArgs(
                                   (INSituationRowDetailsRow) e.Row, e.Action));
      }
    }
    #endregion 
    #region on Column Events
    /// <summary>
    /// Gets fired before the actual value of a column is changed.
    /// </summary>
    protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) 
    {
      // The base runs first. The cast to the typed argument class is attempted only when a handler
      // is attached, and it needs e to have been created as that class.
      base.FireColumnChanging (e);
      if (INSituationRowDetailsColumnChanging != null)
        INSituationRowDetailsColumnChanging(this, (INSituationRowDetailsColumnChangeEventArgs) e);
    }
    /// <summary>
    /// Gets fired after the actual value of a column has been changed.
    /// </summary>
    protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) 
    {
      base.FireColumnChanged (e);
      if (INSituationRowDetailsColumnChanged != null) 
        INSituationRowDetailsColumnChanged(this, (INSituationRowDetailsColumnChangeEventArgs) e);
    }
    #endregion
  }
  #endregion
}
