/*
 * Imports companies from an external source into the company master business object, one source
 * record at a time. Execute builds a single CompanyMasterBS with automatic decoding and validation
 * turned off, opens a document source for the CompanyMaster and CompanyMasterHistorical documents,
 * and hands control to ImportCompanyMaster. For each record the company is read or created and its
 * master fields are filled. Its historical rows are then replaced, the group and model may be
 * created, and the business object is saved. The business object and the two record readers are
 * shared across all records, so each record works on state left by the previous one. Failures are
 * logged per record and the loop continues.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.DataImport;

using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.Common.Import
{
	/// <summary>
	/// Subclasses choose the concrete record readers; this base drives the whole run. Only Execute
	/// is public, and the private methods rely on the source and business object it sets, so they
	/// are reached only through it.
	/// </summary>
	public abstract class DataImportCompanyMaster : IDataImport
	{
        #region Variabili
		private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Set by Execute and read by ImportCompanyMaster; stays null when the factory returns no
        /// source.
        /// </summary>
        private IDocumentSource source;
		/// <summary>
		/// Created again on every Execute and reused for every record of that run; each record
		/// calls Read and, when no company is found, New on it before its fields are filled.
		/// </summary>
		private CompanyMasterBS companyMasterBS;
		#endregion

        #region Metodi astratti
        public abstract bool ValidateDocument(DataImportParams dataImportParams, ICompanyMasterRec companyMasterRec);
        /// <summary>
        /// Each factory is called once per run, and the returned reader is reused for every source
        /// record by reassigning its Record.
        /// </summary>
        public abstract ICompanyMasterRec CreateCompanyMasterRec();
        public abstract ICompanyMasterHistoricalRec CreateCompanyMasterHistoricalRec();
        #endregion

        #region Proprietà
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

        #region Costruttori e distruttori
		/// <summary>
		/// Only stores the connection and system info; no business object or source exists until
		/// Execute runs.
		/// </summary>
		protected DataImportCompanyMaster(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
            this.infoSystem = infoSystem;
		}
		#endregion

        #region Metodi Pubblici
        /// <summary>
        /// Entry point of a run. Exceptions raised inside the try below are logged as errors under
        /// the user name and are not rethrown, so callers get no failure signal beyond the log.
        /// </summary>
        public void Execute(DataImportParams dataImportParams)
        {
            string message = string.Empty;

            // business 
            this.companyMasterBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName, connection, infoSystem, null);
            // disable field autodecode
            companyMasterBS.AutoDecodField = false;
            // disable field autovalidate
            companyMasterBS.AutoValidateField = false;
            // disable row autovalidate
            companyMasterBS.AutoValidateRow = false;

            // nomi xml inclusi nel dataset di importazioni
            List<string> documentNames = new List<string>();
            // documento aziende
            documentNames.Add("CompanyMaster");
            // documento aziende storico
            documentNames.Add("CompanyMasterHistorical");

            // The business object is created and configured before this try, so a failure there
            // reaches the caller instead of being logged.
            try
            {
                // Both document names are passed so each source record can carry a CompanyMaster
                // element and its CompanyMasterHistorical elements, which ImportCompanyMaster
                // looks up by these names.
                this.source = FactorySource.Instance.CreateDocumentSource(connection, infoSystem, dataImportParams, documentNames);

                // A null source ends the run with nothing imported and nothing logged.
                if (this.source != null)
                {
                    // A source that reports it does not exist only produces a warning with its
                    // name, and no records are read.
                    if (this.source.Exist())
                    {
                        ImportCompanyMaster(dataImportParams);
                    }
                    else
                    {
                        message = string.Format("Risulta selezionato l'import delle aziende ma non è presente la sorgente dati {0}", this.source.Name);
                        LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, message);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, ex.Message);
            }
        }
		#endregion

        #region Metodi Privati
        /// <summary>
        /// Runs the record loop and keeps two counters: readRec counts every record the source
        /// returns, and writedRec counts only records whose save returned. Example: 10 records,
        /// where 3 belong to existing companies with Overwrite off and 1 fails on save, log "Totale
        /// record letti 10. Totale record scritti 6".
        /// </summary>
        private void ImportCompanyMaster(DataImportParams dataImportParams)
        {
            string message = string.Empty;
            bool writeMaster;
            int readRec = 0;
            int writedRec = 0;

            source.Open();

            // record letto dalla sorgente
            DocumentElements recordElements;
            // Created once and reused; each iteration only changes the Record they wrap.
            ICompanyMasterRec companyMasterRec = CreateCompanyMasterRec();
            ICompanyMasterHistoricalRec companyMasterHistoricalRec = CreateCompanyMasterHistoricalRec();

            //documento principale
            DocumentElement documentElement = null;

            // scorre i record da importare
            while (source.MoveNext())
            {
                readRec++;
                
                // record letto dalla sorgente
                recordElements = source.Current;

                // Only the first CompanyMaster element of each source record is used.
                documentElement = recordElements["CompanyMaster"];
                companyMasterRec.Record = documentElement[0];

                // The master import, historical replacement, group and model creation and the save
                // all run inside this try, so an error in any of them is logged for this record
                // and the loop continues.
                try
                {
                    // importa record aziende
                    writeMaster = this.ImportRecCompanyMaster(companyMasterRec, dataImportParams);

                    // When the company exists and Overwrite is off, nothing is written for this
                    // record: no historical rows, no group or model, no save, only the information
                    // log below.
                    if (writeMaster)
                    {
                        // importa dettagli storici
                        documentElement = recordElements["CompanyMasterHistorical"];

                        // Without historical elements, DeleteAllItems is not reached, so the
                        // business object keeps the historical rows it holds after Read or New,
                        // and a warning names the company.
                        if (documentElement != null && documentElement.Count > 0)
                        {
                            this.ImportCompanyMasterHistorical(companyMasterHistoricalRec, documentElement, dataImportParams);
                        }
                        else
                        {
                            message = string.Format("Risulta selezionato import Anagrafiche Aziende ed assente Anagrafiche Aziende Storico : Azienda {0}", companyMasterRec.CompanyCode);
                            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, message);
                        }

                        // For this source family the group and model codes on the business object
                        // come from the import parameters (set in SetFieldsMaster), and
                        // CreateCompanyGroup and CreateAccountsChartModel are called with those
                        // codes before the save.
                        if (FactorySource.Instance.IsEsattoAndCo(dataImportParams.SourceApplType))
                        {
                            // importa gruppo
                            DataImportCompanyGroup.CreateCompanyGroup(this.connection, this.infoSystem, this.companyMasterBS.CompanyGroupCode);
                            // importa modello
                            DataImportAccountsChartModel.CreateAccountsChartModel(this.connection, this.infoSystem, this.companyMasterBS.CompanyGroupCode, this.companyMasterBS.ModelCode);
                        }

                        WarningMessageLogList writeMessageList = new WarningMessageLogList();
                        // Historical updating is on only when the business object holds no
                        // historical rows: a company with two imported periods saves with it off,
                        // and a company with none saves with it on.
                        companyMasterBS.EnableUpdatingHistorical = companyMasterBS.CompanyMasterHistoricals.Count > 0 ? false : true;
                        this.companyMasterBS.Save(ref writeMessageList);
                        writedRec++;
                    }

                    // Logged for every record that gets this far, whether or not it was written.
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Information, string.Concat("Elaborato record n. ", companyMasterRec.Record.Number.ToString()));
                
                }
                catch (Exception ex)
                {
                    // The record number, exception message and company code identify the failing
                    // record; the loop then moves to the next record.
                    message = string.Format("Record : {0} {1} Azienda {2}", companyMasterRec.Record.Number, ex.Message, companyMasterRec.CompanyCode);
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, message);
                }

            }

            // Closes the source and logs both totals as a warning after the loop ends.
            source.Close();
            message = string.Format("Totale record letti {0}. Totale record scritti {1}", readRec, writedRec);
            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, message);
        }

        /// <summary>
        /// Decides whether the current record is written and, if so, loads or creates the company
        /// and copies the master fields into it. The lookup key always comes from
        /// dataImportParams.CompanyCode; the record's own code matters only when it matches that
        /// value ignoring case.
        /// </summary>
        private bool ImportRecCompanyMaster(ICompanyMasterRec companyMasterRec, DataImportParams dataImportParams)
        {
            CompanyMasterKey companyMasterKey = new CompanyMasterKey();

            // se il codice azienda differisce solo per maiuscole/minuscole aggiorna il codice sulla traccia dell'azienda
            if (string.Compare(companyMasterRec.CompanyCode, dataImportParams.CompanyCode, true) == 0)
            {
                // Example: record code "Az01" with parameter "AZ01" sets both parameter codes to
                // "Az01", so the lookup below uses "Az01". Codes that differ in more than case
                // leave the parameters unchanged.
                if (string.Compare(companyMasterRec.CompanyCode, dataImportParams.CompanyCode) != 0)
                {
                    // aggiorna il codice sulla traccia
                    dataImportParams.CompanyCode = companyMasterRec.CompanyCode;
                    // The parent parameters receive the same code so both carry the record's
                    // casing.
                    dataImportParams.Parent.CompanyCode = companyMasterRec.CompanyCode;

                }
            }

            // valorizza chiave di ricerca sull'azienda
            companyMasterKey.CompanyCode = dataImportParams.CompanyCode;
            
            // legge l'azienda
            this.companyMasterBS.Read(companyMasterKey);

            // l'azienda non esiste oppure bisogna sovrascrivere i dati esistenti
            bool writeMaster = this.companyMasterBS.CurrentKey != null ? dataImportParams.Overwrite : true;

            if (writeMaster) 
            {
                // A null CurrentKey after Read means no company was found. New starts one and
                // gives it the lookup code. An existing company keeps its loaded values for
                // anything SetFieldsMaster leaves untouched, such as ValidStartDate when the
                // record has none.
                if (this.companyMasterBS.CurrentKey == null)
                {
                    this.companyMasterBS.New();
                    this.companyMasterBS.CompanyCode = companyMasterKey.CompanyCode;
                }

                // importa i campi
                this.SetFieldsMaster(companyMasterRec, dataImportParams);
            }

            // True tells ImportCompanyMaster to go on with the historical rows and the save.
            return writeMaster;
        }

        /// <summary>
        /// Replaces rather than merges: all historical rows are removed first, then one row is
        /// added per element in index order. Example: a company with 3 stored periods and 2
        /// imported ones ends up with just those 2.
        /// </summary>
        private void ImportCompanyMasterHistorical(ICompanyMasterHistoricalRec companyMasterHistoricalRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            this.companyMasterBS.CompanyMasterHistoricals.DeleteAllItems();

            for (int index = 0; index < documentElement.Count; index++)
            {
                // Points the single reused reader at each element in turn.
                companyMasterHistoricalRec.Record = documentElement[index];
                this.ImportRecCompanyMasterHistorical(companyMasterHistoricalRec, dataImportParams);
            }
        }

        /// <summary>
        /// Builds one historical row. The company code comes from the business object, not from the
        /// record, so the row always belongs to the company being imported.
        /// </summary>
        private void ImportRecCompanyMasterHistorical(ICompanyMasterHistoricalRec companyMasterHistoricalRec, DataImportParams dataImportParams)
        {
            CompanyMasterHistorical companyMasterHistorical = this.companyMasterBS.CompanyMasterHistoricals.NewItem();

            companyMasterHistorical.CompanyCode = this.companyMasterBS.CompanyCode;
            companyMasterHistorical.ValidStartDate = companyMasterHistoricalRec.ValidStartDate;

            // campi strutturati
            SetFieldsDetail(companyMasterHistoricalRec, companyMasterHistorical);

            // aggiorna riga
            this.companyMasterBS.CompanyMasterHistoricals.Add(companyMasterHistorical);

        }

        /// <summary>
        /// Copies the record's master fields onto the business object, with two exceptions: group
        /// and model may come from the import parameters, and ValidStartDate is set only when
        /// present. LastImportDate is set on every write.
        /// </summary>
        private void SetFieldsMaster(ICompanyMasterRec companyMasterRec, DataImportParams dataImportParams)
        {
            this.companyMasterBS.CompanyName = companyMasterRec.CompanyName;
            this.companyMasterBS.VATRegNo = companyMasterRec.VATRegNo;
            this.companyMasterBS.FiscalCode = companyMasterRec.FiscalCode;

            this.companyMasterBS.Address = companyMasterRec.Address;
            this.companyMasterBS.ZIPCode = companyMasterRec.ZIPCode;
            this.companyMasterBS.City = companyMasterRec.City;
            this.companyMasterBS.Province = companyMasterRec.Province;
            this.companyMasterBS.ISOCode = companyMasterRec.ISOCode;

            // For this source family the group and model chosen in the parameters replace whatever
            // the record holds; ImportCompanyMaster later passes these business object values to
            // the group and model creation.
            if (FactorySource.Instance.IsEsattoAndCo(dataImportParams.SourceApplType))
            {
                this.companyMasterBS.CompanyGroupCode = dataImportParams.CompanyGroup;
                this.companyMasterBS.ModelCode = dataImportParams.Model;
            }
            else
            {
                this.companyMasterBS.CompanyGroupCode = companyMasterRec.CompanyGroupCode;
                this.companyMasterBS.ModelCode = companyMasterRec.ModelCode;
            }

            this.companyMasterBS.SourceCompanyCode = companyMasterRec.SourceCompanyCode;
            this.companyMasterBS.SourceApplType = companyMasterRec.SourceApplType;
            this.companyMasterBS.SourceApplName = companyMasterRec.SourceApplName;

            this.companyMasterBS.PhysicalPerson = companyMasterRec.PhysicalPerson;
            this.companyMasterBS.BirthDate = companyMasterRec.BirthDate;
            this.companyMasterBS.BirthCity = companyMasterRec.BirthCity;
            this.companyMasterBS.BirthZIPCode = companyMasterRec.BirthZIPCode;
            this.companyMasterBS.BirthProvince = companyMasterRec.BirthProvince;
            this.companyMasterBS.BirthISOCode = companyMasterRec.BirthISOCode;
            this.companyMasterBS.BirthCityCode = companyMasterRec.BirthCityCode;
            this.companyMasterBS.BirthSex = companyMasterRec.BirthSex;

            this.companyMasterBS.FamilyName = companyMasterRec.FamilyName;
            this.companyMasterBS.FirstName = companyMasterRec.FirstName;

            this.companyMasterBS.LargeDistribution = companyMasterRec.LargeDistribution;
            this.companyMasterBS.VATSettlementType = companyMasterRec.VATSettlementType;

            this.companyMasterBS.ChamberofCommerceProvince = companyMasterRec.ChamberofCommerceProvince;
            this.companyMasterBS.CorporationStock = companyMasterRec.CorporationStock;
            this.companyMasterBS.CorporationStockPaid = companyMasterRec.CorporationStockPaid;

            this.companyMasterBS.REANumber = companyMasterRec.REANumber;
            this.companyMasterBS.CoopSocietyRegistrationNumber = companyMasterRec.CoopSocietyRegistrationNumber;

            // A Null start date leaves the current value, so re-importing a record without a date
            // keeps the stored one.
            if (companyMasterRec.ValidStartDate != AlrilixDate.Null)
            {
                this.companyMasterBS.ValidStartDate = companyMasterRec.ValidStartDate;
            }

            this.companyMasterBS.ObligatedSubjectFiscalCode = companyMasterRec.ObligatedSubjectFiscalCode;
            this.companyMasterBS.LegalSortCode = companyMasterRec.LegalSortCode;
            this.companyMasterBS.LegalSortDescription = companyMasterRec.LegalSortDescription;
            this.companyMasterBS.Ateco2007Code = companyMasterRec.Ateco2007Code;

            this.companyMasterBS.GroupAffiliationFlag = companyMasterRec.GroupAffiliationFlag;
            this.companyMasterBS.GroupLeaderCompanyName = companyMasterRec.GroupLeaderCompanyName;
            this.companyMasterBS.GroupLeaderCompanyStateCode = companyMasterRec.GroupLeaderCompanyStateCode;
            this.companyMasterBS.GroupLeaderCompanyStateDescription = companyMasterRec.GroupLeaderCompanyStateDescription;

            this.companyMasterBS.LiquidationCompanyFlag = companyMasterRec.LiquidationCompanyFlag;
            this.companyMasterBS.SingleShareholderCompanyFlag = companyMasterRec.SingleShareholderCompanyFlag;
            this.companyMasterBS.OtherDirCoordCompanyFlag = companyMasterRec.OtherDirCoordCompanyFlag;
            this.companyMasterBS.DirectionCoordinationCompany = companyMasterRec.DirectionCoordinationCompany;

            // Set to today's date, with no time part, on each company that is written.
            this.companyMasterBS.LastImportDate = (AlrilixDate)DateTime.Today;

        }

        /// <summary>
        /// Copies one historical record's fields except the start date and company code, which the
        /// caller sets. Group and model are taken from the business object, so SetFieldsMaster must
        /// run first; ImportCompanyMaster guarantees this by importing the master before the
        /// historical rows.
        /// </summary>
        private void SetFieldsDetail(ICompanyMasterHistoricalRec companyMasterHistoricalRec, CompanyMasterHistorical companyMasterHistorical)
        {
            companyMasterHistorical.ValidFinalDate = companyMasterHistoricalRec.ValidFinalDate;
            companyMasterHistorical.CompanyName = companyMasterHistoricalRec.CompanyName;
            companyMasterHistorical.VATRegNo = companyMasterHistoricalRec.VATRegNo;
            companyMasterHistorical.FiscalCode = companyMasterHistoricalRec.FiscalCode;

            companyMasterHistorical.Address = companyMasterHistoricalRec.Address;
            companyMasterHistorical.ZIPCode = companyMasterHistoricalRec.ZIPCode;
            companyMasterHistorical.City = companyMasterHistoricalRec.City;
            companyMasterHistorical.Province = companyMasterHistoricalRec.Province;
            companyMasterHistorical.ISOCode = companyMasterHistoricalRec.ISOCode;

            // Every historical row gets the master's current group and model, whatever the
            // historical record itself holds.
            companyMasterHistorical.CompanyGroupCode = this.companyMasterBS.CompanyGroupCode;
            companyMasterHistorical.ModelCode = this.companyMasterBS.ModelCode;

            companyMasterHistorical.SourceCompanyCode = companyMasterHistoricalRec.SourceCompanyCode;
            companyMasterHistorical.SourceApplType = companyMasterHistoricalRec.SourceApplType;
            companyMasterHistorical.SourceApplName = companyMasterHistoricalRec.SourceApplName;

            companyMasterHistorical.PhysicalPerson = companyMasterHistoricalRec.PhysicalPerson;
            companyMasterHistorical.BirthDate = companyMasterHistoricalRec.BirthDate;
            companyMasterHistorical.BirthCity = companyMasterHistoricalRec.BirthCity;
            companyMasterHistorical.BirthZIPCode = companyMasterHistoricalRec.BirthZIPCode;
            companyMasterHistorical.BirthProvince = companyMasterHistoricalRec.BirthProvince;
            companyMasterHistorical.BirthISOCode = companyMasterHistoricalRec.BirthISOCode;
            companyMasterHistorical.BirthCityCode = companyMasterHistoricalRec.BirthCityCode;
            companyMasterHistorical.BirthSex = companyMasterHistoricalRec.BirthSex;

            companyMasterHistorical.FamilyName = companyMasterHistoricalRec.FamilyName;
            companyMasterHistorical.FirstName = companyMasterHistoricalRec.FirstName;

            companyMasterHistorical.LargeDistribution = companyMasterHistoricalRec.LargeDistribution;
            companyMasterHistorical.VATSettlementType = companyMasterHistoricalRec.VATSettlementType;

            companyMasterHistorical.ChamberofCommerceProvince = companyMasterHistoricalRec.ChamberofCommerceProvince;
            companyMasterHistorical.CorporationStock = companyMasterHistoricalRec.CorporationStock;
            companyMasterHistorical.CorporationStockPaid = companyMasterHistoricalRec.CorporationStockPaid;

            companyMasterHistorical.REANumber = companyMasterHistoricalRec.REANumber;
            companyMasterHistorical.CoopSocietyRegistrationNumber = companyMasterHistoricalRec.CoopSocietyRegistrationNumber;

            companyMasterHistorical.ObligatedSubjectFiscalCode = companyMasterHistoricalRec.ObligatedSubjectFiscalCode;
            companyMasterHistorical.LegalSortCode = companyMasterHistoricalRec.LegalSortCode;
            companyMasterHistorical.LegalSortDescription = companyMasterHistoricalRec.LegalSortDescription;
            companyMasterHistorical.Ateco2007Code = companyMasterHistoricalRec.Ateco2007Code;

            companyMasterHistorical.GroupAffiliationFlag = companyMasterHistoricalRec.GroupAffiliationFlag;
            companyMasterHistorical.GroupLeaderCompanyName = companyMasterHistoricalRec.GroupLeaderCompanyName;
            companyMasterHistorical.GroupLeaderCompanyStateCode = companyMasterHistoricalRec.GroupLeaderCompanyStateCode;
            companyMasterHistorical.GroupLeaderCompanyStateDescription = companyMasterHistoricalRec.GroupLeaderCompanyStateDescription;

            companyMasterHistorical.LiquidationCompanyFlag = companyMasterHistoricalRec.LiquidationCompanyFlag;
            companyMasterHistorical.SingleShareholderCompanyFlag = companyMasterHistoricalRec.SingleShareholderCompanyFlag;
            companyMasterHistorical.OtherDirCoordCompanyFlag = companyMasterHistoricalRec.OtherDirCoordCompanyFlag;
            companyMasterHistorical.DirectionCoordinationCompany = companyMasterHistoricalRec.DirectionCoordinationCompany;
        }
        #endregion
	}
}
