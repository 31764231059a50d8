/*
 * Describes one data entity to the EntityDefinition base: a head table and a rows table, each with
 * typed field descriptors. The constructor hands the connection and info system to the base and
 * records literal names that link this entity to its business, data-layer, dataset and objects
 * types. Every public property calls the inherited InternalMakeDefinition and only then returns
 * its backing field, so reading any descriptor triggers that call first. Head-table properties
 * pass EntityDefinitionStatus.Columns, while rows-table properties pass
 * EntityDefinitionStatus.Constraints. No property here assigns a backing field; each returns
 * whatever its field holds once the base call has returned.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{
    using BelriVel.Framework;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BusinessDescriptors;

    [System.Serializable]
    public partial class BLCountryCommunicationED : EntityDefinition
    {
        /// <summary>
        /// The connection and info system go straight to the base constructor and are not kept in
        /// any field of this class; the rest of the constructor only assigns fixed strings and one
        /// flag.
        /// </summary>
        public BLCountryCommunicationED(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
            // BaseName is the stem that the type names below build on: the same text gets the ED,
            // BS and DL suffixes and the DataSet suffix, and Description reuses it unchanged.
            base.BaseName = "BLCountryCommunication"; 
            // BaseNamespace is the parent of the ED, BS and DL sub-namespaces used in the next
            // four names, and equals this file's namespace without its final ".ED" segment.
            base.BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            // EntityName spells out this class's own namespace-qualified name as a literal, so
            // renaming or moving the class leaves this string holding the old name until it is
            // edited by hand.
            base.EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.BLCountryCommunicationED";
            // BusinessName follows the pattern BaseNamespace + ".BS." + BaseName + "BS"; the same
            // pattern with DL gives the data-layer name on the next line.
            base.BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS";
            base.DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.BLCountryCommunicationDL";
            // The data-layer and dataset names share the DL sub-namespace and differ only in their
            // suffix, "DL" against "DataSet".
            base.DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.BLCountryCommunicationDataSet";
            // TechnicalObjectsNamespace holds a namespace, not a type name: it ends at ".Objects",
            // a sibling of the ED, BS and DL sub-namespaces, with no class part after it.
            this.TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            // Description is set to the same text as BaseName, but as a separate literal, so
            // changing one string does not change the other.
            this.Description = "BLCountryCommunication";
            // StaticData is fixed at false for every instance; no constructor argument can change
            // it.
            this.StaticData = false;
             
        }

        #region ITableDescriptor BLFileDataHead 

        /// <summary>
        /// Returns the head table's descriptor as an ITableDescriptorView; the field properties
        /// that follow, all prefixed BLFileDataHead_, describe that table's columns.
        /// </summary>
        public ITableDescriptorView BLFileDataHead 
        {
            get 
            {
                // The field is read only after InternalMakeDefinition returns, so swapping this
                // line with the return would hand out the field as it stood before the call.
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                // The getter keeps no flag of its own, so InternalMakeDefinition runs on every
                // read of this property; whether later calls do any work is up to the base method.
                return this._BLFileDataHead;
            }
        }

        #region Fields

        #region NumericFieldDescriptor BLFileDataHead_SupplyProgr

        /// <summary>
        /// SupplyProgr is a NumericFieldDescriptor here and again in the rows table, where its
        /// getter passes Constraints instead of Columns.
        /// </summary>
        public NumericFieldDescriptor BLFileDataHead_SupplyProgr 
        {
            get 
            {
                // Same Columns status as the table getter; every head-table field getter passes
                // this one value, so a new head field should pass it too.
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SupplyProgr;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataHead_SupplyProgr

        #region DatetimeFieldDescriptor BLFileDataHead_UpdateDate

        /// <summary>
        /// Update and creation timestamps use DatetimeFieldDescriptor, while the birth, commitment
        /// and procedure dates further down use DateFieldDescriptor; a new date field should take
        /// the type of its closest neighbours.
        /// </summary>
        public DatetimeFieldDescriptor BLFileDataHead_UpdateDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_UpdateDate;
            }
        }

        #endregion // DatetimeFieldDescriptor BLFileDataHead_UpdateDate

        #region DatetimeFieldDescriptor BLFileDataHead_MadeDate

        /// <summary>
        /// MadeDate pairs with MadeUser below just as UpdateDate pairs with UpdateUser; both pairs
        /// also exist in the rows table with identical descriptor types.
        /// </summary>
        public DatetimeFieldDescriptor BLFileDataHead_MadeDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_MadeDate;
            }
        }

        #endregion // DatetimeFieldDescriptor BLFileDataHead_MadeDate

        #region NumericFieldDescriptor BLFileDataHead_UpdateUser

        /// <summary>
        /// The user columns are NumericFieldDescriptor rather than string, so values read through
        /// UpdateUser and MadeUser are numbers, not text.
        /// </summary>
        public NumericFieldDescriptor BLFileDataHead_UpdateUser 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_UpdateUser;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataHead_UpdateUser

        #region NumericFieldDescriptor BLFileDataHead_MadeUser

        public NumericFieldDescriptor BLFileDataHead_MadeUser 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_MadeUser;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataHead_MadeUser

        #region StringFieldDescriptor BLFileDataHead_CompanyCode

        /// <summary>
        /// CompanyCode is a StringFieldDescriptor; the rows table has its own SupplCompanyCode
        /// string field, a separate descriptor under a different name.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_CompanyCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_CompanyCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_CompanyCode

        #region StringFieldDescriptor BLFileDataHead_VATRegNo

        /// <summary>
        /// VATRegNo holds text; ForeignStateVATRegNo further down is a distinct string descriptor
        /// with its own backing field, so the two are independent.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_VATRegNo 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_VATRegNo;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_VATRegNo

        #region NumericFieldDescriptor BLFileDataHead_VATYear

        /// <summary>
        /// VATYear is a NumericFieldDescriptor rather than a date type, as are ReferenceYear here
        /// and CustVATYear in the rows table, so years are plain numbers.
        /// </summary>
        public NumericFieldDescriptor BLFileDataHead_VATYear 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_VATYear;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataHead_VATYear

        #region EnumeratedFieldDescriptor BLFileDataHead_CreationType

        /// <summary>
        /// CreationType is an EnumeratedFieldDescriptor; its allowed values are carried by the
        /// descriptor object and are not listed in this class.
        /// </summary>
        public EnumeratedFieldDescriptor BLFileDataHead_CreationType 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_CreationType;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataHead_CreationType

        #region BoolFieldDescriptor BLFileDataHead_CorrectiveCommunication

        /// <summary>
        /// This and the next three properties are consecutive BoolFieldDescriptor fields;
        /// OverThreshold, near the end of the head table, is the only other bool.
        /// </summary>
        public BoolFieldDescriptor BLFileDataHead_CorrectiveCommunication 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_CorrectiveCommunication;
            }
        }

        #endregion // BoolFieldDescriptor BLFileDataHead_CorrectiveCommunication

        #region BoolFieldDescriptor BLFileDataHead_IntegratingCommunication

        public BoolFieldDescriptor BLFileDataHead_IntegratingCommunication 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_IntegratingCommunication;
            }
        }

        #endregion // BoolFieldDescriptor BLFileDataHead_IntegratingCommunication

        #region BoolFieldDescriptor BLFileDataHead_PeriodicityVariation

        public BoolFieldDescriptor BLFileDataHead_PeriodicityVariation 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_PeriodicityVariation;
            }
        }

        #endregion // BoolFieldDescriptor BLFileDataHead_PeriodicityVariation

        #region BoolFieldDescriptor BLFileDataHead_PreserveFile

        /// <summary>
        /// PreserveFile closes the run of four bools; the property after it switches back to an
        /// enumerated descriptor.
        /// </summary>
        public BoolFieldDescriptor BLFileDataHead_PreserveFile 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_PreserveFile;
            }
        }

        #endregion // BoolFieldDescriptor BLFileDataHead_PreserveFile

        #region EnumeratedFieldDescriptor BLFileDataHead_BirthSex

        /// <summary>
        /// BirthSex and SubscriberBirthSex are two separate EnumeratedFieldDescriptor properties,
        /// each returning its own backing field.
        /// </summary>
        public EnumeratedFieldDescriptor BLFileDataHead_BirthSex 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_BirthSex;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataHead_BirthSex

        #region EnumeratedFieldDescriptor BLFileDataHead_CommitmentType

        /// <summary>
        /// CommitmentType is enumerated while CommitmentDate, further down, is a
        /// DateFieldDescriptor; the two are independent properties.
        /// </summary>
        public EnumeratedFieldDescriptor BLFileDataHead_CommitmentType 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_CommitmentType;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataHead_CommitmentType

        #region DatetimeFieldDescriptor BLFileDataHead_FileGenerationDate

        /// <summary>
        /// FileGenerationDate and ReportGenerationDate are DatetimeFieldDescriptor, unlike the
        /// date-only descriptors used for BirthDate and CommitmentDate.
        /// </summary>
        public DatetimeFieldDescriptor BLFileDataHead_FileGenerationDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_FileGenerationDate;
            }
        }

        #endregion // DatetimeFieldDescriptor BLFileDataHead_FileGenerationDate

        #region StringFieldDescriptor BLFileDataHead_ForeignStateCode

        /// <summary>
        /// ForeignStateCode appears in both tables as a StringFieldDescriptor; the head getter
        /// passes Columns, the rows getter passes Constraints.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_ForeignStateCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ForeignStateCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ForeignStateCode

        #region StringFieldDescriptor BLFileDataHead_IntermediaryFiscalCode

        /// <summary>
        /// IntermediaryFiscalCode, RegistrantFiscalCode, FiscalCode and SubscriberFiscalCode are
        /// four separate string descriptors; no code here ties their values together.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_IntermediaryFiscalCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_IntermediaryFiscalCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_IntermediaryFiscalCode

        #region StringFieldDescriptor BLFileDataHead_JuridicalNature

        /// <summary>
        /// JuridicalNature is a plain StringFieldDescriptor rather than an enumerated one like
        /// CreationType or SendingType.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_JuridicalNature 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_JuridicalNature;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_JuridicalNature

        #region StringFieldDescriptor BLFileDataHead_PositionCode

        public StringFieldDescriptor BLFileDataHead_PositionCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_PositionCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_PositionCode

        #region StringFieldDescriptor BLFileDataHead_RegistrantFiscalCode

        public StringFieldDescriptor BLFileDataHead_RegistrantFiscalCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_RegistrantFiscalCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_RegistrantFiscalCode

        #region DatetimeFieldDescriptor BLFileDataHead_ReportGenerationDate

        public DatetimeFieldDescriptor BLFileDataHead_ReportGenerationDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ReportGenerationDate;
            }
        }

        #endregion // DatetimeFieldDescriptor BLFileDataHead_ReportGenerationDate

        #region EnumeratedFieldDescriptor BLFileDataHead_SubscriberBirthSex

        /// <summary>
        /// Subscriber-prefixed properties mirror the unprefixed personal fields (family and first
        /// name, birth city, province, date and sex, phone, fiscal code, company name), each with
        /// the same descriptor type as its counterpart.
        /// </summary>
        public EnumeratedFieldDescriptor BLFileDataHead_SubscriberBirthSex 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberBirthSex;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataHead_SubscriberBirthSex

        #region DateFieldDescriptor BLFileDataHead_BirthDate

        /// <summary>
        /// BirthDate, SubscriberBirthDate and CommitmentDate form a run of three
        /// DateFieldDescriptor properties; ProcStartDate and ProcEndDate are the only other ones.
        /// </summary>
        public DateFieldDescriptor BLFileDataHead_BirthDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_BirthDate;
            }
        }

        #endregion // DateFieldDescriptor BLFileDataHead_BirthDate

        #region DateFieldDescriptor BLFileDataHead_SubscriberBirthDate

        public DateFieldDescriptor BLFileDataHead_SubscriberBirthDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberBirthDate;
            }
        }

        #endregion // DateFieldDescriptor BLFileDataHead_SubscriberBirthDate

        #region DateFieldDescriptor BLFileDataHead_CommitmentDate

        public DateFieldDescriptor BLFileDataHead_CommitmentDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_CommitmentDate;
            }
        }

        #endregion // DateFieldDescriptor BLFileDataHead_CommitmentDate

        #region StringFieldDescriptor BLFileDataHead_FiscalCode

        public StringFieldDescriptor BLFileDataHead_FiscalCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_FiscalCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_FiscalCode

        #region StringFieldDescriptor BLFileDataHead_EMail

        /// <summary>
        /// EMail, PhoneNumber and FaxNumber are all StringFieldDescriptor, so phone and fax values
        /// are text, not numbers.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_EMail 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_EMail;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_EMail

        #region StringFieldDescriptor BLFileDataHead_PhoneNumber

        public StringFieldDescriptor BLFileDataHead_PhoneNumber 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_PhoneNumber;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_PhoneNumber

        #region StringFieldDescriptor BLFileDataHead_FaxNumber

        public StringFieldDescriptor BLFileDataHead_FaxNumber 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_FaxNumber;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_FaxNumber

        #region StringFieldDescriptor BLFileDataHead_FamilyName

        /// <summary>
        /// FamilyName and FirstName are two descriptors here; the rows table has a FirstName field
        /// but no family-name field.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_FamilyName 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_FamilyName;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_FamilyName

        #region StringFieldDescriptor BLFileDataHead_FirstName

        public StringFieldDescriptor BLFileDataHead_FirstName 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_FirstName;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_FirstName

        #region StringFieldDescriptor BLFileDataHead_BirthCity

        public StringFieldDescriptor BLFileDataHead_BirthCity 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_BirthCity;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_BirthCity

        #region StringFieldDescriptor BLFileDataHead_BirthProvince

        public StringFieldDescriptor BLFileDataHead_BirthProvince 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_BirthProvince;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_BirthProvince

        #region StringFieldDescriptor BLFileDataHead_CompanyName

        public StringFieldDescriptor BLFileDataHead_CompanyName 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_CompanyName;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_CompanyName

        #region StringFieldDescriptor BLFileDataHead_ForeignStateResidence

        /// <summary>
        /// ForeignStateResidence is a separate string descriptor from ForeignStateCode above, each
        /// with its own backing field.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_ForeignStateResidence 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ForeignStateResidence;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ForeignStateResidence

        #region StringFieldDescriptor BLFileDataHead_ForeignStateVATRegNo

        public StringFieldDescriptor BLFileDataHead_ForeignStateVATRegNo 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ForeignStateVATRegNo;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ForeignStateVATRegNo

        #region StringFieldDescriptor BLFileDataHead_SubscriberFamilyName

        public StringFieldDescriptor BLFileDataHead_SubscriberFamilyName 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberFamilyName;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_SubscriberFamilyName

        #region StringFieldDescriptor BLFileDataHead_SubscriberFirstName

        public StringFieldDescriptor BLFileDataHead_SubscriberFirstName 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberFirstName;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_SubscriberFirstName

        #region StringFieldDescriptor BLFileDataHead_SubscriberBirthCity

        public StringFieldDescriptor BLFileDataHead_SubscriberBirthCity 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberBirthCity;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_SubscriberBirthCity

        #region StringFieldDescriptor BLFileDataHead_SubscriberBirthProvince

        public StringFieldDescriptor BLFileDataHead_SubscriberBirthProvince 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberBirthProvince;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_SubscriberBirthProvince

        #region StringFieldDescriptor BLFileDataHead_ResidenceCity

        /// <summary>
        /// ResidenceCity, ResidenceProvince, ResidenceZIPCode and ResidenceAddress form a group of
        /// four string descriptors; the ZIP code is text, not numeric.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_ResidenceCity 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ResidenceCity;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ResidenceCity

        #region StringFieldDescriptor BLFileDataHead_ResidenceProvince

        public StringFieldDescriptor BLFileDataHead_ResidenceProvince 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ResidenceProvince;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ResidenceProvince

        #region StringFieldDescriptor BLFileDataHead_ResidenceZIPCode

        public StringFieldDescriptor BLFileDataHead_ResidenceZIPCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ResidenceZIPCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ResidenceZIPCode

        #region StringFieldDescriptor BLFileDataHead_ResidenceAddress

        public StringFieldDescriptor BLFileDataHead_ResidenceAddress 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ResidenceAddress;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ResidenceAddress

        #region StringFieldDescriptor BLFileDataHead_SubscriberPhoneNumber

        public StringFieldDescriptor BLFileDataHead_SubscriberPhoneNumber 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberPhoneNumber;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_SubscriberPhoneNumber

        #region NumericFieldDescriptor BLFileDataHead_CAFNumber

        /// <summary>
        /// CAFNumber is a NumericFieldDescriptor while ProtocolNumber and ProtocolDocNumber are
        /// StringFieldDescriptor, so a name ending in Number does not tell the type.
        /// </summary>
        public NumericFieldDescriptor BLFileDataHead_CAFNumber 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_CAFNumber;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataHead_CAFNumber

        #region EnumeratedFieldDescriptor BLFileDataHead_ReferenceMonth

        /// <summary>
        /// ReferenceMonth and ReferenceQuarter are enumerated but ReferenceYear is numeric; no
        /// check here relates the month to the quarter.
        /// </summary>
        public EnumeratedFieldDescriptor BLFileDataHead_ReferenceMonth 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ReferenceMonth;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataHead_ReferenceMonth

        #region EnumeratedFieldDescriptor BLFileDataHead_ReferenceQuarter

        public EnumeratedFieldDescriptor BLFileDataHead_ReferenceQuarter 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ReferenceQuarter;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataHead_ReferenceQuarter

        #region NumericFieldDescriptor BLFileDataHead_ReferenceYear

        public NumericFieldDescriptor BLFileDataHead_ReferenceYear 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ReferenceYear;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataHead_ReferenceYear

        #region StringFieldDescriptor BLFileDataHead_SubscriberFiscalCode

        public StringFieldDescriptor BLFileDataHead_SubscriberFiscalCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberFiscalCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_SubscriberFiscalCode

        #region EnumeratedFieldDescriptor BLFileDataHead_SendingType

        /// <summary>
        /// SendingType is one of the enumerated head fields; like the others it exposes only the
        /// descriptor, not a current value.
        /// </summary>
        public EnumeratedFieldDescriptor BLFileDataHead_SendingType 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SendingType;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataHead_SendingType

        #region StringFieldDescriptor BLFileDataHead_ProtocolDocNumber

        public StringFieldDescriptor BLFileDataHead_ProtocolDocNumber 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ProtocolDocNumber;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ProtocolDocNumber

        #region StringFieldDescriptor BLFileDataHead_ProtocolNumber

        /// <summary>
        /// ProtocolNumber and ProtocolDocNumber are neighbouring string descriptors with separate
        /// backing fields.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_ProtocolNumber 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ProtocolNumber;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_ProtocolNumber

        #region DateFieldDescriptor BLFileDataHead_ProcStartDate

        /// <summary>
        /// ProcStartDate and ProcEndDate are separate DateFieldDescriptor getters; these properties
        /// enforce no order between the two dates.
        /// </summary>
        public DateFieldDescriptor BLFileDataHead_ProcStartDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ProcStartDate;
            }
        }

        #endregion // DateFieldDescriptor BLFileDataHead_ProcStartDate

        #region DateFieldDescriptor BLFileDataHead_ProcEndDate

        public DateFieldDescriptor BLFileDataHead_ProcEndDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_ProcEndDate;
            }
        }

        #endregion // DateFieldDescriptor BLFileDataHead_ProcEndDate

        #region StringFieldDescriptor BLFileDataHead_AtecoCode

        public StringFieldDescriptor BLFileDataHead_AtecoCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_AtecoCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_AtecoCode

        #region StringFieldDescriptor BLFileDataHead_SubscriberCompanyName

        /// <summary>
        /// SubscriberCompanyName pairs with CompanyName earlier in the head table, with the same
        /// string type.
        /// </summary>
        public StringFieldDescriptor BLFileDataHead_SubscriberCompanyName 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_SubscriberCompanyName;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataHead_SubscriberCompanyName

        #region BoolFieldDescriptor BLFileDataHead_OverThreshold

        /// <summary>
        /// OverThreshold is the last BoolFieldDescriptor of the head table; like the others it is
        /// fetched only after the Columns call.
        /// </summary>
        public BoolFieldDescriptor BLFileDataHead_OverThreshold 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns);
                return this._BLFileDataHead_OverThreshold;
            }
        }

        #endregion // BoolFieldDescriptor BLFileDataHead_OverThreshold

        #region TimeStampFieldDescriptor BLFileDataHead_Version
        
        /// <summary>
        /// Version is the only TimeStampFieldDescriptor in this class, and the rows table has no
        /// such field.
        /// </summary>
        public TimeStampFieldDescriptor BLFileDataHead_Version
        {
            get 
            {
                // Last Columns call in the class; every getter after this point passes
                // Constraints.
                base.InternalMakeDefinition(EntityDefinitionStatus.Columns); 
                return this._BLFileDataHead_Version;
            }
        }

        #endregion //TimeStampFieldDescriptor BLFileDataHead_Version

        #endregion // Fields
        #endregion //ITableDescriptor BLFileDataHead 
        #region ITableDescriptor BLFileDataRows 

        /// <summary>
        /// The rows-table getter passes EntityDefinitionStatus.Constraints, not Columns as the head
        /// table does, and every BLFileDataRows_ field getter below passes the same value.
        /// </summary>
        public ITableDescriptorView BLFileDataRows 
        {
            get 
            {
                // When adding a rows field, match this status: a getter passing Columns would call
                // the base with a different status than its table's other getters.
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows;
            }
        }

        #region Fields

        #region NumericFieldDescriptor BLFileDataRows_SupplyProgr

        /// <summary>
        /// SupplyProgr in rows mirrors the head table's numeric SupplyProgr by name and type;
        /// nothing in this class links the two descriptors beyond the shared name.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_SupplyProgr 
        {
            get 
            {
                // Every rows-field getter repeats this Constraints call, so reading several
                // descriptors in a row makes one base call per read.
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_SupplyProgr;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_SupplyProgr

        #region NumericFieldDescriptor BLFileDataRows_ModuleNumber

        /// <summary>
        /// ModuleNumber exists only in the rows table and, unlike the head's ProtocolNumber, is
        /// numeric.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_ModuleNumber 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_ModuleNumber;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_ModuleNumber

        #region StringFieldDescriptor BLFileDataRows_CustCode

        /// <summary>
        /// CustCode and SupplCode are both StringFieldDescriptor, and each has a matching
        /// enumerated type field, CustType and SupplType.
        /// </summary>
        public StringFieldDescriptor BLFileDataRows_CustCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_CustCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataRows_CustCode

        #region EnumeratedFieldDescriptor BLFileDataRows_CustType

        public EnumeratedFieldDescriptor BLFileDataRows_CustType 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_CustType;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataRows_CustType

        #region NumericFieldDescriptor BLFileDataRows_CustVATYear

        /// <summary>
        /// CustVATYear is the only year field in the rows table and, like the head's VATYear, is
        /// numeric.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_CustVATYear 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_CustVATYear;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_CustVATYear

        #region StringFieldDescriptor BLFileDataRows_FirstName

        /// <summary>
        /// FirstName here is a string like the head's FirstName, but the two properties return
        /// separate backing fields.
        /// </summary>
        public StringFieldDescriptor BLFileDataRows_FirstName 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_FirstName;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataRows_FirstName

        #region StringFieldDescriptor BLFileDataRows_ForeignStateCode

        public StringFieldDescriptor BLFileDataRows_ForeignStateCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_ForeignStateCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataRows_ForeignStateCode

        #region DatetimeFieldDescriptor BLFileDataRows_MadeDate

        /// <summary>
        /// MadeDate, MadeUser, UpdateDate and UpdateUser reappear here with the same descriptor
        /// types as in the head table, but are read after the Constraints call.
        /// </summary>
        public DatetimeFieldDescriptor BLFileDataRows_MadeDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_MadeDate;
            }
        }

        #endregion // DatetimeFieldDescriptor BLFileDataRows_MadeDate

        #region NumericFieldDescriptor BLFileDataRows_MadeUser

        public NumericFieldDescriptor BLFileDataRows_MadeUser 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_MadeUser;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_MadeUser

        #region StringFieldDescriptor BLFileDataRows_SupplCode

        /// <summary>
        /// SupplCode and SupplCompanyCode are two distinct string descriptors, each returning its
        /// own field.
        /// </summary>
        public StringFieldDescriptor BLFileDataRows_SupplCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_SupplCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataRows_SupplCode

        #region StringFieldDescriptor BLFileDataRows_SupplCompanyCode

        public StringFieldDescriptor BLFileDataRows_SupplCompanyCode 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_SupplCompanyCode;
            }
        }

        #endregion // StringFieldDescriptor BLFileDataRows_SupplCompanyCode

        #region EnumeratedFieldDescriptor BLFileDataRows_SupplType

        public EnumeratedFieldDescriptor BLFileDataRows_SupplType 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_SupplType;
            }
        }

        #endregion // EnumeratedFieldDescriptor BLFileDataRows_SupplType

        #region DatetimeFieldDescriptor BLFileDataRows_UpdateDate

        public DatetimeFieldDescriptor BLFileDataRows_UpdateDate 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_UpdateDate;
            }
        }

        #endregion // DatetimeFieldDescriptor BLFileDataRows_UpdateDate

        #region NumericFieldDescriptor BLFileDataRows_UpdateUser

        public NumericFieldDescriptor BLFileDataRows_UpdateUser 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_UpdateUser;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_UpdateUser

        #region NumericFieldDescriptor BLFileDataRows_A2

        /// <summary>
        /// A2 begins a run of numbered NumericFieldDescriptor properties that ends at A22; every
        /// one has the same getter shape and the same Constraints call.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_A2 
        {
            get 
            {
                // As with the named fields, the call precedes the field read, so A2 is returned
                // only after InternalMakeDefinition has run for this read.
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A2;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A2

        #region NumericFieldDescriptor BLFileDataRows_A3

        public NumericFieldDescriptor BLFileDataRows_A3 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A3;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A3

        #region NumericFieldDescriptor BLFileDataRows_A4

        public NumericFieldDescriptor BLFileDataRows_A4 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A4;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A4

        #region NumericFieldDescriptor BLFileDataRows_A5

        public NumericFieldDescriptor BLFileDataRows_A5 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A5;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A5

        #region NumericFieldDescriptor BLFileDataRows_A6

        /// <summary>
        /// The A properties are separate members, not an indexer or collection, so code that visits
        /// all of them has to name each one.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_A6 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A6;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A6

        #region NumericFieldDescriptor BLFileDataRows_A7

        public NumericFieldDescriptor BLFileDataRows_A7 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A7;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A7

        #region NumericFieldDescriptor BLFileDataRows_A8

        public NumericFieldDescriptor BLFileDataRows_A8 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A8;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A8

        #region NumericFieldDescriptor BLFileDataRows_A9

        public NumericFieldDescriptor BLFileDataRows_A9 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A9;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A9

        #region NumericFieldDescriptor BLFileDataRows_A10

        /// <summary>
        /// The names carry only a position number; nothing in this class says what each numbered
        /// column holds, so check how callers use one before changing it.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_A10 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A10;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A10

        #region NumericFieldDescriptor BLFileDataRows_A11

        public NumericFieldDescriptor BLFileDataRows_A11 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A11;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A11

        #region NumericFieldDescriptor BLFileDataRows_A12

        public NumericFieldDescriptor BLFileDataRows_A12 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A12;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A12

        #region NumericFieldDescriptor BLFileDataRows_A13

        public NumericFieldDescriptor BLFileDataRows_A13 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A13;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A13

        #region NumericFieldDescriptor BLFileDataRows_A14

        /// <summary>
        /// Adding a further numbered column means another getter of this shape, calling
        /// InternalMakeDefinition with Constraints and returning its own backing field.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_A14 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A14;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A14

        #region NumericFieldDescriptor BLFileDataRows_A15

        public NumericFieldDescriptor BLFileDataRows_A15 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A15;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A15

        #region NumericFieldDescriptor BLFileDataRows_A16

        public NumericFieldDescriptor BLFileDataRows_A16 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A16;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A16

        #region NumericFieldDescriptor BLFileDataRows_A17

        public NumericFieldDescriptor BLFileDataRows_A17 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A17;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A17

        #region NumericFieldDescriptor BLFileDataRows_A18

        public NumericFieldDescriptor BLFileDataRows_A18 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A18;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A18

        #region NumericFieldDescriptor BLFileDataRows_A19

        public NumericFieldDescriptor BLFileDataRows_A19 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A19;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A19

        #region NumericFieldDescriptor BLFileDataRows_A20

        public NumericFieldDescriptor BLFileDataRows_A20 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A20;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A20

        #region NumericFieldDescriptor BLFileDataRows_A21

        public NumericFieldDescriptor BLFileDataRows_A21 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A21;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A21

        #region NumericFieldDescriptor BLFileDataRows_A22

        /// <summary>
        /// A22 is the last field of the rows table and of the class; the region closers after it
        /// end the Fields region and the BLFileDataRows region.
        /// </summary>
        public NumericFieldDescriptor BLFileDataRows_A22 
        {
            get 
            {
                base.InternalMakeDefinition(EntityDefinitionStatus.Constraints);
                return this._BLFileDataRows_A22;
            }
        }

        #endregion // NumericFieldDescriptor BLFileDataRows_A22
        #endregion // Fields
        #endregion //ITableDescriptor BLFileDataRows 
    }
}
