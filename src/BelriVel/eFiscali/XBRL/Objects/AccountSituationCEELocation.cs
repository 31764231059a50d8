using System;
using System.Data;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using System.Runtime.Serialization;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.XBRL.Objects
{
    #region AccountSituationCEELocation object
    [Serializable()]
    public class AccountSituationCEELocation : BaseElementItemRow<AccountSituationCEELocationRow>
    {
        private string _AccountSituationCode;
        private string _BalanceSheetModelCode;
        private string _CompanyCode;
        private string _CompanyGroupCode;
        private AlrilixInt _LineNumber;
        private AlrilixDecimal _LocationBalanceSheetCEEAccount;
        private string _LocationCode;
        private AlrilixInt _LocationLineNumber;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private string _BalanceSheetItemCode;
        private string _CompanyMasterCEELocation_CompanyName;
        private string _CompanyGroupCEELocation_CompanyGroupName;
        private string _LocationMaster_LocationName;
        private LocationIndicatorType? _LocationMaster_LocationTypeIndicator;
        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <remarks>
        /// Used in remote scenarios
        /// </remarks>
        public AccountSituationCEELocation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _AccountSituationCode = (string)info.GetValue("_AccountSituationCode", typeof(string));
            _BalanceSheetModelCode = (string)info.GetValue("_BalanceSheetModelCode", typeof(string));
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _LineNumber = (AlrilixInt)info.GetValue("_LineNumber", typeof(AlrilixInt));
            _LocationBalanceSheetCEEAccount = (AlrilixDecimal)info.GetValue("_LocationBalanceSheetCEEAccount", typeof(AlrilixDecimal));
            _LocationCode = (string)info.GetValue("_LocationCode", typeof(string));
            _LocationLineNumber = (AlrilixInt)info.GetValue("_LocationLineNumber", typeof(AlrilixInt));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _BalanceSheetItemCode = (string)info.GetValue("_BalanceSheetItemCode", typeof(string));
            _CompanyMasterCEELocation_CompanyName = (string)info.GetValue("_CompanyMasterCEELocation_CompanyName", typeof(string));
            _CompanyGroupCEELocation_CompanyGroupName = (string)info.GetValue("_CompanyGroupCEELocation_CompanyGroupName", typeof(string));
            _LocationMaster_LocationName = (string)info.GetValue("_LocationMaster_LocationName", typeof(string));
            _LocationMaster_LocationTypeIndicator = (LocationIndicatorType?)info.GetValue("_LocationMaster_LocationTypeIndicator", typeof(LocationIndicatorType?));
            return;
        }

        /// <summary>
        /// Constructor for new objects
        /// </summary>
        public AccountSituationCEELocation() : base()
        {
            return;
        }

        /// <summary>
        /// Constructor from row
        /// </summary>
        public AccountSituationCEELocation(AccountSituationCEELocationRow row, IBaseElementRows parentObject) : base(row, parentObject)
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
        public AccountSituationCEELocation(AccountSituationCEELocationRow row) : base(row)
        {
            return;
        }
        /// <summary>
        /// Code: AccountSituationCode, maps to attribute AccountSituationCode of object AccountSituationCEELocation. 
        /// </summary>
        #region AccountSituationCode

        [MappingField("AccountSituationCEELocation", "AccountSituationCode")]
        public string AccountSituationCode
        {
            get { return GetPropertyValue("AccountSituationCode", _AccountSituationCode); }
            set { SetPropertyValue(value, "AccountSituationCode", ref _AccountSituationCode); }
        }

        #endregion

        /// <summary>
        /// Code: BalanceSheetModelCode, maps to attribute BalanceSheetModelCode of object AccountSituationCEELocation. 
        /// </summary>
        #region BalanceSheetModelCode

        [MappingField("AccountSituationCEELocation", "BalanceSheetModelCode")]
        public string BalanceSheetModelCode
        {
            get { return GetPropertyValue("BalanceSheetModelCode", _BalanceSheetModelCode); }
            set { SetPropertyValue(value, "BalanceSheetModelCode", ref _BalanceSheetModelCode); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyCode, maps to attribute CompanyCode of object AccountSituationCEELocation. 
        /// </summary>
        #region CompanyCode

        [MappingField("AccountSituationCEELocation", "CompanyCode")]
        public string CompanyCode
        {
            get { return GetPropertyValue("CompanyCode", _CompanyCode); }
            set { SetPropertyValue(value, "CompanyCode", ref _CompanyCode); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyGroupCode, maps to attribute CompanyGroupCode of object AccountSituationCEELocation. 
        /// </summary>
        #region CompanyGroupCode

        [MappingField("AccountSituationCEELocation", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get { return GetPropertyValue("CompanyGroupCode", _CompanyGroupCode); }
            set { SetPropertyValue(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }

        #endregion

        /// <summary>
        /// Code: LineNumber, maps to attribute LineNumber of object AccountSituationCEELocation. 
        /// </summary>
        #region LineNumber

        [MappingField("AccountSituationCEELocation", "LineNumber")]
        public AlrilixInt LineNumber
        {
            get { return GetPropertyValue("LineNumber", _LineNumber); }
            set { SetPropertyValue(value, "LineNumber", ref _LineNumber); }
        }

        #endregion

        /// <summary>
        /// Code: LocationBalanceSheetCEEAccount, maps to attribute LocationBalanceSheetCEEAccount of object AccountSituationCEELocation. 
        /// </summary>
        #region LocationBalanceSheetCEEAccount

        [MappingField("AccountSituationCEELocation", "LocationBalanceSheetCEEAccount")]
        public AlrilixDecimal LocationBalanceSheetCEEAccount
        {
            get { return GetPropertyValue("LocationBalanceSheetCEEAccount", _LocationBalanceSheetCEEAccount); }
            set { SetPropertyValue(value, "LocationBalanceSheetCEEAccount", ref _LocationBalanceSheetCEEAccount); }
        }

        #endregion

        /// <summary>
        /// Code: LocationCode, maps to attribute LocationCode of object AccountSituationCEELocation. 
        /// </summary>
        #region LocationCode

        [MappingField("AccountSituationCEELocation", "LocationCode")]
        public string LocationCode
        {
            get { return GetPropertyValue("LocationCode", _LocationCode); }
            set { SetPropertyValue(value, "LocationCode", ref _LocationCode); }
        }

        #endregion

        /// <summary>
        /// Code: LocationLineNumber, maps to attribute LocationLineNumber of object AccountSituationCEELocation. 
        /// </summary>
        #region LocationLineNumber

        [MappingField("AccountSituationCEELocation", "LocationLineNumber")]
        public AlrilixInt LocationLineNumber
        {
            get { return GetPropertyValue("LocationLineNumber", _LocationLineNumber); }
            set { SetPropertyValue(value, "LocationLineNumber", ref _LocationLineNumber); }
        }

        #endregion

        /// <summary>
        /// Code: MadeDate, maps to attribute MadeDate of object AccountSituationCEELocation. 
        /// </summary>
        #region MadeDate

        [MappingField("AccountSituationCEELocation", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue("MadeDate", _MadeDate); }
            set { SetPropertyValue(value, "MadeDate", ref _MadeDate); }
        }

        #endregion

        /// <summary>
        /// Code: MadeUser, maps to attribute MadeUser of object AccountSituationCEELocation. 
        /// </summary>
        #region MadeUser

        [MappingField("AccountSituationCEELocation", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return GetPropertyValue("MadeUser", _MadeUser); }
            set { SetPropertyValue(value, "MadeUser", ref _MadeUser); }
        }

        #endregion

        /// <summary>
        /// Code: UpdateDate, maps to attribute UpdateDate of object AccountSituationCEELocation. 
        /// </summary>
        #region UpdateDate

        [MappingField("AccountSituationCEELocation", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue("UpdateDate", _UpdateDate); }
            set { SetPropertyValue(value, "UpdateDate", ref _UpdateDate); }
        }

        #endregion

        /// <summary>
        /// Code: UpdateUser, maps to attribute UpdateUser of object AccountSituationCEELocation. 
        /// </summary>
        #region UpdateUser

        [MappingField("AccountSituationCEELocation", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return GetPropertyValue("UpdateUser", _UpdateUser); }
            set { SetPropertyValue(value, "UpdateUser", ref _UpdateUser); }
        }

        #endregion

        /// <summary>
        /// Code: BalanceSheetItemCode, maps to attribute BalanceSheetItemCode of object AccountSituationCEELocation. 
        /// </summary>
        #region BalanceSheetItemCode

        [MappingField("AccountSituationCEELocation", "BalanceSheetItemCode")]
        public string BalanceSheetItemCode
        {
            get { return GetPropertyValue("BalanceSheetItemCode", _BalanceSheetItemCode); }
            set { SetPropertyValue(value, "BalanceSheetItemCode", ref _BalanceSheetItemCode); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyMasterCEELocation_CompanyName, maps to attribute CompanyMasterCEELocation_CompanyName of object AccountSituationCEELocation. 
        /// </summary>
        #region CompanyMasterCEELocation_CompanyName

        [MappingField("AccountSituationCEELocation", "CompanyMasterCEELocation_CompanyName")]
        public string CompanyMasterCEELocation_CompanyName
        {
            get { return GetPropertyValue("CompanyMasterCEELocation_CompanyName", _CompanyMasterCEELocation_CompanyName); }
            set { SetPropertyValue(value, "CompanyMasterCEELocation_CompanyName", ref _CompanyMasterCEELocation_CompanyName); }
        }

        #endregion

        /// <summary>
        /// Code: CompanyGroupCEELocation_CompanyGroupName, maps to attribute CompanyGroupCEELocation_CompanyGroupName of object AccountSituationCEELocation. 
        /// </summary>
        #region CompanyGroupCEELocation_CompanyGroupName

        [MappingField("AccountSituationCEELocation", "CompanyGroupCEELocation_CompanyGroupName")]
        public string CompanyGroupCEELocation_CompanyGroupName
        {
            get { return GetPropertyValue("CompanyGroupCEELocation_CompanyGroupName", _CompanyGroupCEELocation_CompanyGroupName); }
            set { SetPropertyValue(value, "CompanyGroupCEELocation_CompanyGroupName", ref _CompanyGroupCEELocation_CompanyGroupName); }
        }

        #endregion

        /// <summary>
        /// Code: LocationMaster_LocationName, maps to attribute LocationMaster_LocationName of object AccountSituationCEELocation. 
        /// </summary>
        #region LocationMaster_LocationName

        [MappingField("AccountSituationCEELocation", "LocationMaster_LocationName")]
        public string LocationMaster_LocationName
        {
            get { return GetPropertyValue("LocationMaster_LocationName", _LocationMaster_LocationName); }
            set { SetPropertyValue(value, "LocationMaster_LocationName", ref _LocationMaster_LocationName); }
        }

        #endregion

        /// <summary>
        /// Code: LocationMaster_LocationTypeIndicator, maps to attribute LocationMaster_LocationTypeIndicator of object AccountSituationCEELocation. 
        /// </summary>
        #region LocationMaster_LocationTypeIndicator

        [MappingField("AccountSituationCEELocation", "LocationMaster_LocationTypeIndicator")]
        public LocationIndicatorType? LocationMaster_LocationTypeIndicator
        {
            get { return GetPropertyValue("LocationMaster_LocationTypeIndicator", _LocationMaster_LocationTypeIndicator); }
            set { SetPropertyValue(value, "LocationMaster_LocationTypeIndicator", ref _LocationMaster_LocationTypeIndicator); }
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
            info.AddValue("_BalanceSheetModelCode", _BalanceSheetModelCode);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_LineNumber", _LineNumber);
            info.AddValue("_LocationBalanceSheetCEEAccount", _LocationBalanceSheetCEEAccount);
            info.AddValue("_LocationCode", _LocationCode);
            info.AddValue("_LocationLineNumber", _LocationLineNumber);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_BalanceSheetItemCode", _BalanceSheetItemCode);
            info.AddValue("_CompanyMasterCEELocation_CompanyName", _CompanyMasterCEELocation_CompanyName);
            info.AddValue("_CompanyGroupCEELocation_CompanyGroupName", _CompanyGroupCEELocation_CompanyGroupName);
            info.AddValue("_LocationMaster_LocationName", _LocationMaster_LocationName);
            info.AddValue("_LocationMaster_LocationTypeIndicator", _LocationMaster_LocationTypeIndicator);
            return;
        }
        #endregion

        #region BusinessKey

        /// <summary>
        /// Creates the business key
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new AccountSituationCEELocationKey();
        }

        #endregion
    }
    #endregion

    #region AccountSituationCEELocationKey object
    /// <summary>
    /// Business key of object AccountSituationCEELocation
    /// </summary>
    [Serializable()]
    public class AccountSituationCEELocationKey : BaseBusinessKey
    {
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AccountSituationCEELocationKey() : base("AccountSituationCEELocation")
        {
            return;
        }

        /// <summary>
        /// Creates a new instance from data of another one of same type
        /// </summary>
        public AccountSituationCEELocationKey(AccountSituationCEELocationKey businessKey) : base(businessKey)
        {
            return;
        }

        /// <summary>
        /// Creates an instance filling all its data
        /// </summary>
        public AccountSituationCEELocationKey(string accountSituationCode, string balanceSheetModelCode, string companyCode, string companyGroupCode, AlrilixInt lineNumber, string locationCode, AlrilixInt locationLineNumber) : base("AccountSituationCEELocation")
        {
            this["AccountSituationCode"] = accountSituationCode;
            this["BalanceSheetModelCode"] = balanceSheetModelCode;
            this["CompanyCode"] = companyCode;
            this["CompanyGroupCode"] = companyGroupCode;
            this["LineNumber"] = lineNumber;
            this["LocationCode"] = locationCode;
            this["LocationLineNumber"] = locationLineNumber;
            return;
        }
        /// <summary>
        /// Gets or sets the value for field AccountSituationCode in business key
        /// </summary>
        public string AccountSituationCode
        {
            get { return (string)this["AccountSituationCode"]; }
            set { this["AccountSituationCode"] = value; }
        }
        /// <summary>
        /// Gets or sets the value for field BalanceSheetModelCode in business key
        /// </summary>
        public string BalanceSheetModelCode
        {
            get { return (string)this["BalanceSheetModelCode"]; }
            set { this["BalanceSheetModelCode"] = value; }
        }
        /// <summary>
        /// Gets or sets the value for field CompanyCode in business key
        /// </summary>
        public string CompanyCode
        {
            get { return (string)this["CompanyCode"]; }
            set { this["CompanyCode"] = value; }
        }
        /// <summary>
        /// Gets or sets the value for field CompanyGroupCode in business key
        /// </summary>
        public string CompanyGroupCode
        {
            get { return (string)this["CompanyGroupCode"]; }
            set { this["CompanyGroupCode"] = value; }
        }
        /// <summary>
        /// Gets or sets the value for field LineNumber in business key
        /// </summary>
        public AlrilixInt LineNumber
        {
            get { return (AlrilixInt)this["LineNumber"]; }
            set { this["LineNumber"] = value; }
        }
        /// <summary>
        /// Gets or sets the value for field LocationCode in business key
        /// </summary>
        public string LocationCode
        {
            get { return (string)this["LocationCode"]; }
            set { this["LocationCode"] = value; }
        }
        /// <summary>
        /// Gets or sets the value for field LocationLineNumber in business key
        /// </summary>
        public AlrilixInt LocationLineNumber
        {
            get { return (AlrilixInt)this["LocationLineNumber"]; }
            set { this["LocationLineNumber"] = value; }
        }
    }
    #endregion

}
