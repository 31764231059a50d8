/*
 * Imports customer and supplier records from a source into the database for one company and VAT
 * year. Execute reads the company first and stops with a warning if it is not found; otherwise it
 * prepares the customer/supplier business object, obtains a source from the factory and runs
 * ImportCustomerSupplier. That method reuses one typed record from the subclass's
 * CreateTypedRecord and passes each source record to ImportRecCustomerSupplier, which builds the
 * key with GetKeyFields, reads, and then inserts the row or rewrites it through SetFields. The
 * fields companyBS, customerSupplierBS and source are assigned in Execute and then used by the
 * private methods, so those methods depend on Execute having run first.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    /// <summary>
    /// Classe per l'importazione  dei Clienti / Fornitori dalla sorgente
    /// </summary>
    public abstract class DataImportCustSuppl : IDataImport
    {
        #region Private Var
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Company read in Execute; GetKeyFields takes the company code and VAT year of every
        /// record key from it.
        /// </summary>
        private CompanyBS companyBS;
        /// <summary>
        /// One business object serves all records: each Read in ImportRecCustomerSupplier replaces
        /// its current row, and SetFields writes into whatever row is current.
        /// </summary>
        private CustomerSupplierBS customerSupplierBS;
        /// <summary>
        /// Source built by FactorySource in Execute; ImportCustomerSupplier opens it, iterates it
        /// and closes it.
        /// </summary>
        private ISource source;
        #endregion

        #region Abstract Methods

        /// <summary>
        /// Subclasses pick the record layout for their file type; the standard ASCII subclass
        /// returns a CustomerSupplierStdRec built from the import parameters.
        /// </summary>
        public abstract ICustomerSupplierRec CreateTypedRecord(DataImportParams dataImportParams);
        /// <summary>
        /// Subclass rule for accepting a record; the standard ASCII subclass accepts it only when
        /// the record's VATYear equals the import year.
        /// </summary>
        public abstract bool ValidateRecord(DataImportParams dataImportParams, ICustomerSupplierRec customerSupplierRec);

        #endregion 

        #region properties

        /// <summary>
        /// Connessione logica al DB 
        /// </summary>
        protected Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }


        /// <summary>
        /// Informazioni sul sistema in corso di esecuzione
        /// </summary>
        protected InfoSystem InfoSystem
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }

        #endregion properties
    
        #region Constructors
        /// <summary>
        /// Costruisce DataImportCustSuppl
        /// </summary>
        /// <param name="connection">Connessione logica al DB</param>
        /// <param name="infoSystem">Informazioni sul sistema in corso di esecuzione</param>
        protected DataImportCustSuppl(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Importa i Clienti / Fornitori dalla sorgente scrivendoli nel DB
        /// </summary>
        /// <param name="dataImportParams">Parametri di imporatazione</param>
        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            // Reads the company by import year and company code; a null CurrentKey afterwards
            // means no such company/year row exists.
            companyBS = (CompanyBS) BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null);
            CompanyKey myCompanyKey = new CompanyKey();
            myCompanyKey.VATYear = dataImportParams.Year;
            myCompanyKey.CompanyCode = dataImportParams.CompanyCode;
            companyBS.Read(myCompanyKey);

            // controllo che ci siano anni o azienda
            if (companyBS.CurrentKey != null)
            {
                customerSupplierBS = (CustomerSupplierBS) BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);
                customerSupplierBS.UseCompanyDataCache = false;

                // Automatic decoding and field and row validation are switched off here, before
                // SetFields assigns any field.
                customerSupplierBS.AutoDecodField = false;
                customerSupplierBS.AutoValidateField = false;
                customerSupplierBS.AutoValidateRow = false;

                // If the factory returns null, an error is logged and nothing is imported.
                source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);

                if (source != null)
                    ImportCustomerSupplier(dataImportParams);
                else
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, "Impossibile creare l'oggetto sorgente");
            }
            else
            {
                // Warning names the data type, year and company so the missing company/year pair
                // can be identified in the log.
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, dataImportParams.DataTypeName + " Import non eseguito : Anno [" + myCompanyKey.VATYear.ToString() + "] azienda [" + myCompanyKey.CompanyCode + "] inesistente.");
            }
        }
        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Importa i clienti / Fornitori dalla sorgente scrivendoli nel DB
        /// </summary>
        /// <param name="dataImportParams">Parametri di importazione</param>
        private void ImportCustomerSupplier(DataImportParams dataImportParams)
        {
            string message = string.Empty;
            int totRecRead = 0;
            int totRecSave = 0;

            ApplicationConfigurations appConfigs = new ApplicationConfigurations(connection, infoSystem);
            // Whether the default encoding is used for the ASCII file comes from the application
            // configuration and is passed to Open.
            source.Open(appConfigs.GetUseDefaulEncodingOnImportFileAscii());
            
            IRecord record;
            // Created once before the loop; each iteration points it at the new source record
            // through Record, so its typed values always reflect the current record.
            ICustomerSupplierRec customerSupplierRec = CreateTypedRecord(dataImportParams);

            while (source.MoveNext())
            {
                // Counted before the try, so the read total includes failed records: for example,
                // 10 read, 2 throwing and 1 existing row left alone give "letti 10, scritti 7".
                totRecRead++;

                record = source.Current;

                customerSupplierRec.Record = record;

                try
                {
                    if (ImportRecCustomerSupplier(dataImportParams, customerSupplierRec))
                        totRecSave++;
                }
                catch (Exception ex)
                {
                    message = "Cliente/Fornitore";
                    // Message carries the source record number, the exception text, the label and
                    // the customer/supplier code; the loop then carries on with the next record.
                    message = string.Format("Record : {0} {1} " + message + " {2}", customerSupplierRec.Record.Number, ex.Message, customerSupplierRec.CustSupplCode);

                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, message);
                }
            }

            // Closes the source after the last record; the read and written totals are then logged
            // at warning level.
            source.Close();

            message = string.Format("Totale record letti {0}. Totale record scritti {1}", totRecRead, totRecSave);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, message);
        }


        /// <summary>
        /// Elabora i record di importazione.
        /// </summary>
        /// <param name="dataImportParams">Parametri di imporatazione</param>
        /// <param name="customerSupplierRec">tracciato record di imporatzione</param>
        private bool ImportRecCustomerSupplier(DataImportParams dataImportParams, ICustomerSupplierRec customerSupplierRec)
        {
            bool flagReadSave = false;
            CustomerSupplierKey myKey = new CustomerSupplierKey();

            // Costruzione della chiave da utilizzare nella Read piu' la validazione dei dati contenuti nel tracciato record.
            myKey = GetKeyFields(customerSupplierRec, dataImportParams);

            // search del record nel DB
            customerSupplierBS.Read(myKey);
            // A null CurrentKey after Read means no row exists for this key.
            bool existRec = ! (customerSupplierBS.CurrentKey == null);
    
            if (! existRec)
            {
                // After New, the key values are copied into the new row so it is saved under the
                // same key that was searched.
                customerSupplierBS.New();

                customerSupplierBS.VATYear = myKey.VATYear;
                customerSupplierBS.CompanyCode = myKey.CompanyCode;
                customerSupplierBS.SourceApplType = myKey.SourceApplType;
                customerSupplierBS.CustSupplType = myKey.CustSupplType;
                customerSupplierBS.CustSupplCode = myKey.CustSupplCode;

                // Called with existRec false, so VATDataExclusion is always taken from the record
                // for new rows.
                SetFields(customerSupplierRec, existRec, dataImportParams);

                WarningMessageLogList warningMessageList = new WarningMessageLogList();
                customerSupplierBS.Save(ref warningMessageList);

                flagReadSave = true;
            }
            else
            {
                // Existing rows are changed only when Overwrite or Update is set; otherwise the
                // method returns false and the record does not count as written.
                if (dataImportParams.Overwrite || dataImportParams.Update)
                {
                    SetFields(customerSupplierRec, existRec, dataImportParams);

                    WarningMessageLogList warningMessageList = new WarningMessageLogList();

                    // Save runs only when the state manager allows it, yet flagReadSave is set
                    // either way, so the record still counts as written.
                    if (customerSupplierBS.StateManager.CanSave)
                        customerSupplierBS.Save(ref warningMessageList);

                    flagReadSave = true;
                }
            }

            // Logged for every processed record, whether inserted, updated or left unchanged.
            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + customerSupplierRec.Record.Number);

            return flagReadSave;
        }


        /// <summary>
        /// Aggiorna i campi di businnes objet
        /// </summary>
        /// <param name="customerSupplierRec">tracciato record da aggiornare</param>
        /// <param name="existRec">true se il record è già presente su DB</param>
        private void SetFields(ICustomerSupplierRec customerSupplierRec, bool existRec, DataImportParams dataImportParams)
        {
            // These fields are copied from the record as they are, replacing whatever the current
            // row held.
            customerSupplierBS.PhysicalPerson = customerSupplierRec.PhysicalPerson;
            customerSupplierBS.CompanyName = customerSupplierRec.CompanyName;
            customerSupplierBS.FamilyName = customerSupplierRec.FamilyName;
            customerSupplierBS.FirstName = customerSupplierRec.FirstName;
            customerSupplierBS.VATRegNo = customerSupplierRec.VATRegNo;
            customerSupplierBS.FiscalCode = customerSupplierRec.FiscalCode;
            customerSupplierBS.Address = customerSupplierRec.Address;
            customerSupplierBS.ZIPCode = customerSupplierRec.ZIPCode;
            customerSupplierBS.City = customerSupplierRec.City;
            customerSupplierBS.Province = customerSupplierRec.Province;

            customerSupplierBS.FiscalAddress = customerSupplierRec.FiscalAddress;
            customerSupplierBS.FiscalAddressZIPCode = customerSupplierRec.FiscalAddressZIPCode;
            customerSupplierBS.FiscalAddressCity = customerSupplierRec.FiscalAddressCity;
            customerSupplierBS.FiscalAddressProvince = customerSupplierRec.FiscalAddressProvince;

            customerSupplierBS.ISOCode = customerSupplierRec.ISOCode;
            customerSupplierBS.IntrastatNationArea = customerSupplierRec.IntrastatNationArea;
            // Next, InVATAttachment becomes false when CustSupplInVATAttachment is set and the
            // record has no VAT number, otherwise it follows the record. BLExclusion keeps a true
            // from the record, else it is true only when CustSupplInBlacklist is set and the VAT
            // number is null. VATDataExclusion is overwritten only for new rows or when Update is
            // off.
            customerSupplierBS.CheckedVATRegNo = customerSupplierRec.CheckedVATRegNo;

            // Defaulting InVATAttachment.
            if (dataImportParams.CustSupplInVATAttachment && customerSupplierRec.VATRegNo == null)
                customerSupplierBS.InVATAttachment = false;
            else
                customerSupplierBS.InVATAttachment = customerSupplierRec.InVATAttachment;

            // Defaulting BLExclusion.
            if (customerSupplierRec.BLExclusion == true)
                customerSupplierBS.BLExclusion = customerSupplierRec.BLExclusion;
            else if (dataImportParams.CustSupplInBlacklist && customerSupplierRec.VATRegNo == null)
                customerSupplierBS.BLExclusion = true;
            else
                customerSupplierBS.BLExclusion = false;

            // se il record non esiste o ho scelto di non mantenere la coorrenza lo aggiorno
            if (!existRec || ! dataImportParams.Update)
                customerSupplierBS.VATDataExclusion = customerSupplierRec.VATDataExclusion;

            // Birth data and the foreign fiscal code are copied without checks.
            customerSupplierBS.BirthDate = customerSupplierRec.BirthDate;
            customerSupplierBS.BirthCity = customerSupplierRec.BirthCity;
            customerSupplierBS.BirthZIPCode = customerSupplierRec.BirthZIPCode;
            customerSupplierBS.BirthProvince = customerSupplierRec.BirthProvince;
            customerSupplierBS.BirthISOCode = customerSupplierRec.BirthISOCode;
            customerSupplierBS.BirthCityCode = customerSupplierRec.BirthCityCode;
            customerSupplierBS.BirthSex = customerSupplierRec.BirthSex;
            customerSupplierBS.ForeignFiscalCode = customerSupplierRec.ForeignFiscalCode;

            customerSupplierBS.ResidenceISOCode = customerSupplierRec.ResidenceISOCode;
            customerSupplierBS.FiscalAddressISOCode = customerSupplierRec.FiscalAddressISOCode;

            // Copied before the grouping rules because they read the subject type from the
            // business object, not from the record.
            customerSupplierBS.C3SubjectType = customerSupplierRec.C3SubjectType;

            customerSupplierBS.ResidenceCountyName = customerSupplierRec.ResidenceCountyName;
            customerSupplierBS.FiscalAddressCountyName = customerSupplierRec.FiscalAddressCountyName;

            // assegno a Raggruppamento il codice Persona Fisica o Persona Giuridica secondo le regole seguenti.
            if (customerSupplierBS.C3SubjectType == C3SubjectType.PhysicalPerson)
            {
                // For a physical person the grouping code becomes the fiscal code; if that is
                // empty the grouping code is left unchanged, so an existing row keeps its previous
                // value.
                if (!string.IsNullOrEmpty(customerSupplierBS.FiscalCode))
                    customerSupplierBS.GroupingCode = customerSupplierBS.FiscalCode;
            }
            else 
                if (customerSupplierBS.C3SubjectType == C3SubjectType.LegalEntity)
                {
                    // For a legal entity the grouping code becomes the VAT number if present. For
                    // any other subject type the first non-empty of fiscal code, VAT number and
                    // foreign fiscal code is used: with an empty fiscal code and VAT number "X",
                    // it becomes "X".
                    if (!string.IsNullOrEmpty(customerSupplierBS.VATRegNo))
                        customerSupplierBS.GroupingCode = customerSupplierBS.VATRegNo;
                }
                else if (!string.IsNullOrEmpty(customerSupplierBS.FiscalCode)) 
                    customerSupplierBS.GroupingCode = customerSupplierBS.FiscalCode;
                else if (!string.IsNullOrEmpty(customerSupplierBS.VATRegNo)) 
                        customerSupplierBS.GroupingCode = customerSupplierBS.VATRegNo;
                    else if (!string.IsNullOrEmpty(customerSupplierBS.ForeignFiscalCode)) 
                            customerSupplierBS.GroupingCode = customerSupplierBS.ForeignFiscalCode;

            // Deputy data is copied last and does not affect the grouping code.
            customerSupplierBS.DeputyFamilyName = customerSupplierRec.DeputyFamilyName;
            customerSupplierBS.DeputyFirstName = customerSupplierRec.DeputyFirstName;
            customerSupplierBS.DeputyBirthDate = customerSupplierRec.DeputyBirthDate;
            customerSupplierBS.DeputyBirthCity = customerSupplierRec.DeputyBirthCity;
            customerSupplierBS.DeputyBirthProvince = customerSupplierRec.DeputyBirthProvince;
            customerSupplierBS.DeputyISOCode = customerSupplierRec.DeputyISOCode;
        }


        /// <summary>
        /// Seleziona il set di campi chiave
        /// </summary>
        /// <param name="customerSupplierRec">Tracciato record di importazione</param>
        /// <param name="dataImportParams">Parametri di importazione</param>
        /// <returns>Chiave del Cliente / Fornitore</returns>
        private CustomerSupplierKey GetKeyFields(ICustomerSupplierRec customerSupplierRec, DataImportParams dataImportParams)
        {
            // Company code and VAT year come from the company read in Execute rather than from the
            // record; the source application type comes from the import parameters, and the
            // customer/supplier type and code come from the record.
            CustomerSupplierKey myCustomerSupplierKey = new CustomerSupplierKey();

            myCustomerSupplierKey.CompanyCode = companyBS.CompanyCode;

            myCustomerSupplierKey.SourceApplType = dataImportParams.SourceApplType;
            myCustomerSupplierKey.VATYear = companyBS.VATYear; 
            myCustomerSupplierKey.CustSupplType = customerSupplierRec.CustSupplType;
            myCustomerSupplierKey.CustSupplCode = customerSupplierRec.CustSupplCode;

            return myCustomerSupplierKey;
        }

        #endregion Private Methods
    }
}
