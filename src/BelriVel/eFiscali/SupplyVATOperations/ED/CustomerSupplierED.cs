/*
 * Describes the CustomerSupplier table to the business framework. The constructor records the
 * names of the matching business, data-layer and dataset classes. MasterEntitiesDefinition builds
 * one table descriptor with 52 column descriptors, and ExternalEntitiesDefinition attaches a
 * Company lookup, joined on CompanyCode and VATYear, that brings in the company's CompanyName.
 * Every public getter calls InternalMakeDefinition with a status before it returns its backing
 * field. The backing fields are assigned only inside the two definition methods, so a getter
 * returns null until the method that fills its field has run. ExternalEntitiesDefinition reads the
 * table back by the literal name CustomerSupplier, so it depends on MasterEntitiesDefinition
 * having added that table first.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED
{    
    /// <summary>
    /// Definizione dell'entità di business 'Customer supplier' (Clienti e fornitori).
    /// 
    /// Modifiche manuali:
    ///     - non modificare direttamente!
    ///     
    /// Metodi Public
    /// --------------
    ///  CustomerSupplierED(Connection connection, InfoSystem infoSystem)
    ///  Definizione dell'entità di business 'Customer supplier' (Clienti e fornitori).
    /// 
    /// Metodi Protected
    /// -----------------
    ///  ExternalEntitiesDefinition() As void
    ///  Definizione delle tabelle di business di tipo data-access-online-join
    /// --------------------------------------
    ///  MasterEntitiesDefinition() As void
    ///  Definizione delle tabelle di business master
    ///  
    /// </summary>
    [System.Serializable]
    public class CustomerSupplierED : BelriVel.Framework.BaseBusiness.EntityDefinition
    {
        
        #region Inner declarations

        // dichiarazione delle variabili privare di tipo Master
        private Framework.BusinessDescriptors.ITableDescriptorView _CustomerSupplier;

        // dichiarazione dei le variabili private di tipo Master.Field
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_CompanyCode;
        /// <summary>
        /// Holds the customer's or supplier's own business-name column, which is 80 characters long
        /// and nullable. It is a separate descriptor from _CustomerSupplier_Company_CompanyName,
        /// which is the field read from the joined Company entity. Code that binds or reads a name
        /// has to pick the right one of the two.
        /// </summary>
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_CompanyName;
        /// <summary>
        /// Holds one of the two string key columns, 13 characters long and non-nullable. With
        /// CompanyCode, VATYear, CustSupplType and SourceApplType it forms the five-column key that
        /// identifies a row.
        /// </summary>
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_CustSupplCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FamilyName;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FirstName;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FiscalAddressProvince;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FiscalAddressZIPCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FiscalCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_ISOCode;
        /// <summary>
        /// Besides being an ordinary column, this descriptor is registered on the table as its
        /// MadeDate at the end of its setup block. MadeUser, UpdateDate and UpdateUser are
        /// registered the same way, and Version is registered separately as the table's timestamp.
        /// </summary>
        Framework.BusinessDescriptors.DatetimeFieldDescriptor _CustomerSupplier_MadeDate;
        /// <summary>
        /// An Int numeric column with ten precision digits and no decimals. Its setup block also
        /// registers it on the table as MadeUser.
        /// </summary>
        Framework.BusinessDescriptors.NumericFieldDescriptor _CustomerSupplier_MadeUser;
        Framework.BusinessDescriptors.DatetimeFieldDescriptor _CustomerSupplier_UpdateDate;
        Framework.BusinessDescriptors.NumericFieldDescriptor _CustomerSupplier_UpdateUser;
        /// <summary>
        /// VATYear is a key column. In ExternalEntitiesDefinition it is also one of the two names
        /// bound to the Company entity, so its alias has to stay in step with the literal VATYear
        /// used in that bind.
        /// </summary>
        Framework.BusinessDescriptors.NumericFieldDescriptor _CustomerSupplier_VATYear;
        /// <summary>
        /// An enumerated key column typed by CustSupplType. Because it is part of the key, two rows
        /// that differ only in this value have distinct keys.
        /// </summary>
        Framework.BusinessDescriptors.EnumeratedFieldDescriptor _CustomerSupplier_CustSupplType;
        Framework.BusinessDescriptors.EnumeratedFieldDescriptor _CustomerSupplier_IntrastatNationArea;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_BirthISOCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_BirthProvince;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_BirthZIPCode;
        Framework.BusinessDescriptors.BoolFieldDescriptor _CustomerSupplier_PhysicalPerson;
        /// <summary>
        /// One of seven non-nullable boolean columns. Six of them, this one included, are given
        /// False as their default value.
        /// </summary>
        Framework.BusinessDescriptors.BoolFieldDescriptor _CustomerSupplier_CheckedVATRegNo;
        /// <summary>
        /// The only boolean column whose configured default is True rather than False.
        /// </summary>
        Framework.BusinessDescriptors.BoolFieldDescriptor _CustomerSupplier_InVATAttachment;
        Framework.BusinessDescriptors.BoolFieldDescriptor _CustomerSupplier_ControlError;
        /// <summary>
        /// The only one of the five enumerated columns declared with the nullable form of its enum
        /// type, which matches its Nullable = true setting. The other four use the plain enum and
        /// are non-nullable.
        /// </summary>
        Framework.BusinessDescriptors.EnumeratedFieldDescriptor _CustomerSupplier_BirthSex;
        /// <summary>
        /// Also a key column, so the same customer or supplier code in the same company and year
        /// can be stored once for each SourceApplType value.
        /// </summary>
        Framework.BusinessDescriptors.EnumeratedFieldDescriptor _CustomerSupplier_SourceApplType;
        Framework.BusinessDescriptors.BoolFieldDescriptor _CustomerSupplier_BLExclusion;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FiscalAddressCity;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_BirthCity;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FiscalAddressISOCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_ResidenceISOCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_ResidenceCountyName;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FiscalAddressCountyName;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_ForeignFiscalCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_VATRegNo;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_GroupingCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_FiscalAddress;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_City;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_Address;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_ZIPCode;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_Province;
        /// <summary>
        /// A date-only descriptor, unlike the Datetime descriptors used for MadeDate and
        /// UpdateDate. DeputyBirthDate uses the same date descriptor type.
        /// </summary>
        Framework.BusinessDescriptors.DateFieldDescriptor _CustomerSupplier_BirthDate;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_BirthCityCode;
        /// <summary>
        /// A non-nullable enumerated column whose configured default is NotDetected. It is not part
        /// of the key.
        /// </summary>
        Framework.BusinessDescriptors.EnumeratedFieldDescriptor _CustomerSupplier_C3SubjectType;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_DeputyFamilyName;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_DeputyFirstName;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_DeputyBirthCity;
        Framework.BusinessDescriptors.DateFieldDescriptor _CustomerSupplier_DeputyBirthDate;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_DeputyBirthProvince;
        Framework.BusinessDescriptors.StringFieldDescriptor _CustomerSupplier_DeputyISOCode;
        Framework.BusinessDescriptors.BoolFieldDescriptor _CustomerSupplier_VATDataExclusion;
        Framework.BusinessDescriptors.BoolFieldDescriptor _CustomerSupplier_CrossBorderTransactionsInclusion;
        /// <summary>
        /// The one column created without any label, status bar or tooltip text. It is set as the
        /// table's TimeStampField at the very end of MasterEntitiesDefinition.
        /// </summary>
        Framework.BusinessDescriptors.TimeStampFieldDescriptor _CustomerSupplier_Version;

        // dichiarazione dei le variabili private di tipo External
        private Framework.BusinessDescriptors.IExternalTableDescriptorView _CustomerSupplier_Company;

        // dichiarazione dei le variabili private di tipo External field
        Framework.BusinessDescriptors.GenericFieldDescriptor _CustomerSupplier_Company_CompanyName;

        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore di classe
        /// </summary>        
        public CustomerSupplierED(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem) : 
                base(connection, infoSystem)
        {
            // Inizializza le proprietà di base dell'entità (EntityDefinition)
            BaseName = "CustomerSupplier"; 
            // BaseNamespace is the prefix shared by the EntityName, BusinessName, DataLayerName
            // and DataSetName strings that follow. Each of those adds an ED, BS or DL segment and
            // a name built from the CustomerSupplier base name.
            BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            // EntityName spells out this class's own full name as a string. Moving or renaming the
            // class therefore needs this literal changed by hand.
            EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.CustomerSupplierED";
            // BusinessName, DataLayerName and DataSetName are plain strings naming other classes,
            // so the compiler does not check them. Renaming or moving those classes needs these
            // values updated to match.
            BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CustomerSupplierBS";
            DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.CustomerSupplierDL";
            // The dataset name sits in the DL namespace next to the data-layer class rather than
            // in a namespace of its own. For example, BaseNamespace plus
            // DL.CustomerSupplierDataSet gives this exact string.
            DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.CustomerSupplierDataSet";
            // TechnicalObjectsNamespace points at the Objects namespace directly under
            // BaseNamespace, not at an ED, BS or DL folder.
            TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            // Description repeats the base name unchanged. The Italian table description is set
            // separately on the table descriptor in MasterEntitiesDefinition.
            Description = "CustomerSupplier";            
            // StaticData is false for this entity. The constructor only fills these descriptive
            // properties and creates no table or field descriptor; those exist only once the
            // definition methods below have run.
            StaticData = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Definizione della vista dati 'CustomerSupplier'
        /// </summary>     
        public Framework.BusinessDescriptors.ITableDescriptorView CustomerSupplier 
        { 
                // Returns the table descriptor assigned at the top of MasterEntitiesDefinition.
                // That method reads this property rather than the field while it is still
                // building, so this InternalMakeDefinition call is reached again from inside that
                // method and then returns the table already assigned.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.CompanyCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_CompanyCode 
        { 
                // Returns the CompanyCode key column: non-nullable and 10 characters long.
                // ExternalEntitiesDefinition also binds a Company field under the literal name
                // CompanyCode.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_CompanyCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.CompanyName]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_CompanyName 
        { 
                // Returns the customer's or supplier's own business name, 80 characters long and
                // nullable. The joined company's name is a different descriptor, exposed by
                // CustomerSupplier_Company_CompanyName.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_CompanyName; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.CustSupplCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_CustSupplCode 
        { 
                // Returns the 13-character, non-nullable key column. Of the two string key columns
                // it is the longer; CompanyCode has 10 characters.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_CustSupplCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FamilyName]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FamilyName 
        { 
                // Returns a nullable 30-character column, the same length as DeputyFamilyName, and
                // with the same label text.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FamilyName; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FirstName]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FirstName 
        { 
                // Returns a nullable 30-character column whose length and label text match
                // DeputyFirstName.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FirstName; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FiscalAddressProvince]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FiscalAddressProvince 
        { 
                // Returns a 3-character nullable column, the same width given to the other
                // province columns and to the ISO code columns.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FiscalAddressProvince; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FiscalAddressZIPCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FiscalAddressZIPCode 
        { 
                // Returns a 10-character nullable column, the width shared by the three ZIP code
                // columns in this table.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FiscalAddressZIPCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FiscalCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FiscalCode 
        { 
                // Returns the 20-character fiscal code column. The separate ForeignFiscalCode
                // column allows 30 characters.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FiscalCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.ISOCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_ISOCode 
        { 
                // Returns a 3-character nullable ISO code column. Its label text, "Cod. ISO
                // nazione", is the same as BirthISOCode's, so the status bar and tooltip texts are
                // what tell the two apart.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_ISOCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.MadeDate]
        /// </summary>     
        public Framework.BusinessDescriptors.DatetimeFieldDescriptor CustomerSupplier_MadeDate 
        { 
                // Returns the creation Datetime column, which MasterEntitiesDefinition also
                // registers as the table's MadeDate.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_MadeDate; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.MadeUser]
        /// </summary>     
        public Framework.BusinessDescriptors.NumericFieldDescriptor CustomerSupplier_MadeUser 
        { 
                // Returns the creation-user Int column: ten precision digits, no decimals, no
                // rounding. It is also registered as the table's MadeUser.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_MadeUser; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.UpdateDate]
        /// </summary>     
        public Framework.BusinessDescriptors.DatetimeFieldDescriptor CustomerSupplier_UpdateDate 
        { 
                // Returns the modification Datetime column, which is also registered as the
                // table's UpdateDate.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_UpdateDate; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.UpdateUser]
        /// </summary>     
        public Framework.BusinessDescriptors.NumericFieldDescriptor CustomerSupplier_UpdateUser 
        { 
                // Returns the modification-user Int column, configured like MadeUser and
                // registered as the table's UpdateUser.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_UpdateUser; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.VATYear]
        /// </summary>     
        public Framework.BusinessDescriptors.NumericFieldDescriptor CustomerSupplier_VATYear 
        { 
                // Returns the VATYear key column: Int, four precision digits, no decimals. A
                // four-digit value fits within PrecisionDigits, while a five-digit value exceeds
                // it.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_VATYear; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.CustSupplType]
        /// </summary>     
        public Framework.BusinessDescriptors.EnumeratedFieldDescriptor CustomerSupplier_CustSupplType 
        { 
                // Returns the CustSupplType key column, non-nullable, with Customer as its
                // configured default.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_CustSupplType; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.IntrastatNationArea]
        /// </summary>     
        public Framework.BusinessDescriptors.EnumeratedFieldDescriptor CustomerSupplier_IntrastatNationArea 
        { 
                // Returns a non-nullable, non-key enumerated column with Italy as its configured
                // default.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_IntrastatNationArea; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BirthISOCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_BirthISOCode 
        { 
                // Returns the birth-country ISO column, 3 characters and nullable.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BirthISOCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BirthProvince]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_BirthProvince 
        { 
                // Returns the birth province column, 3 characters and nullable. Its label matches
                // DeputyBirthProvince's.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BirthProvince; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BirthZIPCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_BirthZIPCode 
        { 
                // Returns the 10-character birth ZIP code column.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BirthZIPCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.PhysicalPerson]
        /// </summary>     
        public Framework.BusinessDescriptors.BoolFieldDescriptor CustomerSupplier_PhysicalPerson 
        { 
                // Returns a non-nullable boolean column whose default is False.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_PhysicalPerson; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.CheckedVATRegNo]
        /// </summary>     
        public Framework.BusinessDescriptors.BoolFieldDescriptor CustomerSupplier_CheckedVATRegNo 
        { 
                // Returns a non-nullable boolean column whose default is False.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_CheckedVATRegNo; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.InVATAttachment]
        /// </summary>     
        public Framework.BusinessDescriptors.BoolFieldDescriptor CustomerSupplier_InVATAttachment 
        { 
                // Returns the one boolean column whose default is True. Per its texts it marks
                // whether the customer or supplier belongs in the VAT lists.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_InVATAttachment; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.ControlError]
        /// </summary>     
        public Framework.BusinessDescriptors.BoolFieldDescriptor CustomerSupplier_ControlError 
        { 
                // Returns a non-nullable boolean column whose default is False.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_ControlError; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BirthSex]
        /// </summary>     
        public Framework.BusinessDescriptors.EnumeratedFieldDescriptor CustomerSupplier_BirthSex 
        { 
                // Returns the BirthSex column, whose enumerated type is the nullable enum. It is
                // nullable, yet Male is set as its default value.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BirthSex; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.SourceApplType]
        /// </summary>     
        public Framework.BusinessDescriptors.EnumeratedFieldDescriptor CustomerSupplier_SourceApplType 
        { 
                // Returns the SourceApplType key column, non-nullable, with Unknown as its
                // configured default.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_SourceApplType; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BLExclusion]
        /// </summary>     
        public Framework.BusinessDescriptors.BoolFieldDescriptor CustomerSupplier_BLExclusion 
        { 
                // Returns a non-nullable boolean column whose default is False.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BLExclusion; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FiscalAddressCity]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FiscalAddressCity 
        { 
                // Returns a 100-character nullable column, the width used for every city column
                // here: FiscalAddressCity, BirthCity, City and DeputyBirthCity.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FiscalAddressCity; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BirthCity]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_BirthCity 
        { 
                // Returns the 100-character birth city column. Its label text is identical to
                // DeputyBirthCity's.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BirthCity; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FiscalAddressISOCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FiscalAddressISOCode 
        { 
                // Returns a 3-character ISO column. Its label is "Codice ISO", the same as
                // ResidenceISOCode's, and only the status bar and tooltip texts separate them.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FiscalAddressISOCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.ResidenceISOCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_ResidenceISOCode 
        { 
                // Returns the 3-character ISO column whose texts refer to the registered office or
                // residence.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_ResidenceISOCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.ResidenceCountyName]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_ResidenceCountyName 
        { 
                // Returns a 30-character column for the federated state, province or county of the
                // registered office or residence.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_ResidenceCountyName; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FiscalAddressCountyName]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FiscalAddressCountyName 
        { 
                // Returns the 30-character county-style column for the fiscal domicile. Its label
                // matches ResidenceCountyName's.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FiscalAddressCountyName; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.ForeignFiscalCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_ForeignFiscalCode 
        { 
                // Returns the 30-character foreign fiscal code column, wider than the 20-character
                // FiscalCode.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_ForeignFiscalCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.VATRegNo]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_VATRegNo 
        { 
                // Returns the 30-character VAT number column. It is nullable and not part of the
                // key.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_VATRegNo; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.GroupingCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_GroupingCode 
        { 
                // Returns the 30-character nullable grouping code column.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_GroupingCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.FiscalAddress]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_FiscalAddress 
        { 
                // Returns the 255-character fiscal domicile address, one of the two widest columns
                // in the table.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_FiscalAddress; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.City]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_City 
        { 
                // Returns the 100-character city column for the registered office or residence.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_City; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.Address]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_Address 
        { 
                // Returns the 255-character registered office or residence address, matching
                // FiscalAddress in width.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_Address; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.ZIPCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_ZIPCode 
        { 
                // Returns the 10-character ZIP code of the registered office or residence.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_ZIPCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.Province]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_Province 
        { 
                // Returns the 3-character province of the registered office or residence.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_Province; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BirthDate]
        /// </summary>     
        public Framework.BusinessDescriptors.DateFieldDescriptor CustomerSupplier_BirthDate 
        { 
                // Returns the date-only birth date column. Its label is just "Data", while
                // DeputyBirthDate's label reads "Data di nascita".
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BirthDate; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.BirthCityCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_BirthCityCode 
        { 
                // Returns a 4-character nullable column, the narrowest non-3-character string
                // column in the table.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_BirthCityCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.C3SubjectType]
        /// </summary>     
        public Framework.BusinessDescriptors.EnumeratedFieldDescriptor CustomerSupplier_C3SubjectType 
        { 
                // Returns a non-nullable enumerated column defaulting to NotDetected.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_C3SubjectType; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.DeputyFamilyName]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_DeputyFamilyName 
        { 
                // Returns the 30-character deputy family name. It has the same label text as
                // FamilyName, so screens built from labels alone show identical captions.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_DeputyFamilyName; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.DeputyFirstName]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_DeputyFirstName 
        { 
                // Returns the 30-character deputy first name, whose label matches FirstName's.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_DeputyFirstName; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.DeputyBirthCity]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_DeputyBirthCity 
        { 
                // Returns the 100-character deputy birth city.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_DeputyBirthCity; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.DeputyBirthDate]
        /// </summary>     
        public Framework.BusinessDescriptors.DateFieldDescriptor CustomerSupplier_DeputyBirthDate 
        { 
                // Returns the date-only deputy birth date.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_DeputyBirthDate; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.DeputyBirthProvince]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_DeputyBirthProvince 
        { 
                // Returns the 3-character deputy birth province.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_DeputyBirthProvince; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.DeputyISOCode]
        /// </summary>     
        public Framework.BusinessDescriptors.StringFieldDescriptor CustomerSupplier_DeputyISOCode 
        { 
                // Returns a 3-character ISO column. Its texts describe the foreign state of
                // domicile rather than a birth country.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_DeputyISOCode; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.VATDataExclusion]
        /// </summary>     
        public Framework.BusinessDescriptors.BoolFieldDescriptor CustomerSupplier_VATDataExclusion 
        { 
                // Returns a non-nullable boolean defaulting to False. Its texts say selecting it
                // excludes every document linked to this customer or supplier from the
                // invoice-data communication.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_VATDataExclusion; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.CrossBorderTransactionsInclusion]
        /// </summary>     
        public Framework.BusinessDescriptors.BoolFieldDescriptor CustomerSupplier_CrossBorderTransactionsInclusion 
        { 
                // Returns a non-nullable boolean defaulting to False. Its texts say selecting it
                // forces this party's documents into the cross-border transactions communication.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_CrossBorderTransactionsInclusion; }
         }

        /// <summary>
        /// Definizione del campo [CustomerSupplier.Version]
        /// </summary>     
        public Framework.BusinessDescriptors.TimeStampFieldDescriptor CustomerSupplier_Version 
        { 
                // Returns the timestamp column, which the last line of MasterEntitiesDefinition
                // sets as the table's TimeStampField.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_Version; }
         }

        /// <summary>
        /// Definizione della vista esterna 'CustomerSupplier.Company'
        /// </summary>     
        public Framework.BusinessDescriptors.IExternalTableDescriptorView CustomerSupplier_Company 
        { 
                // Unlike the other getters, this one passes the ExternalEntities status. The
                // descriptor it returns is assigned in ExternalEntitiesDefinition, not in
                // MasterEntitiesDefinition.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.ExternalEntities); return _CustomerSupplier_Company; }
         }

        /// <summary>
        /// Definizione del campo di realizzazione [CustomerSupplier.Company.CompanyName]
        /// </summary>     
        public Framework.BusinessDescriptors.GenericFieldDescriptor CustomerSupplier_Company_CompanyName 
        { 
                // The backing field is assigned in ExternalEntitiesDefinition, where it is created
                // from the Company join and added to that external table rather than to the master
                // table.
                get { InternalMakeDefinition(Framework.BaseBusiness.EntityDefinitionStatus.Master); return _CustomerSupplier_Company_CompanyName; }
         }

        #endregion

        #region Private e Protected Methods

        /// <summary>
        /// Definizione delle tabelle di business master
        /// </summary>    
        protected override void MasterEntitiesDefinition()
        {
            // Tabella : Master ( CustomerSupplier ) 
            _CustomerSupplier = this.CreateTable();
            // Alias and DBName are both CustomerSupplier. ExternalEntitiesDefinition looks the
            // table up with the same literal and also uses it as ForeignTableAlias, so a change
            // here means changing those strings too.
            _CustomerSupplier.Alias = "CustomerSupplier";
            _CustomerSupplier.DBName = "CustomerSupplier";
            _CustomerSupplier.Description = "Clienti e Fornitori";
            // The table is registered before any field exists. Every field block below reaches it
            // through the CustomerSupplier property, which returns this same descriptor.
            AddTable(_CustomerSupplier);

            // Campo : CompanyCode ( Master.CustomerSupplier.CompanyCode )
            _CustomerSupplier_CompanyCode = CustomerSupplier.CreateStringField();
            // Each string block follows one order: create from the table, set alias, database name
            // and three texts, set nullability, key flag, length, character set and zero fill,
            // then call AddField last.
            _CustomerSupplier_CompanyCode.Alias = "CompanyCode";
            _CustomerSupplier_CompanyCode.DBName = "CompanyCode";
            _CustomerSupplier_CompanyCode.LabelDescription = "Codice azienda";
            _CustomerSupplier_CompanyCode.StatusBarDescription = "Codice azienda";
            _CustomerSupplier_CompanyCode.ToolTipDescription = "Codice azienda";
            // Non-nullable because it is a key column. All five key columns in this method set
            // Nullable to false.
            _CustomerSupplier_CompanyCode.Nullable = false;
            // First of the five columns marked KeyField; the others are CustSupplCode, VATYear,
            // CustSupplType and SourceApplType.
            _CustomerSupplier_CompanyCode.KeyField = true;
            // Ten characters. The Company join binds a field under this column's name,
            // CompanyCode.
            _CustomerSupplier_CompanyCode.Length =  10;
            _CustomerSupplier_CompanyCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_CompanyCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_CompanyCode);

            // Campo : CompanyName ( Master.CustomerSupplier.CompanyName )
            _CustomerSupplier_CompanyName = CustomerSupplier.CreateStringField();
            _CustomerSupplier_CompanyName.Alias = "CompanyName";
            _CustomerSupplier_CompanyName.DBName = "CompanyName";
            _CustomerSupplier_CompanyName.LabelDescription = "Ragione sociale";
            _CustomerSupplier_CompanyName.StatusBarDescription = "Ragione sociale cliente o fornitore";
            _CustomerSupplier_CompanyName.ToolTipDescription = "Ragione sociale cliente o fornitore";
            // Nullable and outside the key, so a row can exist without a business name, for
            // example when only FamilyName and FirstName are filled.
            _CustomerSupplier_CompanyName.Nullable = true;
            _CustomerSupplier_CompanyName.KeyField = false;
            // Eighty characters, the largest width among the name columns. The person name columns
            // use 30.
            _CustomerSupplier_CompanyName.Length =  80;
            _CustomerSupplier_CompanyName.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_CompanyName.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_CompanyName);

            // Campo : CustSupplCode ( Master.CustomerSupplier.CustSupplCode )
            _CustomerSupplier_CustSupplCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_CustSupplCode.Alias = "CustSupplCode";
            _CustomerSupplier_CustSupplCode.DBName = "CustSupplCode";
            _CustomerSupplier_CustSupplCode.LabelDescription = "Codice cli/for";
            _CustomerSupplier_CustSupplCode.StatusBarDescription = "Codice cliente o fornitore";
            _CustomerSupplier_CustSupplCode.ToolTipDescription = "Codice cliente o fornitore";
            // Non-nullable as a key column.
            _CustomerSupplier_CustSupplCode.Nullable = false;
            // Key column. Together with CompanyCode, VATYear, CustSupplType and SourceApplType it
            // identifies one row.
            _CustomerSupplier_CustSupplCode.KeyField = true;
            // Thirteen characters, three more than CompanyCode.
            _CustomerSupplier_CustSupplCode.Length =  13;
            _CustomerSupplier_CustSupplCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_CustSupplCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_CustSupplCode);

            // Campo : FamilyName ( Master.CustomerSupplier.FamilyName )
            _CustomerSupplier_FamilyName = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FamilyName.Alias = "FamilyName";
            _CustomerSupplier_FamilyName.DBName = "FamilyName";
            _CustomerSupplier_FamilyName.LabelDescription = "Cognome";
            _CustomerSupplier_FamilyName.StatusBarDescription = "Cognome";
            _CustomerSupplier_FamilyName.ToolTipDescription = "Cognome";
            _CustomerSupplier_FamilyName.Nullable = true;
            _CustomerSupplier_FamilyName.KeyField = false;
            _CustomerSupplier_FamilyName.Length =  30;
            _CustomerSupplier_FamilyName.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FamilyName.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FamilyName);

            // Campo : FirstName ( Master.CustomerSupplier.FirstName )
            _CustomerSupplier_FirstName = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FirstName.Alias = "FirstName";
            _CustomerSupplier_FirstName.DBName = "FirstName";
            _CustomerSupplier_FirstName.LabelDescription = "Nome";
            _CustomerSupplier_FirstName.StatusBarDescription = "Nome";
            _CustomerSupplier_FirstName.ToolTipDescription = "Nome";
            _CustomerSupplier_FirstName.Nullable = true;
            _CustomerSupplier_FirstName.KeyField = false;
            _CustomerSupplier_FirstName.Length =  30;
            _CustomerSupplier_FirstName.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FirstName.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FirstName);

            // Campo : FiscalAddressProvince ( Master.CustomerSupplier.FiscalAddressProvince )
            _CustomerSupplier_FiscalAddressProvince = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FiscalAddressProvince.Alias = "FiscalAddressProvince";
            _CustomerSupplier_FiscalAddressProvince.DBName = "FiscalAddressProvince";
            _CustomerSupplier_FiscalAddressProvince.LabelDescription = "Provincia domicilio fiscale";
            _CustomerSupplier_FiscalAddressProvince.StatusBarDescription = "Provincia domicilio fiscale";
            _CustomerSupplier_FiscalAddressProvince.ToolTipDescription = "Provincia domicilio fiscale";
            _CustomerSupplier_FiscalAddressProvince.Nullable = true;
            _CustomerSupplier_FiscalAddressProvince.KeyField = false;
            // Three characters. BirthProvince, Province and DeputyBirthProvince use the same
            // width.
            _CustomerSupplier_FiscalAddressProvince.Length =  3;
            _CustomerSupplier_FiscalAddressProvince.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FiscalAddressProvince.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FiscalAddressProvince);

            // Campo : FiscalAddressZIPCode ( Master.CustomerSupplier.FiscalAddressZIPCode )
            _CustomerSupplier_FiscalAddressZIPCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FiscalAddressZIPCode.Alias = "FiscalAddressZIPCode";
            _CustomerSupplier_FiscalAddressZIPCode.DBName = "FiscalAddressZIPCode";
            _CustomerSupplier_FiscalAddressZIPCode.LabelDescription = "CAP domicilio fiscale";
            _CustomerSupplier_FiscalAddressZIPCode.StatusBarDescription = "CAP domicilio fiscale";
            _CustomerSupplier_FiscalAddressZIPCode.ToolTipDescription = "CAP domicilio fiscale";
            _CustomerSupplier_FiscalAddressZIPCode.Nullable = true;
            _CustomerSupplier_FiscalAddressZIPCode.KeyField = false;
            // Ten characters, the same as BirthZIPCode and ZIPCode.
            _CustomerSupplier_FiscalAddressZIPCode.Length =  10;
            _CustomerSupplier_FiscalAddressZIPCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FiscalAddressZIPCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FiscalAddressZIPCode);

            // Campo : FiscalCode ( Master.CustomerSupplier.FiscalCode )
            _CustomerSupplier_FiscalCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FiscalCode.Alias = "FiscalCode";
            _CustomerSupplier_FiscalCode.DBName = "FiscalCode";
            _CustomerSupplier_FiscalCode.LabelDescription = "Codice fiscale";
            _CustomerSupplier_FiscalCode.StatusBarDescription = "Codice fiscale";
            _CustomerSupplier_FiscalCode.ToolTipDescription = "Codice fiscale";
            _CustomerSupplier_FiscalCode.Nullable = true;
            _CustomerSupplier_FiscalCode.KeyField = false;
            // Twenty characters. ForeignFiscalCode, defined later, allows 30.
            _CustomerSupplier_FiscalCode.Length =  20;
            _CustomerSupplier_FiscalCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FiscalCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FiscalCode);

            // Campo : ISOCode ( Master.CustomerSupplier.ISOCode )
            _CustomerSupplier_ISOCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_ISOCode.Alias = "ISOCode";
            _CustomerSupplier_ISOCode.DBName = "ISOCode";
            _CustomerSupplier_ISOCode.LabelDescription = "Cod. ISO nazione";
            _CustomerSupplier_ISOCode.StatusBarDescription = "Codice ISO nazione";
            _CustomerSupplier_ISOCode.ToolTipDescription = "Codice ISO nazione";
            _CustomerSupplier_ISOCode.Nullable = true;
            _CustomerSupplier_ISOCode.KeyField = false;
            // Three characters. The ISO country columns here all use this width.
            _CustomerSupplier_ISOCode.Length =  3;
            _CustomerSupplier_ISOCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_ISOCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_ISOCode);

            // Campo : MadeDate ( Master.CustomerSupplier.MadeDate )
            _CustomerSupplier_MadeDate = CustomerSupplier.CreateDatetimeField();
            _CustomerSupplier_MadeDate.Alias = "MadeDate";
            _CustomerSupplier_MadeDate.DBName = "MadeDate";
            _CustomerSupplier_MadeDate.LabelDescription = "Data di creazione";
            _CustomerSupplier_MadeDate.StatusBarDescription = "Data di creazione";
            _CustomerSupplier_MadeDate.ToolTipDescription = "Data di creazione";
            // The non-string descriptors in this method set the three DescriptionID properties to
            // null explicitly. The string descriptors do not assign them at all.
            _CustomerSupplier_MadeDate.LabelDescriptionID = null;
            _CustomerSupplier_MadeDate.StatusbarDescriptionID = null;
            _CustomerSupplier_MadeDate.TooltipDescriptionID = null;
            // Nullable, so a row can carry no creation date.
            _CustomerSupplier_MadeDate.Nullable = true;
            _CustomerSupplier_MadeDate.KeyField = false;
            _CustomerSupplier_MadeDate.UnboundField = false;
            CustomerSupplier.AddField(_CustomerSupplier_MadeDate);
            // Registers this descriptor as the table's MadeDate. The right-hand side reads the
            // property getter, which returns the field just assigned at the top of this block.
            CustomerSupplier.MadeDate = CustomerSupplier_MadeDate;

            // Campo : MadeUser ( Master.CustomerSupplier.MadeUser )
            _CustomerSupplier_MadeUser = CustomerSupplier.CreateNumericField();
            _CustomerSupplier_MadeUser.Alias = "MadeUser";
            _CustomerSupplier_MadeUser.DBName = "MadeUser";
            _CustomerSupplier_MadeUser.LabelDescription = "Utente di creazione";
            _CustomerSupplier_MadeUser.StatusBarDescription = "Utente di creazione";
            _CustomerSupplier_MadeUser.ToolTipDescription = "Utente di creazione";
            _CustomerSupplier_MadeUser.LabelDescriptionID = null;
            _CustomerSupplier_MadeUser.StatusbarDescriptionID = null;
            _CustomerSupplier_MadeUser.TooltipDescriptionID = null;
            _CustomerSupplier_MadeUser.Nullable = true;
            _CustomerSupplier_MadeUser.KeyField = false;
            _CustomerSupplier_MadeUser.UnboundField = false;
            // The numeric descriptors here are all Int with no rounding. MadeUser, UpdateUser and
            // VATYear differ only in their precision digits and key flag.
            _CustomerSupplier_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
            _CustomerSupplier_MadeUser.AllowedSigns = Framework.BusinessDescriptors.AllowedSigns.PNZ;
            _CustomerSupplier_MadeUser.Rounding = Framework.BaseTypes.Roundings.NoRounding;
            // Ten precision digits and no decimals, so a value such as 1234567890, with exactly
            // ten digits, fits and an eleven-digit value does not.
            _CustomerSupplier_MadeUser.PrecisionDigits = 10;
            _CustomerSupplier_MadeUser.DecimalDigits = 0;
            CustomerSupplier.AddField(_CustomerSupplier_MadeUser);
            // Registers the creation-user column on the table, after AddField, in the same way as
            // MadeDate above.
            CustomerSupplier.MadeUser = CustomerSupplier_MadeUser;

            // Campo : UpdateDate ( Master.CustomerSupplier.UpdateDate )
            _CustomerSupplier_UpdateDate = CustomerSupplier.CreateDatetimeField();
            _CustomerSupplier_UpdateDate.Alias = "UpdateDate";
            _CustomerSupplier_UpdateDate.DBName = "UpdateDate";
            _CustomerSupplier_UpdateDate.LabelDescription = "Data di modifica";
            _CustomerSupplier_UpdateDate.StatusBarDescription = "Data di modifica";
            _CustomerSupplier_UpdateDate.ToolTipDescription = "Data di modifica";
            _CustomerSupplier_UpdateDate.LabelDescriptionID = null;
            _CustomerSupplier_UpdateDate.StatusbarDescriptionID = null;
            _CustomerSupplier_UpdateDate.TooltipDescriptionID = null;
            _CustomerSupplier_UpdateDate.Nullable = true;
            _CustomerSupplier_UpdateDate.KeyField = false;
            _CustomerSupplier_UpdateDate.UnboundField = false;
            CustomerSupplier.AddField(_CustomerSupplier_UpdateDate);
            // Registers the modification-date column as the table's UpdateDate.
            CustomerSupplier.UpdateDate = CustomerSupplier_UpdateDate;

            // Campo : UpdateUser ( Master.CustomerSupplier.UpdateUser )
            _CustomerSupplier_UpdateUser = CustomerSupplier.CreateNumericField();
            _CustomerSupplier_UpdateUser.Alias = "UpdateUser";
            _CustomerSupplier_UpdateUser.DBName = "UpdateUser";
            _CustomerSupplier_UpdateUser.LabelDescription = "Utente di modifica";
            _CustomerSupplier_UpdateUser.StatusBarDescription = "Utente di modifica";
            _CustomerSupplier_UpdateUser.ToolTipDescription = "Utente di modifica";
            _CustomerSupplier_UpdateUser.LabelDescriptionID = null;
            _CustomerSupplier_UpdateUser.StatusbarDescriptionID = null;
            _CustomerSupplier_UpdateUser.TooltipDescriptionID = null;
            _CustomerSupplier_UpdateUser.Nullable = true;
            _CustomerSupplier_UpdateUser.KeyField = false;
            _CustomerSupplier_UpdateUser.UnboundField = false;
            _CustomerSupplier_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
            _CustomerSupplier_UpdateUser.AllowedSigns = Framework.BusinessDescriptors.AllowedSigns.PNZ;
            _CustomerSupplier_UpdateUser.Rounding = Framework.BaseTypes.Roundings.NoRounding;
            _CustomerSupplier_UpdateUser.PrecisionDigits = 10;
            _CustomerSupplier_UpdateUser.DecimalDigits = 0;
            CustomerSupplier.AddField(_CustomerSupplier_UpdateUser);
            // Registers the modification-user column as the table's UpdateUser. VATYear below is
            // added as a plain column without any such registration.
            CustomerSupplier.UpdateUser = CustomerSupplier_UpdateUser;

            // Campo : VATYear ( Master.CustomerSupplier.VATYear )
            _CustomerSupplier_VATYear = CustomerSupplier.CreateNumericField();
            _CustomerSupplier_VATYear.Alias = "VATYear";
            _CustomerSupplier_VATYear.DBName = "VATYear";
            _CustomerSupplier_VATYear.LabelDescription = "Anno";
            _CustomerSupplier_VATYear.StatusBarDescription = "Anno";
            _CustomerSupplier_VATYear.ToolTipDescription = "Anno";
            _CustomerSupplier_VATYear.LabelDescriptionID = null;
            _CustomerSupplier_VATYear.StatusbarDescriptionID = null;
            _CustomerSupplier_VATYear.TooltipDescriptionID = null;
            // Non-nullable, because VATYear is a key column.
            _CustomerSupplier_VATYear.Nullable = false;
            // VATYear is the only numeric key column. The Company join in
            // ExternalEntitiesDefinition binds on it together with CompanyCode.
            _CustomerSupplier_VATYear.KeyField = true;
            _CustomerSupplier_VATYear.UnboundField = false;
            _CustomerSupplier_VATYear.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.Int;
            _CustomerSupplier_VATYear.AllowedSigns = Framework.BusinessDescriptors.AllowedSigns.PNZ;
            _CustomerSupplier_VATYear.Rounding = Framework.BaseTypes.Roundings.NoRounding;
            // Four precision digits with zero decimals, for example 9999 fits and 10000 exceeds
            // the precision.
            _CustomerSupplier_VATYear.PrecisionDigits = 4;
            _CustomerSupplier_VATYear.DecimalDigits = 0;
            CustomerSupplier.AddField(_CustomerSupplier_VATYear);

            // Campo : CustSupplType ( Master.CustomerSupplier.CustSupplType )
            _CustomerSupplier_CustSupplType = CustomerSupplier.CreateEnumeratedField();
            _CustomerSupplier_CustSupplType.Alias = "CustSupplType";
            _CustomerSupplier_CustSupplType.DBName = "CustSupplType";
            _CustomerSupplier_CustSupplType.LabelDescription = "Tipo cli/for";
            _CustomerSupplier_CustSupplType.StatusBarDescription = "Indicatore cliente o fornitore";
            _CustomerSupplier_CustSupplType.ToolTipDescription = "Indicatore cliente o fornitore";
            _CustomerSupplier_CustSupplType.LabelDescriptionID = null;
            _CustomerSupplier_CustSupplType.StatusbarDescriptionID = null;
            _CustomerSupplier_CustSupplType.TooltipDescriptionID = null;
            // Non-nullable: an enumerated key column always needs a value.
            _CustomerSupplier_CustSupplType.Nullable = false;
            // Part of the key, so rows with the same code, company, year and source but a
            // different CustSupplType are distinct.
            _CustomerSupplier_CustSupplType.KeyField = true;
            _CustomerSupplier_CustSupplType.UnboundField = false;
            // The EnumeratedType is the plain enum, not Nullable of it, which matches Nullable =
            // false above.
            _CustomerSupplier_CustSupplType.EnumeratedType =  typeof(eFiscali.SharedObjects.Enumerations.CustSupplType);
            // Customer is the configured default for the customer/supplier indicator.
            _CustomerSupplier_CustSupplType.DefaultValue = eFiscali.SharedObjects.Enumerations.CustSupplType.Customer;
            CustomerSupplier.AddField(_CustomerSupplier_CustSupplType);

            // Campo : IntrastatNationArea ( Master.CustomerSupplier.IntrastatNationArea )
            _CustomerSupplier_IntrastatNationArea = CustomerSupplier.CreateEnumeratedField();
            _CustomerSupplier_IntrastatNationArea.Alias = "IntrastatNationArea";
            _CustomerSupplier_IntrastatNationArea.DBName = "IntrastatNationArea";
            _CustomerSupplier_IntrastatNationArea.LabelDescription = "Area nazione";
            _CustomerSupplier_IntrastatNationArea.StatusBarDescription = "Area nazione";
            _CustomerSupplier_IntrastatNationArea.ToolTipDescription = "Area nazione";
            _CustomerSupplier_IntrastatNationArea.LabelDescriptionID = null;
            _CustomerSupplier_IntrastatNationArea.StatusbarDescriptionID = null;
            _CustomerSupplier_IntrastatNationArea.TooltipDescriptionID = null;
            // Non-nullable but not a key column, unlike CustSupplType.
            _CustomerSupplier_IntrastatNationArea.Nullable = false;
            _CustomerSupplier_IntrastatNationArea.KeyField = false;
            _CustomerSupplier_IntrastatNationArea.UnboundField = false;
            _CustomerSupplier_IntrastatNationArea.EnumeratedType =  typeof(eFiscali.SharedObjects.Enumerations.IntrastatNationArea);
            // Italy is the configured default area.
            _CustomerSupplier_IntrastatNationArea.DefaultValue = eFiscali.SharedObjects.Enumerations.IntrastatNationArea.Italy;
            CustomerSupplier.AddField(_CustomerSupplier_IntrastatNationArea);

            // Campo : BirthISOCode ( Master.CustomerSupplier.BirthISOCode )
            _CustomerSupplier_BirthISOCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_BirthISOCode.Alias = "BirthISOCode";
            _CustomerSupplier_BirthISOCode.DBName = "BirthISOCode";
            _CustomerSupplier_BirthISOCode.LabelDescription = "Cod. ISO nazione";
            _CustomerSupplier_BirthISOCode.StatusBarDescription = "Codice ISO nazione di nascita";
            _CustomerSupplier_BirthISOCode.ToolTipDescription = "Codice ISO nazione di nascita";
            _CustomerSupplier_BirthISOCode.Nullable = true;
            _CustomerSupplier_BirthISOCode.KeyField = false;
            // Three characters, the same as the other ISO country columns.
            _CustomerSupplier_BirthISOCode.Length =  3;
            _CustomerSupplier_BirthISOCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_BirthISOCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_BirthISOCode);

            // Campo : BirthProvince ( Master.CustomerSupplier.BirthProvince )
            _CustomerSupplier_BirthProvince = CustomerSupplier.CreateStringField();
            _CustomerSupplier_BirthProvince.Alias = "BirthProvince";
            _CustomerSupplier_BirthProvince.DBName = "BirthProvince";
            _CustomerSupplier_BirthProvince.LabelDescription = "Provincia di nascita";
            _CustomerSupplier_BirthProvince.StatusBarDescription = "Provincia di nascita";
            _CustomerSupplier_BirthProvince.ToolTipDescription = "Provincia di nascita";
            _CustomerSupplier_BirthProvince.Nullable = true;
            _CustomerSupplier_BirthProvince.KeyField = false;
            _CustomerSupplier_BirthProvince.Length =  3;
            _CustomerSupplier_BirthProvince.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_BirthProvince.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_BirthProvince);

            // Campo : BirthZIPCode ( Master.CustomerSupplier.BirthZIPCode )
            _CustomerSupplier_BirthZIPCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_BirthZIPCode.Alias = "BirthZIPCode";
            _CustomerSupplier_BirthZIPCode.DBName = "BirthZIPCode";
            _CustomerSupplier_BirthZIPCode.LabelDescription = "CAP località di nascita";
            _CustomerSupplier_BirthZIPCode.StatusBarDescription = "CAP località di nascita";
            _CustomerSupplier_BirthZIPCode.ToolTipDescription = "CAP località di nascita";
            _CustomerSupplier_BirthZIPCode.Nullable = true;
            _CustomerSupplier_BirthZIPCode.KeyField = false;
            // Ten characters, the same width as the other ZIP columns.
            _CustomerSupplier_BirthZIPCode.Length =  10;
            _CustomerSupplier_BirthZIPCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_BirthZIPCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_BirthZIPCode);

            // Campo : PhysicalPerson ( Master.CustomerSupplier.PhysicalPerson )
            _CustomerSupplier_PhysicalPerson = CustomerSupplier.CreateBoolField();
            _CustomerSupplier_PhysicalPerson.Alias = "PhysicalPerson";
            _CustomerSupplier_PhysicalPerson.DBName = "PhysicalPerson";
            _CustomerSupplier_PhysicalPerson.LabelDescription = "Persona fisica";
            _CustomerSupplier_PhysicalPerson.StatusBarDescription = "Persona fisica";
            _CustomerSupplier_PhysicalPerson.ToolTipDescription = "Persona fisica";
            _CustomerSupplier_PhysicalPerson.LabelDescriptionID = null;
            _CustomerSupplier_PhysicalPerson.StatusbarDescriptionID = null;
            _CustomerSupplier_PhysicalPerson.TooltipDescriptionID = null;
            // Boolean columns in this method are all non-nullable and each has a DefaultValue.
            _CustomerSupplier_PhysicalPerson.Nullable = false;
            _CustomerSupplier_PhysicalPerson.KeyField = false;
            _CustomerSupplier_PhysicalPerson.UnboundField = false;
            // The default is produced by parsing the text False with AlrilixBool.Parse rather than
            // from a bool literal. The same call with True appears only for InVATAttachment.
            _CustomerSupplier_PhysicalPerson.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            CustomerSupplier.AddField(_CustomerSupplier_PhysicalPerson);

            // Campo : CheckedVATRegNo ( Master.CustomerSupplier.CheckedVATRegNo )
            _CustomerSupplier_CheckedVATRegNo = CustomerSupplier.CreateBoolField();
            _CustomerSupplier_CheckedVATRegNo.Alias = "CheckedVATRegNo";
            _CustomerSupplier_CheckedVATRegNo.DBName = "CheckedVATRegNo";
            _CustomerSupplier_CheckedVATRegNo.LabelDescription = "Partita IVA certificata";
            _CustomerSupplier_CheckedVATRegNo.StatusBarDescription = "Partita IVA certificata";
            _CustomerSupplier_CheckedVATRegNo.ToolTipDescription = "Partita IVA certificata";
            _CustomerSupplier_CheckedVATRegNo.LabelDescriptionID = null;
            _CustomerSupplier_CheckedVATRegNo.StatusbarDescriptionID = null;
            _CustomerSupplier_CheckedVATRegNo.TooltipDescriptionID = null;
            _CustomerSupplier_CheckedVATRegNo.Nullable = false;
            _CustomerSupplier_CheckedVATRegNo.KeyField = false;
            _CustomerSupplier_CheckedVATRegNo.UnboundField = false;
            // Defaults to False, so a new row starts with the VAT number not marked as certified.
            _CustomerSupplier_CheckedVATRegNo.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            CustomerSupplier.AddField(_CustomerSupplier_CheckedVATRegNo);

            // Campo : InVATAttachment ( Master.CustomerSupplier.InVATAttachment )
            _CustomerSupplier_InVATAttachment = CustomerSupplier.CreateBoolField();
            _CustomerSupplier_InVATAttachment.Alias = "InVATAttachment";
            _CustomerSupplier_InVATAttachment.DBName = "InVATAttachment";
            _CustomerSupplier_InVATAttachment.LabelDescription = "Cli/for in Elenchi";
            _CustomerSupplier_InVATAttachment.StatusBarDescription = "Indica se il cliente/fornitore deve essere incluso negli elenchi IVA";
            _CustomerSupplier_InVATAttachment.ToolTipDescription = "Indica se il cliente/fornitore deve essere incluso negli elenchi IVA";
            _CustomerSupplier_InVATAttachment.LabelDescriptionID = null;
            _CustomerSupplier_InVATAttachment.StatusbarDescriptionID = null;
            _CustomerSupplier_InVATAttachment.TooltipDescriptionID = null;
            _CustomerSupplier_InVATAttachment.Nullable = false;
            _CustomerSupplier_InVATAttachment.KeyField = false;
            _CustomerSupplier_InVATAttachment.UnboundField = false;
            // The only boolean default set to True, so new rows start included in the VAT lists.
            _CustomerSupplier_InVATAttachment.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("True");
            CustomerSupplier.AddField(_CustomerSupplier_InVATAttachment);

            // Campo : ControlError ( Master.CustomerSupplier.ControlError )
            _CustomerSupplier_ControlError = CustomerSupplier.CreateBoolField();
            _CustomerSupplier_ControlError.Alias = "ControlError";
            _CustomerSupplier_ControlError.DBName = "ControlError";
            _CustomerSupplier_ControlError.LabelDescription = "Controllo negativo";
            _CustomerSupplier_ControlError.StatusBarDescription = "Controllo negativo";
            _CustomerSupplier_ControlError.ToolTipDescription = "Controllo negativo";
            _CustomerSupplier_ControlError.LabelDescriptionID = null;
            _CustomerSupplier_ControlError.StatusbarDescriptionID = null;
            _CustomerSupplier_ControlError.TooltipDescriptionID = null;
            _CustomerSupplier_ControlError.Nullable = false;
            _CustomerSupplier_ControlError.KeyField = false;
            _CustomerSupplier_ControlError.UnboundField = false;
            // Defaults to False.
            _CustomerSupplier_ControlError.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            CustomerSupplier.AddField(_CustomerSupplier_ControlError);

            // Campo : BirthSex ( Master.CustomerSupplier.BirthSex )
            _CustomerSupplier_BirthSex = CustomerSupplier.CreateEnumeratedField();
            _CustomerSupplier_BirthSex.Alias = "BirthSex";
            _CustomerSupplier_BirthSex.DBName = "BirthSex";
            _CustomerSupplier_BirthSex.LabelDescription = "Sesso";
            _CustomerSupplier_BirthSex.StatusBarDescription = "Sesso";
            _CustomerSupplier_BirthSex.ToolTipDescription = "Sesso";
            _CustomerSupplier_BirthSex.LabelDescriptionID = null;
            _CustomerSupplier_BirthSex.StatusbarDescriptionID = null;
            _CustomerSupplier_BirthSex.TooltipDescriptionID = null;
            // Nullable, the one enumerated column here that is.
            _CustomerSupplier_BirthSex.Nullable = true;
            _CustomerSupplier_BirthSex.KeyField = false;
            _CustomerSupplier_BirthSex.UnboundField = false;
            // The nullable enum type lets the column carry no value, matching Nullable = true
            // above.
            _CustomerSupplier_BirthSex.EnumeratedType =  typeof(System.Nullable<eFiscali.SharedObjects.Enumerations.BirthSex>);
            // Male is set as the default value even though the column is nullable.
            _CustomerSupplier_BirthSex.DefaultValue = eFiscali.SharedObjects.Enumerations.BirthSex.Male;
            CustomerSupplier.AddField(_CustomerSupplier_BirthSex);

            // Campo : SourceApplType ( Master.CustomerSupplier.SourceApplType )
            _CustomerSupplier_SourceApplType = CustomerSupplier.CreateEnumeratedField();
            _CustomerSupplier_SourceApplType.Alias = "SourceApplType";
            _CustomerSupplier_SourceApplType.DBName = "SourceApplType";
            _CustomerSupplier_SourceApplType.LabelDescription = "Applicazione di provenienza";
            _CustomerSupplier_SourceApplType.StatusBarDescription = "Applicazione di provenienza dati";
            _CustomerSupplier_SourceApplType.ToolTipDescription = "Applicazione di provenienza dati";
            _CustomerSupplier_SourceApplType.LabelDescriptionID = null;
            _CustomerSupplier_SourceApplType.StatusbarDescriptionID = null;
            _CustomerSupplier_SourceApplType.TooltipDescriptionID = null;
            // Non-nullable as a key column.
            _CustomerSupplier_SourceApplType.Nullable = false;
            // Key column, so the source application is part of what makes a row unique.
            _CustomerSupplier_SourceApplType.KeyField = true;
            _CustomerSupplier_SourceApplType.UnboundField = false;
            // The plain enum type, matching Nullable = false.
            _CustomerSupplier_SourceApplType.EnumeratedType =  typeof(eFiscali.SharedObjects.Enumerations.SourceApplType);
            // Unknown is the configured default source application.
            _CustomerSupplier_SourceApplType.DefaultValue = eFiscali.SharedObjects.Enumerations.SourceApplType.Unknown;
            CustomerSupplier.AddField(_CustomerSupplier_SourceApplType);

            // Campo : BLExclusion ( Master.CustomerSupplier.BLExclusion )
            _CustomerSupplier_BLExclusion = CustomerSupplier.CreateBoolField();
            _CustomerSupplier_BLExclusion.Alias = "BLExclusion";
            _CustomerSupplier_BLExclusion.DBName = "BLExclusion";
            _CustomerSupplier_BLExclusion.LabelDescription = "Escluso da Black list";
            _CustomerSupplier_BLExclusion.StatusBarDescription = "Escluso da Black list";
            _CustomerSupplier_BLExclusion.ToolTipDescription = "Escluso da Black list";
            _CustomerSupplier_BLExclusion.LabelDescriptionID = null;
            _CustomerSupplier_BLExclusion.StatusbarDescriptionID = null;
            _CustomerSupplier_BLExclusion.TooltipDescriptionID = null;
            _CustomerSupplier_BLExclusion.Nullable = false;
            _CustomerSupplier_BLExclusion.KeyField = false;
            _CustomerSupplier_BLExclusion.UnboundField = false;
            // Defaults to False.
            _CustomerSupplier_BLExclusion.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            CustomerSupplier.AddField(_CustomerSupplier_BLExclusion);

            // Campo : FiscalAddressCity ( Master.CustomerSupplier.FiscalAddressCity )
            _CustomerSupplier_FiscalAddressCity = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FiscalAddressCity.Alias = "FiscalAddressCity";
            _CustomerSupplier_FiscalAddressCity.DBName = "FiscalAddressCity";
            _CustomerSupplier_FiscalAddressCity.LabelDescription = "Località domicilio fiscale";
            _CustomerSupplier_FiscalAddressCity.StatusBarDescription = "Località domicilio fiscale";
            _CustomerSupplier_FiscalAddressCity.ToolTipDescription = "Località domicilio fiscale";
            _CustomerSupplier_FiscalAddressCity.Nullable = true;
            _CustomerSupplier_FiscalAddressCity.KeyField = false;
            // One hundred characters, the width used for every city column in this table.
            _CustomerSupplier_FiscalAddressCity.Length =  100;
            _CustomerSupplier_FiscalAddressCity.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FiscalAddressCity.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FiscalAddressCity);

            // Campo : BirthCity ( Master.CustomerSupplier.BirthCity )
            _CustomerSupplier_BirthCity = CustomerSupplier.CreateStringField();
            _CustomerSupplier_BirthCity.Alias = "BirthCity";
            _CustomerSupplier_BirthCity.DBName = "BirthCity";
            _CustomerSupplier_BirthCity.LabelDescription = "Località di nascita";
            _CustomerSupplier_BirthCity.StatusBarDescription = "Località di nascita";
            _CustomerSupplier_BirthCity.ToolTipDescription = "Località di nascita";
            _CustomerSupplier_BirthCity.Nullable = true;
            _CustomerSupplier_BirthCity.KeyField = false;
            _CustomerSupplier_BirthCity.Length =  100;
            _CustomerSupplier_BirthCity.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_BirthCity.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_BirthCity);

            // Campo : FiscalAddressISOCode ( Master.CustomerSupplier.FiscalAddressISOCode )
            _CustomerSupplier_FiscalAddressISOCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FiscalAddressISOCode.Alias = "FiscalAddressISOCode";
            _CustomerSupplier_FiscalAddressISOCode.DBName = "FiscalAddressISOCode";
            _CustomerSupplier_FiscalAddressISOCode.LabelDescription = "Codice ISO";
            _CustomerSupplier_FiscalAddressISOCode.StatusBarDescription = "Codice ISO (domicilio fiscale)";
            _CustomerSupplier_FiscalAddressISOCode.ToolTipDescription = "Codice ISO (domicilio fiscale)";
            _CustomerSupplier_FiscalAddressISOCode.Nullable = true;
            _CustomerSupplier_FiscalAddressISOCode.KeyField = false;
            // Three characters. This and ResidenceISOCode share the label "Codice ISO".
            _CustomerSupplier_FiscalAddressISOCode.Length =  3;
            _CustomerSupplier_FiscalAddressISOCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FiscalAddressISOCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FiscalAddressISOCode);

            // Campo : ResidenceISOCode ( Master.CustomerSupplier.ResidenceISOCode )
            _CustomerSupplier_ResidenceISOCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_ResidenceISOCode.Alias = "ResidenceISOCode";
            _CustomerSupplier_ResidenceISOCode.DBName = "ResidenceISOCode";
            _CustomerSupplier_ResidenceISOCode.LabelDescription = "Codice ISO";
            _CustomerSupplier_ResidenceISOCode.StatusBarDescription = "Codice ISO ( sede legale/residenza )";
            _CustomerSupplier_ResidenceISOCode.ToolTipDescription = "Codice ISO ( sede legale/residenza )";
            _CustomerSupplier_ResidenceISOCode.Nullable = true;
            _CustomerSupplier_ResidenceISOCode.KeyField = false;
            _CustomerSupplier_ResidenceISOCode.Length =  3;
            _CustomerSupplier_ResidenceISOCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_ResidenceISOCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_ResidenceISOCode);

            // Campo : ResidenceCountyName ( Master.CustomerSupplier.ResidenceCountyName )
            _CustomerSupplier_ResidenceCountyName = CustomerSupplier.CreateStringField();
            _CustomerSupplier_ResidenceCountyName.Alias = "ResidenceCountyName";
            _CustomerSupplier_ResidenceCountyName.DBName = "ResidenceCountyName";
            _CustomerSupplier_ResidenceCountyName.LabelDescription = "Stato federato, provincia, contea";
            _CustomerSupplier_ResidenceCountyName.StatusBarDescription = "Stato federato, provincia, contea ( sede legale/residenza )";
            _CustomerSupplier_ResidenceCountyName.ToolTipDescription = "Stato federato, provincia, contea ( sede legale/residenza )";
            _CustomerSupplier_ResidenceCountyName.Nullable = true;
            _CustomerSupplier_ResidenceCountyName.KeyField = false;
            // Thirty characters. FiscalAddressCountyName below has the same width and the same
            // label.
            _CustomerSupplier_ResidenceCountyName.Length =  30;
            _CustomerSupplier_ResidenceCountyName.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_ResidenceCountyName.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_ResidenceCountyName);

            // Campo : FiscalAddressCountyName ( Master.CustomerSupplier.FiscalAddressCountyName )
            _CustomerSupplier_FiscalAddressCountyName = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FiscalAddressCountyName.Alias = "FiscalAddressCountyName";
            _CustomerSupplier_FiscalAddressCountyName.DBName = "FiscalAddressCountyName";
            _CustomerSupplier_FiscalAddressCountyName.LabelDescription = "Stato federato, provincia, contea";
            _CustomerSupplier_FiscalAddressCountyName.StatusBarDescription = "Stato federato, provincia, contea (domicilio fiscale)";
            _CustomerSupplier_FiscalAddressCountyName.ToolTipDescription = "Stato federato, provincia, contea (domicilio fiscale)";
            _CustomerSupplier_FiscalAddressCountyName.Nullable = true;
            _CustomerSupplier_FiscalAddressCountyName.KeyField = false;
            _CustomerSupplier_FiscalAddressCountyName.Length =  30;
            _CustomerSupplier_FiscalAddressCountyName.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FiscalAddressCountyName.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FiscalAddressCountyName);

            // Campo : ForeignFiscalCode ( Master.CustomerSupplier.ForeignFiscalCode )
            _CustomerSupplier_ForeignFiscalCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_ForeignFiscalCode.Alias = "ForeignFiscalCode";
            _CustomerSupplier_ForeignFiscalCode.DBName = "ForeignFiscalCode";
            _CustomerSupplier_ForeignFiscalCode.LabelDescription = "Codice fiscale estero";
            _CustomerSupplier_ForeignFiscalCode.StatusBarDescription = "Codice fiscale estero";
            _CustomerSupplier_ForeignFiscalCode.ToolTipDescription = "Codice fiscale estero";
            _CustomerSupplier_ForeignFiscalCode.Nullable = true;
            _CustomerSupplier_ForeignFiscalCode.KeyField = false;
            // Thirty characters, wider than FiscalCode's 20.
            _CustomerSupplier_ForeignFiscalCode.Length =  30;
            _CustomerSupplier_ForeignFiscalCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_ForeignFiscalCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_ForeignFiscalCode);

            // Campo : VATRegNo ( Master.CustomerSupplier.VATRegNo )
            _CustomerSupplier_VATRegNo = CustomerSupplier.CreateStringField();
            _CustomerSupplier_VATRegNo.Alias = "VATRegNo";
            _CustomerSupplier_VATRegNo.DBName = "VATRegNo";
            _CustomerSupplier_VATRegNo.LabelDescription = "Partita IVA";
            _CustomerSupplier_VATRegNo.StatusBarDescription = "Partita IVA";
            _CustomerSupplier_VATRegNo.ToolTipDescription = "Partita IVA";
            _CustomerSupplier_VATRegNo.Nullable = true;
            // Not a key column, so two rows may carry the same VAT number.
            _CustomerSupplier_VATRegNo.KeyField = false;
            // Thirty characters.
            _CustomerSupplier_VATRegNo.Length =  30;
            _CustomerSupplier_VATRegNo.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_VATRegNo.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_VATRegNo);

            // Campo : GroupingCode ( Master.CustomerSupplier.GroupingCode )
            _CustomerSupplier_GroupingCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_GroupingCode.Alias = "GroupingCode";
            _CustomerSupplier_GroupingCode.DBName = "GroupingCode";
            _CustomerSupplier_GroupingCode.LabelDescription = "Codice raggruppamento cli/for";
            _CustomerSupplier_GroupingCode.StatusBarDescription = "Codice raggruppamento clienti/fornitori";
            _CustomerSupplier_GroupingCode.ToolTipDescription = "Codice raggruppamento clienti/fornitori";
            _CustomerSupplier_GroupingCode.Nullable = true;
            _CustomerSupplier_GroupingCode.KeyField = false;
            // Thirty characters, nullable.
            _CustomerSupplier_GroupingCode.Length =  30;
            _CustomerSupplier_GroupingCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_GroupingCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_GroupingCode);

            // Campo : FiscalAddress ( Master.CustomerSupplier.FiscalAddress )
            _CustomerSupplier_FiscalAddress = CustomerSupplier.CreateStringField();
            _CustomerSupplier_FiscalAddress.Alias = "FiscalAddress";
            _CustomerSupplier_FiscalAddress.DBName = "FiscalAddress";
            _CustomerSupplier_FiscalAddress.LabelDescription = "Indirizzo domicilio fiscale";
            _CustomerSupplier_FiscalAddress.StatusBarDescription = "Indirizzo domicilio fiscale";
            _CustomerSupplier_FiscalAddress.ToolTipDescription = "Indirizzo domicilio fiscale";
            _CustomerSupplier_FiscalAddress.Nullable = true;
            _CustomerSupplier_FiscalAddress.KeyField = false;
            // Two hundred fifty-five characters, the widest in the table, shared with Address.
            _CustomerSupplier_FiscalAddress.Length =  255;
            _CustomerSupplier_FiscalAddress.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_FiscalAddress.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_FiscalAddress);

            // Campo : City ( Master.CustomerSupplier.City )
            _CustomerSupplier_City = CustomerSupplier.CreateStringField();
            _CustomerSupplier_City.Alias = "City";
            _CustomerSupplier_City.DBName = "City";
            _CustomerSupplier_City.LabelDescription = "Località di residenza";
            _CustomerSupplier_City.StatusBarDescription = "Località sede legale/residenza";
            _CustomerSupplier_City.ToolTipDescription = "Località sede legale/residenza";
            _CustomerSupplier_City.Nullable = true;
            _CustomerSupplier_City.KeyField = false;
            // One hundred characters.
            _CustomerSupplier_City.Length =  100;
            _CustomerSupplier_City.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_City.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_City);

            // Campo : Address ( Master.CustomerSupplier.Address )
            _CustomerSupplier_Address = CustomerSupplier.CreateStringField();
            _CustomerSupplier_Address.Alias = "Address";
            _CustomerSupplier_Address.DBName = "Address";
            _CustomerSupplier_Address.LabelDescription = "Indirizzo residenza";
            _CustomerSupplier_Address.StatusBarDescription = "Indirizzo sede legale/residenza";
            _CustomerSupplier_Address.ToolTipDescription = "Indirizzo sede legale/residenza";
            _CustomerSupplier_Address.Nullable = true;
            _CustomerSupplier_Address.KeyField = false;
            // Two hundred fifty-five characters, the same as FiscalAddress.
            _CustomerSupplier_Address.Length =  255;
            _CustomerSupplier_Address.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_Address.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_Address);

            // Campo : ZIPCode ( Master.CustomerSupplier.ZIPCode )
            _CustomerSupplier_ZIPCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_ZIPCode.Alias = "ZIPCode";
            _CustomerSupplier_ZIPCode.DBName = "ZIPCode";
            _CustomerSupplier_ZIPCode.LabelDescription = "CAP";
            _CustomerSupplier_ZIPCode.StatusBarDescription = "CAP sede legale/residenza";
            _CustomerSupplier_ZIPCode.ToolTipDescription = "CAP sede legale/residenza";
            _CustomerSupplier_ZIPCode.Nullable = true;
            _CustomerSupplier_ZIPCode.KeyField = false;
            // Ten characters.
            _CustomerSupplier_ZIPCode.Length =  10;
            _CustomerSupplier_ZIPCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_ZIPCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_ZIPCode);

            // Campo : Province ( Master.CustomerSupplier.Province )
            _CustomerSupplier_Province = CustomerSupplier.CreateStringField();
            _CustomerSupplier_Province.Alias = "Province";
            _CustomerSupplier_Province.DBName = "Province";
            _CustomerSupplier_Province.LabelDescription = "Provincia di residenza";
            _CustomerSupplier_Province.StatusBarDescription = "Provincia sede legale/residenza";
            _CustomerSupplier_Province.ToolTipDescription = "Provincia sede legale/residenza";
            _CustomerSupplier_Province.Nullable = true;
            _CustomerSupplier_Province.KeyField = false;
            // Three characters.
            _CustomerSupplier_Province.Length =  3;
            _CustomerSupplier_Province.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_Province.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_Province);

            // Campo : BirthDate ( Master.CustomerSupplier.BirthDate )
            _CustomerSupplier_BirthDate = CustomerSupplier.CreateDateField();
            _CustomerSupplier_BirthDate.Alias = "BirthDate";
            _CustomerSupplier_BirthDate.DBName = "BirthDate";
            _CustomerSupplier_BirthDate.LabelDescription = "Data";
            _CustomerSupplier_BirthDate.StatusBarDescription = "Data di nascita";
            _CustomerSupplier_BirthDate.ToolTipDescription = "Data di nascita";
            _CustomerSupplier_BirthDate.LabelDescriptionID = null;
            _CustomerSupplier_BirthDate.StatusbarDescriptionID = null;
            _CustomerSupplier_BirthDate.TooltipDescriptionID = null;
            // Nullable, so a row can have no birth date.
            _CustomerSupplier_BirthDate.Nullable = true;
            _CustomerSupplier_BirthDate.KeyField = false;
            _CustomerSupplier_BirthDate.UnboundField = false;
            CustomerSupplier.AddField(_CustomerSupplier_BirthDate);

            // Campo : BirthCityCode ( Master.CustomerSupplier.BirthCityCode )
            _CustomerSupplier_BirthCityCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_BirthCityCode.Alias = "BirthCityCode";
            _CustomerSupplier_BirthCityCode.DBName = "BirthCityCode";
            _CustomerSupplier_BirthCityCode.LabelDescription = "Codice località";
            _CustomerSupplier_BirthCityCode.StatusBarDescription = "Codice località di nascita";
            _CustomerSupplier_BirthCityCode.ToolTipDescription = "Codice località di nascita";
            _CustomerSupplier_BirthCityCode.Nullable = true;
            _CustomerSupplier_BirthCityCode.KeyField = false;
            // Four characters, the only 4-character column in the table.
            _CustomerSupplier_BirthCityCode.Length =  4;
            _CustomerSupplier_BirthCityCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_BirthCityCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_BirthCityCode);

            // Campo : C3SubjectType ( Master.CustomerSupplier.C3SubjectType )
            _CustomerSupplier_C3SubjectType = CustomerSupplier.CreateEnumeratedField();
            _CustomerSupplier_C3SubjectType.Alias = "C3SubjectType";
            _CustomerSupplier_C3SubjectType.DBName = "C3SubjectType";
            _CustomerSupplier_C3SubjectType.LabelDescription = "Com. 3000 euro";
            _CustomerSupplier_C3SubjectType.StatusBarDescription = "Tipologia soggetto com. 3000 euro";
            _CustomerSupplier_C3SubjectType.ToolTipDescription = "Tipologia soggetto com. 3000 euro";
            _CustomerSupplier_C3SubjectType.LabelDescriptionID = null;
            _CustomerSupplier_C3SubjectType.StatusbarDescriptionID = null;
            _CustomerSupplier_C3SubjectType.TooltipDescriptionID = null;
            // Non-nullable, but not part of the key.
            _CustomerSupplier_C3SubjectType.Nullable = false;
            _CustomerSupplier_C3SubjectType.KeyField = false;
            _CustomerSupplier_C3SubjectType.UnboundField = false;
            _CustomerSupplier_C3SubjectType.EnumeratedType =  typeof(eFiscali.SharedObjects.Enumerations.C3SubjectType);
            // NotDetected is the configured default.
            _CustomerSupplier_C3SubjectType.DefaultValue = eFiscali.SharedObjects.Enumerations.C3SubjectType.NotDetected;
            CustomerSupplier.AddField(_CustomerSupplier_C3SubjectType);

            // Campo : DeputyFamilyName ( Master.CustomerSupplier.DeputyFamilyName )
            _CustomerSupplier_DeputyFamilyName = CustomerSupplier.CreateStringField();
            // The four Deputy string columns repeat the label text and width of their non-deputy
            // counterparts: 30, 30, 100 and 3 characters. Only the alias, database name and
            // sometimes the status bar text tell them apart.
            _CustomerSupplier_DeputyFamilyName.Alias = "DeputyFamilyName";
            _CustomerSupplier_DeputyFamilyName.DBName = "DeputyFamilyName";
            _CustomerSupplier_DeputyFamilyName.LabelDescription = "Cognome";
            _CustomerSupplier_DeputyFamilyName.StatusBarDescription = "Cognome";
            _CustomerSupplier_DeputyFamilyName.ToolTipDescription = "Cognome";
            _CustomerSupplier_DeputyFamilyName.Nullable = true;
            _CustomerSupplier_DeputyFamilyName.KeyField = false;
            // Thirty characters, matching FamilyName.
            _CustomerSupplier_DeputyFamilyName.Length =  30;
            _CustomerSupplier_DeputyFamilyName.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_DeputyFamilyName.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_DeputyFamilyName);

            // Campo : DeputyFirstName ( Master.CustomerSupplier.DeputyFirstName )
            _CustomerSupplier_DeputyFirstName = CustomerSupplier.CreateStringField();
            _CustomerSupplier_DeputyFirstName.Alias = "DeputyFirstName";
            _CustomerSupplier_DeputyFirstName.DBName = "DeputyFirstName";
            _CustomerSupplier_DeputyFirstName.LabelDescription = "Nome";
            _CustomerSupplier_DeputyFirstName.StatusBarDescription = "Nome";
            _CustomerSupplier_DeputyFirstName.ToolTipDescription = "Nome";
            _CustomerSupplier_DeputyFirstName.Nullable = true;
            _CustomerSupplier_DeputyFirstName.KeyField = false;
            // Thirty characters, matching FirstName.
            _CustomerSupplier_DeputyFirstName.Length =  30;
            _CustomerSupplier_DeputyFirstName.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_DeputyFirstName.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_DeputyFirstName);

            // Campo : DeputyBirthCity ( Master.CustomerSupplier.DeputyBirthCity )
            _CustomerSupplier_DeputyBirthCity = CustomerSupplier.CreateStringField();
            _CustomerSupplier_DeputyBirthCity.Alias = "DeputyBirthCity";
            _CustomerSupplier_DeputyBirthCity.DBName = "DeputyBirthCity";
            _CustomerSupplier_DeputyBirthCity.LabelDescription = "Località di nascita";
            _CustomerSupplier_DeputyBirthCity.StatusBarDescription = "Località di nascita";
            _CustomerSupplier_DeputyBirthCity.ToolTipDescription = "Località di nascita";
            _CustomerSupplier_DeputyBirthCity.Nullable = true;
            _CustomerSupplier_DeputyBirthCity.KeyField = false;
            // One hundred characters, matching BirthCity.
            _CustomerSupplier_DeputyBirthCity.Length =  100;
            _CustomerSupplier_DeputyBirthCity.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_DeputyBirthCity.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_DeputyBirthCity);

            // Campo : DeputyBirthDate ( Master.CustomerSupplier.DeputyBirthDate )
            _CustomerSupplier_DeputyBirthDate = CustomerSupplier.CreateDateField();
            _CustomerSupplier_DeputyBirthDate.Alias = "DeputyBirthDate";
            _CustomerSupplier_DeputyBirthDate.DBName = "DeputyBirthDate";
            _CustomerSupplier_DeputyBirthDate.LabelDescription = "Data di nascita";
            _CustomerSupplier_DeputyBirthDate.StatusBarDescription = "Data di nascita";
            _CustomerSupplier_DeputyBirthDate.ToolTipDescription = "Data di nascita";
            _CustomerSupplier_DeputyBirthDate.LabelDescriptionID = null;
            _CustomerSupplier_DeputyBirthDate.StatusbarDescriptionID = null;
            _CustomerSupplier_DeputyBirthDate.TooltipDescriptionID = null;
            // Nullable, like every Deputy column.
            _CustomerSupplier_DeputyBirthDate.Nullable = true;
            _CustomerSupplier_DeputyBirthDate.KeyField = false;
            _CustomerSupplier_DeputyBirthDate.UnboundField = false;
            CustomerSupplier.AddField(_CustomerSupplier_DeputyBirthDate);

            // Campo : DeputyBirthProvince ( Master.CustomerSupplier.DeputyBirthProvince )
            _CustomerSupplier_DeputyBirthProvince = CustomerSupplier.CreateStringField();
            _CustomerSupplier_DeputyBirthProvince.Alias = "DeputyBirthProvince";
            _CustomerSupplier_DeputyBirthProvince.DBName = "DeputyBirthProvince";
            _CustomerSupplier_DeputyBirthProvince.LabelDescription = "Provincia di nascita";
            _CustomerSupplier_DeputyBirthProvince.StatusBarDescription = "Provincia di nascita";
            _CustomerSupplier_DeputyBirthProvince.ToolTipDescription = "Provincia di nascita";
            _CustomerSupplier_DeputyBirthProvince.Nullable = true;
            _CustomerSupplier_DeputyBirthProvince.KeyField = false;
            // Three characters, matching BirthProvince.
            _CustomerSupplier_DeputyBirthProvince.Length =  3;
            _CustomerSupplier_DeputyBirthProvince.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_DeputyBirthProvince.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_DeputyBirthProvince);

            // Campo : DeputyISOCode ( Master.CustomerSupplier.DeputyISOCode )
            _CustomerSupplier_DeputyISOCode = CustomerSupplier.CreateStringField();
            _CustomerSupplier_DeputyISOCode.Alias = "DeputyISOCode";
            _CustomerSupplier_DeputyISOCode.DBName = "DeputyISOCode";
            // Unlike BirthISOCode, these texts describe the foreign state of domicile, not the
            // country of birth.
            _CustomerSupplier_DeputyISOCode.LabelDescription = "Cod. ISO stato estero";
            _CustomerSupplier_DeputyISOCode.StatusBarDescription = "Cod. ISO stato estero del domicilio";
            _CustomerSupplier_DeputyISOCode.ToolTipDescription = "Cod. ISO stato estero del domicilio";
            _CustomerSupplier_DeputyISOCode.Nullable = true;
            _CustomerSupplier_DeputyISOCode.KeyField = false;
            // Three characters, the ISO column width used throughout.
            _CustomerSupplier_DeputyISOCode.Length =  3;
            _CustomerSupplier_DeputyISOCode.AllowedChars = Framework.BusinessDescriptors.AllowedChars.NotUnicode;
            _CustomerSupplier_DeputyISOCode.ZeroFilled = false;
            CustomerSupplier.AddField(_CustomerSupplier_DeputyISOCode);

            // Campo : VATDataExclusion ( Master.CustomerSupplier.VATDataExclusion )
            _CustomerSupplier_VATDataExclusion = CustomerSupplier.CreateBoolField();
            _CustomerSupplier_VATDataExclusion.Alias = "VATDataExclusion";
            _CustomerSupplier_VATDataExclusion.DBName = "VATDataExclusion";
            _CustomerSupplier_VATDataExclusion.LabelDescription = "Escluso da comunicazione Dati fatture";
            // The status bar and tooltip say that selecting this flag excludes every document tied
            // to the customer or supplier from the communication.
            _CustomerSupplier_VATDataExclusion.StatusBarDescription = "Se selezionato verranno esclusi dalla Comunicazione tutti i documenti legati al Cliente/Fornitore in oggetto";
            _CustomerSupplier_VATDataExclusion.ToolTipDescription = "Se selezionato verranno esclusi dalla Comunicazione tutti i documenti legati al Cliente/Fornitore in oggetto";
            _CustomerSupplier_VATDataExclusion.LabelDescriptionID = null;
            _CustomerSupplier_VATDataExclusion.StatusbarDescriptionID = null;
            _CustomerSupplier_VATDataExclusion.TooltipDescriptionID = null;
            // Non-nullable boolean.
            _CustomerSupplier_VATDataExclusion.Nullable = false;
            _CustomerSupplier_VATDataExclusion.KeyField = false;
            _CustomerSupplier_VATDataExclusion.UnboundField = false;
            // Defaults to False, so documents are not excluded unless the flag is set.
            _CustomerSupplier_VATDataExclusion.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            CustomerSupplier.AddField(_CustomerSupplier_VATDataExclusion);

            // Campo : CrossBorderTransactionsInclusion ( Master.CustomerSupplier.CrossBorderTransactionsInclusion )
            _CustomerSupplier_CrossBorderTransactionsInclusion = CustomerSupplier.CreateBoolField();
            _CustomerSupplier_CrossBorderTransactionsInclusion.Alias = "CrossBorderTransactionsInclusion";
            _CustomerSupplier_CrossBorderTransactionsInclusion.DBName = "CrossBorderTransactionsInclusion";
            _CustomerSupplier_CrossBorderTransactionsInclusion.LabelDescription = "Forza inclusione in com. transfrontaliere";
            // The status bar and tooltip say that selecting this flag includes every document tied
            // to the customer or supplier in the cross-border communication.
            _CustomerSupplier_CrossBorderTransactionsInclusion.StatusBarDescription = "Se selezionato verranno inclusi nella Comunicazione operazioni transfrontaliere tutti i documenti legati al Cliente/Fornitore in oggetto";
            _CustomerSupplier_CrossBorderTransactionsInclusion.ToolTipDescription = "Se selezionato verranno inclusi nella Comunicazione operazioni transfrontaliere tutti i documenti legati al Cliente/Fornitore in oggetto";
            _CustomerSupplier_CrossBorderTransactionsInclusion.LabelDescriptionID = null;
            _CustomerSupplier_CrossBorderTransactionsInclusion.StatusbarDescriptionID = null;
            _CustomerSupplier_CrossBorderTransactionsInclusion.TooltipDescriptionID = null;
            _CustomerSupplier_CrossBorderTransactionsInclusion.Nullable = false;
            _CustomerSupplier_CrossBorderTransactionsInclusion.KeyField = false;
            _CustomerSupplier_CrossBorderTransactionsInclusion.UnboundField = false;
            // Defaults to False, so inclusion is not forced unless the flag is set.
            _CustomerSupplier_CrossBorderTransactionsInclusion.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            CustomerSupplier.AddField(_CustomerSupplier_CrossBorderTransactionsInclusion);

            // Campo : Version ( Master.CustomerSupplier.Version )
            _CustomerSupplier_Version = CustomerSupplier.CreateTimeStampField();
            // Only the alias, database name, nullability and key flag are set for the timestamp;
            // it gets no texts and no default.
            _CustomerSupplier_Version.Alias = "Version";
            _CustomerSupplier_Version.DBName = "Version";
            // Nullable and not a key column.
            _CustomerSupplier_Version.Nullable = true;
            _CustomerSupplier_Version.KeyField = false;
            CustomerSupplier.AddField(_CustomerSupplier_Version);
            // Assigned last, after AddField, through the property getter, which returns the
            // descriptor just stored in _CustomerSupplier_Version.
            CustomerSupplier.TimeStampField = CustomerSupplier_Version;
        }
        
        /// <summary>
        /// Definizione delle tabelle di business di tipo data-access-online-join
        /// </summary>    
        protected override void ExternalEntitiesDefinition()
        {
            // Tabella : External ( CustomerSupplier.Company ) 
            Framework.BusinessDescriptors.IExternalTableDescriptorView customersupplier_company = base.Tables["CustomerSupplier"].CreateExternalTable();
            // The local variable and the field hold the same descriptor, and the rest of the
            // method configures it through the local name. The lookup just above uses the literal
            // CustomerSupplier, the name given to the master table in MasterEntitiesDefinition, so
            // that method has to have run first.
            _CustomerSupplier_Company = customersupplier_company;
            // Alias and LocalAlias are both Company. The master table has its own CompanyCode and
            // CompanyName columns, so this alias is what separates the joined data from them.
            customersupplier_company.Alias = "Company";
            customersupplier_company.LocalAlias = "Company";
            // The external business class is named by a string, so renaming or moving it is not
            // checked by the compiler.
            customersupplier_company.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
            // Points back to the master table by the same literal used for its Alias and DBName.
            customersupplier_company.ForeignTableAlias = "CustomerSupplier";
            // An inner relation. In SQL join terms, that keeps only customer/supplier rows that
            // have a matching company.
            customersupplier_company.RelationType = BelriVel.Framework.SqlDom.RelationsType.Inner;
            // DBName is computed by a helper from the descriptor only after alias, business name,
            // foreign alias and relation type are set, so whatever the helper reads is already
            // filled in.
            customersupplier_company.DBName = GetExternalTableDBName(customersupplier_company);
            // The substitute statement is computed the same way, after the properties above, and
            // before the table is added.
            customersupplier_company.SubstituteStatement = GetExternalTableSubstituteStatement(customersupplier_company);
            // The external table is attached to the master table first. Its binds and its
            // CompanyName field are added to the same descriptor object afterwards.
            Tables["CustomerSupplier"].AddExternalTable(customersupplier_company);
            // Binds the local CompanyCode key column to the matching field of the Company entity,
            // fetched with GetExternalField.
            customersupplier_company.ExternalBinds.Add( "CompanyCode", GetExternalField(customersupplier_company, "CompanyCode"));
            // The second bind, on VATYear. Together with CompanyCode it makes the join a
            // two-column match.
            customersupplier_company.ExternalBinds.Add( "VATYear", GetExternalField(customersupplier_company, "VATYear"));
            // Creates the external CompanyName field from the Company entity. It is distinct from
            // the master CompanyName column, which holds the customer's or supplier's own name.
            _CustomerSupplier_Company_CompanyName = CreateExternalField(customersupplier_company,"CompanyName");
            // The field goes onto the external Company table, not onto the master table's own
            // field list.
            customersupplier_company.AddField(_CustomerSupplier_Company_CompanyName);
        }
        #endregion
    }
}
