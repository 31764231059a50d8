/*
 * Defines the typed row for CompanyGroupDataTable, with each column exposed as a property. The
 * parent table is cached at construction and supplies the column objects that every accessor uses.
 * Each getter checks for DB null first and returns null, or a converted null, rather than casting
 * DBNull.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Business;
using BelriVel.Framework.DataProvider;

namespace BelriVel.eFiscali.SharedObjects.DL {
    [Serializable]
	public class CompanyGroupRow : AlrilixDataRow {

		#region Fields
	        private CompanyGroupDataTable _parentTable;
		#endregion
		#region CostructorsAndInitialization
    
		/// <summary>
		/// The row is built from a DataRowBuilder, and the cast requires the owning table to be a
		/// CompanyGroupDataTable.
		/// </summary>
		protected internal CompanyGroupRow(DataRowBuilder rb) : base(rb) {
			this._parentTable = ((CompanyGroupDataTable)(base.Table));
		}
		#endregion
		#region Properties

		public virtual CompanyGroupDataTable CompanyGroupTable {
			get {
				return this._parentTable;
			}
		}

		public string CompanyGroupCode {
			get {
				// Without this check, casting DBNull.Value to string would throw
				// InvalidCastException.
				if (this.IsNull(CompanyGroupTable.CompanyGroupCodeColumn)) {
					return null;
				}
				else {
					return ((string)(base[CompanyGroupTable.CompanyGroupCodeColumn]));
				}
			}
			set {
				base[CompanyGroupTable.CompanyGroupCodeColumn] = value;
			}
		}

		public string CompanyGroupName {
			get {
				if (this.IsNull(CompanyGroupTable.CompanyGroupNameColumn)) {
					return null;
				}
				else {
					return ((string)(base[CompanyGroupTable.CompanyGroupNameColumn]));
				}
			}
			set {
				base[CompanyGroupTable.CompanyGroupNameColumn] = value;
			}
		}

		public AlrilixDateTime MadeDate {
			get {
				if (this.IsNull(CompanyGroupTable.MadeDateColumn)) {
					// For DB null the getter passes a null string through AlrilixDateTime's
					// explicit conversion, so the result is whatever that conversion yields for
					// null rather than a default value.
					return ((AlrilixDateTime)((string)null));
				}
				else {
					return ((AlrilixDateTime)(base[CompanyGroupTable.MadeDateColumn]));
				}
			}
			set {
				base[CompanyGroupTable.MadeDateColumn] = value;
			}
		}

		public AlrilixInt MadeUser {
			get {
				if (this.IsNull(CompanyGroupTable.MadeUserColumn)) {
					return ((AlrilixInt)((string)null));
				}
				else {
					return ((AlrilixInt)(base[CompanyGroupTable.MadeUserColumn]));
				}
			}
			set {
				base[CompanyGroupTable.MadeUserColumn] = value;
			}
		}

		public AlrilixDateTime UpdateDate {
			get {
				if (this.IsNull(CompanyGroupTable.UpdateDateColumn)) {
					return ((AlrilixDateTime)((string)null));
				}
				else {
					return ((AlrilixDateTime)(base[CompanyGroupTable.UpdateDateColumn]));
				}
			}
			set {
				base[CompanyGroupTable.UpdateDateColumn] = value;
			}
		}

		public AlrilixInt UpdateUser {
			get {
				if (this.IsNull(CompanyGroupTable.UpdateUserColumn)) {
					return ((AlrilixInt)((string)null));
				}
				else {
					return ((AlrilixInt)(base[CompanyGroupTable.UpdateUserColumn]));
				}
			}
			set {
				base[CompanyGroupTable.UpdateUserColumn] = value;
			}
		}

		public byte[] Version {
			get {
				// Returns null rather than an empty array when the column holds DB null.
				if (this.IsNull(CompanyGroupTable.VersionColumn)) {
					return null;
				}
				else {
					return ((byte[])(base[CompanyGroupTable.VersionColumn]));
				}
			}
			set {
				base[CompanyGroupTable.VersionColumn] = value;
			}
		}
		#endregion
	}
}
