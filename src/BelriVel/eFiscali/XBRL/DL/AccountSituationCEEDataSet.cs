/*
 * Holds six typed tables for an account situation: a header table, three child tables keyed to it
 * by four code columns, and two tables keyed to the rows table by those four codes plus
 * LineNumber. InitClass builds the tables through the virtual Create methods and adds them to
 * base.Tables. InitRelations links them with five named relations. InitVars fills the cached
 * fields again by looking up the same table and relation names in the base collections.
 * CreateAlrilixDataTable picks a factory by table name, so a subclass that overrides the Create
 * methods changes every path that builds tables.
 */
using System;
using System.Data;
using System.Xml;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using BelriVel.eFiscali.XBRL.ED;

namespace BelriVel.eFiscali.XBRL.DL {
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetAccountSituationCEEDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("AccountSituationCEEDataSet")]
	public class AccountSituationCEEDataSet : BelriVel.Framework.Business.ALRILIXDataProvider.EntityDataSet {

		/// <summary>
		/// Cached typed table references. InitClass sets them when it creates the tables, InitVars
		/// sets them by name lookup, and the public setters can replace them.
		/// </summary>
		private AccountSituationCEEDataTable _AccountSituationCEE;

		private AccountSituationCEERowsDataTable _AccountSituationCEERows;

		private AccountSituationCEEAreaDataTable _AccountSituationCEEArea;

		private AccountSituationCEEHeadingDataTable _AccountSituationCEEHeading;

		private AccountSituationCEELocationDataTable _AccountSituationCEELocation;

		private AccountSituationCEEFootnoteDataTable _AccountSituationCEEFootnote;

		/// <summary>
		/// Cached relation references. They stay null until InitRelations or InitVars assigns them,
		/// and each one is looked up under the exact name given to base.AddRelation.
		/// </summary>
		private global::System.Data.DataRelation _relationAccountSituationCEE_AccountSituationCEERows;

		private global::System.Data.DataRelation _relationAccountSituationCEE_AccountSituationCEEArea;

		private global::System.Data.DataRelation _relationAccountSituationCEE_AccountSituationCEEHeading;

		private global::System.Data.DataRelation _relationAccountSituationCEERows_AccountSituationCEELocation;

		private global::System.Data.DataRelation _relationAccountSituationCEERows_AccountSituationCEEFootnote;

		/// <summary>
		/// Passes the same set name that InitClass later writes to DataSetName.
		/// </summary>
		public AccountSituationCEEDataSet() : 
				base("AccountSituationCEEDataSet") {

		}

		/// <summary>
		/// Builds the typed set from an existing DataSet. The cached fields can only be filled by
		/// InitVars, which finds tables and relations by name, so the incoming tables need the
		/// names used in InitClass and InitRelations.
		/// </summary>
		public AccountSituationCEEDataSet(global::System.Data.DataSet ds) : 
				base(ds) {

		}

		/// <summary>
		/// Serialization constructor; the base class handles restoring the data from info.
		/// </summary>
		protected AccountSituationCEEDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) {

		}

		/// <summary>
		/// Both flags go to the base class. createTableWithInitClass is the value InitClass later
		/// passes to each table constructor through the Create methods.
		/// </summary>
		public AccountSituationCEEDataSet(System.Boolean initRelations, System.Boolean createTableWithInitClass) : base("AccountSituationCEEDataSet", initRelations, createTableWithInitClass) {

		}

		public AccountSituationCEEDataSet(System.Boolean initRelations) : base("AccountSituationCEEDataSet", initRelations) {

		}

		/// <summary>
		/// Lets a subclass give its own class name while keeping these tables and relations.
		/// </summary>
		protected AccountSituationCEEDataSet(string className) : base(className) {

		}

		protected AccountSituationCEEDataSet(string className, System.Boolean initRelations, System.Boolean createTableWithInitClass) : base(className, initRelations, createTableWithInitClass) {

		}

		protected AccountSituationCEEDataSet(string className, System.Boolean initRelations) : base(className, initRelations) {

		}

		/// <summary>
		/// Casts base.Entity to the typed entity. A null Entity comes back as null, and an Entity
		/// of another type throws InvalidCastException.
		/// </summary>
		public new global::BelriVel.eFiscali.XBRL.ED.AccountSituationCEEED ActualEntity {
			get {
				return ((global::BelriVel.eFiscali.XBRL.ED.AccountSituationCEEED)(base.Entity));
			}
		}

		/// <summary>
		/// Assigning here changes only the cached field. base.Tables and the relations built on the
		/// earlier table still hold that earlier table, so InitVars can overwrite the assigned
		/// value from the collection.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AccountSituationCEEDataTable AccountSituationCEE {
			get {
				return this._AccountSituationCEE;
			}
			set {
				this._AccountSituationCEE = value;
			}
		}

		/// <summary>
		/// Same caching rule as AccountSituationCEE. This table is the parent of the Location and
		/// Footnote relations.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AccountSituationCEERowsDataTable AccountSituationCEERows {
			get {
				return this._AccountSituationCEERows;
			}
			set {
				this._AccountSituationCEERows = value;
			}
		}

		/// <summary>
		/// Cached Area child table; the setter only replaces the field, not the entry in
		/// base.Tables.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AccountSituationCEEAreaDataTable AccountSituationCEEArea {
			get {
				return this._AccountSituationCEEArea;
			}
			set {
				this._AccountSituationCEEArea = value;
			}
		}

		/// <summary>
		/// Cached Heading child table; the setter only replaces the field, not the entry in
		/// base.Tables.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AccountSituationCEEHeadingDataTable AccountSituationCEEHeading {
			get {
				return this._AccountSituationCEEHeading;
			}
			set {
				this._AccountSituationCEEHeading = value;
			}
		}

		/// <summary>
		/// Cached Location table, a child of the rows table keyed by five columns.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AccountSituationCEELocationDataTable AccountSituationCEELocation {
			get {
				return this._AccountSituationCEELocation;
			}
			set {
				this._AccountSituationCEELocation = value;
			}
		}

		/// <summary>
		/// Cached Footnote table, a child of the rows table keyed by five columns.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public AccountSituationCEEFootnoteDataTable AccountSituationCEEFootnote {
			get {
				return this._AccountSituationCEEFootnote;
			}
			set {
				this._AccountSituationCEEFootnote = value;
			}
		}

		/// <summary>
		/// Read-only relation getters. They return whatever InitRelations or InitVars last stored,
		/// which is null before either has run.
		/// </summary>
		public global::System.Data.DataRelation RelationAccountSituationCEE_AccountSituationCEERows {
			get {
				return this._relationAccountSituationCEE_AccountSituationCEERows;
			}
		}

		public global::System.Data.DataRelation RelationAccountSituationCEE_AccountSituationCEEArea {
			get {
				return this._relationAccountSituationCEE_AccountSituationCEEArea;
			}
		}

		public global::System.Data.DataRelation RelationAccountSituationCEE_AccountSituationCEEHeading {
			get {
				return this._relationAccountSituationCEE_AccountSituationCEEHeading;
			}
		}

		public global::System.Data.DataRelation RelationAccountSituationCEERows_AccountSituationCEELocation {
			get {
				return this._relationAccountSituationCEERows_AccountSituationCEELocation;
			}
		}

		public global::System.Data.DataRelation RelationAccountSituationCEERows_AccountSituationCEEFootnote {
			get {
				return this._relationAccountSituationCEERows_AccountSituationCEEFootnote;
			}
		}

		/// <summary>
		/// Builds five relations after the base relations. The first three link the header table to
		/// Rows, Area and Heading. The last two link Rows to Location and Footnote. Each
		/// AddRelation call gives the relation a name, and the reference is then read back from
		/// base.Relations under that same name, so the two strings must stay identical. The last
		/// argument, true, is passed unchanged to the base method.
		/// </summary>
		public override void InitRelations() {
			base.InitRelations();
			System.String[] parentColumn;
			System.String[] childColumn;

			System.String parentTableName = "AccountSituationCEE";
			System.String childTableName = "AccountSituationCEERows";
			// The slots are filled out of order, but the arrays are passed whole, so parent[i]
			// pairs with child[i]. The final order is CompanyCode, CompanyGroupCode,
			// BalanceSheetModelCode, AccountSituationCode. A header row with codes A, G, M, S
			// therefore matches only Rows entries whose four columns are also A, G, M, S.
			parentColumn = new System.String[4];
			childColumn = new System.String[4];
			parentColumn[1] = "CompanyGroupCode";
			childColumn[1] = "CompanyGroupCode";
			parentColumn[0] = "CompanyCode";
			childColumn[0] = "CompanyCode";
			parentColumn[2] = "BalanceSheetModelCode";
			childColumn[2] = "BalanceSheetModelCode";
			parentColumn[3] = "AccountSituationCode";
			childColumn[3] = "AccountSituationCode";
			base.AddRelation(
							"AccountSituationCEE_AccountSituationCEERows",
							parentTableName,
							childTableName,
							parentColumn,
							childColumn,
							true);
			// Reads the relation back under the name passed above; renaming one string without the
			// other leaves this field null.
			this._relationAccountSituationCEE_AccountSituationCEERows = base.Relations["AccountSituationCEE_AccountSituationCEERows"];

			// Same four-column key as the Rows relation. Fresh arrays are allocated rather than
			// reusing the ones already passed to AddRelation.
			parentTableName = "AccountSituationCEE";
			childTableName = "AccountSituationCEEArea";
			parentColumn = new System.String[4];
			childColumn = new System.String[4];
			parentColumn[1] = "CompanyGroupCode";
			childColumn[1] = "CompanyGroupCode";
			parentColumn[0] = "CompanyCode";
			childColumn[0] = "CompanyCode";
			parentColumn[2] = "BalanceSheetModelCode";
			childColumn[2] = "BalanceSheetModelCode";
			parentColumn[3] = "AccountSituationCode";
			childColumn[3] = "AccountSituationCode";
			base.AddRelation(
							"AccountSituationCEE_AccountSituationCEEArea",
							parentTableName,
							childTableName,
							parentColumn,
							childColumn,
							true);
			this._relationAccountSituationCEE_AccountSituationCEEArea = base.Relations["AccountSituationCEE_AccountSituationCEEArea"];

			// Third header relation, with the same four-column key for the Heading table.
			parentTableName = "AccountSituationCEE";
			childTableName = "AccountSituationCEEHeading";
			parentColumn = new System.String[4];
			childColumn = new System.String[4];
			parentColumn[1] = "CompanyGroupCode";
			childColumn[1] = "CompanyGroupCode";
			parentColumn[0] = "CompanyCode";
			childColumn[0] = "CompanyCode";
			parentColumn[2] = "BalanceSheetModelCode";
			childColumn[2] = "BalanceSheetModelCode";
			parentColumn[3] = "AccountSituationCode";
			childColumn[3] = "AccountSituationCode";
			base.AddRelation(
							"AccountSituationCEE_AccountSituationCEEHeading",
							parentTableName,
							childTableName,
							parentColumn,
							childColumn,
							true);
			this._relationAccountSituationCEE_AccountSituationCEEHeading = base.Relations["AccountSituationCEE_AccountSituationCEEHeading"];

			// The rows table is the parent here, so LineNumber is added as a fifth key. A Location
			// row attaches to one line of an account situation, not to the whole situation. The
			// array order is AccountSituationCode, BalanceSheetModelCode, CompanyCode,
			// CompanyGroupCode, LineNumber. This order differs from the four-column relations, but
			// only the matching position in the two arrays matters.
			parentTableName = "AccountSituationCEERows";
			childTableName = "AccountSituationCEELocation";
			parentColumn = new System.String[5];
			childColumn = new System.String[5];
			parentColumn[3] = "CompanyGroupCode";
			childColumn[3] = "CompanyGroupCode";
			parentColumn[2] = "CompanyCode";
			childColumn[2] = "CompanyCode";
			parentColumn[0] = "AccountSituationCode";
			childColumn[0] = "AccountSituationCode";
			parentColumn[1] = "BalanceSheetModelCode";
			childColumn[1] = "BalanceSheetModelCode";
			parentColumn[4] = "LineNumber";
			childColumn[4] = "LineNumber";
			base.AddRelation(
							"AccountSituationCEERows_AccountSituationCEELocation",
							parentTableName,
							childTableName,
							parentColumn,
							childColumn,
							true);
			// Cached under the same name just given to AddRelation.
			this._relationAccountSituationCEERows_AccountSituationCEELocation = base.Relations["AccountSituationCEERows_AccountSituationCEELocation"];

			// Footnote rows use the same five-column key as Location, so a line in Rows can have
			// both kinds of child rows.
			parentTableName = "AccountSituationCEERows";
			childTableName = "AccountSituationCEEFootnote";
			parentColumn = new System.String[5];
			childColumn = new System.String[5];
			parentColumn[3] = "CompanyGroupCode";
			childColumn[3] = "CompanyGroupCode";
			parentColumn[2] = "CompanyCode";
			childColumn[2] = "CompanyCode";
			parentColumn[0] = "AccountSituationCode";
			childColumn[0] = "AccountSituationCode";
			parentColumn[1] = "BalanceSheetModelCode";
			childColumn[1] = "BalanceSheetModelCode";
			parentColumn[4] = "LineNumber";
			childColumn[4] = "LineNumber";
			base.AddRelation(
							"AccountSituationCEERows_AccountSituationCEEFootnote",
							parentTableName,
							childTableName,
							parentColumn,
							childColumn,
							true);
			// This is the last relation built; InitVars reads all five names back again.
			this._relationAccountSituationCEERows_AccountSituationCEEFootnote = base.Relations["AccountSituationCEERows_AccountSituationCEEFootnote"];

		}

		/// <summary>
		/// Refreshes the cached fields from the base collections, for example after the base has
		/// filled them from an existing set. A name that is missing gives a null field and skips
		/// that table's InitVars. A table stored under one of these names but not of the typed
		/// class throws InvalidCastException at the cast. The table's own InitVars runs only when
		/// initTable is true.
		/// </summary>
		protected override void InitVars(System.Boolean initTable) {
			base.InitVars(initTable);
			this._AccountSituationCEE = ((AccountSituationCEEDataTable)(base.Tables["AccountSituationCEE"]));
			if ((initTable && (this._AccountSituationCEE != null))) {
				this._AccountSituationCEE.InitVars();
			}
			this._AccountSituationCEERows = ((AccountSituationCEERowsDataTable)(base.Tables["AccountSituationCEERows"]));
			if ((initTable && (this._AccountSituationCEERows != null))) {
				this._AccountSituationCEERows.InitVars();
			}
			this._AccountSituationCEEArea = ((AccountSituationCEEAreaDataTable)(base.Tables["AccountSituationCEEArea"]));
			if ((initTable && (this._AccountSituationCEEArea != null))) {
				this._AccountSituationCEEArea.InitVars();
			}
			this._AccountSituationCEEHeading = ((AccountSituationCEEHeadingDataTable)(base.Tables["AccountSituationCEEHeading"]));
			if ((initTable && (this._AccountSituationCEEHeading != null))) {
				this._AccountSituationCEEHeading.InitVars();
			}
			this._AccountSituationCEELocation = ((AccountSituationCEELocationDataTable)(base.Tables["AccountSituationCEELocation"]));
			if ((initTable && (this._AccountSituationCEELocation != null))) {
				this._AccountSituationCEELocation.InitVars();
			}
			this._AccountSituationCEEFootnote = ((AccountSituationCEEFootnoteDataTable)(base.Tables["AccountSituationCEEFootnote"]));
			if ((initTable && (this._AccountSituationCEEFootnote != null))) {
				this._AccountSituationCEEFootnote.InitVars();
			}
			// Relations are read back without a null check, so any relation that was never created
			// simply leaves its field null.
			this._relationAccountSituationCEE_AccountSituationCEERows = base.Relations["AccountSituationCEE_AccountSituationCEERows"];
			this._relationAccountSituationCEE_AccountSituationCEEArea = base.Relations["AccountSituationCEE_AccountSituationCEEArea"];
			this._relationAccountSituationCEE_AccountSituationCEEHeading = base.Relations["AccountSituationCEE_AccountSituationCEEHeading"];
			this._relationAccountSituationCEERows_AccountSituationCEELocation = base.Relations["AccountSituationCEERows_AccountSituationCEELocation"];
			this._relationAccountSituationCEERows_AccountSituationCEEFootnote = base.Relations["AccountSituationCEERows_AccountSituationCEEFootnote"];
		}

		/// <summary>
		/// Creates the six tables through the virtual factories, passing createTableWithInitClass
		/// through to them, and adds each one to base.Tables right after creating it. The order is
		/// header, Rows, Area, Heading, Location, Footnote. Adding a second table with a name
		/// already in the collection throws DuplicateNameException.
		/// </summary>
		protected override void InitClass(System.Boolean createTableWithInitClass) {
			base.InitClass(createTableWithInitClass);
			this._AccountSituationCEE = this.CreateAccountSituationCEE(createTableWithInitClass);
			base.Tables.Add(this._AccountSituationCEE);
			this._AccountSituationCEERows = this.CreateAccountSituationCEERows(createTableWithInitClass);
			base.Tables.Add(this._AccountSituationCEERows);
			this._AccountSituationCEEArea = this.CreateAccountSituationCEEArea(createTableWithInitClass);
			base.Tables.Add(this._AccountSituationCEEArea);
			this._AccountSituationCEEHeading = this.CreateAccountSituationCEEHeading(createTableWithInitClass);
			base.Tables.Add(this._AccountSituationCEEHeading);
			this._AccountSituationCEELocation = this.CreateAccountSituationCEELocation(createTableWithInitClass);
			base.Tables.Add(this._AccountSituationCEELocation);
			this._AccountSituationCEEFootnote = this.CreateAccountSituationCEEFootnote(createTableWithInitClass);
			base.Tables.Add(this._AccountSituationCEEFootnote);
			// These values are the set name and XML namespace that DataSet uses when it writes or
			// reads the set as XML.
			this.DataSetName = "AccountSituationCEEDataSet";
			this.Namespace = "http://www.vendor.example/AccountSituationCEEDataSet.xsd";
		}

		/// <summary>
		/// Maps a table name to its parameterless factory. CompareTo returns 0 only for a full,
		/// case-sensitive match under the current culture. For example, "AccountSituationCEEArea"
		/// matches only the third test, not "AccountSituationCEE". The tests are separate ifs, but
		/// the names are distinct, so at most one factory runs. An unknown name returns null, and a
		/// null tableName throws NullReferenceException.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
			AlrilixDataTable dt = null;
			if ((tableName.CompareTo("AccountSituationCEE") == 0)) {
				dt = this.CreateAccountSituationCEE();
			}
			if ((tableName.CompareTo("AccountSituationCEERows") == 0)) {
				dt = this.CreateAccountSituationCEERows();
			}
			if ((tableName.CompareTo("AccountSituationCEEArea") == 0)) {
				dt = this.CreateAccountSituationCEEArea();
			}
			if ((tableName.CompareTo("AccountSituationCEEHeading") == 0)) {
				dt = this.CreateAccountSituationCEEHeading();
			}
			if ((tableName.CompareTo("AccountSituationCEELocation") == 0)) {
				dt = this.CreateAccountSituationCEELocation();
			}
			if ((tableName.CompareTo("AccountSituationCEEFootnote") == 0)) {
				dt = this.CreateAccountSituationCEEFootnote();
			}
			return dt;
		}

		/// <summary>
		/// Same dispatch as the string overload, keyed on dt.TableName. It returns a new typed
		/// table built from dt through the DataTable factory. A null dt, or a name that matches no
		/// table, behaves as in the string overload.
		/// </summary>
		public override AlrilixDataTable CreateAlrilixDataTable(System.Data.DataTable dt) {
			AlrilixDataTable newdt = null;
			if ((dt.TableName.CompareTo("AccountSituationCEE") == 0)) {
				newdt = this.CreateAccountSituationCEE(dt);
			}
			if ((dt.TableName.CompareTo("AccountSituationCEERows") == 0)) {
				newdt = this.CreateAccountSituationCEERows(dt);
			}
			if ((dt.TableName.CompareTo("AccountSituationCEEArea") == 0)) {
				newdt = this.CreateAccountSituationCEEArea(dt);
			}
			if ((dt.TableName.CompareTo("AccountSituationCEEHeading") == 0)) {
				newdt = this.CreateAccountSituationCEEHeading(dt);
			}
			if ((dt.TableName.CompareTo("AccountSituationCEELocation") == 0)) {
				newdt = this.CreateAccountSituationCEELocation(dt);
			}
			if ((dt.TableName.CompareTo("AccountSituationCEEFootnote") == 0)) {
				newdt = this.CreateAccountSituationCEEFootnote(dt);
			}
			return newdt;
		}

		/// <summary>
		/// Header table factories. InitClass uses the bool overload, and CreateAlrilixDataTable
		/// uses the parameterless and DataTable overloads. Each is virtual, so a subclass can
		/// return a derived table type.
		/// </summary>
		public virtual AccountSituationCEEDataTable CreateAccountSituationCEE() {
			return (new AccountSituationCEEDataTable());
		}

		public virtual AccountSituationCEEDataTable CreateAccountSituationCEE(System.Boolean createTableWithInitClass) {
			return new AccountSituationCEEDataTable(createTableWithInitClass);
		}

		public virtual AccountSituationCEEDataTable CreateAccountSituationCEE(System.Data.DataTable dt) {
			return (new AccountSituationCEEDataTable(dt));
		}

		/// <summary>
		/// Rows table factories. Rows is the parent of both five-column relations, so a replacement
		/// type still needs the LineNumber and code columns those relations name.
		/// </summary>
		public virtual AccountSituationCEERowsDataTable CreateAccountSituationCEERows() {
			return (new AccountSituationCEERowsDataTable());
		}

		public virtual AccountSituationCEERowsDataTable CreateAccountSituationCEERows(System.Boolean createTableWithInitClass) {
			return new AccountSituationCEERowsDataTable(createTableWithInitClass);
		}

		public virtual AccountSituationCEERowsDataTable CreateAccountSituationCEERows(System.Data.DataTable dt) {
			return (new AccountSituationCEERowsDataTable(dt));
		}

		/// <summary>
		/// Area table factories, used by InitClass and CreateAlrilixDataTable like the others.
		/// </summary>
		public virtual AccountSituationCEEAreaDataTable CreateAccountSituationCEEArea() {
			return (new AccountSituationCEEAreaDataTable());
		}

		public virtual AccountSituationCEEAreaDataTable CreateAccountSituationCEEArea(System.Boolean createTableWithInitClass) {
			return new AccountSituationCEEAreaDataTable(createTableWithInitClass);
		}

		public virtual AccountSituationCEEAreaDataTable CreateAccountSituationCEEArea(System.Data.DataTable dt) {
			return (new AccountSituationCEEAreaDataTable(dt));
		}

		/// <summary>
		/// Heading table factories, used the same way.
		/// </summary>
		public virtual AccountSituationCEEHeadingDataTable CreateAccountSituationCEEHeading() {
			return (new AccountSituationCEEHeadingDataTable());
		}

		public virtual AccountSituationCEEHeadingDataTable CreateAccountSituationCEEHeading(System.Boolean createTableWithInitClass) {
			return new AccountSituationCEEHeadingDataTable(createTableWithInitClass);
		}

		public virtual AccountSituationCEEHeadingDataTable CreateAccountSituationCEEHeading(System.Data.DataTable dt) {
			return (new AccountSituationCEEHeadingDataTable(dt));
		}

		/// <summary>
		/// Location table factories. The table they return must have all five key columns that the
		/// relation to Rows names.
		/// </summary>
		public virtual AccountSituationCEELocationDataTable CreateAccountSituationCEELocation() {
			return (new AccountSituationCEELocationDataTable());
		}

		public virtual AccountSituationCEELocationDataTable CreateAccountSituationCEELocation(System.Boolean createTableWithInitClass) {
			return new AccountSituationCEELocationDataTable(createTableWithInitClass);
		}

		public virtual AccountSituationCEELocationDataTable CreateAccountSituationCEELocation(System.Data.DataTable dt) {
			return (new AccountSituationCEELocationDataTable(dt));
		}

		/// <summary>
		/// Footnote table factories, the last table InitClass adds. Like Location, the table they
		/// return needs the five key columns used in its relation to Rows.
		/// </summary>
		public virtual AccountSituationCEEFootnoteDataTable CreateAccountSituationCEEFootnote() {
			return (new AccountSituationCEEFootnoteDataTable());
		}

		public virtual AccountSituationCEEFootnoteDataTable CreateAccountSituationCEEFootnote(System.Boolean createTableWithInitClass) {
			return new AccountSituationCEEFootnoteDataTable(createTableWithInitClass);
		}

		public virtual AccountSituationCEEFootnoteDataTable CreateAccountSituationCEEFootnote(System.Data.DataTable dt) {
			return (new AccountSituationCEEFootnoteDataTable(dt));
		}
	}
}
