/*
 * Defines a strongly typed DataTable for footnote text rows. It adds fifteen columns and keys them
 * on five: situation code, group code, company code, balance sheet model code and line number.
 * InitClass builds the schema in a fixed order: unbound columns, bound columns, captions and
 * limits, then keys. InitVars re-points the cached column fields at columns that already exist,
 * and NullVars clears them. Rows come from NewRowFromBuilder as AccountSituationCEEFootnoteRow,
 * which the row event overrides rely on when they cast e.Row, and the schema provider method lets
 * XmlSerializer describe the table as a diffgram.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using BelriVel.Framework.DataProvider;
namespace BelriVel.eFiscali.XBRL.DL
{
  // Type representing Microsoft Visual C# DataTable subclass,
  // holding Row objects that are subclasses of DataRow.
  [Serializable()]
  [XmlSchemaProvider("GetAccountSituationCEEFootnoteDataTableSchema")]
  public class AccountSituationCEEFootnoteDataTable : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataTable {
    
    /// <summary>
    /// Cached references to the table's columns, set by AddBoundColumns when the schema is built or
    /// by InitVars when the columns already exist; each can be null if InitVars finds no column of
    /// that name, which is why ConfigureColumns tests every one before use.
    /// </summary>
    private DataColumn _AccountSituationCodeColumn;
    
    private DataColumn _CompanyGroupCodeColumn;
    
    private DataColumn _CompanyCodeColumn;

    private DataColumn _BalanceSheetModelCodeColumn;
    
    private DataColumn _LineNumberColumn;
    
    private DataColumn _CurrentTextColumn;
    
    private DataColumn _MadeDateColumn;
    
    private DataColumn _UpdateDateColumn;
    
    private DataColumn _UpdateUserColumn;
    
    private DataColumn _MadeUserColumn;

    private DataColumn _CurrentLanguageColumn;

    private DataColumn _VersionColumn;

    /// <summary>
    /// The three columns from here on are not in the primary key and get only nullability and a
    /// caption in ConfigureColumns, with no length limit or default value.
    /// </summary>
    private DataColumn _CompanyGroupCEEFootnote_CompanyGroupNameColumn;

    private DataColumn _CompanyMasterCEEFootnote_CompanyNameColumn;

    private DataColumn _BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn;
    
    
    /// <summary>
    /// Typed multicast delegates behind the six public events; each stays null until a handler is
    /// added and goes back to null once the last handler is removed, so the On and Fire overrides
    /// test for null before invoking.
    /// </summary>
    private AccountSituationCEEFootnoteRowChangeEventHandler rowChangingHandler;
    
    private AccountSituationCEEFootnoteRowChangeEventHandler rowChangedHandler;
    
    private AccountSituationCEEFootnoteRowChangeEventHandler rowDeletingHandler;
    
    private AccountSituationCEEFootnoteRowChangeEventHandler rowDeletedHandler;
    
    private AccountSituationCEEFootnoteColumnChangeEventHandler columnChangingHandler;

    private AccountSituationCEEFootnoteColumnChangeEventHandler columnChangedHandler;


    
    /// <summary>
    /// Creates a table named "AccountSituationCEEFootnote"; any column setup at this point is left
    /// to the base constructor.
    /// </summary>
    public AccountSituationCEEFootnoteDataTable() : 
            base("AccountSituationCEEFootnote") {
    }

    protected internal AccountSituationCEEFootnoteDataTable(System.Data.DataTable table) : 
            base(table) {
    }
    
    /// <summary>
    /// Deserialization constructor used when a serialized table is read back through ISerializable;
    /// restoring state is left entirely to the base class.
    /// </summary>
    protected internal AccountSituationCEEFootnoteDataTable(SerializationInfo info, StreamingContext context) : 
            base(info, context) {

    }

    /// <summary>
    /// Uses the same table name as the parameterless constructor and forwards the flag unchanged to
    /// the base constructor.
    /// </summary>
    public AccountSituationCEEFootnoteDataTable(bool doInitClass) :
      base("AccountSituationCEEFootnote", doInitClass)
    {
    }

    /// <summary>
    /// Returns the row at a zero-based position cast to the typed row; DataRowCollection throws
    /// IndexOutOfRangeException for a negative position or one at or past Rows.Count, e.g. index 3
    /// on a table holding 3 rows.
    /// </summary>
    public AccountSituationCEEFootnoteRow this[int rowNumber]
    {
      get
      {
        return (AccountSituationCEEFootnoteRow)(this.Rows[rowNumber]);
      }
    }

    /// <summary>
    /// Casts the base's current data set to the typed data set; a null base value comes back as
    /// null, while a data set of another type throws InvalidCastException.
    /// </summary>
    public AccountSituationCEEDataSet ActualDataSet
    {
      get
      {
        return ((AccountSituationCEEDataSet)(base.CurrentEntityDataSet));
      }
    }

    /// <summary>
    /// Each column accessor returns its cached field, so it gives null before the schema is built,
    /// after NullVars, or when InitVars found no column of that name.
    /// </summary>
    public DataColumn AccountSituationCodeColumn 
    {
      get 
      {
        return this._AccountSituationCodeColumn;
      }
    }
    
    public DataColumn CompanyGroupCodeColumn 
    {
      get 
      {
        return this._CompanyGroupCodeColumn;
      }
    }
    
    public DataColumn CompanyCodeColumn 
    {
      get 
      {
        return this._CompanyCodeColumn;
      }
    }

    public DataColumn BalanceSheetModelCodeColumn 
    {
      get 
      {
        return this._BalanceSheetModelCodeColumn;
      }
    }
    
    public DataColumn LineNumberColumn 
    {
      get 
      {
        return this._LineNumberColumn;
      }
    }
    
    public DataColumn CurrentTextColumn 
    {
      get 
      {
        return this._CurrentTextColumn;
      }
    }
    
    public DataColumn MadeDateColumn 
    {
      get 
      {
        return this._MadeDateColumn;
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
    
    public DataColumn MadeUserColumn 
    {
      get 
      {
        return this._MadeUserColumn;
      }
    }

    public DataColumn CurrentLanguageColumn 
    {
      get 
      {
        return this._CurrentLanguageColumn;
      }
    }
    
    public DataColumn VersionColumn 
    {
      get 
      {
        return this._VersionColumn;
      }
    }

    public DataColumn CompanyGroupCEEFootnote_CompanyGroupNameColumn 
    {
      get 
      {
        return this._CompanyGroupCEEFootnote_CompanyGroupNameColumn;
      }
    }

    public DataColumn CompanyMasterCEEFootnote_CompanyNameColumn 
    {
      get 
      {
        return this._CompanyMasterCEEFootnote_CompanyNameColumn;
      }
    }

    public DataColumn BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn 
    {
      get 
      {
        return this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn;
      }
    }
    
    
    /// <summary>
    /// Each accessor pair replaces the stored delegate with a new one from Delegate.Combine or
    /// Delegate.Remove; adding the same handler twice makes it run twice, and removing one that was
    /// never added leaves the list unchanged.
    /// </summary>
    public event AccountSituationCEEFootnoteRowChangeEventHandler AccountSituationCEEFootnoteRowChanging {
      add {
        this.rowChangingHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Combine(this.rowChangingHandler, value)));
      }
      remove {
        this.rowChangingHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Remove(this.rowChangingHandler, value)));
      }
    }
    
    public event AccountSituationCEEFootnoteRowChangeEventHandler AccountSituationCEEFootnoteRowChanged {
      add {
        this.rowChangedHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Combine(this.rowChangedHandler, value)));
      }
      remove {
        this.rowChangedHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Remove(this.rowChangedHandler, value)));
      }
    }
    
    public event AccountSituationCEEFootnoteRowChangeEventHandler AccountSituationCEEFootnoteRowDeleting {
      add {
        this.rowDeletingHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletingHandler, value)));
      }
      remove {
        this.rowDeletingHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletingHandler, value)));
      }
    }
    
    public event AccountSituationCEEFootnoteRowChangeEventHandler AccountSituationCEEFootnoteRowDeleted {
      add {
        this.rowDeletedHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletedHandler, value)));
      }
      remove {
        this.rowDeletedHandler = ((AccountSituationCEEFootnoteRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletedHandler, value)));
      }
    }
    
    public event AccountSituationCEEFootnoteColumnChangeEventHandler AccountSituationCEEFootnoteColumnChanging {
      add {
        this.columnChangingHandler = ((AccountSituationCEEFootnoteColumnChangeEventHandler)(System.Delegate.Combine(this.columnChangingHandler, value)));
      }
      remove {
        this.columnChangingHandler = ((AccountSituationCEEFootnoteColumnChangeEventHandler)(System.Delegate.Remove(this.columnChangingHandler, value)));
      }
    }
    
    public event AccountSituationCEEFootnoteColumnChangeEventHandler AccountSituationCEEFootnoteColumnChanged {
      add {
        this.columnChangedHandler = ((AccountSituationCEEFootnoteColumnChangeEventHandler)(System.Delegate.Combine(this.columnChangedHandler, value)));
      }
      remove {
        this.columnChangedHandler = ((AccountSituationCEEFootnoteColumnChangeEventHandler)(System.Delegate.Remove(this.columnChangedHandler, value)));
      }
    }

    /// <summary>
    /// DataTable calls this from Clone and Copy, so returning this subclass keeps copies typed and
    /// able to hold AccountSituationCEEFootnoteRow objects.
    /// </summary>
    protected override System.Data.DataTable CreateInstance()
    {
      return new AccountSituationCEEFootnoteDataTable();
    }

    /// <summary>
    /// Tells DataTable which row type to use when it builds row arrays, such as those returned by
    /// Select, matching the type NewRowFromBuilder creates.
    /// </summary>
    protected override Type GetRowType()
    {
      return typeof(AccountSituationCEEFootnoteRow);
    }

    /// <summary>
    /// Base keys are applied first, then the five named columns become the key; the names must
    /// match columns added by AddBoundColumns, which is why InitClass runs this last. Two lines
    /// under the same situation, group, company and model differ by LineNumber alone, e.g. 1 and 2.
    /// </summary>
    public override void InitKeys()
    {
      base.InitKeys();
      base.SetPrimaryKeys(new string[5] { "AccountSituationCode", "CompanyGroupCode", 
          "CompanyCode", "BalanceSheetModelCode", 
          "LineNumber"});
    }

    /// <summary>
    /// Re-binds each field to an existing column by name, for a table whose columns were created
    /// elsewhere, e.g. by copying or deserializing; a name missing from Columns yields null rather
    /// than an exception, leaving that field null.
    /// </summary>
    public override void InitVars()
    {

      this._AccountSituationCodeColumn = base.Columns["AccountSituationCode"];
      this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
      this._CompanyCodeColumn = base.Columns["CompanyCode"];
      this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
      this._LineNumberColumn = base.Columns["LineNumber"];
      this._CurrentTextColumn = base.Columns["CurrentText"];
      this._MadeDateColumn = base.Columns["MadeDate"];
      this._UpdateDateColumn = base.Columns["UpdateDate"];
      this._UpdateUserColumn = base.Columns["UpdateUser"];
      this._MadeUserColumn = base.Columns["MadeUser"];
      this._CurrentLanguageColumn = base.Columns["CurrentLanguage"];
      this._VersionColumn = base.Columns["Version"];
      this._CompanyGroupCEEFootnote_CompanyGroupNameColumn = base.Columns["CompanyGroupCEEFootnote_CompanyGroupName"];
      this._CompanyMasterCEEFootnote_CompanyNameColumn = base.Columns["CompanyMasterCEEFootnote_CompanyName"];
      this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModelCEEFootnote_BalanceSheetModelDescription"];
    }

    /// <summary>
    /// Clears only the cached references; the columns stay in the table, so a later InitVars
    /// restores the fields.
    /// </summary>
    public override void NullVars()
    {
    
      this._AccountSituationCodeColumn = null;
      this._CompanyGroupCodeColumn = null;
      this._CompanyCodeColumn = null;
      this._BalanceSheetModelCodeColumn = null;
      this._LineNumberColumn = null;
      this._CurrentTextColumn = null;
      this._MadeDateColumn = null;
      this._UpdateDateColumn = null;
      this._UpdateUserColumn = null;
      this._MadeUserColumn = null;
      this._CurrentLanguageColumn = null;
      this._VersionColumn = null;
      this._CompanyGroupCEEFootnote_CompanyGroupNameColumn = null;
      this._CompanyMasterCEEFootnote_CompanyNameColumn = null;
      this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn = null;
    }

    /// <summary>
    /// Order matters: ConfigureColumns works on the fields AddBoundColumns has just set, and
    /// InitKeys names columns that must already be in the collection.
    /// </summary>
    public override void InitClass()
    { AddUnboundColumns();
      AddBoundColumns();
      ConfigureColumns();
      InitKeys();
    }

    /// <summary>
    /// Sets nullability, display caption, default value and maximum length for each column present,
    /// skipping any whose field is null.
    /// </summary>
    public override void ConfigureColumns()
    {
      if ((this._AccountSituationCodeColumn != null))
      {
        this._AccountSituationCodeColumn.AllowDBNull = true;
        this._AccountSituationCodeColumn.Caption = "Codice situazione";
        this._AccountSituationCodeColumn.DefaultValue = null;
        // For string columns DataColumn checks MaxLength when a value is assigned, so an
        // 11-character situation code is rejected while a 10-character one is accepted.
        this._AccountSituationCodeColumn.MaxLength = 10;
      }

      if ((this._CompanyGroupCodeColumn != null))
      {
        this._CompanyGroupCodeColumn.AllowDBNull = true;
        this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
        this._CompanyGroupCodeColumn.DefaultValue = null;
        this._CompanyGroupCodeColumn.MaxLength = 80;
      }

      if ((this._CompanyCodeColumn != null))
      {
        this._CompanyCodeColumn.AllowDBNull = true;
        this._CompanyCodeColumn.Caption = "Codice azienda";
        this._CompanyCodeColumn.DefaultValue = null;
        this._CompanyCodeColumn.MaxLength = 10;
      }

      if ((this._BalanceSheetModelCodeColumn != null))
      {
        this._BalanceSheetModelCodeColumn.AllowDBNull = true;
        this._BalanceSheetModelCodeColumn.Caption = "Modello bilancio CEE";
        this._BalanceSheetModelCodeColumn.DefaultValue = null;
        this._BalanceSheetModelCodeColumn.MaxLength = 6;
      }

      // LineNumber is an int column, so it gets no MaxLength; the same holds for the date, user,
      // language and version columns below.
      if ((this._LineNumberColumn != null))
      {
        this._LineNumberColumn.AllowDBNull = true;
        this._LineNumberColumn.Caption = "Numero riga";
        this._LineNumberColumn.DefaultValue = null;
      }
      
      if ((this._CurrentTextColumn != null))
      {
        this._CurrentTextColumn.AllowDBNull = true;
        this._CurrentTextColumn.Caption = "Testo situazione corrente";
        this._CurrentTextColumn.DefaultValue = null;
        this._CurrentTextColumn.MaxLength = 255;
      }
      
      if ((this._MadeDateColumn != null))
      {
        this._MadeDateColumn.AllowDBNull = true;
        this._MadeDateColumn.Caption = "Data di creazione";
        this._MadeDateColumn.DefaultValue = null;
      }
      
      if ((this._UpdateDateColumn != null))
      {
        this._UpdateDateColumn.AllowDBNull = true;
        this._UpdateDateColumn.Caption = "Data di creazione";
        this._UpdateDateColumn.DefaultValue = null;
      }
      
      if ((this._UpdateUserColumn != null))
      {
        this._UpdateUserColumn.AllowDBNull = true;
        this._UpdateUserColumn.Caption = "Utente di modifica";
        this._UpdateUserColumn.DefaultValue = null;
      }

      if ((this._MadeUserColumn != null))
      {
        this._MadeUserColumn.AllowDBNull = true;
        this._MadeUserColumn.Caption = "Utente di creazione";
        this._MadeUserColumn.DefaultValue = null;
      }

      // CurrentLanguage keeps whatever default value the column already had, since only
      // nullability and caption are set here.
      if ((this._CurrentLanguageColumn != null))
      {
        this._CurrentLanguageColumn.AllowDBNull = true;
        this._CurrentLanguageColumn.Caption = "Lingua situazione corrente";
      }

      if ((this._CompanyGroupCEEFootnote_CompanyGroupNameColumn != null))
      {
        this._CompanyGroupCEEFootnote_CompanyGroupNameColumn.AllowDBNull = true;
        this._CompanyGroupCEEFootnote_CompanyGroupNameColumn.Caption = "Descrizione";
      }

      if ((this._CompanyMasterCEEFootnote_CompanyNameColumn != null))
      {
        this._CompanyMasterCEEFootnote_CompanyNameColumn.AllowDBNull = true;
        this._CompanyMasterCEEFootnote_CompanyNameColumn.Caption = "Ragione sociale";
      }

      if ((this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn != null))
      {
        this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
        this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
      }

      // Version holds a byte array and gets a null caption, so reading Caption falls back to the
      // column name "Version".
      if ((this._VersionColumn != null))
      {
        this._VersionColumn.AllowDBNull = true;
        this._VersionColumn.Caption = null;
        this._VersionColumn.DefaultValue = null;
      }
    }
    
    /// <summary>
    /// Adds no columns; InitClass still calls it first, before the bound columns are created.
    /// </summary>
    public override void AddUnboundColumns()
    {
    }
    /// <summary>
    /// Creates each column with an explicit .NET type and element mapping, so it is written as a
    /// child element in XML. Each reference is stored in its field before the column is added.
    /// Columns.Add throws DuplicateNameException for a name already present, so this must run only
    /// once per table.
    /// </summary>
    public override void AddBoundColumns()
    {

      this._AccountSituationCodeColumn = new DataColumn("AccountSituationCode", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._AccountSituationCodeColumn);

      this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._CompanyGroupCodeColumn);

      this._CompanyCodeColumn = new DataColumn("CompanyCode", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._CompanyCodeColumn);

      this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._BalanceSheetModelCodeColumn);

      // LineNumber, UpdateUser, MadeUser and CurrentLanguage are int; MadeDate and UpdateDate are
      // DateTime; Version is a byte array; all others are strings.
      this._LineNumberColumn = new DataColumn("LineNumber", typeof(int), null, MappingType.Element);
      base.Columns.Add(this._LineNumberColumn);

      this._CurrentTextColumn = new DataColumn("CurrentText", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._CurrentTextColumn);

      this._MadeDateColumn = new DataColumn("MadeDate", typeof(System.DateTime), null, MappingType.Element);
      base.Columns.Add(this._MadeDateColumn);

      this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(System.DateTime), null, MappingType.Element);
      base.Columns.Add(this._UpdateDateColumn);

      this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
      base.Columns.Add(this._UpdateUserColumn);

      this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
      base.Columns.Add(this._MadeUserColumn);

      this._CurrentLanguageColumn = new DataColumn("CurrentLanguage", typeof(int), null, MappingType.Element);
      base.Columns.Add(this._CurrentLanguageColumn);

      this._VersionColumn = new DataColumn("Version", typeof(Byte[]), null, MappingType.Element);
      base.Columns.Add(this._VersionColumn);

      this._CompanyGroupCEEFootnote_CompanyGroupNameColumn = new DataColumn("CompanyGroupCEEFootnote_CompanyGroupName", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._CompanyGroupCEEFootnote_CompanyGroupNameColumn);

      this._CompanyMasterCEEFootnote_CompanyNameColumn = new DataColumn("CompanyMasterCEEFootnote_CompanyName", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._CompanyMasterCEEFootnote_CompanyNameColumn);

      this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModelCEEFootnote_BalanceSheetModelDescription", typeof(string), null, MappingType.Element);
      base.Columns.Add(this._BalanceSheetModelCEEFootnote_BalanceSheetModelDescriptionColumn);
    }

    /// <summary>
    /// Named by the XmlSchemaProvider attribute, so XmlSerializer calls it to describe this table
    /// type. It adds the schema of a newly built AccountSituationCEEDataSet to xs. It then declares
    /// any number of XML Schema elements followed by exactly one diffgram element, both processed
    /// laxly, plus fixed attributes for the data set's namespace and the table name.
    /// </summary>
    public static XmlSchemaComplexType GetAccountSituationCEEFootnoteDataTableSchema(XmlSchemaSet xs)
    {
      XmlSchemaComplexType type = new XmlSchemaComplexType();
      XmlSchemaSequence sequence = new XmlSchemaSequence();
      AccountSituationCEEDataSet ds = new AccountSituationCEEDataSet();
      xs.Add(((AlrilixDataSet)ds).GetAlrilixSchemaSerializable());
      XmlSchemaAny any1 = new XmlSchemaAny();
      any1.Namespace = "http://www.w3.org/2001/XMLSchema";
      any1.MinOccurs = new decimal(0);
      // decimal.MaxValue stands for an unbounded maxOccurs, so inline schema elements may repeat
      // any number of times, and MinOccurs 0 lets them be absent.
      any1.MaxOccurs = decimal.MaxValue;
      any1.ProcessContents = XmlSchemaContentProcessing.Lax;
      sequence.Items.Add(any1);
      XmlSchemaAny any2 = new XmlSchemaAny();
      any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
      // MaxOccurs is left at its default of 1, so exactly one diffgram element is required.
      any2.MinOccurs = new decimal(1);
      any2.ProcessContents = XmlSchemaContentProcessing.Lax;
      sequence.Items.Add(any2);
      XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
      attribute1.Name = "namespace";
      attribute1.FixedValue = ds.Namespace;
      type.Attributes.Add(attribute1);
      XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
      attribute2.Name = "tableTypeName";
      attribute2.FixedValue = "AccountSituationCEEFootnote";
      type.Attributes.Add(attribute2);
      type.Particle = sequence;
      return type;
    }
    
    /// <summary>
    /// NewRow goes through NewRowFromBuilder, so the cast succeeds; the row stays detached until
    /// AddAccountSituationCEEFootnoteRow adds it.
    /// </summary>
    public AccountSituationCEEFootnoteRow NewAccountSituationCEEFootnoteRow()
    {
      return ((AccountSituationCEEFootnoteRow)(this.NewRow()));
    }
    
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
    {
      return new AccountSituationCEEFootnoteRow(builder);
    }

    /// <summary>
    /// Rows.Add throws ArgumentException if the row already belongs to a table, including this one.
    /// </summary>
    public void AddAccountSituationCEEFootnoteRow(AccountSituationCEEFootnoteRow row)
    {
      this.Rows.Add(row);
    }

    /// <summary>
    /// Rows.Remove takes the row out of the collection rather than only marking it Deleted, so its
    /// data is gone from the table afterwards.
    /// </summary>
    public void RemoveAccountSituationCEEFootnoteRow(AccountSituationCEEFootnoteRow row)
    {
      this.Rows.Remove(row);
    }

    /// <summary>
    /// Base handling runs first, then the typed handler receives the same row cast to the typed row
    /// and the same action, e.g. Add or Change; the cast relies on rows having been created by
    /// NewRowFromBuilder.
    /// </summary>
    protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
    {
      base.OnRowChanging(e);
      if ((this.rowChangingHandler != null))
      {
        this.rowChangingHandler(this, new AccountSituationCEEFootnoteRowChangeEventArgs(((AccountSituationCEEFootnoteRow)(e.Row)), e.Action));
      }
    }
    
    protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
    {
      base.OnRowChanged(e);
      if ((this.rowChangedHandler != null))
      {
        this.rowChangedHandler(this, new AccountSituationCEEFootnoteRowChangeEventArgs(((AccountSituationCEEFootnoteRow)(e.Row)), e.Action));
      }
    }
    
    /// <summary>
    /// Same pattern for deletions: base handling first, then the typed handler with the cast row
    /// and its action.
    /// </summary>
    protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
    {
      base.OnRowDeleting(e);
      if ((this.rowDeletingHandler != null))
      {
        this.rowDeletingHandler(this, new AccountSituationCEEFootnoteRowChangeEventArgs(((AccountSituationCEEFootnoteRow)(e.Row)), e.Action));
      }
    }
    
    protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
    {
      base.OnRowDeleted(e);
      if ((this.rowDeletedHandler != null))
      {
        this.rowDeletedHandler(this, new AccountSituationCEEFootnoteRowChangeEventArgs(((AccountSituationCEEFootnoteRow)(e.Row)), e.Action));
      }
    }

    /// <summary>
    /// The incoming args are cast through object to the typed column args, which succeeds only if e
    /// really is an AccountSituationCEEFootnoteColumnChangeEventArgs. Otherwise
    /// InvalidCastException is thrown, but only when a handler is attached.
    /// </summary>
    protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e)
    {
      base.FireColumnChanging(e);
      if ((this.columnChangingHandler != null))
      {
        this.columnChangingHandler(this, ((AccountSituationCEEFootnoteColumnChangeEventArgs)((object)e)));
      }
    }

    /// <summary>
    /// Mirrors FireColumnChanging for the Changed event, with the same order and the same cast
    /// rule.
    /// </summary>
    protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e)
    {
      base.FireColumnChanged(e);
      if ((this.columnChangedHandler != null))
      {
        this.columnChangedHandler(this, ((AccountSituationCEEFootnoteColumnChangeEventArgs)((object)e)));
      }
    }

  }
}
