/*
 * Imports chart-of-accounts model rows from a source into the AccountsChartModelBS business
 * object. Execute creates the business object and the source and then runs the row loop. For each
 * row, the key from group code and model code is read. A missing key is created, and an existing
 * one is updated only when Overwrite is set. Subclasses provide the typed record wrapper. Row
 * errors are logged per row, and a read and written count closes the run. A static helper creates
 * a model with default values outside any import.
 */
using System;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

namespace BelriVel.eFiscali.Common.Import
{
    public abstract class DataImportAccountsChartModel : IDataImport
    {
        #region Property
        Connection connection;
        protected Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }
        InfoSystem infoSystem;
        protected InfoSystem InfoSystem
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }
        #endregion

        protected DataImportAccountsChartModel(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        /// <summary>
        /// Ristanzia l'oggetto di business per l'elaborazione
        /// </summary>
        AccountsChartModelBS accountsChartModelBS;
        /// <summary>
        /// Set by Execute and read by the private import methods, so those methods need Execute to
        /// have run first. The same applies to accountsChartModelBS.
        /// </summary>
        ISource source;
        /// <summary>
        /// Implementa metodo per l'elaboarazione dei record per l'import
        /// </summary>
        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            //Istanzio l'oggetto di business per l'elaborazione
            accountsChartModelBS = (AccountsChartModelBS)BusinessObjectFactory.CreateInstance(typeof(AccountsChartModelBS).FullName, connection, infoSystem);
            // Turns off automatic decoding and field and row validation on the business object for
            // the whole run. CreateAccountsChartModel turns off only decoding.
            accountsChartModelBS.AutoDecodField = false;
            accountsChartModelBS.AutoValidateField = false;
            accountsChartModelBS.AutoValidateRow = false;
            //Recupero la sorgente 
            source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);
            // When no source is created, nothing is read and no summary is logged.
            if (source != null)
            {
                //Elabora il record per importarlo
                ImportAccountingChartModel(dataImportParams);
            }
        }
        /// <summary>
        /// Importa i records di piano dei conti
        /// </summary>
        private void ImportAccountingChartModel(DataImportParams dataImportParams)
        {
            string logMessage = string.Empty;
            Int32 readRecordNumber = 0;
            Int32 writeRecordNumber = 0;
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);

            source.Open(applicationConfigurations.GetUseDefaulEncodingOnImportFileAscii());
            IRecord record;
            // A single wrapper serves every row; only its Record is reassigned inside the loop.
            IAccountsChartModelRec accountsChartModelRec = CreateTypedRecord();
            while (source.MoveNext())
            {
                // Counts every row reached, including rows that fail later. Read minus written
                // therefore covers both failed rows and existing rows skipped without Overwrite.
                readRecordNumber++;
                record = source.Current;
                accountsChartModelRec.Record = record;
                try
                {
                    // Any exception, including a wrapped field error from a getter, is logged
                    // below, and the loop continues with the next row.
                    if (ImportRecAccountingChartModel(accountsChartModelRec, dataImportParams))
                        writeRecordNumber++;
                }
                catch (Exception ex)
                {
                    object companyGroupCode = null;
                    object modelCode = null;
                    // The getters are retried in their own try, so a bad field still lets the
                    // error be logged, with null shown for any value that could not be read.
                    try
                    {
                        companyGroupCode = accountsChartModelRec.CompanyGroupCode;
                        modelCode = accountsChartModelRec.ModelCode;
                    }
                    catch (Exception)
                    {
                    }
                    // For example, row 7 failing with message X in group G1 and model M1 logs
                    // "Record : 7 X Gruppo G1 Modello piano dei conti M1".
                    logMessage = string.Format("Record : {0} {1} Gruppo {2} Modello piano dei conti {3}", accountsChartModelRec.Record.Number, ex.Message, companyGroupCode, modelCode);
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, logMessage);
                }
            }
            source.Close();
            // For example, 10 rows read, with 2 failed and 3 found without Overwrite, logs "Totale
            // record letti 10. Totale record scritti 5".
            logMessage = string.Format("Totale record letti {0}. Totale record scritti {1}", readRecordNumber, writeRecordNumber);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, logMessage);
        }

        /// <summary>
        /// Importa il record di piano dei conti
        /// </summary>
        private bool ImportRecAccountingChartModel(IAccountsChartModelRec accountsChartModelRec, DataImportParams dataImportParams)
        {
            bool recordRewrited = false;
            //Recuper la chiava di scrittura sull'anagrafica
            AccountsChartModelKey accountsChartModelKey = new AccountsChartModelKey();
            // Replaces the empty key from the previous line. A getter failure here throws to the
            // per-row catch of the caller.
            accountsChartModelKey = GetKeyFields(accountsChartModelRec);

            //Tenta la lettura dell'anagrafica
            accountsChartModelBS.Read(accountsChartModelKey);

            //Memorizza l'esito
            bool created = (accountsChartModelBS.CurrentKey != null);

            //Se l'anagrafica non e' stata trovata, crea un nuovo record valorizzando la descrizione
            if (!created)
            {
                // CurrentKey is null after Read when no record exists for this key. A new record
                // is then created, with both key fields copied from the key.
                accountsChartModelBS.New();
                accountsChartModelBS.CompanyGroupCode = accountsChartModelKey.CompanyGroupCode;
                accountsChartModelBS.ModelCode = accountsChartModelKey.ModelCode;
                SetFields(accountsChartModelRec);
                //Scrive su DB
                WarningMessageLogList warningMessageList = new WarningMessageLogList();
                accountsChartModelBS.Save(ref warningMessageList);
                recordRewrited = true;
            }
            //Se è abilitata la sovrascrittura ed il record è stato trovato, allora lo sostituisce
            else if (dataImportParams.Overwrite)
            {
                // On an existing record only the name is replaced, and the key fields stay as
                // read. Without Overwrite the row is left unchanged and false is returned.
                SetFields(accountsChartModelRec);
                //Scrive su DB
                WarningMessageLogList warningMessageList = new WarningMessageLogList();
                accountsChartModelBS.Save(ref warningMessageList);
                recordRewrited = true;
            }
            return recordRewrited;
        }

        private void SetFields(IAccountsChartModelRec accountsChartModelRec)
        {
            accountsChartModelBS.ModelName = accountsChartModelRec.ModelName;
        }

        /// <summary>
        /// Valorizza correttametne la chiave di business
        /// </summary>
        private AccountsChartModelKey GetKeyFields(IAccountsChartModelRec accountsChartModelRec)
        {
            //Istanzio la chiave di ricerca
            AccountsChartModelKey accountsChartModelKey = new AccountsChartModelKey();
            //Imposto i campi chiave della chiave di ricerca
            accountsChartModelKey.CompanyGroupCode = accountsChartModelRec.CompanyGroupCode;
            accountsChartModelKey.ModelCode = accountsChartModelRec.ModelCode;
            return accountsChartModelKey;
        }

        /// <summary>
        /// Creates the model for the given group and code only when it does not exist yet. An
        /// existing model is never changed. It uses its own business object, separate from the one
        /// used by Execute.
        /// </summary>
        public static void CreateAccountsChartModel(Connection connection, InfoSystem infoSystem, string companyGroupCode, string modelCode)
        {
            //Istanzio la chiave di ricerca
            AccountsChartModelKey accountsChartModelKey = new AccountsChartModelKey();
            accountsChartModelKey.CompanyGroupCode = companyGroupCode;
            accountsChartModelKey.ModelCode = modelCode;

            //Tenta la lettura dell'anagrafica
            AccountsChartModelBS accountsChartModelBS = (AccountsChartModelBS)BusinessObjectFactory.CreateInstance(typeof(AccountsChartModelBS).FullName, connection, infoSystem);
            accountsChartModelBS.AutoDecodField = false;
            accountsChartModelBS.Read(accountsChartModelKey);

            if (accountsChartModelBS.CurrentKey == null)
            {
                CreateRecAccountsChartModel(accountsChartModelKey, accountsChartModelBS);
            }
        }

        private static void CreateRecAccountsChartModel(AccountsChartModelKey accountsChartModelKey, AccountsChartModelBS accountsChartModelBS)
        {
            accountsChartModelBS.New();
            accountsChartModelBS.CompanyGroupCode = accountsChartModelKey.CompanyGroupCode;
            accountsChartModelBS.ModelCode = accountsChartModelKey.ModelCode;
            // The model code doubles as the name, so code "M1" gets the name "M1".
            accountsChartModelBS.ModelName = accountsChartModelKey.ModelCode;
            WarningMessageLogList warningMessageList = new WarningMessageLogList();
            accountsChartModelBS.Save(ref warningMessageList);
        }

        public abstract IAccountsChartModelRec CreateTypedRecord();

        public abstract bool ValidateRecord(DataImportParams dataImportParams, IRecord record);
    }
}
