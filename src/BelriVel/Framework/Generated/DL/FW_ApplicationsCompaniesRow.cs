using System;
using System.Data;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.ALRILIXDataProvider;
using System.Xml.Schema;
using System.Xml.Serialization;



namespace BelriVel.Framework.Generated.DL 
{
	#region Typed DataRow
	/// <summary>
	/// Represents strongly named DataRow class.
	/// </summary>
	[global::System.Serializable()]
	public class FW_ApplicationsCompaniesRow : AlrilixDataRow {
		private FW_ApplicationsCompaniesDataTable _parentTable;
		/// <summary>
		///   Constructor.
		/// </summary>
		protected internal FW_ApplicationsCompaniesRow(DataRowBuilder rb) : 
				base(rb) {
			// Cached once at construction. The cast throws if the builder's table is not a
			// FW_ApplicationsCompaniesDataTable, so this row type only works inside that table.
			this._parentTable = ((FW_ApplicationsCompaniesDataTable)(this.Table));
		}

		/// <summary>
		///   Parent Datatable.
		/// </summary>
		public virtual FW_ApplicationsCompaniesDataTable FW_ApplicationsCompaniesTable {
			get {
				return this._parentTable;
			}
		}

		#region Get & Set properties
		/// <summary>
		/// Get and Set properties for underlying data column of type System.String
		/// </summary>
		public string ApplicationCode {
			get {
				// DBNull is mapped to null, so callers never see DBNull.Value. Reading an unset
				// column returns null instead of failing the string cast.
				if (this.IsNull(this.FW_ApplicationsCompaniesTable.ApplicationCodeColumn)) {
					return null;
				} else {
					return ((string)(this[this.FW_ApplicationsCompaniesTable.ApplicationCodeColumn]));
				}
			}
			set { this[this.FW_ApplicationsCompaniesTable.ApplicationCodeColumn] = value; }
		}
		
		/// <summary>
		/// Get and Set properties for underlying data column of type System.String
		/// </summary>
		public string CompanyCode {
			get {
				if (this.IsNull(this.FW_ApplicationsCompaniesTable.CompanyCodeColumn)) {
					return null;
				} else {
					return ((string)(this[this.FW_ApplicationsCompaniesTable.CompanyCodeColumn]));
				}
			}
			set { this[this.FW_ApplicationsCompaniesTable.CompanyCodeColumn] = value; }
		}
		
		/// <summary>
		/// Get and Set properties for underlying data column of type System.Byte[]
		/// </summary>
		public byte[] Version {
			get {
				// Same null mapping as the string columns; a byte[] column with no value reads as
				// null, not an empty array.
				if (this.IsNull(this.FW_ApplicationsCompaniesTable.VersionColumn)) {
					return null;
				} else {
					return ((byte[])(this[this.FW_ApplicationsCompaniesTable.VersionColumn]));
				}
			}
			set { this[this.FW_ApplicationsCompaniesTable.VersionColumn] = value; }
		}
		
		/// <summary>
		/// Get and Set properties for underlying data column of type System.String
		/// </summary>
		public string FW_Companies_Description {
			get {
				if (this.IsNull(this.FW_ApplicationsCompaniesTable.FW_Companies_DescriptionColumn)) {
					return null;
				} else {
					return ((string)(this[this.FW_ApplicationsCompaniesTable.FW_Companies_DescriptionColumn]));
				}
			}
			set { this[this.FW_ApplicationsCompaniesTable.FW_Companies_DescriptionColumn] = value; }
		}
		#endregion
	}
	#endregion
}
