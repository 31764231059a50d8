/*
 * Wraps one row of an AccountSituationCEEDataTable so that each column can be read and written as
 * a typed property instead of through the untyped indexer. The constructor caches the parent
 * table, and every property reaches its DataColumn through that cached table. Getters first test
 * the column with IsNull. Null columns give null for strings and byte arrays, no value for the
 * nullable enum, or a null-string conversion for the Alrilix wrapper types. Other values are cast
 * from the stored object. Setters assign the value straight into the row's indexer, and two
 * event-args classes expose the changed row already typed as this class.
 */
#region Related Components
using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;
using BelriVel.eFiscali.XBRL.BS;
#endregion

namespace BelriVel.eFiscali.XBRL.DL
{
    /// <summary>
    /// Typed row class whose properties all follow one read pattern, IsNull test then cast, and one
    /// write pattern, plain indexer assignment, so a new column property should copy an existing
    /// one of the same type.
    /// </summary>
    [Serializable()]
    public class AccountSituationCEERow: AlrilixDataRow {
        
		/// <summary>
		/// Assigned once in the constructor and never reassigned here, so every property resolves
		/// its column against the table the row was built for.
		/// </summary>
		private AccountSituationCEEDataTable _parentTable;

		/// <summary>
		/// A DataRowBuilder has no public constructor and is handed out by DataTable when it
		/// creates rows, so rows of this class come from the table's row-creation path rather than
		/// from callers.
		/// </summary>
		protected internal AccountSituationCEERow(System.Data.DataRowBuilder rb) : 
				base(rb) 
		{
			// The cast throws InvalidCastException if the builder belongs to a table of another
			// type, so a row can only be built inside an AccountSituationCEEDataTable.
			this._parentTable = ((AccountSituationCEEDataTable)(base.Table));
		}
		
		/// <summary>
		/// Every accessor below goes through this property and not the field, so an override here
		/// changes which table, and therefore which DataColumn objects, all of them use.
		/// </summary>
		public virtual AccountSituationCEEDataTable AccountSituationCEETable {
			get {
				return this._parentTable;
			}
		}
		
		/// <summary>
		/// Template for all string columns: a stored DBNull reads as null and a stored "A1" reads
		/// as "A1".
		/// </summary>
		public  string  CompanyCode  {
			get {
				// The IsNull test must come first, because casting DBNull.Value to string throws
				// InvalidCastException.
				if ((base.IsNull(this.AccountSituationCEETable.CompanyCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.CompanyCodeColumn];
				}
			}
			set {
				// Writes go straight to the indexer with no checks here, so any constraint, type
				// conversion or change event comes from the table and its column definitions.
				this[this.AccountSituationCEETable.CompanyCodeColumn] = value;
			}
		}
		
		public  string  CompanyGroupCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.CompanyGroupCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.CompanyGroupCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.CompanyGroupCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Template for the AlrilixBool, AlrilixInt, AlrilixDate and AlrilixDateTime columns that
		/// follow; only the column and the wrapper type change.
		/// </summary>
		public  AlrilixBool  DefinitiveHeadingFlag  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.DefinitiveHeadingFlagColumn) == true)) {
					// A null column does not return a plain null reference. It goes through the
					// wrapper type's explicit conversion from string with a null argument, so the
					// "empty" value is whatever that conversion defines for null.
					return ((AlrilixBool)(Convert.ToString(null)));
				}
				else {
					// C# does not allow user-defined conversions from object, so this cast is a
					// runtime type check: it succeeds only if the column really holds an
					// AlrilixBool, and otherwise throws InvalidCastException.
					return ((AlrilixBool)(this[this.AccountSituationCEETable.DefinitiveHeadingFlagColumn]));
				}
			}
			set {
				// The wrapper object itself is handed to the indexer, so the column's DataType
				// must accept it for the assignment to succeed.
				this[this.AccountSituationCEETable.DefinitiveHeadingFlagColumn] = value;
			}
		}
		
		public  AlrilixBool  DefinitiveSituationFlag  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.DefinitiveSituationFlagColumn) == true)) {
					return ((AlrilixBool)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixBool)(this[this.AccountSituationCEETable.DefinitiveSituationFlagColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.DefinitiveSituationFlagColumn] = value;
			}
		}
		
		public  string  LocationCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.LocationCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.LocationCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.LocationCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Same null and cast handling as the flags above, using the AlrilixDateTime conversion
		/// from a null string when the column is null.
		/// </summary>
		public  AlrilixDateTime  MadeDate  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.MadeDateColumn) == true)) {
					return ((AlrilixDateTime)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixDateTime)(this[this.AccountSituationCEETable.MadeDateColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.MadeDateColumn] = value;
			}
		}
		
		/// <summary>
		/// Follows the AlrilixBool pattern: a null column yields the AlrilixInt conversion of a
		/// null string, and a stored value must already be an AlrilixInt for the cast to succeed.
		/// </summary>
		public  AlrilixInt  MadeUser  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.MadeUserColumn) == true)) {
					return ((AlrilixInt)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixInt)(this[this.AccountSituationCEETable.MadeUserColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.MadeUserColumn] = value;
			}
		}
		
		public  string  Note  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.NoteColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.NoteColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.NoteColumn] = value;
			}
		}
		
		public  AlrilixBool  TrueBasilea2Flag  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.TrueBasilea2FlagColumn) == true)) {
					return ((AlrilixBool)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixBool)(this[this.AccountSituationCEETable.TrueBasilea2FlagColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.TrueBasilea2FlagColumn] = value;
			}
		}
		
		public  AlrilixBool  TrueIncomeTaxReturnFlag  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.TrueIncomeTaxReturnFlagColumn) == true)) {
					return ((AlrilixBool)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixBool)(this[this.AccountSituationCEETable.TrueIncomeTaxReturnFlagColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.TrueIncomeTaxReturnFlagColumn] = value;
			}
		}
		
		public  AlrilixDateTime  UpdateDate  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.UpdateDateColumn) == true)) {
					return ((AlrilixDateTime)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixDateTime)(this[this.AccountSituationCEETable.UpdateDateColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.UpdateDateColumn] = value;
			}
		}
		
		public  AlrilixInt  UpdateUser  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.UpdateUserColumn) == true)) {
					return ((AlrilixInt)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixInt)(this[this.AccountSituationCEETable.UpdateUserColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.UpdateUserColumn] = value;
			}
		}
		
		public  string  BalanceSheetModelCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.BalanceSheetModelCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.BalanceSheetModelCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.BalanceSheetModelCodeColumn] = value;
			}
		}
		
		public  string  AccountSituationCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.AccountSituationCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.AccountSituationCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.AccountSituationCodeColumn] = value;
			}
		}
		
		public  string  ActivityCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.ActivityCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.ActivityCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.ActivityCodeColumn] = value;
			}
		}
		
		/// <summary>
		/// Like MadeDate but typed AlrilixDate, so this column and FinalDate are read as
		/// AlrilixDate and not AlrilixDateTime.
		/// </summary>
		public  AlrilixDate  StartDate  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.StartDateColumn) == true)) {
					return ((AlrilixDate)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixDate)(this[this.AccountSituationCEETable.StartDateColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.StartDateColumn] = value;
			}
		}
		
		public  AlrilixDate  FinalDate  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.FinalDateColumn) == true)) {
					return ((AlrilixDate)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixDate)(this[this.AccountSituationCEETable.FinalDateColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.FinalDateColumn] = value;
			}
		}
		
		public  string  AccountSituationDescription  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.AccountSituationDescriptionColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.AccountSituationDescriptionColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.AccountSituationDescriptionColumn] = value;
			}
		}
		
		public  string  XBRLAccountSituationCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.XBRLAccountSituationCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.XBRLAccountSituationCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.XBRLAccountSituationCodeColumn] = value;
			}
		}
		
		public  string  PreviousXBRLAccountSituationCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.PreviousXBRLAccountSituationCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.PreviousXBRLAccountSituationCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.PreviousXBRLAccountSituationCodeColumn] = value;
			}
		}
		
		public  string  PreviousAccountSituationCode  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.PreviousAccountSituationCodeColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.PreviousAccountSituationCodeColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.PreviousAccountSituationCodeColumn] = value;
			}
		}
		
		public  string  BalanceSheetCodeXBRLLinked  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.BalanceSheetCodeXBRLLinkedColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.BalanceSheetCodeXBRLLinkedColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.BalanceSheetCodeXBRLLinkedColumn] = value;
			}
		}
		
		public  AlrilixBool  ImportedSituationFlag  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.ImportedSituationFlagColumn) == true)) {
					return ((AlrilixBool)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixBool)(this[this.AccountSituationCEETable.ImportedSituationFlagColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.ImportedSituationFlagColumn] = value;
			}
		}
		
		/// <summary>
		/// Read as an AlrilixInt like MadeUser; a null column yields the AlrilixInt conversion of a
		/// null string rather than zero.
		/// </summary>
		public  AlrilixInt  AccountingPeriod  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.AccountingPeriodColumn) == true)) {
					return ((AlrilixInt)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixInt)(this[this.AccountSituationCEETable.AccountingPeriodColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.AccountingPeriodColumn] = value;
			}
		}
		
		/// <summary>
		/// Returns null for a DBNull column; otherwise the stored object is cast to byte[], which
		/// throws if the column holds any other type.
		/// </summary>
		public  byte[]  Version  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.VersionColumn) == true)) {
					return null;
				}
				else {
					return (byte[])this[this.AccountSituationCEETable.VersionColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.VersionColumn] = value;
			}
		}
		
		/// <summary>
		/// Read and written like any other string column; assigning it changes only this row's own
		/// column value.
		/// </summary>
		public  string  CompanyGroup_CompanyGroupName  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.CompanyGroup_CompanyGroupNameColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.CompanyGroup_CompanyGroupNameColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.CompanyGroup_CompanyGroupNameColumn] = value;
			}
		}
		
		public  string  BalanceSheetModel_BalanceSheetModelDescription  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.BalanceSheetModel_BalanceSheetModelDescriptionColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.BalanceSheetModel_BalanceSheetModelDescriptionColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.BalanceSheetModel_BalanceSheetModelDescriptionColumn] = value;
			}
		}
		
		public  string  CompanyMaster_CompanyName  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.CompanyMaster_CompanyNameColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.CompanyMaster_CompanyNameColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.CompanyMaster_CompanyNameColumn] = value;
			}
		}
		
		public  string  AccountActivity_ActivityDescription  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.AccountActivity_ActivityDescriptionColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.AccountActivity_ActivityDescriptionColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.AccountActivity_ActivityDescriptionColumn] = value;
			}
		}
		
		/// <summary>
		/// The only enum-typed column: a null column returns
		/// default(Nullable&lt;AccountingPeriodCondition&gt;), which has no value, so callers test
		/// HasValue rather than comparing to an enum member.
		/// </summary>
		public  Nullable<AccountingPeriodCondition>  ActivityAccountingPeriod_AccountingPeriodCondition  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodConditionColumn) == true)) {
					return default(Nullable<AccountingPeriodCondition>);
				}
				else {
					// The raw stored value and the nullable type are passed to
					// EnumManager.GetEnumValueFromValue, and its object result is unboxed to the
					// nullable enum. That unboxing succeeds for a boxed AccountingPeriodCondition
					// or a null reference, and throws for any other type.
					return ((Nullable<AccountingPeriodCondition>)(BelriVel.Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodConditionColumn], typeof(Nullable<AccountingPeriodCondition>))));
				}
			}
			set {
				// Boxing a Nullable<T> with no value produces a null reference, while one with a
				// value boxes the plain enum, so the indexer receives either null or the enum
				// member itself.
				this[this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodConditionColumn] = value;
			}
		}
		
		/// <summary>
		/// Paired with the start-date property below; both follow the AlrilixDate null-conversion
		/// and runtime-cast pattern.
		/// </summary>
		public  AlrilixDate  ActivityAccountingPeriod_AccountingPeriodFinalDate  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodFinalDateColumn) == true)) {
					return ((AlrilixDate)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixDate)(this[this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodFinalDateColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodFinalDateColumn] = value;
			}
		}
		
		public  AlrilixDate  ActivityAccountingPeriod_AccountingPeriodStartDate  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodStartDateColumn) == true)) {
					return ((AlrilixDate)(Convert.ToString(null)));
				}
				else {
					return ((AlrilixDate)(this[this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodStartDateColumn]));
				}
			}
			set {
				this[this.AccountSituationCEETable.ActivityAccountingPeriod_AccountingPeriodStartDateColumn] = value;
			}
		}
		
		public  string  BalanceSheetModelXBRL_BalanceSheetModelDescription  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.BalanceSheetModelXBRL_BalanceSheetModelDescriptionColumn] = value;
			}
		}
		
		public  string  AccountSituationCEEPrev_AccountSituationDescription  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.AccountSituationCEEPrev_AccountSituationDescriptionColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.AccountSituationCEEPrev_AccountSituationDescriptionColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.AccountSituationCEEPrev_AccountSituationDescriptionColumn] = value;
			}
		}
		
		public  string  LocationMaster_LocationName  {
			get {
				if ((base.IsNull(this.AccountSituationCEETable.LocationMaster_LocationNameColumn) == true)) {
					return null;
				}
				else {
					return (string)this[this.AccountSituationCEETable.LocationMaster_LocationNameColumn];
				}
			}
			set {
				this[this.AccountSituationCEETable.LocationMaster_LocationNameColumn] = value;
			}
		}
	}
    #region Row Event Controller classes
    /// <summary>
    /// Event data for row-level changes, carrying the row and the DataRowAction to the base class
    /// unchanged.
    /// </summary>
    [Serializable()]
    public class AccountSituationCEERowChangeEventArgs :AlrilixDataRowChangeEventArgs
    {
        public AccountSituationCEERowChangeEventArgs(AccountSituationCEERow row, System.Data.DataRowAction action) : 
                base(row, action)
        {
        }
        /// <summary>
        /// Declared with new, so this hides base.Row rather than overriding it: code holding the
        /// object through an AlrilixDataRowChangeEventArgs reference still gets the base, untyped
        /// Row.
        /// </summary>
        public new virtual AccountSituationCEERow Row
        {
            // The cast throws InvalidCastException if the event was built around a row of another
            // type.
            get { return (AccountSituationCEERow)base.Row; }
        }
    }
    /// <summary>
    /// Event data for a single-column change, carrying the row, the changed DataColumn and the
    /// proposed value to the base class.
    /// </summary>
    [Serializable()]
    public class AccountSituationCEEColumnChangeEventArgs :AlrilixDataColumnChangeEventArgs
    {
        public AccountSituationCEEColumnChangeEventArgs(AccountSituationCEERow row, System.Data.DataColumn col, object newValue) : 
                base(row, col, newValue)
        {
        }
        /// <summary>
        /// Hides the base Row in the same way as the row-change class, so the typed row is only
        /// visible through a variable of this class.
        /// </summary>
        public new virtual AccountSituationCEERow Row
        {
            // Casts the base row to this row type, so it fails in the same way if the event wraps
            // a row from another table.
            get { return (AccountSituationCEERow)base.Row; }
        }
    }
    #endregion
}
