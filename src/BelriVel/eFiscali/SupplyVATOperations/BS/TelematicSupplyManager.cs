/*
 * Runs the telematic-file batch for one supply type: link VAT codes to attachment items, build
 * customer/supplier balances, create the telematic supplies (optionally moving them to another
 * intermediary), and export them. Each phase runs only when its parameter object is non-null,
 * always in that order, and export also needs supplies created earlier in the same run. Progress
 * from the three business objects is relayed through ProgressChanged, while a separate batch event
 * reports each finished phase. Exceptions are added to the report manager instead of being thrown.
 * A static helper tells whether a reference period falls at or after the configured
 * multi-communication start.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.Elaboration;
using ExportFormat = BelriVel.eFiscali.SupplyVATOperations.Enumerations.FormatType;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Signature of the batch event raised after each completed phase of CreateTelematicFileBatch.
    /// </summary>
    public delegate void CreateTelematicFileBatchProgressEventHandler(CreateTelematicFileBatchProgressEventArgs args);

    /// <summary>
    /// Carries the phase just completed; a single instance is reused for every phase of one batch
    /// run, with State overwritten each time.
    /// </summary>
    public class CreateTelematicFileBatchProgressEventArgs : EventArgs
    {
        /// <summary>
        /// The phaseN names are aliases that share the values of the four named phases, so the enum
        /// has only four distinct values.
        /// </summary>
        public enum ProgressState
        {
            CodesLinksExecuted,
            BalancesExecuted,
            TelematicSuppliesExecuted,
            TelematicFilesExecuted,
            // le stesse fasi, numerate
            phase1 = CodesLinksExecuted, phase2 = BalancesExecuted, phase3 = TelematicSuppliesExecuted, phase4 = TelematicFilesExecuted
        }

        ProgressState progressState;
        public ProgressState State
        {
            get
            {
                return progressState;
            }
            set
            {
                progressState = value;
            }
        }
    }

    /// <summary>
    /// Holds the connection, system info and supply type fixed at construction; every business
    /// object created by the batch uses these same three values.
    /// </summary>
    public class TelematicSupplyManager : IProgressElaborationEvent
    {
        Connection connection;
        InfoSystem infoSystem;
        ElectronicSupplyType electronicSupplyType;

        /// <summary>
        /// Raised once per completed phase; its argument object is only created if a handler is
        /// attached when the batch starts.
        /// </summary>
        public event CreateTelematicFileBatchProgressEventHandler CreateTelematicFileBatchProgressEventHandler;

        public TelematicSupplyManager(Connection connection, InfoSystem infoSystem, ElectronicSupplyType electronicSupplyType)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.electronicSupplyType = electronicSupplyType;
        }

        /// <summary>
        /// True when the reference period starts at or after the configured multi-communication
        /// start; a month of None compares the year alone with &gt;=, otherwise the month's integer
        /// value breaks a tie on the year. Example with a start of 2013/6: 2013 with None gives
        /// true, 2013/5 gives false, 2013/6 gives true, 2014/1 gives true, 2012 with None gives
        /// false.
        /// </summary>
        public static AlrilixBool IsMultiCommunication(Connection connection, InfoSystem infoSystem, AlrilixInt referenceYear, GenericMonth referenceMonth)
        {
            AlrilixBool result = false;
            Configurations.ApplicationConfigurations applicationConfigurations = new Configurations.ApplicationConfigurations(connection, infoSystem);

            AlrilixInt multicommYear = applicationConfigurations.GetMultiCommunicationStartYear();
            AlrilixInt multicommMonth = applicationConfigurations.GetMultiCommunicationStartMonth();

            if (referenceMonth == GenericMonth.None)
            {
                if (referenceYear >= multicommYear) {
                    result = true;
                }
            }
            else if (referenceYear > multicommYear) {
                result = true;
            }
            else if (referenceYear == multicommYear && ((AlrilixInt)(int)referenceMonth) >= multicommMonth) {
                 result = true;
             }

            return result;
        }

        /// <summary>
        /// Runs the enabled phases in order and reports both phase progress and relayed
        /// business-object progress; failures end the run early and are recorded in repResMgr.
        /// </summary>
        public void CreateTelematicFileBatch(CreateTelematicFileBatchParams createTelematicFileBatchParams, ReportResultManager repResMgr)
        {
            IVATBalanceCustSuppl vatBalanceCustSuppl = null;
            VATAttachmentItemBS vatAttachmentItemBS = null;
            ITelematicSupply telematicSupply = null;

            try
            {
                // The company data cache stays on for the whole batch; the finally block sets it
                // to false whatever its value was before.
                CompanyDataCache.EnableCache = true;

                // For a supply type the factory does not handle this is null, so the next line
                // throws and control goes straight to the catch block with no phase run.
                telematicSupply = TelematicSupplyFactory.Create(connection, infoSystem, electronicSupplyType);
                telematicSupply.ProgressChanged += new ProgressElaborationEventHandler(sender_ProgressChanged);

                vatBalanceCustSuppl = VATBalanceCustSupplFactory.Create(connection, infoSystem, electronicSupplyType);
                vatBalanceCustSuppl.ProgressChanged += new ProgressElaborationEventHandler(sender_ProgressChanged);

                CreateLinkVATCodesParams createLinkVATCodesParams = createTelematicFileBatchParams.CreateLinkVatCodesParams;
                CreateCustSupplBalancesParameters createCustypeBalancesParameters = createTelematicFileBatchParams.CreateCustSupplBalancesParameters;
                CreateTelematicFileParams createTelematicFileParams = createTelematicFileBatchParams.CreateTelematicFileParams;
                ChangeIntermediaryParams changeIntermediaryParams = createTelematicFileBatchParams.ChangeIntermediaryParams;
                ExportTelematicFileParams exportTelematicFileParams = createTelematicFileBatchParams.ExportTelematicFileParams;

                vatAttachmentItemBS = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, connection, infoSystem);
                vatAttachmentItemBS.ProgressChanged += new ProgressElaborationEventHandler(sender_ProgressChanged);

                IntermediaryBS intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, connection, infoSystem);

                // Created only when someone listens, so each phase checks this reference instead
                // of the event itself before raising.
                CreateTelematicFileBatchProgressEventArgs createTelematicFileBatchProgressEventArgs= null;

                if (CreateTelematicFileBatchProgressEventHandler != null)
                {
                    createTelematicFileBatchProgressEventArgs = new CreateTelematicFileBatchProgressEventArgs();
                }

                if (createLinkVATCodesParams != null) {
                    vatAttachmentItemBS.CreateLinkVATCodes(createLinkVATCodesParams, repResMgr);

                    if (createTelematicFileBatchProgressEventArgs != null)
                    {
                        createTelematicFileBatchProgressEventArgs.State =  CreateTelematicFileBatchProgressEventArgs.ProgressState.CodesLinksExecuted ;
                        CreateTelematicFileBatchProgressEventHandler(createTelematicFileBatchProgressEventArgs);
                    }
                }

                if (createCustypeBalancesParameters != null) {
                    vatBalanceCustSuppl.CreateCustSupplBalances(createCustypeBalancesParameters, repResMgr);

                    if (createTelematicFileBatchProgressEventArgs != null)
                    {
                        createTelematicFileBatchProgressEventArgs.State = CreateTelematicFileBatchProgressEventArgs.ProgressState.BalancesExecuted;
                        CreateTelematicFileBatchProgressEventHandler(createTelematicFileBatchProgressEventArgs);
                    }
                }

                // Stays null unless the creation phase runs, which is why the export phase cannot
                // run on its own.
                List<int> telematicSupplies = null;

                if (createTelematicFileParams != null) {
                    telematicSupplies = telematicSupply.CreateTelematicFile(createTelematicFileParams, repResMgr);

                    // The intermediary change runs only with a non-empty intermediary code, and
                    // acts on exactly the supply ids just created.
                    if (changeIntermediaryParams != null && !string.IsNullOrEmpty(changeIntermediaryParams.IntermediaryCode)) {
                        changeIntermediaryParams.AddTelematicSupplies(telematicSupplies, true);
                        telematicSupply.ChangeIntermediary(changeIntermediaryParams, repResMgr);
                    }

                    if (createTelematicFileBatchProgressEventArgs != null)
                    {
                        createTelematicFileBatchProgressEventArgs.State = CreateTelematicFileBatchProgressEventArgs.ProgressState.TelematicSuppliesExecuted;
                        CreateTelematicFileBatchProgressEventHandler(createTelematicFileBatchProgressEventArgs);
                    }
                }
                else {
                    // When no file creation is requested, this user's log named after the user
                    // plus "_Spesometro" is deleted if it exists, with its path resolved by
                    // LogWriter.
                    string logName = infoSystem.UserName + "_Spesometro";

                    string fileName = ObjectsLibrary.Diagnostics.LogWriter.Instance.GetFileName(logName);

                    if (System.IO.File.Exists(fileName)) {
                        System.IO.File.Delete(fileName);
                    }
                }

                // Export needs at least one supply created in this run; an empty list skips it
                // without any message.
                if (exportTelematicFileParams != null && telematicSupplies != null && telematicSupplies.Count > 0) {
                    // The second argument is false for the XML format and true for every other
                    // format.
                    exportTelematicFileParams.AddTelematicSupplies(telematicSupplies, exportTelematicFileParams.FormatType == ExportFormat.XML ? false : true);

                    telematicSupply.ExportTelematicFile(exportTelematicFileParams, repResMgr);

                    if (createTelematicFileBatchProgressEventArgs != null)
                    {
                        createTelematicFileBatchProgressEventArgs.State = CreateTelematicFileBatchProgressEventArgs.ProgressState.TelematicFilesExecuted;
                        CreateTelematicFileBatchProgressEventHandler(createTelematicFileBatchProgressEventArgs);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in any phase stops the remaining phases and is recorded here; the
                // caller gets no exception.
                repResMgr.Add(ex);
            }
            finally
            {
                // Handlers are detached even after a failure; removing a new delegate to the same
                // method works because delegates compare equal by target and method.
                if (vatBalanceCustSuppl != null)
                {
                    vatBalanceCustSuppl.ProgressChanged -= new ProgressElaborationEventHandler(sender_ProgressChanged);
                }

                if (vatAttachmentItemBS != null)
                {
                    vatAttachmentItemBS.ProgressChanged -= new ProgressElaborationEventHandler(sender_ProgressChanged);
                }

                if (telematicSupply != null) 
                {
                    telematicSupply.ProgressChanged -= new ProgressElaborationEventHandler(sender_ProgressChanged);
                }

                CompanyDataCache.EnableCache = false;
            }

        }



        /// <summary>
        /// Forwards progress from the batch's business objects to this manager's own subscribers
        /// unchanged.
        /// </summary>
        private void sender_ProgressChanged(ProgressElaborationArgs args)
        {
            DoProgressChanged(args);
        }


        #region IProgressElaborationEvent Members

        public event ProgressElaborationEventHandler ProgressChanged;

        /// <summary>
        /// Raises ProgressChanged only when at least one handler is attached, so relaying is a
        /// no-op otherwise.
        /// </summary>
        protected void DoProgressChanged(ProgressElaborationArgs args)
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(args);
            }
        }

        #endregion
    }
}
