using System;
using System.Data;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    #region Business object: SPFileRowsFR
    /// <summary>
    /// This module implements the business object <b>SPFileRowsFR</b>.
    /// </summary>
    [Serializable()]
    public class SPFileRowsFR : BaseElementItemRow<SPFileRowsFRRow>
    {
        #region Private class variables

        /// <summary>
        /// These are the backing fields for the mapped properties below. GetObjectData writes each
        /// one under an "_Name" string, and the serialization constructor reads it back under the
        /// same string. A new field must be added in both places with the identical name, or its
        /// value is not carried across serialization.
        /// </summary>
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixInt _UpdateUser;
        private AlrilixDateTime _UpdateDate;
        private AlrilixBool _AmountConfirmation;
        private String _CompanyCode;
        private String _CompanyName;
        /// <summary>
        /// This is nullable, so a row can carry no source application.
        /// CustomerSupplier_C3SubjectType is nullable for the same reason, while CustSupplType is
        /// not.
        /// </summary>
        private SourceApplType? _SourceApplType;
        private AlrilixBool _SummaryDoc;
        /// <summary>
        /// SupplyProgr and SupplyRowProgr use the same names as the two values of SPFileRowsFRKey.
        /// </summary>
        private AlrilixInt _SupplyProgr;
        private AlrilixInt _SupplyRowProgr;
        private AlrilixDecimal _VATAmount;
        private AlrilixInt _VATYear;
        private String _CustSupplCode;
        private String _VATRegNo;
        private AlrilixDecimal _TaxableAmount;
        private AlrilixDate _DocumentDate;
        private AlrilixDate _RecordingDate;
        private CustSupplType _CustSupplType;
        private AlrilixBool _SelfInvoice;
        private AlrilixBool _ReverseCharge;
        private AlrilixBool _UnexposedVAT;
        private AlrilixInt _SummaryDocNumber;
        private String _OrigCustSupplCode;
        private AlrilixBool _CustomerSupplier_PhysicalPerson;
        private String _CustomerSupplier_CompanyName;
        private C3SubjectType? _CustomerSupplier_C3SubjectType;

        #endregion

        #region Constructors

        /// <summary>
        /// This method is the constructor required by serialization.
        /// </summary>
        /// <param name="info">
        /// The serialization information collector.
        /// </param>
        /// <param name="context">
        /// The description of the source and the destination of the serialized data.
        /// </param>
        public SPFileRowsFR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
          : base(info, context)
        {
            // The base constructor has already restored the inherited state. Each read must use
            // the exact name GetObjectData wrote. SerializationInfo looks values up by name, so
            // the order of these lines does not matter, but a missing name does.
            _MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
            _AmountConfirmation = (AlrilixBool)info.GetValue("_AmountConfirmation", typeof(AlrilixBool));
            _CompanyCode = (String)info.GetValue("_CompanyCode", typeof(String));
            _CompanyName = (String)info.GetValue("_CompanyName", typeof(String));
            // The cast to SourceApplType? accepts null, so a row saved without a source
            // application comes back as null.
            _SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
            _SummaryDoc = (AlrilixBool)info.GetValue("_SummaryDoc", typeof(AlrilixBool));
            _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
            _VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _CustSupplCode = (String)info.GetValue("_CustSupplCode", typeof(String));
            _VATRegNo = (String)info.GetValue("_VATRegNo", typeof(String));
            _TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
            _DocumentDate = (AlrilixDate)info.GetValue("_DocumentDate", typeof(AlrilixDate));
            _RecordingDate = (AlrilixDate)info.GetValue("_RecordingDate", typeof(AlrilixDate));
            // CustSupplType is a non-nullable enum, so GetObjectData always stores a value and
            // this cast never meets null.
            _CustSupplType = (CustSupplType)info.GetValue("_CustSupplType", typeof(CustSupplType));
            _SelfInvoice = (AlrilixBool)info.GetValue("_SelfInvoice", typeof(AlrilixBool));
            _ReverseCharge = (AlrilixBool)info.GetValue("_ReverseCharge", typeof(AlrilixBool));
            _UnexposedVAT = (AlrilixBool)info.GetValue("_UnexposedVAT", typeof(AlrilixBool));
            _SummaryDocNumber = (AlrilixInt)info.GetValue("_SummaryDocNumber", typeof(AlrilixInt));
            _OrigCustSupplCode = (String)info.GetValue("_OrigCustSupplCode", typeof(String));
            _CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
            _CustomerSupplier_CompanyName = (String)info.GetValue("_CustomerSupplier_CompanyName", typeof(String));
            // Like SourceApplType, a null subject type round-trips as null through the nullable
            // cast.
            _CustomerSupplier_C3SubjectType = (C3SubjectType?)info.GetValue("_CustomerSupplier_C3SubjectType", typeof(C3SubjectType?));
        }

        /// <summary>
        /// This method creates an instance of this class.
        /// </summary>
        public SPFileRowsFR()
          : base()
        {
        }

        /// <summary>
        /// This method creates an instance of this class that belongs to the specified parent element.
        /// </summary>
        /// <param name="row">
        /// The row containing the data for this instance.
        /// </param>
        /// <param name="parentObject">
        /// The parent of this instance.
        /// </param>
        public SPFileRowsFR(SPFileRowsFRRow row, IBaseElementRows parentObject)
          : base(row, parentObject)
        {
        }

        /// <summary>
        /// This method creates an instance of this class using the specified row.
        /// </summary>
        /// <param name="row">
        /// The row containing the data for this instance.
        /// </param>
        public SPFileRowsFR(SPFileRowsFRRow row)
          : base(row)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// This method gets or sets the value of the field <b>MadeDate</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get
            {
                // The name string must match the column named in MappingField. The backing field
                // is passed along with it to the base accessor.
                return GetPropertyValue<AlrilixDateTime>("MadeDate", _MadeDate);
            }
            set
            {
                // The field is passed by ref so the base setter can write the backing field
                // itself.
                SetPropertyValue<AlrilixDateTime>(value, "MadeDate", ref _MadeDate);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>MadeUser</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "MadeUser")]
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

        /// <summary>
        /// This method gets or sets the value of the field <b>UpdateUser</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "UpdateUser")]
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

        /// <summary>
        /// This method gets or sets the value of the field <b>UpdateDate</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "UpdateDate")]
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

        /// <summary>
        /// This method gets or sets the value of the field <b>AmountConfirmation</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "AmountConfirmation")]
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
        /// This method gets or sets the value of the field <b>CompanyCode</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "CompanyCode")]
        public String CompanyCode
        {
            get
            {
                return GetPropertyValue<String>("CompanyCode", _CompanyCode);
            }
            set
            {
                // ValidatedCompanyCode and ValidatedVATYear overwrite CompanyCode with the head's
                // CompanyCode. A different value set here does not survive those handlers.
                SetPropertyValue<String>(value, "CompanyCode", ref _CompanyCode);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>CompanyName</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "CompanyName")]
        public String CompanyName
        {
            get
            {
                return GetPropertyValue<String>("CompanyName", _CompanyName);
            }
            set
            {
                SetPropertyValue<String>(value, "CompanyName", ref _CompanyName);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>SourceApplType</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "SourceApplType")]
        public SourceApplType? SourceApplType
        {
            get
            {
                // A null return means no source application is set. Callers must handle the empty
                // nullable.
                return GetPropertyValue<SourceApplType?>("SourceApplType", _SourceApplType);
            }
            set
            {
                SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref _SourceApplType);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>SummaryDoc</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "SummaryDoc")]
        public AlrilixBool SummaryDoc
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("SummaryDoc", _SummaryDoc);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "SummaryDoc", ref _SummaryDoc);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>SupplyProgr</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get
            {
                // This value and SupplyRowProgr carry the same names as the key values, but
                // CreateBusinessKey does not copy them into the key.
                return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>SupplyRowProgr</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "SupplyRowProgr")]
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
        /// This method gets or sets the value of the field <b>VATAmount</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "VATAmount")]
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

        /// <summary>
        /// This method gets or sets the value of the field <b>VATYear</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("VATYear", _VATYear);
            }
            // ValidatedVATYear replaces any VATYear that differs from the head's VATYear, and it
            // also realigns CompanyCode at the same time.
            set
            {
                SetPropertyValue<AlrilixInt>(value, "VATYear", ref _VATYear);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>CustSupplCode</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "CustSupplCode")]
        public String CustSupplCode
        {
            get
            {
                return GetPropertyValue<String>("CustSupplCode", _CustSupplCode);
            }
            // ValidatingCustSupplCode checks the CustSupplType already on the row. CustSupplType
            // must be Supplier before a non-null code is accepted, so set the type first. A null
            // code is never rejected.
            set
            {
                SetPropertyValue<String>(value, "CustSupplCode", ref _CustSupplCode);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>VATRegNo</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "VATRegNo")]
        public String VATRegNo
        {
            get
            {
                return GetPropertyValue<String>("VATRegNo", _VATRegNo);
            }
            // VATRegNo and CompanyName share GetFieldStateByCompanyName, so both are Protected
            // while CustSupplCode is null or empty.
            set
            {
                SetPropertyValue<String>(value, "VATRegNo", ref _VATRegNo);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>TaxableAmount</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "TaxableAmount")]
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

        /// <summary>
        /// This method gets or sets the value of the field <b>DocumentDate</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "DocumentDate")]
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

        /// <summary>
        /// This method gets or sets the value of the field <b>RecordingDate</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "RecordingDate")]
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
        /// This method gets or sets the value of the field <b>CustSupplType</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "CustSupplType")]
        public CustSupplType CustSupplType
        {
            get
            {
                return GetPropertyValue<CustSupplType>("CustSupplType", _CustSupplType);
            }
            set
            {
                // Changing CustSupplType away from Supplier does not clear an existing
                // CustSupplCode here. The check only runs when a code is validated.
                SetPropertyValue<CustSupplType>(value, "CustSupplType", ref _CustSupplType);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>SelfInvoice</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "SelfInvoice")]
        public AlrilixBool SelfInvoice
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("SelfInvoice", _SelfInvoice);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "SelfInvoice", ref _SelfInvoice);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>ReverseCharge</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "ReverseCharge")]
        public AlrilixBool ReverseCharge
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("ReverseCharge", _ReverseCharge);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "ReverseCharge", ref _ReverseCharge);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>UnexposedVAT</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "UnexposedVAT")]
        public AlrilixBool UnexposedVAT
        {
            get
            {
                return GetPropertyValue<AlrilixBool>("UnexposedVAT", _UnexposedVAT);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "UnexposedVAT", ref _UnexposedVAT);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>SummaryDocNumber</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "SummaryDocNumber")]
        public AlrilixInt SummaryDocNumber
        {
            get
            {
                return GetPropertyValue<AlrilixInt>("SummaryDocNumber", _SummaryDocNumber);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "SummaryDocNumber", ref _SummaryDocNumber);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>OrigCustSupplCode</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "OrigCustSupplCode")]
        public String OrigCustSupplCode
        {
            get
            {
                return GetPropertyValue<String>("OrigCustSupplCode", _OrigCustSupplCode);
            }
            set
            {
                SetPropertyValue<String>(value, "OrigCustSupplCode", ref _OrigCustSupplCode);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>CustomerSupplier_PhysicalPerson</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "CustomerSupplier_PhysicalPerson")]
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

        /// <summary>
        /// This method gets or sets the value of the field <b>CustomerSupplier_CompanyName</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "CustomerSupplier_CompanyName")]
        public String CustomerSupplier_CompanyName
        {
            get
            {
                return GetPropertyValue<String>("CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
            }
            set
            {
                SetPropertyValue<String>(value, "CustomerSupplier_CompanyName", ref _CustomerSupplier_CompanyName);
            }
        }

        /// <summary>
        /// This method gets or sets the value of the field <b>CustomerSupplier_C3SubjectType</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [MappingField("SPFileRowsFR", "CustomerSupplier_C3SubjectType")]
        public C3SubjectType? CustomerSupplier_C3SubjectType
        {
            get
            {
                // A null return means no C3SubjectType is set for the customer/supplier.
                return GetPropertyValue<C3SubjectType?>("CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
            }
            set
            {
                SetPropertyValue<C3SubjectType?>(value, "CustomerSupplier_C3SubjectType", ref _CustomerSupplier_C3SubjectType);
            }
        }

        #endregion

        #region Public class methods

        /// <summary>
        /// This method stores in the specified serialization information collector all the data needed to fully describe the state of this object.
        /// </summary>
        /// <param name="info">
        /// The serialization information collector.
        /// </param>
        /// <param name="context">
        /// The description of the source and the destination of the serialized data.
        /// </param>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Base data is stored first, then each field under its "_Name" string. These names are
            // what the serialization constructor looks up, so renaming one breaks reading data
            // written with the old name.
            base.GetObjectData(info, context);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_AmountConfirmation", _AmountConfirmation);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_CompanyName", _CompanyName);
            // A null SourceApplType is stored as null, and the constructor's nullable cast
            // restores it as null.
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_SummaryDoc", _SummaryDoc);
            info.AddValue("_SupplyProgr", _SupplyProgr);
            info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
            info.AddValue("_VATAmount", _VATAmount);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_VATRegNo", _VATRegNo);
            info.AddValue("_TaxableAmount", _TaxableAmount);
            info.AddValue("_DocumentDate", _DocumentDate);
            info.AddValue("_RecordingDate", _RecordingDate);
            // CustSupplType is a non-nullable enum, so this entry is always present with a value.
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_SelfInvoice", _SelfInvoice);
            info.AddValue("_ReverseCharge", _ReverseCharge);
            info.AddValue("_UnexposedVAT", _UnexposedVAT);
            info.AddValue("_SummaryDocNumber", _SummaryDocNumber);
            info.AddValue("_OrigCustSupplCode", _OrigCustSupplCode);
            info.AddValue("_CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
            info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
            info.AddValue("_CustomerSupplier_C3SubjectType", _CustomerSupplier_C3SubjectType);
        }

        #endregion

        #region Protected class methods

        /// <summary>
        /// This method builds and returns the key for this instance.
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            // Only the object name is set on the new key. SupplyProgr and SupplyRowProgr are left
            // unassigned here.
            return new SPFileRowsFRKey();
        }

        #endregion

        #region Public class methods (validation)

        /// <summary>
        /// This method validates the value of the field <b>CustSupplCode</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [ValidatingField("SPFileRowsFR", "CustSupplCode")]
        public virtual void ValidatingCustSupplCode(object value)
        {
            // Validazione del cliente/fornitore.
            // Possono essere utilizzati solo i fornitori.
            if (value != null && this.CustSupplType != CustSupplType.Supplier)
                throw new Exception("Sono ammessi solo i fornitori!");
        }

        /// <summary>
        /// This method validates the value of the field <b>CustSupplType</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [ValidatedField("SPFileRowsFR", "CustSupplType")]
        public virtual void ValidatedCustSupplType(object value)
        {
            CustSupplType custSupplType = this.CustSupplType;
        }

        /// <summary>
        /// This method validates the value of the field <b>VATYear</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [ValidatedField("SPFileRowsFR", "VATYear")]
        public virtual void ValidatedVATYear(object value)
        {
            // Forza l'anno della dichiarazione.
            if (this.VATYear != ((SPFileHead)this.Parent.Parent).VATYear)
                this.VATYear = ((SPFileHead)this.Parent.Parent).VATYear;

            //forza anche la ditta:
            if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
                this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;

        }

        /// <summary>
        /// This method validates the value of the field <b>CompanyCode</b> in the business object's row in the main table or in a mono-row subtable.
        /// </summary>
        [ValidatedField("SPFileRowsFR", "CompanyCode")]
        public virtual void ValidatedCompanyCode(object value)
        {
            // Forza la ditta.
            if (this.CompanyCode != ((SPFileHead)this.Parent.Parent).CompanyCode)
                this.CompanyCode = ((SPFileHead)this.Parent.Parent).CompanyCode;
        }

        #endregion

        #region Protected class methods (field state management)

        /// <summary>
        /// This method returns the state of the fields <b>CompanyName</b> and <b>VATRegNo</b> based on the field <b>CustSupplCode</b>.
        /// </summary>
        protected virtual FieldStates GetFieldStateByCompanyName()
        {
            // Example: a null or empty CustSupplCode gives Protected, and any non-empty code gives
            // Unchanged. CompanyName and VATRegNo both use this rule, so they always change state
            // together.
            return (ValueChecker.IsNullOrEmpty(this.CustSupplCode) ? FieldStates.Protected : FieldStates.Unchanged);
        }

        #endregion

        #region Public class methods (field state management)

        /// <summary>
        /// This method returns the state of the field <b>SourceApplType</b>.
        /// </summary>
        [GetFieldState("SPFileRowsFR", "SourceApplType")]
        public virtual FieldStates GetFieldStateSourceApplType()
        {
            // Parent.Parent must be an SPFileHead. The cast throws if it is some other type, and
            // the chained access throws if Parent is null.
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

        /// <summary>
        /// This method returns the state of the field <b>CustSupplType</b>.
        /// </summary>
        [GetFieldState("SPFileRowsFR", "CustSupplType")]
        public virtual FieldStates GetFieldStateCustSupplType()
        {
            // This uses the same head rule as SourceApplType, so the type follows the head's
            // CompanyCode state.
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

        /// <summary>
        /// This method returns the state of the field <b>CustSupplCode</b>.
        /// </summary>
        [GetFieldState("SPFileRowsFR", "CustSupplCode")]
        public virtual FieldStates GetFieldStateCustSupplCode()
        {
            // This uses the same head rule as SourceApplType and CustSupplType. All three fields
            // share one state taken from the head.
            return ((SPFileHead)this.Parent.Parent).GetFieldStateByCompanyCode();
        }

        /// <summary>
        /// This method returns the state of the field <b>CompanyName</b>.
        /// </summary>
        [GetFieldState("SPFileRowsFR", "CompanyName")]
        public virtual FieldStates GetFieldStateCompanyName()
        {
            // This delegates to GetFieldStateByCompanyName, which is also shared with VATRegNo.
            return GetFieldStateByCompanyName();
        }

        /// <summary>
        /// This method returns the state of the field <b>VATRegNo</b>.
        /// </summary>
        [GetFieldState("SPFileRowsFR", "VATRegNo")]
        public virtual FieldStates GetFieldStateVATRegNo()
        {
            // This delegates to GetFieldStateByCompanyName, which is also shared with CompanyName.
            return GetFieldStateByCompanyName();
        }

        #endregion
    }
    #endregion
}
