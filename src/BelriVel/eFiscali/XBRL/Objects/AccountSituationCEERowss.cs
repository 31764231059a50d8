/*
 * Holds rows of a typed data table as a BaseElementRows collection of AccountSituationCEERows
 * items and, unlike the sibling collections, numbers new items as they are created. NewItem asks
 * the base for an item, then scans the collection twice: once for the highest LineNumber, to which
 * it adds 1, and once for the highest PrintingPositionNumber, to which it adds 15. Both numbers
 * depend only on the items the collection enumerates at that moment, so gaps are not refilled. The
 * constructors forward to BaseElementRows, and two nested classes expose public parameterless
 * subclasses of the location and footnote collections.
 */
namespace BelriVel.eFiscali.XBRL.Objects {
    using System;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;
    
    /// <summary>
    /// Serializable with the deserialization constructor below; the MappingElement text equals the
    /// item type name, which ends in a single s unlike this class.
    /// </summary>
    [Serializable()]
    [MappingElement("AccountSituationCEERows")]
    public class AccountSituationCEERowss : BaseElementRows<AccountSituationCEERows, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsRow> {
        
        /// <summary>
        /// Kept equal to the MappingElement argument; change both together.
        /// </summary>
        public const string ElementAlias = "AccountSituationCEERows";
        
        /// <summary>
        /// Public const strings are compiled into each caller, so callers must be rebuilt to see a
        /// changed value.
        /// </summary>
        public const string AccountSituationCode = "AccountSituationCode";
        
        public const string BalanceSheetItemCode = "BalanceSheetItemCode";
        
        public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        
        public const string CompanyCode = "CompanyCode";
        
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        public const string LineNumber = "LineNumber";
        
        public const string MadeDate = "MadeDate";
        
        public const string MadeUser = "MadeUser";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string UpdateUser = "UpdateUser";
        
        /// <summary>
        /// The amount, account and text names are strings only; no code here reads or totals those
        /// fields.
        /// </summary>
        public const string AdjustmentAmount = "AdjustmentAmount";
        
        public const string BalanceSheetCEEAccount = "BalanceSheetCEEAccount";
        
        public const string BalanceSheetCEERoundedUnitAccount = "BalanceSheetCEERoundedUnitAccount";
        
        public const string PrintingPositionNumber = "PrintingPositionNumber";
        
        public const string PreviousTotalAmount = "PreviousTotalAmount";
        
        public const string PreviousRoundedUnitTotalAmount = "PreviousRoundedUnitTotalAmount";
        
        public const string TotalAmount = "TotalAmount";
        
        public const string PreviousText = "PreviousText";
        
        /// <summary>
        /// Underscore-joined names are single strings that this class does not parse.
        /// </summary>
        public const string BalanceSheetModelCEERows_BalanceSheetModelDescription = "BalanceSheetModelCEERows_BalanceSheetModelDescription";
        
        public const string CompanyMasterCEERows_CompanyName = "CompanyMasterCEERows_CompanyName";
        
        public const string CompanyGroupCEERows_CompanyGroupName = "CompanyGroupCEERows_CompanyGroupName";
        
        public const string ItemBalanceSheetCEERows_BalanceSheetItemDescription = "ItemBalanceSheetCEERows_BalanceSheetItemDescription";
        
        public const string ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag = "ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag";
        
        public const string ItemBalanceSheetCEERows_PrintingInitItem = "ItemBalanceSheetCEERows_PrintingInitItem";
        
        public const string ItemBalanceSheetCEERows_ElementaryItemFlag = "ItemBalanceSheetCEERows_ElementaryItemFlag";

        public const string ItemBalanceSheetCEERows_FormulaFlag = "ItemBalanceSheetCEERows_FormulaFlag";
        
        /// <summary>
        /// Overrides the base factory so each new item arrives with a LineNumber and a
        /// PrintingPositionNumber already set; the base item is created first and then numbered.
        /// </summary>
        public override AccountSituationCEERows NewItem() {
            AccountSituationCEERows item = base.NewItem();
            // Example: existing LineNumbers 1, 2 and 5 give 6, not the gap value 3.
            item.LineNumber = this.GetNewSequentialLineNumber();
            // Example: existing positions 15, 30 and 45 give 60; with no rows the result is 15.
            item.PrintingPositionNumber = this.GetPrintingPositionNumber();
            return item;
        }

        /// <summary>
        /// Linear scan for the largest LineNumber, plus 1; an empty collection yields 1, and
        /// duplicates do not change the result.
        /// </summary>
        private AlrilixInt GetNewSequentialLineNumber() {
            // Starting at 0 makes any positive LineNumber win the comparison, and gives 1 when
            // nothing is found; AlrilixInt accepts the int literal and supports the > and + used
            // here.
            AlrilixInt maxLineNumber = 0;
            foreach (AccountSituationCEERows row in this)
            {
                // Strict > keeps the first of equal maxima, which has the same value, so ties do
                // not matter.
                if (row.LineNumber > maxLineNumber)
                {
                    maxLineNumber = row.LineNumber;
                }
            }

            return maxLineNumber + 1;
        }

        /// <summary>
        /// Same scan as GetNewSequentialLineNumber but over PrintingPositionNumber, with a step of
        /// 15 instead of 1.
        /// </summary>
        private AlrilixInt GetPrintingPositionNumber()
        {
            AlrilixInt maxPrintingPositionNumber = 0;
            foreach (AccountSituationCEERows row in this)
            {
                if (row.PrintingPositionNumber > maxPrintingPositionNumber)
                {
                    maxPrintingPositionNumber = row.PrintingPositionNumber;
                }
            }

            // Adding 15 leaves 14 unused position values between this item and the current highest
            // one.
            return maxPrintingPositionNumber + 15;
        }
        
        /// <summary>
        /// Empty and protected, so only derived types can build an instance without a data table,
        /// as AccountSituationCEEs.AccountSituationCEERowss does.
        /// </summary>
        protected AccountSituationCEERowss() {
        }
        
        /// <summary>
        /// Each public overload forwards a different mix of data table, rows or autoPopulateRows,
        /// parent, and business object or entity host; the numbering in NewItem applies whichever
        /// overload was used.
        /// </summary>
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, parent, entityHost) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, rows, parent) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsRow[] rows) : 
                base(dataTable, rows) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows) {
        }
        
        public AccountSituationCEERowss(BelriVel.eFiscali.XBRL.DL.AccountSituationCEERowsDataTable dataTable) : 
                base(dataTable) {
        }

        /// <summary>
        /// The signature .NET serialization calls to rebuild an ISerializable object; state goes to
        /// the base.
        /// </summary>
        public AccountSituationCEERowss(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Inside this class the simple name AccountSituationCEELocations refers to this nested
        /// type, not the namespace-level one; it adds a public parameterless constructor over the
        /// protected base one.
        /// </summary>
        public class AccountSituationCEELocations : BelriVel.eFiscali.XBRL.Objects.AccountSituationCEELocations {
            
            public AccountSituationCEELocations() {
            }
        }
        
        /// <summary>
        /// Same pattern for footnotes: a public parameterless constructor reaching the protected
        /// constructor of the namespace-level AccountSituationCEEFootnotes.
        /// </summary>
        public class AccountSituationCEEFootnotes : BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEFootnotes {
            public AccountSituationCEEFootnotes() {
            }
        }
    }
}
