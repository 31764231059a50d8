/*
 * Holds balance-sheet item rows in a typed DataTable. The table has 32 columns and a key made of
 * item code, model code and company group code. InitClass builds the schema in a fixed order: it
 * adds the columns, which also stores them in the private fields, then sets captions, defaults and
 * length limits, then sets the keys. InitVars fills the same fields by looking up columns that
 * already exist by name, and NullVars clears them. Row and column change notifications from the
 * base classes are passed on as typed events, and a static schema method describes the table to
 * XmlSerializer.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.XBRL.BS;

namespace BelriVel.eFiscali.XBRL.DL {

/// <summary>
///Represents the strongly named DataTable class.
///</summary>
[Serializable]
[XmlSchemaProvider("GetItemBalanceSheetDataTableSchema")]
public class ItemBalanceSheetDataTable : EntityDataTable {
	
	/// <summary>
	/// These fields cache the table's own columns so the typed accessors avoid a name lookup.
	/// AddBoundColumns and InitVars set them and NullVars clears them. They are null until one of
	/// those setup paths has run.
	/// </summary>
	private DataColumn _AlignmentIndicatorColumn;
	private DataColumn _BalanceSheetItemCodeColumn;
	private DataColumn _BalanceSheetItemDescriptionColumn;
	private DataColumn _BalanceSheetModelCodeColumn;
	private DataColumn _BoldLettersFlagColumn;
	private DataColumn _CharacterTypeColumn;
	private DataColumn _CompanyGroupCodeColumn;
	private DataColumn _DescriptiveItemFlagColumn;
	private DataColumn _ElementaryItemFlagColumn;
	private DataColumn _FormulaFieldColumn;
	private DataColumn _FormulaFlagColumn;
	private DataColumn _ItalicsFlagColumn;
	private DataColumn _LevelNumberColumn;
	private DataColumn _MadeDateColumn;
	private DataColumn _MadeUserColumn;
	private DataColumn _ParentItemCodeColumn;
	private DataColumn _PrintingDescriptionFlagColumn;
	private DataColumn _PrintingInitItemColumn;
	private DataColumn _PrintingTotalIndicatorColumn;
	private DataColumn _PrintingValueIndicatorColumn;
	private DataColumn _SectionTypeColumn;
	private DataColumn _UnderlinedFlagColumn;
	private DataColumn _UpdateDateColumn;
	private DataColumn _UpdateUserColumn;
	private DataColumn _SignXBRLInstanceChangeFlagColumn;
	private DataColumn _CharacterDimensionColumn;
	private DataColumn _VersionColumn;
	
	/// <summary>
	/// These five columns carry a company group name, two balance-sheet model values and two values
	/// for the parent item. Their names share a prefix with another entity. They are added,
	/// configured and released exactly like the table's own columns.
	/// </summary>
	private DataColumn _CompanyGroup_CompanyGroupNameColumn;
	private DataColumn _BalanceSheetModel_BalanceSheetModelDescriptionColumn;
	private DataColumn _BalanceSheetModel_BalanceSheetXBRLFlagColumn;
	private DataColumn _ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn;
	private DataColumn _ItemBalanceSheetParent_LevelNumberColumn;
	
	/// <summary>
	/// Uses the table name "ItemBalanceSheet", the same text the schema method writes into its
	/// fixed tableTypeName attribute. CreateInstance also calls this constructor.
	/// </summary>
	public ItemBalanceSheetDataTable() : 
			base("ItemBalanceSheet") {
	}
	
	/// <summary>
	/// Passes an existing DataTable to the base class. Any column lookup that follows goes through
	/// InitVars, which matches columns by name.
	/// </summary>
	protected internal ItemBalanceSheetDataTable(DataTable table) : 
			base(table) {
	}
	
	/// <summary>
	/// Constructor for runtime serialization. Columns arrive from the serialized data, so the
	/// cached column fields have to be bound by name rather than created.
	/// </summary>
	protected internal ItemBalanceSheetDataTable(SerializationInfo info, StreamingContext context) : 
			base(info, context) {
	}
	
	/// <summary>
	/// Passes the caller's doInitClass choice to the base class together with the fixed table name.
	/// The flag decides whether schema setup runs at construction.
	/// </summary>
	public ItemBalanceSheetDataTable(Boolean doInitClass) :
			base("ItemBalanceSheet", doInitClass) {
	}
	
	/// <summary>
	/// Accesses a row of the table at the specified position
	/// </summary>
	public ItemBalanceSheetRow this[int rowNumber] {
		// Casts the row at that position in Rows. An index outside 0 to Count-1 throws from the
		// row collection. The cast works because NewRowFromBuilder only ever creates
		// ItemBalanceSheetRow instances.
		get {
			return ((ItemBalanceSheetRow)(this.Rows[rowNumber]));
		}
	}
	
	/// <summary>
	/// Gets the entity data set that contains the table
	/// </summary>
	public ItemBalanceSheetDataSet ActualDataSet {
		// Casts the framework's current entity data set. A null set gives null, and a set of any
		// other type makes the cast throw InvalidCastException.
		get {
			return ((ItemBalanceSheetDataSet)(this.CurrentEntityDataSet));
		}
	}
	
	/// <summary>
	/// Gets the <code>AlignmentIndicatorColumn</code> column.
	/// </summary>
	public DataColumn AlignmentIndicatorColumn {
		// Like every column accessor below, this returns the cached field with no lookup. It
		// returns null until AddBoundColumns or InitVars has set the field, and again after
		// NullVars.
		get {
			return this._AlignmentIndicatorColumn;
		}
	}
	
	/// <summary>
	/// Gets the <code>BalanceSheetItemCodeColumn</code> column.
	/// </summary>
	public DataColumn BalanceSheetItemCodeColumn {
		get {
			// First part of the three-column key set in InitKeys. ConfigureColumns limits it to 14
			// characters.
			return this._BalanceSheetItemCodeColumn;
		}
	}

	/// <summary>
	/// Gets the <code>BalanceSheetItemDescriptionColumn</code> column.
	/// </summary>
	public DataColumn BalanceSheetItemDescriptionColumn {
		get {
			return this._BalanceSheetItemDescriptionColumn;
		}
	}

	/// <summary>
	/// Gets the <code>BalanceSheetModelCodeColumn</code> column.
	/// </summary>
	public DataColumn BalanceSheetModelCodeColumn {
		get {
			// Second key part, limited to 6 characters.
			return this._BalanceSheetModelCodeColumn;
		}
	}

	/// <summary>
	/// Gets the <code>BoldLettersFlagColumn</code> column.
	/// </summary>
	public DataColumn BoldLettersFlagColumn {
		get {
			return this._BoldLettersFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>CharacterTypeColumn</code> column.
	/// </summary>
	public DataColumn CharacterTypeColumn {
		get {
			return this._CharacterTypeColumn;
		}
	}

	/// <summary>
	/// Gets the <code>CompanyGroupCodeColumn</code> column.
	/// </summary>
	public DataColumn CompanyGroupCodeColumn {
		get {
			// Third key part, limited to 80 characters.
			return this._CompanyGroupCodeColumn;
		}
	}

	/// <summary>
	/// Gets the <code>DescriptiveItemFlagColumn</code> column.
	/// </summary>
	public DataColumn DescriptiveItemFlagColumn {
		get {
			return this._DescriptiveItemFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>ElementaryItemFlagColumn</code> column.
	/// </summary>
	public DataColumn ElementaryItemFlagColumn {
		get {
			return this._ElementaryItemFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>FormulaFieldColumn</code> column.
	/// </summary>
	public DataColumn FormulaFieldColumn {
		get {
			return this._FormulaFieldColumn;
		}
	}

	/// <summary>
	/// Gets the <code>FormulaFlagColumn</code> column.
	/// </summary>
	public DataColumn FormulaFlagColumn {
		get {
			return this._FormulaFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>ItalicsFlagColumn</code> column.
	/// </summary>
	public DataColumn ItalicsFlagColumn {
		get {
			return this._ItalicsFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>LevelNumberColumn</code> column.
	/// </summary>
	public DataColumn LevelNumberColumn {
		get {
			// Integer column whose default is 1.
			return this._LevelNumberColumn;
		}
	}

	/// <summary>
	/// Gets the <code>MadeDateColumn</code> column.
	/// </summary>
	public DataColumn MadeDateColumn {
		get {
			return this._MadeDateColumn;
		}
	}

	/// <summary>
	/// Gets the <code>MadeUserColumn</code> column.
	/// </summary>
	public DataColumn MadeUserColumn {
		get {
			return this._MadeUserColumn;
		}
	}

	/// <summary>
	/// Gets the <code>ParentItemCodeColumn</code> column.
	/// </summary>
	public DataColumn ParentItemCodeColumn {
		get {
			// String column limited to 12 characters, so a value that fits the 14-character item
			// code column can still be too long here.
			return this._ParentItemCodeColumn;
		}
	}

	/// <summary>
	/// Gets the <code>PrintingDescriptionFlagColumn</code> column.
	/// </summary>
	public DataColumn PrintingDescriptionFlagColumn {
		get {
			return this._PrintingDescriptionFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>PrintingInitItemColumn</code> column.
	/// </summary>
	public DataColumn PrintingInitItemColumn {
		get {
			return this._PrintingInitItemColumn;
		}
	}

	/// <summary>
	/// Gets the <code>PrintingTotalIndicatorColumn</code> column.
	/// </summary>
	public DataColumn PrintingTotalIndicatorColumn {
		get {
			return this._PrintingTotalIndicatorColumn;
		}
	}

	/// <summary>
	/// Gets the <code>PrintingValueIndicatorColumn</code> column.
	/// </summary>
	public DataColumn PrintingValueIndicatorColumn {
		get {
			return this._PrintingValueIndicatorColumn;
		}
	}

	/// <summary>
	/// Gets the <code>SectionTypeColumn</code> column.
	/// </summary>
	public DataColumn SectionTypeColumn {
		get {
			return this._SectionTypeColumn;
		}
	}

	/// <summary>
	/// Gets the <code>UnderlinedFlagColumn</code> column.
	/// </summary>
	public DataColumn UnderlinedFlagColumn {
		get {
			return this._UnderlinedFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>UpdateDateColumn</code> column.
	/// </summary>
	public DataColumn UpdateDateColumn {
		get {
			return this._UpdateDateColumn;
		}
	}

	/// <summary>
	/// Gets the <code>UpdateUserColumn</code> column.
	/// </summary>
	public DataColumn UpdateUserColumn {
		get {
			return this._UpdateUserColumn;
		}
	}

	/// <summary>
	/// Gets the <code>SignXBRLInstanceChangeFlagColumn</code> column.
	/// </summary>
	public DataColumn SignXBRLInstanceChangeFlagColumn {
		get {
			return this._SignXBRLInstanceChangeFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>CharacterDimensionColumn</code> column.
	/// </summary>
	public DataColumn CharacterDimensionColumn {
		get {
			return this._CharacterDimensionColumn;
		}
	}

	/// <summary>
	/// Gets the <code>VersionColumn</code> column.
	/// </summary>
	public DataColumn VersionColumn {
		get {
			// Binary column typed byte[]. ConfigureColumns gives it no caption and no default.
			return this._VersionColumn;
		}
	}

	/// <summary>
	/// Gets the <code>CompanyGroup_CompanyGroupNameColumn</code> column.
	/// </summary>
	public DataColumn CompanyGroup_CompanyGroupNameColumn {
		get {
			return this._CompanyGroup_CompanyGroupNameColumn;
		}
	}

	/// <summary>
	/// Gets the <code>BalanceSheetModel_BalanceSheetModelDescriptionColumn</code> column.
	/// </summary>
	public DataColumn BalanceSheetModel_BalanceSheetModelDescriptionColumn {
		get {
			return this._BalanceSheetModel_BalanceSheetModelDescriptionColumn;
		}
	}

	/// <summary>
	/// Gets the <code>BalanceSheetModel_BalanceSheetXBRLFlagColumn</code> column.
	/// </summary>
	public DataColumn BalanceSheetModel_BalanceSheetXBRLFlagColumn {
		get {
			return this._BalanceSheetModel_BalanceSheetXBRLFlagColumn;
		}
	}

	/// <summary>
	/// Gets the <code>ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn</code> column.
	/// </summary>
	public DataColumn ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn {
		get {
			return this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn;
		}
	}

	/// <summary>
	/// Gets the <code>ItemBalanceSheetParent_LevelNumberColumn</code> column.
	/// </summary>
	public DataColumn ItemBalanceSheetParent_LevelNumberColumn {
		get {
			return this._ItemBalanceSheetParent_LevelNumberColumn;
		}
	}
	
	/// <summary>
	/// These typed events fire after the base DataTable raises its matching standard event.
	/// Handlers receive the row already cast to ItemBalanceSheetRow.
	/// </summary>
	public event ItemBalanceSheetRowChangeEventHandler ItemBalanceSheetRowChanging;
	public event ItemBalanceSheetRowChangeEventHandler ItemBalanceSheetRowChanged;
	public event ItemBalanceSheetRowChangeEventHandler ItemBalanceSheetRowDeleting;
	public event ItemBalanceSheetRowChangeEventHandler ItemBalanceSheetRowDeleted;
	public event ItemBalanceSheetColumnChangeEventHandler ItemBalanceSheetColumnChanging;
	public event ItemBalanceSheetColumnChangeEventHandler ItemBalanceSheetColumnChanged;
	
	protected override DataTable CreateInstance() {
		// DataTable's Clone and Copy use this override to create the new, empty instance. It goes
		// through the parameterless constructor, so the clone is typed too.
		return new ItemBalanceSheetDataTable();
	}
	
	protected override Type GetRowType() {
		// Tells DataTable which row type to use when it builds row arrays, which keeps them
		// consistent with NewRowFromBuilder.
		return typeof(ItemBalanceSheetRow);
	}
	
	/// <summary>
	/// Initializes the primary keys of the table
	/// </summary>
	public override void InitKeys() {
		// The base keys are set first and then replaced with the composite key. A row is
		// identified only by item code, model code and company group code together, so the same
		// item code can appear under another model or group.
		base.InitKeys();
		// The key is given by column name, so this must run after AddBoundColumns has added those
		// columns. InitClass keeps that order.
		this.SetPrimaryKeys(new string[] { "BalanceSheetItemCode", "BalanceSheetModelCode", "CompanyGroupCode" });
	}
	
	/// <summary>
	/// This function is called by the constructor for the initialization of the
	/// instance variables
	/// </summary>
	public override void InitVars() {
		// Binds each field by name to a column already in Columns, for tables whose columns came
		// from elsewhere. A name that is not found leaves its field null, and the null checks in
		// ConfigureColumns rely on that.
		this._AlignmentIndicatorColumn = base.Columns["AlignmentIndicator"];
		this._BalanceSheetItemCodeColumn = base.Columns["BalanceSheetItemCode"];
		this._BalanceSheetItemDescriptionColumn = base.Columns["BalanceSheetItemDescription"];
		this._BalanceSheetModelCodeColumn = base.Columns["BalanceSheetModelCode"];
		this._BoldLettersFlagColumn = base.Columns["BoldLettersFlag"];
		this._CharacterTypeColumn = base.Columns["CharacterType"];
		this._CompanyGroupCodeColumn = base.Columns["CompanyGroupCode"];
		this._DescriptiveItemFlagColumn = base.Columns["DescriptiveItemFlag"];
		this._ElementaryItemFlagColumn = base.Columns["ElementaryItemFlag"];
		this._FormulaFieldColumn = base.Columns["FormulaField"];
		this._FormulaFlagColumn = base.Columns["FormulaFlag"];
		this._ItalicsFlagColumn = base.Columns["ItalicsFlag"];
		this._LevelNumberColumn = base.Columns["LevelNumber"];
		this._MadeDateColumn = base.Columns["MadeDate"];
		this._MadeUserColumn = base.Columns["MadeUser"];
		this._ParentItemCodeColumn = base.Columns["ParentItemCode"];
		this._PrintingDescriptionFlagColumn = base.Columns["PrintingDescriptionFlag"];
		this._PrintingInitItemColumn = base.Columns["PrintingInitItem"];
		this._PrintingTotalIndicatorColumn = base.Columns["PrintingTotalIndicator"];
		this._PrintingValueIndicatorColumn = base.Columns["PrintingValueIndicator"];
		this._SectionTypeColumn = base.Columns["SectionType"];
		this._UnderlinedFlagColumn = base.Columns["UnderlinedFlag"];
		this._UpdateDateColumn = base.Columns["UpdateDate"];
		this._UpdateUserColumn = base.Columns["UpdateUser"];
		this._SignXBRLInstanceChangeFlagColumn = base.Columns["SignXBRLInstanceChangeFlag"];
		this._CharacterDimensionColumn = base.Columns["CharacterDimension"];
		this._VersionColumn = base.Columns["Version"];
		
		// The five extra columns are looked up the same way. A source table without them leaves
		// these fields null.
		this._CompanyGroup_CompanyGroupNameColumn = base.Columns["CompanyGroup_CompanyGroupName"];
		this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = base.Columns["BalanceSheetModel_BalanceSheetModelDescription"];
		this._BalanceSheetModel_BalanceSheetXBRLFlagColumn = base.Columns["BalanceSheetModel_BalanceSheetXBRLFlag"];
		this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn = base.Columns["ItemBalanceSheetParent_BalanceSheetItemDescription"];
		this._ItemBalanceSheetParent_LevelNumberColumn = base.Columns["ItemBalanceSheetParent_LevelNumber"];
	}
	
	/// <summary>
	/// Releases the references to the table columns
	/// </summary>
	public override void NullVars() {
		// Clears every cached column reference, which is exactly what InitVars and AddBoundColumns
		// set. After this the typed accessors return null until the fields are bound again.
		this._AlignmentIndicatorColumn = null;
		this._BalanceSheetItemCodeColumn = null;
		this._BalanceSheetItemDescriptionColumn = null;
		this._BalanceSheetModelCodeColumn = null;
		this._BoldLettersFlagColumn = null;
		this._CharacterTypeColumn = null;
		this._CompanyGroupCodeColumn = null;
		this._DescriptiveItemFlagColumn = null;
		this._ElementaryItemFlagColumn = null;
		this._FormulaFieldColumn = null;
		this._FormulaFlagColumn = null;
		this._ItalicsFlagColumn = null;
		this._LevelNumberColumn = null;
		this._MadeDateColumn = null;
		this._MadeUserColumn = null;
		this._ParentItemCodeColumn = null;
		this._PrintingDescriptionFlagColumn = null;
		this._PrintingInitItemColumn = null;
		this._PrintingTotalIndicatorColumn = null;
		this._PrintingValueIndicatorColumn = null;
		this._SectionTypeColumn = null;
		this._UnderlinedFlagColumn = null;
		this._UpdateDateColumn = null;
		this._UpdateUserColumn = null;
		this._SignXBRLInstanceChangeFlagColumn = null;
		this._CharacterDimensionColumn = null;
		this._VersionColumn = null;
		
		this._CompanyGroup_CompanyGroupNameColumn = null;
		this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = null;
		this._BalanceSheetModel_BalanceSheetXBRLFlagColumn = null;
		this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn = null;
		this._ItemBalanceSheetParent_LevelNumberColumn = null;
	}
	
	/// <summary>
	/// This function is called by the constructor for the initialization of the table schema
	/// </summary>
	public override void InitClass() {
		// The order matters. Columns must exist before ConfigureColumns can set their captions and
		// defaults, and before InitKeys can find the key columns by name. AddUnboundColumns adds
		// nothing here.
		this.AddUnboundColumns();
		this.AddBoundColumns();
		this.ConfigureColumns();
		this.InitKeys();
	}
	
	/// <summary>
	/// This function is called for the columns' configuration and initialization
	/// </summary>
	public override void ConfigureColumns() {
		// Each block is skipped when its field is null, so this can run safely on a table bound
		// through InitVars that lacks some columns. Every configured column allows DBNull here,
		// including the three key columns, before InitKeys runs.
		if ((this._AlignmentIndicatorColumn != null)) {
			this._AlignmentIndicatorColumn.AllowDBNull = true;
			this._AlignmentIndicatorColumn.Caption = "Allineamento";
			// The integer column stores the enum's numeric value, so new rows start with the
			// Sinistra member's number rather than the enum object.
			this._AlignmentIndicatorColumn.DefaultValue = Convert.ToInt32(AlignmentIndicator.Sinistra);
		}
		if ((this._BalanceSheetItemCodeColumn != null)) {
			this._BalanceSheetItemCodeColumn.AllowDBNull = true;
			this._BalanceSheetItemCodeColumn.Caption = "Codice voce";
			this._BalanceSheetItemCodeColumn.DefaultValue = null;
			// MaxLength is enforced on string columns. For example, assigning a 15-character code
			// to this 14-character column throws instead of truncating the value.
			this._BalanceSheetItemCodeColumn.MaxLength = 14;
		}
		if ((this._BalanceSheetItemDescriptionColumn != null)) {
			this._BalanceSheetItemDescriptionColumn.AllowDBNull = true;
			this._BalanceSheetItemDescriptionColumn.Caption = "Descrizione";
			this._BalanceSheetItemDescriptionColumn.DefaultValue = null;
			this._BalanceSheetItemDescriptionColumn.MaxLength = 120;
		}
		if ((this._BalanceSheetModelCodeColumn != null)) {
			this._BalanceSheetModelCodeColumn.AllowDBNull = true;
			this._BalanceSheetModelCodeColumn.Caption = "Modello Bilancio CEE";
			this._BalanceSheetModelCodeColumn.DefaultValue = null;
			this._BalanceSheetModelCodeColumn.MaxLength = 6;
		}
		if ((this._BoldLettersFlagColumn != null)) {
			this._BoldLettersFlagColumn.AllowDBNull = true;
			this._BoldLettersFlagColumn.Caption = "Grassetto";
			// The default comes from the framework's parse helper applied to the text "False". The
			// column is typed bool, so the default must convert to bool.
			this._BoldLettersFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._CharacterTypeColumn != null)) {
			this._CharacterTypeColumn.AllowDBNull = true;
			this._CharacterTypeColumn.Caption = "Carattere";
			this._CharacterTypeColumn.DefaultValue = null;
			this._CharacterTypeColumn.MaxLength = 30;
		}
		if ((this._CompanyGroupCodeColumn != null)) {
			this._CompanyGroupCodeColumn.AllowDBNull = true;
			this._CompanyGroupCodeColumn.Caption = "Gruppo aziende";
			this._CompanyGroupCodeColumn.DefaultValue = null;
			this._CompanyGroupCodeColumn.MaxLength = 80;
		}
		if ((this._DescriptiveItemFlagColumn != null)) {
			this._DescriptiveItemFlagColumn.AllowDBNull = true;
			this._DescriptiveItemFlagColumn.Caption = "Voce descrittiva";
			this._DescriptiveItemFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._ElementaryItemFlagColumn != null)) {
			this._ElementaryItemFlagColumn.AllowDBNull = true;
			this._ElementaryItemFlagColumn.Caption = "Elementare";
			this._ElementaryItemFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._FormulaFieldColumn != null)) {
			this._FormulaFieldColumn.AllowDBNull = true;
			this._FormulaFieldColumn.Caption = "Formula";
			this._FormulaFieldColumn.DefaultValue = null;
			this._FormulaFieldColumn.MaxLength = 100;
		}
		if ((this._FormulaFlagColumn != null)) {
			this._FormulaFlagColumn.AllowDBNull = true;
			this._FormulaFlagColumn.Caption = "Voce di tipo formula";
			this._FormulaFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._ItalicsFlagColumn != null)) {
			this._ItalicsFlagColumn.AllowDBNull = true;
			this._ItalicsFlagColumn.Caption = "Corsivo";
			this._ItalicsFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._LevelNumberColumn != null)) {
			this._LevelNumberColumn.AllowDBNull = true;
			this._LevelNumberColumn.Caption = "Livello";
			// A new row starts at level 1 unless the caller sets a level.
			this._LevelNumberColumn.DefaultValue = AlrilixInt.Parse("1");
		}
		if ((this._MadeDateColumn != null)) {
			this._MadeDateColumn.AllowDBNull = true;
			this._MadeDateColumn.Caption = "Data di creazione";
			this._MadeDateColumn.DefaultValue = null;
		}
		if ((this._MadeUserColumn != null)) {
			this._MadeUserColumn.AllowDBNull = true;
			this._MadeUserColumn.Caption = "Utente di creazione";
			this._MadeUserColumn.DefaultValue = null;
		}
		if ((this._ParentItemCodeColumn != null)) {
			this._ParentItemCodeColumn.AllowDBNull = true;
			this._ParentItemCodeColumn.Caption = "Voce padre";
			this._ParentItemCodeColumn.DefaultValue = null;
			this._ParentItemCodeColumn.MaxLength = 12;
		}
		if ((this._PrintingDescriptionFlagColumn != null)) {
			this._PrintingDescriptionFlagColumn.AllowDBNull = true;
			this._PrintingDescriptionFlagColumn.Caption = "Stampa descrizione";
			// This flag defaults to true, unlike the other display flags here, which default to
			// false.
			this._PrintingDescriptionFlagColumn.DefaultValue = AlrilixBool.Parse("True");
		}
		if ((this._PrintingInitItemColumn != null)) {
			this._PrintingInitItemColumn.AllowDBNull = true;
			this._PrintingInitItemColumn.Caption = "Sigla";
			this._PrintingInitItemColumn.DefaultValue = null;
			this._PrintingInitItemColumn.MaxLength = 15;
		}
		if ((this._PrintingTotalIndicatorColumn != null)) {
			this._PrintingTotalIndicatorColumn.AllowDBNull = true;
			this._PrintingTotalIndicatorColumn.Caption = "Stampa riga totale";
			// Like the other indicator columns, this stores the integer value of the named enum
			// member in an int column.
			this._PrintingTotalIndicatorColumn.DefaultValue = Convert.ToInt32(PrintingTotalIndicator.StampaRigaTotaleSemplice);
		}
		if ((this._PrintingValueIndicatorColumn != null)) {
			this._PrintingValueIndicatorColumn.AllowDBNull = true;
			this._PrintingValueIndicatorColumn.Caption = "Stampa valore";
			this._PrintingValueIndicatorColumn.DefaultValue = Convert.ToInt32(PrintingValueIndicator.Mai);
		}
		if ((this._SectionTypeColumn != null)) {
			this._SectionTypeColumn.AllowDBNull = true;
			this._SectionTypeColumn.Caption = "Tipo sezione";
			this._SectionTypeColumn.DefaultValue = Convert.ToInt32(SectionType.Attivita);
		}
		if ((this._UnderlinedFlagColumn != null)) {
			this._UnderlinedFlagColumn.AllowDBNull = true;
			this._UnderlinedFlagColumn.Caption = "Sottolineato";
			this._UnderlinedFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._UpdateDateColumn != null)) {
			this._UpdateDateColumn.AllowDBNull = true;
			this._UpdateDateColumn.Caption = "Data di modifica";
			this._UpdateDateColumn.DefaultValue = null;
		}
		if ((this._UpdateUserColumn != null)) {
			this._UpdateUserColumn.AllowDBNull = true;
			this._UpdateUserColumn.Caption = "Utente di modifica";
			this._UpdateUserColumn.DefaultValue = null;
		}
		if ((this._SignXBRLInstanceChangeFlagColumn != null)) {
			this._SignXBRLInstanceChangeFlagColumn.AllowDBNull = true;
			this._SignXBRLInstanceChangeFlagColumn.Caption = "Inverti segno nell\'istanza XBRL";
			this._SignXBRLInstanceChangeFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._CharacterDimensionColumn != null)) {
			this._CharacterDimensionColumn.AllowDBNull = true;
			this._CharacterDimensionColumn.Caption = "Dimensione";
			// A new row gets 10 as its default dimension.
			this._CharacterDimensionColumn.DefaultValue = AlrilixInt.Parse("10");
		}
		
		// The extra columns only get a caption and DBNull permission. The model's XBRL flag and
		// the parent's level also get defaults that match the table's own flag and level columns.
		if ((this._CompanyGroup_CompanyGroupNameColumn != null)) {
			this._CompanyGroup_CompanyGroupNameColumn.AllowDBNull = true;
			this._CompanyGroup_CompanyGroupNameColumn.Caption = "Descrizione";
		}
		if ((this._BalanceSheetModel_BalanceSheetModelDescriptionColumn != null)) {
			this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.AllowDBNull = true;
			this._BalanceSheetModel_BalanceSheetModelDescriptionColumn.Caption = "Descrizione Modello Bilancio CEE";
		}
		if ((this._BalanceSheetModel_BalanceSheetXBRLFlagColumn != null)) {
			this._BalanceSheetModel_BalanceSheetXBRLFlagColumn.AllowDBNull = true;
			this._BalanceSheetModel_BalanceSheetXBRLFlagColumn.Caption = "Bilancio schema XBRL";
			this._BalanceSheetModel_BalanceSheetXBRLFlagColumn.DefaultValue = AlrilixBool.Parse("False");
		}
		if ((this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn != null)) {
			this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn.AllowDBNull = true;
			this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn.Caption = "Descrizione";
		}
		if ((this._ItemBalanceSheetParent_LevelNumberColumn != null)) {
			this._ItemBalanceSheetParent_LevelNumberColumn.AllowDBNull = true;
			this._ItemBalanceSheetParent_LevelNumberColumn.Caption = "Livello";
			this._ItemBalanceSheetParent_LevelNumberColumn.DefaultValue = AlrilixInt.Parse("1");
		}
		// The binary column is configured last and gets neither a caption nor a default value.
		if ((this._VersionColumn != null)) {
			this._VersionColumn.AllowDBNull = true;
			this._VersionColumn.Caption = null;
			this._VersionColumn.DefaultValue = null;
		}
	}
	
	/// <summary>
	/// This function is called by the constructor for the addition of the table columns to
	/// the data structure, for columns not directrly bound to a persistent property
	/// </summary>
	public override void AddUnboundColumns() {
	}
	
	/// <summary>
	/// This function is called by the constructor for the addition of the table columns to
	/// the data structure, for columns directrly bound to a persistent property
	/// </summary>
	public override void AddBoundColumns() {
		// Each column is created as an XML element mapping with the given type, added to Columns
		// and cached in its field in one step. Adding a second column with an existing name
		// throws, so this should run only on a table that has no columns yet.
		this._AlignmentIndicatorColumn = new DataColumn("AlignmentIndicator", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._AlignmentIndicatorColumn);
		
		this._BalanceSheetItemCodeColumn = new DataColumn("BalanceSheetItemCode", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._BalanceSheetItemCodeColumn);
		
		this._BalanceSheetItemDescriptionColumn = new DataColumn("BalanceSheetItemDescription", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._BalanceSheetItemDescriptionColumn);
		
		this._BalanceSheetModelCodeColumn = new DataColumn("BalanceSheetModelCode", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._BalanceSheetModelCodeColumn);
		
		this._BoldLettersFlagColumn = new DataColumn("BoldLettersFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._BoldLettersFlagColumn);
		
		this._CharacterTypeColumn = new DataColumn("CharacterType", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._CharacterTypeColumn);
		
		this._CompanyGroupCodeColumn = new DataColumn("CompanyGroupCode", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._CompanyGroupCodeColumn);
		
		this._DescriptiveItemFlagColumn = new DataColumn("DescriptiveItemFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._DescriptiveItemFlagColumn);
		
		this._ElementaryItemFlagColumn = new DataColumn("ElementaryItemFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._ElementaryItemFlagColumn);
		
		this._FormulaFieldColumn = new DataColumn("FormulaField", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._FormulaFieldColumn);
		
		this._FormulaFlagColumn = new DataColumn("FormulaFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._FormulaFlagColumn);
		
		this._ItalicsFlagColumn = new DataColumn("ItalicsFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._ItalicsFlagColumn);
		
		this._LevelNumberColumn = new DataColumn("LevelNumber", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._LevelNumberColumn);
		
		this._MadeDateColumn = new DataColumn("MadeDate", typeof(DateTime), null, MappingType.Element);
		base.Columns.Add(this._MadeDateColumn);
		
		this._MadeUserColumn = new DataColumn("MadeUser", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._MadeUserColumn);
		
		this._ParentItemCodeColumn = new DataColumn("ParentItemCode", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._ParentItemCodeColumn);
		
		this._PrintingDescriptionFlagColumn = new DataColumn("PrintingDescriptionFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._PrintingDescriptionFlagColumn);
		
		this._PrintingInitItemColumn = new DataColumn("PrintingInitItem", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._PrintingInitItemColumn);
		
		this._PrintingTotalIndicatorColumn = new DataColumn("PrintingTotalIndicator", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._PrintingTotalIndicatorColumn);
		
		this._PrintingValueIndicatorColumn = new DataColumn("PrintingValueIndicator", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._PrintingValueIndicatorColumn);
		
		this._SectionTypeColumn = new DataColumn("SectionType", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._SectionTypeColumn);
		
		this._UnderlinedFlagColumn = new DataColumn("UnderlinedFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._UnderlinedFlagColumn);
		
		this._UpdateDateColumn = new DataColumn("UpdateDate", typeof(DateTime), null, MappingType.Element);
		base.Columns.Add(this._UpdateDateColumn);
		
		this._UpdateUserColumn = new DataColumn("UpdateUser", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._UpdateUserColumn);
		
		this._SignXBRLInstanceChangeFlagColumn = new DataColumn("SignXBRLInstanceChangeFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._SignXBRLInstanceChangeFlagColumn);
		
		this._CharacterDimensionColumn = new DataColumn("CharacterDimension", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._CharacterDimensionColumn);
		
		this._VersionColumn = new DataColumn("Version", typeof(byte[]), null, MappingType.Element);
		base.Columns.Add(this._VersionColumn);
		
		// The five extra columns are added after Version and use the same element mapping, so they
		// take part in XML reading and writing like the others.
		this._CompanyGroup_CompanyGroupNameColumn = new DataColumn("CompanyGroup_CompanyGroupName", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._CompanyGroup_CompanyGroupNameColumn);
		
		this._BalanceSheetModel_BalanceSheetModelDescriptionColumn = new DataColumn("BalanceSheetModel_BalanceSheetModelDescription", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._BalanceSheetModel_BalanceSheetModelDescriptionColumn);
		
		this._BalanceSheetModel_BalanceSheetXBRLFlagColumn = new DataColumn("BalanceSheetModel_BalanceSheetXBRLFlag", typeof(bool), null, MappingType.Element);
		base.Columns.Add(this._BalanceSheetModel_BalanceSheetXBRLFlagColumn);
		
		this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn = new DataColumn("ItemBalanceSheetParent_BalanceSheetItemDescription", typeof(string), null, MappingType.Element);
		base.Columns.Add(this._ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn);
		
		this._ItemBalanceSheetParent_LevelNumberColumn = new DataColumn("ItemBalanceSheetParent_LevelNumber", typeof(int), null, MappingType.Element);
		base.Columns.Add(this._ItemBalanceSheetParent_LevelNumberColumn);
	}
	
	/// <summary>
	/// The XmlSchemaProvider attribute on the class names this method, so XmlSerializer calls it to
	/// get the table's XML type. It also adds the owning data set's schema to the schema set.
	/// </summary>
	public static XmlSchemaComplexType GetItemBalanceSheetDataTableSchema(XmlSchemaSet xs) {
		XmlSchemaComplexType type = new XmlSchemaComplexType();
		XmlSchemaSequence sequence = new XmlSchemaSequence();
		// A new data set is created only to supply its schema and its Namespace value for the
		// fixed namespace attribute below.
		ItemBalanceSheetDataSet ds = new ItemBalanceSheetDataSet();
		xs.Add(ds.GetAlrilixSchemaSerializable());
		XmlSchemaAny any1 = new XmlSchemaAny();
		any1.Namespace = "http://www.w3.org/2001/XMLSchema";
		any1.MinOccurs = new decimal(0);
		// Setting MaxOccurs to decimal.MaxValue makes the first element unbounded. The sequence
		// therefore accepts any number of schema elements from the XSD namespace, followed by
		// exactly one required diffgram element.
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
		// Both attributes have fixed values. The tableTypeName value matches the name passed to
		// the base constructor, which lets a reader check which table the XML belongs to.
		attribute1.FixedValue = ds.Namespace;
		type.Attributes.Add(attribute1);
		XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
		attribute2.Name = "tableTypeName";
		attribute2.FixedValue = "ItemBalanceSheet";
		type.Attributes.Add(attribute2);
		type.Particle = sequence;
		return type;
	}
	
	public ItemBalanceSheetRow NewItemBalanceSheetRow() {
		// NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is detached
		// and has only its column defaults until it is passed to AddItemBalanceSheetRow.
		return ((ItemBalanceSheetRow)(this.NewRow()));
	}
	
	protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
		// This override is the only place typed rows are created, which is why every cast to
		// ItemBalanceSheetRow in this class holds.
		return new ItemBalanceSheetRow(builder);
	}
	
	public void AddItemBalanceSheetRow(ItemBalanceSheetRow row) {
		// Adding the row runs the table's constraint checks and the change events. A row that
		// already belongs to a table cannot be added again.
		this.Rows.Add(row);
	}
	
	public void RemoveItemBalanceSheetRow(ItemBalanceSheetRow row) {
		// Remove deletes the row and accepts that change at once. The row is gone from Rows and
		// leaves no Deleted entry for later persistence, unlike calling Delete on the row.
		this.Rows.Remove(row);
	}
	
	protected override void OnRowChanging(DataRowChangeEventArgs e) {
		// The base call comes first, so the standard RowChanging handlers run before the typed
		// ones. An exception in a standard handler stops the typed event. The typed handler
		// receives the same Action as the standard one.
		base.OnRowChanging(e);
		if ((this.ItemBalanceSheetRowChanging != null)) {
			this.ItemBalanceSheetRowChanging(this, new ItemBalanceSheetRowChangeEventArgs(((ItemBalanceSheetRow)(e.Row)), e.Action));
		}
	}
	
	protected override void OnRowChanged(DataRowChangeEventArgs e) {
		// Runs the standard RowChanged notification first, then the typed event with the row cast
		// to ItemBalanceSheetRow.
		base.OnRowChanged(e);
		if ((this.ItemBalanceSheetRowChanged != null)) {
			this.ItemBalanceSheetRowChanged(this, new ItemBalanceSheetRowChangeEventArgs(((ItemBalanceSheetRow)(e.Row)), e.Action));
		}
	}
	
	protected override void OnRowDeleting(DataRowChangeEventArgs e) {
		// Delete notifications follow the same pattern. The row passed in is still in the table,
		// in the middle of being deleted.
		base.OnRowDeleting(e);
		if ((this.ItemBalanceSheetRowDeleting != null)) {
			this.ItemBalanceSheetRowDeleting(this, new ItemBalanceSheetRowChangeEventArgs(((ItemBalanceSheetRow)(e.Row)), e.Action));
		}
	}
	
	protected override void OnRowDeleted(DataRowChangeEventArgs e) {
		// At this point the row's state is Deleted, so handlers reading its values must ask for
		// the Original version.
		base.OnRowDeleted(e);
		if ((this.ItemBalanceSheetRowDeleted != null)) {
			this.ItemBalanceSheetRowDeleted(this, new ItemBalanceSheetRowChangeEventArgs(((ItemBalanceSheetRow)(e.Row)), e.Action));
		}
	}
	
	protected override void FireColumnChanging(AlrilixDataColumnChangeEventArgs e) {
		// The base call comes first. The cast expects the framework to raise this with
		// ItemBalanceSheetColumnChangeEventArgs. The cast runs only when a typed handler is
		// subscribed, so other argument types fail only then.
		base.FireColumnChanging(e);
		if ((this.ItemBalanceSheetColumnChanging != null)) {
			this.ItemBalanceSheetColumnChanging(this, ((ItemBalanceSheetColumnChangeEventArgs)(e)));
		}
	}
	
	protected override void FireColumnChanged(AlrilixDataColumnChangeEventArgs e) {
		// Same order as the changing notification. Typed handlers see the value after the base
		// handling of the change is complete.
		base.FireColumnChanged(e);
		if ((this.ItemBalanceSheetColumnChanged != null)) {
			this.ItemBalanceSheetColumnChanged(this, ((ItemBalanceSheetColumnChangeEventArgs)(e)));
		}
	}
}

}
