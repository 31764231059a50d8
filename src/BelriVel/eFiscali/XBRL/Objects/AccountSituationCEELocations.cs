/*
 * Presents location rows of a typed data table as a BaseElementRows collection of
 * AccountSituationCEELocation items. Each constructor is a straight pass-through to
 * BaseElementRows, which owns row selection, automatic population and parent linking. The public
 * constants name the element and its fields for callers, and the nested class
 * AccountSituationCEERowss.AccountSituationCEELocations is built on this type through its
 * protected constructor.
 */
namespace BelriVel.eFiscali.XBRL.Objects {
    using System;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;
    
    /// <summary>
    /// Serializable, paired with the (SerializationInfo, StreamingContext) constructor below; the
    /// MappingElement text is the item type's name.
    /// </summary>
    [Serializable()]
    [MappingElement("AccountSituationCEELocation")]
    public class AccountSituationCEELocations : BaseElementRows<AccountSituationCEELocation, BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationRow> {
        
        /// <summary>
        /// Equal to the MappingElement argument; editing only one of the two makes them disagree.
        /// </summary>
        public const string ElementAlias = "AccountSituationCEELocation";
        
        /// <summary>
        /// Field names are public const, so their values are baked into callers at compile time and
        /// a changed value needs those callers rebuilt.
        /// </summary>
        public const string AccountSituationCode = "AccountSituationCode";
        
        public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        
        public const string CompanyCode = "CompanyCode";
        
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        /// <summary>
        /// LineNumber and LocationLineNumber are two separate names; this class sets neither, since
        /// it does not override NewItem the way AccountSituationCEERowss does.
        /// </summary>
        public const string LineNumber = "LineNumber";
        
        /// <summary>
        /// LocationBalanceSheetCEEAccount is only a name string here; nothing in this class reads
        /// its value.
        /// </summary>
        public const string LocationBalanceSheetCEEAccount = "LocationBalanceSheetCEEAccount";
        
        public const string LocationCode = "LocationCode";
        
        public const string LocationLineNumber = "LocationLineNumber";
        
        public const string MadeDate = "MadeDate";
        
        public const string MadeUser = "MadeUser";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string UpdateUser = "UpdateUser";
        
        public const string BalanceSheetItemCode = "BalanceSheetItemCode";
        
        /// <summary>
        /// Each underscore-joined name is one plain string; no code in this class splits it into
        /// parts.
        /// </summary>
        public const string CompanyMasterCEELocation_CompanyName = "CompanyMasterCEELocation_CompanyName";
        
        public const string CompanyGroupCEELocation_CompanyGroupName = "CompanyGroupCEELocation_CompanyGroupName";
        
        public const string LocationMaster_LocationName = "LocationMaster_LocationName";
        
        public const string LocationMaster_LocationTypeIndicator = "LocationMaster_LocationTypeIndicator";
        
        /// <summary>
        /// Protected with an empty body, so only derived types can construct without a data table;
        /// AccountSituationCEERowss.AccountSituationCEELocations relies on it for its public
        /// parameterless constructor.
        /// </summary>
        protected AccountSituationCEELocations() {
        }
        
        /// <summary>
        /// The public overloads differ only in which of data table, rows or autoPopulateRows,
        /// parent, and business object or entity host reach the base; select by the arguments the
        /// base needs.
        /// </summary>
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, parent, entityHost) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, rows, parent) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationRow[] rows) : 
                base(dataTable, rows) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows) {
        }
        
        public AccountSituationCEELocations(BelriVel.eFiscali.XBRL.DL.AccountSituationCEELocationDataTable dataTable) : 
                base(dataTable) {
        }

        /// <summary>
        /// Matches the constructor signature .NET serialization uses to rebuild an ISerializable
        /// object; all state goes to the base.
        /// </summary>
        public AccountSituationCEELocations(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
