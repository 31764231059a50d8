// per importazioni di Esercizi Contabili oltre le Attività Contabili
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.DataImport;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.Xbrl.Import
{
    /// <summary>
    /// Imports accounting activities and their accounting periods from a document source into an
    /// AccountActivityBS; subclasses only supply the readers for the raw rows. Execute creates the
    /// business object that every private step then shares through a field, so those steps work
    /// only after Execute has set it up.
    /// </summary>
    public abstract class DataImportAccountActivity : IDataImport
    {
        #region Fields

        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Shared working object, created anew by each Execute, then loaded, filled and saved once
        /// per document; the private methods act on whichever activity is currently loaded in it.
        /// </summary>
        private XBRL.BS.AccountActivityBS accountActivityBS;
        /// <summary>
        /// Set in Execute and read by ImportAccountActivity for its loop over documents.
        /// </summary>
        private IDocumentSource source = null;

        #endregion

        #region Constructor

        protected DataImportAccountActivity(Connection connection, InfoSystem infoSystem)
		{
            this.connection = connection;
            this.infoSystem = infoSystem;
		}

        #endregion

        #region Properties

        protected Connection Connection 
        {
            get
            {
                return this.connection;
            }
            set
            {
                this.connection = value;
            }
        }

        protected InfoSystem InfoSystem
        {
            get
            {
                return this.infoSystem;
            }
            set
            {
                this.infoSystem = value;
            }
        }

        #endregion

        #region Interface : IDataImport

        /// <summary>
        /// Results are reported only through LogWriter; any exception raised here is logged at
        /// DeepLevelInformation and not rethrown, so the caller gets no failure signal.
        /// </summary>
        public void Execute(DataImportParams dataImportParams)
        {
            string messageLog = String.Empty;
            this.accountActivityBS = (XBRL.BS.AccountActivityBS)BusinessObjectFactory.CreateInstance
                (typeof(XBRL.BS.AccountActivityBS).FullName, this.connection, this.infoSystem, null);
            // Automatic decoding and field and row validation are switched off on the business
            // object before any record is loaded into it.
            this.accountActivityBS.AutoDecodField = false;
            this.accountActivityBS.AutoValidateField = false;
            this.accountActivityBS.AutoValidateRow = false;
            // Table names requested from the source; the same names are later used as keys into
            // each document, "AccountActivity" for the master row and "AccountingPeriod" for its
            // periods.
            List<string> includeTables = new List<string>();
            includeTables.Add("AccountActivity");
            includeTables.Add("AccountingPeriod");
            
            try
            {
                this.source = FactorySource.Instance.CreateDocumentSource(this.connection, this.infoSystem, dataImportParams, includeTables);
                // A null source ends the run without any log entry.
                if (this.source != null)
                {
                    if (this.source.Exist())
                    {
                        this.ImportAccountActivity(dataImportParams);
                    }
                    else
                    {
                        // When the source data is missing, every source type except
                        // FileDiCollegamento gets the default activity "01"; for
                        // FileDiCollegamento only a warning is logged.
                        if (dataImportParams.SourceApplType != SourceApplType.FileDiCollegamento)
                        {
                            this.CreateAccountActivity(dataImportParams);
                        }
                        else
                        {
                            messageLog = String.Format("Risulta selezionato l'import delle Attività contabili ma non è presente la sorgente dati {0}", this.source.Name);
                            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, messageLog);    
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, ex.Message);
            }
        }

        #endregion

        #region Method : General

        /// <summary>
        /// Reads every document from the source; for each one it loads or creates the activity,
        /// merges its periods and saves, counting documents read and activities saved. For example,
        /// three documents where one activity already exists and Overwrite is off log 3 read and 2
        /// written.
        /// </summary>
        private void ImportAccountActivity(DataImportParams dataImportParams)
        {
            string messageLog = String.Empty;
            bool exec;
            int countRecordRead = 0, countRecordWrite = 0;


            // Both readers are created once and reused for every document by reassigning their
            // Record.
            IAccountActivityRec accountActivityRec = this.CreateAccountActivityRec();
            IAccountingPeriodRec AccountingPeriodRec = this.CreateAccountingPeriodRec();
            
            DocumentElement documentElement = null;
            DocumentElements document = null;
            this.source.Open();
            while (this.source.MoveNext())
            {
                countRecordRead += 1;

                document = this.source.Current;
                documentElement = document["AccountActivity"];
                // Only the first AccountActivity row of each document is used.
                accountActivityRec.Record = documentElement[0];
                // Declared outside the try so the error log can show the code; it stays empty if
                // reading ActivityCode itself throws.
                string activityCode = String.Empty;
                try
                {
                    exec = false;
                    activityCode = accountActivityRec.ActivityCode;
                    exec = this.ImportRecAccountActivity(accountActivityRec, dataImportParams);
                    // false means the activity already existed and Overwrite is off, so this
                    // document's periods and Save are skipped.
                    if (exec)
                    {
                        documentElement = document["AccountingPeriod"];
                        // Periods are merged into the activity just loaded or created before the
                        // single Save below, so the activity and its periods are written together.
                        if ((documentElement != null) && (documentElement.Count > 0))
                        { 
                            this.ImportAccountingPeriods(AccountingPeriodRec,
                                                     documentElement,
                                                     dataImportParams);
                        }
                        else
                        {
                            messageLog = String.Format("Risulta selezionato import Attività Contabili ma è assente tabella Esercizi Contabili : Azienda {0} Attività {1}",
                                                                  dataImportParams.CompanyCode,
                                                                  accountActivityRec.ActivityCode);
                            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, messageLog);    
                        }
                        WarningMessageLogList save = new WarningMessageLogList();
                        // Save runs even when no period table was found; if it throws,
                        // countRecordWrite is not incremented and the catch below logs the error.
                        this.accountActivityBS.Save(ref save);
                        countRecordWrite += 1;
                    }
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + accountActivityRec.Record.Number.ToString());
			    }
			    catch (Exception ex)
                {
                    // Errors are logged per document with its record number, and the loop goes on
                    // with the next document.
                    messageLog = String.Format("Record : {0} {1} Azienda {2} Attività {3}", accountActivityRec.Record.Number, ex.Message,
                                                                   dataImportParams.CompanyCode,
                                                                   activityCode);
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, messageLog);    
			    }
            }
            this.source.Close();

            // The summary is written at Warning level.
            messageLog = String.Format("Totale record letti {0}. Totale record scritti {1}", countRecordRead, countRecordWrite);
            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, messageLog);    
        }

        /// <summary>
        /// Walks every period row of one document; a period number already on the loaded activity
        /// goes to ImportRecExistAccountingPeriod, and any other is appended as a new row.
        /// </summary>
        private void ImportAccountingPeriods(IAccountingPeriodRec AccountingPeriodRec,
                                                DocumentElement documentElement,
                                                DataImportParams dataImportParams) 
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                AccountingPeriodRec.Record = documentElement[i];
                //import record AccountingPeriod
                if (!this.ImportRecExistAccountingPeriod(AccountingPeriodRec, dataImportParams))
                {
                    this.ImportRecAccountingPeriod(AccountingPeriodRec, dataImportParams);
                }
            }
        }

        /// <summary>
        /// Matches the row against the loaded activity's periods by AccountingPeriod and returns
        /// true on a match, whether or not fields were refreshed, so an existing period is not
        /// added again. Fields are refreshed only when Overwrite is set; ActivityCode and the
        /// period number stay as they are.
        /// </summary>
        private bool ImportRecExistAccountingPeriod(IAccountingPeriodRec accountingPeriodRec,
                                            DataImportParams dataImportParams)
        {
            // The first match ends the search, so if the collection held the same period twice,
            // only the first would be updated.
            foreach (ActivityAccountingPeriod activityAccountingPeriod in this.accountActivityBS.ActivityAccountingPeriods)
            {
                if (activityAccountingPeriod.AccountingPeriod == accountingPeriodRec.AccountingPeriod)
                {
                    if (dataImportParams.Overwrite)
                    {
                        // aggiorno i campi dell'esercizio gia' presente
                        activityAccountingPeriod.AccountingTypeIndicator = accountingPeriodRec.AccountingTypeIndicator;
                        activityAccountingPeriod.AccountingPeriodStartDate = accountingPeriodRec.AccountingPeriodStartDate;
                        activityAccountingPeriod.AccountingPeriodFinalDate = accountingPeriodRec.AccountingPeriodFinalDate;
                        activityAccountingPeriod.AccountingPeriodCondition = accountingPeriodRec.AccountingPeriodCondition;
                        activityAccountingPeriod.FiscalPeriod = accountingPeriodRec.FiscalPeriod;
                        activityAccountingPeriod.BalanceSheetRatificationDate = accountingPeriodRec.BalanceSheetRatificationDate;
                    }
                    return true;
                }
            }
            return false;
        }

        private void ImportRecAccountingPeriod(IAccountingPeriodRec accountingPeriodRec,
                                            DataImportParams dataImportParams)
        {
            // A new period row is built and appended to the loaded activity; nothing is written
            // until ImportAccountActivity calls Save.
            ActivityAccountingPeriod activityAccountingPeriod = this.accountActivityBS.ActivityAccountingPeriods.NewItem();

            // valorizzo i campi della table stessi della riga master
            activityAccountingPeriod.CompanyCode = dataImportParams.CompanyCode;
            // ActivityCode comes from position 0 of the period row, not from the master row, while
            // CompanyCode comes from the import parameters.
            activityAccountingPeriod.ActivityCode = accountingPeriodRec.ActivityCode;
            activityAccountingPeriod.AccountingPeriod = accountingPeriodRec.AccountingPeriod;
            activityAccountingPeriod.AccountingTypeIndicator = accountingPeriodRec.AccountingTypeIndicator;
            activityAccountingPeriod.AccountingPeriodStartDate = accountingPeriodRec.AccountingPeriodStartDate;
            activityAccountingPeriod.AccountingPeriodFinalDate = accountingPeriodRec.AccountingPeriodFinalDate;
            activityAccountingPeriod.AccountingPeriodCondition = accountingPeriodRec.AccountingPeriodCondition;
            activityAccountingPeriod.FiscalPeriod = accountingPeriodRec.FiscalPeriod;
            activityAccountingPeriod.BalanceSheetRatificationDate = accountingPeriodRec.BalanceSheetRatificationDate;

            this.accountActivityBS.ActivityAccountingPeriods.Add(activityAccountingPeriod);
        }
        
        /// <summary>
        /// Loads the activity by the company code from the parameters and the activity code from
        /// the record; a null CurrentKey after Read means it was not found. A new activity gets its
        /// key and master fields; an existing one is refreshed only with Overwrite. The return
        /// value tells the caller whether to go on with periods and Save.
        /// </summary>
        private bool ImportRecAccountActivity(IAccountActivityRec accountActivityRec,
                                            DataImportParams dataImportParams)
        {
            AccountActivityKey businessKey = new AccountActivityKey();

            businessKey.CompanyCode = dataImportParams.CompanyCode;
            businessKey.ActivityCode = accountActivityRec.ActivityCode;
            this.accountActivityBS.Read(businessKey);
            bool exist = (this.accountActivityBS.CurrentKey != null);
            if (!exist)
            {
                this.accountActivityBS.New();
                this.accountActivityBS.CompanyCode = businessKey.CompanyCode;
                this.accountActivityBS.ActivityCode = businessKey.ActivityCode;
                this.SetFieldsMaster(accountActivityRec);
                return true;
            }
            // quando l'attività è gia' in archivio e in overwrite
            if (dataImportParams.Overwrite)
            {
                this.SetFieldsMaster(accountActivityRec);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only the description is copied from the record; for new activities the caller sets the
        /// key fields first.
        /// </summary>
        private void SetFieldsMaster(IAccountActivityRec accountActivityRec)
        {
            this.accountActivityBS.ActivityDescription = accountActivityRec.ActivityDescription;
        }
        
        //create new master account activity
        private void CreateAccountActivity(DataImportParams dataImportParams)
        {
            // Fallback when the source is absent: makes sure activity "01" exists for the company.
            // If it already exists, nothing is changed or logged; creation errors are logged and
            // not rethrown.
            AccountActivityKey businessKey = new AccountActivityKey();

            businessKey.CompanyCode = dataImportParams.CompanyCode;
            businessKey.ActivityCode = "01";
            this.accountActivityBS.Read(businessKey);
            bool exist = (this.accountActivityBS.CurrentKey != null);
            if (!exist)
            {
                try
                {
                    this.CreateRecAccountActivity(businessKey, dataImportParams);
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, "Creazione attivita contabile terminata con successo");    
                }
	            catch (Exception ex)
                {
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, ex.Message);    
	            }
            }
        }

        /// <summary>
        /// Creates activity "01" with the description "Unica" and no period rows, saves it at once
        /// and logs that it was created automatically.
        /// </summary>
        private void CreateRecAccountActivity(AccountActivityKey accountActivityKey,
                                            DataImportParams dataImportParams)
        {
            string messageLog = String.Empty;

            this.accountActivityBS.New();
            this.accountActivityBS.CompanyCode = accountActivityKey.CompanyCode;
            this.accountActivityBS.ActivityCode = "01";
            this.accountActivityBS.ActivityDescription = "Unica";
            WarningMessageLogList save = new WarningMessageLogList();
            this.accountActivityBS.Save(ref save);
            //write log record in automatic 
            messageLog = String.Format("Creato record in automatico: Azienda {0} Attività {1}", dataImportParams.CompanyCode, "01");
            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, messageLog);    
        }

        #endregion

        #region Method Abstract

        public abstract bool ValidateDocument(DataImportParams dataImportParams,
                                            IAccountActivityRec accountActivityRec);

        /// <summary>
        /// Factory for the master-row reader; ImportAccountActivity calls it once per import run.
        /// </summary>
        public abstract IAccountActivityRec CreateAccountActivityRec();

        /// <summary>
        /// Factory for the period-row reader, reused by ImportAccountingPeriods for every period
        /// row of every document.
        /// </summary>
        public abstract IAccountingPeriodRec CreateAccountingPeriodRec();

        #endregion
    }
}
