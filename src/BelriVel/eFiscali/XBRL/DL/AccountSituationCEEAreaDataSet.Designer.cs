namespace BelriVel.eFiscali.XBRL.DL {
    using System;
    
    #pragma warning disable 1591

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Serializable()]
        public class AccountSituationCEEAreaRow : BelriVel.Framework.DataProvider.AlrilixDataRow {
            
            private AccountSituationCEEAreaDataTable _parentTable;
    protected internal AccountSituationCEEAreaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this._parentTable = ((AccountSituationCEEAreaDataTable)(this.Table));
            }
    
    		public virtual AccountSituationCEEAreaDataTable AccountSituationCEEAreaTable {
                get {
                    return this._parentTable;
                }
            }
            
            public string AccountSituationCode {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.AccountSituationCodeColumn) == true))
                    {
                        return null;
                    }
                    return (string)(this[this.AccountSituationCEEAreaTable.AccountSituationCodeColumn]);
                }
                set {
                    this[this.AccountSituationCEEAreaTable.AccountSituationCodeColumn] = value;
                }
            }
            
            public string AreaCode {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.AreaCodeColumn) == true))
                    {
                        return null;
                    }
                    return (string)(this[this.AccountSituationCEEAreaTable.AreaCodeColumn]);
                }
                set {
                    this[this.AccountSituationCEEAreaTable.AreaCodeColumn] = value;
                }
            }
            
            public string BalanceSheetModelCode {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.BalanceSheetModelCodeColumn) == true))
                    {
                        return null;
                    }
                    return (string)(this[this.AccountSituationCEEAreaTable.BalanceSheetModelCodeColumn]);
                }
                set {
                    this[this.AccountSituationCEEAreaTable.BalanceSheetModelCodeColumn] = value;
                }
            }
            
            public string CompanyCode {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.CompanyCodeColumn) == true))
                    {
                        return null;
                    }
                    return (string)(this[this.AccountSituationCEEAreaTable.CompanyCodeColumn]);
                }
                set {
                    this[this.AccountSituationCEEAreaTable.CompanyCodeColumn] = value;
                }
            }
            
            public string CompanyGroupCode {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.CompanyGroupCodeColumn) == true))
                    {
                        return null;
                    }
                    return (string)(this[this.AccountSituationCEEAreaTable.CompanyGroupCodeColumn]);
                }
                set {
                    this[this.AccountSituationCEEAreaTable.CompanyGroupCodeColumn] = value;
                }
            }
            
            public global::BelriVel.Framework.BaseTypes.AlrilixDateTime MadeDate {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.MadeDateColumn) == true))
                    {
                        return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                    }
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.AccountSituationCEEAreaTable.MadeDateColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.MadeDateColumn] = value;
                }
            }
            
            public global::BelriVel.Framework.BaseTypes.AlrilixInt MadeUser {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.MadeUserColumn) == true))
                    {
                        return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                    }
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEEAreaTable.MadeUserColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.MadeUserColumn] = value;
                }
            }
            
            public global::BelriVel.Framework.BaseTypes.AlrilixDateTime UpdateDate {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.UpdateDateColumn) == true))
                    {
                        return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)((string)(null)));
                    }
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixDateTime)(this[this.AccountSituationCEEAreaTable.UpdateDateColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.UpdateDateColumn] = value;
                }
            }
            
            public global::BelriVel.Framework.BaseTypes.AlrilixInt UpdateUser {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.UpdateUserColumn) == true))
                    {
                        return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)((string)(null)));
                    }
                    return ((global::BelriVel.Framework.BaseTypes.AlrilixInt)(this[this.AccountSituationCEEAreaTable.UpdateUserColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.UpdateUserColumn] = value;
                }
            }
            
            public byte[] Version {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.VersionColumn) == true))
                    {
                        return null;
                    }
                    return ((byte[])(this[this.AccountSituationCEEAreaTable.VersionColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.VersionColumn] = value;
                }
            }
            
            public string AccountArea_AreaDescription {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.AccountArea_AreaDescriptionColumn) == true))
                    {
                        return null;
                    }
                    return ((string)(this[this.AccountSituationCEEAreaTable.AccountArea_AreaDescriptionColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.AccountArea_AreaDescriptionColumn] = value;
                }
            }
            
            public string BalanceSheetModelCEEArea_BalanceSheetModelDescription {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn) == true))
                    {
                        return null;
                    }
                    return ((string)(this[this.AccountSituationCEEAreaTable.BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.BalanceSheetModelCEEArea_BalanceSheetModelDescriptionColumn] = value;
                }
            }
            
            public string CompanyMasterCEEArea_CompanyName {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.CompanyMasterCEEArea_CompanyNameColumn) == true))
                    {
                        return null;
                    }
                    return ((string)(this[this.AccountSituationCEEAreaTable.CompanyMasterCEEArea_CompanyNameColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.CompanyMasterCEEArea_CompanyNameColumn] = value;
                }
            }
            
            public string CompanyGroupCEEArea_CompanyGroupName {
                get {
                    if ((this.IsNull(this.AccountSituationCEEAreaTable.CompanyGroupCEEArea_CompanyGroupNameColumn) == true))
                    {
                        return null;
                    }
                    return ((string)(this[this.AccountSituationCEEAreaTable.CompanyGroupCEEArea_CompanyGroupNameColumn]));
                }
                set {
                    this[this.AccountSituationCEEAreaTable.CompanyGroupCEEArea_CompanyGroupNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Serializable()]
        public class AccountSituationCEEAreaRowChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataRowChangeEventArgs {
            public AccountSituationCEEAreaRowChangeEventArgs(AccountSituationCEEAreaRow row, global::System.Data.DataRowAction action) : 
                    base(row, action) {
            }
    
            public virtual AccountSituationCEEAreaRow Row {
                get {
                    return ((AccountSituationCEEAreaRow)(base.Row));
                }
            }
        }
        
        /// <summary>
        ///Column event argument class
        ///</summary>
        [global::System.Serializable()]
        public class AccountSituationCEEAreaColumnChangeEventArgs : BelriVel.Framework.DataProvider.AlrilixDataColumnChangeEventArgs {
            public AccountSituationCEEAreaColumnChangeEventArgs(AccountSituationCEEAreaRow row, global::System.Data.DataColumn col, object newValue) : 
                    base(row, col, newValue) {
            }
    
            public virtual AccountSituationCEEAreaRow Row {
                get {
                    return ((AccountSituationCEEAreaRow)(base.Row));
                }
            }
        }
    #pragma warning restore 1591
}
