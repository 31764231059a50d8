using System;
using System.Data;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
    #region AccountSituationCEEFootnote object
    [Serializable()]
    public class AccountSituationCEEFootnote : BaseElementItemRow<AccountSituationCEEFootnoteRow>
    {
        private string _AccountSituationCode;
        private string _CompanyGroupCode;
        private string _CompanyCode;
        private string _BalanceSheetModelCode;
        private AlrilixInt _LineNumber;
        private string _CurrentText;
        private AlrilixDateTime _MadeDate;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private AlrilixInt _MadeUser;
        private Language _CurrentLanguage;
        private string _CompanyGroupCEEFootnote_CompanyGroupName;
        private string _CompanyMasterCEEFootnote_CompanyName;
        private string _BalanceSheetModelCEEFootnote_BalanceSheetModelDescription;
        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <remarks>
        /// Used in remote scenarios
        /// </remarks>
        public AccountSituationCEEFootnote(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _AccountSituationCode = (string)info.GetValue("_AccountSituationCode", typeof(string));
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
            _LineNumber = (AlrilixInt)info.GetValue("_LineNumber", typeof(AlrilixInt));
            _CurrentText = (string)info.GetValue("_CurrentText", typeof(string));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _CurrentLanguage = (Language)info.GetValue("_CurrentLanguage", typeof(Language));
            _CompanyGroupCEEFootnote_CompanyGroupName = (string)info.GetValue("_CompanyGroupCEEFootnote_CompanyGroupName", typeof(string));
            _CompanyMasterCEEFootnote_CompanyName = (string)info.GetValue("_CompanyMasterCEEFootnote_CompanyName", typeof(string));
            _BalanceSheetModelCEEFootnote_BalanceSheetModelDescription = (string)info.GetValue("_BalanceSheetModelCEEFootnote_BalanceSheetModelDescription", typeof(string));
            return;
        }

        /// <summary>
        /// Constructor for new objects
        /// </summary>
        public AccountSituationCEEFootnote() : base()
        {
            return;
        }

        /// <summary>
        /// Constructor from row
        /// </summary>
        public AccountSituationCEEFootnote(AccountSituationCEEFootnoteRow row, IBaseElementRows parentObject) : base(row, parentObject)
        {
            return;
        }

        /// <summary>
        /// Constructor from row without parent object.
        /// </summary>
        /// <remarks>
        /// Used when the object is created from an element without rows. We don't have a parent object.
        /// If this element is a parent one then will be created on required the parent element.
        /// </remarks>
        public AccountSituationCEEFootnote(AccountSituationCEEFootnoteRow row) : base(row)
        {
            return;
        }
        /// <summary>
        /// Code: AccountSituationCode, maps to attribute AccountSituationCode of object AccountSituationCEEFootnote. 
        /// </summary>
        #region AccountSituationCode

        [MappingField("AccountSituationCEEFootnote", "AccountSituationCode")]
        public string AccountSituationCode
        {
            get { return GetPropertyValue("AccountSituationCode", _AccountSituationCode); }
            set { SetPropertyValue(value, "AccountSituationCode", ref _AccountSituationCode); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyGroupCode, maps to attribute CompanyGroupCode of object AccountSituationCEEFootnote. 
        /// </summary>
        #region CompanyGroupCode

        [MappingField("AccountSituationCEEFootnote", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get { return GetPropertyValue("CompanyGroupCode", _CompanyGroupCode); }
            set { SetPropertyValue(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyCode, maps to attribute CompanyCode of object AccountSituationCEEFootnote. 
        /// </summary>
        #region CompanyCode

        [MappingField("AccountSituationCEEFootnote", "CompanyCode")]
        public string CompanyCode
        {
            get { return GetPropertyValue("CompanyCode", _CompanyCode); }
            set { SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
        }

        #endregion

        /// <summary>
        /// Code: BalanceSheetModelCode, maps to attribute BalanceSheetModelCode of object AccountSituationCEEFootnote. 
        /// </summary>
        #region BalanceSheetModelCode

        [MappingField("AccountSituationCEEFootnote", "BalanceSheetModelCode")]
        public string BalanceSheetModelCode
        {
            get { return GetPropertyValue("BalanceSheetModelCode", _BalanceSheetModelCode); }
            set { SetPropertyValue(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); }
        }

        #endregion

        /// <summary>
        /// Code: LineNumber, maps to attribute LineNumber of object AccountSituationCEEFootnote. 
        /// </summary>
        #region LineNumber

        [MappingField("AccountSituationCEEFootnote", "LineNumber")]
        public AlrilixInt LineNumber
        {
            get { return GetPropertyValue("LineNumber", _LineNumber); }
            set { SetPropertyValue(value, "LineNumber", ref _LineNumber); }
        }

        #endregion

        /// <summary>
        /// Code: CurrentText, maps to attribute CurrentText of object AccountSituationCEEFootnote. 
        /// </summary>
        #region CurrentText

        [MappingField("AccountSituationCEEFootnote", "CurrentText")]
        public string CurrentText
        {
            get { return GetPropertyValue("CurrentText", _CurrentText); }
            set { SetPropertyValue(value, "CurrentText", ref _CurrentText); }
        }

        #endregion

        /// <summary>
        /// Code: MadeDate, maps to attribute MadeDate of object AccountSituationCEEFootnote. 
        /// </summary>
        #region MadeDate

        [MappingField("AccountSituationCEEFootnote", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue("MadeDate", _MadeDate); }
            set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
        }

        #endregion

        /// <summary>
        /// Code: UpdateDate, maps to attribute UpdateDate of object AccountSituationCEEFootnote. 
        /// </summary>
        #region UpdateDate

        [MappingField("AccountSituationCEEFootnote", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue("UpdateDate", _UpdateDate); }
            set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
        }

        #endregion

        /// <summary>
        /// Code: UpdateUser, maps to attribute UpdateUser of object AccountSituationCEEFootnote. 
        /// </summary>
        #region UpdateUser

        [MappingField("AccountSituationCEEFootnote", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return GetPropertyValue("UpdateUser", _UpdateUser); }
            set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
        }

        #endregion

        /// <summary>
        /// Code: MadeUser, maps to attribute MadeUser of object AccountSituationCEEFootnote. 
        /// </summary>
        #region MadeUser

        [MappingField("AccountSituationCEEFootnote", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return GetPropertyValue("MadeUser", _MadeUser); }
            set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
        }

        #endregion

        /// <summary>
        /// Code: CurrentLanguage, maps to attribute CurrentLanguage of object AccountSituationCEEFootnote. 
        /// </summary>
        #region CurrentLanguage

        [MappingField("AccountSituationCEEFootnote", "CurrentLanguage")]
        public Language CurrentLanguage
        {
            get { return GetPropertyValue("CurrentLanguage", _CurrentLanguage); }
            set { SetPropertyValue(value, "CurrentLanguage", ref _CurrentLanguage); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyGroupCEEFootnote_CompanyGroupName, maps to attribute CompanyGroupCEEFootnote_CompanyGroupName of object AccountSituationCEEFootnote. 
        /// </summary>
        #region CompanyGroupCEEFootnote_CompanyGroupName

        [MappingField("AccountSituationCEEFootnote", "CompanyGroupCEEFootnote_CompanyGroupName")]
        public string CompanyGroupCEEFootnote_CompanyGroupName
        {
            get { return GetPropertyValue("CompanyGroupCEEFootnote_CompanyGroupName", _CompanyGroupCEEFootnote_CompanyGroupName); }
            set { SetPropertyValue(value, "CompanyGroupCEEFootnote_CompanyGroupName", ref _CompanyGroupCEEFootnote_CompanyGroupName); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyMasterCEEFootnote_CompanyName, maps to attribute CompanyMasterCEEFootnote_CompanyName of object AccountSituationCEEFootnote. 
        /// </summary>
        #region CompanyMasterCEEFootnote_CompanyName

        [MappingField("AccountSituationCEEFootnote", "CompanyMasterCEEFootnote_CompanyName")]
        public string CompanyMasterCEEFootnote_CompanyName
        {
            get { return GetPropertyValue("CompanyMasterCEEFootnote_CompanyName", _CompanyMasterCEEFootnote_CompanyName); }
            set { SetPropertyValue(value, "CompanyMasterCEEFootnote_CompanyName", ref _CompanyMasterCEEFootnote_CompanyName); }
        }

        #endregion

        /// <summary>
        /// Code: BalanceSheetModelCEEFootnote_BalanceSheetModelDescription, maps to attribute BalanceSheetModelCEEFootnote_BalanceSheetModelDescription of object AccountSituationCEEFootnote. 
        /// </summary>
        #region BalanceSheetModelCEEFootnote_BalanceSheetModelDescription

        [MappingField("AccountSituationCEEFootnote", "BalanceSheetModelCEEFootnote_BalanceSheetModelDescription")]
        public string BalanceSheetModelCEEFootnote_BalanceSheetModelDescription
        {
            get { return GetPropertyValue("BalanceSheetModelCEEFootnote_BalanceSheetModelDescription", _BalanceSheetModelCEEFootnote_BalanceSheetModelDescription); }
            set { SetPropertyValue(value, "BalanceSheetModelCEEFootnote_BalanceSheetModelDescription", ref _BalanceSheetModelCEEFootnote_BalanceSheetModelDescription); }
        }

        #endregion

        #region Serialization & Cloning
        /// <summary>
        /// This method is invoked by .NET during serialization.
        /// </summary>
        /// <remarks>
        /// Please note that, if any member field or object is added/removed you MUST keep the
        /// source code of the base object in sync. You do not need to change the source code if you don't want to.
        /// CHANGING IS NOT REQUIRED!
        /// </remarks>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_AccountSituationCode", _AccountSituationCode);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);
            info.AddValue("_LineNumber", _LineNumber);
            info.AddValue("_CurrentText", _CurrentText);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_CurrentLanguage", _CurrentLanguage);
            info.AddValue("_CompanyGroupCEEFootnote_CompanyGroupName", _CompanyGroupCEEFootnote_CompanyGroupName);
            info.AddValue("_CompanyMasterCEEFootnote_CompanyName", _CompanyMasterCEEFootnote_CompanyName);
            info.AddValue("_BalanceSheetModelCEEFootnote_BalanceSheetModelDescription", _BalanceSheetModelCEEFootnote_BalanceSheetModelDescription);
            return;
        }
        #endregion

        #region BusinessKey

        /// <summary>
        /// Creates the business key
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new AccountSituationCEEFootnoteKey();
        }

        #endregion
    }
    #endregion
}
