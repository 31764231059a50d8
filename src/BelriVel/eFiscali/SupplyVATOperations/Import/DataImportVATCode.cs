/*
 * Drives a VAT code import. Execute reads the company for the requested year and code. Only if the
 * company exists does it prepare the VAT code business object and ask FactorySource for a source.
 * ImportVATCode then walks the source row by row and points the subclass's single typed record at
 * each row. It lets the subclass validate the row, then inserts or updates the matching VAT code,
 * logging any per-row error and moving on. The company, business object and source live in fields
 * that Execute sets, so the private methods depend on Execute having run first.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.ED;

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    /// <summary>
    /// Subclasses pick the record layout through CreateTypedRecord and the per-row check through
    /// ValidateRecord.
    /// </summary>
    public abstract class DataImportVATCode : IDataImport
    {
        private Connection connection = null;
        private InfoSystem infoSystem = null;
        private CompanyBS companyBS = null;
        private ISource source = null;
        private VATCodeBS vatCodeBS = null;				

        #region Properties
        protected Connection Connection
        {
            get { return this.connection; }
            set { this.connection = value; }
        }
        protected InfoSystem InfoSystem
        {
            get { return this.infoSystem; }
            set { this.infoSystem = value; }
        }
        #endregion

        #region Costruttore
        protected DataImportVATCode(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        #endregion

        #region Abstract methods
        public abstract IVATCodeRec CreateTypedRecord(DataImportParams dataImportParams);
        public abstract bool ValidateRecord(DataImportParams dataImportParams, IVATCodeRec vatCodRec);
        #endregion

        #region IDataImport implementation

        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            companyBS = (CompanyBS)
                BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.connection, this.infoSystem, null);
            CompanyKey key = new CompanyKey();
            key.VATYear = dataImportParams.Year;
            key.CompanyCode = dataImportParams.CompanyCode;
            companyBS.Read(key);
            // A null CurrentKey means no company exists for that year and code. Nothing is
            // imported, and only an information message is logged.
            if (companyBS.CurrentKey != null)
            {
                vatCodeBS = (VATCodeBS)BusinessObjectFactory.CreateInstance(
                    typeof(VATCodeBS).FullName, this.connection, this.infoSystem, null);
                // Turns off automatic decoding and field and row validation on the business object
                // before SetFields assigns the imported values.
                vatCodeBS.AutoDecodField = false;
                vatCodeBS.AutoValidateField = false;
                vatCodeBS.AutoValidateRow = false;	

                source = FactorySource.Instance.CreateSource(
                    this.connection, this.infoSystem, dataImportParams);
                if (source != null)
                {
                    this.ImportVATCode(dataImportParams);
                }
                else
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error,
                         "Impossibile creare l'oggetto sorgente");                
            }
            else
            {
                LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information,
                    dataImportParams.DataTypeName + " Import non eseguito : Anno [" +
                    key.VATYear.ToString() + "] azienda [" + key.CompanyCode + "] inesistente.");
            }
        }

        #endregion

        #region Private Method Processing Import
        private void ImportVATCode(DataImportParams dataImportParams)
        {
            string messageLog = string.Empty;
            int numberRecord = 0;		
			int numberTaxRegRead = 0;
            
            // Leggo parametri di configurazione
            ApplicationConfigurations applConf = new ApplicationConfigurations(connection, infoSystem);

            // Apro il sorgente
            source.Open(applConf.GetUseDefaulEncodingOnImportFileAscii());
            // Created once. Only its Record is swapped for each row, so no row data survives from
            // one row to the next.
            IVATCodeRec appRecord = this.CreateTypedRecord(dataImportParams);
            while (source.MoveNext())
            {
                ++numberRecord;
                IRecord record = source.Current;
                appRecord.Record = record;
                // A row that fails validation is counted as read but not written.
                if (ValidateRecord(dataImportParams, appRecord))
                {
                    try
                    {
                        // Counts as written when ImportRecVATCode returns true: every new row, and
                        // existing rows when Overwrite or Update is set. An exception from a field
                        // getter or Save is logged with the record number, and the loop continues
                        // with the next row.
                        if (this.ImportRecVATCode(appRecord, dataImportParams))
                            ++numberTaxRegRead;
                    }
                    catch (Exception e)
                    {
                        messageLog = string.Format("Record : {0} {1} Gruppo {2} Codice IVA {3}",
                            appRecord.Record.Number, e.Message, appRecord.CompanyGroupCode, appRecord.VATCode);
                        LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, messageLog);
                    }
                }
            }
            source.Close();

            // messaggio di log
            messageLog = string.Format("Totale record letti {0}. Totale record scritti {1}",
                numberRecord, numberTaxRegRead);
            // For example, 10 rows with 2 existing and neither flag set logs 10 read and 8
            // written.
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, messageLog);
        }
        #endregion

        #region Private Method Import di un record

        /// <summary>
        /// Looks up the code by group, year, source type and code. If no row exists, it creates one
        /// with those key values and saves it. An existing row is changed only when Overwrite or
        /// Update is set. In that case the method returns true even when CanSave is false and
        /// nothing is saved.
        /// </summary>
        private bool ImportRecVATCode(IVATCodeRec vatCodeRec, DataImportParams dataImportParams)
        {
            bool retValue = false;
            VATCodeKey key = new VATCodeKey();
            key = GetKeyFields(vatCodeRec, dataImportParams);
            this.vatCodeBS.Read(key);
            bool existRow = this.vatCodeBS.CurrentKey != null;

            if (!existRow)
            {
                this.vatCodeBS.New();
                this.vatCodeBS.CompanyGroupCode = key.CompanyGroupCode;
                this.vatCodeBS.SourceApplType = key.SourceApplType;
                this.vatCodeBS.VATYear = key.VATYear;
                this.vatCodeBS.VATCodeCode = key.VATCodeCode;
                this.SetFields(vatCodeRec, existRow, dataImportParams);

                WarningMessageLogList listError = new WarningMessageLogList();
                this.vatCodeBS.Save(ref listError);
                retValue = true;
            }
            else 
            {
                if (dataImportParams.Overwrite || dataImportParams.Update)
                {
                    this.SetFields(vatCodeRec, existRow, dataImportParams);
                    WarningMessageLogList listError = new WarningMessageLogList();
                    if (this.vatCodeBS.StateManager.CanSave)
                    {
                        this.vatCodeBS.Save(ref listError);
                    }                    
                    retValue = true;
                }
            }
            LogWriter.Instance.Add(this.infoSystem.UserName,
                LogType.DeepLevelInformation,"Elaborato record n. " + vatCodeRec.Record.Number.ToString());
            return retValue;
        }
        #endregion

        #region Private Method
        private void SetFields(IVATCodeRec vatCodeRec, bool existRec, DataImportParams dataImportParams)
        {
            this.vatCodeBS.VATName = vatCodeRec.VATName;        
            this.vatCodeBS.VATPercentage = vatCodeRec.VATPercentage;
            this.vatCodeBS.NonDeductVATPerc = vatCodeRec.NonDeductVATPerc;
            this.vatCodeBS.VATAttachmentType = vatCodeRec.VATAttachmentType;
            this.vatCodeBS.NotTaxable = vatCodeRec.NotTaxable;
            this.vatCodeBS.C3Type = vatCodeRec.C3Type;
            this.vatCodeBS.BLType = vatCodeRec.BLType;			
            this.vatCodeBS.OperationType = vatCodeRec.OperationType;
            // VATNatureType is set on new rows and on existing rows when Update is off. With
            // Update on, an existing row keeps its stored nature, even if Overwrite is also set.
            if (!existRec || !dataImportParams.Update)
            {
                this.vatCodeBS.VATNatureType = vatCodeRec.VATNatureType;
            }
        }
        /// <summary>
        /// The group code and year come from the company read in Execute, not from the record's
        /// fields 0 and 1. Only the VAT code itself comes from the row.
        /// </summary>
        private VATCodeKey GetKeyFields(IVATCodeRec vatCodeRec, DataImportParams dataImportParams)
        {
            VATCodeKey key = new VATCodeKey();
            key.CompanyGroupCode = companyBS.CompanyGroupCode;
            key.VATYear = companyBS.VATYear;
            key.SourceApplType = dataImportParams.SourceApplType;
            key.VATCodeCode = vatCodeRec.VATCode;
            return key;
        }
        #endregion
    }
}
