/*
 * Builds and stores per-customer/supplier VAT balances for the black-list communication, and reads
 * them back as VATCodeBalance items. CreateCustSupplBalances fixes one set of black-list
 * calculation parameters and calls CreateCustSupplBalance once per selected company, adding up the
 * saved counts. For each company, CreateCustSupplBalance checks that the requested month or
 * quarter matches the company's BLPeriodicity. It then zeroes the imported amounts of that period
 * and walks the VATBalances calculator. Each non-empty balance is replaced through a second
 * instance of this class with the sequence Read, Delete, New, FillFromVATBalance, Save. Cancel and
 * progress handlers are consulted once per calculated balance, and the outcome of each company
 * goes to the ReportResultManager. The master-row properties pass values through to the current
 * BLBalanceCustSuppl row, and FillVATBalance and GetEnumerator rebuild a VATBalance from the
 * loaded rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Data.Common;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Configurations;


// IMPLEMENTAZIONE DELLA BUSINESS LOGIC PER BLBalanceCustSuppl

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Classe che gestisce la logica di business per la tabella del db BLBalanceCustSuppl.
    /// </summary>
    [Serializable()]
    public class BLBalanceCustSupplBS : BusinessObject<BLBalanceCustSupplDL, BLBalanceCustSupplDataSet, BLBalanceCustSupplED>, IVATBalanceCustSuppl, IProgressElaborationEvent
    {
        /// <summary>
        /// Nome della classe.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.BLBalanceCustSupplBS";

        /// <summary>
        /// Assigned only in CustomInitialize; CreateCustSupplBalances reads the
        /// IncludeChangePreviousStartDate setting from it, so that method needs initialization to
        /// have run first.
        /// </summary>
        private BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations;

        #region Oggetti

        /// <summary>
        /// Backing store of the BLBalanceCustSuppls property, the in-memory master table whose
        /// current row the field properties below read and write.
        /// </summary>
        private BLBalanceCustSuppls _BLBalanceCustSuppls;

        #endregion

        #region Eventi

        /// <summary>
        /// Handler chain raised by CreateCustSupplBalance after each calculated balance, reporting
        /// how many balances have been saved so far.
        /// </summary>
        private CreateCustSupplBalancesProgressEventHandler _CreateCustSupplBalancesProgress;
        /// <summary>
        /// Gestore dell'evento di avanzamento della creazione dei saldi.
        /// </summary>
        public event CreateCustSupplBalancesProgressEventHandler CreateCustSupplBalancesProgress
        {
            add
            {
                // Delegate.Combine appends the handler to the chain; combining with a null chain
                // gives the handler alone.
                _CreateCustSupplBalancesProgress = (CreateCustSupplBalancesProgressEventHandler)System.Delegate.Combine(_CreateCustSupplBalancesProgress, value);
            }
            remove
            {
                // Delegate.Remove drops the last matching handler and leaves null when the chain
                // empties, which is why every raise site checks for null first.
                _CreateCustSupplBalancesProgress = (CreateCustSupplBalancesProgressEventHandler)System.Delegate.Remove(_CreateCustSupplBalancesProgress, value);
            }
        }

        /// <summary>
        /// Handler chain asked before each balance whether to stop; a CancelOperation of true on
        /// the shared arguments ends the calculation loop.
        /// </summary>
        private CreateCustSupplBalancesCancelEventHandler _CreateCustSupplBalancesCancel;
        /// <summary>
        /// Gestore dell'evento di annullamento della creazione dei saldi.
        /// </summary>
        public event CreateCustSupplBalancesCancelEventHandler CreateCustSupplBalancesCancel
        {
            add
            {
                // Same Combine pattern as the progress event.
                _CreateCustSupplBalancesCancel = (CreateCustSupplBalancesCancelEventHandler)System.Delegate.Combine(_CreateCustSupplBalancesCancel, value);
            }
            remove
            {
                // Same Remove pattern; an empty chain becomes null and is then skipped by the
                // loop.
                _CreateCustSupplBalancesCancel = (CreateCustSupplBalancesCancelEventHandler)System.Delegate.Remove(_CreateCustSupplBalancesCancel, value);
            }
        }


        #endregion


        #region IBusinessObject Members
        /// <summary>
        /// Inizializza tutto il necessario per gestire questo stesso oggetto business.
        /// </summary>
        /// <param name="connection">Oggetto che gestisce le informazioni per la connessione al database.</param>
        /// <param name="infoSystem">Oggetto che gestisce i parametri passati al sistema operativo nel momento dell'avviamento dell'applicazione.</param>
        /// <param name="infoDivisa">Oggetto che gestisce tutti i parametri riguardanti lo stato in cui si trova il sistema operativo.</param>
        /// <param name="transaction">Oggetto comune utilizzato per gestire transazioni.</param>
        protected override void CustomInitialize(Connection connection, InfoSystem infoSystem, BelriVel.Framework.Divisa.InfoDivisa infoDivisa, GenericTransaction transaction)
        {
            // The base setup runs first because the configuration object on the next line is built
            // from ConnectionInstance and InfoSystemInstance.
            base.CustomInitialize(connection, infoSystem, infoDivisa, transaction);

            // Without this assignment CreateCustSupplBalances would dereference a null
            // configuration object.
            this.applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
        }


        #endregion

        /// <summary>
        /// Crea i saldi periodici iva customer/supplier.
        /// </summary>
        /// <param name="createCustSupplBalancesParameters">Parametri per la creazione.</param>
        /// <param name="repResMgr">Gestore dei risultati.</param>
        public int CreateCustSupplBalances(CreateCustSupplBalancesParameters createCustSupplBalancesParameters, ReportResultManager repResMgr)
        {
            CalculateBalanceParameters calculateBalanceParameters;
            int processedCount;

            // The total starts at zero, so an empty company list returns 0 without any log entry.
            processedCount = 0;
            
            // Elaborazione da ogni società presente nell'elenco selezionato.
            calculateBalanceParameters = new CalculateBalanceParameters();
            // Predispongo i parametri per la selezione
            calculateBalanceParameters.VATYear = createCustSupplBalancesParameters.VatYear;
            // Both customers and suppliers are covered in the same pass; the type of each result
            // comes back on the individual VATBalance.
            calculateBalanceParameters.CustSupplType = CustSupplTypeAll.All;
            // Month and Quarter are copied unchanged; each company then accepts or skips the
            // request depending on its own periodicity, so a month-only request produces balances
            // just for monthly companies.
            calculateBalanceParameters.Month = createCustSupplBalancesParameters.Month;
			calculateBalanceParameters.Quarter = createCustSupplBalancesParameters.Quarter;
			// These three flags restrict the calculation to black-list customers/suppliers,
			// black-list accounting reasons and black-list VAT registers.
			calculateBalanceParameters.OnlyCustSupplInBlacklist = true;
			calculateBalanceParameters.OnlyAccountingReasonInBlacklist = true;            
            calculateBalanceParameters.OnlyVATRegisterInBlacklist = true;
            // The cutoff for variation-note reference dates is taken from the static
            // VATAttachmentRowBS value, not from the request parameters.
            calculateBalanceParameters.VariationNoteRefDateFrom = BelriVel.eFiscali.SupplyVATOperations.BS.VATAttachmentRowBS.VariationNoteRefDateFrom;

            // Read from the application configuration on every call, so a changed setting applies
            // to the next run.
            calculateBalanceParameters.IncludeChangePreviousStartDate = this.applicationConfigurations.GetIncludeChangePreviousStartDate();
            
            // The single parameters object is reused for every company: only CompanyCode is set
            // here, while CreateCustSupplBalance also overwrites RecordingDateFrom and
            // RecordingDateTo whenever the period matches.
            foreach (string companyCode in createCustSupplBalancesParameters.Companies)
            { 
                calculateBalanceParameters.CompanyCode = companyCode;   
                // Each per-company call catches and logs its own failures, so one failing company
                // does not stop the rest. Example: A saves 3 and B fails after saving 2, which
                // returns 5.
                processedCount += this.CreateCustSupplBalance(calculateBalanceParameters, repResMgr);
            }

            // The sum includes counts from companies that failed part way, since their partial
            // count is returned too.
            return processedCount;
        }


        /// <summary>
        /// Crea i saldi periodici, iva di ciascun customer/supplier,
        /// di tutte le localizzazioni appartenenti a una determinata società.
        /// Vengono considerati solo quei saldi elettronici dei customer e supplier che sono
        /// stati inseriti nella tabella 'Elenco customer e supplier'.
        /// </summary>
        /// <param name="calculateBalanceParameters">Parametri per il calcolo.</param>
        /// <returns>Numero di saldi per customer/supplier inseriti.</returns>
        public int CreateCustSupplBalance(CalculateBalanceParameters calculateBalanceParameters,
                                          ReportResultManager repResMgr)
        {
            // Starts as null so the catch block can tell whether a calculator exists to close.
            VATBalances calculator = null;
            VATBalance vatBalance;
            int processedCount;
            AlrilixInt vatYear;
            string companyCode;
            GenericMonth month;
            GenericQuarter quarter;
            Connection alrilixConnection;

            // Also returned unchanged when the company is missing, the period does not match, or
            // an error occurs before the first save.
            processedCount = 0;

            // A Connection built from ConnectionInstance is given to the calculator and opened and
            // closed around the calculation loop, apart from the open and close done by
            // ResetVATTaxableAndAmout.
            alrilixConnection = new Connection(this.ConnectionInstance);

            // Local copies are taken before the try so the failure log in the catch block can
            // still use the year and company code.
            vatYear = calculateBalanceParameters.VATYear;
            companyCode = calculateBalanceParameters.CompanyCode;
            month = calculateBalanceParameters.Month;
        	quarter = calculateBalanceParameters.Quarter;

            try
            {
                // Legge la gestione Ec dalla tabella Company
                CompanyBS company = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, ConnectionInstance, InfoSystemInstance);
                // The company record is looked up by company code together with VAT year.
                CompanyKey companykey = new CompanyKey();
                companykey.CompanyCode = companyCode;
                companykey.VATYear = vatYear;
                company.Read(companykey);
                // A null CurrentKey means no company row was found; the method then does nothing,
                // logs nothing and returns 0.
                if (company.CurrentKey != null)
                {                     
                    // A company without a black-list periodicity throws; the catch below turns
                    // this into a failure log with a count of 0.
                    if (company.BLPeriodicity == BLPeriodicity.Nessuna)
                    {
                        throw new CompanyBLPeriodicityNotDefinedException(companyCode);
                    }

                    // The request must match the periodicity: a month for Mensile, a quarter for
                    // Trimestrale, neither for Annuale. Example: quarter set and month None for a
                    // Mensile company fails every test, so it is skipped silently with no log
                    // entry.
                    if (((int)month != (int)GenericMonth.None && company.BLPeriodicity == BLPeriodicity.Mensile) ||
                        ((int)quarter != (int)GenericQuarter.None && company.BLPeriodicity == BLPeriodicity.Trimestrale) ||
                        ((int)month == (int)GenericMonth.None && (int)quarter == (int)GenericQuarter.None && company.BLPeriodicity == BLPeriodicity.Annuale))
                    {
                        // A separate instance of this class writes each balance, so the master
                        // data held by the current object is never changed by the run.
                        BLBalanceCustSupplBS bLBalanceCustSupplBS = (BLBalanceCustSupplBS)BusinessObjectFactory.CreateInstance(typeof(BLBalanceCustSupplBS).FullName,
                                                                                                                                    ConnectionInstance,
                                                                                                                                    InfoSystemInstance);
                        // Field decoding and field and row validation are switched off on the
                        // writer before any balance is saved through it.
                        bLBalanceCustSupplBS.AutoDecodField = false;
                        bLBalanceCustSupplBS.AutoValidateField = false;
                        bLBalanceCustSupplBS.AutoValidateRow = false;
                            
                        // Calcola la liquidazione Iva per il periodo indicato.
                        calculator = new VATBalances(alrilixConnection,
                                                     this.InfoSystemInstance);
                        calculator.CacheVatRows = false;
            
                        // In questo caso è sempre di black-list
                        calculator.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_Black_list;
                        // Each branch zeroes the stored imported amounts for the period, sets the
                        // recording date range, and gives the calculator the matching periodicity
                        // and period.
                        if (company.BLPeriodicity == BLPeriodicity.Mensile)
                        {
                            // The reset runs before any calculation. Stored balances of this
                            // period that are not recalculated therefore keep their manual amounts
                            // but have imported amounts of zero.
                            this.ResetVATTaxableAndAmout(vatYear, companyCode, month, GenericQuarter.None);
                            // Example: for a monthly run the range runs from the first to the last
                            // date of that month in the VAT year.
                            calculateBalanceParameters.RecordingDateFrom = Period.GetFirstDate((int)vatYear, month);
                            calculateBalanceParameters.RecordingDateTo = Period.GetLastDate((int)vatYear, month);
                            calculator.Periodicity = VATBalancePeriodicity.Month;
                            calculator.Month = calculateBalanceParameters.Month;
                        }
                        else if (company.BLPeriodicity == BLPeriodicity.Trimestrale)
                        {
                            // Quarterly reset passes GenericMonth.None, so only rows with no
                            // reference month and this quarter are cleared.
                            this.ResetVATTaxableAndAmout(vatYear, companyCode, GenericMonth.None, quarter);
                            calculateBalanceParameters.RecordingDateFrom = Period.GetFirstDate((int)vatYear, quarter);
                            calculateBalanceParameters.RecordingDateTo = Period.GetLastDate((int)vatYear, quarter);
                            calculator.Periodicity = VATBalancePeriodicity.Quarter;
                            calculator.Quarter = calculateBalanceParameters.Quarter;
                        }
                        else
                        {
                            this.ResetVATTaxableAndAmout(vatYear, companyCode, GenericMonth.None, GenericQuarter.None);
                            // The annual range spans month 1 to month 12 of the VAT year.
                            calculateBalanceParameters.RecordingDateFrom = Period.GetFirstDate((int)vatYear, 1);
                            calculateBalanceParameters.RecordingDateTo = Period.GetLastDate((int)vatYear, 12);
                            calculator.Periodicity = VATBalancePeriodicity.Year;
                            // In this branch the earlier period check guarantees Month is
                            // GenericMonth.None, which is the value passed to the calculator.
                            calculator.Month = calculateBalanceParameters.Month;
                        }

                        // Both argument objects are created once and reused on every iteration;
                        // once a handler sets CancelOperation to true it stays true.
                        var cancelEventArgs = new CreateCustSupplBalancesCancelEventArgs();
                        var progressEventArgs = new CreateCustSupplBalancesProgressEventArgs();
                        vatBalance = null;

                        // Opened only after the reset, which opens and closes ConnectionInstance
                        // separately.
                        alrilixConnection.Open();

                        // Calcola i saldi di ciascun customer/supplier...
                        if (calculator.Open(calculateBalanceParameters))
                        {
                            // Each successful CalculateNextBalance makes one customer/supplier
                            // balance available as CurrentVATBalance.
                            while (calculator.CalculateNextBalance())
                            {
                                // Cancellation is checked before each balance is handled. Breaking
                                // still closes the calculator and connection and logs success with
                                // the count saved so far.
                                if (this._CreateCustSupplBalancesCancel != null)
                                {
                                    this._CreateCustSupplBalancesCancel(cancelEventArgs);
                                    if (cancelEventArgs.CancelOperation)
                                        break;
                                }

                                vatBalance = calculator.CurrentVATBalance;

                                // Balances without any VAT code lines are neither saved nor
                                // counted, although the progress event is still raised for them.
                                if (vatBalance.VATCodeBalances.Count > 0)
                                {
                                    // The key holds the full identity of the balance, month and
                                    // quarter included, so only the record for exactly this period
                                    // is matched.
                                    BLBalanceCustSupplKey bLBalanceCustSupplKey = new BLBalanceCustSupplKey();
                                    bLBalanceCustSupplKey.CompanyCode = vatBalance.CompanyCode;
                                    bLBalanceCustSupplKey.VATYear = vatBalance.VATYear;
                                    bLBalanceCustSupplKey.CustSupplType = vatBalance.CustSupplType;
                                    bLBalanceCustSupplKey.CustSupplCode = vatBalance.CustSupplCode;
                                    bLBalanceCustSupplKey.LocationCode = vatBalance.LocationCode;
                                    bLBalanceCustSupplKey.SourceApplType = vatBalance.SourceApplType;
                                    bLBalanceCustSupplKey.ReferenceMonth = vatBalance.Month;
                                    bLBalanceCustSupplKey.ReferenceQuarter = vatBalance.Quarter;
                                    // An existing record is deleted and created again rather than
                                    // updated, so its rows from an earlier run are fully replaced.
                                    bLBalanceCustSupplBS.Read(bLBalanceCustSupplKey);
                                    if (bLBalanceCustSupplBS.CurrentKey != null)
                                    {
                                        bLBalanceCustSupplBS.Delete();
                                    }
                                    // New must come before FillFromVATBalance, because that method
                                    // writes into the writer's current master row.
                                    bLBalanceCustSupplBS.New();
                                    bLBalanceCustSupplBS.FillFromVATBalance(vatBalance);
                                    bLBalanceCustSupplBS.Save();
                                    // Counts saved balances only, which is the value returned and
                                    // logged.
                                    processedCount++;
                                }

                                // Reports the running saved count rather than the number of
                                // balances read. Example: 10 balances read, 7 of them with lines,
                                // gives a last reported value of 7.
                                if (_CreateCustSupplBalancesProgress != null)
                                {
                                    progressEventArgs.ProcessedElements = processedCount;
                                    _CreateCustSupplBalancesProgress(progressEventArgs);
                                }
                            }

                            // Not reached if Open returned false; in that case nothing is saved
                            // and success is still logged with a count of 0.
                            calculator.Close();
                        }

                        alrilixConnection.Close();

                        // Logged whenever the period matched and no exception occurred, including
                        // after a cancel or with nothing saved.
                        var createCustSupplBalanceSucceeded = new CustSupplBalanceCreationSucceededLog(companyCode, vatYear.ToString(), processedCount.ToString());
                        repResMgr.Add(createCustSupplBalanceSucceeded);
                    }
                }
            }
            catch (Exception e)
            {
                // The calculator is closed only if it was created before the failure; the
                // calculator's connection is closed as well.
                if ((calculator != null))
                    calculator.Close();
                alrilixConnection.Close();

                // The failure log carries the count saved before the error; balances already saved
                // are not removed here.
                var createCustSupplBalanceFailed = new CustSupplBalanceCreationFailedLog(companyCode, vatYear.ToString(), processedCount.ToString());
                repResMgr.Add(createCustSupplBalanceFailed);
                // The exception is added to the results and not rethrown, so the caller sees only
                // the returned count.
                repResMgr.Add(e);
            }

            // Returns the saved count on every path, success or failure.
            return processedCount;
        }


        /// <summary>
        /// Builds and runs one UPDATE on BLBalanceCustSupplRows that sets imported taxable and
        /// imported VAT amount to 0 for the company, year and period. Manual amounts are left
        /// untouched.
        /// </summary>
        private void ResetVATTaxableAndAmout(AlrilixInt vatYear, string companyCode, GenericMonth month, GenericQuarter quarter)
        {
            // Creo l'oggetto per eseguire comandi sul db
            AlrilixCommand alrilixCommand = new AlrilixCommand();

            try 
            {
                // ConnectionInstance is opened here and closed in the finally block. A failure
                // propagates to CreateCustSupplBalance, which logs it as a failed company.
                this.ConnectionInstance.Open();

                // Creo l'oggetto per gestire lo statement di aggiornamento 
                UpdateStatement updateStatement = new UpdateStatement("BLBalanceCustSupplRows");

                // Setto i valori da aggiornare
                updateStatement.UpdatesList.SetValueToField("ImportedVATTaxable", 0);
                // Only the imported columns are reset; ManualVATTaxable and ManualVATAmount keep
                // their values.
                updateStatement.UpdatesList.SetValueToField("ImportedVATAmount", 0);

                // Setto le clausole di confroto
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.EqualTo, companyCode);
                // The company and VAT year clauses apply in every case; the period clauses follow.
                updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.EqualTo, vatYear);

                // The annual case matches rows whose month and quarter are both None. The other
                // case matches the exact pair passed in, where the caller always gives None for
                // the unused part, so both branches compare against the given values.
                if ((int)month == (int)GenericMonth.None && (int)quarter == (int)GenericQuarter.None)
                {
                    updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ReferenceMonth", CompareOperators.EqualTo, GenericMonth.None);
                    updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ReferenceQuarter", CompareOperators.EqualTo, GenericQuarter.None);
                }
                else
                {
                    updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ReferenceMonth", CompareOperators.EqualTo, month);
                    updateStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ReferenceQuarter", CompareOperators.EqualTo, quarter);
                }

                // Setto lo statement
                alrilixCommand.SetStatement(updateStatement, ConnectionInstance);

                // Eseguo il comando
                alrilixCommand.ExecuteNonQuery();
            }
            finally
            {
                // The command is disposed before the connection is closed, and both happen even
                // when the update throws.
                alrilixCommand.Dispose();
                ConnectionInstance.Close();
            }


        }

        /// <summary>
        /// Riempe lo storage con i dati di un VATBalance.
        /// </summary>
        /// <param name="vatBalance">Il vatBalance.</param>
        public void FillFromVATBalance(VATBalance vatBalance)
        {
            // Elimina eventuali righe presenti
            this.BLBalanceCustSupplRowss.Clear();

            // Header setters ignore values when there is no master row, so a caller must first
            // call New or Read, as CreateCustSupplBalance does, before using this method.
            this.CompanyCode = vatBalance.CompanyCode;
            this.VATYear = vatBalance.VATYear;
            this.CustSupplType = vatBalance.CustSupplType;
            this.CustSupplCode = vatBalance.CustSupplCode;
            this.SourceApplType = vatBalance.SourceApplType;
            this.LocationCode = vatBalance.LocationCode;
            this.ReferenceMonth = vatBalance.Month;
            this.ReferenceQuarter = vatBalance.Quarter;

            // Each VATCodeBalance of the source becomes one row; the rows were cleared first, so
            // the stored rows mirror the source exactly.
            foreach (VATCodeBalance vatCodeBalance in vatBalance.VATCodeBalances)
            {
                // AddNew opens a row that EndEdit completes at the end of each iteration.
                BLBalanceCustSupplRows bLBalanceCustSupplRows = this.BLBalanceCustSupplRowss.AddNew();
                // The calculator period maps to the stored row type. Any other value throws a
                // plain Exception, which CreateCustSupplBalance logs as a failure before this
                // balance is saved.
                if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.PreviousYear)
                {
                    bLBalanceCustSupplRows.BLRowType = BLRowType.Var_Anni_Prec;
                }
                else if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.CurrentPeriod)
                {
                    bLBalanceCustSupplRows.BLRowType = BLRowType.Periodo_Corrente;
                }
                else if (vatCodeBalance.VATBalancePeriod == VATBalancePeriod.PreviousPeriod)
                {
                    bLBalanceCustSupplRows.BLRowType = BLRowType.Var_Periodi_Prec;
                }
                else
                {
                    throw new Exception("Periodo bilancio non corretto.");
                }

                bLBalanceCustSupplRows.VATCode = vatCodeBalance.VATCode;
                bLBalanceCustSupplRows.CompanyGroupCode = vatCodeBalance.CompanyGroupCode;
                bLBalanceCustSupplRows.OperationType = vatCodeBalance.OperationType;

                // Imported and manual amounts are stored separately, which lets
                // ResetVATTaxableAndAmout zero just the imported pair.
                bLBalanceCustSupplRows.ImportedVATTaxable = vatCodeBalance.ImportedVatTaxable;
                bLBalanceCustSupplRows.ImportedVATAmount = vatCodeBalance.ImportedVatAmount;
                bLBalanceCustSupplRows.ManualVATTaxable = vatCodeBalance.ManualVatTaxable;
                bLBalanceCustSupplRows.ManualVATAmount = vatCodeBalance.ManualVatAmount;

                // Ends the edit of the row added in this iteration.
                this.BLBalanceCustSupplRowss.EndEdit();
            }

        }

        /// <summary>
        /// Riempe il vatBalance con lo storage.
        /// </summary>
        /// <param name="vatBalance">Il vatBalance.</param>
        private void FillVATBalance(VATBalance vatBalance)
        {
            // Clearing first keeps repeated calls from piling up lines or totals on the same
            // VATBalance.
            vatBalance.Clear();

            // With no master rows loaded the VATBalance stays empty, so GetEnumerator yields
            // nothing.
            if(this.BLBalanceCustSuppls.Count > 0)
            {
                // Only the identity fields are copied to the header; reference month and quarter
                // are not set on the VATBalance.
                vatBalance.CompanyCode = this.CompanyCode;
                vatBalance.VATYear = this.VATYear;
                vatBalance.LocationCode = this.LocationCode;

                vatBalance.CustSupplType = this.CustSupplType;
                vatBalance.CustSupplCode = this.CustSupplCode;
                vatBalance.SourceApplType = this.SourceApplType;
                // Each stored row becomes one VATCodeBalance, which takes its identity fields from
                // the row itself.
                for(int i = 0; i < this.BLBalanceCustSupplRowss.Count; i++)
                {
                    BLBalanceCustSupplRows row = this.BLBalanceCustSupplRowss[i];

                    VATCodeBalance vatCodeBalance = new VATCodeBalance();

                    vatCodeBalance.CompanyCode = row.CompanyCode;
                    vatCodeBalance.VATYear = row.VATYear;
                    vatCodeBalance.LocationCode = row.LocationCode;
                    vatCodeBalance.CustSupplType = row.CustSupplType;
                    vatCodeBalance.CustSupplCode = row.CustSupplCode;
                    vatCodeBalance.SourceApplType = row.SourceApplType;
                    vatCodeBalance.CompanyGroupCode = row.CompanyGroupCode;

                    // Reverse of the mapping in FillFromVATBalance; a row type matching none of
                    // the three leaves VATBalancePeriod at the value VATCodeBalance starts with.
                    if (row.BLRowType == BLRowType.Periodo_Corrente)
                    {
                        vatCodeBalance.VATBalancePeriod = VATBalancePeriod.CurrentPeriod;
                    }
                    else if (row.BLRowType == BLRowType.Var_Periodi_Prec)
                    {
                        vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousPeriod;
                    } 
                    else if (row.BLRowType == BLRowType.Var_Anni_Prec)
                    {
                        vatCodeBalance.VATBalancePeriod = VATBalancePeriod.PreviousYear;
                    }
    
                    vatCodeBalance.VATCode = row.VATCode;
                    vatCodeBalance.OperationType = row.OperationType;

                    vatCodeBalance.ImportedVatTaxable = row.ImportedVATTaxable;
                    vatCodeBalance.ImportedVatAmount = row.ImportedVATAmount;
                    vatCodeBalance.ManualVatTaxable = row.ManualVATTaxable;
                    vatCodeBalance.ManualVatAmount = row.ManualVATAmount;
                    // Every rebuilt line is marked as black-list, matching the supply type the
                    // calculator used when the balances were created.
                    vatCodeBalance.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_Black_list;

                    // The line is stored under the key produced by its own CreateKey.
                    vatBalance.VATCodeBalances.Add(vatCodeBalance, vatCodeBalance.CreateKey());

                    // Header totals accumulate the VatTaxable and VatAmount of each line, so they
                    // equal the sum over all rebuilt lines.
                    vatBalance.VATTaxable += vatCodeBalance.VatTaxable;
                    vatBalance.VATAmount += vatCodeBalance.VatAmount;
                } 
            }
        }


        /// <summary>
        /// Rimuove i recordset richiesti dal database.
        /// </summary>
        /// <param name="removeParams">Parametri per la rimozione dei saldi di una black-list.</param>
        public void RemoveAll(RemoveAllBLBalanceCustSupplParams removeParams)
        {
            // Passes the current connection, system info and transaction together with the removal
            // parameters to the data layer.
            this.BusinessObjectDataLayerInstance.RemoveAll(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance, removeParams);
        }

        #region Vat Balance Customer/Supplier Enumerator

        /// <summary>
        /// Enumeratore degli elementi VATCodeBalance.
        /// </summary>
        /// <returns>Enumeratore.</returns>
        public System.Collections.Generic.IEnumerator<VATCodeBalance> GetEnumerator()
        {
            // A fresh VATBalance is built from the loaded rows on each call, so the enumeration
            // reflects the in-memory data at that moment.
            VATBalance vatBalance = new VATBalance();
            this.FillVATBalance(vatBalance);
            return vatBalance.VATCodeBalances.GetEnumerator();
        }

        /// <summary>
        /// Indica se si sta gestendo un saldo per customer/supplier non raggruppati per codice.
        /// </summary>
        public bool NotGroupingCustSuppl
        {
            get
            {
                // Always false: balances handled here are kept per single customer/supplier code.
                return false;
            }
        }

        /// <summary>
        /// Indica la sottoclasse customer/supplier in elaborazione.
        /// </summary>
        public bool IsCustomer
        {
            get
            {
                // True only for Customer; when no master row is loaded the CustSupplType getter
                // throws instead.
                return (this.CustSupplType == BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer);
            }
        }

        #endregion

        #region IProgressElaborationEvent Members

        /// <summary>
        /// Backing chain for ProgressChanged, invoked through DoProgressChanged.
        /// </summary>
        private ProgressElaborationEventHandler _ProgressChanged;

        /// <summary>
        /// Gestore dell'evento ProgressChanged.
        /// </summary>
        public event ProgressElaborationEventHandler ProgressChanged
        {
            add
            {
                _ProgressChanged = (ProgressElaborationEventHandler)System.Delegate.Combine(_ProgressChanged, value);
            }
            remove
            {
                _ProgressChanged = (ProgressElaborationEventHandler)System.Delegate.Remove(_ProgressChanged, value);    
            }
        }

        /// <summary>
        /// Fa partire l'evento ProgessChanged.
        /// </summary>
        /// <param name="maximum">Valore massimo della barra di avanzamento.</param>
        /// <param name="value">Valore corrente della barra di avanzamento.</param>
        protected void DoProgressChanged(int maximum, int value)
        {
            // With no handler attached, nothing happens; otherwise maximum and value are passed as
            // one ProgressElaborationArgs.
            if (_ProgressChanged != null)
                _ProgressChanged(new ProgressElaborationArgs(maximum, value));            
        }


        #endregion

        #region MASTER ROW

        /// <summary>
        /// Prende la rappresentazione in memoria della tabella del database associata a BLBalanceCustSuppls (BLBALANCECUSTSUPPL).
        /// </summary>
        [MappingElement("BLBalanceCustSuppl", true), Browsable(false), Bindable(false)]
        public BelriVel.eFiscali.SupplyVATOperations.Objects.BLBalanceCustSuppls BLBalanceCustSuppls
        {
            get
            {
                return _BLBalanceCustSuppls;
            }
            set
            {
                _BLBalanceCustSuppls = value;
            }
        }

        /// <summary>
        /// Prende la riga appartenente alla rappresentazione in memoria della tabella del database associata a BLBalanceCustSuppls (BLBALANCECUSTSUPPL).
        /// </summary>
        protected virtual BelriVel.eFiscali.SupplyVATOperations.Objects.BLBalanceCustSuppl BLBalanceCustSuppl_MasterRow
        {
            get
            {
                // Casts the base MasterRow to the typed row. The field properties below all test
                // this value for null before touching the row.
                return (BelriVel.eFiscali.SupplyVATOperations.Objects.BLBalanceCustSuppl)this.MasterRow;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di CompanyCode nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "CompanyCode")]
        public string CompanyCode
        {
            get
            {
                // Field getters throw ALRILIX_1008, naming this class, when no master row is
                // loaded, for example before Read or New.
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.CompanyCode;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                // Field setters silently drop the value when no master row is loaded, unlike the
                // getters, which throw.
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.CompanyCode = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di LocationCode nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "LocationCode")]
        public string LocationCode
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.LocationCode;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.LocationCode = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di MadeDate nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "MadeDate")]
        public AlrilixDate MadeDate
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.MadeDate;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.MadeDate = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di MadeUser nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.MadeUser;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.MadeUser = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di CustSupplCode nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "CustSupplCode")]
        public string CustSupplCode
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.CustSupplCode;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.CustSupplCode = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di UpdateDate nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "UpdateDate")]
        public AlrilixDate UpdateDate
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.UpdateDate;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.UpdateDate = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di UpdateUser nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.UpdateUser;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.UpdateUser = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di VATYear nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "VATYear")]
        public AlrilixInt VATYear
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.VATYear;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.VATYear = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di SourceApplType nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "SourceApplType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType SourceApplType
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.SourceApplType;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.SourceApplType = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di CustSupplType nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "CustSupplType")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType CustSupplType
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.CustSupplType;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.CustSupplType = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di ReferenceMonth nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "ReferenceMonth")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.GenericMonth ReferenceMonth
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.ReferenceMonth;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.ReferenceMonth = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di ReferenceQuarter nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "ReferenceQuarter")]
        public BelriVel.eFiscali.SharedObjects.Enumerations.GenericQuarter ReferenceQuarter
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.ReferenceQuarter;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] { "BLBalanceCustSupplBS" });
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.ReferenceQuarter = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di CustomerSupplier_CompanyName nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingField("BLBalanceCustSuppl", "CustomerSupplier_CompanyName")]
        public string CustomerSupplier_CompanyName
        {
            get
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.CustomerSupplier_CompanyName;
                else
                    throw new AlrilixException(SystemErrors.ALRILIX_1008, new string[] {"BLBalanceCustSupplBS"});
            }
            set
            {
                if (this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.CustomerSupplier_CompanyName = value;
            }
        }

        /// <summary>
        /// Prende o imposta il valore di BLBalanceCustSupplRowss nel campo della riga BLBalanceCustSuppls.
        /// </summary>
        [MappingElement("BLBalanceCustSupplRows")]
        public BelriVel.eFiscali.SupplyVATOperations.Objects.BLBalanceCustSupplRowss BLBalanceCustSupplRowss
        {
            get
            {
                // Unlike the field getters, the row collection returns null rather than throwing
                // when no master row is loaded.
                if(this.BLBalanceCustSuppl_MasterRow != null)
                    return this.BLBalanceCustSuppl_MasterRow.BLBalanceCustSupplRowss;
                else
                    return null;
            }
            set
            {
                if(this.BLBalanceCustSuppl_MasterRow != null)
                    this.BLBalanceCustSuppl_MasterRow.BLBalanceCustSupplRowss = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Costruttore.
        /// </summary>
        protected internal BLBalanceCustSupplBS()
            : base()
        {
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Info sistema.</param>
        public BLBalanceCustSupplBS(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Info sistema.</param>
        public BLBalanceCustSupplBS(BaseConnection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Info sistema.</param>
        /// <param name="keys">Chiave.</param>
        public BLBalanceCustSupplBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys)
        {
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Info sistema.</param>
        /// <param name="infoDivisa">Info divisa.</param>
        /// <param name="transaction">Transazione.</param>
        public BLBalanceCustSupplBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction)
            : base(connection, infoSystem, infoDivisa, transaction)
        {
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Info sistema.</param>
        /// <param name="infoDivisa">Info divisa.</param>
        /// <param name="transaction">Transazione.</param>
        /// <param name="masterCollection">Riga.</param>
        public BLBalanceCustSupplBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection)
        {
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione.</param>
        /// <param name="infoSystem">Info sistema.</param>
        /// <param name="infoDivisa">Info divisa.</param>
        /// <param name="transaction">Transazione.</param>
        /// <param name="keys">Chiave.</param>
        public BLBalanceCustSupplBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys)
        {
        }

        #endregion

        /// <summary>
        /// Derives from BLBalanceCustSuppls and adds only a public parameterless constructor that
        /// calls the base one.
        /// </summary>
        public class Master : BLBalanceCustSuppls
        {
            public Master() : base()
            {
            }
        }
    }
}
