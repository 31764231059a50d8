/*
 * Imports company group rows from a source into the CompanyGroupBS business object. Execute
 * creates the business object and the source and then runs the row loop. Each row is looked up by
 * group code alone. A missing group is created with the code and name, and an existing group has
 * its name replaced only when Overwrite is set. Subclasses provide the typed record wrapper. Each
 * processed row and each error is logged, and a read and written count closes the run. A static
 * helper creates a group with its code as name outside any import.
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
    public abstract class DataImportCompanyGroup : IDataImport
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

        protected DataImportCompanyGroup(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        /// <summary>
        /// Ristanzia l'oggetto di business per l'elaborazione
        /// </summary>
        CompanyGroupBS companyGroupBS;
        /// <summary>
        /// Set by Execute and used by the private import methods, together with companyGroupBS, so
        /// those methods need Execute to have run first.
        /// </summary>
        ISource source;
        /// <summary>
        /// Implementa metodo per l'elaboarazione dei record per l'import
        /// </summary>
        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            //Istanzio l'oggetto di business per l'elaborazione
            companyGroupBS = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName, connection, infoSystem);
            companyGroupBS.AutoDecodField = false;
            companyGroupBS.AutoValidateField = false;
            companyGroupBS.AutoValidateRow = false;
            //Recupero la sorgente 
            source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);
            // When no source is created, nothing is read and no summary is logged.
            if (source != null)
            {
                //Elabora il record per importarlo
                ImportCompanyGroup(dataImportParams);
            }
        }
        /// <summary>
        /// Importa i records di gruppo azienda
        /// </summary>
        private void ImportCompanyGroup(DataImportParams dataImportParams)
        {
            string logMessage = string.Empty;
            Int32 readRecordNumber = 0;
            Int32 writeRecordNumber = 0;
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);

            source.Open(applicationConfigurations.GetUseDefaulEncodingOnImportFileAscii());
            IRecord record;
            // One wrapper is reused for every row; only its Record changes inside the loop.
            ICompanyGroupRec companyGroupRec = CreateTypedRecord();
            while (source.MoveNext())
            {
                // Counts every row reached, including rows that fail later or are skipped because
                // they already exist.
                readRecordNumber++;
                record = source.Current;
                companyGroupRec.Record = record;
                try
                {
                    if (ImportRecCompanyGroup(companyGroupRec, dataImportParams))
                        writeRecordNumber++;
                }
                catch (Exception ex)
                {
                    // For example, row 4 failing with message X in group G1 logs "Record : 4 X
                    // Gruppo G1".
                    logMessage = string.Format("Record : {0} {1} Gruppo {2}", companyGroupRec.Record.Number, ex.Message, companyGroupRec.CompanyGroupCode);
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, logMessage);
                }
            }
            source.Close();
            logMessage = string.Format("Totale record letti {0}. Totale record scritti {1}", readRecordNumber, writeRecordNumber);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, logMessage);
        }

        /// <summary>
        /// Importa il record di gruppo azienda
        /// </summary>
        private bool ImportRecCompanyGroup(ICompanyGroupRec companyGroupRec, DataImportParams dataImportParams)
        {
            bool recordRewrited = false;
            //Recupero la chiava di scrittura sull'anagrafica
            CompanyGroupKey companyGroupKey = new CompanyGroupKey();
            // The key holds only the group code. A getter failure here throws to the per-row
            // catch.
            companyGroupKey = GetKeyFields(companyGroupRec);

            //Tenta la lettura dell'anagrafica
            WarningMessageLogList warningMessageList = new WarningMessageLogList();
            companyGroupBS.Read(companyGroupKey);

            //Memorizza l'esito
            bool created = (companyGroupBS.CurrentKey != null);

            //Se l'anagrafica non e' stata trovata, crea un nuovo record valorizzando la descrizione
            if (!created)
            {
                // CurrentKey is null after Read when the group does not exist, so a new record is
                // created.
                companyGroupBS.New();
                companyGroupBS.CompanyGroupCode = companyGroupRec.CompanyGroupCode;
                // The name is set here and then again by SetFields with the same value.
                companyGroupBS.CompanyGroupName = companyGroupRec.CompanyGroupName;
                SetFields(companyGroupRec);
                //Scrive su DB
                companyGroupBS.Save(ref warningMessageList);
                recordRewrited = true;
            }
            //Se è abilitata la sovrascrittura ed il record è stato trovato, allora lo sostituisce
            else if (dataImportParams.Overwrite)
            {
                // On an existing group only the name is replaced. Without Overwrite nothing is
                // saved and false is returned.
                SetFields(companyGroupRec);
                //Scrive su DB
                companyGroupBS.Save(ref warningMessageList);
                recordRewrited = true;
            }
            // Logged for each row that reaches this point without an exception, whether or not it
            // was saved.
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, "Elaborato record n. " + companyGroupRec.Record.Number.ToString());
            return recordRewrited;
        }

        private void SetFields(ICompanyGroupRec companyGroupRec)
        {
            // Reads through the fallback of the record, so an empty imported name is stored as the
            // code, for example "G01".
            companyGroupBS.CompanyGroupName = companyGroupRec.CompanyGroupName;
        }

        /// <summary>
        /// Valorizza correttametne la chiave di business
        /// </summary>
        private CompanyGroupKey GetKeyFields(ICompanyGroupRec companyGroupRec)
        {
            //istanzio la chiave di ricerca
            CompanyGroupKey companyGroupKey = new CompanyGroupKey();
            //Imposto i campi chiave della chiave di ricerca
            companyGroupKey.CompanyGroupCode = companyGroupRec.CompanyGroupCode;
            return companyGroupKey;
        }

        /// <summary>
        /// Creates the group with its code as name only when it does not exist yet, and never
        /// changes an existing group. It uses its own business object with only decoding turned
        /// off.
        /// </summary>
        public static void CreateCompanyGroup(Connection connection, InfoSystem infoSystem, string companyGroupCode)
        {
            //Istanzio la chiave di ricerca
            CompanyGroupKey companyGroupKey = new CompanyGroupKey();
            companyGroupKey.CompanyGroupCode = companyGroupCode;
            //Tenta la lettura dell'anagrafica
            CompanyGroupBS companyGroupBS = (CompanyGroupBS)BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName, connection, infoSystem);
            companyGroupBS.AutoDecodField = false;
            companyGroupBS.Read(companyGroupKey);

            if (companyGroupBS.CurrentKey == null)
            {
                CreateRecGroupCompany(companyGroupKey, companyGroupBS);
            }
        }

        private static void CreateRecGroupCompany(CompanyGroupKey companyGroupKey, CompanyGroupBS companyGroupBS)
        {
            companyGroupBS.New();
            companyGroupBS.CompanyGroupCode = companyGroupKey.CompanyGroupCode;
            // Copies the code just assigned on the business object into the name.
            companyGroupBS.CompanyGroupName = companyGroupBS.CompanyGroupCode;
            WarningMessageLogList warningMessageList = new WarningMessageLogList();
            companyGroupBS.Save(ref warningMessageList);
        }

        /// <summary>
        /// Abstract hook for subclasses; the standard subclass accepts every record.
        /// </summary>
        public abstract bool ValidateRecord(BelriVel.eFiscali.DataImport.DataImportParams dataImportParams, BelriVel.eFiscali.ImportSource.IRecord record);

        public abstract ICompanyGroupRec CreateTypedRecord();
    }
}
