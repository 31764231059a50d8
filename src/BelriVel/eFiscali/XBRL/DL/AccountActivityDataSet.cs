namespace BelriVel.eFiscali.XBRL.DL {
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.eFiscali.XBRL.ED;

	/// <summary>
	/// DataSet delle attivita' contabili (AccountActivity) con i loro esercizi (ActivityAccountingPeriod).
	/// </summary>
	[Serializable()]
	[XmlRoot("AccountActivityDataSet")]
	[DesignerCategory("code")]
	public class AccountActivityDataSet : EntityDataSet {

		private AccountActivityDataTable _AccountActivity;
		private ActivityAccountingPeriodDataTable _ActivityAccountingPeriod;
		private DataRelation _relationAccountActivity_ActivityAccountingPeriod;

		public AccountActivityDataSet() : base("AccountActivityDataSet") {
		}

		public AccountActivityDataSet(DataSet ds) : base(ds) {
		}

		protected AccountActivityDataSet(SerializationInfo info, StreamingContext context) : base(info, context) {
		}

		public AccountActivityDataSet(bool initRelations, bool createTableWithInitClass) : base("AccountActivityDataSet", initRelations, createTableWithInitClass) {
		}

		public AccountActivityDataSet(bool initRelations) : base("AccountActivityDataSet", initRelations) {
		}

		public AccountActivityED ActualEntity {
			get {
				return (AccountActivityED)(this.Entity);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public AccountActivityDataTable AccountActivity {
			get {
				return this._AccountActivity;
			}
			set {
				this._AccountActivity = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(false)]
		public ActivityAccountingPeriodDataTable ActivityAccountingPeriod {
			get {
				return this._ActivityAccountingPeriod;
			}
			set {
				this._ActivityAccountingPeriod = value;
			}
		}

		public DataRelation RelationAccountActivity_ActivityAccountingPeriod {
			get {
				return this._relationAccountActivity_ActivityAccountingPeriod;
			}
		}

		public override void InitRelations() {
			base.InitRelations();

			const string relationName = "AccountActivity_ActivityAccountingPeriod";
			string[] parentColumns = new string[] { "CompanyCode", "ActivityCode" };
			string[] childColumns = new string[] { "CompanyCode", "ActivityCode" };

			base.AddRelation(relationName, "AccountActivity", "ActivityAccountingPeriod", parentColumns, childColumns, true);
			this._relationAccountActivity_ActivityAccountingPeriod = this.Relations[relationName];
		}

		protected override void InitVars(bool initTable) {
			base.InitVars(initTable);

			this._AccountActivity = ((AccountActivityDataTable)(base.Tables["AccountActivity"]));
			if (initTable == true && this._AccountActivity != null) {
				this._AccountActivity.InitVars();
			}
			this._ActivityAccountingPeriod = ((ActivityAccountingPeriodDataTable)(base.Tables["ActivityAccountingPeriod"]));
			if (initTable == true && this._ActivityAccountingPeriod != null) {
				this._ActivityAccountingPeriod.InitVars();
			}
			this._relationAccountActivity_ActivityAccountingPeriod = base.Relations["AccountActivity_ActivityAccountingPeriod"];
		}

		protected override void InitClass(bool createTableWithInitClass) {
			base.InitClass(createTableWithInitClass);

			this._AccountActivity = new AccountActivityDataTable(createTableWithInitClass);
			base.Tables.Add(this._AccountActivity);
			this._ActivityAccountingPeriod = new ActivityAccountingPeriodDataTable(createTableWithInitClass);
			base.Tables.Add(this._ActivityAccountingPeriod);

			this.DataSetName = "AccountActivityDataSet";
			this.Namespace = "http://www.belrivel.com/AccountActivityDataSet.xsd";
		}

		public override AlrilixDataTable CreateAlrilixDataTable(string tableName) {
			if (tableName.CompareTo("AccountActivity") == 0) {
				return new AccountActivityDataTable();
			}
			if (tableName.CompareTo("ActivityAccountingPeriod") == 0) {
				return new ActivityAccountingPeriodDataTable();
			}
			return null;
		}

		public override AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
			if (dt.TableName.CompareTo("AccountActivity") == 0) {
				return new AccountActivityDataTable(dt);
			}
			if (dt.TableName.CompareTo("ActivityAccountingPeriod") == 0) {
				return new ActivityAccountingPeriodDataTable(dt);
			}
			return null;
		}
	}

	/// <summary>
	/// Riga tipizzata della tabella AccountActivity.
	/// </summary>
	[Serializable()]
	public class AccountActivityRow : AlrilixDataRow {

		private AccountActivityDataTable _parentTable;

		protected internal AccountActivityRow(DataRowBuilder rb) : base(rb) {
			this._parentTable = ((AccountActivityDataTable)(this.Table));
		}

		public virtual AccountActivityDataTable AccountActivityTable {
			get {
				return this._parentTable;
			}
		}

		public string ActivityCode {
			get {
				if (this.IsNull(this.AccountActivityTable.ActivityCodeColumn)) {
					return null;
				} else {
					return ((string)(this[this.AccountActivityTable.ActivityCodeColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.ActivityCodeColumn] = value;
			}
		}

		public string CompanyCode {
			get {
				if (this.IsNull(this.AccountActivityTable.CompanyCodeColumn)) {
					return null;
				} else {
					return ((string)(this[this.AccountActivityTable.CompanyCodeColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.CompanyCodeColumn] = value;
			}
		}

		public AlrilixDateTime MadeDate {
			get {
				if (this.IsNull(this.AccountActivityTable.MadeDateColumn)) {
					return null;
				} else {
					return ((AlrilixDateTime)(this[this.AccountActivityTable.MadeDateColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.MadeDateColumn] = value;
			}
		}

		public AlrilixInt MadeUser {
			get {
				if (this.IsNull(this.AccountActivityTable.MadeUserColumn)) {
					return null;
				} else {
					return ((AlrilixInt)(this[this.AccountActivityTable.MadeUserColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.MadeUserColumn] = value;
			}
		}

		public AlrilixDateTime UpdateDate {
			get {
				if (this.IsNull(this.AccountActivityTable.UpdateDateColumn)) {
					return null;
				} else {
					return ((AlrilixDateTime)(this[this.AccountActivityTable.UpdateDateColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.UpdateDateColumn] = value;
			}
		}

		public AlrilixInt UpdateUser {
			get {
				if (this.IsNull(this.AccountActivityTable.UpdateUserColumn)) {
					return null;
				} else {
					return ((AlrilixInt)(this[this.AccountActivityTable.UpdateUserColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.UpdateUserColumn] = value;
			}
		}

		public string ActivityDescription {
			get {
				if (this.IsNull(this.AccountActivityTable.ActivityDescriptionColumn)) {
					return null;
				} else {
					return ((string)(this[this.AccountActivityTable.ActivityDescriptionColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.ActivityDescriptionColumn] = value;
			}
		}

		public byte[] Version {
			get {
				if (this.IsNull(this.AccountActivityTable.VersionColumn)) {
					return null;
				} else {
					return ((byte[])(this[this.AccountActivityTable.VersionColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.VersionColumn] = value;
			}
		}

		public string CompanyMaster_CompanyName {
			get {
				if (this.IsNull(this.AccountActivityTable.CompanyMaster_CompanyNameColumn)) {
					return null;
				} else {
					return ((string)(this[this.AccountActivityTable.CompanyMaster_CompanyNameColumn]));
				}
			}
			set {
				this[this.AccountActivityTable.CompanyMaster_CompanyNameColumn] = value;
			}
		}
	}

	[Serializable()]
	public class AccountActivityRowChangeEventArgs : AlrilixDataRowChangeEventArgs {

		public AccountActivityRowChangeEventArgs(AccountActivityRow row, DataRowAction action) : base(row, action) {
		}

		public virtual new AccountActivityRow Row {
			get {
				return ((AccountActivityRow)(base.Row));
			}
		}
	}

	[Serializable()]
	public class AccountActivityColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {

		public AccountActivityColumnChangeEventArgs(AccountActivityRow row, DataColumn col, Object newValue) : base(row, col, newValue) {
		}

		public virtual new AccountActivityRow Row {
			get {
				return ((AccountActivityRow)(base.Row));
			}
		}
	}
}
