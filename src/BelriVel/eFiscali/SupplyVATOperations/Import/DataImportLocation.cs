/*
 * Imports company locations. Execute checks that the company exists for the requested year and
 * prepares a location business object. It then either loads rows from an import source or, when no
 * source is created, makes sure a single default location exists. Subclasses choose the record
 * type through CreateTypedRecord. ImportLocation passes each source row through that one record
 * object into ImportRecLocation, which inserts or updates the location by company, year and
 * location code. Execute sets companyBS and locationBS, and every later method uses them, so those
 * methods work only once Execute has passed the company check.
 */
using System;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;

using BelriVel.eFiscali.ImportSource; 
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS;

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    public abstract class DataImportLocation : IDataImport
    {
        private Connection connection = null;
        private InfoSystem infoSystem = null;

        /// <summary>
        /// Set in Execute. They hold the company just read, the row source, and the location object
        /// reused for every save.
        /// </summary>
        private CompanyBS companyBS = null;
        private ISource source = null;
        private LocationBS locationBS = null;

        #region Protected property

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

        protected DataImportLocation(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        #region IDataImport Members

        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IDataImport reference.
        /// </summary>
        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem);

            CompanyKey companyKey = new CompanyKey();

            companyKey.VATYear = dataImportParams.Year;
            companyKey.CompanyCode = dataImportParams.CompanyCode;

            companyBS.Read(companyKey);

            // If the company is missing, the import ends with an information log before any
            // location object or source is created.
            if (companyBS.CurrentKey == null)
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, dataImportParams.DataTypeName + " Import non eseguito : Anno ["+companyKey.VATYear.ToString()+"] azienda ["+companyKey.CompanyCode+"] inesistente.");
                return;
            }

            locationBS = (LocationBS)BusinessObjectFactory.CreateInstance(typeof(LocationBS).FullName, connection, infoSystem);
            // Field decoding and field and row validation are switched off on the location object
            // for the whole run.
            locationBS.AutoDecodField = false;
            locationBS.AutoValidateField = false;
            locationBS.AutoValidateRow = false;

            // When no source is returned, only the default location is created.
            source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);

            if (source != null)
            {
                ImportLocation();
            }
            else
            {
                CreateLocation(dataImportParams);
            }
        }

        private void ImportLocation()
        {
            string message = string.Empty;
            int recordNumberRead = 0;
            int recordNumberWrite = 0;

            ApplicationConfigurations appConfigurations = new ApplicationConfigurations(connection, infoSystem);

            source.Open(appConfigurations.GetUseDefaulEncodingOnImportFileAscii());
            IRecord record;

            // Created once and reused; each pass of the loop only replaces its Record.
            ILocationRec locationRec = CreateTypedRecord();

            while (source.MoveNext())
            {
                recordNumberRead++;
                record = source.Current;
                locationRec.Record = record;

                // A failing row is logged and skipped, and the loop goes on. Only rows that return
                // true count as written, so 10 rows read with 2 failures log 10 read and 8
                // written.
                try
                {
                    if (this.ImportRecLocation(locationRec))
                    {
                        recordNumberWrite++;
                    }
                }
                catch (Exception e)
                {
                    // CompanyCode can be null for some record types, and then it prints as empty
                    // text.
                    message = string.Format("Record : {0} {1} Azienda {2} Località {3}", locationRec.Record.Number, e.Message, locationRec.CompanyCode, locationRec.LocationCode);
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, message);                    
                }
            }
            source.Close();

            message = string.Format("Totale record letti {0}. Totale record scritti {1}", recordNumberRead, recordNumberWrite);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, message);
            
        }

        private bool ImportRecLocation(ILocationRec locationRec)
        {
            bool isOk = false;

            LocationKey locationKey = new LocationKey();

            // Company and year come from companyBS, not from the row, so every row goes into the
            // company and year checked in Execute.
            locationKey = GetKeyFields(locationRec);

            locationBS.Read(locationKey);

            bool newKey = (locationBS.CurrentKey == null);

            if (newKey)
            {
                locationBS.New();
                locationBS.VATYear = locationKey.VATYear;
                locationBS.CompanyCode = locationKey.CompanyCode;
                locationBS.LocationCode = locationKey.LocationCode;
                // The name starts out as the code, and SetFields then overwrites it with the row's
                // name.
                locationBS.LocationName = locationKey.LocationCode;
                SetFields(locationRec);
            }
            else
            {
                SetFields(locationRec);
            }

            WarningMessageLogList warningLogMessage = new WarningMessageLogList();
            // An existing location is updated in place. Any exception from Read or Save propagates
            // to the catch in ImportLocation.
            locationBS.Save(ref warningLogMessage);

            isOk = true;
            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. "+locationRec.Record.Number.ToString()); 
            
            return isOk;
        }

        private void CreateLocation(DataImportParams dataImportParams)
        {
            LocationKey locationKey = new LocationKey();

            locationKey.CompanyCode = dataImportParams.CompanyCode;
            locationKey.VATYear = dataImportParams.Year;
            // Default location code used when there is no source. If a location with this code
            // already exists, it is left untouched and nothing is logged.
            locationKey.LocationCode = "Unica";

            locationBS.Read(locationKey);

            bool newKey = (locationBS.CurrentKey == null);

            if (newKey)
            {
                try
                {
                    CreateRecLocation(locationKey);

                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Information,"Creazione sede terminata con successo");
                }
                catch (Exception e)
                {
                    // A failed save is logged as an error and is not rethrown.
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, e.Message);
                }
            }
        }

        private void CreateRecLocation(LocationKey locationKey)
        {
            // Called only after Read found no row for the key, so New starts a fresh record, and
            // the name defaults to the code.
            locationBS.New();
            locationBS.CompanyCode = locationKey.CompanyCode;
            locationBS.LocationCode = locationKey.LocationCode;
            locationBS.LocationName = locationKey.LocationCode;
            locationBS.VATYear = locationKey.VATYear;
            
            WarningMessageLogList warningLogMessage = new WarningMessageLogList();
            locationBS.Save(ref warningLogMessage);
        }        

        private void SetFields(ILocationRec locationRec)
        {
            locationBS.LocationName = locationRec.LocationName;
        }

        private LocationKey GetKeyFields(ILocationRec locationRec)
        {
            LocationKey key = new LocationKey();

            key.CompanyCode = companyBS.CompanyCode;
            key.VATYear = companyBS.VATYear;
            key.LocationCode = locationRec.LocationCode;

            return key;
        }

        #endregion

        public abstract bool ValidateRecord(DataImportParams dataImportParams, ILocationRec locationRec);
        
        /// <summary>
        /// Called once per run before the row loop. The returned object must handle any row that is
        /// assigned to its Record.
        /// </summary>
        public abstract ILocationRec CreateTypedRecord();
    }
}
