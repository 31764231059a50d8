/*
 * Wraps one row of the C3FileDataNFCRows table as a business object bound to a
 * C3FileDataNFCRowsRow. Each mapped column has a property that reads and writes through the base
 * class's GetPropertyValue and SetPropertyValue, together with a private backing field.
 * GetObjectData writes those same backing fields, and the serialization constructor reads them
 * back under identical keys. Validation handlers react to edits: payment type and amounts keep the
 * final amounts in step, and the customer/supplier code clears either personal or company data and
 * derives foreign state codes through the parent's C3FileCommunicationBS. Field-state handlers
 * decide which fields are hidden, optional or mandatory, partly by asking the grandparent
 * C3FileDataHead.
 */
#region Using directives

using System;
using System.Data;
using System.Runtime.Serialization;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
#endregion


namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
	#region Class C3FileDataNFCRows

    /// <summary>
    /// Business Object C3FileDataNFCRows
    /// </summary>
    [Serializable()]
    public class C3FileDataNFCRows : BaseElementItemRow<C3FileDataNFCRowsRow>
    {
        #region Fields
        /// <summary>
        /// Backing field for CompanyCode. Like every field below, it is read by its property
        /// getter, written by its setter, and carried through serialization under its own name as
        /// the key.
        /// </summary>
        private string _CompanyCode;
        private AlrilixInt _VATYear;
        private string _FamilyName;
        private string _FirstName;
        private AlrilixDate _BirthDate;
        private string _BirthCity;
        private string _BirthProvince;
        private AlrilixInt _SupplyProgr;
        private AlrilixInt _SupplyRowProgr;
        private AlrilixDate _OperationDate;
        /// <summary>
        /// Enumeration value stored as is; serialization boxes it and unboxes it back to
        /// TaxableType.
        /// </summary>
        private TaxableType _TaxableType;
        private string _CustSupplCode;
        private string _CompanyName;
        private AlrilixDateTime _MadeDate;
        private AlrilixInt _MadeUser;
        private AlrilixDateTime _UpdateDate;
        private AlrilixInt _UpdateUser;
        private string _FiscalAddress;
        private string _FiscalAddressCity;
        /// <summary>
        /// Company-side state code. ValidatedCustSupplCode fills it for a non-physical person from
        /// the first of residence, general or fiscal-address ISO code that resolves. It is cleared
        /// for a physical person and when CompanyName is emptied, and its field state follows
        /// CompanyName.
        /// </summary>
        private string _ForeignStateCode2;
        /// <summary>
        /// Person-side state code. ValidatedCustSupplCode fills it for a physical person from the
        /// first of fiscal-address, general or residence ISO code that resolves. It is cleared for
        /// a non-physical person and when FamilyName is emptied, and its field state follows
        /// FamilyName.
        /// </summary>
        private string _ForeignStateCode;
        private string _InvoiceNumber;
        /// <summary>
        /// While this equals Importo_non_frazionato, the validation handlers copy TaxableAmount and
        /// VATAmount into the final amounts.
        /// </summary>
        private PaymentType _PaymentType;
        private C3OperationType _OperationType;
        /// <summary>
        /// Nullable, so a row may carry no source application; serialization stores and restores
        /// that null.
        /// </summary>
        private SourceApplType? _SourceApplType;
        /// <summary>
        /// Plain amounts; under an Importo_non_frazionato payment each edit to them is mirrored
        /// into the matching final amount.
        /// </summary>
        private AlrilixDecimal _VATAmount;
        private AlrilixDecimal _TaxableAmount;
        /// <summary>
        /// Final amounts are copied from the plain amounts by the validation handlers only under an
        /// Importo_non_frazionato payment; otherwise they keep whatever was set.
        /// </summary>
        private AlrilixDecimal _FinalVATAmount;
        private AlrilixDecimal _FinalTaxableAmount;
        private BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType _CustSupplType;
        /// <summary>
        /// ValidatedCustSupplCode tests IsTrue and IsFalse separately, so a value for which neither
        /// holds leaves every field of the row untouched by that handler.
        /// </summary>
        private AlrilixBool _CustomerSupplier_PhysicalPerson;
        /// <summary>
        /// These customer/supplier ISO codes are inputs for the state-code lookups in
        /// ValidatedCustSupplCode. Physical and non-physical persons try them in different orders.
        /// </summary>
        private string _CustomerSupplier_FiscalAddressISOCode;
        private string _CustomerSupplier_BirthISOCode;
        private string _CustomerSupplier_CompanyName;
        private string _CustomerSupplier_ResidenceISOCode;
        private string _CustomerSupplier_ISOCode;
        #endregion


        #region Serialization/Deserialization

        /// <summary>
        /// Constructor used for Serialization
        /// </summary>
		/// <param name="info">serialization information</param>
		/// <param name="context">serialization context</param>
		public C3FileDataNFCRows(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Each key must match the one written by GetObjectData. SerializationInfo.GetValue
			// throws SerializationException for a missing key, so a field added on one side only
			// breaks deserialization.
			_CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
			_VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
			_FamilyName = (string)info.GetValue("_FamilyName", typeof(string));
			_FirstName = (string)info.GetValue("_FirstName", typeof(string));
			_BirthDate = (AlrilixDate)info.GetValue("_BirthDate", typeof(AlrilixDate));
			_BirthCity = (string)info.GetValue("_BirthCity", typeof(string));
			_BirthProvince = (string)info.GetValue("_BirthProvince", typeof(string));
			_SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
			_SupplyRowProgr = (AlrilixInt)info.GetValue("_SupplyRowProgr", typeof(AlrilixInt));
			_OperationDate = (AlrilixDate)info.GetValue("_OperationDate", typeof(AlrilixDate));
			_TaxableType = (TaxableType)info.GetValue("_TaxableType", typeof(TaxableType));
			_CustSupplCode = (string)info.GetValue("_CustSupplCode", typeof(string));
			_CompanyName = (string)info.GetValue("_CompanyName", typeof(string));
			_MadeDate = (AlrilixDateTime)info.GetValue("_MadeDate", typeof(AlrilixDateTime));
			_MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
			_UpdateDate = (AlrilixDateTime)info.GetValue("_UpdateDate", typeof(AlrilixDateTime));
			_UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
			_FiscalAddress = (string)info.GetValue("_FiscalAddress", typeof(string));
			_FiscalAddressCity = (string)info.GetValue("_FiscalAddressCity", typeof(string));
			_ForeignStateCode2 = (string)info.GetValue("_ForeignStateCode2", typeof(string));
			_ForeignStateCode = (string)info.GetValue("_ForeignStateCode", typeof(string));
			_InvoiceNumber = (string)info.GetValue("_InvoiceNumber", typeof(string));
			_PaymentType = (PaymentType)info.GetValue("_PaymentType", typeof(PaymentType));
			_OperationType = (C3OperationType)info.GetValue("_OperationType", typeof(C3OperationType));
			// A stored null comes back as a null object, and the cast to the nullable enum turns
			// it back into null.
			_SourceApplType = (SourceApplType?)info.GetValue("_SourceApplType", typeof(SourceApplType?));
			_VATAmount = (AlrilixDecimal)info.GetValue("_VATAmount", typeof(AlrilixDecimal));
			_TaxableAmount = (AlrilixDecimal)info.GetValue("_TaxableAmount", typeof(AlrilixDecimal));
			_FinalVATAmount = (AlrilixDecimal)info.GetValue("_FinalVATAmount", typeof(AlrilixDecimal));
			_FinalTaxableAmount = (AlrilixDecimal)info.GetValue("_FinalTaxableAmount", typeof(AlrilixDecimal));
			// Fully qualified because the property of the same name would otherwise shadow the
			// enumeration type inside this class.
			_CustSupplType = (BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType)info.GetValue("_CustSupplType", typeof(BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType));
			_CustomerSupplier_PhysicalPerson = (AlrilixBool)info.GetValue("_CustomerSupplier_PhysicalPerson", typeof(AlrilixBool));
			_CustomerSupplier_FiscalAddressISOCode = (string)info.GetValue("_CustomerSupplier_FiscalAddressISOCode", typeof(string));
			_CustomerSupplier_BirthISOCode = (string)info.GetValue("_CustomerSupplier_BirthISOCode", typeof(string));
			_CustomerSupplier_CompanyName = (string)info.GetValue("_CustomerSupplier_CompanyName", typeof(string));
			_CustomerSupplier_ResidenceISOCode = (string)info.GetValue("_CustomerSupplier_ResidenceISOCode", typeof(string));
			// Last field read; keep this list in the same set of keys as GetObjectData, though the
			// order itself does not matter for SerializationInfo.
			_CustomerSupplier_ISOCode = (string)info.GetValue("_CustomerSupplier_ISOCode", typeof(string));
		}


		/// <summary>
        /// Default constructor
        /// </summary>
        public C3FileDataNFCRows()
        {
        }

        /// <summary>
        /// Constructor used from <see cref="BusinessObjectMapping"/> when
        /// child objects are instancied
        /// </summary>
        /// <param name="row">Datarow associated with this object</param>
        /// <param name="parentObject">Parent object</param>
        public C3FileDataNFCRows(C3FileDataNFCRowsRow row, IBaseElementRows parentObject) : base(row, parentObject) {}


        /// <summary>
        /// Constructor used from <see cref="BusinessObjectMapping"/> when
        /// child objects are instancied
        /// </summary>
        /// <param name="row">Datarow associated with this object</param>
        public C3FileDataNFCRows(C3FileDataNFCRowsRow row) : base(row) {}
        #endregion
        #region Properties

        /// <summary>
        /// CompanyCode
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CompanyCode")]
        public string CompanyCode
        {
            // Reads pass the column name with the backing field. Every property below follows this
            // pattern, with the name string equal to the property name and its MappingField
            // column.
            get
            {
                return GetPropertyValue<string>("CompanyCode", _CompanyCode);
            }
            // Writes pass the backing field by ref, so SetPropertyValue can assign it. The
            // ValidatedField handlers further down are keyed by these same column names.
            set
            {
                SetPropertyValue<string>(value, "CompanyCode", ref _CompanyCode);
            }
        }

        /// <summary>
        /// VATYear
        /// </summary>
        [MappingField("C3FileDataNFCRows", "VATYear")]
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

        /// <summary>
        /// FamilyName
        /// </summary>
        [MappingField("C3FileDataNFCRows", "FamilyName")]
        public string FamilyName
        {
            get
            {
                // An empty family name hides FirstName, BirthDate, BirthCity, BirthProvince and
                // ForeignStateCode through GetFieldStateByFamilyName.
                return GetPropertyValue<string>("FamilyName", _FamilyName);
            }
            set
            {
                // ValidatedFamilyName carries the ValidatedField attribute for this column and
                // clears the personal fields when the new value is null or empty.
                SetPropertyValue<string>(value, "FamilyName", ref _FamilyName);
            }
        }

        /// <summary>
        /// FirstName
        /// </summary>
        [MappingField("C3FileDataNFCRows", "FirstName")]
        public string FirstName
        {
            get
            {
                return GetPropertyValue<string>("FirstName", _FirstName);
            }
            set
            {
                SetPropertyValue<string>(value, "FirstName", ref _FirstName);
            }
        }

        /// <summary>
        /// BirthDate
        /// </summary>
        [MappingField("C3FileDataNFCRows", "BirthDate")]
        public AlrilixDate BirthDate
        {
            get
            {
                // The validation handlers clear this by assigning (string)null rather than a plain
                // null.
                return GetPropertyValue<AlrilixDate>("BirthDate", _BirthDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "BirthDate", ref _BirthDate);
            }
        }

        /// <summary>
        /// BirthCity
        /// </summary>
        [MappingField("C3FileDataNFCRows", "BirthCity")]
        public string BirthCity
        {
            get
            {
                return GetPropertyValue<string>("BirthCity", _BirthCity);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthCity", ref _BirthCity);
            }
        }

        /// <summary>
        /// BirthProvince
        /// </summary>
        [MappingField("C3FileDataNFCRows", "BirthProvince")]
        public string BirthProvince
        {
            get
            {
                return GetPropertyValue<string>("BirthProvince", _BirthProvince);
            }
            set
            {
                SetPropertyValue<string>(value, "BirthProvince", ref _BirthProvince);
            }
        }

        /// <summary>
        /// SupplyProgr
        /// </summary>
        [MappingField("C3FileDataNFCRows", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            get
            {
                // Read and written only through the mapping pattern; no logic in this class
                // depends on it.
                return GetPropertyValue<AlrilixInt>("SupplyProgr", _SupplyProgr);
            }
            set
            {
                SetPropertyValue<AlrilixInt>(value, "SupplyProgr", ref _SupplyProgr);
            }
        }

        /// <summary>
        /// SupplyRowProgr
        /// </summary>
        [MappingField("C3FileDataNFCRows", "SupplyRowProgr")]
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
        /// OperationDate
        /// </summary>
        [MappingField("C3FileDataNFCRows", "OperationDate")]
        public AlrilixDate OperationDate
        {
            get
            {
                return GetPropertyValue<AlrilixDate>("OperationDate", _OperationDate);
            }
            set
            {
                SetPropertyValue<AlrilixDate>(value, "OperationDate", ref _OperationDate);
            }
        }

        /// <summary>
        /// TaxableType
        /// </summary>
        [MappingField("C3FileDataNFCRows", "TaxableType")]
        public TaxableType TaxableType
        {
            get
            {
                // No handler here reads this value; it only travels with the row.
                return GetPropertyValue<TaxableType>("TaxableType", _TaxableType);
            }
            set
            {
                SetPropertyValue<TaxableType>(value, "TaxableType", ref _TaxableType);
            }
        }

        /// <summary>
        /// CustSupplCode
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustSupplCode")]
        public string CustSupplCode
        {
            get
            {
                // The emptiness of this code decides field states. Empty makes CompanyName,
                // FamilyName and their visible dependents None, and non-empty makes them
                // Mandatory.
                return GetPropertyValue<string>("CustSupplCode", _CustSupplCode);
            }
            set
            {
                // ValidatedCustSupplCode carries the ValidatedField attribute for this column and
                // rewrites personal, company and state-code fields.
                SetPropertyValue<string>(value, "CustSupplCode", ref _CustSupplCode);
            }
        }

        /// <summary>
        /// CompanyName
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CompanyName")]
        public string CompanyName
        {
            get
            {
                // An empty company name hides FiscalAddress, FiscalAddressCity and
                // ForeignStateCode2 through GetFieldStateByCompanyName.
                return GetPropertyValue<string>("CompanyName", _CompanyName);
            }
            set
            {
                SetPropertyValue<string>(value, "CompanyName", ref _CompanyName);
            }
        }

        /// <summary>
        /// MadeDate
        /// </summary>
        [MappingField("C3FileDataNFCRows", "MadeDate")]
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

        /// <summary>
        /// MadeUser
        /// </summary>
        [MappingField("C3FileDataNFCRows", "MadeUser")]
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
        /// UpdateDate
        /// </summary>
        [MappingField("C3FileDataNFCRows", "UpdateDate")]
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
        /// UpdateUser
        /// </summary>
        [MappingField("C3FileDataNFCRows", "UpdateUser")]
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
        /// FiscalAddress
        /// </summary>
        [MappingField("C3FileDataNFCRows", "FiscalAddress")]
        public string FiscalAddress
        {
            get
            {
                // Cleared both for a physical person and when CompanyName is emptied.
                return GetPropertyValue<string>("FiscalAddress", _FiscalAddress);
            }
            set
            {
                SetPropertyValue<string>(value, "FiscalAddress", ref _FiscalAddress);
            }
        }

        /// <summary>
        /// FiscalAddressCity
        /// </summary>
        [MappingField("C3FileDataNFCRows", "FiscalAddressCity")]
        public string FiscalAddressCity
        {
            get
            {
                return GetPropertyValue<string>("FiscalAddressCity", _FiscalAddressCity);
            }
            set
            {
                SetPropertyValue<string>(value, "FiscalAddressCity", ref _FiscalAddressCity);
            }
        }

        /// <summary>
        /// ForeignStateCode2
        /// </summary>
        [MappingField("C3FileDataNFCRows", "ForeignStateCode2")]
        public string ForeignStateCode2
        {
            get
            {
                // Written by the validation handlers; its field state is derived from CompanyName
                // and CustSupplCode.
                return GetPropertyValue<string>("ForeignStateCode2", _ForeignStateCode2);
            }
            set
            {
                SetPropertyValue<string>(value, "ForeignStateCode2", ref _ForeignStateCode2);
            }
        }

        /// <summary>
        /// ForeignStateCode
        /// </summary>
        [MappingField("C3FileDataNFCRows", "ForeignStateCode")]
        public string ForeignStateCode
        {
            get
            {
                // Written by the validation handlers; its field state is derived from FamilyName
                // and CustSupplCode.
                return GetPropertyValue<string>("ForeignStateCode", _ForeignStateCode);
            }
            set
            {
                SetPropertyValue<string>(value, "ForeignStateCode", ref _ForeignStateCode);
            }
        }

        /// <summary>
        /// InvoiceNumber
        /// </summary>
        [MappingField("C3FileDataNFCRows", "InvoiceNumber")]
        public string InvoiceNumber
        {
            get
            {
                return GetPropertyValue<string>("InvoiceNumber", _InvoiceNumber);
            }
            set
            {
                SetPropertyValue<string>(value, "InvoiceNumber", ref _InvoiceNumber);
            }
        }

        /// <summary>
        /// PaymentType
        /// </summary>
        [MappingField("C3FileDataNFCRows", "PaymentType")]
        public PaymentType PaymentType
        {
            get
            {
                // ValidatedPaymentType is attributed to this column and may overwrite both final
                // amounts.
                return GetPropertyValue<PaymentType>("PaymentType", _PaymentType);
            }
            set
            {
                SetPropertyValue<PaymentType>(value, "PaymentType", ref _PaymentType);
            }
        }

        /// <summary>
        /// OperationType
        /// </summary>
        [MappingField("C3FileDataNFCRows", "OperationType")]
        public C3OperationType OperationType
        {
            get
            {
                return GetPropertyValue<C3OperationType>("OperationType", _OperationType);
            }
            set
            {
                SetPropertyValue<C3OperationType>(value, "OperationType", ref _OperationType);
            }
        }

        /// <summary>
        /// SourceApplType
        /// </summary>
        [MappingField("C3FileDataNFCRows", "SourceApplType")]
        public SourceApplType? SourceApplType
        {
            get
            {
                // Its field state comes from the head object's GetFieldStateByCompanyCode, not
                // from data on this row.
                return GetPropertyValue<SourceApplType?>("SourceApplType", _SourceApplType);
            }
            set
            {
                SetPropertyValue<SourceApplType?>(value, "SourceApplType", ref _SourceApplType);
            }
        }

        /// <summary>
        /// VATAmount
        /// </summary>
        [MappingField("C3FileDataNFCRows", "VATAmount")]
        public AlrilixDecimal VATAmount
        {
            get
            {
                // ValidatedVATAmount and ValidatedPaymentType copy this into FinalVATAmount under
                // an Importo_non_frazionato payment.
                return GetPropertyValue<AlrilixDecimal>("VATAmount", _VATAmount);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "VATAmount", ref _VATAmount);
            }
        }

        /// <summary>
        /// TaxableAmount
        /// </summary>
        [MappingField("C3FileDataNFCRows", "TaxableAmount")]
        public AlrilixDecimal TaxableAmount
        {
            get
            {
                // ValidatedTaxableAmount and ValidatedPaymentType copy this into
                // FinalTaxableAmount under an Importo_non_frazionato payment.
                return GetPropertyValue<AlrilixDecimal>("TaxableAmount", _TaxableAmount);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "TaxableAmount", ref _TaxableAmount);
            }
        }

        /// <summary>
        /// FinalVATAmount
        /// </summary>
        [MappingField("C3FileDataNFCRows", "FinalVATAmount")]
        public AlrilixDecimal FinalVATAmount
        {
            get
            {
                // May be overwritten by the validation handlers whenever VATAmount or PaymentType
                // changes under an Importo_non_frazionato payment.
                return GetPropertyValue<AlrilixDecimal>("FinalVATAmount", _FinalVATAmount);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "FinalVATAmount", ref _FinalVATAmount);
            }
        }

        /// <summary>
        /// FinalTaxableAmount
        /// </summary>
        [MappingField("C3FileDataNFCRows", "FinalTaxableAmount")]
        public AlrilixDecimal FinalTaxableAmount
        {
            get
            {
                // May be overwritten by the validation handlers whenever TaxableAmount or
                // PaymentType changes under an Importo_non_frazionato payment.
                return GetPropertyValue<AlrilixDecimal>("FinalTaxableAmount", _FinalTaxableAmount);
            }
            set
            {
                SetPropertyValue<AlrilixDecimal>(value, "FinalTaxableAmount", ref _FinalTaxableAmount);
            }
        }

        /// <summary>
        /// CustSupplType
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustSupplType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
        {
            get
            {
                // Field state delegated to the head object's company-code rule, like
                // SourceApplType and CustSupplCode.
                return GetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>("CustSupplType", _CustSupplType);
            }
            set
            {
                SetPropertyValue<BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType>(value, "CustSupplType", ref _CustSupplType);
            }
        }

        /// <summary>
        /// CustomerSupplier_PhysicalPerson
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustomerSupplier_PhysicalPerson")]
        public AlrilixBool CustomerSupplier_PhysicalPerson
        {
            get
            {
                // Chooses which branch of ValidatedCustSupplCode runs: personal data kept for
                // true, company data kept for false.
                return GetPropertyValue<AlrilixBool>("CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
            }
            set
            {
                SetPropertyValue<AlrilixBool>(value, "CustomerSupplier_PhysicalPerson", ref _CustomerSupplier_PhysicalPerson);
            }
        }

        /// <summary>
        /// CustomerSupplier_FiscalAddressISOCode
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustomerSupplier_FiscalAddressISOCode")]
        public string CustomerSupplier_FiscalAddressISOCode
        {
            get
            {
                // First choice for a physical person's ForeignStateCode, last choice for a
                // non-physical person's ForeignStateCode2.
                return GetPropertyValue<string>("CustomerSupplier_FiscalAddressISOCode", _CustomerSupplier_FiscalAddressISOCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CustomerSupplier_FiscalAddressISOCode", ref _CustomerSupplier_FiscalAddressISOCode);
            }
        }

        /// <summary>
        /// CustomerSupplier_BirthISOCode
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustomerSupplier_BirthISOCode")]
        public string CustomerSupplier_BirthISOCode
        {
            get
            {
                return GetPropertyValue<string>("CustomerSupplier_BirthISOCode", _CustomerSupplier_BirthISOCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CustomerSupplier_BirthISOCode", ref _CustomerSupplier_BirthISOCode);
            }
        }

        /// <summary>
        /// CustomerSupplier_CompanyName
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustomerSupplier_CompanyName")]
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

        /// <summary>
        /// CustomerSupplier_ResidenceISOCode
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustomerSupplier_ResidenceISOCode")]
        public string CustomerSupplier_ResidenceISOCode
        {
            get
            {
                // First choice for a non-physical person's ForeignStateCode2, last choice for a
                // physical person's ForeignStateCode.
                return GetPropertyValue<string>("CustomerSupplier_ResidenceISOCode", _CustomerSupplier_ResidenceISOCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CustomerSupplier_ResidenceISOCode", ref _CustomerSupplier_ResidenceISOCode);
            }
        }

        /// <summary>
        /// CustomerSupplier_ISOCode
        /// </summary>
        [MappingField("C3FileDataNFCRows", "CustomerSupplier_ISOCode")]
        public string CustomerSupplier_ISOCode
        {
            get
            {
                // Middle fallback in both lookup orders of ValidatedCustSupplCode.
                return GetPropertyValue<string>("CustomerSupplier_ISOCode", _CustomerSupplier_ISOCode);
            }
            set
            {
                SetPropertyValue<string>(value, "CustomerSupplier_ISOCode", ref _CustomerSupplier_ISOCode);
            }
        }

        #endregion

        #region GetObjectData method

		/// <summary>
		/// Populates a serialization information object with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info">Serialization Information</param>
		/// <param name="context">Serialization Context</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialization of base object
			base.GetObjectData(info, context);

			// Serialization of all class attributes
			info.AddValue("_CompanyCode", _CompanyCode);
			// Keys mirror the serialization constructor one for one. The base data is added first,
			// and SerializationInfo.AddValue throws SerializationException on a duplicate name, so
			// these keys must not repeat names the base class adds.
			info.AddValue("_VATYear", _VATYear);
			info.AddValue("_FamilyName", _FamilyName);
			info.AddValue("_FirstName", _FirstName);
			info.AddValue("_BirthDate", _BirthDate);
			info.AddValue("_BirthCity", _BirthCity);
			info.AddValue("_BirthProvince", _BirthProvince);
			info.AddValue("_SupplyProgr", _SupplyProgr);
			info.AddValue("_SupplyRowProgr", _SupplyRowProgr);
			info.AddValue("_OperationDate", _OperationDate);
			info.AddValue("_TaxableType", _TaxableType);
			info.AddValue("_CustSupplCode", _CustSupplCode);
			info.AddValue("_CompanyName", _CompanyName);
			info.AddValue("_MadeDate", _MadeDate);
			info.AddValue("_MadeUser", _MadeUser);
			info.AddValue("_UpdateDate", _UpdateDate);
			info.AddValue("_UpdateUser", _UpdateUser);
			info.AddValue("_FiscalAddress", _FiscalAddress);
			info.AddValue("_FiscalAddressCity", _FiscalAddressCity);
			info.AddValue("_ForeignStateCode2", _ForeignStateCode2);
			info.AddValue("_ForeignStateCode", _ForeignStateCode);
			info.AddValue("_InvoiceNumber", _InvoiceNumber);
			info.AddValue("_PaymentType", _PaymentType);
			info.AddValue("_OperationType", _OperationType);
			// The nullable value is added boxed, so an empty SourceApplType is stored as null.
			info.AddValue("_SourceApplType", _SourceApplType);
			info.AddValue("_VATAmount", _VATAmount);
			info.AddValue("_TaxableAmount", _TaxableAmount);
			info.AddValue("_FinalVATAmount", _FinalVATAmount);
			info.AddValue("_FinalTaxableAmount", _FinalTaxableAmount);
			info.AddValue("_CustSupplType", _CustSupplType);
			info.AddValue("_CustomerSupplier_PhysicalPerson", _CustomerSupplier_PhysicalPerson);
			info.AddValue("_CustomerSupplier_FiscalAddressISOCode", _CustomerSupplier_FiscalAddressISOCode);
			info.AddValue("_CustomerSupplier_BirthISOCode", _CustomerSupplier_BirthISOCode);
			info.AddValue("_CustomerSupplier_CompanyName", _CustomerSupplier_CompanyName);
			info.AddValue("_CustomerSupplier_ResidenceISOCode", _CustomerSupplier_ResidenceISOCode);
			// Adding a field to the class needs a matching AddValue here and a matching GetValue
			// in the serialization constructor.
			info.AddValue("_CustomerSupplier_ISOCode", _CustomerSupplier_ISOCode);
		}


		#endregion

		#region CreateBusinessKey method

		/// <summary>
		/// Returns a fresh C3FileDataNFCRowsKey on each call. This override links the row type to
		/// its key type for the base class.
		/// </summary>
		protected override BelriVel.Framework.BusinessObjects.BaseBusinessKey CreateBusinessKey() => new C3FileDataNFCRowsKey();

		#endregion

		#region Field Validate methods
		/// <summary>
		/// Runs for PaymentType edits. With Importo_non_frazionato, both final amounts are
		/// overwritten by the current plain amounts; for example, TaxableAmount 100 and VATAmount
		/// 22 give FinalTaxableAmount 100 and FinalVATAmount 22. Any other payment type leaves the
		/// final amounts as they are, so values copied earlier remain.
		/// </summary>
		[ValidatedField("C3FileDataNFCRows", "PaymentType")]
		public virtual void ValidatedPaymentType(object value)
		{
			if (this.PaymentType == PaymentType.Importo_non_frazionato)
			{
				this.FinalTaxableAmount = this.TaxableAmount;
				this.FinalVATAmount = this.VATAmount;
			}
		}

		/// <summary>
		/// Keeps FinalTaxableAmount equal to TaxableAmount only while the payment type is
		/// Importo_non_frazionato; under other payment types the two can differ freely.
		/// </summary>
		[ValidatedField("C3FileDataNFCRows", "TaxableAmount")]
		public virtual void ValidatedTaxableAmount(object value)
		{
			if (this.PaymentType == PaymentType.Importo_non_frazionato)
			{
				this.FinalTaxableAmount = this.TaxableAmount;
			}
		}

		/// <summary>
		/// Same rule as for the taxable amount, applied to the VAT pair.
		/// </summary>
		[ValidatedField("C3FileDataNFCRows", "VATAmount")]
		public virtual void ValidatedVATAmount(object value)
		{
			if (this.PaymentType == PaymentType.Importo_non_frazionato)
			{
				this.FinalVATAmount = this.VATAmount;
			}
		}

		/// <summary>
		/// Rewrites the row around the person type of the selected customer/supplier. It reads the
		/// property values, not the value argument, and resolves ISO codes through the parent's
		/// associated business, which must be a C3FileCommunicationBS or the casts throw
		/// InvalidCastException.
		/// </summary>
		[ValidatedField("C3FileDataNFCRows", "CustSupplCode")]
		public virtual void ValidatedCustSupplCode(object value)
		{
			/* Customer/Supplier is a physical person */
			if (this.CustomerSupplier_PhysicalPerson.IsTrue)
			{
				// Physical person: all company data goes, and both state codes are reset before
				// ForeignStateCode is derived, so a stale code cannot survive a lookup that finds
				// nothing.
				this.CompanyName = null;
				this.FiscalAddress = null;
				this.FiscalAddressCity = null;
				this.ForeignStateCode2 = null;
				this.ForeignStateCode = null;
				// Lookup order is fiscal-address ISO, then general ISO, then residence ISO. For
				// example, an empty fiscal-address code with a set general code goes straight to
				// the second lookup.
				if (!string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode))
				{
					this.ForeignStateCode = ((C3FileCommunicationBS)Parent.AssociatedBusiness).GetStateCodeFromISO(this.CustomerSupplier_FiscalAddressISOCode);
				}
				// Each fallback runs only when the earlier lookups left ForeignStateCode null or
				// empty, so an ISO code that resolves to nothing falls through to the next one.
				if ((string.IsNullOrEmpty(this.ForeignStateCode)) && (!string.IsNullOrEmpty(this.CustomerSupplier_ISOCode)))
				{
					this.ForeignStateCode = ((C3FileCommunicationBS)Parent.AssociatedBusiness).GetStateCodeFromISO(this.CustomerSupplier_ISOCode);
				}
				if ((string.IsNullOrEmpty(this.ForeignStateCode)) && (!string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode)))
				{
					// If all three codes are empty or none resolves, ForeignStateCode stays
					// cleared.
					this.ForeignStateCode = ((C3FileCommunicationBS)Parent.AssociatedBusiness).GetStateCodeFromISO(this.CustomerSupplier_ResidenceISOCode);
				}
			}
			/* Customer/Supplier isn't a physical person */
			if (this.CustomerSupplier_PhysicalPerson.IsFalse)
			{
				// Non-physical person: all personal data goes, and both state codes are reset
				// before ForeignStateCode2 is derived.
				this.FamilyName = null;
				this.FirstName = null;
				// The string cast picks AlrilixDate's conversion from string, so the date is
				// cleared through that conversion.
				this.BirthDate = (string)null;
				this.BirthCity = null;
				this.BirthProvince = null;
				this.ForeignStateCode = null;
				this.ForeignStateCode2 = null;
				/* Residence and Fiscal Address state */
				if (!string.IsNullOrEmpty(this.CustomerSupplier_ResidenceISOCode))
				{
					// Lookup order is the reverse of the physical-person branch: residence ISO
					// first, then general ISO, then fiscal-address ISO.
					this.ForeignStateCode2 = ((C3FileCommunicationBS)Parent.AssociatedBusiness).GetStateCodeFromISO(this.CustomerSupplier_ResidenceISOCode);
				}
				// Runs only when the residence lookup was skipped or returned null or empty.
				if ((string.IsNullOrEmpty(this.ForeignStateCode2)) && (!string.IsNullOrEmpty(this.CustomerSupplier_ISOCode)))
				{
					this.ForeignStateCode2 = ((C3FileCommunicationBS)Parent.AssociatedBusiness).GetStateCodeFromISO(this.CustomerSupplier_ISOCode);
				}
				// Last fallback; if it also yields nothing, ForeignStateCode2 stays cleared.
				if ((string.IsNullOrEmpty(this.ForeignStateCode2)) && (!string.IsNullOrEmpty(this.CustomerSupplier_FiscalAddressISOCode)))
				{
					this.ForeignStateCode2 = ((C3FileCommunicationBS)Parent.AssociatedBusiness).GetStateCodeFromISO(this.CustomerSupplier_FiscalAddressISOCode);
				}
			}
		}
		#endregion

		#region Field Get State methods

		/// <summary>
		/// The grandparent must be a C3FileDataHead or the cast throws InvalidCastException.
		/// SourceApplType, CustSupplType and CustSupplCode all share the state the head derives
		/// from its company code.
		/// </summary>
		[GetFieldStateAttribute("C3FileDataNFCRows", "SourceApplType")]
		public virtual FieldStates GetFieldStateSourceApplType() => ((C3FileDataHead)Parent.Parent).GetFieldStateByCompanyCode();

		/// <summary>
		/// Same head-based rule as SourceApplType.
		/// </summary>
		[GetFieldStateAttribute("C3FileDataNFCRows", "CustSupplType")]
		public virtual FieldStates GetFieldStateCustSupplType() => ((C3FileDataHead)Parent.Parent).GetFieldStateByCompanyCode();

		/// <summary>
		/// Same head-based rule; this code in turn drives the Mandatory or None state of the name
		/// fields below.
		/// </summary>
		[GetFieldStateAttribute("C3FileDataNFCRows", "CustSupplCode")]
		public virtual FieldStates GetFieldStateCustSupplCode() => ((C3FileDataHead)Parent.Parent).GetFieldStateByCompanyCode();

		/// <summary>
		/// Tests the incoming value, not the property. The null-conditional call makes a null value
		/// count as empty, and ForeignStateCode is left alone here.
		/// </summary>
		[ValidatedField("C3FileDataNFCRows", "CompanyName")]
		public virtual void ValidatedCompanyName(object value)
		{
			//if this field has been set to null or to empty then clears the related fields
			if (string.IsNullOrEmpty(value?.ToString()))
			{
				// Clears the company-side fields that GetFieldStateByCompanyName now hides.
				this.FiscalAddress = null;
				this.FiscalAddressCity = null;
				this.ForeignStateCode2 = null;
			}
		}

		/// <summary>
		/// Tests the incoming value. Emptying the family name clears the personal fields and
		/// ForeignStateCode but leaves ForeignStateCode2 alone.
		/// </summary>
		[ValidatedField("C3FileDataNFCRows", "FamilyName")]
		public virtual void ValidatedFamilyName(object value)
		{
			//if this field has been set to null or to empty then clears the related fields
			if (string.IsNullOrEmpty(value?.ToString()))
			{
				this.FirstName = null;
				// Same string-cast clearing as in ValidatedCustSupplCode.
				this.BirthDate = (string)null;
				this.BirthCity = null;
				this.BirthProvince = null;
				this.ForeignStateCode = null;
			}
		}

		/// <summary>
		/// Three-way rule: an empty FamilyName gives Hidden whatever the code; a set FamilyName
		/// with an empty CustSupplCode gives None; both set gives Mandatory.
		/// </summary>
		protected virtual FieldStates GetFieldStateByFamilyName() => string.IsNullOrEmpty(this.FamilyName) ? FieldStates.Hidden :
											(string.IsNullOrEmpty(this.CustSupplCode) ? FieldStates.None : FieldStates.Mandatory);
		/// <summary>
		/// Same three-way rule keyed on CompanyName. For example, CompanyName set and CustSupplCode
		/// empty gives None.
		/// </summary>
		protected virtual FieldStates GetFieldStateByCompanyName() => string.IsNullOrEmpty(this.CompanyName) ? FieldStates.Hidden :
											(string.IsNullOrEmpty(this.CustSupplCode) ? FieldStates.None : FieldStates.Mandatory);

		/// <summary>
		/// Unlike the helpers above, this never returns Hidden: the company name stays visible,
		/// optional without a customer/supplier code and mandatory with one.
		/// </summary>
		[GetFieldStateAttribute("C3FileDataNFCRows", "CompanyName")]
		public virtual FieldStates GetFieldStateCompanyName() => string.IsNullOrEmpty(this.CustSupplCode) ? FieldStates.None : FieldStates.Mandatory;

		/// <summary>
		/// Same as CompanyName, so both name fields remain available for entry whichever person
		/// type applies.
		/// </summary>
		[GetFieldStateAttribute("C3FileDataNFCRows", "FamilyName")]
		public virtual FieldStates GetFieldStateFamilyName() => string.IsNullOrEmpty(this.CustSupplCode) ? FieldStates.None : FieldStates.Mandatory;

		/// <summary>
		/// The personal detail fields from here on follow GetFieldStateByFamilyName, so they
		/// disappear together when the family name is empty.
		/// </summary>
		[GetFieldStateAttribute("C3FileDataNFCRows", "FirstName")]
		public virtual FieldStates GetFieldStateFirstName() => this.GetFieldStateByFamilyName();

		[GetFieldStateAttribute("C3FileDataNFCRows", "BirthDate")]
		public virtual FieldStates GetFieldStateBirthDate() => this.GetFieldStateByFamilyName();

		[GetFieldStateAttribute("C3FileDataNFCRows", "BirthCity")]
		public virtual FieldStates GetFieldStateBirthCity() => this.GetFieldStateByFamilyName();

		[GetFieldStateAttribute("C3FileDataNFCRows", "BirthProvince")]
		public virtual FieldStates GetFieldStateBirthProvince() => this.GetFieldStateByFamilyName();

		/// <summary>
		/// GetFieldState and GetFieldStateAttribute name the same attribute class, since C# lets
		/// the Attribute suffix be dropped; both spellings behave alike.
		/// </summary>
		[GetFieldState("C3FileDataNFCRows", "ForeignStateCode")]
		public virtual FieldStates GetFieldStateForeignStateCode() => this.GetFieldStateByFamilyName();

		/// <summary>
		/// The company-side fields from here on follow GetFieldStateByCompanyName, matching what
		/// ValidatedCompanyName clears.
		/// </summary>
		[GetFieldState("C3FileDataNFCRows", "FiscalAddressCity")]
		public virtual FieldStates GetFieldStateFiscalAddressCity() => this.GetFieldStateByCompanyName();
	
		/// <summary>
		/// Hidden while CompanyName is empty, even though ValidatedCustSupplCode may have filled it
		/// for a non-physical person.
		/// </summary>
		[GetFieldState("C3FileDataNFCRows", "ForeignStateCode2")]
		public virtual FieldStates GetFieldStateForeignStateCode2() => this.GetFieldStateByCompanyName();

		/// <summary>
		/// Last company-side field; hidden, optional or mandatory by the same CompanyName and
		/// CustSupplCode rule.
		/// </summary>
		[GetFieldState("C3FileDataNFCRows", "FiscalAddress")]
		public virtual FieldStates GetFieldStateFiscalAddress() => this.GetFieldStateByCompanyName();
		#endregion
	}
	#endregion

}
