/*
 * Imports VAT register rows from an import source into the VAT register business object for one
 * company and year. Execute first reads the company; only when it exists does it create the
 * register business object, build the source from the parameters and run the import loop. The loop
 * puts each source record into one typed wrapper supplied by the subclass, filters it with
 * ValidateRecord, and then inserts or updates the register found by a key of company, year, source
 * application type and register id. A failing record is logged and skipped, and the read and
 * written totals are logged at the end. Subclasses provide CreateTypedRecord and ValidateRecord.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Configurations;
using BelriVel.Framework.BaseTypes;



namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    public abstract class DataImportVATRegister : IDataImport
    {
        private Connection connection;
        /// <summary>
        /// Created in Execute only after the company is found, so ImportRecVATRegister and
        /// SetFields can only run once Execute has set it.
        /// </summary>
        private VATRegisterBS vatRegisterBS;
        /// <summary>
        /// Holds the company read in Execute; GetKeyFields takes the company code and VAT year from
        /// it rather than from the parameters.
        /// </summary>
        private CompanyBS companyBS;
        private ISource source;
        private InfoSystem infoSystem;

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


        protected DataImportVATRegister(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

        }


        public void Execute(DataImportParams dataImportParams)
        {
            this.companyBS =
                  (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName,
                                                                  this.connection, this.infoSystem, null);
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = dataImportParams.Year;
            companyKey.CompanyCode = dataImportParams.CompanyCode;
            this.companyBS.Read(companyKey);

            // When no company matches the year and code, CurrentKey stays null, nothing is
            // imported and only an information entry naming the year and company is logged.
            if (this.companyBS.CurrentKey != null)
            {
                this.vatRegisterBS =
                          (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName,
                                                                              this.connection, this.infoSystem, null);
                // The company data cache, automatic field decoding, and field and row validation
                // are all turned off on the register object before any record is read or saved.
                this.vatRegisterBS.UseCompanyDataCache = false;
                this.vatRegisterBS.AutoDecodField = false;
                this.vatRegisterBS.AutoValidateField = false;
                this.vatRegisterBS.AutoValidateRow = false;
                this.source = FactorySource.Instance.CreateSource(this.connection, this.infoSystem, dataImportParams);

                // A null source is logged as an error, and the import stops without opening
                // anything.
                if (this.source != null)
                {
                    this.ImportVATRegister(dataImportParams);
                }
                else
                {
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, "Impossibile creare l'oggetto sorgente");
                }


            }
            else
            {
                LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, dataImportParams.DataTypeName + " Import non eseguito : Anno ["
                                                                                     + companyKey.VATYear.ToString() + "] azienda [" + companyKey.CompanyCode + "] inesistente.");
            }

        }


        private void ImportVATRegister(DataImportParams dataImportParams)
        {
            String message = String.Empty;
            int recordCounter = 0;
            int recordCounterImported = 0;
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(this.connection, this.infoSystem);


            // The configuration decides whether the default encoding is used when the ASCII import
            // file is opened.
            this.source.Open(applicationConfigurations.GetUseDefaulEncodingOnImportFileAscii());

            IRecord record;
            // A single wrapper serves the whole run: each pass replaces its Record, so values read
            // from it belong only to the current row.
            IVATRegisterRec vatRegisterRec = this.CreateTypedRecord();
            
            
            while (this.source.MoveNext())
            {
                // Counts every row read, including rejected, skipped and failing ones. For
                // example, with 10 rows read, 2 already existing without Overwrite or Update, and
                // 1 throwing, the totals are 10 read and 7 written.
                recordCounter++;
                record = this.source.Current;
                vatRegisterRec.Record = record;

                if (this.ValidateRecord(dataImportParams, vatRegisterRec))
                {
                    try
                    {
                        if (this.ImportRecVATRegister(vatRegisterRec, dataImportParams))
                        {
                            recordCounterImported++;
                        }
                    }
                    catch (Exception e)
                    {
                        message = String.Format("Record : {0} {1} Registro {2} ", vatRegisterRec.Record.Number, e.Message, vatRegisterRec.VATRegisterId);
                        LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, message);
                    }
                }


            }

            this.source.Close();

            message = String.Format("Totale record letti {0}. Totale record scritti {1}", recordCounter, recordCounterImported);

            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, message);


        }


        private bool ImportRecVATRegister(IVATRegisterRec vatRegisterRec, DataImportParams dataImportParams)
        {
            bool isRecImported = false;
            VATRegisterKey vatRegisterKey = new VATRegisterKey();



            vatRegisterKey = this.GetKeyFields(vatRegisterRec, dataImportParams);
            this.vatRegisterBS.Read(vatRegisterKey);
            // Read leaves CurrentKey null when no register matches the key, which marks the row as
            // new.
            bool existRec = this.vatRegisterBS.CurrentKey != null;
            if (!existRec)
            {
                // A new register gets its key fields from the built key, then all data fields,
                // because SetFields receives existRec false.
                this.vatRegisterBS.New();
                this.vatRegisterBS.CompanyCode = vatRegisterKey.CompanyCode;
                this.vatRegisterBS.SourceApplType = vatRegisterKey.SourceApplType;
                this.vatRegisterBS.VATYear = vatRegisterKey.VATYear;
                this.vatRegisterBS.VATRegisterId = vatRegisterKey.VATRegisterId;


                this.SetFields(vatRegisterRec, existRec, dataImportParams);

                WarningMessageLogList warningMessageList = new WarningMessageLogList();

                // Warnings returned by Save go into a local list that is not looked at afterwards.
                this.vatRegisterBS.Save(ref warningMessageList);
                isRecImported = true;
            }
            else if (dataImportParams.Overwrite || dataImportParams.Update)
            {

                this.SetFields(vatRegisterRec, existRec, dataImportParams);

                WarningMessageLogList warningMessageList = new WarningMessageLogList();

                // When the state manager reports it cannot save, Save is skipped, but the row
                // still counts as imported.
                if (this.vatRegisterBS.StateManager.CanSave)
                {
                    this.vatRegisterBS.Save(ref warningMessageList);
                }
                isRecImported = true;
            }
            // Written for every row that reaches this point, whether it was imported or not.
            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + vatRegisterRec.Record.Number.ToString());
            return isRecImported;

        }


        private void SetFields(IVATRegisterRec vatRegisterRec, bool existRec, DataImportParams dataImportParams)
        {
            this.vatRegisterBS.VATRegisterType = vatRegisterRec.VATRegisterType;
            this.vatRegisterBS.InVATAttachment = vatRegisterRec.InVATAttachment;
            this.vatRegisterBS.InConsideration = vatRegisterRec.InConsideration;
            this.vatRegisterBS.SalePointCode = vatRegisterRec.SalePointCode;
            this.vatRegisterBS.InBlackList = vatRegisterRec.InBlackList;
            this.vatRegisterBS.InC3 = vatRegisterRec.InC3;
            this.vatRegisterBS.Ateco2007Code = vatRegisterRec.Ateco2007Code;


            // InVATData and VATSystem74 are written for new registers and for Overwrite, but an
            // existing register keeps them when Update is set, even if Overwrite is set as well.
            // Example: existing row with Update true leaves these two unchanged and writes only
            // the seven fields above.
            if (!existRec || !dataImportParams.Update)
            {
                this.vatRegisterBS.InVATData = vatRegisterRec.InVATData;
                this.vatRegisterBS.VATSystem74 = vatRegisterRec.VATSystem74;
            }
        }


        private VATRegisterKey GetKeyFields(IVATRegisterRec vatRegisterRec, DataImportParams dataImportParams)
        {
            VATRegisterKey vatRegisterKey = new VATRegisterKey();

            
            // Company code and year come from the company read in Execute; only the register id
            // comes from the row, and the application type comes from the parameters.
            vatRegisterKey.CompanyCode = this.companyBS.CompanyCode;
            vatRegisterKey.VATYear = (int)this.companyBS.VATYear;
            vatRegisterKey.SourceApplType = dataImportParams.SourceApplType;
            vatRegisterKey.VATRegisterId = vatRegisterRec.VATRegisterId;


            return vatRegisterKey;
        }


        /// <summary>
        /// Called once per run; the returned wrapper must expose the register fields that SetFields
        /// and GetKeyFields read from the current Record.
        /// </summary>
        public abstract IVATRegisterRec CreateTypedRecord();

        /// <summary>
        /// Returning false skips the row silently: it is counted as read but not written, and
        /// nothing is logged for it.
        /// </summary>
        public abstract bool ValidateRecord(DataImportParams dataImportParams, IVATRegisterRec vatRegisterRec);



    }
}
