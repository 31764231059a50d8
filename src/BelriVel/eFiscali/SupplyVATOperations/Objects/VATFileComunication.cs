#region Sistema
using System;
#endregion
#region Progetto
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.Objects
{
#region VATFileComunication
    /// <summary>
    /// Definisce la gestione del business object VATFileComunication, che rappresenta un elemento della tabella TB_VATFileComunication.
    /// </summary>
    [Serializable]
    public class VATFileComunication : BaseElementItemRow<VATFileComunicationRow>
    {
        #region Dichiarazione Campi
        /// <summary>
        /// Each field is written by GetObjectData and read back by the deserialization constructor
        /// under its own name, leading underscore included. A new field needs an entry in both
        /// places, or its value is lost across serialization.
        /// </summary>
        private AlrilixInt _MadeUser;
        private string _ParentCompanyVATRegNo;
        private string _PositionCode;
        private string _RegistrantCompanyFiscalCode;
        private AlrilixInt _SupplyProgr;
        private AlrilixDate _UpdateDate;
        private AlrilixInt _UpdateUser;
        private AlrilixBool _VATSettlementGroup;
        private AlrilixInt _VATYear;
        private AlrilixDate _CommitmentDate;
        /// <summary>
        /// The enum fields declared nullable map to nullable Int columns; null stands for an empty
        /// column.
        /// </summary>
        private CommitmentType? _CommitmentSubmission;
        private string _RepresentativeFiscalCode;
        private string _TaxPayerVATRegNo;
        private string _TaxPayerFiscalCode;
        private string _RegistrantFiscalCode;
        private string _CompanyCode;
        private string _IdFile;
        private string _FileContent;
        private VATComLastMonth? _LastMonth;
        private string _FileName;
        private AlrilixBool _ConfirmTransmission;
        private AlrilixBool _FileValidated;
        private AlrilixDateTime _TransmissionDate;
        /// <summary>
        /// Quarter is the only enum field that is not nullable, in line with its non-nullable
        /// column.
        /// </summary>
        private GenericQuarter _Quarter;
        private AlrilixDateTime _FileGenerationDate;
        private VATInvoiceDataFileStatus? _CommunicationState;
        private AlrilixDate _MadeDate;
        private AlrilixDate _ReportGenerationDate;
        private string _HubId;
        private string _HubLink;
        private string _Company_CompanyName;
        private AlrilixBool _Company_PhysicalPerson;
        private SourceApplType? _Company_SourceApplType;
        private string _Position_PositionName;
        #endregion

        #region Dichiarazione Elementi

        /// <summary>
        /// This collection is the only member whose accessors bypass the base helpers; its value
        /// travels through serialization as one entry.
        /// </summary>
        private VATFileComunicationRowss _VATFileComunicationRowss;
        #endregion

        #region Costruttori
        /// <summary>
        ///Costruttore quando viene effettuata una deserializzazione
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public VATFileComunication(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Each name read here must match, character for character, the name written in
            // GetObjectData. GetValue throws SerializationException when a name is absent, so
            // renaming one side alone breaks reading any stream written by the other. Reads are by
            // name, so their order need not follow the write order.
            _MadeUser = (AlrilixInt)info.GetValue("_MadeUser", typeof(AlrilixInt));
            _ParentCompanyVATRegNo = (string)info.GetValue("_ParentCompanyVATRegNo", typeof(string));
            _PositionCode = (string)info.GetValue("_PositionCode", typeof(string));
            _RegistrantCompanyFiscalCode = (string)info.GetValue("_RegistrantCompanyFiscalCode", typeof(string));
            _SupplyProgr = (AlrilixInt)info.GetValue("_SupplyProgr", typeof(AlrilixInt));
            _UpdateDate = (AlrilixDate)info.GetValue("_UpdateDate", typeof(AlrilixDate));
            _UpdateUser = (AlrilixInt)info.GetValue("_UpdateUser", typeof(AlrilixInt));
            _VATSettlementGroup = (AlrilixBool)info.GetValue("_VATSettlementGroup", typeof(AlrilixBool));
            _VATYear = (AlrilixInt)info.GetValue("_VATYear", typeof(AlrilixInt));
            _CommitmentDate = (AlrilixDate)info.GetValue("_CommitmentDate", typeof(AlrilixDate));
            // A nullable enum is boxed either as null or as the bare enum value. The cast back to
            // CommitmentType? accepts both, so an empty value comes back as null rather than
            // failing. The same holds for LastMonth, CommunicationState and
            // Company_SourceApplType.
            _CommitmentSubmission = (CommitmentType?)info.GetValue("_CommitmentSubmission", typeof(CommitmentType?));
            _RepresentativeFiscalCode = (string)info.GetValue("_RepresentativeFiscalCode", typeof(string));
            _TaxPayerVATRegNo = (string)info.GetValue("_TaxPayerVATRegNo", typeof(string));
            _TaxPayerFiscalCode = (string)info.GetValue("_TaxPayerFiscalCode", typeof(string));
            _RegistrantFiscalCode = (string)info.GetValue("_RegistrantFiscalCode", typeof(string));
            _CompanyCode = (string)info.GetValue("_CompanyCode", typeof(string));
            _IdFile = (string)info.GetValue("_IdFile", typeof(string));
            _FileContent = (string)info.GetValue("_FileContent", typeof(string));
            _LastMonth = (VATComLastMonth?)info.GetValue("_LastMonth", typeof(VATComLastMonth?));
            _FileName = (string)info.GetValue("_FileName", typeof(string));
            _ConfirmTransmission = (AlrilixBool)info.GetValue("_ConfirmTransmission", typeof(AlrilixBool));
            _FileValidated = (AlrilixBool)info.GetValue("_FileValidated", typeof(AlrilixBool));
            _TransmissionDate = (AlrilixDateTime)info.GetValue("_TransmissionDate", typeof(AlrilixDateTime));
            // Quarter is the one enum read without a nullable type. If the stream holds null under
            // this name, the unboxing cast throws NullReferenceException instead of yielding a
            // default quarter.
            _Quarter = (GenericQuarter)info.GetValue("_Quarter", typeof(GenericQuarter));
            _FileGenerationDate = (AlrilixDateTime)info.GetValue("_FileGenerationDate", typeof(AlrilixDateTime));
            _CommunicationState = (VATInvoiceDataFileStatus?)info.GetValue("_CommunicationState", typeof(VATInvoiceDataFileStatus?));
            _MadeDate = (AlrilixDate)info.GetValue("_MadeDate", typeof(AlrilixDate));
            _ReportGenerationDate = (AlrilixDate)info.GetValue("_ReportGenerationDate", typeof(AlrilixDate));
            _HubId = (string)info.GetValue("_HubId", typeof(string));
            _HubLink = (string)info.GetValue("_HubLink", typeof(string));
            _Company_CompanyName = (string)info.GetValue("_Company_CompanyName", typeof(string));
            _Company_PhysicalPerson = (AlrilixBool)info.GetValue("_Company_PhysicalPerson", typeof(AlrilixBool));
            _Company_SourceApplType = (SourceApplType?)info.GetValue("_Company_SourceApplType", typeof(SourceApplType?));
            _Position_PositionName = (string)info.GetValue("_Position_PositionName", typeof(string));
            // Nothing in this constructor replaces this value with a default; whatever the stream
            // stored is exactly what the VATFileComunicationRowss property later returns.
            _VATFileComunicationRowss = (VATFileComunicationRowss)info.GetValue("_VATFileComunicationRowss", typeof(VATFileComunicationRowss));
        }
        /// <summary>
        /// Costruttore vuoto utilizzato nella clonazione
        /// </summary>
        public VATFileComunication() : base()
        {
        }
        /// <summary>
        /// Costruttore che permette di collegare l'oggetto di business alla riga di tabella
        /// </summary>
        /// <param name="row">Riga di tabella associata all'oggetto</param>
        /// <param name="parentObject">Parent object di caricamento</param>
        public VATFileComunication(VATFileComunicationRow row, IBaseElementRows parentObject) : base(row, parentObject) { }
        /// <summary>
        /// Costruttore che permette di collegare l'oggetto di business alla riga di tabella
        /// </summary>
        /// <param name="row">Riga di tabella associata all'oggetto</param>
        public VATFileComunication(VATFileComunicationRow row) : base(row) { }
        #endregion

        #region Proprietà
        /// <summary>
        /// Property che rappresenta la proprietà MadeUser associata alla colonna MadeUser.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "MadeUser")]
        public AlrilixInt MadeUser
		{
            // Every property passes its own name as a string to the base helpers, the same text
            // used as the column name in its MappingField attribute. Renaming the property does
            // not change that string, so the property name, the string and the attribute must be
            // edited together.
            get { return base.GetPropertyValue("MadeUser", this._MadeUser); }
            set { base.SetPropertyValue(value, "MadeUser", ref this._MadeUser); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà ParentCompanyVATRegNo associata alla colonna ParentCompanyVATRegNo.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 11
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "ParentCompanyVATRegNo")]
        public string ParentCompanyVATRegNo
		{
            get { return base.GetPropertyValue("ParentCompanyVATRegNo", this._ParentCompanyVATRegNo); }
            set { base.SetPropertyValue(value, "ParentCompanyVATRegNo", ref this._ParentCompanyVATRegNo); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà PositionCode associata alla colonna PositionCode.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 10
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "PositionCode")]
        public string PositionCode
		{
            get { return base.GetPropertyValue("PositionCode", this._PositionCode); }
            set { base.SetPropertyValue(value, "PositionCode", ref this._PositionCode); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà RegistrantCompanyFiscalCode associata alla colonna RegistrantCompanyFiscalCode.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 16
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "RegistrantCompanyFiscalCode")]
        public string RegistrantCompanyFiscalCode
		{
            get { return base.GetPropertyValue("RegistrantCompanyFiscalCode", this._RegistrantCompanyFiscalCode); }
            set { base.SetPropertyValue(value, "RegistrantCompanyFiscalCode", ref this._RegistrantCompanyFiscalCode); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà SupplyProgr associata alla colonna SupplyProgr.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: false
        /// PrimaryKey: true
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "SupplyProgr")]
        public AlrilixInt SupplyProgr
		{
            // SupplyProgr is the only primary key column and the only value held by
            // VATFileComunicationKey, which stores it under the same "SupplyProgr" name.
            get { return base.GetPropertyValue("SupplyProgr", this._SupplyProgr); }
            set { base.SetPropertyValue(value, "SupplyProgr", ref this._SupplyProgr); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà UpdateDate associata alla colonna UpdateDate.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Date
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "UpdateDate")]
        public AlrilixDate UpdateDate
		{
            get { return base.GetPropertyValue("UpdateDate", this._UpdateDate); }
            set { base.SetPropertyValue(value, "UpdateDate", ref this._UpdateDate); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà UpdateUser associata alla colonna UpdateUser.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "UpdateUser")]
        public AlrilixInt UpdateUser
		{
            get { return base.GetPropertyValue("UpdateUser", this._UpdateUser); }
            set { base.SetPropertyValue(value, "UpdateUser", ref this._UpdateUser); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà VATSettlementGroup associata alla colonna VATSettlementGroup.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Bit
        /// MaxLength: 
        /// Nullable: false
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "VATSettlementGroup")]
        public AlrilixBool VATSettlementGroup
		{
            get { return base.GetPropertyValue("VATSettlementGroup", this._VATSettlementGroup); }
            set { base.SetPropertyValue(value, "VATSettlementGroup", ref this._VATSettlementGroup); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà VATYear associata alla colonna VATYear.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: false
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "VATYear")]
        public AlrilixInt VATYear
		{
            // VATYear is declared non-nullable, like Quarter and SupplyProgr.
            get { return base.GetPropertyValue("VATYear", this._VATYear); }
            set { base.SetPropertyValue(value, "VATYear", ref this._VATYear); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà CommitmentDate associata alla colonna CommitmentDate.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Date
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "CommitmentDate")]
        public AlrilixDate CommitmentDate
		{
            get { return base.GetPropertyValue("CommitmentDate", this._CommitmentDate); }
            set { base.SetPropertyValue(value, "CommitmentDate", ref this._CommitmentDate); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà CommitmentSubmission associata alla colonna CommitmentSubmission.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "CommitmentSubmission")]
        public CommitmentType? CommitmentSubmission
		{
            // The column is declared Int while the property type is CommitmentType?; null matches
            // the nullable column.
            get { return base.GetPropertyValue("CommitmentSubmission", this._CommitmentSubmission); }
            set { base.SetPropertyValue(value, "CommitmentSubmission", ref this._CommitmentSubmission); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà RepresentativeFiscalCode associata alla colonna RepresentativeFiscalCode.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 16
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "RepresentativeFiscalCode")]
        public string RepresentativeFiscalCode
		{
            get { return base.GetPropertyValue("RepresentativeFiscalCode", this._RepresentativeFiscalCode); }
            set { base.SetPropertyValue(value, "RepresentativeFiscalCode", ref this._RepresentativeFiscalCode); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà TaxPayerVATRegNo associata alla colonna TaxPayerVATRegNo.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 11
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "TaxPayerVATRegNo")]
        public string TaxPayerVATRegNo
		{
            get { return base.GetPropertyValue("TaxPayerVATRegNo", this._TaxPayerVATRegNo); }
            set { base.SetPropertyValue(value, "TaxPayerVATRegNo", ref this._TaxPayerVATRegNo); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà TaxPayerFiscalCode associata alla colonna TaxPayerFiscalCode.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 16
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "TaxPayerFiscalCode")]
        public string TaxPayerFiscalCode
		{
            get { return base.GetPropertyValue("TaxPayerFiscalCode", this._TaxPayerFiscalCode); }
            set { base.SetPropertyValue(value, "TaxPayerFiscalCode", ref this._TaxPayerFiscalCode); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà RegistrantFiscalCode associata alla colonna RegistrantFiscalCode.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 16
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "RegistrantFiscalCode")]
        public string RegistrantFiscalCode
		{
            get { return base.GetPropertyValue("RegistrantFiscalCode", this._RegistrantFiscalCode); }
            set { base.SetPropertyValue(value, "RegistrantFiscalCode", ref this._RegistrantFiscalCode); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà CompanyCode associata alla colonna CompanyCode.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: NvarcharMax
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "CompanyCode")]
        public string CompanyCode
		{
            // CompanyCode is NvarcharMax with no declared length, unlike the other code and
            // registration-number columns, which are capped at 10 to 16 characters.
            get { return base.GetPropertyValue("CompanyCode", this._CompanyCode); }
            set { base.SetPropertyValue(value, "CompanyCode", ref this._CompanyCode); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà IdFile associata alla colonna IdFile.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 22
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "IdFile")]
        public string IdFile
		{
            // IdFile is capped at 22 characters.
            get { return base.GetPropertyValue("IdFile", this._IdFile); }
            set { base.SetPropertyValue(value, "IdFile", ref this._IdFile); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà FileContent associata alla colonna FileContent.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: NvarcharMax
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "FileContent")]
        public string FileContent
		{
            // FileContent is NvarcharMax, so its length is not limited by the column declaration.
            get { return base.GetPropertyValue("FileContent", this._FileContent); }
            set { base.SetPropertyValue(value, "FileContent", ref this._FileContent); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà LastMonth associata alla colonna LastMonth.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "LastMonth")]
        public VATComLastMonth? LastMonth
		{
            get { return base.GetPropertyValue("LastMonth", this._LastMonth); }
            set { base.SetPropertyValue(value, "LastMonth", ref this._LastMonth); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà FileName associata alla colonna FileName.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 150
        /// Nullable: false
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "FileName")]
        public string FileName
		{
            // FileName is the only string column declared non-nullable, so a record is expected to
            // carry a value here before it is saved.
            get { return base.GetPropertyValue("FileName", this._FileName); }
            set { base.SetPropertyValue(value, "FileName", ref this._FileName); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà ConfirmTransmission associata alla colonna ConfirmTransmission.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Bit
        /// MaxLength: 
        /// Nullable: false
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "ConfirmTransmission")]
        public AlrilixBool ConfirmTransmission
		{
            get { return base.GetPropertyValue("ConfirmTransmission", this._ConfirmTransmission); }
            set { base.SetPropertyValue(value, "ConfirmTransmission", ref this._ConfirmTransmission); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà FileValidated associata alla colonna FileValidated.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Bit
        /// MaxLength: 
        /// Nullable: false
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "FileValidated")]
        public AlrilixBool FileValidated
		{
            get { return base.GetPropertyValue("FileValidated", this._FileValidated); }
            set { base.SetPropertyValue(value, "FileValidated", ref this._FileValidated); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà TransmissionDate associata alla colonna TransmissionDate.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Datetime
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "TransmissionDate")]
        public AlrilixDateTime TransmissionDate
		{
            get { return base.GetPropertyValue("TransmissionDate", this._TransmissionDate); }
            set { base.SetPropertyValue(value, "TransmissionDate", ref this._TransmissionDate); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà Quarter associata alla colonna Quarter.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: false
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "Quarter")]
        public GenericQuarter Quarter
		{
            // Quarter's Int column is declared non-nullable, which matches the non-nullable
            // GenericQuarter type here.
            get { return base.GetPropertyValue("Quarter", this._Quarter); }
            set { base.SetPropertyValue(value, "Quarter", ref this._Quarter); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà FileGenerationDate associata alla colonna FileGenerationDate.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Datetime
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "FileGenerationDate")]
        public AlrilixDateTime FileGenerationDate
		{
            get { return base.GetPropertyValue("FileGenerationDate", this._FileGenerationDate); }
            set { base.SetPropertyValue(value, "FileGenerationDate", ref this._FileGenerationDate); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà CommunicationState associata alla colonna CommunicationState.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "CommunicationState")]
        public VATInvoiceDataFileStatus? CommunicationState
		{
            get { return base.GetPropertyValue("CommunicationState", this._CommunicationState); }
            set { base.SetPropertyValue(value, "CommunicationState", ref this._CommunicationState); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà MadeDate associata alla colonna MadeDate.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Date
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "MadeDate")]
        public AlrilixDate MadeDate
		{
            get { return base.GetPropertyValue("MadeDate", this._MadeDate); }
            set { base.SetPropertyValue(value, "MadeDate", ref this._MadeDate); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà ReportGenerationDate associata alla colonna ReportGenerationDate.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Date
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "ReportGenerationDate")]
        public AlrilixDate ReportGenerationDate
		{
            get { return base.GetPropertyValue("ReportGenerationDate", this._ReportGenerationDate); }
            set { base.SetPropertyValue(value, "ReportGenerationDate", ref this._ReportGenerationDate); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà HubId associata alla colonna HubId.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 100
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "HubId")]
        public string HubId
		{
            get { return base.GetPropertyValue("HubId", this._HubId); }
            set { base.SetPropertyValue(value, "HubId", ref this._HubId); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà HubLink associata alla colonna HubLink.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nchar
        /// MaxLength: 128
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "HubLink")]
        public string HubLink
		{
            // HubLink is declared Nchar(128), a fixed-length type, so a value read back from the
            // database can carry trailing spaces up to 128 characters. Compare it only after
            // trimming.
            get { return base.GetPropertyValue("HubLink", this._HubLink); }
            set { base.SetPropertyValue(value, "HubLink", ref this._HubLink); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà Company_CompanyName associata alla colonna Company_CompanyName.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 120
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "Company_CompanyName")]
        public string Company_CompanyName
		{
            get { return base.GetPropertyValue("Company_CompanyName", this._Company_CompanyName); }
            set { base.SetPropertyValue(value, "Company_CompanyName", ref this._Company_CompanyName); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà Company_PhysicalPerson associata alla colonna Company_PhysicalPerson.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Bit
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "Company_PhysicalPerson")]
        public AlrilixBool Company_PhysicalPerson
		{
            // Company_PhysicalPerson is the only Bit column declared nullable; VATSettlementGroup,
            // ConfirmTransmission and FileValidated are not.
            get { return base.GetPropertyValue("Company_PhysicalPerson", this._Company_PhysicalPerson); }
            set { base.SetPropertyValue(value, "Company_PhysicalPerson", ref this._Company_PhysicalPerson); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà Company_SourceApplType associata alla colonna Company_SourceApplType.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Int
        /// MaxLength: 
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "Company_SourceApplType")]
        public SourceApplType? Company_SourceApplType
		{
            get { return base.GetPropertyValue("Company_SourceApplType", this._Company_SourceApplType); }
            set { base.SetPropertyValue(value, "Company_SourceApplType", ref this._Company_SourceApplType); }
        }
        /// <summary>
        /// Property che rappresenta la proprietà Position_PositionName associata alla colonna Position_PositionName.
		/// La colonna ha le seguenti caratteristiche:
        /// DataType: Nvarchar
        /// MaxLength: 255
        /// Nullable: true
        /// PrimaryKey: false
        /// Unique: false 
		/// </summary>
        [MappingField("VATFileComunication", "Position_PositionName")]
        public string Position_PositionName
		{
            get { return base.GetPropertyValue("Position_PositionName", this._Position_PositionName); }
            set { base.SetPropertyValue(value, "Position_PositionName", ref this._Position_PositionName); }
        }
        #region Elementi
        /// <summary>
        /// Property che rappresenta lo relating data set VATFileComunicationRows,
        /// associato alle tabella seguenti:
		/// - TB_VATFileComunicationRow
        /// </summary>
        [MappingElement("VATFileComunicationRows")]
        public VATFileComunicationRowss VATFileComunicationRowss
        {
            // Unlike every other property, this one reads and writes the field directly and does
            // not go through GetPropertyValue or SetPropertyValue, so nothing from the base
            // helpers applies to the rows collection.
            get { return this._VATFileComunicationRowss; }
            // Assigning replaces the collection reference as given; no property name or mapping
            // string is passed along, and null is accepted without any check.
            set { this._VATFileComunicationRowss = value; }
        }
        #endregion
        #endregion

        #region Metodi

        /// <overloads>
        /// Metodo per la serializzazione dell'oggetto; contiene informazioni riguardo alla proprietà"
        /// </overloads>
        /// <summary>
        /// Metodo per la serializzazione dell'oggetto; contiene informazioni riguardo alla proprietà"
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The deserialization constructor hands the same info to base(info, context), so the
            // base entries written by this call must be present for that read to succeed; it stays
            // ahead of the field entries only by convention, since lookup is by name.
            base.GetObjectData(info, context);
            // SerializationInfo.AddValue throws SerializationException when a name is added twice,
            // so a new entry needs a name that neither this list nor the base class already
            // writes.
            info.AddValue("_MadeUser", this._MadeUser);
            info.AddValue("_ParentCompanyVATRegNo", this._ParentCompanyVATRegNo);
            info.AddValue("_PositionCode", this._PositionCode);
            info.AddValue("_RegistrantCompanyFiscalCode", this._RegistrantCompanyFiscalCode);
            info.AddValue("_SupplyProgr", this._SupplyProgr);
            info.AddValue("_UpdateDate", this._UpdateDate);
            info.AddValue("_UpdateUser", this._UpdateUser);
            info.AddValue("_VATSettlementGroup", this._VATSettlementGroup);
            info.AddValue("_VATYear", this._VATYear);
            info.AddValue("_CommitmentDate", this._CommitmentDate);
            // Written as a boxed nullable: null when no value is set, otherwise the plain enum
            // value, which the constructor's cast to the nullable type accepts.
            info.AddValue("_CommitmentSubmission", this._CommitmentSubmission);
            info.AddValue("_RepresentativeFiscalCode", this._RepresentativeFiscalCode);
            info.AddValue("_TaxPayerVATRegNo", this._TaxPayerVATRegNo);
            info.AddValue("_TaxPayerFiscalCode", this._TaxPayerFiscalCode);
            info.AddValue("_RegistrantFiscalCode", this._RegistrantFiscalCode);
            info.AddValue("_CompanyCode", this._CompanyCode);
            info.AddValue("_IdFile", this._IdFile);
            info.AddValue("_FileContent", this._FileContent);
            info.AddValue("_LastMonth", this._LastMonth);
            info.AddValue("_FileName", this._FileName);
            info.AddValue("_ConfirmTransmission", this._ConfirmTransmission);
            info.AddValue("_FileValidated", this._FileValidated);
            info.AddValue("_TransmissionDate", this._TransmissionDate);
            // Quarter is always written as an actual enum value, so a stream produced by this
            // method never holds null for the unboxing cast in the constructor.
            info.AddValue("_Quarter", this._Quarter);
            info.AddValue("_FileGenerationDate", this._FileGenerationDate);
            info.AddValue("_CommunicationState", this._CommunicationState);
            info.AddValue("_MadeDate", this._MadeDate);
            info.AddValue("_ReportGenerationDate", this._ReportGenerationDate);
            info.AddValue("_HubId", this._HubId);
            info.AddValue("_HubLink", this._HubLink);
            info.AddValue("_Company_CompanyName", this._Company_CompanyName);
            info.AddValue("_Company_PhysicalPerson", this._Company_PhysicalPerson);
            info.AddValue("_Company_SourceApplType", this._Company_SourceApplType);
            info.AddValue("_Position_PositionName", this._Position_PositionName);
            // The rows collection is stored as a single value in the same stream, so it is
            // serialized together with this object. Its type, and anything it holds, must itself
            // be serializable or writing the graph fails.
            info.AddValue("_VATFileComunicationRowss", this._VATFileComunicationRowss);
        }

        /// <overloads>
        /// Metodo per la creazione della chiave di business dell'oggetto
        /// </overloads>
        /// <summary>
        /// Metodo per la creazione della chiave di business dell'oggetto
        /// </summary>
        protected override BaseBusinessKey CreateBusinessKey()
        {
            // The key is built with the parameterless constructor, so this method leaves
            // SupplyProgr unset.
            return new VATFileComunicationKey();
        }
        #endregion
    }
#endregion
#region VATFileComunicationKey
    /// <summary>
    /// Classe che rappresenta la chiave di business associata all'oggetto di business VATFileComunication
    /// </summary>
    [Serializable]
    public class VATFileComunicationKey : BaseBusinessKey
    {
        #region Costruttori
        /// <summary>
        /// Costruttore vuoto. Costruisce una chiave di business con chiavi dichiarate vuote.
        /// </summary>
        public VATFileComunicationKey() : base("VATFileComunication") { }
        /// <summary>
        /// Costruttore di copia
        /// </summary>
        /// <param name="businessKey">chiave da cui copiare i valori di chiave</param>
        public VATFileComunicationKey(VATFileComunicationKey businessKey) : base(businessKey) { }
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="supplyProgr">E' la chiave che compone la chiave di business dell'oggetto</param>
        public VATFileComunicationKey(AlrilixInt supplyProgr) : base("VATFileComunication")
        {
            // "SupplyProgr" must match the key property below and the primary key column name. A
            // different spelling stores the value under a separate entry that the SupplyProgr
            // property never reads.
            this["SupplyProgr"] = supplyProgr;
        }
        #endregion

        #region Proprietà di chiave
        /// <summary>
        /// Proprietà che gestisce il valore della chiave SupplyProgr dell'oggetto VATFileComunicationKey
        /// </summary>
        public AlrilixInt SupplyProgr
        {
            // The cast assumes the entry holds an AlrilixInt; every assignment in this class
            // stores that type.
            get { return (AlrilixInt)this["SupplyProgr"]; }
            set { this["SupplyProgr"] = value; }
        }
        #endregion
    }
#endregion
}
