/*
 * Defines a typed ADO.NET dataset that holds one Ateco2007Code table, plus the typed row and event
 * argument classes for it. The dataset creates or reloads that table through InitClass, InitVars
 * and the virtual CreateAteco2007Code factories, matched by the exact name Ateco2007Code.
 * Ateco2007CodeRow reads and writes a description, AtecoCode, creation and update date/user pairs
 * (MadeDate, MadeUser, UpdateDate, UpdateUser) and a byte-array Version through the column
 * properties of its cached Ateco2007CodeDataTable.
 */
namespace BelriVel.eFiscali.SharedObjects.DL {
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Xml.Serialization;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	using BelriVel.Framework.DataProvider;
	using ED = BelriVel.eFiscali.SharedObjects.ED;

	/// <summary>
	/// XmlSchemaProvider points XmlSerializer at a named static schema method, and XmlRoot fixes
	/// the root element name.
	/// </summary>
	[Serializable()]
	[DesignerCategory("code")]
	[XmlSchemaProvider("GetAteco2007CodeDataSetSchema")]
	[XmlRoot("Ateco2007CodeDataSet")]
	public class Ateco2007CodeDataSet : EntityDataSet {
		private Ateco2007CodeDataTable _Ateco2007Code;

		public Ateco2007CodeDataSet() : base("Ateco2007CodeDataSet") {}

		public Ateco2007CodeDataSet(DataSet ds) : base(ds) {}

		protected Ateco2007CodeDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context) {}

		public Ateco2007CodeDataSet(bool initRelations, bool createTableWithInitClass) : base("Ateco2007CodeDataSet", initRelations, createTableWithInitClass) {}

		public Ateco2007CodeDataSet(bool initRelations) : base("Ateco2007CodeDataSet", initRelations) {}

		protected Ateco2007CodeDataSet(string className) : base(className) {}

		protected Ateco2007CodeDataSet(string className, bool initRelations, bool createTableWithInitClass) : base(className, initRelations, createTableWithInitClass) {}

		protected Ateco2007CodeDataSet(string className, bool initRelations) : base(className, initRelations) {}

		/// <summary>
		/// Throws InvalidCastException when Entity is not an Ateco2007CodeED; a null Entity is
		/// returned as null.
		/// </summary>
		public ED.Ateco2007CodeED ActualEntity {
			get {
				return (ED.Ateco2007CodeED)Entity;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Ateco2007CodeDataTable Ateco2007Code {
			get {
				return _Ateco2007Code;
			}
			set {
				this._Ateco2007Code = value;
			}
		}

		public override void InitRelations() {
			base.InitRelations();
		}

		/// <summary>
		/// A missing Ateco2007Code table leaves the property null, and the table's column fields
		/// are reloaded only when initTable is true.
		/// </summary>
		protected override void InitVars(bool initTable) {
			base.InitVars(initTable);
			Ateco2007Code = ((Ateco2007CodeDataTable)(this.Tables["Ateco2007Code"]));
			if ((initTable == true)) {
				if ((Ateco2007Code != null)) {
					Ateco2007Code.InitVars();
				}
			}
		}

		/// <summary>
		/// Adds the table under its own name, which InitVars and CreateAlrilixDataTable later look
		/// up; the dataset name and XML namespace are set after the table.
		/// </summary>
		protected override void InitClass(bool createTableWithInitClass) {
			base.InitClass(createTableWithInitClass);
			_Ateco2007Code = CreateAteco2007Code(createTableWithInitClass);
			this.Tables.Add(_Ateco2007Code);
			this.DataSetName = "Ateco2007CodeDataSet";
			this.Namespace = "http://www.belrivel.com/Ateco2007CodeDataSet.xsd";
		}

		/// <summary>
		/// Any name other than exactly Ateco2007Code returns null, and a null name throws at
		/// CompareTo.
		/// </summary>
		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(string tableName) {
			BelriVel.Framework.DataProvider.AlrilixDataTable AlrilixDataTable = null;
			if ((tableName.CompareTo("Ateco2007Code") == 0)) {
				AlrilixDataTable = CreateAteco2007Code();
			}
			return AlrilixDataTable;
		}

		public override BelriVel.Framework.DataProvider.AlrilixDataTable CreateAlrilixDataTable(DataTable dt) {
			BelriVel.Framework.DataProvider.AlrilixDataTable AlrilixDataTable = null;
			if ((dt.TableName.CompareTo("Ateco2007Code") == 0)) {
				AlrilixDataTable = CreateAteco2007Code(dt);
			}
			return AlrilixDataTable;
		}

		public virtual Ateco2007CodeDataTable CreateAteco2007Code() {
			return new Ateco2007CodeDataTable();
		}

		public virtual Ateco2007CodeDataTable CreateAteco2007Code(bool createTableWithInitClass) {
			return new Ateco2007CodeDataTable(createTableWithInitClass);
		}

		/// <summary>
		/// Wraps the given table through the table's DataTable constructor; derived datasets can
		/// override this to return a subclass.
		/// </summary>
		public virtual Ateco2007CodeDataTable CreateAteco2007Code(DataTable dt) {
			return new Ateco2007CodeDataTable(dt);
		}
	}

	/// <summary>
	/// Represents strongly named DataRow class.
	///</summary>
	[Serializable()]
	public class Ateco2007CodeRow : global::BelriVel.Framework.DataProvider.AlrilixDataRow {
		private Ateco2007CodeDataTable _parentTable;

		/// <summary>
		/// Caches the owning table so each accessor can reach its column properties without casting
		/// Table again.
		/// </summary>
		protected internal Ateco2007CodeRow(DataRowBuilder rb) : base(rb) {
			_parentTable = ((Ateco2007CodeDataTable)(this.Table));
		}

		public virtual Ateco2007CodeDataTable Ateco2007CodeTable {
			get {
				return _parentTable;
			}
		}

		public System.String Ateco2007Description {
			get {
				if (IsNull(Ateco2007CodeTable.Ateco2007DescriptionColumn)) {
					return null;
				} else {
					return ((System.String)(this[Ateco2007CodeTable.Ateco2007DescriptionColumn]));
				}
			}
			set {
				this[Ateco2007CodeTable.Ateco2007DescriptionColumn] = value;
			}
		}

		/// <summary>
		/// For a null column this returns the AlrilixDateTime produced by converting a null string,
		/// not a C# null; MadeUser, UpdateDate and UpdateUser follow the same pattern.
		/// </summary>
		public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
			get {
				if (IsNull(Ateco2007CodeTable.MadeDateColumn)) {
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
				} else {
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[Ateco2007CodeTable.MadeDateColumn]));
				}
			}
			set {
				this[Ateco2007CodeTable.MadeDateColumn] = value;
			}
		}

		public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
			get {
				if (IsNull(Ateco2007CodeTable.MadeUserColumn)) {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
				} else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[Ateco2007CodeTable.MadeUserColumn]));
				}
			}
			set {
				this[Ateco2007CodeTable.MadeUserColumn] = value;
			}
		}

		public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
			get {
				if (IsNull(Ateco2007CodeTable.UpdateDateColumn)) {
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
				} else {
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[Ateco2007CodeTable.UpdateDateColumn]));
				}
			}
			set {
				this[Ateco2007CodeTable.UpdateDateColumn] = value;
			}
		}

		public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
			get {
				if (IsNull(Ateco2007CodeTable.UpdateUserColumn)) {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
				} else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[Ateco2007CodeTable.UpdateUserColumn]));
				}
			}
			set {
				this[Ateco2007CodeTable.UpdateUserColumn] = value;
			}
		}

		public System.String AtecoCode {
			get {
				if (IsNull(Ateco2007CodeTable.AtecoCodeColumn)) {
					return null;
				} else {
					return ((System.String)(this[Ateco2007CodeTable.AtecoCodeColumn]));
				}
			}
			set {
				this[Ateco2007CodeTable.AtecoCodeColumn] = value;
			}
		}

		/// <summary>
		/// A null column yields a null array; otherwise the stored byte array is returned.
		/// </summary>
		public System.Byte[] Version {
			get {
				if (IsNull(Ateco2007CodeTable.VersionColumn)) {
					return null;
				} else {
					return ((System.Byte[])(this[Ateco2007CodeTable.VersionColumn]));
				}
			}
			set {
				this[Ateco2007CodeTable.VersionColumn] = value;
			}
		}
	}

	[Serializable()]
	public class Ateco2007CodeRowChangeEventArgs : AlrilixDataRowChangeEventArgs {
		public Ateco2007CodeRowChangeEventArgs(Ateco2007CodeRow row, DataRowAction action) : base(row, action) {}

		/// <summary>
		/// Narrows Row to Ateco2007CodeRow, so the base must have received a row of that type or
		/// the cast throws.
		/// </summary>
		public virtual Ateco2007CodeRow Row {
			get {
				return ((Ateco2007CodeRow)(base.Row));
			}
		}
	}

	[Serializable()]
	public class Ateco2007CodeColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {
		public Ateco2007CodeColumnChangeEventArgs(Ateco2007CodeRow row, DataColumn col, object newValue) : base(row, col, newValue) {}

		public virtual Ateco2007CodeRow Row {
			get {
				return ((Ateco2007CodeRow)(base.Row));
			}
		}
	}
}
