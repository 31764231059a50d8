/*
 * Builds, as descriptor objects, the schema of a VAT settlement communication: a header table
 * keyed by SupplyProgr, a rows table keyed by SupplyRowProgr plus SupplyProgr, two lookup tables
 * reached through other business objects, and the header-to-rows relation. Four protected
 * overrides build it in stages: master, primary, external, relation. Each public property passes a
 * stage to InternalMakeDefinition before returning its private descriptor, so descriptors are
 * reached lazily. The external and relation stages find tables by the alias strings set in the
 * first two stages, so those strings must match across methods.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.ED {
    using System;
    
    
    /// <summary>
    ///Entity VATFileComunication</summary>
    [System.SerializableAttribute()]
    public class VATFileComunicationED : BelriVel.Framework.BaseBusiness.EntityDefinition {
        
        /// <summary>
        /// Header table descriptor. It is assigned at the start of MasterEntitiesDefinition, every
        /// _VATFileComunication_* field is then created from it, and ExternalEntitiesDefinition
        /// reads the same table again through this.Tables under its alias.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _VATFileComunication;
        
        /// <summary>
        /// Creator user id: a nullable int with 10 precision digits and no decimals. After being
        /// added it is also set as the table's MadeUser, one of the four audit roles (MadeUser,
        /// MadeDate, UpdateUser, UpdateDate) the header assigns.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunication_MadeUser;
        
        /// <summary>
        /// Parent company VAT number, 11 alphanumeric characters. It is the local target of a copy
        /// entry from the Company lookup's external field of the same name, so its length must hold
        /// whatever that field supplies.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_ParentCompanyVATRegNo;
        
        /// <summary>
        /// Two-character code with two roles. The Company lookup's copy list writes it from an
        /// external PositionCode, and the Position lookup binds on it to find PositionName, so the
        /// two external tables are linked through this one value.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_PositionCode;
        
        /// <summary>
        /// Declarant company fiscal code, 11 characters, the local target of the Company copy entry
        /// with the same external name.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_RegistrantCompanyFiscalCode;
        
        /// <summary>
        /// The only key field of the header table: a non-nullable int. The header-to-rows relation
        /// pairs it with the rows' SupplyProgr, so header 7 owns every row whose SupplyProgr is 7.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunication_SupplyProgr;
        
        /// <summary>
        /// Modification date, set as the table's UpdateDate role. It is a DateFieldDescriptor,
        /// while TransmissionDate and FileGenerationDate are declared with DatetimeFieldDescriptor.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _VATFileComunication_UpdateDate;
        
        /// <summary>
        /// Modification user id, a nullable 10-digit int set as the table's UpdateUser role after
        /// being added.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunication_UpdateUser;
        
        /// <summary>
        /// Group settlement flag: a non-nullable bool whose default is False, so a new header has a
        /// definite value without user input.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _VATFileComunication_VATSettlementGroup;
        
        /// <summary>
        /// Tax year, a non-nullable int. It is one of the two Company lookup binds (the other is
        /// CompanyCode), so that lookup is matched on year as well as company code.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunication_VATYear;
        
        /// <summary>
        /// Commitment date, nullable; stays empty when CommitmentSubmission is not used.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _VATFileComunication_CommitmentDate;
        
        /// <summary>
        /// Nullable enumerated field whose values come from CommitmentType; the nullable enum type
        /// mirrors Nullable = true.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunication_CommitmentSubmission;
        
        /// <summary>
        /// Representative fiscal code, 16 alphanumeric characters, nullable. Unlike the other
        /// fiscal codes on the header, it is not a target of the Company copy list.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_RepresentativeFiscalCode;
        
        /// <summary>
        /// Taxpayer VAT number, 11 characters, the local target of the Company lookup's VATRegNo
        /// copy entry.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_TaxPayerVATRegNo;
        
        /// <summary>
        /// Taxpayer fiscal code, 16 characters, the local target of the Company lookup's FiscalCode
        /// copy entry.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_TaxPayerFiscalCode;
        
        /// <summary>
        /// Declarant fiscal code, 16 characters. Its copy source on the Company lookup is
        /// SubscriberFiscalCode, a differently named external field, so renaming either side breaks
        /// that mapping.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_RegistrantFiscalCode;
        
        /// <summary>
        /// Company code, 10 characters, nullable. It is the second bind of the Company lookup
        /// alongside VATYear.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_CompanyCode;
        
        /// <summary>
        /// File identifier, up to 20 alphanumeric characters, nullable until a value is stored.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_IdFile;
        
        /// <summary>
        /// Full file text. Its Length is Int32.MaxValue (2147483647), so the descriptor sets no
        /// practical length limit.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_FileContent;
        
        /// <summary>
        /// Nullable enumerated field typed VATComLastMonth?.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunication_LastMonth;
        
        /// <summary>
        /// File name, up to 50 alphanumeric characters.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_FileName;
        
        /// <summary>
        /// Non-nullable bool, default False.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _VATFileComunication_ConfirmTransmission;
        
        /// <summary>
        /// Non-nullable bool, default False; it stays False until something sets it.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _VATFileComunication_FileValidated;
        
        /// <summary>
        /// Transmission moment, nullable, declared as DatetimeFieldDescriptor rather than
        /// DateFieldDescriptor.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATFileComunication_TransmissionDate;
        
        /// <summary>
        /// Reference quarter: non-nullable, typed GenericQuarter and defaulting to its
        /// first-quarter value. The rows' own Quarter field uses a different enum, VATQuarter.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunication_Quarter;
        
        /// <summary>
        /// File generation moment, nullable datetime.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor _VATFileComunication_FileGenerationDate;
        
        /// <summary>
        /// Communication state, a nullable enum typed VATInvoiceDataFileStatus?.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunication_CommunicationState;
        
        /// <summary>
        /// Creation date, set as the table's MadeDate role.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _VATFileComunication_MadeDate;
        
        /// <summary>
        /// Report print date, nullable date.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _VATFileComunication_ReportGenerationDate;
        
        /// <summary>
        /// External hub identifier, 36 alphanumeric characters, nullable.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_HubId;
        
        /// <summary>
        /// External hub link, up to 255 alphanumeric characters, nullable.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor _VATFileComunication_HubLink;
        
        /// <summary>
        /// Row version stamp, set as the header table's TimeStampField after being added.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _VATFileComunication_Version;
        
        /// <summary>
        /// Rows table descriptor, built in PrimaryEntitiesDefinition and named as child in
        /// RelationEntitiesDefinition.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.ITableDescriptorView _VATFileComunicationRows;
        
        /// <summary>
        /// First of the four rows audit fields. Like the header's, they are set as the rows table's
        /// UpdateDate, UpdateUser, MadeUser and MadeDate roles.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _VATFileComunicationRows_UpdateDate;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_UpdateUser;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_MadeUser;
        
        private BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor _VATFileComunicationRows_MadeDate;
        
        /// <summary>
        /// First half of the rows' composite key: a non-nullable int restricted to Positive signs,
        /// numbering rows inside one header.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_SupplyRowProgr;
        
        /// <summary>
        /// Second half of the rows' key and the child column of the header-to-rows relation. Header
        /// SupplyProgr 7 with rows (7,1) and (7,2) shows how SupplyRowProgr only needs to be unique
        /// within one SupplyProgr.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_SupplyProgr;
        
        /// <summary>
        /// Non-nullable bool, default False.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _VATFileComunicationRows_Subcontracting;
        
        /// <summary>
        /// Nullable enum typed VATComExceptionalEvents?.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunicationRows_ExceptionalEvents;
        
        /// <summary>
        /// Non-nullable month, typed VATMonth and defaulting to its January value.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunicationRows_Month;
        
        /// <summary>
        /// Non-nullable quarter, typed VATQuarter, not the header's GenericQuarter.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunicationRows_Quarter;
        
        /// <summary>
        /// Nullable int limited to Positive signs.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_FormNumber;
        
        /// <summary>
        /// First of the money amounts on a row. Every amount field from here to PayableVATAmount is
        /// a non-nullable decimal with 19 precision digits, 2 decimal digits, both signs allowed,
        /// no rounding mode and a zero default.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_DueDownPaymentAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_PaymentCarUEAmount;
        
        /// <summary>
        /// Decimal amount, same shape as the other row amounts.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_ChargeableVATAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_DeductedVATAmount;
        
        /// <summary>
        /// Decimal amount, same shape as the other row amounts.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_DueVATAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_PreviousPeriodCreditAmount;
        
        /// <summary>
        /// Decimal amount, same shape as the other row amounts.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_PreviousPeriodDebitAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_PreviousYearCreditAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_TotalActiveOperationsAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_TotalPassiveOperationsAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_QuarterlyDueInterestAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_TaxCreditsAmount;
        
        /// <summary>
        /// Decimal amount, same shape as the other row amounts.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_CreditVATAmount;
        
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_FinalCreditVATAmount;
        
        /// <summary>
        /// Last decimal amount of the row.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_PayableVATAmount;
        
        /// <summary>
        /// Row number: a non-nullable int with default 0 and PositiveOrZero signs, so the default
        /// itself meets the sign rule. It is not part of the key.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor _VATFileComunicationRows_RowNumber;
        
        /// <summary>
        /// Nullable enum typed VATComMethodDueDownPaymentAmount?.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor _VATFileComunicationRows_MethodDueDownPaymentAmount;
        
        /// <summary>
        /// Non-nullable bool, default False.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor _VATFileComunicationRows_ExtraordinaryOperation;
        
        /// <summary>
        /// Row version stamp, set as the rows table's TimeStampField.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor _VATFileComunicationRows_Version;
        
        /// <summary>
        /// Lookup of company data through the external CompanyBS business object, bound on VATYear
        /// and CompanyCode, and source of six header copy targets.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _VATFileComunication_Company;
        
        /// <summary>
        /// External CompanyName read through the Company lookup; it is not copied into a local
        /// field.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATFileComunication_Company_CompanyName;
        
        /// <summary>
        /// External PhysicalPerson read through the Company lookup.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATFileComunication_Company_PhysicalPerson;
        
        /// <summary>
        /// External SourceApplType read through the Company lookup.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATFileComunication_Company_SourceApplType;
        
        /// <summary>
        /// Lookup through PositionBS, bound on the header's PositionCode and joined as a left outer
        /// join.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView _VATFileComunication_Position;
        
        /// <summary>
        /// External PositionName read through the Position lookup.
        /// </summary>
        private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor _VATFileComunication_Position_PositionName;
        
        /// <summary>
        /// The constructor only hands connection and infoSystem to the base class and fills the
        /// identity strings. No table or field is built here; that waits for the definition
        /// overrides.
        /// </summary>
        public VATFileComunicationED(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : 
                base(connection, infoSystem) {
            // Base name shared by the header table alias, the relation parent and the lookup
            // target strings used later.
            this.BaseName = "VATFileComunication";
            this.BaseNamespace = "BelriVel.eFiscali.SupplyVATOperations";
            // Full name of this class: its namespace plus VATFileComunicationED.
            this.EntityName = "BelriVel.eFiscali.SupplyVATOperations.ED.VATFileComunicationED";
            // Business, data-layer and dataset type names follow the same pattern, with BS or DL
            // replacing ED in the namespace and class suffix.
            this.BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATFileComunicationBS";
            this.DataLayerName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDL";
            this.DataSetName = "BelriVel.eFiscali.SupplyVATOperations.DL.VATFileComunicationDataSet";
            this.TechnicalObjectsNamespace = "BelriVel.eFiscali.SupplyVATOperations.Objects";
            // Same text as the header table's Description set in MasterEntitiesDefinition.
            this.Description = "Comunicazione liquidazione IVA";
            // Marks the entity as not static data.
            this.StaticData = false;
        }
        
        /// <summary>
        ///Table VATFileComunication</summary>
        public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATFileComunication {
            // The getter asks InternalMakeDefinition for MainDefinitionCompleting before reading
            // the private field. That field is only assigned inside MasterEntitiesDefinition, so
            // the call comes first instead of returning the field as it stands.
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.MadeUser</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunication_MadeUser {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_MadeUser;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.ParentCompanyVATRegNo</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_ParentCompanyVATRegNo {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_ParentCompanyVATRegNo;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.PositionCode</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_PositionCode {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_PositionCode;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.RegistrantCompanyFiscalCode</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_RegistrantCompanyFiscalCode {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_RegistrantCompanyFiscalCode;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.SupplyProgr</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunication_SupplyProgr {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_SupplyProgr;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.UpdateDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATFileComunication_UpdateDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_UpdateDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.UpdateUser</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunication_UpdateUser {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_UpdateUser;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.VATSettlementGroup</summary>
        public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor VATFileComunication_VATSettlementGroup {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_VATSettlementGroup;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.VATYear</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunication_VATYear {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_VATYear;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.CommitmentDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATFileComunication_CommitmentDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_CommitmentDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.CommitmentSubmission</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunication_CommitmentSubmission {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_CommitmentSubmission;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.RepresentativeFiscalCode</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_RepresentativeFiscalCode {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_RepresentativeFiscalCode;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.TaxPayerVATRegNo</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_TaxPayerVATRegNo {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_TaxPayerVATRegNo;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.TaxPayerFiscalCode</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_TaxPayerFiscalCode {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_TaxPayerFiscalCode;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.RegistrantFiscalCode</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_RegistrantFiscalCode {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_RegistrantFiscalCode;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.CompanyCode</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_CompanyCode {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_CompanyCode;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.IdFile</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_IdFile {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_IdFile;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.FileContent</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_FileContent {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_FileContent;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.LastMonth</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunication_LastMonth {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_LastMonth;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.FileName</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_FileName {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_FileName;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.ConfirmTransmission</summary>
        public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor VATFileComunication_ConfirmTransmission {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_ConfirmTransmission;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.FileValidated</summary>
        public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor VATFileComunication_FileValidated {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_FileValidated;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.TransmissionDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATFileComunication_TransmissionDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_TransmissionDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.Quarter</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunication_Quarter {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_Quarter;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.FileGenerationDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DatetimeFieldDescriptor VATFileComunication_FileGenerationDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_FileGenerationDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.CommunicationState</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunication_CommunicationState {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_CommunicationState;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.MadeDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATFileComunication_MadeDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_MadeDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.ReportGenerationDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATFileComunication_ReportGenerationDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_ReportGenerationDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.HubId</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_HubId {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_HubId;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.HubLink</summary>
        public BelriVel.Framework.BusinessDescriptors.StringFieldDescriptor VATFileComunication_HubLink {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_HubLink;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.Version</summary>
        public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATFileComunication_Version {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_Version;
            }
        }
        
        /// <summary>
        ///Table VATFileComunicationRows</summary>
        public BelriVel.Framework.BusinessDescriptors.ITableDescriptorView VATFileComunicationRows {
            get {
                // Rows descriptors pass PrimaryDefinitionCompleting instead of the main status,
                // matching PrimaryEntitiesDefinition, where the rows fields are created.
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.UpdateDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATFileComunicationRows_UpdateDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_UpdateDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.UpdateUser</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_UpdateUser {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_UpdateUser;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.MadeUser</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_MadeUser {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_MadeUser;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.MadeDate</summary>
        public BelriVel.Framework.BusinessDescriptors.DateFieldDescriptor VATFileComunicationRows_MadeDate {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_MadeDate;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.SupplyRowProgr</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_SupplyRowProgr {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_SupplyRowProgr;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.SupplyProgr</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_SupplyProgr {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_SupplyProgr;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.Subcontracting</summary>
        public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor VATFileComunicationRows_Subcontracting {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_Subcontracting;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.ExceptionalEvents</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunicationRows_ExceptionalEvents {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_ExceptionalEvents;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.Month</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunicationRows_Month {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_Month;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.Quarter</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunicationRows_Quarter {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_Quarter;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.FormNumber</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_FormNumber {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_FormNumber;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.DueDownPaymentAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_DueDownPaymentAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_DueDownPaymentAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.PaymentCarUEAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_PaymentCarUEAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_PaymentCarUEAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.ChargeableVATAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_ChargeableVATAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_ChargeableVATAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.DeductedVATAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_DeductedVATAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_DeductedVATAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.DueVATAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_DueVATAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_DueVATAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.PreviousPeriodCreditAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_PreviousPeriodCreditAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_PreviousPeriodCreditAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.PreviousPeriodDebitAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_PreviousPeriodDebitAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_PreviousPeriodDebitAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.PreviousYearCreditAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_PreviousYearCreditAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_PreviousYearCreditAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.TotalActiveOperationsAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_TotalActiveOperationsAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_TotalActiveOperationsAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.TotalPassiveOperationsAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_TotalPassiveOperationsAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_TotalPassiveOperationsAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.QuarterlyDueInterestAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_QuarterlyDueInterestAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_QuarterlyDueInterestAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.TaxCreditsAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_TaxCreditsAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_TaxCreditsAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.CreditVATAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_CreditVATAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_CreditVATAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.FinalCreditVATAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_FinalCreditVATAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_FinalCreditVATAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.PayableVATAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_PayableVATAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_PayableVATAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.RowNumber</summary>
        public BelriVel.Framework.BusinessDescriptors.NumericFieldDescriptor VATFileComunicationRows_RowNumber {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_RowNumber;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.MethodDueDownPaymentAmount</summary>
        public BelriVel.Framework.BusinessDescriptors.EnumeratedFieldDescriptor VATFileComunicationRows_MethodDueDownPaymentAmount {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_MethodDueDownPaymentAmount;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.ExtraordinaryOperation</summary>
        public BelriVel.Framework.BusinessDescriptors.BoolFieldDescriptor VATFileComunicationRows_ExtraordinaryOperation {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_ExtraordinaryOperation;
            }
        }
        
        /// <summary>
        ///Field VATFileComunicationRows.Version</summary>
        public BelriVel.Framework.BusinessDescriptors.TimeStampFieldDescriptor VATFileComunicationRows_Version {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.PrimaryDefinitionCompleting);
                return this._VATFileComunicationRows_Version;
            }
        }
        
        /// <summary>
        ///Table VATFileComunication.Company</summary>
        public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATFileComunication_Company {
            get {
                // The lookup table getters pass ExternalDefinitionCompleting, the stage matching
                // ExternalEntitiesDefinition, where these tables are created.
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalDefinitionCompleting);
                return this._VATFileComunication_Company;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.Company.CompanyName</summary>
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATFileComunication_Company_CompanyName {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_Company_CompanyName;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.Company.PhysicalPerson</summary>
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATFileComunication_Company_PhysicalPerson {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_Company_PhysicalPerson;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.Company.SourceApplType</summary>
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATFileComunication_Company_SourceApplType {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_Company_SourceApplType;
            }
        }
        
        /// <summary>
        ///Table VATFileComunication.Position</summary>
        public BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView VATFileComunication_Position {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.ExternalDefinitionCompleting);
                return this._VATFileComunication_Position;
            }
        }
        
        /// <summary>
        ///Field VATFileComunication.Position.PositionName</summary>
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor VATFileComunication_Position_PositionName {
            get {
                this.InternalMakeDefinition(BelriVel.Framework.BaseBusiness.EntityDefinitionStatus.MainDefinitionCompleting);
                return this._VATFileComunication_Position_PositionName;
            }
        }
        
        /// <summary>
        /// Builds the header table. It creates the table, sets its alias, DB name and description,
        /// and registers it with AddTable. Then, for each field in turn, it creates the descriptor
        /// from the table, sets alias, DB name, descriptions and type details, and adds it. Audit
        /// and version fields are finally assigned to their table roles.
        /// </summary>
        protected override void MasterEntitiesDefinition() {
            // Create tables
            this._VATFileComunication = this.CreateTable();
            // Alias and DBName are both "VATFileComunication". ExternalEntitiesDefinition indexes
            // this.Tables and RelationEntitiesDefinition names the parent with this same string,
            // so changing it here means changing it there too.
            this._VATFileComunication.Alias = "VATFileComunication";
            this._VATFileComunication.DBName = "VATFileComunication";
            this._VATFileComunication.Description = "Comunicazione liquidazione IVA";
            // AddTable runs right after the backing field is assigned, so the public
            // VATFileComunication property used below returns this table.
            this.AddTable(this._VATFileComunication);
            // Fields are created through the table's own factory methods, which return the
            // descriptor type assigned to the matching private field.
            this._VATFileComunication_MadeUser = this.VATFileComunication.CreateNumericField();
            this._VATFileComunication_MadeUser.Alias = "MadeUser";
            this._VATFileComunication_MadeUser.DBName = "MadeUser";
            this._VATFileComunication_MadeUser.LabelDescription = "Utente di creazione";
            this._VATFileComunication_MadeUser.StatusBarDescription = "Utente di creazione";
            this._VATFileComunication_MadeUser.ToolTipDescription = "Utente di creazione";
            // Numeric, date, bool and enumerated fields set the three description IDs to null
            // explicitly. The string fields in this method do not set them.
            this._VATFileComunication_MadeUser.LabelDescriptionID = null;
            this._VATFileComunication_MadeUser.StatusbarDescriptionID = null;
            this._VATFileComunication_MadeUser.TooltipDescriptionID = null;
            // Nullable true while KeyField is false is the pattern for every non-key field here.
            // The only field with KeyField true, SupplyProgr, is also the only one set
            // non-nullable among the key settings.
            this._VATFileComunication_MadeUser.Nullable = true;
            this._VATFileComunication_MadeUser.KeyField = false;
            this._VATFileComunication_MadeUser.UnboundField = false;
            // Integer shape used for ids and counters: alrilixInt, both signs, no rounding, 10
            // precision digits and 0 decimals. Ten digits is the width of the largest 32-bit int,
            // 2147483647.
            this._VATFileComunication_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            this._VATFileComunication_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunication_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunication_MadeUser.PrecisionDigits = 10;
            this._VATFileComunication_MadeUser.DecimalDigits = 0;
            // The field is added to the table before being assigned a role, so the table already
            // owns the descriptor the role points to.
            this.VATFileComunication.AddField(this._VATFileComunication_MadeUser);
            // Assigns the creator-user role. The property read on the right returns
            // _VATFileComunication_MadeUser, set a few lines above.
            this.VATFileComunication.MadeUser = this.VATFileComunication_MadeUser;
            this._VATFileComunication_ParentCompanyVATRegNo = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_ParentCompanyVATRegNo.Alias = "ParentCompanyVATRegNo";
            this._VATFileComunication_ParentCompanyVATRegNo.DBName = "ParentCompanyVATRegNo";
            this._VATFileComunication_ParentCompanyVATRegNo.LabelDescription = "Partita IVA della controllante";
            this._VATFileComunication_ParentCompanyVATRegNo.StatusBarDescription = "Partita IVA della controllante";
            this._VATFileComunication_ParentCompanyVATRegNo.ToolTipDescription = "Partita IVA della controllante";
            this._VATFileComunication_ParentCompanyVATRegNo.Nullable = true;
            this._VATFileComunication_ParentCompanyVATRegNo.KeyField = false;
            // Length 11 and alphanumeric characters; the same length is used for the other VAT
            // number fields on the header.
            this._VATFileComunication_ParentCompanyVATRegNo.Length = 11;
            this._VATFileComunication_ParentCompanyVATRegNo.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            // ZeroFilled is false on every string field here, so no field is declared for left
            // zero padding.
            this._VATFileComunication_ParentCompanyVATRegNo.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_ParentCompanyVATRegNo);
            this._VATFileComunication_PositionCode = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_PositionCode.Alias = "PositionCode";
            this._VATFileComunication_PositionCode.DBName = "PositionCode";
            this._VATFileComunication_PositionCode.LabelDescription = "Codice carica";
            this._VATFileComunication_PositionCode.StatusBarDescription = "Codice carica";
            this._VATFileComunication_PositionCode.ToolTipDescription = "Codice carica";
            this._VATFileComunication_PositionCode.Nullable = true;
            this._VATFileComunication_PositionCode.KeyField = false;
            this._VATFileComunication_PositionCode.Length = 2;
            this._VATFileComunication_PositionCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_PositionCode.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_PositionCode);
            this._VATFileComunication_RegistrantCompanyFiscalCode = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_RegistrantCompanyFiscalCode.Alias = "RegistrantCompanyFiscalCode";
            this._VATFileComunication_RegistrantCompanyFiscalCode.DBName = "RegistrantCompanyFiscalCode";
            this._VATFileComunication_RegistrantCompanyFiscalCode.LabelDescription = "Codice fiscale società dichiarante";
            this._VATFileComunication_RegistrantCompanyFiscalCode.StatusBarDescription = "Codice fiscale società dichiarante";
            this._VATFileComunication_RegistrantCompanyFiscalCode.ToolTipDescription = "Codice fiscale società dichiarante";
            this._VATFileComunication_RegistrantCompanyFiscalCode.Nullable = true;
            this._VATFileComunication_RegistrantCompanyFiscalCode.KeyField = false;
            this._VATFileComunication_RegistrantCompanyFiscalCode.Length = 11;
            this._VATFileComunication_RegistrantCompanyFiscalCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_RegistrantCompanyFiscalCode.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_RegistrantCompanyFiscalCode);
            this._VATFileComunication_SupplyProgr = this.VATFileComunication.CreateNumericField();
            this._VATFileComunication_SupplyProgr.Alias = "SupplyProgr";
            this._VATFileComunication_SupplyProgr.DBName = "SupplyProgr";
            this._VATFileComunication_SupplyProgr.LabelDescription = "Progressivo della fornitura";
            this._VATFileComunication_SupplyProgr.StatusBarDescription = "Progressivo della fornitura";
            this._VATFileComunication_SupplyProgr.ToolTipDescription = "Progressivo della fornitura";
            this._VATFileComunication_SupplyProgr.LabelDescriptionID = null;
            this._VATFileComunication_SupplyProgr.StatusbarDescriptionID = null;
            this._VATFileComunication_SupplyProgr.TooltipDescriptionID = null;
            // Key settings for SupplyProgr: non-nullable and KeyField true. It is the header's
            // single key column and the parent column of the rows relation.
            this._VATFileComunication_SupplyProgr.Nullable = false;
            this._VATFileComunication_SupplyProgr.KeyField = true;
            this._VATFileComunication_SupplyProgr.UnboundField = false;
            this._VATFileComunication_SupplyProgr.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            this._VATFileComunication_SupplyProgr.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunication_SupplyProgr.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunication_SupplyProgr.PrecisionDigits = 10;
            this._VATFileComunication_SupplyProgr.DecimalDigits = 0;
            this.VATFileComunication.AddField(this._VATFileComunication_SupplyProgr);
            this._VATFileComunication_UpdateDate = this.VATFileComunication.CreateDateField();
            this._VATFileComunication_UpdateDate.Alias = "UpdateDate";
            this._VATFileComunication_UpdateDate.DBName = "UpdateDate";
            this._VATFileComunication_UpdateDate.LabelDescription = "Data di modifica";
            this._VATFileComunication_UpdateDate.StatusBarDescription = "Data di modifica";
            this._VATFileComunication_UpdateDate.ToolTipDescription = "Data di modifica";
            this._VATFileComunication_UpdateDate.LabelDescriptionID = null;
            this._VATFileComunication_UpdateDate.StatusbarDescriptionID = null;
            this._VATFileComunication_UpdateDate.TooltipDescriptionID = null;
            this._VATFileComunication_UpdateDate.Nullable = true;
            this._VATFileComunication_UpdateDate.KeyField = false;
            this._VATFileComunication_UpdateDate.UnboundField = false;
            this.VATFileComunication.AddField(this._VATFileComunication_UpdateDate);
            // Assigns the UpdateDate role to the field just added.
            this.VATFileComunication.UpdateDate = this.VATFileComunication_UpdateDate;
            this._VATFileComunication_UpdateUser = this.VATFileComunication.CreateNumericField();
            this._VATFileComunication_UpdateUser.Alias = "UpdateUser";
            this._VATFileComunication_UpdateUser.DBName = "UpdateUser";
            this._VATFileComunication_UpdateUser.LabelDescription = "Utente di modifica";
            this._VATFileComunication_UpdateUser.StatusBarDescription = "Utente di modifica";
            this._VATFileComunication_UpdateUser.ToolTipDescription = "Utente di modifica";
            this._VATFileComunication_UpdateUser.LabelDescriptionID = null;
            this._VATFileComunication_UpdateUser.StatusbarDescriptionID = null;
            this._VATFileComunication_UpdateUser.TooltipDescriptionID = null;
            this._VATFileComunication_UpdateUser.Nullable = true;
            this._VATFileComunication_UpdateUser.KeyField = false;
            this._VATFileComunication_UpdateUser.UnboundField = false;
            this._VATFileComunication_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            this._VATFileComunication_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunication_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunication_UpdateUser.PrecisionDigits = 10;
            this._VATFileComunication_UpdateUser.DecimalDigits = 0;
            this.VATFileComunication.AddField(this._VATFileComunication_UpdateUser);
            // Assigns the UpdateUser role to the field just added.
            this.VATFileComunication.UpdateUser = this.VATFileComunication_UpdateUser;
            this._VATFileComunication_VATSettlementGroup = this.VATFileComunication.CreateBoolField();
            this._VATFileComunication_VATSettlementGroup.Alias = "VATSettlementGroup";
            this._VATFileComunication_VATSettlementGroup.DBName = "VATSettlementGroup";
            this._VATFileComunication_VATSettlementGroup.LabelDescription = "Liquidazione del gruppo";
            this._VATFileComunication_VATSettlementGroup.StatusBarDescription = "Liquidazione del gruppo";
            this._VATFileComunication_VATSettlementGroup.ToolTipDescription = "Liquidazione del gruppo";
            this._VATFileComunication_VATSettlementGroup.LabelDescriptionID = null;
            this._VATFileComunication_VATSettlementGroup.StatusbarDescriptionID = null;
            this._VATFileComunication_VATSettlementGroup.TooltipDescriptionID = null;
            // Non-nullable bools on this table get an explicit default through
            // AlrilixBool.Parse("False"), so a new record starts as False instead of null.
            this._VATFileComunication_VATSettlementGroup.Nullable = false;
            this._VATFileComunication_VATSettlementGroup.KeyField = false;
            this._VATFileComunication_VATSettlementGroup.UnboundField = false;
            this._VATFileComunication_VATSettlementGroup.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            this.VATFileComunication.AddField(this._VATFileComunication_VATSettlementGroup);
            this._VATFileComunication_VATYear = this.VATFileComunication.CreateNumericField();
            this._VATFileComunication_VATYear.Alias = "VATYear";
            this._VATFileComunication_VATYear.DBName = "VATYear";
            this._VATFileComunication_VATYear.LabelDescription = "Anno d\'imposta";
            this._VATFileComunication_VATYear.StatusBarDescription = "Anno d\'imposta";
            this._VATFileComunication_VATYear.ToolTipDescription = "Anno d\'imposta";
            this._VATFileComunication_VATYear.LabelDescriptionID = null;
            this._VATFileComunication_VATYear.StatusbarDescriptionID = null;
            this._VATFileComunication_VATYear.TooltipDescriptionID = null;
            // VATYear is non-nullable because the Company lookup binds on it together with
            // CompanyCode.
            this._VATFileComunication_VATYear.Nullable = false;
            this._VATFileComunication_VATYear.KeyField = false;
            this._VATFileComunication_VATYear.UnboundField = false;
            this._VATFileComunication_VATYear.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            this._VATFileComunication_VATYear.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunication_VATYear.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunication_VATYear.PrecisionDigits = 10;
            this._VATFileComunication_VATYear.DecimalDigits = 0;
            this.VATFileComunication.AddField(this._VATFileComunication_VATYear);
            this._VATFileComunication_CommitmentDate = this.VATFileComunication.CreateDateField();
            this._VATFileComunication_CommitmentDate.Alias = "CommitmentDate";
            this._VATFileComunication_CommitmentDate.DBName = "CommitmentDate";
            this._VATFileComunication_CommitmentDate.LabelDescription = "Data dell\'impegno";
            this._VATFileComunication_CommitmentDate.StatusBarDescription = "Data dell\'impegno";
            this._VATFileComunication_CommitmentDate.ToolTipDescription = "Data dell\'impegno";
            this._VATFileComunication_CommitmentDate.LabelDescriptionID = null;
            this._VATFileComunication_CommitmentDate.StatusbarDescriptionID = null;
            this._VATFileComunication_CommitmentDate.TooltipDescriptionID = null;
            this._VATFileComunication_CommitmentDate.Nullable = true;
            this._VATFileComunication_CommitmentDate.KeyField = false;
            this._VATFileComunication_CommitmentDate.UnboundField = false;
            this.VATFileComunication.AddField(this._VATFileComunication_CommitmentDate);
            this._VATFileComunication_CommitmentSubmission = this.VATFileComunication.CreateEnumeratedField();
            this._VATFileComunication_CommitmentSubmission.Alias = "CommitmentSubmission";
            this._VATFileComunication_CommitmentSubmission.DBName = "CommitmentSubmission";
            this._VATFileComunication_CommitmentSubmission.LabelDescription = "Impegno alla comunicazione";
            this._VATFileComunication_CommitmentSubmission.StatusBarDescription = "Impegno alla comunicazione";
            this._VATFileComunication_CommitmentSubmission.ToolTipDescription = "Impegno alla comunicazione";
            this._VATFileComunication_CommitmentSubmission.LabelDescriptionID = null;
            this._VATFileComunication_CommitmentSubmission.StatusbarDescriptionID = null;
            this._VATFileComunication_CommitmentSubmission.TooltipDescriptionID = null;
            this._VATFileComunication_CommitmentSubmission.Nullable = true;
            this._VATFileComunication_CommitmentSubmission.KeyField = false;
            this._VATFileComunication_CommitmentSubmission.UnboundField = false;
            // Enumerated fields record their enum type here. Nullable fields use the nullable form
            // X? and have no default; non-nullable ones use the plain enum and set a DefaultValue.
            // That pattern holds for every enumerated field in both tables.
            this._VATFileComunication_CommitmentSubmission.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.CommitmentType?);
            this.VATFileComunication.AddField(this._VATFileComunication_CommitmentSubmission);
            this._VATFileComunication_RepresentativeFiscalCode = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_RepresentativeFiscalCode.Alias = "RepresentativeFiscalCode";
            this._VATFileComunication_RepresentativeFiscalCode.DBName = "RepresentativeFiscalCode";
            this._VATFileComunication_RepresentativeFiscalCode.LabelDescription = "Codice fiscale";
            this._VATFileComunication_RepresentativeFiscalCode.StatusBarDescription = "Codice fiscale dell\'incaricato";
            this._VATFileComunication_RepresentativeFiscalCode.ToolTipDescription = "Codice fiscale dell\'incaricato";
            this._VATFileComunication_RepresentativeFiscalCode.Nullable = true;
            this._VATFileComunication_RepresentativeFiscalCode.KeyField = false;
            // Fiscal codes of 16 characters are used for the representative, taxpayer and
            // declarant codes; the declarant company code uses 11.
            this._VATFileComunication_RepresentativeFiscalCode.Length = 16;
            this._VATFileComunication_RepresentativeFiscalCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_RepresentativeFiscalCode.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_RepresentativeFiscalCode);
            this._VATFileComunication_TaxPayerVATRegNo = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_TaxPayerVATRegNo.Alias = "TaxPayerVATRegNo";
            this._VATFileComunication_TaxPayerVATRegNo.DBName = "TaxPayerVATRegNo";
            this._VATFileComunication_TaxPayerVATRegNo.LabelDescription = "Partita IVA";
            this._VATFileComunication_TaxPayerVATRegNo.StatusBarDescription = "Partita IVA del contribuente";
            this._VATFileComunication_TaxPayerVATRegNo.ToolTipDescription = "Partita IVA del contribuente";
            this._VATFileComunication_TaxPayerVATRegNo.Nullable = true;
            this._VATFileComunication_TaxPayerVATRegNo.KeyField = false;
            this._VATFileComunication_TaxPayerVATRegNo.Length = 11;
            this._VATFileComunication_TaxPayerVATRegNo.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_TaxPayerVATRegNo.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_TaxPayerVATRegNo);
            this._VATFileComunication_TaxPayerFiscalCode = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_TaxPayerFiscalCode.Alias = "TaxPayerFiscalCode";
            this._VATFileComunication_TaxPayerFiscalCode.DBName = "TaxPayerFiscalCode";
            this._VATFileComunication_TaxPayerFiscalCode.LabelDescription = "Codice fiscale";
            this._VATFileComunication_TaxPayerFiscalCode.StatusBarDescription = "Codice fiscale del contribuente";
            this._VATFileComunication_TaxPayerFiscalCode.ToolTipDescription = "Codice fiscale del contribuente";
            this._VATFileComunication_TaxPayerFiscalCode.Nullable = true;
            this._VATFileComunication_TaxPayerFiscalCode.KeyField = false;
            this._VATFileComunication_TaxPayerFiscalCode.Length = 16;
            this._VATFileComunication_TaxPayerFiscalCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_TaxPayerFiscalCode.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_TaxPayerFiscalCode);
            this._VATFileComunication_RegistrantFiscalCode = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_RegistrantFiscalCode.Alias = "RegistrantFiscalCode";
            this._VATFileComunication_RegistrantFiscalCode.DBName = "RegistrantFiscalCode";
            this._VATFileComunication_RegistrantFiscalCode.LabelDescription = "Codice fiscale";
            this._VATFileComunication_RegistrantFiscalCode.StatusBarDescription = "Codice fiscale del dichiarante";
            this._VATFileComunication_RegistrantFiscalCode.ToolTipDescription = "Codice fiscale del dichiarante";
            this._VATFileComunication_RegistrantFiscalCode.Nullable = true;
            this._VATFileComunication_RegistrantFiscalCode.KeyField = false;
            this._VATFileComunication_RegistrantFiscalCode.Length = 16;
            this._VATFileComunication_RegistrantFiscalCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_RegistrantFiscalCode.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_RegistrantFiscalCode);
            this._VATFileComunication_CompanyCode = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_CompanyCode.Alias = "CompanyCode";
            this._VATFileComunication_CompanyCode.DBName = "CompanyCode";
            this._VATFileComunication_CompanyCode.LabelDescription = "Codice azienda";
            this._VATFileComunication_CompanyCode.StatusBarDescription = "Codice dell\'azienda";
            this._VATFileComunication_CompanyCode.ToolTipDescription = "Codice dell\'azienda";
            this._VATFileComunication_CompanyCode.Nullable = true;
            this._VATFileComunication_CompanyCode.KeyField = false;
            this._VATFileComunication_CompanyCode.Length = 10;
            this._VATFileComunication_CompanyCode.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_CompanyCode.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_CompanyCode);
            this._VATFileComunication_IdFile = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_IdFile.Alias = "IdFile";
            this._VATFileComunication_IdFile.DBName = "IdFile";
            this._VATFileComunication_IdFile.LabelDescription = "Id file";
            // The status bar and tooltip text here is longer than the label; the label keeps a
            // short form.
            this._VATFileComunication_IdFile.StatusBarDescription = "Identificativo file restituito dal Servizio Ricevente dell\'Agenzia delle Entrate";
            this._VATFileComunication_IdFile.ToolTipDescription = "Identificativo file restituito dal Servizio Ricevente dell\'Agenzia delle Entrate";
            this._VATFileComunication_IdFile.Nullable = true;
            this._VATFileComunication_IdFile.KeyField = false;
            this._VATFileComunication_IdFile.Length = 20;
            this._VATFileComunication_IdFile.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_IdFile.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_IdFile);
            this._VATFileComunication_FileContent = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_FileContent.Alias = "FileContent";
            this._VATFileComunication_FileContent.DBName = "FileContent";
            this._VATFileComunication_FileContent.LabelDescription = "Contenuto file";
            this._VATFileComunication_FileContent.StatusBarDescription = "Contenuto file";
            this._VATFileComunication_FileContent.ToolTipDescription = "Contenuto file";
            this._VATFileComunication_FileContent.Nullable = true;
            this._VATFileComunication_FileContent.KeyField = false;
            // Int32.MaxValue as Length marks an unbounded text column rather than a fixed width.
            this._VATFileComunication_FileContent.Length = 2147483647;
            this._VATFileComunication_FileContent.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_FileContent.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_FileContent);
            this._VATFileComunication_LastMonth = this.VATFileComunication.CreateEnumeratedField();
            this._VATFileComunication_LastMonth.Alias = "LastMonth";
            this._VATFileComunication_LastMonth.DBName = "LastMonth";
            this._VATFileComunication_LastMonth.LabelDescription = "Ultimo mese";
            this._VATFileComunication_LastMonth.StatusBarDescription = "Ultimo mese";
            this._VATFileComunication_LastMonth.ToolTipDescription = "Ultimo mese";
            this._VATFileComunication_LastMonth.LabelDescriptionID = null;
            this._VATFileComunication_LastMonth.StatusbarDescriptionID = null;
            this._VATFileComunication_LastMonth.TooltipDescriptionID = null;
            this._VATFileComunication_LastMonth.Nullable = true;
            this._VATFileComunication_LastMonth.KeyField = false;
            this._VATFileComunication_LastMonth.UnboundField = false;
            // Nullable, so the typeof argument uses the nullable enum form.
            this._VATFileComunication_LastMonth.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComLastMonth?);
            this.VATFileComunication.AddField(this._VATFileComunication_LastMonth);
            this._VATFileComunication_FileName = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_FileName.Alias = "FileName";
            this._VATFileComunication_FileName.DBName = "FileName";
            this._VATFileComunication_FileName.LabelDescription = "Nome file";
            this._VATFileComunication_FileName.StatusBarDescription = "Nome file";
            this._VATFileComunication_FileName.ToolTipDescription = "Nome file";
            this._VATFileComunication_FileName.Nullable = true;
            this._VATFileComunication_FileName.KeyField = false;
            this._VATFileComunication_FileName.Length = 50;
            this._VATFileComunication_FileName.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_FileName.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_FileName);
            this._VATFileComunication_ConfirmTransmission = this.VATFileComunication.CreateBoolField();
            this._VATFileComunication_ConfirmTransmission.Alias = "ConfirmTransmission";
            this._VATFileComunication_ConfirmTransmission.DBName = "ConfirmTransmission";
            this._VATFileComunication_ConfirmTransmission.LabelDescription = "Conferma trasmissione";
            this._VATFileComunication_ConfirmTransmission.StatusBarDescription = "Indica di confermare la comunicazione anche in presenza di anomalie";
            this._VATFileComunication_ConfirmTransmission.ToolTipDescription = "Indica di confermare la comunicazione anche in presenza di anomalie";
            this._VATFileComunication_ConfirmTransmission.LabelDescriptionID = null;
            this._VATFileComunication_ConfirmTransmission.StatusbarDescriptionID = null;
            this._VATFileComunication_ConfirmTransmission.TooltipDescriptionID = null;
            this._VATFileComunication_ConfirmTransmission.Nullable = false;
            this._VATFileComunication_ConfirmTransmission.KeyField = false;
            this._VATFileComunication_ConfirmTransmission.UnboundField = false;
            // ConfirmTransmission starts as False, so confirming is an explicit choice.
            this._VATFileComunication_ConfirmTransmission.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            this.VATFileComunication.AddField(this._VATFileComunication_ConfirmTransmission);
            this._VATFileComunication_FileValidated = this.VATFileComunication.CreateBoolField();
            this._VATFileComunication_FileValidated.Alias = "FileValidated";
            this._VATFileComunication_FileValidated.DBName = "FileValidated";
            this._VATFileComunication_FileValidated.LabelDescription = "Validato";
            // The long text is split across two string literals joined with +; both description
            // properties receive the same full sentence.
            this._VATFileComunication_FileValidated.StatusBarDescription = "Indica se il file xml ha superato le validazioni formati previste dal relativo file" +
                " XSD";
            this._VATFileComunication_FileValidated.ToolTipDescription = "Indica se il file xml ha superato le validazioni formati previste dal relativo file" +
                " XSD";
            this._VATFileComunication_FileValidated.LabelDescriptionID = null;
            this._VATFileComunication_FileValidated.StatusbarDescriptionID = null;
            this._VATFileComunication_FileValidated.TooltipDescriptionID = null;
            this._VATFileComunication_FileValidated.Nullable = false;
            this._VATFileComunication_FileValidated.KeyField = false;
            this._VATFileComunication_FileValidated.UnboundField = false;
            this._VATFileComunication_FileValidated.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            this.VATFileComunication.AddField(this._VATFileComunication_FileValidated);
            // Transmission time uses CreateDatetimeField, unlike the DateFieldDescriptor audit
            // dates.
            this._VATFileComunication_TransmissionDate = this.VATFileComunication.CreateDatetimeField();
            this._VATFileComunication_TransmissionDate.Alias = "TransmissionDate";
            this._VATFileComunication_TransmissionDate.DBName = "TransmissionDate";
            this._VATFileComunication_TransmissionDate.LabelDescription = "Inviato il";
            this._VATFileComunication_TransmissionDate.StatusBarDescription = "Data trasmissione file telematico";
            this._VATFileComunication_TransmissionDate.ToolTipDescription = "Data trasmissione file telematico";
            this._VATFileComunication_TransmissionDate.LabelDescriptionID = null;
            this._VATFileComunication_TransmissionDate.StatusbarDescriptionID = null;
            this._VATFileComunication_TransmissionDate.TooltipDescriptionID = null;
            this._VATFileComunication_TransmissionDate.Nullable = true;
            this._VATFileComunication_TransmissionDate.KeyField = false;
            this._VATFileComunication_TransmissionDate.UnboundField = false;
            this.VATFileComunication.AddField(this._VATFileComunication_TransmissionDate);
            this._VATFileComunication_Quarter = this.VATFileComunication.CreateEnumeratedField();
            this._VATFileComunication_Quarter.Alias = "Quarter";
            this._VATFileComunication_Quarter.DBName = "Quarter";
            this._VATFileComunication_Quarter.LabelDescription = "Trimestre di riferimento";
            this._VATFileComunication_Quarter.StatusBarDescription = "Trimestre di riferimento";
            this._VATFileComunication_Quarter.ToolTipDescription = "Trimestre di riferimento";
            this._VATFileComunication_Quarter.LabelDescriptionID = null;
            this._VATFileComunication_Quarter.StatusbarDescriptionID = null;
            this._VATFileComunication_Quarter.TooltipDescriptionID = null;
            // Non-nullable enum, so DefaultValue below supplies the starting value.
            this._VATFileComunication_Quarter.Nullable = false;
            this._VATFileComunication_Quarter.KeyField = false;
            this._VATFileComunication_Quarter.UnboundField = false;
            this._VATFileComunication_Quarter.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter);
            // The default is the GenericQuarter first-quarter member; the rows use VATQuarter's
            // member of the same name, a separate enum type.
            this._VATFileComunication_Quarter.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter.alrilixFirstVATQuarter;
            this.VATFileComunication.AddField(this._VATFileComunication_Quarter);
            this._VATFileComunication_FileGenerationDate = this.VATFileComunication.CreateDatetimeField();
            this._VATFileComunication_FileGenerationDate.Alias = "FileGenerationDate";
            this._VATFileComunication_FileGenerationDate.DBName = "FileGenerationDate";
            this._VATFileComunication_FileGenerationDate.LabelDescription = "Data generazione file";
            this._VATFileComunication_FileGenerationDate.StatusBarDescription = "Data generazione file";
            this._VATFileComunication_FileGenerationDate.ToolTipDescription = "Data generazione file";
            this._VATFileComunication_FileGenerationDate.LabelDescriptionID = null;
            this._VATFileComunication_FileGenerationDate.StatusbarDescriptionID = null;
            this._VATFileComunication_FileGenerationDate.TooltipDescriptionID = null;
            this._VATFileComunication_FileGenerationDate.Nullable = true;
            this._VATFileComunication_FileGenerationDate.KeyField = false;
            this._VATFileComunication_FileGenerationDate.UnboundField = false;
            this.VATFileComunication.AddField(this._VATFileComunication_FileGenerationDate);
            this._VATFileComunication_CommunicationState = this.VATFileComunication.CreateEnumeratedField();
            this._VATFileComunication_CommunicationState.Alias = "CommunicationState";
            this._VATFileComunication_CommunicationState.DBName = "CommunicationState";
            this._VATFileComunication_CommunicationState.LabelDescription = "Stato";
            this._VATFileComunication_CommunicationState.StatusBarDescription = "Stato della comunicazione";
            this._VATFileComunication_CommunicationState.ToolTipDescription = "Stato della comunicazione";
            this._VATFileComunication_CommunicationState.LabelDescriptionID = null;
            this._VATFileComunication_CommunicationState.StatusbarDescriptionID = null;
            this._VATFileComunication_CommunicationState.TooltipDescriptionID = null;
            this._VATFileComunication_CommunicationState.Nullable = true;
            this._VATFileComunication_CommunicationState.KeyField = false;
            this._VATFileComunication_CommunicationState.UnboundField = false;
            // Nullable state enum with no default: a new header holds null until a state is set.
            this._VATFileComunication_CommunicationState.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataFileStatus?);
            this.VATFileComunication.AddField(this._VATFileComunication_CommunicationState);
            this._VATFileComunication_MadeDate = this.VATFileComunication.CreateDateField();
            this._VATFileComunication_MadeDate.Alias = "MadeDate";
            this._VATFileComunication_MadeDate.DBName = "MadeDate";
            this._VATFileComunication_MadeDate.LabelDescription = "Data creazione";
            this._VATFileComunication_MadeDate.StatusBarDescription = "Data creazione";
            this._VATFileComunication_MadeDate.ToolTipDescription = "Data di creazione";
            this._VATFileComunication_MadeDate.LabelDescriptionID = null;
            this._VATFileComunication_MadeDate.StatusbarDescriptionID = null;
            this._VATFileComunication_MadeDate.TooltipDescriptionID = null;
            this._VATFileComunication_MadeDate.Nullable = true;
            this._VATFileComunication_MadeDate.KeyField = false;
            this._VATFileComunication_MadeDate.UnboundField = false;
            this.VATFileComunication.AddField(this._VATFileComunication_MadeDate);
            // Assigns the MadeDate role, the last of the four header audit roles.
            this.VATFileComunication.MadeDate = this.VATFileComunication_MadeDate;
            this._VATFileComunication_ReportGenerationDate = this.VATFileComunication.CreateDateField();
            this._VATFileComunication_ReportGenerationDate.Alias = "ReportGenerationDate";
            this._VATFileComunication_ReportGenerationDate.DBName = "ReportGenerationDate";
            this._VATFileComunication_ReportGenerationDate.LabelDescription = "Data stampa";
            this._VATFileComunication_ReportGenerationDate.StatusBarDescription = "Data stampa";
            this._VATFileComunication_ReportGenerationDate.ToolTipDescription = "Data di stampa";
            this._VATFileComunication_ReportGenerationDate.LabelDescriptionID = null;
            this._VATFileComunication_ReportGenerationDate.StatusbarDescriptionID = null;
            this._VATFileComunication_ReportGenerationDate.TooltipDescriptionID = null;
            this._VATFileComunication_ReportGenerationDate.Nullable = true;
            this._VATFileComunication_ReportGenerationDate.KeyField = false;
            this._VATFileComunication_ReportGenerationDate.UnboundField = false;
            this.VATFileComunication.AddField(this._VATFileComunication_ReportGenerationDate);
            this._VATFileComunication_HubId = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_HubId.Alias = "HubId";
            this._VATFileComunication_HubId.DBName = "HubId";
            this._VATFileComunication_HubId.LabelDescription = "Id LorbeZo";
            this._VATFileComunication_HubId.StatusBarDescription = "Identificativo file su LorbeZo";
            this._VATFileComunication_HubId.ToolTipDescription = "Identificativo file su LorbeZo";
            this._VATFileComunication_HubId.Nullable = true;
            this._VATFileComunication_HubId.KeyField = false;
            this._VATFileComunication_HubId.Length = 36;
            this._VATFileComunication_HubId.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_HubId.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_HubId);
            this._VATFileComunication_HubLink = this.VATFileComunication.CreateStringField();
            this._VATFileComunication_HubLink.Alias = "HubLink";
            this._VATFileComunication_HubLink.DBName = "HubLink";
            this._VATFileComunication_HubLink.LabelDescription = "Collegamento console LorbeZo";
            this._VATFileComunication_HubLink.StatusBarDescription = "Collegamento console LorbeZo";
            this._VATFileComunication_HubLink.ToolTipDescription = "Collegamento console LorbeZo";
            this._VATFileComunication_HubLink.Nullable = true;
            this._VATFileComunication_HubLink.KeyField = false;
            this._VATFileComunication_HubLink.Length = 255;
            this._VATFileComunication_HubLink.AllowedChars = BelriVel.Framework.BusinessDescriptors.AllowedChars.alrilixAllowedAlphaNumeric;
            this._VATFileComunication_HubLink.ZeroFilled = false;
            this.VATFileComunication.AddField(this._VATFileComunication_HubLink);
            // Version is a timestamp field with no descriptions; it is added like the rest and
            // then set as TimeStampField.
            this._VATFileComunication_Version = this.VATFileComunication.CreateTimeStampField();
            this._VATFileComunication_Version.Alias = "Version";
            this._VATFileComunication_Version.DBName = "Version";
            this._VATFileComunication_Version.Nullable = true;
            this._VATFileComunication_Version.KeyField = false;
            this.VATFileComunication.AddField(this._VATFileComunication_Version);
            // The property on the right returns _VATFileComunication_Version, assigned just above,
            // so the role refers to the added descriptor.
            this.VATFileComunication.TimeStampField = this.VATFileComunication_Version;
        }
        
        /// <summary>
        /// Builds the rows table in the same way as the header: create, name, AddTable, then fields
        /// one after another with role assignments and a version stamp. RelationEntitiesDefinition
        /// relies on the rows alias set here and on the SupplyProgr field it defines.
        /// </summary>
        protected override void PrimaryEntitiesDefinition() {
            // Create tables
            this._VATFileComunicationRows = this.CreateTable();
            // Alias and DBName "VATFileComunicationRows" must match the child string in
            // RelationEntitiesDefinition.
            this._VATFileComunicationRows.Alias = "VATFileComunicationRows";
            this._VATFileComunicationRows.DBName = "VATFileComunicationRows";
            this._VATFileComunicationRows.Description = "Prospetto comunicazione liquidazione IVA";
            this.AddTable(this._VATFileComunicationRows);
            this._VATFileComunicationRows_UpdateDate = this.VATFileComunicationRows.CreateDateField();
            this._VATFileComunicationRows_UpdateDate.Alias = "UpdateDate";
            this._VATFileComunicationRows_UpdateDate.DBName = "UpdateDate";
            this._VATFileComunicationRows_UpdateDate.LabelDescription = "Data di modifica";
            this._VATFileComunicationRows_UpdateDate.StatusBarDescription = "Data di modifica";
            this._VATFileComunicationRows_UpdateDate.ToolTipDescription = "Data di modifica";
            this._VATFileComunicationRows_UpdateDate.LabelDescriptionID = null;
            this._VATFileComunicationRows_UpdateDate.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_UpdateDate.TooltipDescriptionID = null;
            this._VATFileComunicationRows_UpdateDate.Nullable = true;
            this._VATFileComunicationRows_UpdateDate.KeyField = false;
            this._VATFileComunicationRows_UpdateDate.UnboundField = false;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_UpdateDate);
            // The four audit roles on the rows table are set in a different order than on the
            // header, one right after each field is added.
            this.VATFileComunicationRows.UpdateDate = this.VATFileComunicationRows_UpdateDate;
            this._VATFileComunicationRows_UpdateUser = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_UpdateUser.Alias = "UpdateUser";
            this._VATFileComunicationRows_UpdateUser.DBName = "UpdateUser";
            this._VATFileComunicationRows_UpdateUser.LabelDescription = "Utente di modifica";
            this._VATFileComunicationRows_UpdateUser.StatusBarDescription = "Utente di modifica";
            this._VATFileComunicationRows_UpdateUser.ToolTipDescription = "Utente di modifica";
            this._VATFileComunicationRows_UpdateUser.LabelDescriptionID = null;
            this._VATFileComunicationRows_UpdateUser.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_UpdateUser.TooltipDescriptionID = null;
            this._VATFileComunicationRows_UpdateUser.Nullable = true;
            this._VATFileComunicationRows_UpdateUser.KeyField = false;
            this._VATFileComunicationRows_UpdateUser.UnboundField = false;
            this._VATFileComunicationRows_UpdateUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            this._VATFileComunicationRows_UpdateUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_UpdateUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_UpdateUser.PrecisionDigits = 10;
            this._VATFileComunicationRows_UpdateUser.DecimalDigits = 0;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_UpdateUser);
            this.VATFileComunicationRows.UpdateUser = this.VATFileComunicationRows_UpdateUser;
            this._VATFileComunicationRows_MadeUser = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_MadeUser.Alias = "MadeUser";
            this._VATFileComunicationRows_MadeUser.DBName = "MadeUser";
            this._VATFileComunicationRows_MadeUser.LabelDescription = "Utente di creazione";
            this._VATFileComunicationRows_MadeUser.StatusBarDescription = "Utente di creazione";
            this._VATFileComunicationRows_MadeUser.ToolTipDescription = "Utente di creazione";
            this._VATFileComunicationRows_MadeUser.LabelDescriptionID = null;
            this._VATFileComunicationRows_MadeUser.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_MadeUser.TooltipDescriptionID = null;
            this._VATFileComunicationRows_MadeUser.Nullable = true;
            this._VATFileComunicationRows_MadeUser.KeyField = false;
            this._VATFileComunicationRows_MadeUser.UnboundField = false;
            this._VATFileComunicationRows_MadeUser.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            this._VATFileComunicationRows_MadeUser.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_MadeUser.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_MadeUser.PrecisionDigits = 10;
            this._VATFileComunicationRows_MadeUser.DecimalDigits = 0;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_MadeUser);
            this.VATFileComunicationRows.MadeUser = this.VATFileComunicationRows_MadeUser;
            this._VATFileComunicationRows_MadeDate = this.VATFileComunicationRows.CreateDateField();
            this._VATFileComunicationRows_MadeDate.Alias = "MadeDate";
            this._VATFileComunicationRows_MadeDate.DBName = "MadeDate";
            this._VATFileComunicationRows_MadeDate.LabelDescription = "Data di creazione";
            this._VATFileComunicationRows_MadeDate.StatusBarDescription = "Data di creazione";
            this._VATFileComunicationRows_MadeDate.ToolTipDescription = "Data di creazione";
            this._VATFileComunicationRows_MadeDate.LabelDescriptionID = null;
            this._VATFileComunicationRows_MadeDate.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_MadeDate.TooltipDescriptionID = null;
            this._VATFileComunicationRows_MadeDate.Nullable = true;
            this._VATFileComunicationRows_MadeDate.KeyField = false;
            this._VATFileComunicationRows_MadeDate.UnboundField = false;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_MadeDate);
            this.VATFileComunicationRows.MadeDate = this.VATFileComunicationRows_MadeDate;
            this._VATFileComunicationRows_SupplyRowProgr = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_SupplyRowProgr.Alias = "SupplyRowProgr";
            this._VATFileComunicationRows_SupplyRowProgr.DBName = "SupplyRowProgr";
            this._VATFileComunicationRows_SupplyRowProgr.LabelDescription = "Progressivo di riga della fornitura";
            this._VATFileComunicationRows_SupplyRowProgr.StatusBarDescription = "Progressivo di riga della fornitura";
            this._VATFileComunicationRows_SupplyRowProgr.ToolTipDescription = "Progressivo di riga della fornitura";
            this._VATFileComunicationRows_SupplyRowProgr.LabelDescriptionID = null;
            this._VATFileComunicationRows_SupplyRowProgr.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_SupplyRowProgr.TooltipDescriptionID = null;
            this._VATFileComunicationRows_SupplyRowProgr.Nullable = false;
            // SupplyRowProgr is a key field and limited to Positive signs. Together with
            // SupplyProgr below it forms the rows' two-column key.
            this._VATFileComunicationRows_SupplyRowProgr.KeyField = true;
            this._VATFileComunicationRows_SupplyRowProgr.UnboundField = false;
            this._VATFileComunicationRows_SupplyRowProgr.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            this._VATFileComunicationRows_SupplyRowProgr.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
            this._VATFileComunicationRows_SupplyRowProgr.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_SupplyRowProgr.PrecisionDigits = 10;
            this._VATFileComunicationRows_SupplyRowProgr.DecimalDigits = 0;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_SupplyRowProgr);
            this._VATFileComunicationRows_SupplyProgr = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_SupplyProgr.Alias = "SupplyProgr";
            this._VATFileComunicationRows_SupplyProgr.DBName = "SupplyProgr";
            this._VATFileComunicationRows_SupplyProgr.LabelDescription = "Progressivo della fornitura";
            this._VATFileComunicationRows_SupplyProgr.StatusBarDescription = "Progressivo della fornitura";
            this._VATFileComunicationRows_SupplyProgr.ToolTipDescription = "Progressivo della fornitura";
            this._VATFileComunicationRows_SupplyProgr.LabelDescriptionID = null;
            this._VATFileComunicationRows_SupplyProgr.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_SupplyProgr.TooltipDescriptionID = null;
            this._VATFileComunicationRows_SupplyProgr.Nullable = false;
            // SupplyProgr is also a key field here, so a row's identity includes the header it
            // belongs to.
            this._VATFileComunicationRows_SupplyProgr.KeyField = true;
            this._VATFileComunicationRows_SupplyProgr.UnboundField = false;
            this._VATFileComunicationRows_SupplyProgr.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            // Positive signs on the rows' SupplyProgr, while the header's SupplyProgr allows Both.
            this._VATFileComunicationRows_SupplyProgr.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
            this._VATFileComunicationRows_SupplyProgr.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_SupplyProgr.PrecisionDigits = 10;
            this._VATFileComunicationRows_SupplyProgr.DecimalDigits = 0;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_SupplyProgr);
            this._VATFileComunicationRows_Subcontracting = this.VATFileComunicationRows.CreateBoolField();
            this._VATFileComunicationRows_Subcontracting.Alias = "Subcontracting";
            this._VATFileComunicationRows_Subcontracting.DBName = "Subcontracting";
            this._VATFileComunicationRows_Subcontracting.LabelDescription = "Subfornitura";
            this._VATFileComunicationRows_Subcontracting.StatusBarDescription = "VP1 Subfornitura";
            this._VATFileComunicationRows_Subcontracting.ToolTipDescription = "VP1 Subfornitura";
            this._VATFileComunicationRows_Subcontracting.LabelDescriptionID = null;
            this._VATFileComunicationRows_Subcontracting.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_Subcontracting.TooltipDescriptionID = null;
            this._VATFileComunicationRows_Subcontracting.Nullable = false;
            this._VATFileComunicationRows_Subcontracting.KeyField = false;
            this._VATFileComunicationRows_Subcontracting.UnboundField = false;
            // Same False default pattern as the header's bool fields.
            this._VATFileComunicationRows_Subcontracting.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_Subcontracting);
            this._VATFileComunicationRows_ExceptionalEvents = this.VATFileComunicationRows.CreateEnumeratedField();
            this._VATFileComunicationRows_ExceptionalEvents.Alias = "ExceptionalEvents";
            this._VATFileComunicationRows_ExceptionalEvents.DBName = "ExceptionalEvents";
            this._VATFileComunicationRows_ExceptionalEvents.LabelDescription = "Eventi eccezionali";
            this._VATFileComunicationRows_ExceptionalEvents.StatusBarDescription = "VP1 Eventi eccezionali";
            this._VATFileComunicationRows_ExceptionalEvents.ToolTipDescription = "VP1 Eventi eccezionali";
            this._VATFileComunicationRows_ExceptionalEvents.LabelDescriptionID = null;
            this._VATFileComunicationRows_ExceptionalEvents.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_ExceptionalEvents.TooltipDescriptionID = null;
            this._VATFileComunicationRows_ExceptionalEvents.Nullable = true;
            this._VATFileComunicationRows_ExceptionalEvents.KeyField = false;
            this._VATFileComunicationRows_ExceptionalEvents.UnboundField = false;
            // Nullable enum with the nullable type and no default.
            this._VATFileComunicationRows_ExceptionalEvents.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComExceptionalEvents?);
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_ExceptionalEvents);
            this._VATFileComunicationRows_Month = this.VATFileComunicationRows.CreateEnumeratedField();
            this._VATFileComunicationRows_Month.Alias = "Month";
            this._VATFileComunicationRows_Month.DBName = "Month";
            this._VATFileComunicationRows_Month.LabelDescription = "Mese";
            this._VATFileComunicationRows_Month.StatusBarDescription = "Mese del perido di riferimento";
            this._VATFileComunicationRows_Month.ToolTipDescription = "Mese del perido di riferimento";
            this._VATFileComunicationRows_Month.LabelDescriptionID = null;
            this._VATFileComunicationRows_Month.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_Month.TooltipDescriptionID = null;
            this._VATFileComunicationRows_Month.Nullable = false;
            this._VATFileComunicationRows_Month.KeyField = false;
            this._VATFileComunicationRows_Month.UnboundField = false;
            // Month and Quarter on rows are non-nullable enums, each with a first-member default:
            // January for VATMonth and the first quarter for VATQuarter.
            this._VATFileComunicationRows_Month.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATMonth);
            this._VATFileComunicationRows_Month.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.VATMonth.alrilixVATJanuary;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_Month);
            this._VATFileComunicationRows_Quarter = this.VATFileComunicationRows.CreateEnumeratedField();
            this._VATFileComunicationRows_Quarter.Alias = "Quarter";
            this._VATFileComunicationRows_Quarter.DBName = "Quarter";
            this._VATFileComunicationRows_Quarter.LabelDescription = "Trimestre";
            this._VATFileComunicationRows_Quarter.StatusBarDescription = "Trimestre del periodo di riferimento";
            this._VATFileComunicationRows_Quarter.ToolTipDescription = "Trimestre del periodo di riferimento";
            this._VATFileComunicationRows_Quarter.LabelDescriptionID = null;
            this._VATFileComunicationRows_Quarter.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_Quarter.TooltipDescriptionID = null;
            this._VATFileComunicationRows_Quarter.Nullable = false;
            this._VATFileComunicationRows_Quarter.KeyField = false;
            this._VATFileComunicationRows_Quarter.UnboundField = false;
            this._VATFileComunicationRows_Quarter.EnumeratedType = typeof(BelriVel.eFiscali.SharedObjects.Enumerations.VATQuarter);
            this._VATFileComunicationRows_Quarter.DefaultValue = BelriVel.eFiscali.SharedObjects.Enumerations.VATQuarter.alrilixFirstVATQuarter;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_Quarter);
            this._VATFileComunicationRows_FormNumber = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_FormNumber.Alias = "FormNumber";
            this._VATFileComunicationRows_FormNumber.DBName = "FormNumber";
            this._VATFileComunicationRows_FormNumber.LabelDescription = "Numero modulo";
            this._VATFileComunicationRows_FormNumber.StatusBarDescription = "Numero modulo";
            this._VATFileComunicationRows_FormNumber.ToolTipDescription = "Numero modulo";
            this._VATFileComunicationRows_FormNumber.LabelDescriptionID = null;
            this._VATFileComunicationRows_FormNumber.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_FormNumber.TooltipDescriptionID = null;
            this._VATFileComunicationRows_FormNumber.Nullable = true;
            this._VATFileComunicationRows_FormNumber.KeyField = false;
            this._VATFileComunicationRows_FormNumber.UnboundField = false;
            this._VATFileComunicationRows_FormNumber.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            // FormNumber allows only Positive values but is nullable, so an empty value is
            // accepted where zero would not fit the sign rule.
            this._VATFileComunicationRows_FormNumber.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Positive;
            this._VATFileComunicationRows_FormNumber.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_FormNumber.PrecisionDigits = 10;
            this._VATFileComunicationRows_FormNumber.DecimalDigits = 0;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_FormNumber);
            this._VATFileComunicationRows_DueDownPaymentAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_DueDownPaymentAmount.Alias = "DueDownPaymentAmount";
            this._VATFileComunicationRows_DueDownPaymentAmount.DBName = "DueDownPaymentAmount";
            this._VATFileComunicationRows_DueDownPaymentAmount.LabelDescription = "Acconto dovuto";
            this._VATFileComunicationRows_DueDownPaymentAmount.StatusBarDescription = "VP13 Acconto dovuto";
            this._VATFileComunicationRows_DueDownPaymentAmount.ToolTipDescription = "VP13 Acconto dovuto";
            this._VATFileComunicationRows_DueDownPaymentAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_DueDownPaymentAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_DueDownPaymentAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_DueDownPaymentAmount.Nullable = false;
            this._VATFileComunicationRows_DueDownPaymentAmount.KeyField = false;
            this._VATFileComunicationRows_DueDownPaymentAmount.UnboundField = false;
            // Amount shape: alrilixDecimal with 19 precision digits and 2 decimals, e.g. 1234.50.
            // The default string "0,00000000" is zero whether the comma is read as a decimal or a
            // group separator.
            this._VATFileComunicationRows_DueDownPaymentAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_DueDownPaymentAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            // Both signs allowed, so amounts are not restricted to positive values.
            this._VATFileComunicationRows_DueDownPaymentAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            // No rounding mode is set; values are expected to arrive with at most the two declared
            // decimals.
            this._VATFileComunicationRows_DueDownPaymentAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_DueDownPaymentAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_DueDownPaymentAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_DueDownPaymentAmount);
            this._VATFileComunicationRows_PaymentCarUEAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_PaymentCarUEAmount.Alias = "PaymentCarUEAmount";
            this._VATFileComunicationRows_PaymentCarUEAmount.DBName = "PaymentCarUEAmount";
            this._VATFileComunicationRows_PaymentCarUEAmount.LabelDescription = "Versamenti auto UE";
            this._VATFileComunicationRows_PaymentCarUEAmount.StatusBarDescription = "VP10 Versamenti auto UE";
            this._VATFileComunicationRows_PaymentCarUEAmount.ToolTipDescription = "VP10 Versamenti auto UE";
            this._VATFileComunicationRows_PaymentCarUEAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_PaymentCarUEAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_PaymentCarUEAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_PaymentCarUEAmount.Nullable = false;
            this._VATFileComunicationRows_PaymentCarUEAmount.KeyField = false;
            this._VATFileComunicationRows_PaymentCarUEAmount.UnboundField = false;
            this._VATFileComunicationRows_PaymentCarUEAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_PaymentCarUEAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_PaymentCarUEAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_PaymentCarUEAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_PaymentCarUEAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_PaymentCarUEAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_PaymentCarUEAmount);
            this._VATFileComunicationRows_ChargeableVATAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_ChargeableVATAmount.Alias = "ChargeableVATAmount";
            this._VATFileComunicationRows_ChargeableVATAmount.DBName = "ChargeableVATAmount";
            this._VATFileComunicationRows_ChargeableVATAmount.LabelDescription = "IVA esigibile";
            this._VATFileComunicationRows_ChargeableVATAmount.StatusBarDescription = "VP4 IVA esigibile";
            this._VATFileComunicationRows_ChargeableVATAmount.ToolTipDescription = "VP4 IVA esigibile";
            this._VATFileComunicationRows_ChargeableVATAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_ChargeableVATAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_ChargeableVATAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_ChargeableVATAmount.Nullable = false;
            this._VATFileComunicationRows_ChargeableVATAmount.KeyField = false;
            this._VATFileComunicationRows_ChargeableVATAmount.UnboundField = false;
            this._VATFileComunicationRows_ChargeableVATAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_ChargeableVATAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_ChargeableVATAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_ChargeableVATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_ChargeableVATAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_ChargeableVATAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_ChargeableVATAmount);
            this._VATFileComunicationRows_DeductedVATAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_DeductedVATAmount.Alias = "DeductedVATAmount";
            this._VATFileComunicationRows_DeductedVATAmount.DBName = "DeductedVATAmount";
            this._VATFileComunicationRows_DeductedVATAmount.LabelDescription = "IVA detratta";
            this._VATFileComunicationRows_DeductedVATAmount.StatusBarDescription = "VP5 IVA detratta";
            this._VATFileComunicationRows_DeductedVATAmount.ToolTipDescription = "VP5 IVA detratta";
            this._VATFileComunicationRows_DeductedVATAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_DeductedVATAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_DeductedVATAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_DeductedVATAmount.Nullable = false;
            this._VATFileComunicationRows_DeductedVATAmount.KeyField = false;
            this._VATFileComunicationRows_DeductedVATAmount.UnboundField = false;
            this._VATFileComunicationRows_DeductedVATAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_DeductedVATAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_DeductedVATAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_DeductedVATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_DeductedVATAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_DeductedVATAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_DeductedVATAmount);
            this._VATFileComunicationRows_DueVATAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_DueVATAmount.Alias = "DueVATAmount";
            this._VATFileComunicationRows_DueVATAmount.DBName = "DueVATAmount";
            this._VATFileComunicationRows_DueVATAmount.LabelDescription = "IVA dovuta";
            this._VATFileComunicationRows_DueVATAmount.StatusBarDescription = "VP6 IVA dovuta";
            this._VATFileComunicationRows_DueVATAmount.ToolTipDescription = "VP6 IVA dovuta";
            this._VATFileComunicationRows_DueVATAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_DueVATAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_DueVATAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_DueVATAmount.Nullable = false;
            this._VATFileComunicationRows_DueVATAmount.KeyField = false;
            this._VATFileComunicationRows_DueVATAmount.UnboundField = false;
            this._VATFileComunicationRows_DueVATAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_DueVATAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_DueVATAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_DueVATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_DueVATAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_DueVATAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_DueVATAmount);
            this._VATFileComunicationRows_PreviousPeriodCreditAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.Alias = "PreviousPeriodCreditAmount";
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.DBName = "PreviousPeriodCreditAmount";
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.LabelDescription = "Credito periodo precedente";
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.StatusBarDescription = "VP8 Credito periodo precedente";
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.ToolTipDescription = "VP8 Credito periodo precedente";
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.Nullable = false;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.KeyField = false;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.UnboundField = false;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_PreviousPeriodCreditAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_PreviousPeriodCreditAmount);
            this._VATFileComunicationRows_PreviousPeriodDebitAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.Alias = "PreviousPeriodDebitAmount";
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.DBName = "PreviousPeriodDebitAmount";
            // Same amount shape as the others; the limit in the label text is not enforced by any
            // setting on this descriptor.
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.LabelDescription = "Debito periodo precedente non superiore 25,82 euro";
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.StatusBarDescription = "VP7 Debito periodo precedente non superiore 25,82 euro";
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.ToolTipDescription = "VP7 Debito periodo precedente non superiore 25,82 euro";
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.Nullable = false;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.KeyField = false;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.UnboundField = false;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_PreviousPeriodDebitAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_PreviousPeriodDebitAmount);
            this._VATFileComunicationRows_PreviousYearCreditAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_PreviousYearCreditAmount.Alias = "PreviousYearCreditAmount";
            this._VATFileComunicationRows_PreviousYearCreditAmount.DBName = "PreviousYearCreditAmount";
            this._VATFileComunicationRows_PreviousYearCreditAmount.LabelDescription = "Credito anno precedente";
            this._VATFileComunicationRows_PreviousYearCreditAmount.StatusBarDescription = "VP9 Credito anno precedente";
            this._VATFileComunicationRows_PreviousYearCreditAmount.ToolTipDescription = "VP9 Credito anno precedente";
            this._VATFileComunicationRows_PreviousYearCreditAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_PreviousYearCreditAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_PreviousYearCreditAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_PreviousYearCreditAmount.Nullable = false;
            this._VATFileComunicationRows_PreviousYearCreditAmount.KeyField = false;
            this._VATFileComunicationRows_PreviousYearCreditAmount.UnboundField = false;
            this._VATFileComunicationRows_PreviousYearCreditAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_PreviousYearCreditAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_PreviousYearCreditAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_PreviousYearCreditAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_PreviousYearCreditAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_PreviousYearCreditAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_PreviousYearCreditAmount);
            this._VATFileComunicationRows_TotalActiveOperationsAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_TotalActiveOperationsAmount.Alias = "TotalActiveOperationsAmount";
            this._VATFileComunicationRows_TotalActiveOperationsAmount.DBName = "TotalActiveOperationsAmount";
            this._VATFileComunicationRows_TotalActiveOperationsAmount.LabelDescription = "Totale operazioni attive (al netto dell’IVA)";
            this._VATFileComunicationRows_TotalActiveOperationsAmount.StatusBarDescription = "VP2 Totale operazioni attive (al netto dell’IVA)";
            this._VATFileComunicationRows_TotalActiveOperationsAmount.ToolTipDescription = "VP2 Totale operazioni attive (al netto dell’IVA)";
            this._VATFileComunicationRows_TotalActiveOperationsAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.Nullable = false;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.KeyField = false;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.UnboundField = false;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_TotalActiveOperationsAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_TotalActiveOperationsAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_TotalActiveOperationsAmount);
            this._VATFileComunicationRows_TotalPassiveOperationsAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.Alias = "TotalPassiveOperationsAmount";
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.DBName = "TotalPassiveOperationsAmount";
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.LabelDescription = "Totale operazioni passive (al netto dell’IVA)";
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.StatusBarDescription = "VP3 Totale operazioni passive (al netto dell’IVA)";
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.ToolTipDescription = "VP3 Totale operazioni passive (al netto dell’IVA)";
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.Nullable = false;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.KeyField = false;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.UnboundField = false;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_TotalPassiveOperationsAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_TotalPassiveOperationsAmount);
            this._VATFileComunicationRows_QuarterlyDueInterestAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.Alias = "QuarterlyDueInterestAmount";
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.DBName = "QuarterlyDueInterestAmount";
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.LabelDescription = "Interessi dovuti per liquidazioni trimestrali";
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.StatusBarDescription = "VP12 Interessi dovuti per liquidazioni trimestrali";
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.ToolTipDescription = "VP12 Interessi dovuti per liquidazioni trimestrali";
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.Nullable = false;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.KeyField = false;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.UnboundField = false;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_QuarterlyDueInterestAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_QuarterlyDueInterestAmount);
            this._VATFileComunicationRows_TaxCreditsAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_TaxCreditsAmount.Alias = "TaxCreditsAmount";
            this._VATFileComunicationRows_TaxCreditsAmount.DBName = "TaxCreditsAmount";
            this._VATFileComunicationRows_TaxCreditsAmount.LabelDescription = "Crediti d’imposta";
            this._VATFileComunicationRows_TaxCreditsAmount.StatusBarDescription = "VP11 Crediti d’imposta";
            this._VATFileComunicationRows_TaxCreditsAmount.ToolTipDescription = "VP11 Crediti d’imposta";
            this._VATFileComunicationRows_TaxCreditsAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_TaxCreditsAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_TaxCreditsAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_TaxCreditsAmount.Nullable = false;
            this._VATFileComunicationRows_TaxCreditsAmount.KeyField = false;
            this._VATFileComunicationRows_TaxCreditsAmount.UnboundField = false;
            this._VATFileComunicationRows_TaxCreditsAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_TaxCreditsAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_TaxCreditsAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_TaxCreditsAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_TaxCreditsAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_TaxCreditsAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_TaxCreditsAmount);
            this._VATFileComunicationRows_CreditVATAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_CreditVATAmount.Alias = "CreditVATAmount";
            this._VATFileComunicationRows_CreditVATAmount.DBName = "CreditVATAmount";
            this._VATFileComunicationRows_CreditVATAmount.LabelDescription = "IVA a credito";
            this._VATFileComunicationRows_CreditVATAmount.StatusBarDescription = "VP6 IVA a credito";
            this._VATFileComunicationRows_CreditVATAmount.ToolTipDescription = "VP6 IVA a credito";
            this._VATFileComunicationRows_CreditVATAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_CreditVATAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_CreditVATAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_CreditVATAmount.Nullable = false;
            this._VATFileComunicationRows_CreditVATAmount.KeyField = false;
            this._VATFileComunicationRows_CreditVATAmount.UnboundField = false;
            this._VATFileComunicationRows_CreditVATAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_CreditVATAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_CreditVATAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_CreditVATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_CreditVATAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_CreditVATAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_CreditVATAmount);
            this._VATFileComunicationRows_FinalCreditVATAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_FinalCreditVATAmount.Alias = "FinalCreditVATAmount";
            this._VATFileComunicationRows_FinalCreditVATAmount.DBName = "FinalCreditVATAmount";
            this._VATFileComunicationRows_FinalCreditVATAmount.LabelDescription = "IVA a credito (importo finale)";
            this._VATFileComunicationRows_FinalCreditVATAmount.StatusBarDescription = "VP14 IVA a credito (importo finale)";
            this._VATFileComunicationRows_FinalCreditVATAmount.ToolTipDescription = "VP14 IVA a credito (importo finale)";
            this._VATFileComunicationRows_FinalCreditVATAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_FinalCreditVATAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_FinalCreditVATAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_FinalCreditVATAmount.Nullable = false;
            this._VATFileComunicationRows_FinalCreditVATAmount.KeyField = false;
            this._VATFileComunicationRows_FinalCreditVATAmount.UnboundField = false;
            this._VATFileComunicationRows_FinalCreditVATAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_FinalCreditVATAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_FinalCreditVATAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_FinalCreditVATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_FinalCreditVATAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_FinalCreditVATAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_FinalCreditVATAmount);
            this._VATFileComunicationRows_PayableVATAmount = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_PayableVATAmount.Alias = "PayableVATAmount";
            this._VATFileComunicationRows_PayableVATAmount.DBName = "PayableVATAmount";
            this._VATFileComunicationRows_PayableVATAmount.LabelDescription = "IVA da versare";
            this._VATFileComunicationRows_PayableVATAmount.StatusBarDescription = "VP14 IVA da versare";
            this._VATFileComunicationRows_PayableVATAmount.ToolTipDescription = "VP14 IVA da versare";
            this._VATFileComunicationRows_PayableVATAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_PayableVATAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_PayableVATAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_PayableVATAmount.Nullable = false;
            this._VATFileComunicationRows_PayableVATAmount.KeyField = false;
            this._VATFileComunicationRows_PayableVATAmount.UnboundField = false;
            this._VATFileComunicationRows_PayableVATAmount.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixDecimal;
            this._VATFileComunicationRows_PayableVATAmount.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixDecimal.Parse("0,00000000");
            this._VATFileComunicationRows_PayableVATAmount.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.Both;
            this._VATFileComunicationRows_PayableVATAmount.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_PayableVATAmount.PrecisionDigits = 19;
            this._VATFileComunicationRows_PayableVATAmount.DecimalDigits = 2;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_PayableVATAmount);
            // RowNumber is a plain int, separate from the SupplyRowProgr key.
            this._VATFileComunicationRows_RowNumber = this.VATFileComunicationRows.CreateNumericField();
            this._VATFileComunicationRows_RowNumber.Alias = "RowNumber";
            this._VATFileComunicationRows_RowNumber.DBName = "RowNumber";
            this._VATFileComunicationRows_RowNumber.LabelDescription = "Numero riga";
            this._VATFileComunicationRows_RowNumber.StatusBarDescription = "Numero riga";
            this._VATFileComunicationRows_RowNumber.ToolTipDescription = "Numero riga";
            this._VATFileComunicationRows_RowNumber.LabelDescriptionID = null;
            this._VATFileComunicationRows_RowNumber.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_RowNumber.TooltipDescriptionID = null;
            this._VATFileComunicationRows_RowNumber.Nullable = false;
            this._VATFileComunicationRows_RowNumber.KeyField = false;
            this._VATFileComunicationRows_RowNumber.UnboundField = false;
            this._VATFileComunicationRows_RowNumber.Type = BelriVel.Framework.BaseTypes.AlrilixDbTypes.alrilixInt;
            // Default 0 together with PositiveOrZero below means a fresh row is valid before a
            // number is assigned.
            this._VATFileComunicationRows_RowNumber.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixInt.Parse("0");
            this._VATFileComunicationRows_RowNumber.AllowedSigns = BelriVel.Framework.BusinessDescriptors.AllowedSigns.PositiveOrZero;
            this._VATFileComunicationRows_RowNumber.Rounding = BelriVel.Framework.BaseTypes.Roundings.alrilixRoundNone;
            this._VATFileComunicationRows_RowNumber.PrecisionDigits = 10;
            this._VATFileComunicationRows_RowNumber.DecimalDigits = 0;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_RowNumber);
            this._VATFileComunicationRows_MethodDueDownPaymentAmount = this.VATFileComunicationRows.CreateEnumeratedField();
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.Alias = "MethodDueDownPaymentAmount";
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.DBName = "MethodDueDownPaymentAmount";
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.LabelDescription = "Metodo";
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.StatusBarDescription = "VP13 Metodo";
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.ToolTipDescription = "VP13 Metodo";
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.LabelDescriptionID = null;
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.TooltipDescriptionID = null;
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.Nullable = true;
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.KeyField = false;
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.UnboundField = false;
            // Nullable method enum; it is left null when there is no value to record.
            this._VATFileComunicationRows_MethodDueDownPaymentAmount.EnumeratedType = typeof(BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATComMethodDueDownPaymentAmount?);
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_MethodDueDownPaymentAmount);
            this._VATFileComunicationRows_ExtraordinaryOperation = this.VATFileComunicationRows.CreateBoolField();
            this._VATFileComunicationRows_ExtraordinaryOperation.Alias = "ExtraordinaryOperation";
            this._VATFileComunicationRows_ExtraordinaryOperation.DBName = "ExtraordinaryOperation";
            this._VATFileComunicationRows_ExtraordinaryOperation.LabelDescription = "Operazioni straordinarie";
            this._VATFileComunicationRows_ExtraordinaryOperation.StatusBarDescription = "VP1 Operazioni straordinarie";
            this._VATFileComunicationRows_ExtraordinaryOperation.ToolTipDescription = "VP1 Operazioni straordinarie";
            this._VATFileComunicationRows_ExtraordinaryOperation.LabelDescriptionID = null;
            this._VATFileComunicationRows_ExtraordinaryOperation.StatusbarDescriptionID = null;
            this._VATFileComunicationRows_ExtraordinaryOperation.TooltipDescriptionID = null;
            this._VATFileComunicationRows_ExtraordinaryOperation.Nullable = false;
            this._VATFileComunicationRows_ExtraordinaryOperation.KeyField = false;
            this._VATFileComunicationRows_ExtraordinaryOperation.UnboundField = false;
            // ExtraordinaryOperation defaults to False like the other bools.
            this._VATFileComunicationRows_ExtraordinaryOperation.DefaultValue = BelriVel.Framework.BaseTypes.AlrilixBool.Parse("False");
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_ExtraordinaryOperation);
            this._VATFileComunicationRows_Version = this.VATFileComunicationRows.CreateTimeStampField();
            this._VATFileComunicationRows_Version.Alias = "Version";
            this._VATFileComunicationRows_Version.DBName = "Version";
            this._VATFileComunicationRows_Version.Nullable = true;
            this._VATFileComunicationRows_Version.KeyField = false;
            this.VATFileComunicationRows.AddField(this._VATFileComunicationRows_Version);
            // The rows version stamp gets its role last, after being added, just as on the header.
            this.VATFileComunicationRows.TimeStampField = this.VATFileComunicationRows_Version;
        }
        
        /// <summary>
        /// Creates two lookup tables hanging off the header. For each one it creates the table from
        /// the header, names it, points it at an external business object, sets the relation type,
        /// derives DB name and substitute statement, adds it, then adds binds, read-only external
        /// fields and, for Company, the copy entries.
        /// </summary>
        protected override void ExternalEntitiesDefinition() {
            // Create external tables
            BelriVel.Framework.BusinessDescriptors.IExternalTableDescriptorView t;
            // The header is fetched by alias, so MasterEntitiesDefinition must already have added
            // it under "VATFileComunication"; otherwise there is no table to extend.
            BelriVel.Framework.BusinessDescriptors.ITableDescriptorView d = this.Tables["VATFileComunication"];
            t = d.CreateExternalTable();
            // The backing field is assigned right after creation so the Company property returns
            // this object.
            this._VATFileComunication_Company = t;
            t.Alias = "Company";
            t.LocalAlias = "Company";
            t.ExternalBusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.CompanyBS";
            // ForeignTableAlias names the header as the table this lookup hangs from.
            t.ForeignTableAlias = "VATFileComunication";
            // Company is a ToOne relation, while Position below uses LeftOuterJoin; each lookup
            // states its kind explicitly.
            t.RelationType = BelriVel.Framework.SqlDom.RelationsType.ToOne;
            // DB name and substitute statement are computed from t after Alias,
            // ExternalBusinessName, ForeignTableAlias and RelationType are set, so any of those
            // values they read are already in place.
            t.DBName = this.GetExternalTableDBName(t);
            t.SubstituteStatement = this.GetExternalTableSubstituteStatement(t);
            // The lookup is attached to the header before binds and fields are added to it.
            d.AddExternalTable(t);
            // Binds pair the header's VATYear and CompanyCode with the external fields of the same
            // names; together they form the lookup match.
            t.ExternalBinds.Add("VATYear", this.GetExternalField(t, "VATYear"));
            t.ExternalBinds.Add("CompanyCode", this.GetExternalField(t, "CompanyCode"));
            // CreateExternalField builds a descriptor for a field of the external object by name,
            // and AddField puts it on the lookup table so it can be read through the Company_*
            // properties.
            this._VATFileComunication_Company_CompanyName = this.CreateExternalField(t, "CompanyName");
            t.AddField(this._VATFileComunication_Company_CompanyName);
            this._VATFileComunication_Company_PhysicalPerson = this.CreateExternalField(t, "PhysicalPerson");
            t.AddField(this._VATFileComunication_Company_PhysicalPerson);
            this._VATFileComunication_Company_SourceApplType = this.CreateExternalField(t, "SourceApplType");
            t.AddField(this._VATFileComunication_Company_SourceApplType);
            // Copy entries pair an external field (first argument) with a local header field
            // (second). Every second name here is a field defined in MasterEntitiesDefinition,
            // e.g. external VATRegNo copied into TaxPayerVATRegNo.
            BelriVel.Framework.BusinessDescriptors.CopyFromExternalElement c;
            c = t.CreateCopyFromExternal("VATRegNo", "TaxPayerVATRegNo");
            t.AddCopyFromExternal(c);
            c = t.CreateCopyFromExternal("FiscalCode", "TaxPayerFiscalCode");
            t.AddCopyFromExternal(c);
            // This entry writes PositionCode, which the Position lookup below binds on. A
            // company's position code therefore feeds the second lookup.
            c = t.CreateCopyFromExternal("PositionCode", "PositionCode");
            t.AddCopyFromExternal(c);
            c = t.CreateCopyFromExternal("ParentCompanyVATRegNo", "ParentCompanyVATRegNo");
            t.AddCopyFromExternal(c);
            // The only entry whose external and local names differ apart from VATRegNo and
            // FiscalCode: SubscriberFiscalCode goes into RegistrantFiscalCode.
            c = t.CreateCopyFromExternal("SubscriberFiscalCode", "RegistrantFiscalCode");
            t.AddCopyFromExternal(c);
            c = t.CreateCopyFromExternal("RegistrantCompanyFiscalCode", "RegistrantCompanyFiscalCode");
            t.AddCopyFromExternal(c);
            // The header is read again from this.Tables; it is the same table as before,
            // reassigned to d for the second lookup.
            d = this.Tables["VATFileComunication"];
            t = d.CreateExternalTable();
            this._VATFileComunication_Position = t;
            t.Alias = "Position";
            t.LocalAlias = "Position";
            // Position comes from a business object in the SharedObjects namespace, not
            // SupplyVATOperations like Company.
            t.ExternalBusinessName = "BelriVel.eFiscali.SharedObjects.BS.PositionBS";
            t.ForeignTableAlias = "VATFileComunication";
            t.RelationType = BelriVel.Framework.SqlDom.RelationsType.LeftOuterJoin; // the position (codice carica) is optional: the communication is read without it
            t.DBName = this.GetExternalTableDBName(t);
            t.SubstituteStatement = this.GetExternalTableSubstituteStatement(t);
            d.AddExternalTable(t);
            // Single bind: the header's PositionCode against the external PositionCode.
            t.ExternalBinds.Add("PositionCode", this.GetExternalField(t, "PositionCode"));
            // PositionName is the only field read through this lookup; there are no copy entries
            // for Position.
            this._VATFileComunication_Position_PositionName = this.CreateExternalField(t, "PositionName");
            t.AddField(this._VATFileComunication_Position_PositionName);
        }
        
        /// <summary>
        /// Declares the single relation of the entity: header "VATFileComunication" as parent and
        /// "VATFileComunicationRows" as child, joined on SupplyProgr. Both names must match the
        /// aliases set in the master and primary definitions.
        /// </summary>
        protected override void RelationEntitiesDefinition() {
            // Create relations
            BelriVel.Framework.BusinessDescriptors.IRelationDescriptorView r;
            string[] p;
            string[] f;
            string parent = "VATFileComunication";
            string child = "VATFileComunicationRows";
            // Parent and child column arrays are paired by position, so index 0 joins parent
            // SupplyProgr to child SupplyProgr. Adding a column means adding it to both arrays at
            // the same index.
            p = new string[] {
                    "SupplyProgr"};
            f = new string[] {
                    "SupplyProgr"};
            // CreateRelation receives the parent and child aliases and the two column lists built
            // above.
            r = this.CreateRelation(parent, child, p, f);
            // The description is just the parent and child aliases joined together.
            r.Description = "VATFileComunicationVATFileComunicationRows";
            // The relation kind is set explicitly, using the same RelationsType value as the
            // Company lookup.
            r.Type = BelriVel.Framework.SqlDom.RelationsType.ToOne;
            // The relation only takes part in the definition once it is added here.
            this.AddRelation(r);
        }
    }
}
