/*
 * Represents one AccountSituationCEERows record as a serializable business object built on
 * BaseElementItemRow. Each mapped property reads and writes through the base GetPropertyValue and
 * SetPropertyValue helpers, passing its own name and its backing field. Two methods marked
 * GetFieldValue compute TotalAmount and BalanceSheetCEERoundedUnitAccount from
 * BalanceSheetCEEAccount plus AdjustmentAmount. The deserialization constructor and GetObjectData
 * move every backing field and both child collections under matching keys, so the two lists must
 * change together. Identity rests on five string codes, which Equals compares and GetHashCode
 * combines, and CurrentText reads through to the first footnote.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
    /// <summary>
    /// Implements the XBRL.AccountSituationCEERows object
    /// </summary>
    [Serializable()]
    public class AccountSituationCEERows :
                               BaseElementItemRow<AccountSituationCEERowsRow>
    {
        #region XBRL.AccountSituationCEERows Events

        /// <summary>
        /// Returns BalanceSheetCEEAccount plus AdjustmentAmount and ignores its value argument, so
        /// whatever is passed in for TotalAmount has no effect on the result. For example, 1200.50
        /// and -200.50 give 1000.00. Both operands are read through their properties, not their
        /// backing fields.
        /// </summary>
        [GetFieldValue("AccountSituationCEERows", "TotalAmount")]
        protected virtual object GetTotalAmount(object value)
        {
            return BalanceSheetCEEAccount + AdjustmentAmount;
        }


        /// <summary>
        /// Builds the same sum as GetTotalAmount, then calls SetRules on it with the sum's own
        /// Precision, Scales.None and Roundings.Round. The result therefore carries those scale and
        /// rounding rules rather than the ones the addition produced. The value argument is ignored
        /// here as well.
        /// </summary>
        [GetFieldValue("AccountSituationCEERows", "BalanceSheetCEERoundedUnitAccount")]
        protected virtual object GetBalanceSheetCEERoundedUnitAccount(object value)
        {
            AlrilixDecimal returnValue = BalanceSheetCEEAccount + AdjustmentAmount;
            returnValue.SetRules(returnValue.Precision, Scales.None, Roundings.Round);

            return returnValue;
        }
        #endregion

        #region XBRL.AccountSituationCEERows Lifetime

        /// <summary>
        /// Default constructor
        /// </summary>
        public AccountSituationCEERows() : base() { }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="row">An AccountSituationCEERowsRow object</param>
        /// <param name="parentObject">An IBaseElementRows object</param>
        public AccountSituationCEERows(XBRL.DL.AccountSituationCEERowsRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="row">An AccountSituationCEERowsRow object</param>
        public AccountSituationCEERows(XBRL.DL.AccountSituationCEERowsRow row)
            : base(row)
        {
        }

        /// <summary>
        /// De-serialization constructor
        /// </summary>
        /// <param name="info">The serialization info</param>
        /// <param name="context">The stream context</param>
        public AccountSituationCEERows(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Every key read here must match a key written in GetObjectData.
            // SerializationInfo.GetValue throws a SerializationException for an absent name, so a
            // field added to only one of the two lists breaks reading.
            _AccountSituationCode = (string)info.GetValue("_AccountSituationCode", typeof(string));
            _BalanceSheetItemCode = (string)info.GetValue("_BalanceSheetItemCode", typeof(string));
            _BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            // The cast on each line must match the type stored under that key, for the Alrilix
            // types as well as for string.
            _LineNumber = (AlrilixInt)info.GetValue("_LineNumber", typeof(AlrilixInt));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _AdjustmentAmount = (AlrilixDecimal)info.GetValue("_AdjustmentAmount", typeof(AlrilixDecimal));
            _BalanceSheetCEEAccount = (AlrilixDecimal)info.GetValue("_BalanceSheetCEEAccount", typeof(AlrilixDecimal));
            _BalanceSheetCEERoundedUnitAccount = (AlrilixDecimal)info.GetValue("_BalanceSheetCEERoundedUnitAccount", typeof(AlrilixDecimal));
            _PrintingPositionNumber = (AlrilixInt)info.GetValue("_PrintingPositionNumber", typeof(AlrilixInt));
            _PreviousTotalAmount = (AlrilixDecimal)info.GetValue("_PreviousTotalAmount", typeof(AlrilixDecimal));
            _PreviousRoundedUnitTotalAmount = (AlrilixDecimal)info.GetValue("_PreviousRoundedUnitTotalAmount", typeof(AlrilixDecimal));
            _TotalAmount = (AlrilixDecimal)info.GetValue("_TotalAmount", typeof(AlrilixDecimal));
            _PreviousText = (string)info.GetValue("_PreviousText", typeof(string));
            // The prefixed description, name and flag fields are restored exactly like the plain
            // ones, each under its field name.
            _BalanceSheetModelCEERows_BalanceSheetModelDescription = (string)info.GetValue("_BalanceSheetModelCEERows_BalanceSheetModelDescription", typeof(string));
            _CompanyMasterCEERows_CompanyName = (string)info.GetValue("_CompanyMasterCEERows_CompanyName", typeof(string));
            _CompanyGroupCEERows_CompanyGroupName = (string)info.GetValue("_CompanyGroupCEERows_CompanyGroupName", typeof(string));
            _ItemBalanceSheetCEERows_BalanceSheetItemDescription = (string)info.GetValue("_ItemBalanceSheetCEERows_BalanceSheetItemDescription", typeof(string));
            _ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag = (AlrilixBool)info.GetValue("_ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag", typeof(AlrilixBool));
            _ItemBalanceSheetCEERows_PrintingInitItem = (string)info.GetValue("_ItemBalanceSheetCEERows_PrintingInitItem", typeof(string));
            _ItemBalanceSheetCEERows_ElementaryItemFlag = (AlrilixBool)info.GetValue("_ItemBalanceSheetCEERows_ElementaryItemFlag", typeof(AlrilixBool));
            _ItemBalanceSheetCEERows_FormulaFlag = (AlrilixBool)info.GetValue("_ItemBalanceSheetCEERows_FormulaFlag", typeof(AlrilixBool));


            // The base constructor has already run by this point, so base state is in place before
            // the child collections are assigned.
            _AccountSituationCEELocations = (AccountSituationCEELocations)info.GetValue("_AccountSituationCEELocations", typeof(AccountSituationCEELocations));
            _AccountSituationCEEFootnotes = (AccountSituationCEEFootnotes)info.GetValue("_AccountSituationCEEFootnotes", typeof(AccountSituationCEEFootnotes));
        }
        #endregion

        #region XBRL.AccountSituationCEERows Properties

        /// <summary>
        /// Backing field for one of the five identity codes that Equals compares and GetHashCode
        /// combines. It starts null; if the property returns null when GetHashCode takes the
        /// key-based branch, calling GetHashCode on it raises NullReferenceException.
        /// </summary>
        private string _AccountSituationCode = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.AccountSituationCode field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "AccountSituationCode")]
        public string AccountSituationCode
        {
            // The getter passes the property name and the backing field to GetPropertyValue, which
            // decides the value returned. The setter passes the field by ref so SetPropertyValue
            // can assign it. Every mapped property below repeats this pattern, with the name
            // string equal to the property name.
            get { return GetPropertyValue<string>("AccountSituationCode", _AccountSituationCode); }
            set { SetPropertyValue<string>(value, "AccountSituationCode", ref _AccountSituationCode); }
        }

        /// <summary>
        /// Second identity code, under the same rules as _AccountSituationCode.
        /// </summary>
        private string _BalanceSheetItemCode = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.BalanceSheetItemCode field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "BalanceSheetItemCode")]
        public string BalanceSheetItemCode
        {
            get { return GetPropertyValue<string>("BalanceSheetItemCode", _BalanceSheetItemCode); }
            set { SetPropertyValue<string>(value, "BalanceSheetItemCode", ref _BalanceSheetItemCode); }
        }

        /// <summary>
        /// Third identity code, under the same rules as _AccountSituationCode.
        /// </summary>
        private string _BalanceSheetModelCode = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.BalanceSheetModelCode field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "BalanceSheetModelCode")]
        public string BalanceSheetModelCode
        {
            get { return GetPropertyValue<string>("BalanceSheetModelCode", _BalanceSheetModelCode); }
            set { SetPropertyValue<string>(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); }
        }

        /// <summary>
        /// Fourth identity code, under the same rules as _AccountSituationCode.
        /// </summary>
        private string _CompanyCode = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.CompanyCode field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "CompanyCode")]
        public string CompanyCode
        {
            get { return GetPropertyValue<string>("CompanyCode", _CompanyCode); }
            set { SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode); }
        }

        /// <summary>
        /// Fifth identity code, under the same rules as _AccountSituationCode.
        /// </summary>
        private string _CompanyGroupCode = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.CompanyGroupCode field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get { return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
            set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }

        /// <summary>
        /// LineNumber is among the fields SituationCEERowsSelectAmounts selects but takes no part
        /// in Equals or GetHashCode. Two rows that differ only in line number therefore compare
        /// equal.
        /// </summary>
        private AlrilixInt _LineNumber = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.LineNumber field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "LineNumber")]
        public AlrilixInt LineNumber
        {
            get { return GetPropertyValue<AlrilixInt>("LineNumber", _LineNumber); }
            set { SetPropertyValue<AlrilixInt>(value, "LineNumber", ref _LineNumber); }
        }

        /// <summary>
        /// MadeDate, MadeUser, UpdateDate and UpdateUser are mapped and serialized, but none of
        /// them is selected by SituationCEERowsSelectAmounts or used in identity.
        /// </summary>
        private AlrilixDateTime _MadeDate = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.MadeDate field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
        }

        private AlrilixInt _MadeUser = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.MadeUser field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
            set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
        }

        private AlrilixDateTime _UpdateDate = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.UpdateDate field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
        }

        private AlrilixInt _UpdateUser = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.UpdateUser field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
        }

        /// <summary>
        /// Second operand of both computed amounts, so changing it changes what GetTotalAmount and
        /// GetBalanceSheetCEERoundedUnitAccount return.
        /// </summary>
        private AlrilixDecimal _AdjustmentAmount = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.AdjustmentAmount field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "AdjustmentAmount")]
        public AlrilixDecimal AdjustmentAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("AdjustmentAmount", _AdjustmentAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "AdjustmentAmount", ref _AdjustmentAmount); }
        }

        /// <summary>
        /// First operand of both computed amounts, added to AdjustmentAmount in each GetFieldValue
        /// method.
        /// </summary>
        private AlrilixDecimal _BalanceSheetCEEAccount = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.BalanceSheetCEEAccount field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "BalanceSheetCEEAccount")]
        public AlrilixDecimal BalanceSheetCEEAccount
        {
            get { return GetPropertyValue<AlrilixDecimal>("BalanceSheetCEEAccount", _BalanceSheetCEEAccount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "BalanceSheetCEEAccount", ref _BalanceSheetCEEAccount); }
        }

        /// <summary>
        /// Stored value for the rounded amount. GetBalanceSheetCEERoundedUnitAccount produces a
        /// value for the same field name from the two operands and does not read this field.
        /// </summary>
        private AlrilixDecimal _BalanceSheetCEERoundedUnitAccount = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.BalanceSheetCEERoundedUnitAccount field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "BalanceSheetCEERoundedUnitAccount")]
        public AlrilixDecimal BalanceSheetCEERoundedUnitAccount
        {
            get { return GetPropertyValue<AlrilixDecimal>("BalanceSheetCEERoundedUnitAccount", _BalanceSheetCEERoundedUnitAccount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "BalanceSheetCEERoundedUnitAccount", ref _BalanceSheetCEERoundedUnitAccount); }
        }

        private AlrilixInt _PrintingPositionNumber = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.PrintingPositionNumber field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "PrintingPositionNumber")]
        public AlrilixInt PrintingPositionNumber
        {
            get { return GetPropertyValue<AlrilixInt>("PrintingPositionNumber", _PrintingPositionNumber); }
            set { SetPropertyValue<AlrilixInt>(value, "PrintingPositionNumber", ref _PrintingPositionNumber); }
        }

        /// <summary>
        /// PreviousTotalAmount and PreviousRoundedUnitTotalAmount are plain stored values. No code
        /// in this class computes them, unlike TotalAmount and the rounded current amount.
        /// </summary>
        private AlrilixDecimal _PreviousTotalAmount = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.PreviousTotalAmount field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "PreviousTotalAmount")]
        public AlrilixDecimal PreviousTotalAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("PreviousTotalAmount", _PreviousTotalAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "PreviousTotalAmount", ref _PreviousTotalAmount); }
        }

        private AlrilixDecimal _PreviousRoundedUnitTotalAmount = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.PreviousRoundedUnitTotalAmount field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "PreviousRoundedUnitTotalAmount")]
        public AlrilixDecimal PreviousRoundedUnitTotalAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("PreviousRoundedUnitTotalAmount", _PreviousRoundedUnitTotalAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "PreviousRoundedUnitTotalAmount", ref _PreviousRoundedUnitTotalAmount); }
        }

        /// <summary>
        /// Stored total. GetTotalAmount yields BalanceSheetCEEAccount plus AdjustmentAmount for the
        /// same field name without reading this field.
        /// </summary>
        private AlrilixDecimal _TotalAmount = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.TotalAmount field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "TotalAmount")]
        public AlrilixDecimal TotalAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("TotalAmount", _TotalAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "TotalAmount", ref _TotalAmount); }
        }

        /// <summary>
        /// PreviousText is kept on the row itself, whereas CurrentText has no backing field and is
        /// read from the first footnote.
        /// </summary>
        private string _PreviousText = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.PreviousText field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "PreviousText")]
        public string PreviousText
        {
            get { return GetPropertyValue<string>("PreviousText", _PreviousText); }
            set { SetPropertyValue<string>(value, "PreviousText", ref _PreviousText); }
        }

        /// <summary>
        /// The fields with a prefixed name are mapped under the AccountSituationCEERows element
        /// like the rest. None of them is among the nine fields SituationCEERowsSelectAmounts
        /// selects.
        /// </summary>
        private string _BalanceSheetModelCEERows_BalanceSheetModelDescription = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.BalanceSheetModelCEERows_BalanceSheetModelDescription field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "BalanceSheetModelCEERows_BalanceSheetModelDescription")]
        public string BalanceSheetModelCEERows_BalanceSheetModelDescription
        {
            get { return GetPropertyValue<string>("BalanceSheetModelCEERows_BalanceSheetModelDescription", _BalanceSheetModelCEERows_BalanceSheetModelDescription); }
            set { SetPropertyValue<string>(value, "BalanceSheetModelCEERows_BalanceSheetModelDescription", ref _BalanceSheetModelCEERows_BalanceSheetModelDescription); }
        }

        private string _CompanyMasterCEERows_CompanyName = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.CompanyMasterCEERows_CompanyName field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "CompanyMasterCEERows_CompanyName")]
        public string CompanyMasterCEERows_CompanyName
        {
            get { return GetPropertyValue<string>("CompanyMasterCEERows_CompanyName", _CompanyMasterCEERows_CompanyName); }
            set { SetPropertyValue<string>(value, "CompanyMasterCEERows_CompanyName", ref _CompanyMasterCEERows_CompanyName); }
        }

        private string _CompanyGroupCEERows_CompanyGroupName = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.CompanyGroupCEERows_CompanyGroupName field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "CompanyGroupCEERows_CompanyGroupName")]
        public string CompanyGroupCEERows_CompanyGroupName
        {
            get { return GetPropertyValue<string>("CompanyGroupCEERows_CompanyGroupName", _CompanyGroupCEERows_CompanyGroupName); }
            set { SetPropertyValue<string>(value, "CompanyGroupCEERows_CompanyGroupName", ref _CompanyGroupCEERows_CompanyGroupName); }
        }

        private string _ItemBalanceSheetCEERows_BalanceSheetItemDescription = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.ItemBalanceSheetCEERows_BalanceSheetItemDescription field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "ItemBalanceSheetCEERows_BalanceSheetItemDescription")]
        public string ItemBalanceSheetCEERows_BalanceSheetItemDescription
        {
            get { return GetPropertyValue<string>("ItemBalanceSheetCEERows_BalanceSheetItemDescription", _ItemBalanceSheetCEERows_BalanceSheetItemDescription); }
            set { SetPropertyValue<string>(value, "ItemBalanceSheetCEERows_BalanceSheetItemDescription", ref _ItemBalanceSheetCEERows_BalanceSheetItemDescription); }
        }

        private AlrilixBool _ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag")]
        public AlrilixBool ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag
        {
            get { return GetPropertyValue<AlrilixBool>("ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag", _ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag); }
            set { SetPropertyValue<AlrilixBool>(value, "ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag", ref _ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag); }
        }

        private string _ItemBalanceSheetCEERows_PrintingInitItem = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.ItemBalanceSheetCEERows_PrintingInitItem field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "ItemBalanceSheetCEERows_PrintingInitItem")]
        public string ItemBalanceSheetCEERows_PrintingInitItem
        {
            get { return GetPropertyValue<string>("ItemBalanceSheetCEERows_PrintingInitItem", _ItemBalanceSheetCEERows_PrintingInitItem); }
            set { SetPropertyValue<string>(value, "ItemBalanceSheetCEERows_PrintingInitItem", ref _ItemBalanceSheetCEERows_PrintingInitItem); }
        }

        private AlrilixBool _ItemBalanceSheetCEERows_ElementaryItemFlag = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.ItemBalanceSheetCEERows_ElementaryItemFlag field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "ItemBalanceSheetCEERows_ElementaryItemFlag")]
        public AlrilixBool ItemBalanceSheetCEERows_ElementaryItemFlag
        {
            get { return GetPropertyValue<AlrilixBool>("ItemBalanceSheetCEERows_ElementaryItemFlag", _ItemBalanceSheetCEERows_ElementaryItemFlag); }
            set { SetPropertyValue<AlrilixBool>(value, "ItemBalanceSheetCEERows_ElementaryItemFlag", ref _ItemBalanceSheetCEERows_ElementaryItemFlag); }
        }

        private AlrilixBool _ItemBalanceSheetCEERows_FormulaFlag = null;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.ItemBalanceSheetCEERows_FormulaFlag field value
        /// </summary>
        [MappingField("AccountSituationCEERows", "ItemBalanceSheetCEERows_FormulaFlag")]
        public AlrilixBool ItemBalanceSheetCEERows_FormulaFlag
        {
            get { return GetPropertyValue<AlrilixBool>("ItemBalanceSheetCEERows_FormulaFlag", _ItemBalanceSheetCEERows_FormulaFlag); }
            set { SetPropertyValue<AlrilixBool>(value, "ItemBalanceSheetCEERows_FormulaFlag", ref _ItemBalanceSheetCEERows_FormulaFlag); }
        }
        #endregion

        #region XBRL.AccountSituationCEERows Children Relations

        /// <summary>
        /// Child collection with no initializer: it stays null until assigned or restored by
        /// deserialization. Unlike the mapped fields, its accessors bypass GetPropertyValue and
        /// SetPropertyValue and read or write the field directly.
        /// </summary>
        private AccountSituationCEELocations _AccountSituationCEELocations;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.AccountSituationCEELocations object that represents the AccountSituationCEERows to AccountSituationCEELocations mapping
        /// </summary>
        [MappingElement("AccountSituationCEELocation")]
        public AccountSituationCEELocations AccountSituationCEELocations
        {
            get { return this._AccountSituationCEELocations; }
            set { this._AccountSituationCEELocations = value; }
        }

        /// <summary>
        /// Footnote collection that CurrentText reads. It must be assigned before CurrentText is
        /// used, because CurrentText reads its Count without a null check.
        /// </summary>
        private AccountSituationCEEFootnotes _AccountSituationCEEFootnotes;

        /// <summary>
        /// Gets or sets the XBRL.AccountSituationCEERows.AccountSituationCEEFootnotes object that represents the AccountSituationCEERows to AccountSituationCEEFootnote mapping
        /// </summary>
        [MappingElement("AccountSituationCEEFootnote")]
        public AccountSituationCEEFootnotes AccountSituationCEEFootnotes
        {
            get { return this._AccountSituationCEEFootnotes; }
            set { this._AccountSituationCEEFootnotes = value; }
        }
        #endregion

        #region ISerializable Members

        /// <summary>
        /// Serializes the object on the given stream
        /// </summary>
        /// <param name="info">The serialization info</param>
        /// <param name="context">The stream context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base class writes its own state first. Each name added below must be unique
            // within this SerializationInfo, since AddValue throws on a duplicate name, and it
            // must match the name the deserialization constructor reads.
            base.GetObjectData(info, context);

            info.AddValue("_AccountSituationCode", _AccountSituationCode);
            info.AddValue("_BalanceSheetItemCode", _BalanceSheetItemCode);
            info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_LineNumber", _LineNumber);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_AdjustmentAmount", _AdjustmentAmount);
            info.AddValue("_BalanceSheetCEEAccount", _BalanceSheetCEEAccount);
            info.AddValue("_BalanceSheetCEERoundedUnitAccount", _BalanceSheetCEERoundedUnitAccount);
            info.AddValue("_PrintingPositionNumber", _PrintingPositionNumber);
            info.AddValue("_PreviousTotalAmount", _PreviousTotalAmount);
            info.AddValue("_PreviousRoundedUnitTotalAmount", _PreviousRoundedUnitTotalAmount);
            info.AddValue("_TotalAmount", _TotalAmount);
            info.AddValue("_PreviousText", _PreviousText);
            info.AddValue("_BalanceSheetModelCEERows_BalanceSheetModelDescription", _BalanceSheetModelCEERows_BalanceSheetModelDescription);
            info.AddValue("_CompanyMasterCEERows_CompanyName", _CompanyMasterCEERows_CompanyName);
            info.AddValue("_CompanyGroupCEERows_CompanyGroupName", _CompanyGroupCEERows_CompanyGroupName);
            info.AddValue("_ItemBalanceSheetCEERows_BalanceSheetItemDescription", _ItemBalanceSheetCEERows_BalanceSheetItemDescription);
            info.AddValue("_ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag", _ItemBalanceSheetCEERows_SignXBRLInstanceChangeFlag);
            info.AddValue("_ItemBalanceSheetCEERows_PrintingInitItem", _ItemBalanceSheetCEERows_PrintingInitItem);
            info.AddValue("_ItemBalanceSheetCEERows_ElementaryItemFlag", _ItemBalanceSheetCEERows_ElementaryItemFlag);
            info.AddValue("_ItemBalanceSheetCEERows_FormulaFlag", _ItemBalanceSheetCEERows_FormulaFlag);


            // The child collections are written last, matching the constructor's layout, though
            // retrieval goes by name and not by order.
            info.AddValue("_AccountSituationCEELocations", _AccountSituationCEELocations);
            info.AddValue("_AccountSituationCEEFootnotes", _AccountSituationCEEFootnotes);
        }
        #endregion

        #region IEquatable<T> implementation

        /// <summary>
        /// Check for equality
        /// </summary>
        /// <param name="obj">An object to check for equality</param>
        public override bool Equals(object obj)
        {
            // An exact type match is required, so an instance of a derived class never equals a
            // base instance and the reverse. A null argument also gives false.
            if (null == obj || this.GetType() != obj.GetType())
                return false;

            // The as cast cannot yield null here, because the type check above has already passed.
            AccountSituationCEERows item = obj as AccountSituationCEERows;
            // Compares the five codes with the string == operator, which compares by value and
            // treats two nulls as equal. LineNumber, the amounts and the flags are ignored, so two
            // rows with the same codes but different BalanceSheetCEEAccount values are equal.
            bool result = (this.CompanyGroupCode == item.CompanyGroupCode && this.CompanyCode == item.CompanyCode && this.BalanceSheetModelCode == item.BalanceSheetModelCode && this.AccountSituationCode == item.AccountSituationCode && this.BalanceSheetItemCode == item.BalanceSheetItemCode);

            return result;
        }

        /// <summary>
        /// Computes the object's hash code
        /// </summary>
        public override int GetHashCode()
        {
            // The key-based hash is used when there is no associated row, or when that row is
            // neither Deleted nor Detached. A Deleted or Detached row falls back to
            // base.GetHashCode, so the hash depends on row state as well as on the codes. The cast
            // requires any non-null AssociatedRow to be a DataRow.
            if (this.AssociatedRow == null || (((DataRow)this.AssociatedRow).RowState != DataRowState.Deleted && ((DataRow)this.AssociatedRow).RowState != DataRowState.Detached))
            {
                // XORs the five code hashes; the final GetHashCode on the int returns that same
                // int. XOR ignores order and cancels equal inputs, so if CompanyCode and
                // AccountSituationCode hold the same text, only the other three codes shape the
                // result. Objects equal under Equals get equal hashes only while both take this
                // branch.
                int hashCode = (CompanyGroupCode.GetHashCode() ^ CompanyCode.GetHashCode() ^ BalanceSheetModelCode.GetHashCode() ^ AccountSituationCode.GetHashCode() ^ BalanceSheetItemCode.GetHashCode()).GetHashCode();
                return hashCode;
            }
            else
                return base.GetHashCode();
        }
        #endregion

        #region XBRL.AccountSituationCEERows MainKey

        /// <summary>
        /// Creates an instance of the AccountSituationCEERowsKey object
        /// </summary>
        /// <returns>The created BaseBusinessKey object</returns>
    	protected override BaseBusinessKey CreateBusinessKey()
        {
            // Supplies the concrete key type the base class asks for through this override.
            return new XBRL.Objects.AccountSituationCEERowsKey();
        }
        #endregion

        #region XBRL.AccountSituationCEERows Miscellaneous

        /// <summary>
        /// Read-only text taken from the first footnote, or null when the footnote collection is
        /// empty. Only index 0 is read, so text on any later footnote never appears here, and a
        /// null collection throws on the Count access.
        /// </summary>
        public string CurrentText
        {
            get
            {
                if (AccountSituationCEEFootnotes.Count > 0)
                {
                    return AccountSituationCEEFootnotes[0].CurrentText;
                }
                else
                {
                    return null;
                }

            }
        }

        #endregion
    }
}
