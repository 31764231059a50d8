/*
 * Business object for the periodic VAT section of a VAT settlement communication, built on a
 * master row of type VATFileComunication and its collection of detail rows. Each mapped column
 * property reads and writes that master row: the getter throws AlrilixException when no master row
 * is loaded, and the setter silently drops the value. The object also holds lazily created
 * application configurations, a list of XML validation messages created in CustomInitialize, and a
 * list of VATSettlementBS objects that is emptied whenever a new record is prepared. NewInternal
 * fills the new row's defaults in a fixed order before calling FillCommitmentSubmission.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;

using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Business object per sezione periodica iva della comunicazione delle liquidazioni iva
    /// </summary>
    [Serializable()]
    public partial class VATFileComunicationBS : BusinessObject<VATFileComunicationDL, VATFileComunicationDataSet, VATFileComunicationED>, ITelematicSupply, IProgressElaborationEvent
    {
        #region Fields & Properties

        /// <summary>
        /// BusinessName
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATFileComunicationBS";

        /// <summary>
        /// VATFileComunicationss
        /// </summary>
        private VATFileComunications _VATFileComunications;

        /// <summary>
        /// Previous period max amount
        /// </summary>
        AlrilixDecimal previousPeriodMaxAmout = new AlrilixDecimal(25.82, 12, 2, 0);

        /// <summary>
        /// Due down payment max amount
        /// </summary>
        AlrilixDecimal dueDownPaymentMaxAmount = new AlrilixDecimal(103.29, 12, 2, 0);

        /// <summary>
        /// minCommitmentDate
        /// </summary>
        DateTime minCommitmentDate = new DateTime(2017, 1, 1);

        /// <summary>
        /// Configurations
        /// </summary>
        private ApplicationConfigurations applConf { get; set; }

        /// <summary>
        /// Configurations
        /// </summary>
        private ApplicationConfigurations ApplConf
        {
            // Lazy getter: the configurations object is built on first read and then cached in
            // applConf, so every later read returns that same instance.
            get
            {
                // The null check is the only thing that triggers construction; after the first
                // read the cached value is returned as is.
                if (applConf == null)
                {
                    // Built from the connection and system info held by this object at the moment
                    // of the first read; if those change later, the cached configurations keep the
                    // values they were created with.
                    applConf = new ApplicationConfigurations(ConnectionInstance, InfoSystemInstance);
                }
                // Returns the cached instance; from the first call on it is never null, because
                // the branch above has filled it.
                return applConf;
            }
        }

        /// <summary>
        /// Progressive numbers
        /// </summary>
        private ProgressiveNumbers progressiveNumbers { get; set; }

        /// <summary>
        /// xmlValidationMessages
        /// </summary>
        private List<string> xmlValidationMessages { get; set; }

        /// <summary>
        /// VAT settlement BS's
        /// </summary>
        private List<VATSettlementBS> vatSettlementBSs { get; set; }

        /// <summary>
        /// ForceVPValues
        /// </summary>
        public bool ForceVPValues { get; set; }

        /// <summary>
        /// AgyoConnectorMessage
        /// </summary>
        public string AgyoConnectorMessage { get; set; }

        /// <summary>
        /// Private backing delegate for subscribers of type SupplyCreatedEventHandler; like any
        /// unassigned reference field it is null until a handler is attached.
        /// </summary>
        private SupplyCreatedEventHandler _supplyCreatedEvent;

        /// <summary>
        /// Private backing delegate of type ProgressElaborationEventHandler, null until a handler
        /// is attached.
        /// </summary>
        private ProgressElaborationEventHandler _progressElaborationEvent;

        #endregion Fields & Properties

        #region Constructors

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VATFileComunicationBS"/> per
        /// il deserialize.
        /// </summary>
        protected internal VATFileComunicationBS() : base()
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VATFileComunicationBS"/>.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        public VATFileComunicationBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VATFileComunicationBS"/>.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        public VATFileComunicationBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VATFileComunicationBS"/>.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="keys">Chiavi da inserire.</param>
        public VATFileComunicationBS(
            Connection connection,
            InfoSystem infoSystem,
            BaseBusinessKey keys)
            : base(connection, infoSystem, keys)
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VATFileComunicationBS"/>.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="infoDivisa">Informazioni sulla divisa.</param>
        /// <param name="transaction">Transazione.</param>
        public VATFileComunicationBS(
            Connection connection,
            InfoSystem infoSystem,
            InfoDivisa infoDivisa,
            GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VATFileComunicationBS"/>.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="infoDivisa">Informazioni sulla divisa.</param>
        /// <param name="transaction">Transazione.</param>
        /// <param name="masterCollection">Riga collezione.</param>
        public VATFileComunicationBS(
            Connection connection,
            InfoSystem infoSystem,
            InfoDivisa infoDivisa,
            GenericTransaction transaction,
            IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="VATFileComunicationBS"/>.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="infoDivisa">Informazioni sulla divisa.</param>
        /// <param name="transaction">Transazione.</param>
        /// <param name="keys">Chiavi.</param>
        public VATFileComunicationBS(
            Connection connection,
            InfoSystem infoSystem,
            InfoDivisa infoDivisa,
            GenericTransaction transaction,
            BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        #endregion Constructors

        /// <summary>
        /// Riferimento a VATFileComunicationss nella classe
        /// </summary>
        [MappingElement("VATFileComunication", true)]
        [System.ComponentModel.Bindable(false)]
        [System.ComponentModel.Browsable(false)]
        public VATFileComunications VATFileComunications
        {
            // Reads the backing field directly, with no master-row check, unlike the column
            // properties below; it returns null until a collection has been assigned.
            get { return _VATFileComunications; }
            // Stores the collection reference; NewInternal later calls NewProgr on it, so it must
            // be assigned before a new record is prepared.
            set { _VATFileComunications = value; }
        }

        #region MasterRow

        /// <summary>
        /// Riferimento alla riga VATFileComunicationss di VATFileComunications
        /// </summary>
        protected virtual VATFileComunication VATFileComunication_MasterRow
        {
            // Typed view of the base MasterRow, used by every column property and by
            // VATFileComunicationRowss as their single point of access.
            get
            {
                // When the base MasterRow is null the cast yields null, which is what the null
                // guards in the properties test for; a non-null master row of another type would
                // make the explicit cast throw InvalidCastException.
                return (VATFileComunication)this.MasterRow;
            }
        }

        /// <summary>
        /// Colonna MadeUser: MadeUser
        /// </summary>
        [MappingField("VATFileComunication", "MadeUser")]
        public AlrilixInt MadeUser
        {
            // Same pattern as every mapped column below: the getter returns the master row's
            // value, or throws when there is no master row, so a missing row is reported as an
            // error instead of being mistaken for an empty column.
            get
            {
                // Evaluates the typed master row afresh; each access re-reads and re-casts the
                // base MasterRow instead of caching it.
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.MadeUser;
                }
                else
                {
                    // The exception carries SystemErrors.MissingMasterRow and the class name as
                    // context; callers reading columns before a row exists, for example before
                    // NewInternal or a load, end up here.
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            // Unlike the getter, the setter has no else branch: assigning with no master row is
            // silently ignored, so a value set too early is lost and a later read of the same
            // property throws.
            set
            {
                // Only a present master row receives the value; the property keeps no copy of its
                // own.
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.MadeUser = value;
                }

            }
        }

        /// <summary>
        /// Colonna ParentCompanyVATRegNo: ParentCompanyVATRegNo
        /// </summary>
        [MappingField("VATFileComunication", "ParentCompanyVATRegNo")]
        public string ParentCompanyVATRegNo
        {
            // Forwards to the master row's ParentCompanyVATRegNo; a null result here means the
            // column is empty, whereas a missing row throws instead.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.ParentCompanyVATRegNo;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.ParentCompanyVATRegNo = value;
                }

            }
        }

        /// <summary>
        /// Colonna PositionCode: PositionCode
        /// </summary>
        [MappingField("VATFileComunication", "PositionCode")]
        public string PositionCode
        {
            // PositionCode is read straight from the master row; its decoded name is exposed
            // separately as Position_PositionName.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.PositionCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.PositionCode = value;
                }

            }
        }

        /// <summary>
        /// Colonna RegistrantCompanyFiscalCode: RegistrantCompanyFiscalCode
        /// </summary>
        [MappingField("VATFileComunication", "RegistrantCompanyFiscalCode")]
        public string RegistrantCompanyFiscalCode
        {
            // Getter for RegistrantCompanyFiscalCode, throwing with MissingMasterRow when no row
            // is loaded.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.RegistrantCompanyFiscalCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.RegistrantCompanyFiscalCode = value;
                }

            }
        }

        /// <summary>
        /// Colonna SupplyProgr: SupplyProgr
        /// </summary>
        [MappingField("VATFileComunication", "SupplyProgr")]
        public AlrilixInt SupplyProgr
        {
            // SupplyProgr on a new record is assigned by NewInternal from
            // VATFileComunications.NewProgr, so reading it is only meaningful after that call or
            // after loading a row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.SupplyProgr;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            // Setting SupplyProgr with no master row does nothing, so NewInternal assigns it only
            // after base.NewInternal has had the chance to prepare the row.
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.SupplyProgr = value;
                }

            }
        }

        /// <summary>
        /// Colonna UpdateDate: UpdateDate
        /// </summary>
        [MappingField("VATFileComunication", "UpdateDate")]
        public AlrilixDate UpdateDate
        {
            // UpdateDate is typed AlrilixDate and is passed through unchanged; this class does not
            // set it.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.UpdateDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.UpdateDate = value;
                }

            }
        }

        /// <summary>
        /// Colonna UpdateUser: UpdateUser
        /// </summary>
        [MappingField("VATFileComunication", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            // UpdateUser, like MadeUser, is an AlrilixInt read from the master row, with the same
            // throw on a missing row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.UpdateUser;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.UpdateUser = value;
                }

            }
        }

        /// <summary>
        /// Colonna VATSettlementGroup: VATSettlementGroup
        /// </summary>
        [MappingField("VATFileComunication", "VATSettlementGroup")]
        public AlrilixBool VATSettlementGroup
        {
            // VATSettlementGroup is an AlrilixBool passed through from the master row; the getter
            // does not convert it to a plain bool.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.VATSettlementGroup;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.VATSettlementGroup = value;
                }

            }
        }

        /// <summary>
        /// Colonna VATYear: VATYear
        /// </summary>
        [MappingField("VATFileComunication", "VATYear")]
        public AlrilixInt VATYear
        {
            // VATYear defaults to GlobalParam.Instance.CurrentYear on a new record, assigned in
            // NewInternal; afterwards it holds whatever was stored on the row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.VATYear;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            // The year set here is only kept when a master row exists; NewInternal relies on the
            // row prepared by the base call.
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.VATYear = value;
                }

            }
        }

        /// <summary>
        /// Colonna CommitmentDate: CommitmentDate
        /// </summary>
        [MappingField("VATFileComunication", "CommitmentDate")]
        public AlrilixDate CommitmentDate
        {
            // CommitmentDate is an AlrilixDate read from the master row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.CommitmentDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.CommitmentDate = value;
                }

            }
        }

        /// <summary>
        /// Colonna CommitmentSubmission: CommitmentSubmission
        /// </summary>
        [MappingField("VATFileComunication", "CommitmentSubmission")]
        public CommitmentType? CommitmentSubmission
        {
            // CommitmentSubmission is a nullable enum: a null result means the column holds no
            // value, which is distinct from the exception thrown when there is no master row at
            // all.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.CommitmentSubmission;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            // NewInternal ends by calling FillCommitmentSubmission, which runs after this row's
            // year and company have been set.
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.CommitmentSubmission = value;
                }

            }
        }

        /// <summary>
        /// Colonna RepresentativeFiscalCode: RepresentativeFiscalCode
        /// </summary>
        [MappingField("VATFileComunication", "RepresentativeFiscalCode")]
        public string RepresentativeFiscalCode
        {
            // Getter for RepresentativeFiscalCode; a null or empty string is returned as is,
            // without checks or trimming.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.RepresentativeFiscalCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.RepresentativeFiscalCode = value;
                }

            }
        }
        
        /// <summary>
        /// Colonna TaxPayerVATRegNo: TaxPayerVATRegNo
        /// </summary>
        [MappingField("VATFileComunication", "TaxPayerVATRegNo")]
        public string TaxPayerVATRegNo
        {
            // TaxPayerVATRegNo is returned exactly as stored on the master row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.TaxPayerVATRegNo;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.TaxPayerVATRegNo = value;
                }

            }
        }

        /// <summary>
        /// Colonna TaxPayerFiscalCode: TaxPayerFiscalCode
        /// </summary>
        [MappingField("VATFileComunication", "TaxPayerFiscalCode")]
        public string TaxPayerFiscalCode
        {
            // TaxPayerFiscalCode is returned exactly as stored on the master row; no format
            // validation happens in the accessor.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.TaxPayerFiscalCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.TaxPayerFiscalCode = value;
                }

            }
        }

        /// <summary>
        /// Colonna RegistrantFiscalCode: RegistrantFiscalCode
        /// </summary>
        [MappingField("VATFileComunication", "RegistrantFiscalCode")]
        public string RegistrantFiscalCode
        {
            // RegistrantFiscalCode follows the same read rule: master-row value, or
            // MissingMasterRow when no row is loaded.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.RegistrantFiscalCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.RegistrantFiscalCode = value;
                }

            }
        }

        /// <summary>
        /// Colonna CompanyCode: CompanyCode
        /// </summary>
        [MappingField("VATFileComunication", "CompanyCode")]
        public string CompanyCode
        {
            // CompanyCode on a new record is taken from GlobalParam.Instance.CurrentCompanyCode in
            // NewInternal and then passed to DecodField.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.CompanyCode;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            // Assigning CompanyCode through this setter does not call DecodField; only NewInternal
            // calls it after setting the code.
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.CompanyCode = value;
                }

            }
        }

        /// <summary>
        /// Colonna IdFile: IdFile
        /// </summary>
        [MappingField("VATFileComunication", "IdFile")]
        public string IdFile
        {
            // IdFile is a plain string column on the master row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.IdFile;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.IdFile = value;
                }

            }
        }

        /// <summary>
        /// Colonna FileContent: FileContent
        /// </summary>
        [MappingField("VATFileComunication", "FileContent")]
        public string FileContent
        {
            // FileContent is a string column passed through without any encoding or size handling
            // in this accessor.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.FileContent;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            // The FileContent setter follows the same rule: with no master row the content is
            // discarded without any error.
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.FileContent = value;
                }
            }
        }

        /// <summary>
        /// Colonna LastMonth: LastMonth
        /// </summary>
        [MappingField("VATFileComunication", "LastMonth")]
        public VATComLastMonth? LastMonth
        {
            // LastMonth is a nullable VATComLastMonth; null is a valid stored value and is
            // returned without an exception.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.LastMonth;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.LastMonth = value;
                }

            }
        }

        /// <summary>
        /// Colonna FileName: FileName
        /// </summary>
        [MappingField("VATFileComunication", "FileName")]
        public string FileName
        {
            // FileName is a plain string column passed through from the master row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.FileName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.FileName = value;
                }

            }
        }

        /// <summary>
        /// Colonna ConfirmTransmission: ConfirmTransmission
        /// </summary>
        [MappingField("VATFileComunication", "ConfirmTransmission")]
        public AlrilixBool ConfirmTransmission
        {
            // ConfirmTransmission is an AlrilixBool read from the master row; no other state in
            // this class is derived from it.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.ConfirmTransmission;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.ConfirmTransmission = value;
                }

            }
        }

        /// <summary>
        /// Colonna FileValidated: FileValidated
        /// </summary>
        [MappingField("VATFileComunication", "FileValidated")]
        public AlrilixBool FileValidated
        {
            // FileValidated is an AlrilixBool read from the master row; the class does not compute
            // it in this accessor.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.FileValidated;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.FileValidated = value;
                }

            }
        }

        /// <summary>
        /// Colonna TransmissionDate: TransmissionDate
        /// </summary>
        [MappingField("VATFileComunication", "TransmissionDate")]
        public AlrilixDateTime TransmissionDate
        {
            // TransmissionDate is an AlrilixDateTime, unlike the date-only AlrilixDate columns
            // such as CommitmentDate and MadeDate.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.TransmissionDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.TransmissionDate = value;
                }

            }
        }

        /// <summary>
        /// Colonna Quarter: Quarter
        /// </summary>
        [MappingField("VATFileComunication", "Quarter")]
        public GenericQuarter Quarter
        {
            // Quarter is a GenericQuarter and, unlike the enum columns above, is not declared
            // nullable.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.Quarter;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.Quarter = value;
                }

            }
        }
        
        /// <summary>
        /// Colonna FileGenerationDate: FileGenerationDate
        /// </summary>
        [MappingField("VATFileComunication", "FileGenerationDate")]
        public AlrilixDateTime FileGenerationDate 
        {
            // FileGenerationDate is another AlrilixDateTime column, read from the master row with
            // the same missing-row exception.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.FileGenerationDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.FileGenerationDate = value;
                }
            }
        }

        /// <summary>
        /// Colonna CommunicationState: CommunicationState
        /// </summary>
        [MappingField("VATFileComunication", "CommunicationState")]
        public VATInvoiceDataFileStatus? CommunicationState
        {
            // CommunicationState is a nullable VATInvoiceDataFileStatus; a row with no state
            // yields null here rather than an exception.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.CommunicationState;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.CommunicationState = value;
                }

            }
        }

        /// <summary>
        /// Colonna MadeDate: MadeDate
        /// </summary>
        [MappingField("VATFileComunication", "MadeDate")]
        public AlrilixDate MadeDate
        {
            // MadeDate is an AlrilixDate passed through from the master row; this class does not
            // fill it in NewInternal.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.MadeDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.MadeDate = value;
                }

            }
        }

        /// <summary>
        /// Colonna ReportGenerationDate: ReportGenerationDate
        /// </summary>
        [MappingField("VATFileComunication", "ReportGenerationDate")]
        public AlrilixDate ReportGenerationDate
        {
            // ReportGenerationDate is an AlrilixDate read from the master row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.ReportGenerationDate;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.ReportGenerationDate = value;
                }

            }
        }

        /// <summary>
        /// Colonna HubId: HubId
        /// </summary>
        [MappingField("VATFileComunication", "HubId")]
        public string HubId
        {
            // HubId is a string column returned as stored.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.HubId;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.HubId = value;
                }

            }
        }

        /// <summary>
        /// Colonna HubLink: HubLink
        /// </summary>
        [MappingField("VATFileComunication", "HubLink")]
        public string HubLink
        {
            // HubLink is a string column returned as stored; the accessor does not parse or check
            // it.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.HubLink;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.HubLink = value;
                }

            }
        }

        /// <summary>
        /// Colonna Company_CompanyName: Company_CompanyName
        /// </summary>
        [MappingField("VATFileComunication", "Company_CompanyName")]
        public string Company_CompanyName
        {
            // Company_CompanyName is mapped to the master row like the other columns; NewInternal
            // calls DecodField on CompanyCode right after setting it.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.Company_CompanyName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.Company_CompanyName = value;
                }

            }
        }

        /// <summary>
        /// Colonna Company_PhysicalPerson: Company_PhysicalPerson
        /// </summary>
        [MappingField("VATFileComunication", "Company_PhysicalPerson")]
        public AlrilixBool Company_PhysicalPerson
        {
            // Company_PhysicalPerson is an AlrilixBool carried on the master row next to the
            // company fields.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.Company_PhysicalPerson;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.Company_PhysicalPerson = value;
                }

            }
        }

        /// <summary>
        /// Colonna Company_SourceApplType: Company_SourceApplType
        /// </summary>
        [MappingField("VATFileComunication", "Company_SourceApplType")]
        public SourceApplType? Company_SourceApplType
        {
            // Company_SourceApplType is a nullable SourceApplType; a null result means no value on
            // the row.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.Company_SourceApplType;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.Company_SourceApplType = value;
                }

            }
        }

        /// <summary>
        /// Colonna Position_PositionName: Position_PositionName
        /// </summary>
        [MappingField("VATFileComunication", "Position_PositionName")]
        public string Position_PositionName
        {
            // Position_PositionName sits beside PositionCode on the master row; this accessor only
            // passes the stored text through.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    return VATFileComunication_MasterRow.Position_PositionName;
                }
                else
                {
                    throw new AlrilixException(SystemErrors.MissingMasterRow, "VATFileComunicationBS");
                }
            }
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.Position_PositionName = value;
                }

            }
        }

        #endregion MasterRow

        /// <summary>
        /// Riferimento a VATFileComunicationRowss di VATFileComunication
        /// </summary>
        [MappingElement("VATFileComunicationRows")]
        public VATFileComunicationRowss VATFileComunicationRowss
        {
            // Unlike the column properties, this getter does not throw: with no master row it
            // returns null, so callers must check for null before iterating the detail rows.
            get
            {
                if (VATFileComunication_MasterRow != null)
                {
                    // Returns the detail collection held by the master row, so the rows belong to
                    // that row and change when the master row changes.
                    return VATFileComunication_MasterRow.VATFileComunicationRowss;
                }
                else
                {
                    // Null here means no master row is loaded, not that the row has zero detail
                    // rows.
                    return null;
                }
            }
            // Assigning the detail collection with no master row is silently ignored, the same as
            // for the column setters.
            set
            {
                if (VATFileComunication_MasterRow != null)
                {
                    VATFileComunication_MasterRow.VATFileComunicationRowss = value;
                }

            }
        }

        /// <summary>
        /// Custom initialize
        /// </summary>
        /// <param name="connection">The <see cref="Connection"/>.</param>
        /// <param name="infoSystem">The <see cref="InfoSystem"/>.</param>
        /// <param name="infoDivisa">The <see cref="InfoDivisa"/>.</param>
        /// <param name="transaction">The <see cref="GenericTransaction"/>.</param>
        protected override void CustomInitialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
        {
            // The base initialization runs first, then the class-specific state is set up.
            base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);
            // Creates a fresh, empty list on each initialization, so code that appends validation
            // messages can rely on a non-null list and does not see messages from an earlier
            // initialization.
            this.xmlValidationMessages = new List<string>();
        }

        /// <summary>
        /// Preparazione di una nuova riga di VATFileComunications.
        /// </summary>
        /// <param name="warningToIgnore">Lista di warning da ignorare.</param>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            // Must run first: every assignment below goes through setters that do nothing without
            // a master row, and the following lines rely on the row the base call prepares.
            base.NewInternal(ref warningToIgnore);

            // The settlement list may never have been created, so it is only emptied when it
            // exists; a null list is left null.
            if (vatSettlementBSs != null)
            {
                // Empties the existing list in place instead of replacing it, so a new record does
                // not carry settlement objects left over from the previous one.
                vatSettlementBSs.Clear();
            }

            // Takes the next progressive from the VATFileComunications collection; that collection
            // must already be assigned, because calling NewProgr on a null reference throws
            // NullReferenceException.
            this.SupplyProgr = VATFileComunications.NewProgr();
            // The year defaults to the current year held in the global parameters; a caller can
            // overwrite it later through VATYear.
            this.VATYear = GlobalParam.Instance.CurrentYear;
            // The company defaults to the current company held in the global parameters.
            this.CompanyCode = GlobalParam.Instance.CurrentCompanyCode;
            // DecodField receives the field name and the master row and must run after the
            // CompanyCode assignment above, so it works on the new code rather than an empty one.
            this.DecodField("CompanyCode", this.MasterRow);

            // Runs last, once the progressive, year and company have been placed on the new row.
            FillCommitmentSubmission();
        }
    }
}
