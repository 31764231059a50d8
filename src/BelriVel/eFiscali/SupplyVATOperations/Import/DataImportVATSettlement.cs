/*
 * Imports VAT settlement rows from an import source into the settlement records of one company and
 * VAT year. Execute loads the company, prepares a settlement business object and a source, runs
 * the row loop, then advances the company's import dates and saves it. Each row in the import
 * period is inserted when no settlement with its key exists. When an update-from date precedes the
 * company's last VAT import, rows in that window are also overwritten or inserted. The helpers
 * share source, companyBS and vatSettlementBS, which only Execute assigns, so they depend on
 * Execute running first.
 */
namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    using BelriVel.eFiscali.Configurations;
    using BelriVel.eFiscali.DataImport;
    using BelriVel.eFiscali.ImportSource;
    using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
    using BelriVel.eFiscali.SharedObjects.Enumerations;
    using BelriVel.eFiscali.SupplyVATOperations.BS;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;
    using System;
    using Objects = BelriVel.eFiscali.SupplyVATOperations.Objects;

    /// <summary>
    /// Subclasses must supply CreateTypedRecord, which decides how a raw source row is parsed; the
    /// two virtual Validate methods may also be overridden.
    /// </summary>
    public abstract class DataImportVATSettlement : IDataImport
    {
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Set in Execute by FactorySource; ImportVATSettlments opens, iterates and closes it.
        /// </summary>
        private ISource source;

        /// <summary>
        /// Company loaded in Execute; its code and VAT year go into inserted settlements, and its
        /// VATLastImportDate gates the update pass.
        /// </summary>
        private CompanyBS companyBS;

        /// <summary>
        /// A single settlement object is reused for every row: Read positions it on a key, New
        /// starts an insert, and Save writes whichever row it holds.
        /// </summary>
        private VATSettlementBS vatSettlementBS;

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

        protected DataImportVATSettlement(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        public void Execute(DataImportParams dataImportParams)
        {
            // The company is looked up by the import's year and company code; if it is missing,
            // the whole import stops with only a warning.
            companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.connection, this.infoSystem, null);

            Objects.CompanyKey companyKey = new Objects.CompanyKey();
            companyKey.VATYear = dataImportParams.Year;
            companyKey.CompanyCode = dataImportParams.CompanyCode;

            companyBS.Read(companyKey);

            // A null CurrentKey after Read is treated as company not found.
            if (companyBS.CurrentKey != null)
            {
                vatSettlementBS = (VATSettlementBS)BusinessObjectFactory.CreateInstance(typeof(VATSettlementBS).FullName, connection, infoSystem, null);
                // Caching and automatic decoding and validation stay off for the whole run; the
                // row checks made in this class are ValidateDocument and
                // ValidateDocumentForUpdate.
                vatSettlementBS.UseCompanyDataCache = false;

                vatSettlementBS.AutoDecodField = false;
                vatSettlementBS.AutoValidateField = false;
                vatSettlementBS.AutoValidateRow = false;

                source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);

                if (source != null)
                {
                    this.ImportVATSettlments(dataImportParams);

                    // The last VAT import date only moves forward: stored March with a run ending
                    // June becomes June, while a run ending January keeps March; an unset date
                    // always takes DateTo.
                    if (companyBS.VATLastImportDate.IsNull || dataImportParams.Parent.DateTo > companyBS.VATLastImportDate)
                    {
                        companyBS.VATLastImportDate = dataImportParams.Parent.DateTo;
                    }

                    // Same forward-only rule for the general last-import timestamp, using the
                    // current clock time.
                    if (companyBS.LastImportDate.IsNull || (AlrilixDate)DateTime.Now > companyBS.LastImportDate)
                    {
                        companyBS.LastImportDate = (AlrilixDate)DateTime.Now;
                    }

                    // The company is saved after the row loop returns, so per-row failures caught
                    // inside the loop still let the dates advance; an exception escaping
                    // ImportVATSettlments skips this save.
                    companyBS.Save();
                }
                else
                {
                    LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, "Impossibile creare l'oggetto sorgente");
                }
            }
            else
            {
                LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, dataImportParams.DataTypeName + " Import non eseguito : Anno [" + companyKey.VATYear.ToString() + "] azienda [" + companyKey.CompanyCode + "] inesistente.");
            }
        }

        private void ImportVATSettlments(DataImportParams dataImportParams)
        {
            string message = string.Empty;
            int numberRecordsRead = 0;
            int numberRecordsImport = 0;
            bool recordImported;
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);

            // The configuration flag is passed to Open and decides the encoding used to read the
            // source.
            source.Open(applicationConfigurations.GetUseDefaulEncodingOnImportFileAscii());

            // One typed record serves the whole loop; each iteration assigns the current source
            // row to its Record property.
            IVATSettlementRowRec vatSettlementRowRec = CreateTypedRecord(dataImportParams);

            string recordVatSettlement = string.Empty;

            bool updateRecord = false;
            // Update mode needs UpdateFromDate to be strictly earlier than the last VAT import
            // stored before this run, because Execute advances that date only afterwards. For
            // example, update-from April with last import June enables it, and update-from July
            // does not. An update-from date that reports IsNull disables it.
            AlrilixDate updateDateFrom = new AlrilixDate(dataImportParams.CustomData["UpdateFromDate"]);

            if (!updateDateFrom.IsNull && (updateDateFrom < companyBS.VATLastImportDate))
            {
                updateRecord = true;
            }

            while (source.MoveNext())
            {
                recordImported = false;
                numberRecordsRead++;

                vatSettlementRowRec.Record = source.Current;

                // First pass: rows inside the import period are inserted only when no settlement
                // exists for their full key; existing settlements are left untouched here.
                if (ValidateDocument(dataImportParams, vatSettlementRowRec))
                {
                    recordVatSettlement = string.Format("{0} - {1} - {2} - {3} - {4}", vatSettlementRowRec.VATYear, vatSettlementRowRec.ReferenceMonth, vatSettlementRowRec.ReferenceQuarter, vatSettlementRowRec.VATSettlementGroup, vatSettlementRowRec.VATPeriodicity);

                    // A failure on one row is logged with its record number and period, and the
                    // loop goes on to the next row.
                    try
                    {
                        Objects.VATSettlementKey vatSettlementKey = new Objects.VATSettlementKey(dataImportParams.CompanyCode, vatSettlementRowRec.VATYear, vatSettlementRowRec.VATSettlementGroup, vatSettlementRowRec.VATPeriodicity, vatSettlementRowRec.ReferenceMonth, vatSettlementRowRec.ReferenceQuarter, vatSettlementRowRec.VATActivityCode);

                        vatSettlementBS.Read(vatSettlementKey);

                        if ((vatSettlementBS.CurrentKey == null) && ImportRecVATSettlments(dataImportParams, vatSettlementRowRec))
                        {
                            numberRecordsImport++;

                            recordImported = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        message = string.Format("Record : {0} {1} Liquidazione anno {2} mese {3} trimestre {4}", vatSettlementRowRec.Record.Number, ex.Message, vatSettlementRowRec.VATYear, vatSettlementRowRec.ReferenceMonth, vatSettlementRowRec.ReferenceQuarter);

                        LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, message);
                    }
                }

                // The second pass runs only for rows the first pass did not insert, so a row is
                // never written twice. An existing settlement skipped above can be overwritten
                // here when the row falls in the update window.
                if (updateRecord && !recordImported && ValidateDocumentForUpdate(dataImportParams, vatSettlementRowRec, updateDateFrom))
                {
                    try
                    {
                        Objects.VATSettlementKey vatSettlementKey = new Objects.VATSettlementKey(dataImportParams.CompanyCode, vatSettlementRowRec.VATYear, vatSettlementRowRec.VATSettlementGroup, vatSettlementRowRec.VATPeriodicity, vatSettlementRowRec.ReferenceMonth, vatSettlementRowRec.ReferenceQuarter, vatSettlementRowRec.VATActivityCode);

                        // Re-reading positions vatSettlementBS on this key whatever the first pass
                        // left loaded, and UpdateRecVATSettlments relies on that position.
                        vatSettlementBS.Read(vatSettlementKey);

                        if (vatSettlementBS.CurrentKey != null)
                        {
                            if (this.UpdateRecVATSettlments(dataImportParams, vatSettlementRowRec))
                            {
                                numberRecordsImport++;
                            }
                        }
                        else if (this.ImportRecVATSettlments(dataImportParams, vatSettlementRowRec))
                        {
                            numberRecordsImport++;
                        }
                    }
                    catch (Exception ex)
                    {
                        message = string.Format("Record : {0} {1} Liquidazione anno {2} mese {3} trimestre {4}", vatSettlementRowRec.Record.Number, ex.Message, vatSettlementRowRec.VATYear, vatSettlementRowRec.ReferenceMonth, vatSettlementRowRec.ReferenceQuarter);

                        LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Error, message);
                    }
                }
            }

            source.Close();

            // The read count includes every source row, valid or not; the written count adds
            // inserts and updates from both passes.
            message = string.Format("Totale record letti {0}. Totale record scritti {1}", numberRecordsRead, numberRecordsImport);

            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.Warning, message);
        }

        /// <summary>
        /// Inserts a new settlement and returns true whenever Save returns; any failure surfaces as
        /// an exception that the calling loop catches and logs.
        /// </summary>
        private bool ImportRecVATSettlments(DataImportParams dataImportParams, IVATSettlementRowRec vatSettlementRowRec)
        {
            bool operationPerformed = false;

            this.vatSettlementBS.New();

            // Company code and VAT year come from the loaded company rather than the row, while
            // the lookup key in the loop used the row's VATYear.
            this.vatSettlementBS.CompanyCode = this.companyBS.CompanyCode;
            this.vatSettlementBS.VATYear = this.companyBS.VATYear;

            this.vatSettlementBS.ReferenceMonth = vatSettlementRowRec.ReferenceMonth;
            this.vatSettlementBS.ReferenceQuarter = vatSettlementRowRec.ReferenceQuarter;
            this.vatSettlementBS.VATSettlementGroup = vatSettlementRowRec.VATSettlementGroup;
            this.vatSettlementBS.VATPeriodicity = vatSettlementRowRec.VATPeriodicity;
            this.vatSettlementBS.VATActivityCode = vatSettlementRowRec.VATActivityCode;

            SetFields(dataImportParams, vatSettlementRowRec);

            Framework.Exceptions.WarningMessageLogList wl = new Framework.Exceptions.WarningMessageLogList();
            vatSettlementBS.Save(ref wl);

            operationPerformed = true;

            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + vatSettlementRowRec.Record.Number.ToString());

            return operationPerformed;
        }

        /// <summary>
        /// Copies the non-key values from the row onto the current settlement, with SourceApplType
        /// taken from the import parameters. It leaves the key fields alone, so it serves both
        /// inserts after New and updates of a row positioned by Read.
        /// </summary>
        private void SetFields(DataImportParams dataImportParams, IVATSettlementRowRec vatSettlementRowRec)
        {
            vatSettlementBS.CompanyGroupCode = vatSettlementRowRec.CompanyGroupCode;
            vatSettlementBS.SourceApplType = dataImportParams.SourceApplType;
            vatSettlementBS.Subcontracting = vatSettlementRowRec.Subcontracting;
            vatSettlementBS.TotalActiveOperationsAmount = vatSettlementRowRec.TotalActiveOperationsAmount;
            vatSettlementBS.TotalPassiveOperationsAmount = vatSettlementRowRec.TotalPassiveOperationsAmount;
            vatSettlementBS.ChargeableVATAmount = vatSettlementRowRec.ChargeableVATAmount;
            vatSettlementBS.DeductedVATAmount = vatSettlementRowRec.DeductedVATAmount;
            vatSettlementBS.PreviousPeriodDebitAmount = vatSettlementRowRec.PreviousPeriodDebitAmount;
            vatSettlementBS.PreviousDebitCreditAmount = vatSettlementRowRec.PreviousDebitCreditAmount;
            vatSettlementBS.PrevYearCRDeductionPrevPeriod = vatSettlementRowRec.PrevYearCRDeductionPrevPeriod;
            vatSettlementBS.PrevYearCRDeductedPrevPeriod = vatSettlementRowRec.PrevYearCRDeductedPrevPeriod;
            vatSettlementBS.PrevYearCRDeductionPeriod = vatSettlementRowRec.PrevYearCRDeductionPeriod;
            vatSettlementBS.PrevYearCRDeductedPeriod = vatSettlementRowRec.PrevYearCRDeductedPeriod;
            vatSettlementBS.CreditTransferF24 = vatSettlementRowRec.CreditTransferF24;
            vatSettlementBS.OnerousReview = vatSettlementRowRec.OnerousReview;
            vatSettlementBS.OtherTaxDebitChange = vatSettlementRowRec.OtherTaxDebitChange;
            vatSettlementBS.OtherTaxCreditChange = vatSettlementRowRec.OtherTaxCreditChange;
            vatSettlementBS.UndischargedVATPrevPeriod = vatSettlementRowRec.UndischargedVATPrevPeriod;
            vatSettlementBS.InterimVATCredit = vatSettlementRowRec.InterimVATCredit;
            vatSettlementBS.PaymentCarUEAmount = vatSettlementRowRec.PaymentCarUEAmount;
            vatSettlementBS.TotalPaymentCarUEAmount = vatSettlementRowRec.TotalPaymentCarUEAmount;
            vatSettlementBS.TaxCreditsAmount = vatSettlementRowRec.TaxCreditsAmount;
            vatSettlementBS.QuarterlyDueInterestAmount = vatSettlementRowRec.QuarterlyDueInterestAmount;
            vatSettlementBS.DueDownPaymentAmount = vatSettlementRowRec.DueDownPaymentAmount;
            vatSettlementBS.DebitCreditAmount = vatSettlementRowRec.DebitCreditAmount;
            vatSettlementBS.VATSplitPayment = vatSettlementRowRec.VATSplitPayment;
            vatSettlementBS.OverpaidVATPrevPeriod = vatSettlementRowRec.OverpaidVATPrevPeriod;
        }

        /// <summary>
        /// Called once per import run to obtain the parser used for every source row.
        /// </summary>
        public abstract IVATSettlementRowRec CreateTypedRecord(DataImportParams dataImportParams);

        /// <summary>
        /// Accepts a row when its VATYear equals the year of the parent's VATDateFrom and its month
        /// or quarter falls inside the import period.
        /// </summary>
        public virtual bool ValidateDocument(DataImportParams dataImportParams, IVATSettlementRowRec vatSettlementRowRec)
        {
            bool recordIsValid = true;

            CompanyImportParams companyImportParam = dataImportParams.Parent;

            if (companyImportParam.VATDateFrom.Year == vatSettlementRowRec.VATYear)
            {
                // The third argument is a date converted from a null string; TestPeriod uses
                // VATDateFrom as the start whenever that argument reports IsNull.
                if (TestPeriod(companyImportParam, vatSettlementRowRec, (AlrilixDate)(string)null))
                {
                    recordIsValid = true;
                }
                else
                {
                    recordIsValid = false;
                }
            }
            else
            {
                recordIsValid = false;
            }

            return recordIsValid;
        }

        /// <summary>
        /// Same check as ValidateDocument, but the year and the start of the window come from
        /// updateFromDate, while the end still comes from VATDateTo. For example, update-from April
        /// with VATDateTo December accepts a monthly row for month 5.
        /// </summary>
        public virtual bool ValidateDocumentForUpdate(DataImportParams dataImportParams, IVATSettlementRowRec vatSettlementRowRec, AlrilixDate updateFromDate)
        {
            bool recordIsValid = true;

            CompanyImportParams companyImportParam = dataImportParams.Parent;

            if (updateFromDate.Year == vatSettlementRowRec.VATYear)
            {
                if (TestPeriod(companyImportParam, vatSettlementRowRec, updateFromDate))
                {
                    recordIsValid = true;
                }
                else
                {
                    recordIsValid = false;
                }
            }
            else
            {
                recordIsValid = false;
            }

            return recordIsValid;
        }

        /// <summary>
        /// Tests month or quarter only, since callers have already matched the year; rows with any
        /// other periodicity return false.
        /// </summary>
        private bool TestPeriod(CompanyImportParams dataImportParams, IVATSettlementRowRec vatSettlementRowRec, AlrilixDate updateFromDate)
        {
            bool recordIsValid = false;
            int dateQuarterFrom = 0;
            int dateQuarterTo = 0;

            // The start defaults to VATDateFrom and is replaced by a non-null updateFromDate.
            AlrilixDate dateFrom = dataImportParams.VATDateFrom;
            if (!updateFromDate.IsNull)
            {
                dateFrom = updateFromDate;
            }

            // liquidazione IVA mensile
            if (vatSettlementRowRec.VATPeriodicity == VATPeriodicity.Monthly)
            {
                // Inclusive monthly range: from March to June accepts months 3 through 6 and
                // rejects 2 and 7.
                if ((int)vatSettlementRowRec.ReferenceMonth >= dateFrom.Month)
                {
                    if ((int)vatSettlementRowRec.ReferenceMonth <= dataImportParams.VATDateTo.Month)
                    {
                        recordIsValid = true;
                    }
                }
            }
            // liquidazione IVA trimestrale o trimestrale per cassa
            else if ((vatSettlementRowRec.VATPeriodicity == VATPeriodicity.Quarterly) || (vatSettlementRowRec.VATPeriodicity == VATPeriodicity.QuarterlyForCash))
            {
                // Only quarter-start months map to a quarter; any other start month leaves 0, so
                // the lower bound admits every quarter.
                if (dateFrom.Month == 1)
                {
                    dateQuarterFrom = 1;
                }
                else if (dateFrom.Month == 4)
                {
                    dateQuarterFrom = 2;
                }
                else if (dateFrom.Month == 7)
                {
                    dateQuarterFrom = 3;
                }
                else if (dateFrom.Month == 10)
                {
                    dateQuarterFrom = 4;
                }

                // Only quarter-end months map to a quarter; any other end month leaves 0, so no
                // quarter above 0 passes. For example, a VATDateTo in May rejects every quarterly
                // row.
                if (dataImportParams.VATDateTo.Month == 3)
                {
                    dateQuarterTo = 1;
                }
                else if (dataImportParams.VATDateTo.Month == 6)
                {
                    dateQuarterTo = 2;
                }
                else if (dataImportParams.VATDateTo.Month == 9)
                {
                    dateQuarterTo = 3;
                }
                else if (dataImportParams.VATDateTo.Month == 12)
                {
                    dateQuarterTo = 4;
                }

                // For example, a January start (1) and a September end (3) accept quarters 1 to 3
                // and reject 4.
                if ((int)vatSettlementRowRec.ReferenceQuarter >= dateQuarterFrom)
                {
                    if ((int)vatSettlementRowRec.ReferenceQuarter <= dateQuarterTo)
                    {
                        recordIsValid = true;
                    }
                }
            }

            return recordIsValid;
        }

        /// <summary>
        /// Overwrites the settlement currently loaded in vatSettlementBS, which the caller has just
        /// positioned with Read. Like the insert, it returns true whenever Save does not throw.
        /// </summary>
        private bool UpdateRecVATSettlments(DataImportParams dataImportParams, IVATSettlementRowRec vatSettlementRowRec)
        {
            bool operationPerformed = false;

            SetFields(dataImportParams, vatSettlementRowRec);

            Framework.Exceptions.WarningMessageLogList wl = new Framework.Exceptions.WarningMessageLogList();
            vatSettlementBS.Save(ref wl);

            operationPerformed = true;

            LogWriter.Instance.Add(this.infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + vatSettlementRowRec.Record.Number.ToString());

            return operationPerformed;
        }
    }
}
