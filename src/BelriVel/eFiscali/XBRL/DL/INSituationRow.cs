/*
 * Exposes one INSituationDataTable record as typed properties. Each getter reads its column
 * through the table's cached column fields and, when the stored value is DBNull, returns a
 * fallback: int.MinValue for ints, DateTime.MinValue for dates, string.Empty for strings, and a
 * framework default for Version. Each setter writes the value straight into the column, and the
 * IsXNull and SetXNull pairs are how callers test for or store a real null. The row holds its
 * typed table from construction onward, so every accessor depends on that table's column fields
 * being set.
 */
namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data;
    using BelriVel.Framework;
    using BelriVel.Framework.DataProvider;
    using BelriVel.Framework.Business.ALRILIXDataProvider;

    [Serializable()]
    public class INSituationRow : EntityDataRow {
        
        /// <summary>
        /// Typed reference to the owning table, taken once in the constructor. Every column access
        /// goes through it, so if it is null every accessor throws NullReferenceException.
        /// </summary>
        INSituationDataTable _tableINSituation;

        public INSituationRow(DataRowBuilder rb) : 
                base(rb) {
            // Casts the base CurrentEntityDataTable; if that table is of another type, the
            // constructor throws InvalidCastException.
            _tableINSituation = ((INSituationDataTable)(this.CurrentEntityDataTable));
        }
        
        /// <summary>
        /// int.MinValue stands for null here, so a read-then-write round trip changes the data.
        /// Reading a null INSituationProgr gives -2147483648, and assigning that back stores
        /// -2147483648 instead of DBNull. Use IsINSituationProgrNull and SetINSituationProgrNull to
        /// keep a real null.
        /// </summary>
        public int INSituationProgr {
            get {
                if (this.IsINSituationProgrNull()) {
                    return int.MinValue;
                }
                else {
                    // The cast unboxes the stored object, which must be an int; the column's int
                    // type ensures that for non-null values.
                    return ((int)(this[_tableINSituation.INSituationProgrColumn]));
                }
            }
            set {
                this[_tableINSituation.INSituationProgrColumn] = value;
            }
        }
        
        /// <summary>
        /// Hides DataRow.Table with the typed table captured in the constructor.
        /// </summary>
        public INSituationDataTable Table {
            get {
                return ((INSituationDataTable)(this._tableINSituation));
            }
        }
        
        /// <summary>
        /// A null date reads as DateTime.MinValue, which cannot be told apart from a stored
        /// DateTime.MinValue without IsMadeDateNull.
        /// </summary>
        public DateTime MadeDate {
            get {
                if (this.IsMadeDateNull()) {
                    return DateTime.MinValue;
                }
                else {
                    return ((System.DateTime)(this[_tableINSituation.MadeDateColumn]));
                }
            }
            set {
                this[_tableINSituation.MadeDateColumn] = value;
            }
        }
        
        public DateTime UpdateDate {
            get {
                if (this.IsUpdateDateNull()) {
                    return DateTime.MinValue;
                }
                else {
                    return ((System.DateTime)(this[_tableINSituation.UpdateDateColumn]));
                }
            }
            set {
                this[_tableINSituation.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        /// A null user id reads as int.MinValue, the same fallback the other int columns use.
        /// </summary>
        public int UpdateUser {
            get {
                if (this.IsUpdateUserNull()) {
                    return int.MinValue;
                }
                else {
                    return ((int)(this[_tableINSituation.UpdateUserColumn]));
                }
            }
            set {
                this[_tableINSituation.UpdateUserColumn] = value;
            }
        }
        
        public int MadeUser {
            get {
                if (this.IsMadeUserNull()) {
                    return int.MinValue;
                }
                else {
                    return ((int)(this[_tableINSituation.MadeUserColumn]));
                }
            }
            set {
                this[_tableINSituation.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        /// A null CompanyCode reads as string.Empty, so empty and null look the same through this
        /// property. The setter is bound by the 10-character MaxLength from ConfigureColumns, so a
        /// longer code throws ArgumentException.
        /// </summary>
        public string CompanyCode {
            get {
                if (this.IsCompanyCodeNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.CompanyCodeColumn]));
                }
            }
            set {
                this[_tableINSituation.CompanyCodeColumn] = value;
            }
        }
        
        public string INSituationDescription {
            get {
                if (this.IsINSituationDescriptionNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.INSituationDescriptionColumn]));
                }
            }
            set {
                this[_tableINSituation.INSituationDescriptionColumn] = value;
            }
        }
        
        public string CompanyGroupCode {
            get {
                if (this.IsCompanyGroupCodeNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.CompanyGroupCodeColumn]));
                }
            }
            set {
                this[_tableINSituation.CompanyGroupCodeColumn] = value;
            }
        }
        
        public string StructureCode {
            get {
                if (this.IsStructureCodeNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.StructureCodeColumn]));
                }
            }
            set {
                this[_tableINSituation.StructureCodeColumn] = value;
            }
        }
        
        public string INSituationNotes {
            get {
                if (this.IsINSituationNotesNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.INSituationNotesColumn]));
                }
            }
            set {
                this[_tableINSituation.INSituationNotesColumn] = value;
            }
        }
        
        public string AccountSituationCode {
            get {
                if (this.IsAccountSituationCodeNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.AccountSituationCodeColumn]));
                }
            }
            set {
                this[_tableINSituation.AccountSituationCodeColumn] = value;
            }
        }
        
        public string BalanceSheetModelCode {
            get {
                if (this.IsBalanceSheetModelCodeNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.BalanceSheetModelCodeColumn]));
                }
            }
            set {
                this[_tableINSituation.BalanceSheetModelCodeColumn] = value;
            }
        }
        
        /// <summary>
        /// Null reads as int.MinValue here too, so the result cannot be compared with
        /// INSituationProgr values without first checking IsINSituationProgrOrigNull.
        /// </summary>
        public int INSituationProgrOrig {
            get {
                if (this.IsINSituationProgrOrigNull()) {
                    return int.MinValue;
                }
                else {
                    return ((int)(this[_tableINSituation.INSituationProgrOrigColumn]));
                }
            }
            set {
                this[_tableINSituation.INSituationProgrOrigColumn] = value;
            }
        }
        
        /// <summary>
        /// For a null Version the getter returns whatever the framework helper gives as the default
        /// for the Version column, not null. Check IsVersionNull to detect a missing value.
        /// </summary>
        public Byte[] Version {
            get {
                if (this.IsVersionNull()) {
                    return BelriVel.Framework.Data.AlrilixDataValuesDefaults.GetByteDefaultValueForColumn(_tableINSituation.VersionColumn);
                }
                else {
                    return ((Byte[])(this[_tableINSituation.VersionColumn]));
                }
            }
            set {
                this[_tableINSituation.VersionColumn] = value;
            }
        }
        
        /// <summary>
        /// Unlike the code columns, these joined-name strings get no MaxLength from
        /// ConfigureColumns, so the setter accepts any length.
        /// </summary>
        public string CompanyMaster_CompanyName {
            get {
                if (this.IsCompanyMaster_CompanyNameNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.CompanyMaster_CompanyNameColumn]));
                }
            }
            set {
                this[_tableINSituation.CompanyMaster_CompanyNameColumn] = value;
            }
        }
        
        public string BalanceSheetModel_BalanceSheetModelDescription {
            get {
                if (this.IsBalanceSheetModel_BalanceSheetModelDescriptionNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.BalanceSheetModel_BalanceSheetModelDescriptionColumn]));
                }
            }
            set {
                this[_tableINSituation.BalanceSheetModel_BalanceSheetModelDescriptionColumn] = value;
            }
        }
        
        public string CompanyGroup_CompanyGroupName {
            get {
                if (this.IsCompanyGroup_CompanyGroupNameNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.CompanyGroup_CompanyGroupNameColumn]));
                }
            }
            set {
                this[_tableINSituation.CompanyGroup_CompanyGroupNameColumn] = value;
            }
        }
        
        public string INStructure_StructureDescription {
            get {
                if (this.IsINStructure_StructureDescriptionNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.INStructure_StructureDescriptionColumn]));
                }
            }
            set {
                this[_tableINSituation.INStructure_StructureDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// The only int among the joined-name columns; a null reads as int.MinValue.
        /// </summary>
        public int INStructure_StructureType {
            get {
                if (this.IsINStructure_StructureTypeNull()) {
                    return int.MinValue;
                }
                else {
                    return ((int)(this[_tableINSituation.INStructure_StructureTypeColumn]));
                }
            }
            set {
                this[_tableINSituation.INStructure_StructureTypeColumn] = value;
            }
        }
        
        public string INStructure_TaxonomyCode {
            get {
                if (this.IsINStructure_TaxonomyCodeNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.INStructure_TaxonomyCodeColumn]));
                }
            }
            set {
                this[_tableINSituation.INStructure_TaxonomyCodeColumn] = value;
            }
        }
        
        public string AccountSituationCEE_AccountSituationDescription {
            get {
                if (this.IsAccountSituationCEE_AccountSituationDescriptionNull()) {
                    return string.Empty;
                }
                else {
                    return ((string)(this[_tableINSituation.AccountSituationCEE_AccountSituationDescriptionColumn]));
                }
            }
            set {
                this[_tableINSituation.AccountSituationCEE_AccountSituationDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        /// Each IsXNull calls DataRow.IsNull on the cached column, so it is the dependable null
        /// test even when a stored value equals the getter's fallback.
        /// </summary>
        public bool IsINSituationProgrNull() {
            return this.IsNull(_tableINSituation.INSituationProgrColumn);
        }
        
        /// <summary>
        /// Each SetXNull stores System.Convert.DBNull, which is DBNull.Value, the value DataRow
        /// uses for a missing entry.
        /// </summary>
        public void SetINSituationProgrNull() {
            this[_tableINSituation.INSituationProgrColumn] = System.Convert.DBNull;
        }
        
        public bool IsMadeDateNull() {
            return this.IsNull(_tableINSituation.MadeDateColumn);
        }
        
        public void SetMadeDateNull() {
            this[_tableINSituation.MadeDateColumn] = System.Convert.DBNull;
        }
        
        public bool IsUpdateDateNull() {
            return this.IsNull(_tableINSituation.UpdateDateColumn);
        }
        
        public void SetUpdateDateNull() {
            this[_tableINSituation.UpdateDateColumn] = System.Convert.DBNull;
        }
        
        public bool IsUpdateUserNull() {
            return this.IsNull(_tableINSituation.UpdateUserColumn);
        }
        
        public void SetUpdateUserNull() {
            this[_tableINSituation.UpdateUserColumn] = System.Convert.DBNull;
        }
        
        public bool IsMadeUserNull() {
            return this.IsNull(_tableINSituation.MadeUserColumn);
        }
        
        public void SetMadeUserNull() {
            this[_tableINSituation.MadeUserColumn] = System.Convert.DBNull;
        }
        
        public bool IsCompanyCodeNull() {
            return this.IsNull(_tableINSituation.CompanyCodeColumn);
        }
        
        public void SetCompanyCodeNull() {
            this[_tableINSituation.CompanyCodeColumn] = System.Convert.DBNull;
        }
        
        public bool IsINSituationDescriptionNull() {
            return this.IsNull(_tableINSituation.INSituationDescriptionColumn);
        }
        
        public void SetINSituationDescriptionNull() {
            this[_tableINSituation.INSituationDescriptionColumn] = System.Convert.DBNull;
        }
        
        public bool IsCompanyGroupCodeNull() {
            return this.IsNull(_tableINSituation.CompanyGroupCodeColumn);
        }
        
        public void SetCompanyGroupCodeNull() {
            this[_tableINSituation.CompanyGroupCodeColumn] = System.Convert.DBNull;
        }
        
        public bool IsStructureCodeNull() {
            return this.IsNull(_tableINSituation.StructureCodeColumn);
        }
        
        public void SetStructureCodeNull() {
            this[_tableINSituation.StructureCodeColumn] = System.Convert.DBNull;
        }
        
        public bool IsINSituationNotesNull() {
            return this.IsNull(_tableINSituation.INSituationNotesColumn);
        }
        
        public void SetINSituationNotesNull() {
            this[_tableINSituation.INSituationNotesColumn] = System.Convert.DBNull;
        }
        
        public bool IsAccountSituationCodeNull() {
            return this.IsNull(_tableINSituation.AccountSituationCodeColumn);
        }
        
        public void SetAccountSituationCodeNull() {
            this[_tableINSituation.AccountSituationCodeColumn] = System.Convert.DBNull;
        }
        
        public bool IsBalanceSheetModelCodeNull() {
            return this.IsNull(_tableINSituation.BalanceSheetModelCodeColumn);
        }
        
        public void SetBalanceSheetModelCodeNull() {
            this[_tableINSituation.BalanceSheetModelCodeColumn] = System.Convert.DBNull;
        }
        
        public bool IsINSituationProgrOrigNull() {
            return this.IsNull(_tableINSituation.INSituationProgrOrigColumn);
        }
        
        public void SetINSituationProgrOrigNull() {
            this[_tableINSituation.INSituationProgrOrigColumn] = System.Convert.DBNull;
        }
        
        public bool IsVersionNull() {
            return this.IsNull(_tableINSituation.VersionColumn);
        }
        
        /// <summary>
        /// After Version is cleared, the next read of the Version getter returns the framework
        /// default.
        /// </summary>
        public void SetVersionNull() {
            this[_tableINSituation.VersionColumn] = System.Convert.DBNull;
        }
        
        public bool IsCompanyMaster_CompanyNameNull() {
            return this.IsNull(_tableINSituation.CompanyMaster_CompanyNameColumn);
        }
        
        public void SetCompanyMaster_CompanyNameNull() {
            this[_tableINSituation.CompanyMaster_CompanyNameColumn] = System.Convert.DBNull;
        }
        
        public bool IsBalanceSheetModel_BalanceSheetModelDescriptionNull() {
            return this.IsNull(_tableINSituation.BalanceSheetModel_BalanceSheetModelDescriptionColumn);
        }
        
        public void SetBalanceSheetModel_BalanceSheetModelDescriptionNull() {
            this[_tableINSituation.BalanceSheetModel_BalanceSheetModelDescriptionColumn] = System.Convert.DBNull;
        }
        
        public bool IsCompanyGroup_CompanyGroupNameNull() {
            return this.IsNull(_tableINSituation.CompanyGroup_CompanyGroupNameColumn);
        }
        
        public void SetCompanyGroup_CompanyGroupNameNull() {
            this[_tableINSituation.CompanyGroup_CompanyGroupNameColumn] = System.Convert.DBNull;
        }
        
        public bool IsINStructure_StructureDescriptionNull() {
            return this.IsNull(_tableINSituation.INStructure_StructureDescriptionColumn);
        }
        
        public void SetINStructure_StructureDescriptionNull() {
            this[_tableINSituation.INStructure_StructureDescriptionColumn] = System.Convert.DBNull;
        }
        
        public bool IsINStructure_StructureTypeNull() {
            return this.IsNull(_tableINSituation.INStructure_StructureTypeColumn);
        }
        
        public void SetINStructure_StructureTypeNull() {
            this[_tableINSituation.INStructure_StructureTypeColumn] = System.Convert.DBNull;
        }
        
        public bool IsINStructure_TaxonomyCodeNull() {
            return this.IsNull(_tableINSituation.INStructure_TaxonomyCodeColumn);
        }
        
        public void SetINStructure_TaxonomyCodeNull() {
            this[_tableINSituation.INStructure_TaxonomyCodeColumn] = System.Convert.DBNull;
        }
        
        public bool IsAccountSituationCEE_AccountSituationDescriptionNull() {
            return this.IsNull(_tableINSituation.AccountSituationCEE_AccountSituationDescriptionColumn);
        }
        
        public void SetAccountSituationCEE_AccountSituationDescriptionNull() {
            // Like every other accessor, this writes through the table's column field, so it fails
            // once NullVars has cleared the fields.
            this[_tableINSituation.AccountSituationCEE_AccountSituationDescriptionColumn] = System.Convert.DBNull;
        }
    }
}
