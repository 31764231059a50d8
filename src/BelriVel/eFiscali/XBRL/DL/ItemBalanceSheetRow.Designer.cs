namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    using System.Data;
    using BelriVel.eFiscali.XBRL.BS;
    
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.Serializable()]
    public class ItemBalanceSheetRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
        private ItemBalanceSheetDataTable _parentTable;
        
        /// <summary>
        ///Initializes a new instance of ItemBalanceSheetRow class.
        ///</summary>
        protected internal ItemBalanceSheetRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this._parentTable = ((ItemBalanceSheetDataTable)(base.Table));
		}
        
        /// <summary>
        ///Gets the ItemBalanceSheetTable property.
        ///</summary>
        public virtual ItemBalanceSheetDataTable ItemBalanceSheetTable {
            get {
                return this._parentTable;
            }
        }
        
        /// <summary>
        ///Gets or sets the AlignmentIndicator property.
        ///</summary>
        public BelriVel.eFiscali.XBRL.BS.AlignmentIndicator AlignmentIndicator {
            get {
                return (BelriVel.eFiscali.XBRL.BS.AlignmentIndicator) Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.ItemBalanceSheetTable.AlignmentIndicatorColumn], typeof(BelriVel.eFiscali.XBRL.BS.AlignmentIndicator));
            }
            set {
                this[this.ItemBalanceSheetTable.AlignmentIndicatorColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the BalanceSheetItemCode property.
        ///</summary>
        public string BalanceSheetItemCode {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.BalanceSheetItemCodeColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.BalanceSheetItemCodeColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.BalanceSheetItemCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the BalanceSheetItemDescription property.
        ///</summary>
        public string BalanceSheetItemDescription {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.BalanceSheetItemDescriptionColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.BalanceSheetItemDescriptionColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.BalanceSheetItemDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the BalanceSheetModelCode property.
        ///</summary>
        public string BalanceSheetModelCode {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.BalanceSheetModelCodeColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.BalanceSheetModelCodeColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.BalanceSheetModelCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the BoldLettersFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool BoldLettersFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.BoldLettersFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.BoldLettersFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.BoldLettersFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CharacterType property.
        ///</summary>
        public string CharacterType {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.CharacterTypeColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.CharacterTypeColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.CharacterTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CompanyGroupCode property.
        ///</summary>
        public string CompanyGroupCode {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.CompanyGroupCodeColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.CompanyGroupCodeColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.CompanyGroupCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the DescriptiveItemFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool DescriptiveItemFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.DescriptiveItemFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.DescriptiveItemFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.DescriptiveItemFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ElementaryItemFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool ElementaryItemFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.ElementaryItemFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.ElementaryItemFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.ElementaryItemFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the FormulaField property.
        ///</summary>
        public string FormulaField {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.FormulaFieldColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.FormulaFieldColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.FormulaFieldColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the FormulaFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool FormulaFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.FormulaFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.FormulaFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.FormulaFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ItalicsFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool ItalicsFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.ItalicsFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.ItalicsFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.ItalicsFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the LevelNumber property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt LevelNumber {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.LevelNumberColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.ItemBalanceSheetTable.LevelNumberColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.LevelNumberColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MadeDate property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.MadeDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.ItemBalanceSheetTable.MadeDateColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.MadeDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the MadeUser property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.MadeUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.ItemBalanceSheetTable.MadeUserColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.MadeUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ParentItemCode property.
        ///</summary>
        public string ParentItemCode {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.ParentItemCodeColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.ParentItemCodeColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.ParentItemCodeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrintingDescriptionFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool PrintingDescriptionFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.PrintingDescriptionFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.PrintingDescriptionFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.PrintingDescriptionFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrintingInitItem property.
        ///</summary>
        public string PrintingInitItem {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.PrintingInitItemColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.PrintingInitItemColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.PrintingInitItemColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrintingTotalIndicator property.
        ///</summary>
        public BelriVel.eFiscali.XBRL.BS.PrintingTotalIndicator PrintingTotalIndicator {
            get {
                return (BelriVel.eFiscali.XBRL.BS.PrintingTotalIndicator) Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.ItemBalanceSheetTable.PrintingTotalIndicatorColumn], typeof(BelriVel.eFiscali.XBRL.BS.PrintingTotalIndicator));
            }
            set {
                this[this.ItemBalanceSheetTable.PrintingTotalIndicatorColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PrintingValueIndicator property.
        ///</summary>
        public BelriVel.eFiscali.XBRL.BS.PrintingValueIndicator PrintingValueIndicator {
            get {
                return (BelriVel.eFiscali.XBRL.BS.PrintingValueIndicator) Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.ItemBalanceSheetTable.PrintingValueIndicatorColumn], typeof(BelriVel.eFiscali.XBRL.BS.PrintingValueIndicator));
            }
            set {
                this[this.ItemBalanceSheetTable.PrintingValueIndicatorColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SectionType property.
        ///</summary>
        public BelriVel.eFiscali.XBRL.BS.SectionType SectionType {
            get {
                return (BelriVel.eFiscali.XBRL.BS.SectionType) Framework.Enums.EnumManager.GetEnumValueFromValue(this[this.ItemBalanceSheetTable.SectionTypeColumn], typeof(BelriVel.eFiscali.XBRL.BS.SectionType));
            }
            set {
                this[this.ItemBalanceSheetTable.SectionTypeColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the UnderlinedFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool UnderlinedFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.UnderlinedFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.UnderlinedFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.UnderlinedFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the UpdateDate property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.UpdateDateColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.ItemBalanceSheetTable.UpdateDateColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.UpdateDateColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the UpdateUser property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.UpdateUserColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.ItemBalanceSheetTable.UpdateUserColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.UpdateUserColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the SignXBRLInstanceChangeFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool SignXBRLInstanceChangeFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.SignXBRLInstanceChangeFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.SignXBRLInstanceChangeFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.SignXBRLInstanceChangeFlagColumn] = value;
            }
        }

        /// <summary>
        ///Gets or sets the CharacterDimension property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt CharacterDimension {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.CharacterDimensionColumn))
                {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else
                {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.ItemBalanceSheetTable.CharacterDimensionColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.CharacterDimensionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Version property.
        ///</summary>
        public byte[] Version {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.VersionColumn)) {
                    return null;
                }
                else {
					return ((byte[])(this[this.ItemBalanceSheetTable.VersionColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.VersionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CompanyGroup_CompanyGroupName property.
        ///</summary>
        public string CompanyGroup_CompanyGroupName {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.CompanyGroup_CompanyGroupNameColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.CompanyGroup_CompanyGroupNameColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.CompanyGroup_CompanyGroupNameColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the BalanceSheetModel_BalanceSheetModelDescription property.
        ///</summary>
        public string BalanceSheetModel_BalanceSheetModelDescription {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.BalanceSheetModel_BalanceSheetModelDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the BalanceSheetModel_BalanceSheetXBRLFlag property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixBool BalanceSheetModel_BalanceSheetXBRLFlag {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.BalanceSheetModel_BalanceSheetXBRLFlagColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixBool)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixBool)(this[this.ItemBalanceSheetTable.BalanceSheetModel_BalanceSheetXBRLFlagColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.BalanceSheetModel_BalanceSheetXBRLFlagColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ItemBalanceSheetParent_BalanceSheetItemDescription property.
        ///</summary>
        public string ItemBalanceSheetParent_BalanceSheetItemDescription {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn)) {
                    return null;
                }
                else {
					return ((string)(this[this.ItemBalanceSheetTable.ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.ItemBalanceSheetParent_BalanceSheetItemDescriptionColumn] = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ItemBalanceSheetParent_LevelNumber property.
        ///</summary>
        public BelriVel.Framework.BaseTypes.AlrilixInt ItemBalanceSheetParent_LevelNumber {
            get {
                if (this.IsNull(this.ItemBalanceSheetTable.ItemBalanceSheetParent_LevelNumberColumn)) {
                    return ((BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                }
                else {
					return ((BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.ItemBalanceSheetTable.ItemBalanceSheetParent_LevelNumberColumn]));
                }
            }
            set {
                this[this.ItemBalanceSheetTable.ItemBalanceSheetParent_LevelNumberColumn] = value;
            }
        }
    }
}
