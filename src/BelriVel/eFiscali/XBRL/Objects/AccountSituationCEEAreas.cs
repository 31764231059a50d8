/*
 * Wraps a typed data table of area rows in a BaseElementRows collection whose items are
 * AccountSituationCEEArea objects, so callers handle objects while the data stays in table rows.
 * Every constructor here only forwards its arguments to the matching base constructor, so how rows
 * are picked, loaded or tied to a parent is decided in BaseElementRows. The string constants give
 * callers fixed names for the element and its fields, and the nested class of the same name inside
 * AccountSituationCEEs derives from this type.
 */
namespace BelriVel.eFiscali.XBRL.Objects {
    using System;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;
    
    /// <summary>
    /// Marks the type for .NET runtime serialization; it pairs with the (SerializationInfo,
    /// StreamingContext) constructor at the end of the class.
    /// </summary>
    [Serializable()]
    [MappingElement("AccountSituationCEEArea")]
    public class AccountSituationCEEAreas : BaseElementRows<AccountSituationCEEArea, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaRow> {
        
        /// <summary>
        /// Holds the same text as the MappingElement argument above, which is also the item type's
        /// name; change them together or the alias and the attribute will name different elements.
        /// </summary>
        public const string ElementAlias = "AccountSituationCEEArea";
        
        /// <summary>
        /// These are public const fields, so their values are copied into each calling assembly at
        /// compile time; changing a value needs those callers recompiled to see it.
        /// </summary>
        public const string AccountSituationCode = "AccountSituationCode";
        
        public const string AreaCode = "AreaCode";
        
        public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        
        public const string CompanyCode = "CompanyCode";
        
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        public const string MadeDate = "MadeDate";
        
        public const string MadeUser = "MadeUser";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string UpdateUser = "UpdateUser";
        
        /// <summary>
        /// Names joined by an underscore are still plain strings; nothing in this class splits or
        /// reads them, so what they refer to is up to the code that uses them.
        /// </summary>
        public const string AccountArea_AreaDescription = "AccountArea_AreaDescription";
        
        public const string BalanceSheetModelCEEArea_BalanceSheetModelDescription = "BalanceSheetModelCEEArea_BalanceSheetModelDescription";
        
        public const string CompanyMasterCEEArea_CompanyName = "CompanyMasterCEEArea_CompanyName";
        
        public const string CompanyGroupCEEArea_CompanyGroupName = "CompanyGroupCEEArea_CompanyGroupName";
        
        /// <summary>
        /// Protected and empty, so only a derived type can create an instance without a data table,
        /// as the nested AccountSituationCEEs.AccountSituationCEEAreas does through its public
        /// parameterless constructor.
        /// </summary>
        protected AccountSituationCEEAreas() {
        }
        
        /// <summary>
        /// The overloads take either an explicit rows array or an autoPopulateRows flag, and
        /// optionally a parent with a business object or an entity host; choose the one whose
        /// arguments the base should receive.
        /// </summary>
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, parent, entityHost) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, rows, parent) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaRow[] rows) : 
                base(dataTable, rows) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows) {
        }
        
        public AccountSituationCEEAreas(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEAreaDataTable dataTable) : 
                base(dataTable) {
        }

        /// <summary>
        /// The signature .NET serialization looks for when it rebuilds an ISerializable object; it
        /// hands all state to the base.
        /// </summary>
        public AccountSituationCEEAreas(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
