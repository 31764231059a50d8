/*
 * Defines the row type of the activity accounting period table, plus the event argument types that
 * carry it. Each property reads or writes one column through the column objects of the owning
 * table, which the constructor caches once. Most getters turn DBNull into null and otherwise cast
 * the stored value to the property's type. The two enum properties instead pass the raw value to
 * EnumManager for conversion. Both event argument classes narrow their inherited Row to this row
 * type.
 */
namespace BelriVel.eFiscali.XBRL.DL {
	using System;
	using System.Data;
	using System.Xml.Schema;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Enums;
	using BelriVel.Framework.DataProvider;
	using BelriVel.Framework.Business;
	using BelriVel.Framework.Business.ALRILIXDataProvider;
	
	[Serializable()]
	public class ActivityAccountingPeriodRow : AlrilixDataRow {

		/// <summary>
		/// Set once in the constructor, and every property goes through it to find its column, so
		/// the row works only inside an ActivityAccountingPeriodDataTable.
		/// </summary>
		private ActivityAccountingPeriodDataTable _parentTable;

        public virtual ActivityAccountingPeriodDataTable ActivityAccountingPeriodTable
        {
			get {
				return this._parentTable;
			}
		}
		
		/// <summary>
		/// The cast makes construction fail if the builder belongs to a table of another type.
		/// </summary>
		protected internal ActivityAccountingPeriodRow(DataRowBuilder rb) : 
				base(rb) {
				this._parentTable = ((ActivityAccountingPeriodDataTable)(this.Table));
		}
				
		/// <summary>
		/// Returns null for DBNull. Otherwise the stored value must already be an AlrilixDate or
		/// the cast throws. The setter stores the value as given.
		/// </summary>
		public AlrilixDate AccountingPeriodStartDate {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.AccountingPeriodStartDateColumn)) {
					return null;
				} else {
					return ((AlrilixDate)(this[this.ActivityAccountingPeriodTable.AccountingPeriodStartDateColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.AccountingPeriodStartDateColumn] = value;
			}
		}

        public BelriVel.eFiscali.XBRL.BS.AccountingTypeIndicator AccountingTypeIndicator
        {
			// There is no DBNull check here: the raw column value, DBNull included, goes to
			// EnumManager and its result is cast to the enum. The setter stores the enum value
			// itself.
			get {
				return (BelriVel.eFiscali.XBRL.BS.AccountingTypeIndicator)EnumManager.GetEnumValueFromValue(this[this.ActivityAccountingPeriodTable.AccountingTypeIndicatorColumn], typeof(BelriVel.eFiscali.XBRL.BS.AccountingTypeIndicator));
			}
			set {
				this[this.ActivityAccountingPeriodTable.AccountingTypeIndicatorColumn] = value;
			}
		}

		public AlrilixDate BalanceSheetRatificationDate {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.BalanceSheetRatificationDateColumn)) {
					return null;
				} else {
					return ((AlrilixDate)(this[this.ActivityAccountingPeriodTable.BalanceSheetRatificationDateColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.BalanceSheetRatificationDateColumn] = value;
			}
		}

		/// <summary>
		/// The audit fields follow the same null-to-DBNull pattern, with dates read as
		/// AlrilixDateTime and users as AlrilixInt.
		/// </summary>
		public AlrilixDateTime MadeDate {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.MadeDateColumn)) {
					return null;
				} else {
					return ((AlrilixDateTime)(this[this.ActivityAccountingPeriodTable.MadeDateColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.MadeDateColumn] = value;
			}
		}
		
		public AlrilixInt MadeUser {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.MadeUserColumn)) {
					return null;
				} else {
					return ((AlrilixInt)(this[this.ActivityAccountingPeriodTable.MadeUserColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.MadeUserColumn] = value;
			}
		}
		
		public AlrilixDateTime UpdateDate {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.UpdateDateColumn)) {
					return null;
				} else {
					return ((AlrilixDateTime)(this[this.ActivityAccountingPeriodTable.UpdateDateColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.UpdateDateColumn] = value;
			}
		}

		public AlrilixInt UpdateUser {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.UpdateUserColumn)) {
					return null;
				} else {
					return ((AlrilixInt)(this[this.ActivityAccountingPeriodTable.UpdateUserColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.UpdateUserColumn] = value;
			}
		}
		
		public string CompanyCode {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.CompanyCodeColumn)) {
					return null;
				} else {
					return ((string)(this[this.ActivityAccountingPeriodTable.CompanyCodeColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.CompanyCodeColumn] = value;
			}
		}

		public string ActivityCode {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.ActivityCodeColumn)) {
					return null;
				} else {
					return ((string)(this[this.ActivityAccountingPeriodTable.ActivityCodeColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.ActivityCodeColumn] = value;
			}
		}

        public BelriVel.eFiscali.XBRL.BS.AccountingPeriodCondition AccountingPeriodCondition
        {
			// Converts the same way as AccountingTypeIndicator, passing the raw value to
			// EnumManager without a DBNull check.
			get {
				return (BelriVel.eFiscali.XBRL.BS.AccountingPeriodCondition)EnumManager.GetEnumValueFromValue(this[this.ActivityAccountingPeriodTable.AccountingPeriodConditionColumn], typeof(BelriVel.eFiscali.XBRL.BS.AccountingPeriodCondition));
			}
			set {
				this[this.ActivityAccountingPeriodTable.AccountingPeriodConditionColumn] = value;
			}
		}

		public AlrilixDate AccountingPeriodFinalDate {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.AccountingPeriodFinalDateColumn)) {
					return null;
				} else {
					return ((AlrilixDate)(this[this.ActivityAccountingPeriodTable.AccountingPeriodFinalDateColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.AccountingPeriodFinalDateColumn] = value;
			}
		}

		/// <summary>
		/// AccountingPeriod and FiscalPeriod are separate columns, and both read DBNull as null.
		/// </summary>
		public AlrilixInt AccountingPeriod {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.AccountingPeriodColumn)) {
					return null;
				} else {
					return ((AlrilixInt)(this[this.ActivityAccountingPeriodTable.AccountingPeriodColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.AccountingPeriodColumn] = value;
			}
		}

		public AlrilixInt FiscalPeriod {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.FiscalPeriodColumn)) {
					return null;
				} else {
					return ((AlrilixInt)(this[this.ActivityAccountingPeriodTable.FiscalPeriodColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.FiscalPeriodColumn] = value;
			}
		}

		/// <summary>
		/// Version is read as a raw byte array, with DBNull read as null.
		/// </summary>
		public byte[] Version {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.VersionColumn)) {
					return null;
				} else {
					return ((byte[])(this[this.ActivityAccountingPeriodTable.VersionColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.VersionColumn] = value;
			}
		}

		public string CompanyMaster_CompanyName {
			get {
				if (this.IsNull(this.ActivityAccountingPeriodTable.CompanyMaster_CompanyNameColumn)) {
					return null;
				} else {
					return ((string)(this[this.ActivityAccountingPeriodTable.CompanyMaster_CompanyNameColumn]));
				}
			}
			set {
				this[this.ActivityAccountingPeriodTable.CompanyMaster_CompanyNameColumn] = value;
			}
		}
    }
	
	/// <summary>
	///Row event argument class
	///</summary>
	[Serializable()]
	public class ActivityAccountingPeriodRowChangeEventArgs : AlrilixDataRowChangeEventArgs {

        /// <summary>
        /// Takes the typed row so that the Row property below can cast base.Row back to it.
        /// </summary>
        public ActivityAccountingPeriodRowChangeEventArgs(ActivityAccountingPeriodRow row,
            DataRowAction action) :
                base(row, action)
        {
		}

		/// <summary>
		/// Hides the base Row with a typed view. The cast holds because the constructor accepts
		/// only this row type.
		/// </summary>
		public virtual new ActivityAccountingPeriodRow Row {
			get {
                return ((ActivityAccountingPeriodRow)(base.Row));
			}
		}
	}
	
	/// <summary>
	///Column event argument class
	///</summary>
	[Serializable()]
	public class ActivityAccountingPeriodColumnChangeEventArgs : AlrilixDataColumnChangeEventArgs {

        /// <summary>
        /// Narrows Row the same way as the row event arguments, here for a column change that
        /// carries its proposed new value.
        /// </summary>
        public ActivityAccountingPeriodColumnChangeEventArgs(ActivityAccountingPeriodRow row,
            DataColumn col, Object newValue) :
                base(row, col, newValue)
        {
		}

		public virtual new ActivityAccountingPeriodRow Row {
			get {
                return ((ActivityAccountingPeriodRow)(base.Row));
			}
		}
	}
}
