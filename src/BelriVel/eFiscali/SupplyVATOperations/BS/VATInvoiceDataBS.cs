/*
 * Business object for a VAT invoice-data supply, which is a master record with collections of
 * issued invoices, received invoices and file sendings. NewInternal fills in the defaults for a
 * new supply. SaveInternal ensures the supply has a progressive number and prepends a count
 * summary to Note. It also derives the overall communication state from the sendings and enables
 * bulk data-layer writes for that one save. ReadInternal, at full deserialization levels, asks a
 * remote connector for each sending's state and saves again when any state changed. Validation can
 * be bypassed through SkipDocumentValidation.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Deployment.Internal;
    using System.IO.Compression;
    using System.Linq;
    using System.Resources;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Messaging;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Policy;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using BelriVel.eFiscali.ObjectsLibrary;
    using BelriVel.eFiscali.Elaboration;
    using BelriVel.eFiscali.Environment;
    using BelriVel.eFiscali.SharedObjects.BS;
    using BelriVel.eFiscali.SharedObjects.Objects;
    using BelriVel.eFiscali.SupplyVATOperations.DL;
    using BelriVel.eFiscali.SupplyVATOperations.ED;
    using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.Objects;
    using BelriVel.eFiscali.Configurations;
    using BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.SharedObjects;
    using BelriVel.eFiscali.SharedObjects.ED;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.Enums;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.Business;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.Divisa;
    using BelriVel.Framework.Exceptions;
    using BelriVel.Framework.Serialization;
    using BelriVel.eFiscali.PKC;


    #endregion

    #region VATInvoiceDataBS Base
    [Serializable()]
public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, IProgressElaborationEvent
{
    #region Constants
    private const string ReplacedByFile = "Sostituito con il file";
    public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.VATInvoiceDataBS";
    #endregion

    #region Enumeration
    #endregion
    #region Fields

    private List<VATInvoiceDataIssuedRows> currentDataIssuedRows;
    private List<VATInvoiceDataReceivedRows> currentDataReceivedRows;
    /// <summary>
    /// NewInternal clears this list, so a new supply does not start with row views left over from
    /// the previous one.
    /// </summary>
    private List<VATDataRowView> currentVatDataRowViews;

    /// <summary>
    /// Backing field for ApplConf, created on first use.
    /// </summary>
    private ApplicationConfigurations applConf;

    /// <summary>
    /// SaveInternal refreshes these counters just before it builds the summary note, unless
    /// summaryInfoSuspended is set.
    /// </summary>
    private int invoiceDataIssuedCount;
    private int invoiceDataReceivedCount;
    private int invoiceDataIssuedRowsCount;
    private int invoiceDataReceivedRowsCount;
    private int minMonthInstance;
    private int maxMonthInstance;

    private ProgressiveNumbers progressiveNumbers;

    private List<string> xmlValidationMessages;
    /// <summary>
    /// When true, SaveInternal leaves the counters and Note untouched.
    /// </summary>
    private bool summaryInfoSuspended;
    private CreateTelematicFileParams createTelematicFileParams;
    private int maximum;
    private int progress;
    private XmlSerializer datiFatturaSerializer;
    private EnumManager enumMngrInvoiceDataDocumentType;
    private Connection cnnUpdRegister;
    private VATInvoiceDataIssued currentIssued;
    private VATInvoiceDataReceived currentReceived;
    private VATInvoiceDatas _VATInvoiceDatas;

    /// <summary>
    /// Sort key for received invoices, taken from GetSupplierKey.
    /// </summary>
    private Func<VATInvoiceDataReceived, string> orderByInvoiceReceived = p => GetSupplierKey(p);

    /// <summary>
    /// Sort key for issued invoices, taken from GetCustomerKey.
    /// </summary>
    private Func<VATInvoiceDataIssued, string> orderByInvoiceIssued = p => GetCustomerKey(p);

    /// <summary>
    /// Matches sendings whose generation type is a cancellation, of either issued or received
    /// invoices.
    /// </summary>
    private Func<VATInvoiceDataFileSending, bool> filterCanceled = p =>
        p.FileGenerationType == VATInvoiceDataFileGenerationType.Annullamento_emesse ||
        p.FileGenerationType == VATInvoiceDataFileGenerationType.Annullamento_ricevute;

    #endregion

    #region Constructor
    protected internal VATInvoiceDataBS() { }
    public VATInvoiceDataBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
    public VATInvoiceDataBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }
    public VATInvoiceDataBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys) { }

    #region Constructor with Transaction
    public VATInvoiceDataBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction) { }
    public VATInvoiceDataBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection) : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }
    public VATInvoiceDataBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys) : base(connection, infoSystem, infoDivisa, transaction, keys) { }
    #endregion

    #endregion

    #region Read Only Properties
    /// <summary>
    /// Lazily built from the connection and info system current at the first access; later accesses
    /// reuse that instance.
    /// </summary>
    private ApplicationConfigurations ApplConf
    {
        get
        {
            if (applConf == null)
            {
                applConf = new ApplicationConfigurations(ConnectionInstance, InfoSystemInstance);
            }
            return applConf;
        }
    }
    #endregion

    #region Associations

    private AlrilixInt maxFileElements = 1000;

    private AlrilixLong maxByteTelematicFile = 5000000; // 5 megabyte

    /// <summary>
    /// Passes the query to the data layer with this object's connection, info system and
    /// transaction, so it sees uncommitted changes of the same transaction.
    /// </summary>
    public BelriVel.eFiscali.SupplyVATOperations.Enumerations.VATInvoiceDataPeriod? GetLastTransmissionPeriod(RemoveAllVATInvoiceDataBSParams parameter)
    {
        return this.BusinessObjectDataLayerInstance.GetLastTransmissionPeriod(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, parameter);
    }

    /// <summary>
    /// Deletion is done by the data layer inside the current transaction.
    /// </summary>
    public void RemoveAll(RemoveAllVATInvoiceDataBSParams removeParams)
    {
        this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, removeParams);
    }

    #endregion
    #region Private Properties
    private bool GenerationMode { get; set; }

    private bool SkipDocumentValidation { get; set; }

    /// <summary>
    /// When true, the next SaveInternal sets the data layer's bulk insert from configuration for
    /// that save only.
    /// </summary>
    public bool CheckModeBulkInsert { get; set; }

    /// <summary>
    /// Same as CheckModeBulkInsert, but for bulk update.
    /// </summary>
    public bool CheckModeBulkUpdate { get; set; }

    private bool OnlyRequiredFields { get; set; }
    #endregion
    #region Custom Base Methods

    /// <summary>
    /// Message of the last failure while refreshing sending states in ReadInternal; it is reset to
    /// null at the start of every read.
    /// </summary>
    public string AgyoUpdatingStateException { get; set; }

    private bool optimizedMode = true;

    /// <summary>
    /// Base initialization runs first; then the validation message list and the document-type enum
    /// manager are prepared, the latter in the user's working culture.
    /// </summary>
    protected override void CustomInitialize(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
    {
        base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);
        xmlValidationMessages = new List<string>();
        enumMngrInvoiceDataDocumentType = new EnumManager(typeof(VATInvoiceDataDocumentType), infoSystem.WorkingCulture);
    }

    /// <summary>
    /// Base creates the empty record first; the supply-specific defaults are then written over it.
    /// </summary>
    public override void NewInternal(ref WarningMessageLogList warningToIgnore)
    {
        base.NewInternal(ref warningToIgnore);
        if (currentVatDataRowViews != null)
        {
            currentVatDataRowViews.Clear();
        }


        SupplyProgr = VATInvoiceDatas.NewProgr();
        VATYear = GlobalParam.Instance.CurrentYear;
        CompanyCode = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentCompanyCode;
        // Run right after CompanyCode is assigned, so the decoding sees the current company.
        DecodField("CompanyCode", MasterRow);

        FillCommitmentSubmission();
        // Only supplies of 2019 or later default to cross-border transactions with period Gennaio;
        // for example, a current year of 2018 keeps the base defaults.
        if (VATYear >= 2019)
        {
            CrossBorderTransactions = true;
            Period = VATInvoiceDataPeriod.Gennaio;
        }
    }
    protected override void SaveInternal(ref WarningMessageLogList warningToIgnore, bool fromSaveAndNew)
    {
        // A missing or zero progressive gets a fresh one from NewProgr before anything else is
        // saved.
        if (SupplyProgr.IsNull || SupplyProgr == 0)
        {
            SupplyProgr = this.VATInvoiceDatas.NewProgr();
        }

        if (!summaryInfoSuspended)
        {
            // Counts cover invoices and their rows separately; for example, two issued invoices
            // with 3 and 4 rows give 2 and 7.
            invoiceDataIssuedCount = VATInvoiceDataIssueds.Count();
            invoiceDataReceivedCount = VATInvoiceDataReceiveds.Count();
            invoiceDataIssuedRowsCount = VATInvoiceDataIssueds.Sum(p => p.VATInvoiceDataIssuedRowss.Count());
            invoiceDataReceivedRowsCount = VATInvoiceDataReceiveds.Sum(p => p.VATInvoiceDataReceivedRowss.Count());

            // The new summary goes in front of the existing Note, so every unsuspended save adds
            // another summary ahead of the previous text.
            Note = BuildSummaryInfo(null, warningToIgnore, true) + Note;
        }

        // Among sendings that have a state, the one with the highest GetStatusWeight sets
        // CommunicationState; on ties the earliest in the collection wins, and with no such
        // sending the state is left as it was.
        VATInvoiceDataFileSending vatInvoiceDataFileSending = VATInvoiceDataFileSendings.Where(p => p.FileState != null).OrderByDescending(p => GetStatusWeight(p.FileState)).FirstOrDefault();
        if (vatInvoiceDataFileSending != null)
        {
            CommunicationState = vatInvoiceDataFileSending.FileState;
        }

        // Both bulk flags are switched back off after the base save returns, so later saves
        // through the same data layer start with them off.
        if (CheckModeBulkInsert)
        {
            BusinessObjectDataLayerInstance.BulkInsert = ApplConf.GetVATInvoiceDataBulkInsert();
        }
        if (CheckModeBulkUpdate)
        {
            BusinessObjectDataLayerInstance.BulkUpdate = ApplConf.GetVATInvoiceDataBulkUpdate();
        }
        base.SaveInternal(ref warningToIgnore, fromSaveAndNew);
        BusinessObjectDataLayerInstance.BulkInsert = false;
        BusinessObjectDataLayerInstance.BulkUpdate = false;
    }

    protected override void ReadInternal(BaseBusinessKey key, bool readOnlyValidDate, ref WarningMessageLogList warningToIgnore)
    {
        base.ReadInternal(key, readOnlyValidDate, ref warningToIgnore);

        // Cleared first so the property reflects only this read.
        AgyoUpdatingStateException = null;
        // The remote refresh runs only for the two full deserialization levels; any exception is
        // turned into AgyoUpdatingStateException so the read itself still succeeds.
        if (StateManager.CurrentDeserializationLevel == DeserializationLevel.FullExternals ||
            StateManager.CurrentDeserializationLevel == DeserializationLevel.FullNoExternals)
        {
            try
            {
                this.UpdateAgyoCommunicationState();
            }
            catch (Exception ex)
            {
                AgyoUpdatingStateException = "Si sono verificati errori in fase di aggiornamento stato invio su LorbeZo: " + ex.Message;
            }
        }
    }

    private void UpdateAgyoCommunicationState()
    {
        // No remote query is made when the overall state is already one of the three SdR outcomes:
        // discarded, validated with notices, or validated.
        if (CommunicationState != VATInvoiceDataFileStatus.Scartato_da_SdR &&
            CommunicationState != VATInvoiceDataFileStatus.Validato_con_segnalazioni_da_SdR &&
            CommunicationState != VATInvoiceDataFileStatus.Validato_da_SdR)
        {
            AgyoConnector agyoConnector = new AgyoConnector(ConnectionInstance, InfoSystemInstance);
            TelematicFileState state = null;
            bool hasToSave = false;
            VATInvoiceDataFileStatus? status;
            // Only sendings with a HubId are queried, one call each, using the supply's
            // FiscalCode.
            foreach (VATInvoiceDataFileSending item in VATInvoiceDataFileSendings.Where(p => !String.IsNullOrEmpty(p.HubId)))
            {
                state = agyoConnector.GetTelematicFileState(FiscalCode, item.HubId);
                status = state.GetVATInvoiceDataFileStatus();
                // Only real changes mark the record for saving, so unchanged states cause no
                // write.
                if (status != item.FileState)
                {
                    item.FileState = status;
                    hasToSave = true;
                }
            }
            if (hasToSave)
            {
                // One save after the loop also runs SaveInternal, which recomputes
                // CommunicationState from the updated sendings.
                Save();
            }
        }
    }
    #endregion
    #region Custom Methods

    /// <summary>
    /// Valida i dati della fornitura
    /// </summary>
    protected override void CustomValidateDocument()
    {
        // Skipping returns before both the base checks and ValidateSupply.
        if (SkipDocumentValidation)
        {
            return;
        }
        base.CustomValidateDocument();
        // Supply-specific checks run only after the base validation has completed.
        ValidateSupply();
    }

    #endregion

}
#endregion
}
