/*
 * Imports or creates company master data through one CompanyBS instance shared by all steps of a
 * run. Execute builds that object with automatic decoding and validation turned off, then asks
 * FactorySource for a source. With a source, it reads every row and inserts or updates the
 * matching company. Without one, it creates or updates a single company from the wizard
 * parameters. Subclasses supply the typed record that maps the raw fields. Every run ends by
 * copying intermediaries from the previous year.
 */
using System;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.SupplyVATOperations.BS;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Common.Import;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.ImportSource;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    public abstract class DataImportCompany : IDataImport
    {
        #region Fields
        private Connection connection = null;
        private InfoSystem infoSystem = null;
        /// <summary>
        /// Set by Execute; a null value selects the create-from-parameters path instead of a file
        /// import.
        /// </summary>
        private ISource source = null;
        /// <summary>
        /// Created anew by each Execute and reused for every row, so ImportRecCompany and SetFields
        /// always act on whichever company Read or New last made current.
        /// </summary>
        private CompanyBS companyBS = null;
        #endregion

        #region Abstract
        public abstract Boolean ValidateRecord(DataImportParams dataImportParams, IRecord record);
        /// <summary>
        /// Called once per file import; the single instance it returns is reused for every source
        /// row by reassigning its Record.
        /// </summary>
        public abstract ICompanyRec CreateTypedRecord();

        #endregion

        #region Protected Properties
        protected Connection Connection { get => connection; set => connection = value; }
        protected InfoSystem InfoSystem { get => infoSystem; set => infoSystem = value; }
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the connection and system info that every business object created during the
        /// import is built with.
        /// </summary>
        protected DataImportCompany(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        #endregion

        #region IDataImport
        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            companyBS = BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null) as CompanyBS;

            // ATTENZIONE: impostare a false tutte quelle cose che possono rallentare l'import
            
            companyBS.AutoDecodField = false;
            companyBS.AutoValidateField = false;
            companyBS.AutoValidateRow = false;

            // A null source means there is no file to read, and the company is then created or
            // updated from the parameters alone.
            source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);

            if (source != null) ImportCompany(dataImportParams);
            else CreateCompany(dataImportParams);

            // Runs after either path, whatever the number of records written.
            IntermediaryBS.CopyIntermediaryOfPreviousYear(this.Connection, this.InfoSystem);
        }
        #endregion

        #region Import
        /// <summary>
        /// Reads the source to its end and counts rows read and rows that ImportRecCompany reports
        /// as written. A row that throws is logged with its record number, message, group and
        /// company code, and the loop goes on. Example: 10 rows, 2 left untouched because Overwrite
        /// is off and 1 failing, give 10 read and 7 written.
        /// </summary>
        private void ImportCompany(DataImportParams dataImportParams)
        {
            String msg = string.Empty;
            Int32 totLetti = 0;
            Int32 totScritti = 0;

            IRecord sourceRecord;
            // One typed wrapper serves the whole loop; each pass only points it at the current raw
            // record.
            ICompanyRec companyRec = CreateTypedRecord();

            var configs = new ApplicationConfigurations(connection, infoSystem);
            // Whether the file is opened with the default encoding comes from the application
            // configuration.
            source.Open(configs.GetUseDefaulEncodingOnImportFileAscii());

            while (source.MoveNext())
            {
                totLetti++;
                sourceRecord = source.Current;
                companyRec.Record = sourceRecord;

                try
                {
                    if (ImportRecCompany(dataImportParams, companyRec)) totScritti++;
                }
                catch (Exception ex)
                {
                    msg = String.Format("Record : {0} {1} Gruppo {2} Azienda {3}", companyRec.Record.Number,
                        ex.Message, companyRec.CompanyGroupCode, companyRec.CompanyCode);
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, msg);
                }
            }
            source.Close();

            msg = String.Format("Totale record letti {0}. Totale record scritti {1}", totLetti, totScritti);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, msg);
        }
        #endregion

        #region Import Record
        /// <summary>
        /// Reads the company by key, inserts it when missing, and overwrites it only when Overwrite
        /// is set. When Overwrite is off and the company exists, it returns false straight away.
        /// Otherwise it returns true after the save step.
        /// </summary>
        private Boolean ImportRecCompany(DataImportParams dataImportParams, ICompanyRec companyRec)
        {
            Boolean res = false;
            
            CompanyKey companyKey = new CompanyKey();

            // imposto la key
            companyKey = this.GetKeyFields(dataImportParams, companyRec);

            // leggo per chiave il record
            companyBS.Read(companyKey);
            // A null CurrentKey after Read means no company matches the key.
            Boolean isCurrent = companyBS.CurrentKey != null;

            // è un inserimento
            if (!isCurrent)
            {
                companyBS.New();

                // imposto la key
                companyBS.VATYear = companyKey.VATYear;
                // For ESATAX sources the year from the parameters replaces the record's year;
                // GetKeyFields applies the same rule, so the key that was read and the key that is
                // written agree.
                if (dataImportParams.SourceApplType == SharedObjects.Enumerations.SourceApplType.ESATAX)
                {
                    companyBS.VATYear = dataImportParams.Year;
                }
                companyBS.CompanyCode = companyKey.CompanyCode;

                // imposto i campi
                this.SetFields(dataImportParams, companyRec);
            } else
            {
                if (dataImportParams.Overwrite)
                {
                    // imposto i campi
                    this.SetFields(dataImportParams, companyRec);
                } else
                {
                    // non importo
                    // imposto la data ultima import
                    companyBS.LastImportDate = AlrilixDateTime.Now.Date;

                    // risulto elaborato
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + companyRec.Record.Number.ToString());
                    // False keeps this row out of the written total in ImportCompany.
                    return res;
                }
            }

            // Group and chart model are ensured before saving, using the codes SetFields has just
            // chosen, which may come from the record or from the wizard parameters.
            DataImportCompanyGroup.CreateCompanyGroup(connection, infoSystem, companyBS.CompanyGroupCode);
            DataImportAccountsChartModel.CreateAccountsChartModel(connection, infoSystem, companyBS.CompanyGroupCode, companyBS.ModelCode);

            WarningMessageLogList warningMessageLogList = new WarningMessageLogList();

            // salvo
            if (companyBS.StateManager.CanSave) companyBS.Save(ref warningMessageLogList);
            // The row counts as written whenever this point is reached, whether or not CanSave
            // allowed the save.
            res = true;

            // risulto elaborato
            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + companyRec.Record.Number.ToString());

            return res;
        }
        #endregion

        #region Create
        /// <summary>
        /// Used when there is no source. It looks the company up by the wizard's code and year and
        /// creates it when absent. Otherwise it only relinks it to the source company and
        /// application and stamps today's import date.
        /// </summary>
        private void CreateCompany(DataImportParams dataImportParams)
        {
            CompanyKey companyKey = new CompanyKey() { CompanyCode = dataImportParams.CompanyCode, VATYear = dataImportParams.Year };
            companyBS.Read(companyKey);

            if (companyBS.CurrentKey == null)
            {
                this.CreateRecCompany(dataImportParams);
                LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Creazione azienda terminata con successo");
            }
            else
            {
                // se la company esiste la aggiorno con i dati dell'aggancio dell'azienda
                companyBS.SourceCompanyCode = dataImportParams.SourceCompanyCode;
                companyBS.SourceApplType = dataImportParams.SourceApplType;
                // setto la data ultima importazione
                companyBS.LastImportDate = AlrilixDateTime.Now.Date;

                WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
                // This update path saves without ensuring group or chart model, unlike
                // CreateRecCompany.
                companyBS.Save(ref warningMessageLogList);
            }
        }

        /// <summary>
        /// Builds a company purely from parameters. The company code also serves as its name, the
        /// source is marked as an import from external software, the settlement type is ordinary
        /// and large distribution is off.
        /// </summary>
        private void CreateRecCompany(DataImportParams dataImportParams)
        {
            companyBS.New();

            companyBS.VATYear = dataImportParams.Year;
            companyBS.CompanyCode = dataImportParams.CompanyCode;
            companyBS.CompanyName = dataImportParams.CompanyCode;

            companyBS.CompanyGroupCode = dataImportParams.CompanyGroup;
            companyBS.ModelCode = dataImportParams.Model;

            companyBS.SourceId = SharedObjects.Enumerations.SourceId.ImportExternalSoftware;
            companyBS.SourceCompanyCode = dataImportParams.SourceCompanyCode;
            companyBS.SourceApplType = dataImportParams.SourceApplType;
            companyBS.LargeDistribution = false;
            companyBS.VATSettlementType = SharedObjects.Enumerations.VATSettlementType.Ordinary;
            companyBS.LastImportDate = AlrilixDateTime.Now.Date;

            DataImportCompanyGroup.CreateCompanyGroup(connection, infoSystem, companyBS.CompanyGroupCode);
            DataImportAccountsChartModel.CreateAccountsChartModel(connection, infoSystem, companyBS.CompanyGroupCode, companyBS.ModelCode);

            WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
            companyBS.Save(ref warningMessageLogList);

        }

        /// <summary>
        /// Copies the mapped fields from the typed record into the current companyBS row, whether
        /// it was just created by New or read for overwrite. Group and model fall back to the
        /// wizard values when the record leaves them empty.
        /// </summary>
        private void SetFields(DataImportParams dataImportParams, ICompanyRec companyRec)
        {
            String val = String.Empty;

            // imposto i campi
            companyBS.CompanyName = companyRec.CompanyName;
            companyBS.VATRegNo = companyRec.VATRegNo;
            companyBS.FiscalCode = companyRec.FiscalCode;
            companyBS.Address = companyRec.Address;
            companyBS.ZIPCode = companyRec.ZIPCode;
            companyBS.City = companyRec.City;
            companyBS.Province = companyRec.Province;
            companyBS.ISOCode = companyRec.ISOCode;

            // se sono valorizzati sovrascrivo il gruppo e il modello del wizard
            val = companyRec.CompanyGroupCode;
            if (String.IsNullOrEmpty(val)) companyBS.CompanyGroupCode = dataImportParams.CompanyGroup;
            else companyBS.CompanyGroupCode = val;

            val = companyRec.ModelCode;
            if (String.IsNullOrEmpty(val)) companyBS.ModelCode = dataImportParams.Model;
            else companyBS.ModelCode = val;

            companyBS.SourceApplType = companyRec.SourceApplType;
            companyBS.SourceApplName = companyRec.SourceApplName;
            companyBS.SourceId = companyRec.SourceID;
            companyBS.SourceCompanyCode = companyRec.SourceCompanyCode;

            companyBS.PhysicalPerson = companyRec.PhysicalPerson;
            companyBS.BirthDate = companyRec.BirthDate;
            companyBS.BirthCity = companyRec.BirthCity;
            companyBS.BirthZIPCode = companyRec.BirthZIPCode;
            companyBS.BirthProvince = companyRec.BirthProvince;
            companyBS.BirthISOCode = companyRec.BirthISOCode;
            companyBS.BirthCityCode = companyRec.BirthCityCode;
            companyBS.BirthSex = companyRec.BirthSex;
            companyBS.LastImportDate = AlrilixDateTime.Now.Date;
            companyBS.FamilyName = companyRec.FamilyName;
            companyBS.FirstName = companyRec.FirstName;

            companyBS.LargeDistribution = companyRec.LargeDistribution;
            companyBS.VATSettlementType = companyRec.VATSettlementType;
            companyBS.JuridicalNature = companyRec.JuridicalNature;
            companyBS.EMail = companyRec.EMail;
            companyBS.PhoneNumber = companyRec.PhoneNumber;
            companyBS.FaxNumber = companyRec.FaxNumber;
            companyBS.Ateco2007Code = companyRec.Ateco2007Code;
            // A separate Ateco business object checks the code against the Ateco table before the
            // company is saved.
            var ateco2007CodeBS = BusinessObjectFactory.CreateInstance(typeof(SharedObjects.BS.Ateco2007CodeBS).FullName, connection, infoSystem, null) as SharedObjects.BS.Ateco2007CodeBS;
            var ateco2007CodeKey = new SharedObjects.Objects.Ateco2007CodeKey() { AtecoCode = companyBS.Ateco2007Code };
            ateco2007CodeBS.Read(ateco2007CodeKey);
            // An Ateco code with no matching table row is cleared to null rather than stored.
            if (ateco2007CodeBS.CurrentKey == null) companyBS.Ateco2007Code = null;

            companyBS.SubscriberFiscalCode = companyRec.SubscriberFiscalCode;
            companyBS.PositionCode = companyRec.PositionCode;
            companyBS.SubscriberFamilyName = companyRec.SubscriberFamilyName;
            companyBS.SubscriberFirstName = companyRec.SubscriberFirstName;
            companyBS.SubscriberBirthSex = companyRec.SubscriberBirthSex;
            companyBS.SubscriberBirthDate = companyRec.SubscriberBirthDate;
            companyBS.SubscriberBirthCity = companyRec.SubscriberBirthCity;
            companyBS.SubscriberBirthProvince = companyRec.SubscriberBirthProvince;
            companyBS.SubscriberCompanyName = companyRec.SubscriberCompanyName;
            companyBS.ProcStartDate = companyRec.ProcStartDate;
            companyBS.ProcEndDate = companyRec.ProcEndDate;
            companyBS.RegistrantFiscalCode = companyRec.RegistrantFiscalCode;
            companyBS.RegistrantCompanyFiscalCode = companyRec.RegistrantCompanyFiscalCode;

            // Over-long values are cut to the column length from the entity definition; for
            // example, a 20-character phone number with a 15-character column keeps its first 15
            // characters. ResidenceCity and ResidenceAddress follow the same rule below.
            if (!String.IsNullOrEmpty(companyRec.SubscriberPhoneNumber) && companyRec.SubscriberPhoneNumber.Length > companyBS.Definition.Company_SubscriberPhoneNumber.Length)
            {
                this.companyBS.SubscriberPhoneNumber = (String.Empty + companyRec.SubscriberPhoneNumber).Substring(0, companyBS.Definition.Company_SubscriberPhoneNumber.Length);
            }
            else
            {
                this.companyBS.SubscriberPhoneNumber = companyRec.SubscriberPhoneNumber;
            }

            if (!String.IsNullOrEmpty(companyRec.ResidenceCity) && companyRec.ResidenceCity.Length > companyBS.Definition.Company_ResidenceCity.Length)
            {
                this.companyBS.ResidenceCity = (String.Empty + companyRec.ResidenceCity).Substring(0, companyBS.Definition.Company_ResidenceCity.Length);
            }
            else
            {
                this.companyBS.ResidenceCity = companyRec.ResidenceCity;
            }
            this.companyBS.ResidenceProvince = companyRec.ResidenceProvince;

            if (!String.IsNullOrEmpty(companyRec.ResidenceAddress) && companyRec.ResidenceAddress.Length > companyBS.Definition.Company_ResidenceAddress.Length)
            {
                this.companyBS.ResidenceAddress = (String.Empty + companyRec.ResidenceAddress).Substring(0, companyBS.Definition.Company_ResidenceAddress.Length);
            }
            else
            {
                this.companyBS.ResidenceAddress = companyRec.ResidenceAddress;
            }
            
            // ZIP length is checked against the cached entity definition and rejected rather than
            // truncated. The exception stops the row before the save in ImportRecCompany, and
            // ImportCompany logs it as a failed record.
            var com = (BelriVel.eFiscali.SupplyVATOperations.ED.CompanyED)EntityDefinitionCache.GetEntity<CompanyBS>(this.connection, infoSystem);
            if (!String.IsNullOrEmpty(companyRec.ResidenceZIPCode) && companyRec.ResidenceZIPCode.Length > com.Company_ResidenceZIPCode.Length)
            {
                throw new Exception("C.A.P. Soggetto tenuto alla comunicazione, non valido (\"" + companyRec.ResidenceZIPCode + "\"). Al massimo sono ammessi " + com.Company_ResidenceZIPCode.Length + " caratteri.");
            }
            this.companyBS.ResidenceZIPCode = companyRec.ResidenceZIPCode;

        }

        /// <summary>
        /// The company code always comes from the parameters, not from the record, so every row of
        /// a file targets the same company code and differs only by year. ESATAX sources also take
        /// the year from the parameters.
        /// </summary>
        private CompanyKey GetKeyFields(DataImportParams dataImportParams, ICompanyRec companyRec)
        {
            CompanyKey companyKey = new CompanyKey();
            companyKey.CompanyCode = dataImportParams.CompanyCode;
            companyKey.VATYear = companyRec.VATYear;
            if (dataImportParams.SourceApplType == SharedObjects.Enumerations.SourceApplType.ESATAX)
            {
                companyKey.VATYear = dataImportParams.Year;
            }
            return companyKey;
        }
        #endregion
    }
}
