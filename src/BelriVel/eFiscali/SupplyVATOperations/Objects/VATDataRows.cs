namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using BelriVel.Framework;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SharedObjects.Objects;
    using BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

    /// <summary>Business Object Key for VATData</summary>
    [Serializable]
    public class VATDataKey : BaseBusinessKey
    {
        /// <summary>Init the VATData business key.</summary>
        public VATDataKey() : base("VATData") 
        { 
        }

        /// <summary>Init the VATData business key from another baseBusiness key.</summary>
        /// <param name="businessKey">VATDataKey basic object</param>
        public VATDataKey(VATDataKey businessKey) : base(businessKey) 
        { 
        }

        /// <summary>Init VATData business key from its components.</summary>
        /// <param name="companyCode">Company code</param>
        /// <param name="vATYear">Year of declared VAT</param>
        /// <param name="docCumulative">Number of presentation periods in the year</param>
        public VATDataKey(string companyCode, AlrilixInt vATYear, AlrilixInt docCumulative) : base("VATData")
        {
            this["CompanyCode"] = companyCode;
            this["VATYear"] = vATYear;
            this["DocCumulative"] = docCumulative;
        }

        /// <summary>Property: Company Code</summary>
        public string CompanyCode
        {
            get { return (string)this["CompanyCode"]; }
            set { this["CompanyCode"] = value; }
        }

        /// <summary>Property: Year of declared VAT</summary>
        public AlrilixInt VATYear
        {
            get { return (AlrilixInt)this["VATYear"]; }
            set { this["VATYear"] = value; }
        }

        /// <summary>Property: Number of presentation periods in the year</summary>
        public AlrilixInt DocCumulative
        {
            get { return (AlrilixInt)this["DocCumulative"]; }
            set { this["DocCumulative"] = value; }
        }

    } // End of VATDataKey Class

    /// <summary>Class to manage the Business Object Element services for VATDataRows</summary>
    [Serializable]
    public class VATDataRows : BaseElementItemRow<DL.VATDataRowsRow>
    {
        #region Variables declaration

        private string _CompanyCode;
        private AlrilixInt _VATYear;
        private AlrilixInt _DocCumulativeRow;
        private AlrilixInt _DocCumulative;
        private AlrilixDateTime _MadeDate;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _MadeUser;
        private AlrilixInt _UpdateUser;
        private string _VATCode;
        private AlrilixDecimal _VATTaxable;
        private AlrilixDecimal _VATAmount;
        private string _CompanyGroupCode;
        private SourceApplType _SourceApplType;
        private ReverseChargeType _ReverseChargeType;
        private VATDataOperationType _OperationType;
        private string _VATCodeCode_VATName;
        #endregion

        #region Constructors

        // Special serialization constructor
        /// <summary>Loads a VATDataRows from a <see cref="SerializationInfo"/> and a <see cref="StreamingContext"/>.</summary>
        /// <param name="info"><see cref="SerializationInfo"/> to manage serialization info.</param>
        /// <param name="context"><see cref="StreamingContext"/> to manage serialization.</param>
        public VATDataRows(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _DocCumulativeRow = (AlrilixInt)info.GetValue("_DocCumulativeRow", typeof(AlrilixInt));
            _DocCumulative = (AlrilixInt)info.GetValue("_DocCumulative", typeof(AlrilixInt));
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _VATCode = (string)info.GetValue("_VATCode", typeof(string));
            _VATTaxable = (AlrilixDecimal)info.GetValue("_VATTaxable", typeof(AlrilixDecimal));
            _VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
            _CompanyGroupCode = (string)info.GetValue("_CompanyGroupCode", typeof(string));
            _SourceApplType = (SourceApplType)info.GetValue("_SourceApplType", typeof(SourceApplType));
            _ReverseChargeType = (ReverseChargeType)info.GetValue("_ReverseChargeType", typeof(ReverseChargeType));
            _OperationType = (VATDataOperationType)info.GetValue("_OperationType", typeof(VATDataOperationType));
            _VATCodeCode_VATName = (string)info.GetValue("_VATCodeCode_VATName", typeof(string));
        }

        /// <summary>Init object.</summary>
        public VATDataRows()
            : base ()
        {
        }

        /// <summary>Init class passing a DataRow in input data. The row is an object of type VATDataRowsRow</summary>
        /// <param name="row">DataRow of type <see cref="BelriVel.eFiscali.SupplyVATOperations.DL.VATDataRowsRow"/> for this object</param>
        /// <param name="parentObject">Parent object</param>
        public VATDataRows(VATDataRowsRow row, IBaseElementRows parentObject)
            : base(row, parentObject)
        {
        }

        /// <summary>Init class passing a DataRow in input data.</summary>
        /// <param name="row">DataRow of type <see cref="BelriVel.eFiscali.SupplyVATOperations.DL.VATDataRowsRow"/> for this object</param>
        public VATDataRows(VATDataRowsRow row)
            : base(row)
        {
        }

        #endregion

        #region Public properties

        /// <summary>Property: Company Code</summary>
        [MappingField("VATDataRows", "CompanyCode")]
        public string CompanyCode
        {
            get { return GetPropertyValue<string>("CompanyCode", _CompanyCode); }
            set { SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode); }
        }

        /// <summary>Property: Year of declared VAT</summary>
        [MappingField("VATDataRows", "VATYear")]
        public AlrilixInt VATYear
        {
            get { return GetPropertyValue<AlrilixInt>("VATYear", _VATYear); }
            set { SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear); }
        }

        /// <summary>Property: VAT data row number</summary>
        [MappingField("VATDataRows", "DocCumulativeRow")]
        public AlrilixInt DocCumulativeRow
        {
            get { return GetPropertyValue<AlrilixInt>("DocCumulativeRow", _DocCumulativeRow); }
            set { SetPropertyValue<AlrilixInt>(value, "DocCumulativeRow", ref _DocCumulativeRow); }
        }

        /// <summary>Property: Number of presentation periods in the year</summary>
        [MappingField("VATDataRows", "DocCumulative")]
        public AlrilixInt DocCumulative
        {
            get { return GetPropertyValue<AlrilixInt>("DocCumulative", _DocCumulative); }
            set { SetPropertyValue<AlrilixInt>(value, "DocCumulative", ref _DocCumulative); }
        }

        /// <summary>Property: Row creation date</summary>
        [MappingField("VATDataRows", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
        }

        /// <summary>Property: Row update date</summary>
        [MappingField("VATDataRows", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate); }
            set { SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
        }

        /// <summary>Property: Row creation user</summary>
        [MappingField("VATDataRows", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser); }
            set { SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser); }
        }

        /// <summary>Property: Row update user</summary>
        [MappingField("VATDataRows", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
        }

        /// <summary>Property: VAT code</summary>
        [MappingField("VATDataRows", "VATCode")]
        public string VATCode
        {
            get { return GetPropertyValue<string>("VATCode", _VATCode); }
            set { SetPropertyValue<string>(value, "VATCode", ref _VATCode); }
        }

        /// <summary>Property: VAT taxable amount</summary>
        [MappingField("VATDataRows", "VATTaxable")]
        public AlrilixDecimal VATTaxable
        {
            get { return GetPropertyValue<AlrilixDecimal>("VATTaxable", _VATTaxable); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VATTaxable", ref _VATTaxable); }
        }

        /// <summary>Property: VAT amount</summary>
        [MappingField("VATDataRows", "VATAmount")]
        public AlrilixDecimal VATAmount
        {
            get { return GetPropertyValue<AlrilixDecimal>("VATAmount", _VATAmount); }
            set { SetPropertyValue<AlrilixDecimal>(value, "VATAmount", ref _VATAmount); }
        }

        /// <summary>Property: Company group code</summary>
        [MappingField("VATDataRows", "CompanyGroupCode")]
        public string CompanyGroupCode
        {
            get { return GetPropertyValue<string>("CompanyGroupCode", _CompanyGroupCode); }
            set { SetPropertyValue<string>(value, "CompanyGroupCode", ref _CompanyGroupCode); }
        }

        /// <summary>Property: Origin source of extracted data</summary>
        [MappingField("VATDataRows", "SourceApplType")]
        public SourceApplType SourceApplType
        {
            get { return GetPropertyValue<SourceApplType>("SourceApplType", _SourceApplType); }
            set { SetPropertyValue<SourceApplType>(value, "SourceApplType", ref _SourceApplType); }
        }

        /// <summary>Property: Type of reverse charge operation</summary>
        [MappingField("VATDataRows", "ReverseChargeType")]
        public ReverseChargeType ReverseChargeType
        {
            get { return GetPropertyValue<ReverseChargeType>("ReverseChargeType", _ReverseChargeType); }
            set { SetPropertyValue<ReverseChargeType>(value, "ReverseChargeType", ref _ReverseChargeType); }
        }

        /// <summary>Property: Type of VAT operation</summary>
        [MappingField("VATDataRows", "OperationType")]
        public VATDataOperationType OperationType
        {
            get { return GetPropertyValue<VATDataOperationType>("OperationType", _OperationType); }
            set { SetPropertyValue<VATDataOperationType>(value, "OperationType", ref _OperationType); }
        }

        /// <summary>Property: VAT code and name</summary>
        [MappingField("VATDataRows", "VATCodeCode_VATName")]
        public string VATCodeCode_VATName
        {
            get { return GetPropertyValue<string>("VATCodeCode_VATName", _VATCodeCode_VATName); }
            set { SetPropertyValue<string>(value, "VATCodeCode_VATName", ref _VATCodeCode_VATName); }
        }

        #endregion

        #region Public, internal overridden and protected overridden methods

        /// <summary>Populates a <see cref="SerializationInfo"/> with the data needed to serialize the object.</summary>
        /// <param name="info"><see cref="SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_DocCumulativeRow", _DocCumulativeRow);
            info.AddValue("_DocCumulative", _DocCumulative);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_VATCode", _VATCode);
            info.AddValue("_VATTaxable", _VATTaxable);
            info.AddValue("_VATAmount", _VATAmount);
            info.AddValue("_CompanyGroupCode", _CompanyGroupCode);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_ReverseChargeType", _ReverseChargeType);
            info.AddValue("_OperationType", _OperationType);
            info.AddValue("_VATCodeCode_VATName", _VATCodeCode_VATName);
        }

        /// <summary>Gets the Business Key of the VATData Element row.</summary>
        /// <returns>Key of the <see cref="VATDataRowsKey"/> type</returns>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new VATDataRowsKey();
        }

        #endregion

    } // End of VATDataRows Class

    /// <summary>Business Object Key for VATDataRows</summary>
    [Serializable]
    public class VATDataRowsKey : BaseBusinessKey
    {
        /// <summary>Init the VATDataRows business key.</summary>
        public VATDataRowsKey() : base("VATDataRows") 
        { 
        }

        /// <summary>Init the VATDataRows business key from another baseBusiness key.</summary>
        /// <param name="businessKey">VATDataRowsKey basic object</param>
        public VATDataRowsKey(VATDataRowsKey businessKey) : base(businessKey) 
        { 
        }

        /// <summary>Init VATDataRows business key from its components.</summary>
        /// <param name="companyCode">Company code</param>
        /// <param name="vATYear">Year of declared VAT</param>
        /// <param name="docCumulativeRow">VAT data row number</param>
        /// <param name="docCumulative">Number of presentation periods in the year</param>
        public VATDataRowsKey(string companyCode, AlrilixInt vATYear, AlrilixInt docCumulativeRow, AlrilixInt docCumulative) : base("VATDataRows")
        {
            this["CompanyCode"] = companyCode;
            this["VATYear"] = vATYear;
            this["DocCumulativeRow"] = docCumulativeRow;
            this["DocCumulative"] = docCumulative;
        }

        /// <summary>Property: Company Code</summary>
        public string CompanyCode
        {
            get { return (string)this["CompanyCode"]; }
            set { this["CompanyCode"] = value; }
        }

        /// <summary>Property: Year of declared VAT</summary>
        public AlrilixInt VATYear
        {
            get { return (AlrilixInt)this["VATYear"]; }
            set { this["VATYear"] = value; }
        }

        /// <summary>Property: VAT data row number</summary>
        public AlrilixInt DocCumulativeRow
        {
            get { return (AlrilixInt)this["DocCumulativeRow"]; }
            set { this["DocCumulativeRow"] = value; }
        }

        /// <summary>Property: Number of presentation periods in the year</summary>
        public AlrilixInt DocCumulative
        {
            get { return (AlrilixInt)this["DocCumulative"]; }
            set { this["DocCumulative"] = value; }
        }

    } // End of VATDataRowsKey Class

} // End of namespace
