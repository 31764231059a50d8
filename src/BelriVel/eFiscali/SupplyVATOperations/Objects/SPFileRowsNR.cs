/*
 * Defines a serializable row object for the SPFileRowsNR mapping and its business key. The row
 * holds audit, company, customer/supplier, VAT year, date and amount values, each exposed as a
 * property mapped to the column of the same name and read and written through the base class's
 * GetPropertyValue and SetPropertyValue. Custom serialization writes each backing field under its
 * own name in GetObjectData and reads the same names back in the serialization constructor, so the
 * two lists must stay in step. Validation and field-state hooks tie the row to the SPFileHead two
 * levels up its parent chain: VATYear and CompanyCode are copied from it, and several field states
 * come from it. CreateBusinessKey supplies SPFileRowsNRKey, whose two parts are SupplyProgr and
 * SupplyRowProgr.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Row object built on BaseElementItemRow over the SPFileRowsNRRow data row. Several methods
    /// cast Parent.Parent to SPFileHead, so those methods need a row whose grandparent is an
    /// SPFileHead.
    /// </summary>
    [Serializable]
    public class SPFileRowsNR : BaseElementItemRow<SPFileRowsNRRow>
    {
        #region Private Members
        
        /// <summary>
        /// Backing fields. Each one is handed to GetPropertyValue and SetPropertyValue together
        /// with its property name, and each is serialized under its own field name. A new field
        /// needs an entry in the serialization constructor, in GetObjectData and in a mapped
        /// property.
        /// </summary>
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private AlrilixBool _AmountConfirmation;
        /// <summary>
        /// Kept equal to the head's CompanyCode by ValidatedVATYear and ValidatedCompanyCode.
        /// </summary>
        private string _CompanyCode;
        private string _CompanyName;
        /// <summary>
        /// Whether this is empty decides if CompanyName and VATRegNo are hidden or read-only, as
        /// seen in GetFieldStateByCompanyName.
        /// </summary>
        private string _CustSupplCode;
        /// <summary>
        /// Nullable, so a row can carry no source application type. Serialization keeps that null.
        /// </summary>
        private SourceApplType? _SourceApplType;
        /// <summary>
        /// Together with _SupplyRowProgr this forms the two parts of SPFileRowsNRKey.
        /// </summary>
        private AlrilixInt _SupplyProgr;
        private AlrilixInt _SupplyRowProgr;
        private AlrilixInt _VATYear;
        private string _VATRegNo;
        private AlrilixDate _DocumentDate;
        private AlrilixDate _RecordingDate;
        /// <summary>
        /// Not nullable, unlike the two enum fields beside it. ValidatingCustSupplCode reads it to
        /// allow or reject a customer/supplier code.
        /// </summary>
        private CustSupplType _CustSupplType;
        private AlrilixDecimal _VATAmount;
        private AlrilixDecimal _TaxableAmount;
        private string _OrigCustSupplCode;
        private AlrilixBool _CustomerSupplier_PhysicalPerson;
        private string _CustomerSupplier_CompanyName;
        private C3SubjectType? _CustomerSupplier_C3SubjectType;
        #endregion Private Members
        #region Serialization Constructor
        /// <summary>
        /// Runs the base deserialization first, then reads every field by the name GetObjectData
        /// wrote it under. Renaming a key on only one side makes GetValue fail for that name when
        /// an existing stream is read back.
        /// </summary>
        public SPFileRowsNR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
        {
            _MadeDate = (AlrilixDateTime) info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt) info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime) info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _UpdateUser = (AlrilixInt) info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _AmountConfirmation = (AlrilixBool) info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
            _CompanyCode = (string) info.GetValue("_CompanyCode", typeof(string));
            _CompanyName = (string) info.GetValue("_CompanyName", typeof(string));
            _CustSupplCode = (string) info.GetValue("_CustSupplCode", typeof(string));
            _SourceApplType = (SourceApplType?) info.GetValue("_SourceApplType", typeof(SourceApplType?));
            _SupplyProgr = (AlrilixInt) info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _SupplyRowProgr = (AlrilixInt) info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
            _VATYear = (AlrilixInt) info.GetValue("_VATYear", typeof(AlrilixInt));
            _VATRegNo = (string) info.GetValue("_VATRegNo", typeof(string));
            _DocumentDate = (AlrilixDate) info.GetValue("_DocumentDate", typeof(AlrilixDate));
            _RecordingDate = (AlrilixDate) info.GetValue("_RecordingDate", typeof(AlrilixDate));
            _CustSupplType = (CustSupplType) info.GetValue("_CustSupplType", typeof(CustSupplType));
            _VATAmount = (AlrilixDecimal) info.GetValue("_VATAmount", typeof(AlrilixDecimal));
            _TaxableAmount = (AlrilixDecimal) info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
            _OrigCustSupplCode = (string) info.GetValue("_OrigCustSupplCode", typeof(string));
            _CustomerSupplier_PhysicalPerson = (AlrilixBool) info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
            _CustomerSupplier_CompanyName = (string) info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
            _CustomerSupplier_C3SubjectType = (C3SubjectType?) info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
        }
        #endregion Serialization Constructor
        #region Public Constructors
        /// <summary>
        /// Leaves every backing field at its default value. Nothing links the row to a parent here,
        /// so the Parent.Parent casts below cannot succeed until the base class gets a parent.
        /// </summary>
        public SPFileRowsNR() 
        {
            ;
        }
        
        /// <summary>
        /// Passes both the data row and the owning row collection to the base. This is the form
        /// that gives the row a parent, which the head-based validation and field-state methods
        /// rely on.
        /// </summary>
        public SPFileRowsNR(SPFileRowsNRRow row, IBaseElementRows parentObject) : base(row, parentObject) 
        {
            ;
        }
        
        /// <summary>
        /// Passes only the data row to the base. No parent object is supplied here.
        /// </summary>
        public SPFileRowsNR(SPFileRowsNRRow row) : base(row) 
        {
            ;
        }
        #endregion Public Constructors
        #region Public Properties
        /// <summary>
        /// Every property below follows this shape. The getter passes its name and backing field to
        /// GetPropertyValue, and the setter passes the value, the name and the field by ref to
        /// SetPropertyValue. The MappingField attribute binds it to the SPFileRowsNR column of the
        /// same name, so the name string, the attribute and the field must agree.
        /// </summary>
        [MappingField("SPFileRowsNR", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
            }
        }
        
        [MappingField("SPFileRowsNR", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("MadeUser", _MadeUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "MadeUser", ref _MadeUser);
            }
        }
        
        [MappingField("SPFileRowsNR", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get
            {
                return GetPropertyValue<AlrilixDateTime>("UpdateDate", _UpdateDate);
            }
            set
            {
                SetPropertyValue<AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate);
            }
        }
        
        [MappingField("SPFileRowsNR", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("UpdateUser", _UpdateUser);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "UpdateUser", ref _UpdateUser);
            }
        }
        
        [MappingField("SPFileRowsNR", "AmountConfirmation")]
        public AlrilixBool AmountConfirmation
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("AmountConfirmation", _AmountConfirmation);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "AmountConfirmation", ref _AmountConfirmation);
            }
        }
        
        /// <summary>
        /// The company this row belongs to. ValidatedCompanyCode and ValidatedVATYear overwrite any
        /// value that differs from the head's.
        /// </summary>
        [MappingField("SPFileRowsNR", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                return GetPropertyValue<string>("CompanyCode", _CompanyCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
            }
        }
        
        [MappingField("SPFileRowsNR", "CompanyName")]
        public string CompanyName
        {
            get
            {
                return GetPropertyValue<string>("CompanyName", _CompanyName);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyName", ref _CompanyName);
            }
        }
        
        /// <summary>
        /// Changes to this value pass through ValidatingCustSupplCode, which rejects a non-null
        /// code unless CustSupplType is Supplier.
        /// </summary>
        [MappingField("SPFileRowsNR", "CustSupplCode")]
        public string CustSupplCode
        {
            get
            {
                return GetPropertyValue<string>("CustSupplCode", _CustSupplCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode);
            }
        }
        
        /// <summary>
        /// Nullable type. Whether the field can be edited comes from the head's
        /// GetFieldStateByCompanyCode.
        /// </summary>
        [MappingField("SPFileRowsNR", "SourceApplType")]
        public SourceApplType? SourceApplType
        {
            get
            {
                return GetPropertyValue<SourceApplType?>("SourceApplType", _SourceApplType);
            }
            set
            {
                SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref _SourceApplType);
            }
        }
        
        /// <summary>
        /// First part of the business key. It is not touched by any validation hook here.
        /// </summary>
        [MappingField("SPFileRowsNR", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr);
            }
        }
        
        /// <summary>
        /// Second part of the business key, paired with SupplyProgr.
        /// </summary>
        [MappingField("SPFileRowsNR", "SupplyRowProgr")]
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("SupplyRowProgr", _SupplyRowProgr);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "SupplyRowProgr", ref _SupplyRowProgr);
            }
        }
        
        /// <summary>
        /// Any value assigned here is replaced by the head's VATYear once ValidatedVATYear runs.
        /// </summary>
        [MappingField("SPFileRowsNR", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear);
            }
        }
        
        [MappingField("SPFileRowsNR", "VATRegNo")]
        public string VATRegNo
        {
            get
            {
                return GetPropertyValue<string>("VATRegNo", _VATRegNo);
            }
            set
            {
                SetPropertyValue<string>(value, "VATRegNo", ref _VATRegNo);
            }
        }
        
        [MappingField("SPFileRowsNR", "DocumentDate")]
        public AlrilixDate DocumentDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("DocumentDate", _DocumentDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "DocumentDate", ref _DocumentDate);
            }
        }
        
        [MappingField("SPFileRowsNR", "RecordingDate")]
        public AlrilixDate RecordingDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("RecordingDate", _RecordingDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "RecordingDate", ref _RecordingDate);
            }
        }
        
        /// <summary>
        /// Set this before CustSupplCode. The code check reads the type's current value, so a code
        /// entered while the type is still something other than Supplier is rejected.
        /// </summary>
        [MappingField("SPFileRowsNR", "CustSupplType")]
        public CustSupplType CustSupplType
        {
            get
            {
                return GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType);
            }
            set
            {
                SetPropertyValue<CustSupplType>(value, "CustSupplType", ref _CustSupplType);
            }
        }
        
        [MappingField("SPFileRowsNR", "VATAmount")]
        public AlrilixDecimal VATAmount
        {
            get
            {
                return GetPropertyValue<AlrilixDecimal>("VATAmount", _VATAmount);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "VATAmount", ref _VATAmount);
            }
        }
        
        [MappingField("SPFileRowsNR", "TaxableAmount")]
        public AlrilixDecimal TaxableAmount
        {
            get
            {
                return GetPropertyValue<AlrilixDecimal>("TaxableAmount", _TaxableAmount);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "TaxableAmount", ref _TaxableAmount);
            }
        }
        
        [MappingField("SPFileRowsNR", "OrigCustSupplCode")]
        public string OrigCustSupplCode
        {
            get
            {
                return GetPropertyValue<string>("OrigCustSupplCode", _OrigCustSupplCode);
            }
            set
            {
                SetPropertyValue<string>(value, "OrigCustSupplCode", ref _OrigCustSupplCode);
            }
        }
        
        [MappingField("SPFileRowsNR", "CustomerSupplier_PhysicalPerson")]
        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson);
            }
        }
        
        [MappingField("SPFileRowsNR", "CustomerSupplier_CompanyName")]
        public string CustomerSupplier_CompanyName
        {
            get
            {
                return GetPropertyValue<string>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
            }
            set
            {
                SetPropertyValue<string>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName);
            }
        }
        
        [MappingField("SPFileRowsNR", "CustomerSupplier_C3SubjectType")]
        public C3SubjectType? CustomerSupplier_C3SubjectType
        {
            get
            {
                return GetPropertyValue<C3SubjectType?>("CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
            }
            set
            {
                SetPropertyValue<C3SubjectType?>(value, "CustomerSupplier_C3SubjectType", ref _CustomerSupplier_C3SubjectType);
            }
        }
        #endregion Public Properties


        /// <summary>
        /// Writes the base data first, then every backing field under the same name the
        /// serialization constructor reads. Names must match on both sides, though their order does
        /// not have to.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_AmountConfirmation", _AmountConfirmation);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_CompanyName", _CompanyName);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_VATRegNo", _VATRegNo);
            info.AddValue("_DocumentDate", _DocumentDate);
            info.AddValue("_RecordingDate", _RecordingDate);
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_VATAmount", _VATAmount);
            info.AddValue("_TaxableAmount", _TaxableAmount);
            info.AddValue("_OrigCustSupplCode", _OrigCustSupplCode);
            info.AddValue("_CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
            info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
            info.AddValue("_CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
        }
        
        #region Protected Methods
        
        /// <summary>
        /// Returns a new key built with the parameterless constructor. SupplyProgr and
        /// SupplyRowProgr are therefore not assigned here.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            return new SPFileRowsNRKey();
        }
        #endregion Protected Methods
        
        /// <summary>
        /// Runs before a CustSupplCode change is accepted and throws when the new value is non-null
        /// while CustSupplType is anything but Supplier. For example, with CustSupplType set to
        /// Customer, entering any code throws. Setting the code to null always passes, so a code
        /// can be cleared whatever the type is.
        /// </summary>
        [ValidatingField("SPFileRowsNR", "CustSupplCode")]
        public virtual void ValidatingCustSupplCode(object value)
        {
            if (value != null && this.CustSupplType != CustSupplType.Supplier)
            {
                // The message says only suppliers are allowed.
                throw new Exception("Sono ammessi solo i fornitori!");
            }
        }
        
        /// <summary>
        /// Hook bound to CustSupplType after validation. It has no body, so changing the type does
        /// not recheck an existing CustSupplCode.
        /// </summary>
        [ValidatedField("SPFileRowsNR", "CustSupplType")]
        public virtual void ValidatedCustSupplType(object value)
        {
        }
        
        /// <summary>
        /// After VATYear is validated, it forces the row's VATYear and CompanyCode to match the
        /// SPFileHead two levels up. Each value is assigned only when it differs, so an already
        /// matching row is not written again. A row whose year was set by hand ends up with the
        /// head's year and company either way.
        /// </summary>
        [ValidatedField("SPFileRowsNR", "VATYear")]
        public virtual void ValidatedVATYear(object value)
        {
            // Parent.Parent is assumed to be an SPFileHead. Any other grandparent, or none, makes
            // this cast fail.
            if (this.VATYear != ((SPFileHead)this.Parent.Parent).VATYear)
            {
                this.VATYear = ((SPFileHead)this.Parent.Parent).VATYear; 
            }
            // CompanyCode is synced here as well as in ValidatedCompanyCode, so editing the year
            // also restores the company.
            if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
            {
                this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode; 
            }
        }
        /// <summary>
        /// Returns Hidden when ValueChecker.IsNullOrEmpty reports CustSupplCode as empty, and
        /// ReadOnly otherwise. Both the CompanyName and the VATRegNo states use it, so those two
        /// fields always share one state.
        /// </summary>
        protected virtual FieldStates GetFieldStateByCompanyName()
        {
            if (ValueChecker.IsNullOrEmpty(this.CustSupplCode))
            {
                return FieldStates.Hidden;
            }
            else
            {
                return FieldStates.ReadOnly;
            }
        }
        /// <summary>
        /// After CompanyCode is validated, it puts the head's CompanyCode back if the new value
        /// differs. The effect is that the row's company cannot be changed to anything other than
        /// the head's.
        /// </summary>
        [ValidatedField("SPFileRowsNR", "CompanyCode")]
        public virtual void ValidatedCompanyCode(object value)
        {
            if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
            {
                this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode; 
            }
        }
        /// <summary>
        /// Uses the head's GetFieldStateByCompanyCode. SourceApplType, CustSupplType and
        /// CustSupplCode all call the same method, so these three fields always share one state.
        /// </summary>
        [GetFieldState("SPFileRowsNR", "SourceApplType")]
        public virtual FieldStates GetFieldStateSourceApplType()
        {
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }
        /// <summary>
        /// Same state source as SourceApplType, so the type field follows the head's company-based
        /// rule.
        /// </summary>
        [GetFieldState("SPFileRowsNR", "CustSupplType")]
        public virtual FieldStates GetFieldStateCustSupplType()
        {
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }
        /// <summary>
        /// Same head-based state as the two fields above. It does not depend on this row's own
        /// values.
        /// </summary>
        [GetFieldState("SPFileRowsNR", "CustSupplCode")]
        public virtual FieldStates GetFieldStateCustSupplCode()
        {
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }
        /// <summary>
        /// Delegates to GetFieldStateByCompanyName, so CompanyName is hidden until CustSupplCode
        /// has a value.
        /// </summary>
        [GetFieldState("SPFileRowsNR", "CompanyName")]
        public virtual FieldStates GetFieldStateCompanyName()
        {
            return this.GetFieldStateByCompanyName();
        }
        /// <summary>
        /// Delegates to the same helper as CompanyName, so VATRegNo shows or hides together with
        /// it.
        /// </summary>
        [GetFieldState("SPFileRowsNR", "VATRegNo")]
        public virtual FieldStates GetFieldStateVATRegNo()
        {
            return this.GetFieldStateByCompanyName();
        }
    }
    
    /// <summary>
    /// Business key for SPFileRowsNR rows. Its two parts are stored in the base key's indexer under
    /// the names "SupplyProgr" and "SupplyRowProgr".
    /// </summary>
    [Serializable]
    public class SPFileRowsNRKey : BaseBusinessKey
    {
        /// <summary>
        /// Names the key after the SPFileRowsNR mapping and sets neither part. CreateBusinessKey
        /// uses this form.
        /// </summary>
        public SPFileRowsNRKey() : base("SPFileRowsNR") 
        {
            ;
        }
        /// <summary>
        /// Builds a key from an existing SPFileRowsNRKey through the base copy constructor.
        /// </summary>
        public SPFileRowsNRKey(SPFileRowsNRKey businessKey) : base(businessKey)
        {
        }
        /// <summary>
        /// Builds a complete key and stores both parts under the same names the properties below
        /// read.
        /// </summary>
        public SPFileRowsNRKey(AlrilixInt supplyProgr, AlrilixInt supplyRowProgr) : base("SPFileRowsNR") 
        {
            this["SupplyProgr"] = supplyProgr;
            this["SupplyRowProgr"] = supplyRowProgr;
        }
        /// <summary>
        /// Reads and writes the "SupplyProgr" entry of the indexer. The getter casts what it finds
        /// to AlrilixInt.
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            get
            {
                return (AlrilixInt)this["SupplyProgr"];
            }
            set
            {
                this["SupplyProgr"] = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the "SupplyRowProgr" entry in the same way as SupplyProgr.
        /// </summary>
        public AlrilixInt SupplyRowProgr
        {
            get
            {
                return (AlrilixInt)this["SupplyRowProgr"];
            }
            set
            {
                this["SupplyRowProgr"] = value;
            }
        }
    }
}
