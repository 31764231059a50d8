/*
 * Exposes footnote rows from a typed data table as a BaseElementRows collection of
 * AccountSituationCEEFootnote items. All constructors pass their arguments unchanged to
 * BaseElementRows, which decides how rows are selected and linked to a parent row, business object
 * or entity host. The constants give callers compile-time names for the element alias and its
 * fields, and AccountSituationCEERowss nests a subclass of this type.
 */
namespace BelriVel.eFiscali.XBRL.Objects {
    using System;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;
    
    /// <summary>
    /// Serializable together with the deserialization constructor at the bottom of the class; the
    /// MappingElement argument equals the item type's name.
    /// </summary>
    [Serializable()]
    [MappingElement("AccountSituationCEEFootnote")]
    public class AccountSituationCEEFootnotes : BaseElementRows<AccountSituationCEEFootnote, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteRow> {
        
        /// <summary>
        /// Repeats the MappingElement argument as a constant, so both must be edited together to
        /// stay equal.
        /// </summary>
        public const string ElementAlias = "AccountSituationCEEFootnote";
        
        /// <summary>
        /// Public const values are compiled into every caller that reads them, so a changed value
        /// only reaches assemblies rebuilt against this one.
        /// </summary>
        public const string AccountSituationCode = "AccountSituationCode";
        
        public const string CompanyGroupCode = "CompanyGroupCode";
        
        public const string CompanyCode = "CompanyCode";
        
        public const string BalanceSheetModelCode = "BalanceSheetModelCode";
        
        /// <summary>
        /// Unlike AccountSituationCEERowss, this class does not override NewItem, so a new footnote
        /// gets no LineNumber from code here.
        /// </summary>
        public const string LineNumber = "LineNumber";
        
        /// <summary>
        /// CurrentText and CurrentLanguage are only field names here; no code in this class reads
        /// or checks them.
        /// </summary>
        public const string CurrentText = "CurrentText";
        
        public const string MadeDate = "MadeDate";
        
        public const string UpdateDate = "UpdateDate";
        
        public const string UpdateUser = "UpdateUser";
        
        public const string MadeUser = "MadeUser";
        
        public const string CurrentLanguage = "CurrentLanguage";
        
        /// <summary>
        /// The underscore-joined names are single strings like the others; this class never parses
        /// them.
        /// </summary>
        public const string CompanyGroupCEEFootnote_CompanyGroupName = "CompanyGroupCEEFootnote_CompanyGroupName";
        
        public const string CompanyMasterCEEFootnote_CompanyName = "CompanyMasterCEEFootnote_CompanyName";
        
        public const string BalanceSheetModelCEEFootnote_BalanceSheetModelDescription = "BalanceSheetModelCEEFootnote_BalanceSheetModelDescription";
        
        /// <summary>
        /// Empty and protected, so an instance without a data table can come only from a derived
        /// type, such as the nested AccountSituationCEERowss.AccountSituationCEEFootnotes with its
        /// public parameterless constructor.
        /// </summary>
        protected AccountSituationCEEFootnotes() {
        }
        
        /// <summary>
        /// Each public overload passes a different subset of data table, rows or autoPopulateRows,
        /// parent, and business object or entity host to the base; none adds behaviour of its own.
        /// </summary>
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, rows, parent, businessObject) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, parent, entityHost) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IEntityHost entityHost) : 
                base(dataTable, autoPopulateRows, parent, entityHost) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, autoPopulateRows, parent, businessObject) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteRow[] rows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, rows, parent) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, bool autoPopulateRows, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent) : 
                base(dataTable, autoPopulateRows, parent) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, BelriVel.Framework.BusinessObjects.IBaseElementItemRow parent, BelriVel.Framework.BusinessObjects.IBusinessObject businessObject) : 
                base(dataTable, parent, businessObject) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteRow[] rows) : 
                base(dataTable, rows) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable, bool autoPopulateRows) : 
                base(dataTable, autoPopulateRows) {
        }
        
        public AccountSituationCEEFootnotes(BelriVel.eFiscali.XBRL.DL.AccountSituationCEEFootnoteDataTable dataTable) : 
                base(dataTable) {
        }

        /// <summary>
        /// .NET serialization calls a constructor with exactly this signature to rebuild an
        /// ISerializable object, so keep it while the type is serializable.
        /// </summary>
        public AccountSituationCEEFootnotes(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
