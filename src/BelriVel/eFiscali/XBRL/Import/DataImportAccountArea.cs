using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.Xbrl.Import
{
    /// <summary>
    /// Acquisizione dati di Gruppi Aree contabili
    /// Utilizzo come abstract per consentire la gestione della acquisizione dei dati da piu tipologie di supporto
    /// </summary>
    public abstract class DataImportAccountArea : IDataImport
    {

        #region <Private fields>

        private Connection               connection;
        private InfoSystem               infoSystem;
        private ISource                  source;
        private AccountAreaBS            accountAreaBS;

        #endregion

        #region <Abstract methods>

        /// <summary>
        /// Validazione del record acquisito
        /// La validazione tiene conto dello schema di import caricato nella configurazione
        /// </summary>
        /// <param name="dataImportParams"></param>
        /// <returns></returns>
        public abstract bool ValidateRecord(DataImportParams dataImportParams, IAccountAreaRec accountAreaRec);

        /// <summary>
        /// Creazioen del record tipizzato da utilizzare in fase di interpretazione ISource
        /// </summary>
        /// <returns></returns>
        public abstract IAccountAreaRec CreateTypedRecord();

        #endregion

        #region <Protected properties>
        
        #region <Connection>

        protected Connection Connection
        {
            get
            {
                return connection;
            }
            set
            {
                connection = value;
            }
        }

        #endregion

        #region <InfoSystem>

        protected InfoSystem InfoSystem
        {
            get
            {
                return infoSystem;
            }
            set
            {
                infoSystem = value;
            }
        }

        #endregion

        #endregion

        #region <Construction functions>

        /// <summary>
        /// Construction function
        /// Come prima cosa rende i due parametri di sistema passati (connection - infoSystem) disponibili nei campi della classe
        /// E ai metodi delle classi derivate tramite le property della classe
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        protected DataImportAccountArea(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;       
        }

        #endregion

        #region <Execution methods>

        public void Execute(DataImportParams dataImportParams)
        {
            string msgException = string.Empty;

            accountAreaBS = (AccountAreaBS)BusinessObjectFactory.CreateInstance
                (typeof(AccountAreaBS).FullName, this.connection, this.infoSystem, null);
            accountAreaBS.AutoDecodField = false;

            // Creazione della sorgente dati in base ai parametri di import
            source = FactorySource.Instance.CreateSource(this.connection, this.infoSystem, dataImportParams);

            // Se presente la sorgente dati allora si importano le aree contabili
            if (source != null)
            {
                ImportAccountArea(dataImportParams);
            }

            // Se la sorgente dati non è presente e l'applicazione di origine non è Assuti, allora va creato il record
            // delle aree contabili
            if (source == null && dataImportParams.SourceApplType != SourceApplType.Assuti)
            {
                CreateAccountArea(dataImportParams);
            }

        }

        #endregion

        #region <Private methods>

        private void ImportAccountArea(DataImportParams dataImportParams)
        {
            string msgException = string.Empty;
            int totalRecordRead = 0;
            int totalRecordWritten = 0;

            ApplicationConfigurations appConfig = new ApplicationConfigurations(this.connection, this.infoSystem);          

            // Apertura della sorgente dati e ciclo sui records
            this.source.Open(appConfig.GetUseDefaulEncodingOnImportFileAscii());

            IRecord rec;
            IAccountAreaRec accountArea = CreateTypedRecord();

            while (this.source.MoveNext())
            {
                totalRecordRead++;

                rec = this.source.Current;
                accountArea.Record = rec;

                try
                {
                    // Validazione e importazione
                    if (ValidateRecord(dataImportParams, accountArea) && ImportRecAccountArea(accountArea, dataImportParams))
                        totalRecordWritten++;
                }
                catch (Exception e)
                {
                    msgException = String.Format("Record : {0} {1} Azienda {2} Area {3}", accountArea.Record.Number, e.Message, dataImportParams.CompanyCode, accountArea.AreaCode);
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, msgException);
                }
            }

            // Chiusura del file
            this.source.Close();

            // Inserisco nel log il numero di record totali letti
            msgException = String.Format("Totale record letti {0}. Totale record scritti {1}", totalRecordRead, totalRecordWritten);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, msgException);
        }

        /// <summary>
        /// Importazione nella tabella di destinazione 
        /// </summary>
        /// <param name="dataImportParams"></param>
        private bool ImportRecAccountArea(IAccountAreaRec accountAreaRec, DataImportParams dataImportParams)
        {
            bool isImported = false;

            // Ricostituzione delle chiavi nell'area contabile
            AccountAreaKey accAreaKey = new AccountAreaKey();
            accAreaKey.CompanyCode      = dataImportParams.CompanyCode;
            accAreaKey.AreaCode         = accountAreaRec.AreaCode;

            // Verifica esistenza 
            WarningMessageLogList msgWarning = new WarningMessageLogList();
            accountAreaBS.Read((AccountAreaKey)accAreaKey);
            bool isFound = accountAreaBS.CurrentKey != null;

            if (!isFound)
            {
                accountAreaBS.New();

                accountAreaBS.CompanyCode      = accAreaKey.CompanyCode;

                accountAreaBS.AreaCode         = accAreaKey.AreaCode;
                SetFields(accountAreaRec); 

                accountAreaBS.Save(ref msgWarning);
                isImported = true;
            }
            else
            {
                if (dataImportParams.Overwrite)
                {
                    SetFields(accountAreaRec); 

                    accountAreaBS.Save(ref msgWarning);
                    isImported = true;
                }
            }

            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, "Elaborato record n. " + accountAreaRec.Record.Number.ToString());
            return isImported;
        }

        /// <summary>
        /// Creazione area contabile di default nel caso in cui la sorgente dati non sia presente
        /// </summary>
        private void CreateAccountArea(DataImportParams dataImportParams)
        {
            AccountAreaKey accAreaKey = new AccountAreaKey();
            accAreaKey.CompanyCode = dataImportParams.CompanyCode;

            // Verifica esistenza
            accAreaKey.AreaCode = "UNI";
            accountAreaBS.Read((AccountAreaKey)accAreaKey);
            bool isFound = accountAreaBS.CurrentKey != null;

            // Creazioen del record di default
            if (!isFound)
            {
                try
                {
                    CreateRecAccountData(accAreaKey);
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, "Creazione aree contabili terminata con successo");
                }
                catch (Exception excp)
                {
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, excp.Message);
                }
            }

        }

        private void CreateRecAccountData(AccountAreaKey accountAreaKey)
        {
            accountAreaBS.New();

            this.accountAreaBS.CompanyCode           = accountAreaKey.CompanyCode;

            this.accountAreaBS.AreaCode              = accountAreaKey.AreaCode;
            this.accountAreaBS.AreaDescription       = "Unica";
            this.accountAreaBS.AreaTypeIndicator     = AreaTypeIndicator.Single;
            
            WarningMessageLogList msgWarning = new WarningMessageLogList();
            accountAreaBS.Save(ref msgWarning);
        }

        private void SetFields(IAccountAreaRec accountAreaRec)
        {
            accountAreaBS.AreaDescription = accountAreaRec.AreaDescription;
            accountAreaBS.AreaTypeIndicator = accountAreaRec.AreaTypeIndicator;
        }

        #endregion

    }
}
