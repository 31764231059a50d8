/*
 * Holds one customer or supplier record as a row-backed business item. Each value has a private
 * backing variable and a property that goes through the base class's GetPropertyValue and
 * SetPropertyValue helpers under a CustomerSupplier mapping name. Handlers bound to single fields
 * by attribute call the parent's associated business object. They decode nations for four ISO code
 * fields and check Italian VAT numbers and fiscal codes; a failed check adds a warning and
 * switches the shared warning list to treat warnings as errors. Two handlers fill CompanyName from
 * the deputy's names while it is empty. A serialization constructor and GetObjectData carry every
 * backing variable under matching keys.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using System.Runtime.Serialization;

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
    /// <summary>
    /// Serializable through the SerializationInfo constructor and GetObjectData override below. The
    /// generic argument fixes the data row type that the row-taking constructors accept.
    /// </summary>
    [Serializable()]
    public class CustomerSupplier : BaseElementItemRow<DL.CustomerSupplierRow>
    {
        #region " Private variables "
        /// <summary>
        /// Backing variables, one per property below. They are touched directly only by the
        /// property accessors and the serialization code, so the serialization constructor and
        /// GetObjectData must each name every one of them.
        /// </summary>
        private string _CompanyCode;
        private string _CompanyName;
        private string _CustSupplCode;
        private string _FamilyName;
        private string _FirstName;
        private string _FiscalAddressProvince;
        private string _FiscalAddressZIPCode;
        private string _FiscalCode;
        private string _ISOCode;
        /// <summary>
        /// Audit values held in the framework's wrapper types rather than plain DateTime or int.
        /// They are mapped and serialized like any other field, and nothing in this class fills
        /// them.
        /// </summary>
        private Framework.BaseTypes.AlrilixDateTime _MadeDate;
        private Framework.BaseTypes.AlrilixInt _MadeUser;
        private Framework.BaseTypes.AlrilixDateTime _UpdateDate;
        private Framework.BaseTypes.AlrilixInt _UpdateUser;
        private Framework.BaseTypes.AlrilixInt _VATYear;
        private eFiscali.SharedObjects.Enumerations.CustSupplType _CustSupplType;
        private eFiscali.SharedObjects.Enumerations.IntrastatNationArea _IntrastatNationArea;
        private string _BirthISOCode;
        private string _BirthProvince;
        private string _BirthZIPCode;
        private Framework.BaseTypes.AlrilixBool _PhysicalPerson;
        private Framework.BaseTypes.AlrilixBool _CheckedVATRegNo;
        private Framework.BaseTypes.AlrilixBool _InVATAttachment;
        private Framework.BaseTypes.AlrilixBool _ControlError;
        /// <summary>
        /// The only nullable backing variable, so an unset value survives serialization as null
        /// rather than as an enum default.
        /// </summary>
        private eFiscali.SharedObjects.Enumerations.BirthSex? _BirthSex;
        private eFiscali.SharedObjects.Enumerations.SourceApplType _SourceApplType;
        private Framework.BaseTypes.AlrilixBool _BLExclusion;
        private string _FiscalAddressCity;
        private string _BirthCity;
        private string _FiscalAddressISOCode;
        private string _ResidenceISOCode;
        private string _ResidenceCountyName;
        private string _FiscalAddressCountyName;
        private string _ForeignFiscalCode;
        private string _VATRegNo;
        private string _GroupingCode;
        private string _FiscalAddress;
        private string _City;
        private string _Address;
        private string _ZIPCode;
        private string _Province;
        private Framework.BaseTypes.AlrilixDate _BirthDate;
        private string _BirthCityCode;
        private eFiscali.SharedObjects.Enumerations.C3SubjectType _C3SubjectType;
        private string _DeputyFamilyName;
        private string _DeputyFirstName;
        private string _DeputyBirthCity;
        private Framework.BaseTypes.AlrilixDate _DeputyBirthDate;
        private string _DeputyBirthProvince;
        private string _DeputyISOCode;
        private Framework.BaseTypes.AlrilixBool _VATDataExclusion;
        private Framework.BaseTypes.AlrilixBool _CrossBorderTransactionsInclusion;
        private string _Company_CompanyName;
        #endregion
        #region " Event method "
        /// <summary>
        /// Runs for a new ISOCode value. The nation decode is requested first for any value, null
        /// or empty included. The VAT number check then runs only when the code changes to exactly
        /// "IT" (case-sensitive) and a VAT number is already stored. For example, moving from "FR"
        /// to "IT" with a stored number that CheckVATRegNo rejects adds the warning, while entering
        /// "IT" over "IT", or entering "it", does not. Changing the country does not re-check
        /// FiscalCode. value must be a string or null, or the cast throws.
        /// </summary>
        [ValidatingField("CustomerSupplier", "ISOCode")]
        public virtual void ValidatingISOCode(object value)
        {
            ((BS.CustomerSupplierBS)this.Parent.AssociatedBusiness).DecodeNationFromISOCodeCust("ISOCode", (string)value);

            //sui controlli del codice di identificazione IVA va lanciato il warning
            if (!string.IsNullOrEmpty((string)value) && !string.Equals(ISOCode, (string)value) &&
                ((string)value == "IT"))
                if (!string.IsNullOrEmpty((string)VATRegNo) && !((BS.CustomerSupplierBS)this.Parent.AssociatedBusiness).CheckVATRegNo((string)VATRegNo))
                {
                    ((Framework.BaseBusinessStateFull.IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new Exceptions.WrongVatRegNumberWarning());
                    // Lancio il warning come errore
                    ((Framework.BaseBusinessStateFull.IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
                }
        }

        /// <summary>
        /// Mirrors the ISOCode rule from the other side: a new, non-empty VAT number that differs
        /// from the current one is checked only while the stored ISOCode is exactly "IT". Together
        /// the two handlers cover both entry orders, number then country or country then number.
        /// TreatWarningsAsErrors is set on the whole list, not on the added warning, and nothing in
        /// this class sets it back.
        /// </summary>
        [ValidatingField("CustomerSupplier", "VATRegNo")]
        public virtual void ValidatingVATRegNo(object value)
        {
            // The comparison reads the property's current value, so value is the incoming one and
            // an unchanged number is not re-checked. A number stored before the country became
            // "IT" is therefore caught only by ValidatingISOCode.
            if (!string.IsNullOrEmpty((string)value) &&
                   !string.Equals(VATRegNo, (string)value) &&
                   !string.IsNullOrEmpty(this.ISOCode) &&
                   this.ISOCode == "IT")
                if (!((BS.CustomerSupplierBS)this.Parent.AssociatedBusiness).CheckVATRegNo((string)value))
                {
                    ((Framework.BaseBusinessStateFull.IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new Exceptions.WrongVatRegNumberWarning());
                    // Lancio il warning come errore
                    ((Framework.BaseBusinessStateFull.IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
                }

        }

        /// <summary>
        /// Same pattern as ValidatingVATRegNo, but using CheckFiscalCode and a
        /// WrongFiscalCodeWarning.
        /// </summary>
        [ValidatingField("CustomerSupplier", "FiscalCode")]
        public virtual void ValidatingFiscalCode(object value)
        {
            // A null or empty incoming code, a code equal to the stored one, or a stored ISOCode
            // other than exactly "IT" each skip the check entirely, so no warning is added.
            if (!string.IsNullOrEmpty((string)value) &&
                   !string.Equals(FiscalCode, (string)value) &&
                   !string.IsNullOrEmpty(this.ISOCode) &&
                   this.ISOCode == "IT")
                if (!((BS.CustomerSupplierBS)this.Parent.AssociatedBusiness).CheckFiscalCode((string)value))
                {
                    ((Framework.BaseBusinessStateFull.IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.Add(new Exceptions.WrongFiscalCodeWarning());
                    // Lancio il warning come errore
                    ((Framework.BaseBusinessStateFull.IValidatorStateFull)this.Parent.AssociatedBusiness).WarningMessageLogListToIgnore.TreatWarningsAsErrors = true;
                }
        }

        /// <summary>
        /// Only asks the business object to decode the nation for the birth code, passing the field
        /// name with the raw value; no VAT or fiscal code check depends on this field.
        /// </summary>
        [ValidatingField("CustomerSupplier", "BirthISOCode")]
        public virtual void ValidatingBirthISOCode(object value)
        {
            ((BS.CustomerSupplierBS)this.Parent.AssociatedBusiness).DecodeNationFromISOCodeCust("BirthISOCode", (string)value);
        }

        /// <summary>
        /// Nation decode for the fiscal address code, with the same call shape as the birth and
        /// residence handlers and no further checks.
        /// </summary>
        [ValidatingField("CustomerSupplier", "FiscalAddressISOCode")]
        public virtual void ValidatingFiscalAddressISOCode(object value)
        {
            ((BS.CustomerSupplierBS)this.Parent.AssociatedBusiness).DecodeNationFromISOCodeCust("FiscalAddressISOCode", (string)value);
        }

        /// <summary>
        /// Nation decode for the residence code. DeputyISOCode has no such handler in this class.
        /// </summary>
        [ValidatingField("CustomerSupplier", "ResidenceISOCode")]
        public virtual void ValidatingResidenceISOCode(object value)
        {
            ((BS.CustomerSupplierBS)this.Parent.AssociatedBusiness).DecodeNationFromISOCodeCust("ResidenceISOCode", (string)value);
        }

        /// <summary>
        /// Runs after a deputy family name is accepted. If the deputy first name is already set and
        /// CompanyName is null or empty, CompanyName becomes the family name, one space, then the
        /// first name, each trimmed. For example, family "AB " with first " CD" gives "AB CD". An
        /// existing CompanyName is never overwritten, and a null or empty value changes nothing.
        /// </summary>
        [ValidatedField("CustomerSupplier", "DeputyFamilyName")]
        public virtual void ValidatedDeputyFamilyName(Object value)
        {
            // Trim is applied to each part, not to the joined text. Names made only of spaces pass
            // the non-empty tests and produce a CompanyName of a single space.
            if (!string.IsNullOrEmpty((string)value) && !string.IsNullOrEmpty(this.DeputyFirstName) && string.IsNullOrEmpty(this.CompanyName))
                CompanyName = ((string)value).Trim() + " " + this.DeputyFirstName.Trim();

        }
        /// <summary>
        /// Counterpart for the first name, so CompanyName is built by whichever deputy field is
        /// filled second. The order stays family name first, first name second.
        /// </summary>
        [ValidatedField("CustomerSupplier", "DeputyFirstName")]
        public virtual void ValidatedDeputyFirstName(Object value)
        {
            if (!string.IsNullOrEmpty((string)value) && !string.IsNullOrEmpty(this.DeputyFamilyName) && string.IsNullOrEmpty(this.CompanyName))
                CompanyName = this.DeputyFamilyName.Trim() + " " + ((string)value).Trim();
        }





        #endregion
        #region " Constructors / Destructors "
        /// <summary>
        /// Passes nothing to the base. The validation handlers reach Parent.AssociatedBusiness and
        /// cast it to both the business and validator types, so they need an item that has such a
        /// parent.
        /// </summary>
        public CustomerSupplier() : base() { }

        /// <summary>
        /// Wraps an existing data row. This is the only constructor here that hands a parent object
        /// to the base.
        /// </summary>
        public CustomerSupplier(DL.CustomerSupplierRow row, Framework.BusinessObjects.IBaseElementRows parentObject)
            : base(row, parentObject)
        {

        }

        /// <summary>
        /// Wraps a data row without passing a parent object.
        /// </summary>
        public CustomerSupplier(DL.CustomerSupplierRow row) : base(row) { }

        public CustomerSupplier(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Values go straight into the backing variables, bypassing SetPropertyValue, so none
            // of the setter logic runs while restoring.
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
            _CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
            _FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
            _FirstName = (string)info.GetValue("_FirstName", typeof(string));
            _FiscalAddressProvince = (string)info.GetValue("_FiscalAddressProvince", typeof(string));
            _FiscalAddressZIPCode = (string)info.GetValue("_FiscalAddressZIPCode", typeof(string));
            _FiscalCode = (string)info.GetValue("_FiscalCode", typeof(string));
            _ISOCode = (string)info.GetValue("_ISOCode", typeof(string));
            _MadeDate = (Framework.BaseTypes.AlrilixDateTime)info.GetValue("_MadeDate", typeof(Framework.BaseTypes.AlrilixDateTime));
            _MadeUser = (Framework.BaseTypes.AlrilixInt)info.GetValue("_MadeUser", typeof(Framework.BaseTypes.AlrilixInt));
            _UpdateDate = (Framework.BaseTypes.AlrilixDateTime)info.GetValue("_UpdateDate", typeof(Framework.BaseTypes.AlrilixDateTime));
            _UpdateUser = (Framework.BaseTypes.AlrilixInt)info.GetValue("_UpdateUser", typeof(Framework.BaseTypes.AlrilixInt));
            _VATYear = (Framework.BaseTypes.AlrilixInt)info.GetValue("_VATYear", typeof(Framework.BaseTypes.AlrilixInt));
            _CustSupplType = (eFiscali.SharedObjects.Enumerations.CustSupplType)info.GetValue("_CustSupplType", typeof(eFiscali.SharedObjects.Enumerations.CustSupplType));
            _IntrastatNationArea = (eFiscali.SharedObjects.Enumerations.IntrastatNationArea)info.GetValue("_IntrastatNationArea", typeof(eFiscali.SharedObjects.Enumerations.IntrastatNationArea));
            _BirthISOCode = (string)info.GetValue("_BirthISOCode", typeof(string));
            _BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
            _BirthZIPCode = (string)info.GetValue("_BirthZIPCode", typeof(string));
            _PhysicalPerson = (Framework.BaseTypes.AlrilixBool)info.GetValue("_PhysicalPerson", typeof(Framework.BaseTypes.AlrilixBool));
            _CheckedVATRegNo = (Framework.BaseTypes.AlrilixBool)info.GetValue("_CheckedVATRegNo", typeof(Framework.BaseTypes.AlrilixBool));
            _InVATAttachment = (Framework.BaseTypes.AlrilixBool)info.GetValue("_InVATAttachment", typeof(Framework.BaseTypes.AlrilixBool));
            _ControlError = (Framework.BaseTypes.AlrilixBool)info.GetValue("_ControlError", typeof(Framework.BaseTypes.AlrilixBool));
            // Read as the nullable type so that a null written by GetObjectData comes back as
            // null. Unboxing null to the plain enum would throw.
            _BirthSex = (eFiscali.SharedObjects.Enumerations.BirthSex?)info.GetValue("_BirthSex", typeof(eFiscali.SharedObjects.Enumerations.BirthSex?));
            _SourceApplType = (eFiscali.SharedObjects.Enumerations.SourceApplType)info.GetValue("_SourceApplType", typeof(eFiscali.SharedObjects.Enumerations.SourceApplType));
            _BLExclusion = (Framework.BaseTypes.AlrilixBool)info.GetValue("_BLExclusion", typeof(Framework.BaseTypes.AlrilixBool));
            _FiscalAddressCity = (string)info.GetValue("_FiscalAddressCity", typeof(string));
            _BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
            _FiscalAddressISOCode = (string)info.GetValue("_FiscalAddressISOCode", typeof(string));
            _ResidenceISOCode = (string)info.GetValue("_ResidenceISOCode", typeof(string));
            _ResidenceCountyName = (string)info.GetValue("_ResidenceCountyName", typeof(string));
            _FiscalAddressCountyName = (string)info.GetValue("_FiscalAddressCountyName", typeof(string));
            _ForeignFiscalCode = (string)info.GetValue("_ForeignFiscalCode", typeof(string));
            _VATRegNo = (string)info.GetValue("_VATRegNo", typeof(string));
            _GroupingCode = (string)info.GetValue("_GroupingCode", typeof(string));
            _FiscalAddress = (string)info.GetValue("_FiscalAddress", typeof(string));
            _City = (string)info.GetValue("_City", typeof(string));
            _Address = (string)info.GetValue("_Address", typeof(string));
            _ZIPCode = (string)info.GetValue("_ZIPCode", typeof(string));
            _Province = (string)info.GetValue("_Province", typeof(string));
            _BirthDate = (Framework.BaseTypes.AlrilixDate)info.GetValue("_BirthDate", typeof(Framework.BaseTypes.AlrilixDate));
            _BirthCityCode = (string)info.GetValue("_BirthCityCode", typeof(string));
            _C3SubjectType = (eFiscali.SharedObjects.Enumerations.C3SubjectType)info.GetValue("_C3SubjectType", typeof(eFiscali.SharedObjects.Enumerations.C3SubjectType));
            _DeputyFamilyName = (string)info.GetValue("_DeputyFamilyName", typeof(string));
            _DeputyFirstName = (string)info.GetValue("_DeputyFirstName", typeof(string));
            _DeputyBirthCity = (string)info.GetValue("_DeputyBirthCity", typeof(string));
            _DeputyBirthDate = (Framework.BaseTypes.AlrilixDate)info.GetValue("_DeputyBirthDate", typeof(Framework.BaseTypes.AlrilixDate));
            _DeputyBirthProvince = (string)info.GetValue("_DeputyBirthProvince", typeof(string));
            _DeputyISOCode = (string)info.GetValue("_DeputyISOCode", typeof(string));
            _VATDataExclusion = (Framework.BaseTypes.AlrilixBool)info.GetValue("_VATDataExclusion", typeof(Framework.BaseTypes.AlrilixBool));
            _CrossBorderTransactionsInclusion = (Framework.BaseTypes.AlrilixBool)info.GetValue("_CrossBorderTransactionsInclusion", typeof(Framework.BaseTypes.AlrilixBool));
            _Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(string));

        }
        #endregion


        #region " Public properties "
        /// <summary>
        /// Every property follows one pattern. The getter passes its mapping name and backing value
        /// to GetPropertyValue and returns the result. The setter hands the new value, the same
        /// name and a reference to the backing variable to SetPropertyValue, which can therefore
        /// write the variable itself. Keep the accessor string identical to the MappingField name,
        /// as each property here does.
        /// </summary>
        [MappingField("CustomerSupplier", "CompanyCode")]
        public string CompanyCode
        {
            get { return GetPropertyValue("CompanyCode", _CompanyCode); }
            set { SetPropertyValue<String>(value, "CompanyCode", ref _CompanyCode); }
        }

        /// <summary>
        /// Besides direct assignment, both deputy name handlers set this through its setter, but
        /// only while it is null or empty.
        /// </summary>
        [MappingField("CustomerSupplier", "CompanyName")]
        public string CompanyName
        {
            get { return GetPropertyValue("CompanyName", _CompanyName); }
            set { SetPropertyValue<String>(value, "CompanyName", ref _CompanyName); }
        }

        [MappingField("CustomerSupplier", "CustSupplCode")]
        public string CustSupplCode
        {
            get { return GetPropertyValue("CustSupplCode", _CustSupplCode); }
            set { SetPropertyValue<String>(value, "CustSupplCode", ref _CustSupplCode); }
        }

        [MappingField("CustomerSupplier", "FamilyName")]
        public string FamilyName
        {
            get { return GetPropertyValue("FamilyName", _FamilyName); }
            set { SetPropertyValue<String>(value, "FamilyName", ref _FamilyName); }
        }

        [MappingField("CustomerSupplier", "FirstName")]
        public string FirstName
        {
            get { return GetPropertyValue("FirstName", _FirstName); }
            set { SetPropertyValue<String>(value, "FirstName", ref _FirstName); }
        }

        [MappingField("CustomerSupplier", "FiscalAddressProvince")]
        public string FiscalAddressProvince
        {
            get { return GetPropertyValue("FiscalAddressProvince", _FiscalAddressProvince); }
            set { SetPropertyValue<String>(value, "FiscalAddressProvince", ref _FiscalAddressProvince); }
        }

        [MappingField("CustomerSupplier", "FiscalAddressZIPCode")]
        public string FiscalAddressZIPCode
        {
            get { return GetPropertyValue("FiscalAddressZIPCode", _FiscalAddressZIPCode); }
            set { SetPropertyValue<String>(value, "FiscalAddressZIPCode", ref _FiscalAddressZIPCode); }
        }

        /// <summary>
        /// ValidatingFiscalCode checks a new value for this only while ISOCode is "IT".
        /// </summary>
        [MappingField("CustomerSupplier", "FiscalCode")]
        public string FiscalCode
        {
            get { return GetPropertyValue("FiscalCode", _FiscalCode); }
            set { SetPropertyValue<String>(value, "FiscalCode", ref _FiscalCode); }
        }

        /// <summary>
        /// The stored value is what ValidatingVATRegNo and ValidatingFiscalCode compare with "IT".
        /// The country must already be set for the Italian checks on those two fields to run.
        /// </summary>
        [MappingField("CustomerSupplier", "ISOCode")]
        public string ISOCode
        {
            get { return GetPropertyValue("ISOCode", _ISOCode); }
            set { SetPropertyValue<String>(value, "ISOCode", ref _ISOCode); }
        }

        [MappingField("CustomerSupplier", "MadeDate")]
        public Framework.BaseTypes.AlrilixDateTime MadeDate
        {
            get { return GetPropertyValue("MadeDate", _MadeDate); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixDateTime>(value, "MadeDate", ref _MadeDate); }
        }

        [MappingField("CustomerSupplier", "MadeUser")]
        public Framework.BaseTypes.AlrilixInt MadeUser
        {
            get { return GetPropertyValue("MadeUser", _MadeUser); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixInt>(value, "MadeUser", ref _MadeUser); }
        }

        [MappingField("CustomerSupplier", "UpdateDate")]
        public Framework.BaseTypes.AlrilixDateTime UpdateDate
        {
            get { return GetPropertyValue("UpdateDate", _UpdateDate); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixDateTime>(value, "UpdateDate", ref _UpdateDate); }
        }

        [MappingField("CustomerSupplier", "UpdateUser")]
        public Framework.BaseTypes.AlrilixInt UpdateUser
        {
            get { return GetPropertyValue("UpdateUser", _UpdateUser); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixInt>(value, "UpdateUser", ref _UpdateUser); }
        }

        [MappingField("CustomerSupplier", "VATYear")]
        public Framework.BaseTypes.AlrilixInt VATYear
        {
            get { return GetPropertyValue("VATYear", _VATYear); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixInt>(value, "VATYear", ref _VATYear); }
        }

        [MappingField("CustomerSupplier", "CustSupplType")]
        public eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
        {
            get { return GetPropertyValue("CustSupplType", _CustSupplType); }
            set { SetPropertyValue<eFiscali.SharedObjects.Enumerations.CustSupplType>(value, "CustSupplType", ref _CustSupplType); }
        }

        [MappingField("CustomerSupplier", "IntrastatNationArea")]
        public eFiscali.SharedObjects.Enumerations.IntrastatNationArea IntrastatNationArea
        {
            get { return GetPropertyValue("IntrastatNationArea", _IntrastatNationArea); }
            set { SetPropertyValue<eFiscali.SharedObjects.Enumerations.IntrastatNationArea>(value, "IntrastatNationArea", ref _IntrastatNationArea); }
        }

        [MappingField("CustomerSupplier", "BirthISOCode")]
        public string BirthISOCode
        {
            get { return GetPropertyValue("BirthISOCode", _BirthISOCode); }
            set { SetPropertyValue<String>(value, "BirthISOCode", ref _BirthISOCode); }
        }

        [MappingField("CustomerSupplier", "BirthProvince")]
        public string BirthProvince
        {
            get { return GetPropertyValue("BirthProvince", _BirthProvince); }
            set { SetPropertyValue<String>(value, "BirthProvince", ref _BirthProvince); }
        }

        [MappingField("CustomerSupplier", "BirthZIPCode")]
        public string BirthZIPCode
        {
            get { return GetPropertyValue("BirthZIPCode", _BirthZIPCode); }
            set { SetPropertyValue<String>(value, "BirthZIPCode", ref _BirthZIPCode); }
        }

        [MappingField("CustomerSupplier", "PhysicalPerson")]
        public Framework.BaseTypes.AlrilixBool PhysicalPerson
        {
            get { return GetPropertyValue("PhysicalPerson", _PhysicalPerson); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixBool>(value, "PhysicalPerson", ref _PhysicalPerson); }
        }

        [MappingField("CustomerSupplier", "CheckedVATRegNo")]
        public Framework.BaseTypes.AlrilixBool CheckedVATRegNo
        {
            get { return GetPropertyValue("CheckedVATRegNo", _CheckedVATRegNo); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixBool>(value, "CheckedVATRegNo", ref _CheckedVATRegNo); }
        }

        [MappingField("CustomerSupplier", "InVATAttachment")]
        public Framework.BaseTypes.AlrilixBool InVATAttachment
        {
            get { return GetPropertyValue("InVATAttachment", _InVATAttachment); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixBool>(value, "InVATAttachment", ref _InVATAttachment); }
        }

        [MappingField("CustomerSupplier", "ControlError")]
        public Framework.BaseTypes.AlrilixBool ControlError
        {
            get { return GetPropertyValue("ControlError", _ControlError); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixBool>(value, "ControlError", ref _ControlError); }
        }

        /// <summary>
        /// The generic argument is the nullable enum, matching the backing variable, so null can be
        /// both set and returned.
        /// </summary>
        [MappingField("CustomerSupplier", "BirthSex")]
        public eFiscali.SharedObjects.Enumerations.BirthSex? BirthSex
        {
            get { return GetPropertyValue("BirthSex", _BirthSex); }
            set { SetPropertyValue<eFiscali.SharedObjects.Enumerations.BirthSex?>(value, "BirthSex", ref _BirthSex); }
        }

        [MappingField("CustomerSupplier", "SourceApplType")]
        public eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
        {
            get { return GetPropertyValue("SourceApplType", _SourceApplType); }
            set { SetPropertyValue<eFiscali.SharedObjects.Enumerations.SourceApplType>(value, "SourceApplType", ref _SourceApplType); }
        }

        [MappingField("CustomerSupplier", "BLExclusion")]
        public Framework.BaseTypes.AlrilixBool BLExclusion
        {
            get { return GetPropertyValue("BLExclusion", _BLExclusion); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixBool>(value, "BLExclusion", ref _BLExclusion); }
        }

        [MappingField("CustomerSupplier", "FiscalAddressCity")]
        public string FiscalAddressCity
        {
            get { return GetPropertyValue("FiscalAddressCity", _FiscalAddressCity); }
            set { SetPropertyValue<String>(value, "FiscalAddressCity", ref _FiscalAddressCity); }
        }

        [MappingField("CustomerSupplier", "BirthCity")]
        public string BirthCity
        {
            get { return GetPropertyValue("BirthCity", _BirthCity); }
            set { SetPropertyValue<String>(value, "BirthCity", ref _BirthCity); }
        }

        [MappingField("CustomerSupplier", "FiscalAddressISOCode")]
        public string FiscalAddressISOCode
        {
            get { return GetPropertyValue("FiscalAddressISOCode", _FiscalAddressISOCode); }
            set { SetPropertyValue<String>(value, "FiscalAddressISOCode", ref _FiscalAddressISOCode); }
        }

        [MappingField("CustomerSupplier", "ResidenceISOCode")]
        public string ResidenceISOCode
        {
            get { return GetPropertyValue("ResidenceISOCode", _ResidenceISOCode); }
            set { SetPropertyValue<String>(value, "ResidenceISOCode", ref _ResidenceISOCode); }
        }

        [MappingField("CustomerSupplier", "ResidenceCountyName")]
        public string ResidenceCountyName
        {
            get { return GetPropertyValue("ResidenceCountyName", _ResidenceCountyName); }
            set { SetPropertyValue<String>(value, "ResidenceCountyName", ref _ResidenceCountyName); }
        }

        [MappingField("CustomerSupplier", "FiscalAddressCountyName")]
        public string FiscalAddressCountyName
        {
            get { return GetPropertyValue("FiscalAddressCountyName", _FiscalAddressCountyName); }
            set { SetPropertyValue<String>(value, "FiscalAddressCountyName", ref _FiscalAddressCountyName); }
        }

        [MappingField("CustomerSupplier", "ForeignFiscalCode")]
        public string ForeignFiscalCode
        {
            get { return GetPropertyValue("ForeignFiscalCode", _ForeignFiscalCode); }
            set { SetPropertyValue<String>(value, "ForeignFiscalCode", ref _ForeignFiscalCode); }
        }

        /// <summary>
        /// ValidatingISOCode reads this as the number to check when the country switches to "IT";
        /// its own handler checks new values directly.
        /// </summary>
        [MappingField("CustomerSupplier", "VATRegNo")]
        public string VATRegNo
        {
            get { return GetPropertyValue("VATRegNo", _VATRegNo); }
            set { SetPropertyValue<String>(value, "VATRegNo", ref _VATRegNo); }
        }

        [MappingField("CustomerSupplier", "GroupingCode")]
        public string GroupingCode
        {
            get { return GetPropertyValue("GroupingCode", _GroupingCode); }
            set { SetPropertyValue<String>(value, "GroupingCode", ref _GroupingCode); }
        }

        [MappingField("CustomerSupplier", "FiscalAddress")]
        public string FiscalAddress
        {
            get { return GetPropertyValue("FiscalAddress", _FiscalAddress); }
            set { SetPropertyValue<String>(value, "FiscalAddress", ref _FiscalAddress); }
        }

        [MappingField("CustomerSupplier", "City")]
        public string City
        {
            get { return GetPropertyValue("City", _City); }
            set { SetPropertyValue<String>(value, "City", ref _City); }
        }

        [MappingField("CustomerSupplier", "Address")]
        public string Address
        {
            get { return GetPropertyValue("Address", _Address); }
            set { SetPropertyValue<String>(value, "Address", ref _Address); }
        }

        [MappingField("CustomerSupplier", "ZIPCode")]
        public string ZIPCode
        {
            get { return GetPropertyValue("ZIPCode", _ZIPCode); }
            set { SetPropertyValue<String>(value, "ZIPCode", ref _ZIPCode); }
        }

        [MappingField("CustomerSupplier", "Province")]
        public string Province
        {
            get { return GetPropertyValue("Province", _Province); }
            set { SetPropertyValue<String>(value, "Province", ref _Province); }
        }

        [MappingField("CustomerSupplier", "BirthDate")]
        public Framework.BaseTypes.AlrilixDate BirthDate
        {
            get { return GetPropertyValue("BirthDate", _BirthDate); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixDate>(value, "BirthDate", ref _BirthDate); }
        }

        [MappingField("CustomerSupplier", "BirthCityCode")]
        public string BirthCityCode
        {
            get { return GetPropertyValue("BirthCityCode", _BirthCityCode); }
            set { SetPropertyValue<String>(value, "BirthCityCode", ref _BirthCityCode); }
        }

        [MappingField("CustomerSupplier", "C3SubjectType")]
        public eFiscali.SharedObjects.Enumerations.C3SubjectType C3SubjectType
        {
            get { return GetPropertyValue("C3SubjectType", _C3SubjectType); }
            set { SetPropertyValue<eFiscali.SharedObjects.Enumerations.C3SubjectType>(value, "C3SubjectType", ref _C3SubjectType); }
        }

        /// <summary>
        /// Read by ValidatedDeputyFirstName to build CompanyName, and the trigger for
        /// ValidatedDeputyFamilyName.
        /// </summary>
        [MappingField("CustomerSupplier", "DeputyFamilyName")]
        public string DeputyFamilyName
        {
            get { return GetPropertyValue("DeputyFamilyName", _DeputyFamilyName); }
            set { SetPropertyValue<String>(value, "DeputyFamilyName", ref _DeputyFamilyName); }
        }

        [MappingField("CustomerSupplier", "DeputyFirstName")]
        public string DeputyFirstName
        {
            get { return GetPropertyValue("DeputyFirstName", _DeputyFirstName); }
            set { SetPropertyValue<String>(value, "DeputyFirstName", ref _DeputyFirstName); }
        }

        [MappingField("CustomerSupplier", "DeputyBirthCity")]
        public string DeputyBirthCity
        {
            get { return GetPropertyValue("DeputyBirthCity", _DeputyBirthCity); }
            set { SetPropertyValue<String>(value, "DeputyBirthCity", ref _DeputyBirthCity); }
        }

        [MappingField("CustomerSupplier", "DeputyBirthDate")]
        public Framework.BaseTypes.AlrilixDate DeputyBirthDate
        {
            get { return GetPropertyValue("DeputyBirthDate", _DeputyBirthDate); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixDate>(value, "DeputyBirthDate", ref _DeputyBirthDate); }
        }

        [MappingField("CustomerSupplier", "DeputyBirthProvince")]
        public string DeputyBirthProvince
        {
            get { return GetPropertyValue("DeputyBirthProvince", _DeputyBirthProvince); }
            set { SetPropertyValue<String>(value, "DeputyBirthProvince", ref _DeputyBirthProvince); }
        }

        [MappingField("CustomerSupplier", "DeputyISOCode")]
        public string DeputyISOCode
        {
            get { return GetPropertyValue("DeputyISOCode", _DeputyISOCode); }
            set { SetPropertyValue<String>(value, "DeputyISOCode", ref _DeputyISOCode); }
        }

        [MappingField("CustomerSupplier", "VATDataExclusion")]
        public Framework.BaseTypes.AlrilixBool VATDataExclusion
        {
            get { return GetPropertyValue("VATDataExclusion", _VATDataExclusion); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixBool>(value, "VATDataExclusion", ref _VATDataExclusion); }
        }

        [MappingField("CustomerSupplier", "CrossBorderTransactionsInclusion")]
        public Framework.BaseTypes.AlrilixBool CrossBorderTransactionsInclusion
        {
            get { return GetPropertyValue("CrossBorderTransactionsInclusion", _CrossBorderTransactionsInclusion); }
            set { SetPropertyValue<Framework.BaseTypes.AlrilixBool>(value, "CrossBorderTransactionsInclusion", ref _CrossBorderTransactionsInclusion); }
        }

        /// <summary>
        /// Mapped and serialized like the other fields. Nothing in this class uses it apart from
        /// its accessors and the serialization code.
        /// </summary>
        [MappingField("CustomerSupplier", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get { return GetPropertyValue("Company_CompanyName", _Company_CompanyName); }
            set { SetPropertyValue<String>(value, "Company_CompanyName", ref _Company_CompanyName); }
        }


        #endregion

        #region " Methods "

        /// <summary>
        /// Writes each backing variable under its underscore-prefixed name, taken from the variable
        /// rather than the property, so GetPropertyValue is not consulted. The constructor reads
        /// the same keys, so both lists must change together whenever a field is added, renamed or
        /// removed.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Chained first so the base type's entries sit alongside these keys, matching the
            // constructor, which also restores the base before its own fields.
            base.GetObjectData(info, context);
            info.AddValue("_CompanyCode", _CompanyCode);
            info.AddValue("_CompanyName", _CompanyName);
            info.AddValue("_CustSupplCode", _CustSupplCode);
            info.AddValue("_FamilyName", _FamilyName);
            info.AddValue("_FirstName", _FirstName);
            info.AddValue("_FiscalAddressProvince", _FiscalAddressProvince);
            info.AddValue("_FiscalAddressZIPCode", _FiscalAddressZIPCode);
            info.AddValue("_FiscalCode", _FiscalCode);
            info.AddValue("_ISOCode", _ISOCode);
            info.AddValue("_MadeDate", _MadeDate);
            info.AddValue("_MadeUser", _MadeUser);
            info.AddValue("_UpdateDate", _UpdateDate);
            info.AddValue("_UpdateUser", _UpdateUser);
            info.AddValue("_VATYear", _VATYear);
            info.AddValue("_CustSupplType", _CustSupplType);
            info.AddValue("_IntrastatNationArea", _IntrastatNationArea);
            info.AddValue("_BirthISOCode", _BirthISOCode);
            info.AddValue("_BirthProvince", _BirthProvince);
            info.AddValue("_BirthZIPCode", _BirthZIPCode);
            info.AddValue("_PhysicalPerson", _PhysicalPerson);
            info.AddValue("_CheckedVATRegNo", _CheckedVATRegNo);
            info.AddValue("_InVATAttachment", _InVATAttachment);
            info.AddValue("_ControlError", _ControlError);
            // A null value is stored as null and read back by the nullable GetValue in the
            // serialization constructor.
            info.AddValue("_BirthSex", _BirthSex);
            info.AddValue("_SourceApplType", _SourceApplType);
            info.AddValue("_BLExclusion", _BLExclusion);
            info.AddValue("_FiscalAddressCity", _FiscalAddressCity);
            info.AddValue("_BirthCity", _BirthCity);
            info.AddValue("_FiscalAddressISOCode", _FiscalAddressISOCode);
            info.AddValue("_ResidenceISOCode", _ResidenceISOCode);
            info.AddValue("_ResidenceCountyName", _ResidenceCountyName);
            info.AddValue("_FiscalAddressCountyName", _FiscalAddressCountyName);
            info.AddValue("_ForeignFiscalCode", _ForeignFiscalCode);
            info.AddValue("_VATRegNo", _VATRegNo);
            info.AddValue("_GroupingCode", _GroupingCode);
            info.AddValue("_FiscalAddress", _FiscalAddress);
            info.AddValue("_City", _City);
            info.AddValue("_Address", _Address);
            info.AddValue("_ZIPCode", _ZIPCode);
            info.AddValue("_Province", _Province);
            info.AddValue("_BirthDate", _BirthDate);
            info.AddValue("_BirthCityCode", _BirthCityCode);
            info.AddValue("_C3SubjectType", _C3SubjectType);
            info.AddValue("_DeputyFamilyName", _DeputyFamilyName);
            info.AddValue("_DeputyFirstName", _DeputyFirstName);
            info.AddValue("_DeputyBirthCity", _DeputyBirthCity);
            info.AddValue("_DeputyBirthDate", _DeputyBirthDate);
            info.AddValue("_DeputyBirthProvince", _DeputyBirthProvince);
            info.AddValue("_DeputyISOCode", _DeputyISOCode);
            info.AddValue("_VATDataExclusion", _VATDataExclusion);
            info.AddValue("_CrossBorderTransactionsInclusion", _CrossBorderTransactionsInclusion);
            info.AddValue("_Company_CompanyName", _Company_CompanyName);

        }

        /// <summary>
        /// Factory the base class calls for this item's key. Each call returns a new
        /// CustomerSupplierKey; what the key holds is left to that type.
        /// </summary>
        protected override Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey()
        {
            return new Objects.CustomerSupplierKey();
        }

        #endregion


    }
}
