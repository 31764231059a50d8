/*
 * Wraps rows of a typed data table as a BaseElementRows collection of AccountSituationCEE items,
 * each carrying company, model, activity, period and situation fields named by the constants.
 * Every constructor forwards unchanged to BaseElementRows, which handles row selection, population
 * and parent linking. The class nests public parameterless subclasses of the rows, areas and
 * headings collections; inside this class those simple names resolve to the nested types, and the
 * nested rows type in turn nests subclasses of the location and footnote collections.
 */
namespace BelriVel.eFiscali.XBRL.Objects {
    using System;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;
    
    /// <summary>
    /// Unlike the other collections in this namespace, MappingElement here gets a second argument,
    /// true; its effect lies in the attribute's own code, so leave it as it is unless that code is
    /// checked.
    /// </summary>
    [Serializable()]
    [MappingElement("AccountSituationCEE", true)]
    public class AccountSituationCEEs : BaseElementRows<AccountSituationCEE, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERow> {
        
        /// <summary>
        /// Must read the same as the first MappingElement argument, which is also the item type's
        /// name.
        /// </summary>
        public const string ElementAlias = "AccountSituationCEE";
        
        /// <summary>
        /// Public const names are copied into each calling assembly when it compiles, so a changed
        /// value needs callers rebuilt.
        /// </summary>
        public const string CompanyCode = "CompanyCode";
        
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        /// <summary>
        /// The flag names are only strings here; nothing in this class reads or validates the
        /// flags.
        /// </summary>
        public const string DefinitiveHeadingFlag = "DefinitiveHeadingFlag";
        
        public const string DefinitiveSituationFlag = "DefinitiveSituationFlag";
        
        public const string LocationCode = "LocationCode";
        
        public const string MadeDate = "MadeDate";
        
        public const string MadeUser = "MadeUser";
        
        public const string Note = "Note";
        
        public const string TrueBasilea2Flag = "TrueBasilea2Flag";
        
        public const string TrueIncomeTaxReturnFlag = "TrueIncomeTaxReturnFlag";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string UpdateUser = "UpdateUser";
        
        public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        
        public const string AccountSituationCode = "AccountSituationCode";
        
        public const string ActivityCode = "ActivityCode";
        
        /// <summary>
        /// StartDate and FinalDate are field names only; this class does not check that one comes
        /// before the other.
        /// </summary>
        public const string StartDate = "StartDate";
        
        public const string FinalDate = "FinalDate";
        
        public const string AccountSituationDescription = "AccountSituationDescription";
        
        public const string XBRLAccountSituationCode = "XBRLAccountSituationCode";
        
        /// <summary>
        /// The Previous… names are strings like the rest; no lookup between situations happens in
        /// this class.
        /// </summary>
        public const string PreviousXBRLAccountSituationCode = "PreviousXBRLAccountSituationCode";
        
        public const string PreviousAccountSituationCode = "PreviousAccountSituationCode";
        
        public const string BalanceSheetCodeXBRLLinked = "BalanceSheetCodeXBRLLinked";
        
        public const string ImportedSituationFlag = "ImportedSituationFlag";
        
        public const string AccountingPeriod = "AccountingPeriod";
        
        /// <summary>
        /// Underscore-joined names are single strings that this class never splits.
        /// </summary>
        public const string CompanyGroup_CompanyGroupName = "CompanyGroup_CompanyGroupName";
        
        public const string BalanceSheetModel_BalanceSheetModelDescription = "BalanceSheetModel_BalanceSheetModelDescription";
        
        public const string CompanyMaster_CompanyName = "CompanyMaster_CompanyName";
        
        public const string AccountActivity_ActivityDescription = "AccountActivity_ActivityDescription";
        
        public const string ActivityAccountingPeriod_AccountingPeriodCondition = "ActivityAccountingPeriod_AccountingPeriodCondition";
        
        public const string ActivityAccountingPeriod_AccountingPeriodFinalDate = "ActivityAccountingPeriod_AccountingPeriodFinalDate";
        
        public const string ActivityAccountingPeriod_AccountingPeriodStartDate = "ActivityAccountingPeriod_AccountingPeriodStartDate";
        
        public const string BalanceSheetModelXBRL_BalanceSheetModelDescription = "BalanceSheetModelXBRL_BalanceSheetModelDescription";
        
        public const string AccountSituationCEEPrev_AccountSituationDescription = "AccountSituationCEEPrev_AccountSituationDescription";
        
        public const string LocationMaster_LocationName = "LocationMaster_LocationName";
        
        /// <summary>
        /// Protected and empty, so only derived types can create an instance without a data table.
        /// </summary>
        protected AccountSituationCEEs() {
        }
        
        /// <summary>
        /// The public overloads pass on a data table plus either rows or autoPopulateRows, and
        /// optionally a parent with a business object or an entity host; none adds logic.
        /// </summary>
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, parent, entityHost) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, rows, parent) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERow[] rows) : 
                base(dataTable, rows) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows) {
        }
        
        public AccountSituationCEEs(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEDataTable dataTable) : 
                base(dataTable) {
        }

        /// <summary>
        /// .NET serialization calls a constructor with this signature to rebuild an ISerializable
        /// object, so keep it while the type is marked Serializable.
        /// </summary>
        public AccountSituationCEEs(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Gives AccountSituationCEERowss a public parameterless constructor; items it creates
        /// still get numbered by the base class's NewItem override.
        /// </summary>
        public class AccountSituationCEERowss : BelriVel.eFiscali.XBRL.Objects.AccountSituationCEERowss {
            
            public AccountSituationCEERowss() {
            }
        }
        
        /// <summary>
        /// Public parameterless subclass of the areas collection, reaching its protected
        /// constructor.
        /// </summary>
        public class AccountSituationCEEAreas : BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEAreas {
            
            public AccountSituationCEEAreas() {
            }
        }
        
        /// <summary>
        /// Public parameterless subclass of AccountSituationCEEHeadings, following the same pattern
        /// as its two siblings.
        /// </summary>
        public class AccountSituationCEEHeadings : BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEHeadings {
            
            public AccountSituationCEEHeadings() {
            }
        }
    }
}
