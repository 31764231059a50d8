#region Codice Generato da VfCeckProj
//-----------------------------------------------------------------------------
// Generato da VfCeckProj 26/08/2013 17:38:27
//-----------------------------------------------------------------------------
#endregion

#region Using directives

using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.Framework.BusinessObjects;

using BelriVel.Framework.Exceptions;

using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;

using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.Configurations;


using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.DL;

using BelriVel.eFiscali.SupplyVATOperations.Objects;




#endregion

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    /// <summary>
    /// Classe di base per le import Causali di rigetto
    /// </summary>
    public abstract class DataImportAccountingRsn : IDataImport
    {
        #region Fields

        /// <summary>
        /// The connection and InfoSystem are passed on to every business object, source and
        /// configuration created during the import.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;

        /// <summary>
        /// Execute creates the source and ImportAccountingRsn reads it row by row; it stays null
        /// until Execute has run.
        /// </summary>
        private ISource source;
        /// <summary>
        /// Execute reads the company, and GetKeyFields takes the group, model and VAT year from it,
        /// so it must be read before any row is imported.
        /// </summary>
        private CompanyBS companyBS;
        /// <summary>
        /// One business object is reused for every row: each Read loads the record that New,
        /// SetFields and Save then act on. It is protected so SetFields overrides can set further
        /// fields.
        /// </summary>
        protected AccountingRsnBS accountingRsnBS;
        #endregion

        #region Abstract Methods

        /// <summary>
        /// Called once per import run, and the returned wrapper is reused for all rows.
        /// </summary>
        public abstract IAccountingRsnRec CreateTypedRecord(DataImportParams dataImportParams);

        /// <summary>
        /// Returning false skips the row: it counts as read but not as written, and nothing is
        /// logged for it.
        /// </summary>
        public abstract bool ValidateRecord(IAccountingRsnRec accountingRsnRec, DataImportParams dataImportParams);

        #endregion

        #region Properties

        protected Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected InfoSystem InfoSystem
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }

        #endregion


        protected DataImportAccountingRsn(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
      
        #region IDataImport Members

        /// <summary>
        /// This is an explicit interface implementation, so it is reached only through IDataImport.
        /// The import runs only if the company for the given year and code exists and a source can
        /// be created; otherwise a log entry is written and nothing is imported.
        /// </summary>
        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            //Istanzio l'azienda
            companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem);

            //Leggo l'azienda
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = dataImportParams.Year;
            companyKey.CompanyCode = dataImportParams.CompanyCode;
            companyBS.Read(companyKey);

            // A null CurrentKey after Read means that no company matched the year and code.
            if (companyBS.CurrentKey != null)
            {
                accountingRsnBS = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(typeof(AccountingRsnBS).FullName, connection, infoSystem);
                // The company data cache, automatic decoding and field and row validation are
                // turned off before any row is written through this object.
                accountingRsnBS.UseCompanyDataCache = false;
                accountingRsnBS.AutoDecodField = false;
                accountingRsnBS.AutoValidateField = false;
                accountingRsnBS.AutoValidateRow = false;

                //Prelevo l'oggetto sorgente
                source = FactorySource.Instance.CreateSource(this.connection, this.infoSystem, dataImportParams);
                // When no source is created an error is logged and no rows are read.
                if (source != null)
                {
                    //esegue l'import  (StdRec)
                    ImportAccountingRsn(dataImportParams);
                }
                else
                {
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, "Impossibile creare l'oggetto sorgente");
                }
            }
            else
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, dataImportParams.DataTypeName + " Import non eseguito : Anno [" + companyKey.VATYear.ToString()
                                                     + "] azienda [" + companyKey.CompanyCode +
                                                     "] inesistente.");

            }
        }
        #endregion
        #region Methods

        /// <summary>
        ///  Importa Causali di rigetto
        /// </summary>
        /// <param name="dataImportParams"></param>
        private void ImportAccountingRsn(DataImportParams dataImportParams)
        {
            string errMessage = string.Empty;


            int recordNumber;
            int recordWrite;
            recordNumber	= 0;
            recordWrite		= 0;

            // Prelevo i dati di configurazione
            ApplicationConfigurations appConfig = new ApplicationConfigurations(connection, infoSystem);

            // The application configuration decides whether the default encoding is used to read
            // the ASCII file.
            source.Open(appConfig.GetUseDefaulEncodingOnImportFileAscii());

            IRecord sourceRec;
            IAccountingRsnRec accountingRsnRec;
            // A single typed record serves the whole run and is pointed at each source row in the
            // loop below.
            accountingRsnRec = CreateTypedRecord(dataImportParams);

            while (source.MoveNext())
            {
                // Counts every row read, including rows rejected by ValidateRecord and rows that
                // fail on import.
                recordNumber++;
                sourceRec = source.Current;
                accountingRsnRec.Record = sourceRec;

                if (ValidateRecord(accountingRsnRec, dataImportParams))
                {
                    // A failure on one row is logged with its record number, group and reason
                    // code, and the loop moves on, so one bad row does not stop the import.
                    try
                    {
                        if (ImportRecAccountingRsn(accountingRsnRec, dataImportParams))
                        {
                            recordWrite++;
                        }
                    }
                    catch (Exception err)
                    {
                        errMessage = string.Format("Record : {0} {1} Gruppo {2} Causale {3}", accountingRsnRec.Record.Number, 
                            err.Message, accountingRsnRec.CompanyGroupCode, accountingRsnRec.ReasonCode);
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, errMessage);
                    }
                }
            }


            //Chiudo la sorgente
            source.Close();
            // For example, 10 rows read, 2 rejected, 1 throwing and 7 returning true log "Totale
            // record letti 10. Totale record scritti 7".
            errMessage = string.Format("Totale record letti {0}. Totale record scritti {1}", recordNumber, recordWrite);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, errMessage);
        }
        /// <summary>
        /// Inserts the row's reason when its key is not found, and changes an existing one only if
        /// Overwrite or Update is set. It returns true when the row was inserted or handled as an
        /// update, and false when an existing record was left alone.
        /// </summary>
        private bool ImportRecAccountingRsn(IAccountingRsnRec accountingRsnRec, DataImportParams dataImportParams)
        {
            bool result = false;

            AccountingRsnKey accountingRsnKey = new AccountingRsnKey();

            // The key combines the company's group, model and VAT year, the import's source
            // application type and the row's reason code.
            accountingRsnKey = GetKeyFields(accountingRsnRec, dataImportParams);

            accountingRsnBS.Read(accountingRsnKey);
            // Read leaves CurrentKey null when no reason with this key exists.
            bool existRec = accountingRsnBS.CurrentKey != null;
            if (!existRec)
            {
                // For a new record the key fields are copied from the key first, and SetFields
                // then fills the rest.
                accountingRsnBS.New();

                accountingRsnBS.CompanyGroupCode = accountingRsnKey.CompanyGroupCode;
                accountingRsnBS.ModelCode = accountingRsnKey.ModelCode;
                accountingRsnBS.VATYear = accountingRsnKey.VATYear;
                accountingRsnBS.SourceApplType = accountingRsnKey.SourceApplType;
                accountingRsnBS.ReasonCode = accountingRsnKey.ReasonCode;

                SetFields(accountingRsnRec, existRec, dataImportParams);

                WarningMessageLogList warnings = new WarningMessageLogList();

                accountingRsnBS.Save(ref warnings);
                result = true;
            }
            else if (dataImportParams.Overwrite || dataImportParams.Update)
            {
                SetFields(accountingRsnRec, existRec, dataImportParams);

                WarningMessageLogList warnings = new WarningMessageLogList();

                // Save is skipped when the state manager reports that nothing can be saved, yet
                // the row still counts as written.
                if (accountingRsnBS.StateManager.CanSave)
                {
                    accountingRsnBS.Save(ref warnings);
                }
                result = true;
            }
            // Logged for every row that reaches this point, whether or not it was written.
            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + accountingRsnRec.Record.Number.ToString());

            return result;
        }



        /// <summary>
        /// Only the reason code comes from the file; the other key parts are the same for every row
        /// of one run.
        /// </summary>
        private AccountingRsnKey GetKeyFields(IAccountingRsnRec accountingRsnRec, DataImportParams dataImportParams)
        {
            AccountingRsnKey accountingRsnKey = new AccountingRsnKey();
            accountingRsnKey.CompanyGroupCode = companyBS.CompanyGroupCode;
            accountingRsnKey.ModelCode = companyBS.ModelCode;
            accountingRsnKey.SourceApplType = dataImportParams.SourceApplType;
            accountingRsnKey.VATYear = companyBS.VATYear;
            accountingRsnKey.ReasonCode = accountingRsnRec.ReasonCode;

            return accountingRsnKey;
        }




        /// <summary>
        /// Virtual so a layout-specific import can set more fields; overrides reach the business
        /// object through the protected accountingRsnBS.
        /// </summary>
        protected virtual void SetFields(IAccountingRsnRec accountingRsnRec, bool existRec, DataImportParams dataImportParams)
        {
            accountingRsnBS.ReasonName					= accountingRsnRec.ReasonName;
            accountingRsnBS.ValueOperation				= accountingRsnRec.ValueOperation;
            accountingRsnBS.CounterOperation			= accountingRsnRec.CounterOperation;
            accountingRsnBS.InVATAttachment				= accountingRsnRec.InVATAttachment;
            accountingRsnBS.InConsideration				= accountingRsnRec.InConsideration;
            accountingRsnBS.InBlackList					= accountingRsnRec.InBlackList;
            accountingRsnBS.InC3						= accountingRsnRec.InC3;
            accountingRsnBS.VariationNote				= accountingRsnRec.VariationNote;
            accountingRsnBS.ReverseCharge				= accountingRsnRec.ReverseCharge;
            accountingRsnBS.SelfInvoice					= accountingRsnRec.SelfInvoice;
            //SE NUOVO INIZIALIZZO IL CORRISPONDENTE DATO VAT CON IL VALORE BASE, PRESO DAL FILE DI IMPORT
            //Inserito nuovo parametro per poter decidere se re-inserire il dato comunitario derivante dall'importazione.
            if (!existRec ||
                !dataImportParams.Update)
            {
                
                // The VAT-side fields are set for new records and on Overwrite without Update,
                // while Update keeps their stored values. Example: for an existing record with
                // Update true, only the ten fields above change; with Overwrite alone, all sixteen
                // change.
                accountingRsnBS.VATSelfInvoice				= accountingRsnRec.SelfInvoice;
                accountingRsnBS.VATReverseCharge			= accountingRsnRec.ReverseCharge;
                accountingRsnBS.InVATData					= accountingRsnRec.InVATData;
                accountingRsnBS.VATDocumentType				= accountingRsnRec.VATDocumentType;
                accountingRsnBS.ChargeabilityTax			= accountingRsnRec.ChargeabilityTax;
                accountingRsnBS.VATVariationNote			= accountingRsnRec.VariationNote;
            }
        }
        #endregion

    }
}
