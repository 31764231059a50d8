/*
 * Deletes VAT data stored per company and VAT year. It can remove whole companies or company
 * groups, or clear only the most recent generated rows, settlements and invoice data. Every delete
 * goes through a business object from GetBS, which binds it to the transaction of the current unit
 * of work. Whole-company removal pairs a business transaction on the service connection with a
 * second transaction on a SystemConnection built from that connection's saved XML, and commits or
 * rolls back both together. RemoveCompany records its failures in the ReportResultManager instead
 * of throwing, so its callers compare the manager's exception count before and after to decide
 * between commit and rollback.
 */
#region Using Directives

#region .NET v2.0
using System;
using System.Collections.Generic;
#endregion

#region BelriVel
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SharedObjects.BS;
#endregion

#endregion


namespace BelriVel.eFiscali.SupplyVATOperations.BS.Services
{
    /// <summary>
    /// The service keeps only the connection and info system given at construction, plus business
    /// object references; each public method opens and settles its own transactions, except the
    /// RemoveCompanies overload that receives the caller's transaction.
    /// </summary>
    public class RemoveAllVatOperationsDataService
    {
        #region Fields

        /// <summary>
        /// Business transactions are opened on this connection, and its saved XML seeds the
        /// separate SystemConnection used by the whole-company removals.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;

        /// <summary>
        /// These business object references are only ever passed to GetBS, which creates an
        /// instance whenever the reference it gets is null, so none of them has to be set before a
        /// removal runs.
        /// </summary>
        private BLCountryCommunicationBS blCountryCommunicationBS;
        private BLBalanceCustSupplBS blBalanceCustSupplBS;
        private C3FileCommunicationBS c3FileCommunicationBS;
        private SPFileCommunicationBS spFileCommunicationBS;
        private C3BalanceCustSupplBS c3BalanceCustSupplBS;
        private VATFileComunicationBS vatFileComunicationBS;
        private VATSettlementBS vatSettlementBS;
        private TelematicVATFileBS telematicVATFileBS;
        private VATBalanceCustSupplBS vatBalanceCustSupplBS;
        private VATAttachmentRowBS vatAttachmentRowBS;
        private CustomerSupplierBS customerSupplierBS;
        private VATRegisterBS vatRegisterBS;
        private LocationBS locationBS;
        private ElectronicSupplyBS electronicSupplyBS;
        private CompanyBS companyBS;
        private AccountingRsnBS accountingRsnBS;
        private VATAttachmentItemBS vatAttachmentItemBS;
        private VATCodeBS vatCodeBS;
        private VATInvoiceDataBS vatInvoiceDataBS;
        private VATDataBS vatDataBS;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the arguments; no connection is opened and no transaction begins until a
        /// removal method runs.
        /// </summary>
        public RemoveAllVatOperationsDataService(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        #endregion

        #region Methods

        /// <summary>
        /// When the passed reference is null, a new business object is created from the full name
        /// of T through BusinessObjectFactory, using this service's connection and info system.
        /// Either way, the object's TransactionInstance is set to the given transaction before it
        /// is returned, so every delete that follows runs inside that transaction.
        /// </summary>
        private T GetBS<T>(GenericTransaction transaction, T field) where T : IBusinessObject
        {
            if (field == null)
            {
                field = (T)BusinessObjectFactory.CreateInstance(typeof(T).FullName, connection, infoSystem, transaction);
            }
            field.TransactionInstance = transaction;
            return field;
        }


        /// <summary>
        /// Removes the listed companies inside the caller's business transaction, with one shared
        /// system transaction that is committed only if no company recorded a new exception.
        /// </summary>
        public void RemoveCompanies(GenericTransaction transaction, RemoveAllCompanyDataElabParams elaborationParams, ReportResultManager repResMgr)
        {
            // The double cast reaches SaveXML on the base connection; its output builds a second
            // connection, so the system-level part of the company delete runs in a transaction of
            // its own.
            SystemConnection SystemConnection = new SystemConnection(((BaseConnection)(Connection)connection).SaveXML());
            SystemConnection.Open();
            Framework.GenericDataProvider.GenericTransaction systemTransaction = (Framework.GenericDataProvider.GenericTransaction)SystemConnection.BeginTransaction();
            try
            {
                // RemoveCompany swallows its exceptions into repResMgr, so growth of this count is
                // the only sign that a company failed. Example: with a count of 2 before the loop
                // and 3 after it, one company failed and the whole system transaction is rolled
                // back, for the companies that succeeded as well.
                int exceptionCount = repResMgr.ExceptionCount;
                foreach (string company in elaborationParams.Companies)
                {
                    RemoveCompany(transaction, SystemConnection, systemTransaction, company, elaborationParams.VatYear, repResMgr);
                }
                if (repResMgr.ExceptionCount > exceptionCount)
                {
                    systemTransaction.Rollback();
                }
                else
                {
                    systemTransaction.Commit();
                }
                // Only the system side is settled here; the caller's business transaction is
                // neither committed nor rolled back, so the caller must finish it.
                SystemConnection.Close();
            }
            catch (Exception)
            {
                // Reached by failures outside RemoveCompany's own handling, such as an error on
                // commit; the system transaction is undone and the exception is rethrown to the
                // caller.
                systemTransaction.Rollback();
                throw;

            }


        }

        /// <summary>
        /// Standalone variant: each accepted company is removed through the overload that opens its
        /// own pair of transactions, so one company's failure does not undo another's.
        /// </summary>
        public void RemoveCompanies(RemoveAllCompanyDataElabParams elaborationParams, ReportResultManager repResMgr)
        {
            foreach (string company in elaborationParams.Companies)
            {
                // The company the session is working in is refused: a
                // RemoveCurrentCompanyException is recorded and the loop moves on to the next
                // company.
                if (company == infoSystem.CompanyName)
                {
                    RemoveCurrentCompanyException removeCurrentCompanyException = new RemoveCurrentCompanyException();
                    repResMgr.Add(removeCurrentCompanyException);
                    continue;
                }
                // A company coded exactly "demo" is refused the same way; string == in C# is
                // ordinal, so the match is case-sensitive.
                if (company == "demo")
                {
                    RemoveDemoCompanyException removeCurrentCompanyException = new RemoveDemoCompanyException();
                    repResMgr.Add(removeCurrentCompanyException);
                    continue;
                }

                RemoveCompany(company, elaborationParams.VatYear, repResMgr);
            }
        }

        /// <summary>
        /// Deletes one company's data for one VAT year, store by store, inside the given
        /// transactions, and ends with the company record. The first exception stops the remaining
        /// steps and is added to repResMgr instead of being thrown. The success log is added only
        /// when every step has run.
        /// </summary>
        public void RemoveCompany(GenericTransaction transaction, SystemConnection systemConnection, GenericTransaction systemTransaction, string companyCode, AlrilixInt vatYear, ReportResultManager repResMgr)
        {
            try
            {


                // BLCountry
                RemoveAllBLCountryCommunicationParams blCountryCommunicationParams = new RemoveAllBLCountryCommunicationParams();
                blCountryCommunicationParams.VATYear = vatYear;
                blCountryCommunicationParams.CompanyCode = companyCode;
                // Each step builds a fresh params object carrying the company code and year, then
                // calls RemoveAll on a business object bound to the caller's transaction.
                GetBS(transaction, blCountryCommunicationBS).RemoveAll(blCountryCommunicationParams);

                // BLBalanceCustSuppl
                RemoveAllBLBalanceCustSupplParams blBalanceCustSupplParams = new RemoveAllBLBalanceCustSupplParams();
                blBalanceCustSupplParams.VATYear = vatYear;
                blBalanceCustSupplParams.CompanyCode = companyCode;
                GetBS(transaction, blBalanceCustSupplBS).RemoveAll(blBalanceCustSupplParams);

                // TelematicSupply
                RemoveAllTelematicSupplyParams removeAllTelematicSupplyParams = new RemoveAllTelematicSupplyParams();
                // Telematic supply files are removed for the whole year with preserved files
                // included; CreationType is passed as VATFileCreationType.Sconosciuoto.
                removeAllTelematicSupplyParams.SupplyYear = vatYear;
                removeAllTelematicSupplyParams.IncludePreservedFile = true;
                removeAllTelematicSupplyParams.CreationType = VATFileCreationType.Sconosciuoto;
                removeAllTelematicSupplyParams.CompanyCode = companyCode;

                GetBS(transaction, telematicVATFileBS).RemoveAllSupplies(removeAllTelematicSupplyParams);

                // VATBalanceCustSuppl
                RemoveAllVATBalanceCustSupplParams vatBalanceCustSupplParams = new RemoveAllVATBalanceCustSupplParams();
                vatBalanceCustSupplParams.CompanyCode = companyCode;
                vatBalanceCustSupplParams.VATYear = vatYear;
                GetBS(transaction, vatBalanceCustSupplBS).RemoveAll(vatBalanceCustSupplParams);


                // SPFileCommunication C3FileCommunication

                if (vatYear > 2011)
                {
                    RemoveAllSPFileCommunicationBSParams spFileCommunicationParams = new RemoveAllSPFileCommunicationBSParams();
                    spFileCommunicationParams.CompanyCode = companyCode;
                    spFileCommunicationParams.VATYear = vatYear;
                    GetBS(transaction, spFileCommunicationBS).RemoveAll(spFileCommunicationParams);
                }
                else
                {
                    //C3FileCommunicationBS
                    RemoveAllC3FileCommunicationBSParams c3FileCommunicationParams = new RemoveAllC3FileCommunicationBSParams();
                    c3FileCommunicationParams.CompanyCode = companyCode;
                    c3FileCommunicationParams.VATYear = vatYear;
                    GetBS(transaction, c3FileCommunicationBS).RemoveAll(c3FileCommunicationParams);
                }

                // C3BalanceCustSuppl
                RemoveAllC3BalanceCustSupplBSParams c3BalanceCustSupplParams = new RemoveAllC3BalanceCustSupplBSParams();
                c3BalanceCustSupplParams.CompanyCode = companyCode;
                c3BalanceCustSupplParams.VATYear = vatYear;
                GetBS(transaction, c3BalanceCustSupplBS).RemoveAll(c3BalanceCustSupplParams);

                // VATFileComunication - VATSettlement - VATInvoiceData - VATData solo da 2017

                if (vatYear >= 2017)
                {
                    RemoveAllVATFileCommunicationBSParams vatFileCommunicationParams = new RemoveAllVATFileCommunicationBSParams();
                    vatFileCommunicationParams.CompanyCode = companyCode;
                    vatFileCommunicationParams.VATYear = vatYear;
                    GetBS(transaction, vatFileComunicationBS).RemoveAll(vatFileCommunicationParams);

                    RemoveAllVATSettlementBSParams removeAllVATSettlementBSParams = new RemoveAllVATSettlementBSParams();
                    removeAllVATSettlementBSParams.CompanyCode = companyCode;
                    removeAllVATSettlementBSParams.VATYear = vatYear;
                    GetBS(transaction, vatSettlementBS).RemoveAll(removeAllVATSettlementBSParams);

                    RemoveAllVATInvoiceDataBSParams removeAllVATInvoiceDataBSParams = new RemoveAllVATInvoiceDataBSParams();
                    removeAllVATInvoiceDataBSParams.CompanyCode = companyCode;
                    removeAllVATInvoiceDataBSParams.VATYear = vatYear;
                    removeAllVATInvoiceDataBSParams.ReferencePeriod = null;
                    GetBS(transaction, vatInvoiceDataBS).RemoveAll(removeAllVATInvoiceDataBSParams);

                    RemoveAllVATDataBSParams removeAllVATDataBSParams = new RemoveAllVATDataBSParams();
                    removeAllVATDataBSParams.CompanyCode = companyCode;
                    removeAllVATDataBSParams.VATYear = vatYear;
                    removeAllVATDataBSParams.BeginningDatePeriod = null;
                    removeAllVATDataBSParams.EndDatePeriod = null;
                    removeAllVATDataBSParams.DeleteOnlyImportedDoc = false;
                    GetBS(transaction, vatDataBS).RemoveAll(removeAllVATDataBSParams);


                }


                // VATAttachmentRow
                RemoveAllVATAttachmentRowParams vatAttachmentRowParams = new RemoveAllVATAttachmentRowParams();
                vatAttachmentRowParams.CompanyCode = companyCode;
                vatAttachmentRowParams.VATYear = vatYear;
                GetBS(transaction, vatAttachmentRowBS).RemoveAll(vatAttachmentRowParams);

                // CustomerSupplier
                RemoveAllCustomerSupplierParams customerSupplierParams = new RemoveAllCustomerSupplierParams();
                customerSupplierParams.CompanyCode = companyCode;
                customerSupplierParams.VATYear = vatYear;
                GetBS(transaction, customerSupplierBS).RemoveAll(customerSupplierParams);

                // VATRegister
                RemoveAllVATRegisterParams vatRegisterParams = new RemoveAllVATRegisterParams();
                vatRegisterParams.CompanyCode = companyCode;
                vatRegisterParams.VATYear = vatYear;
                GetBS(transaction, vatRegisterBS).RemoveAll(vatRegisterParams);

                // Location
                RemoveAllLocationParams locationParams = new RemoveAllLocationParams();
                locationParams.CompanyCode = companyCode;
                locationParams.VATYear = vatYear;
                GetBS(transaction, locationBS).RemoveAll(locationParams);

                // ElectronicSupply
                RemoveAllElectronicSupplyParams electronicSupplyParams = new RemoveAllElectronicSupplyParams();
                electronicSupplyParams.CompanyCode = companyCode;
                electronicSupplyParams.VATYear = vatYear;
                GetBS(transaction, electronicSupplyBS).RemoveAll(electronicSupplyParams);

                // Company
                RemoveAllCompanyParams companyParams = new RemoveAllCompanyParams();
                companyParams.CompanyCode = companyCode;
                companyParams.VATYear = vatYear;


                // The company record is removed last, and it is the only step that also receives
                // the system connection and the system transaction.
                GetBS(transaction, companyBS).RemoveAll(companyParams, systemConnection, systemTransaction);

                // Added only after every step above has returned without throwing.
                RemoveAllCompanyDataElabSucceededLog log = new RemoveAllCompanyDataElabSucceededLog(companyCode);
                repResMgr.Add(log);

            }
            catch (Exception e)
            {
                // The exception is recorded rather than rethrown. Steps already done remain
                // pending in the transactions, and the caller rolls them back once it sees the
                // count rise.
                repResMgr.Add(e);
            }
        }

        /// <summary>
        /// Opens a business transaction on the service connection and a system transaction on a
        /// SystemConnection built from the same settings. It then commits both, or rolls both back,
        /// depending on whether RemoveCompany recorded a new exception.
        /// </summary>
        public void RemoveCompany(string companyCode, AlrilixInt vatYear, ReportResultManager repResMgr)
        {
            GenericTransaction transaction = null;
            SystemConnection systemConnection = null;
            Framework.GenericDataProvider.GenericTransaction systemTransaction = null;
            try
            {
                systemConnection = new SystemConnection(((BaseConnection)connection).SaveXML());
                transaction = (GenericTransaction)connection.BeginTransaction();

                systemConnection.Open();
                systemTransaction = (Framework.GenericDataProvider.GenericTransaction)systemConnection.BeginTransaction();

                // The count is taken just before the call, so exceptions recorded earlier in
                // repResMgr do not force this company into rollback.
                int exceptionCount = repResMgr.ExceptionCount;
                RemoveCompany(transaction, systemConnection, systemTransaction, companyCode, vatYear, repResMgr);
                if (repResMgr.ExceptionCount > exceptionCount)
                {
                    transaction.Rollback();
                    systemTransaction.Rollback();
                }
                else
                {
                    transaction.Commit();
                    systemTransaction.Commit();
                }
                systemConnection.Close();
            }
            catch (Exception e)
            {
                // Each resource is settled only if it was created before the failure, and a null
                // marks a step that was never reached. The exception is then recorded, not
                // rethrown.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                if (systemTransaction != null)
                {
                    systemTransaction.Rollback();
                }
                if (systemConnection != null)
                {
                    systemConnection.Close();
                }

                repResMgr.Add(e);
            }
        }

        /// <summary>
        /// Removes every company of a group for the VAT year inside one shared pair of
        /// transactions. Only if nothing failed does it go on to the group-level data, so the whole
        /// group is committed or none of it is.
        /// </summary>
        public void RemoveCompanyGroup(RemoveAllVatOperationsGroupDataElabParams elaborationParams, ReportResultManager repResMgr)
        {
            GenericTransaction transaction = null;
            SystemConnection systemConnection = null;
            Framework.GenericDataProvider.GenericTransaction systemTransaction = null;
            try
            {
                #region Lock connection

                // The company list is read directly on the service connection before the business
                // transaction begins.
                List<CompanyKey> companies = CompanyBS.GetCompaniesOfGroup(connection, elaborationParams.CompanyGroupCode, elaborationParams.VATYear);
                transaction = (GenericTransaction)connection.BeginTransaction();
                systemConnection = new SystemConnection(((BaseConnection)connection).SaveXML());

                systemConnection.Open();
                systemTransaction = (Framework.GenericDataProvider.GenericTransaction)systemConnection.BeginTransaction();

                foreach (CompanyKey company in companies)
                {
                    RemoveCompany(transaction, systemConnection, systemTransaction, company.CompanyCode, elaborationParams.VATYear, repResMgr);
                }

                #endregion


                // This tests the manager's total exception count, not the growth since the call
                // began, so an exception recorded in repResMgr before this call also sends the
                // group to rollback.
                if (repResMgr.ExceptionCount <= 0)
                {
                    // VATAttachmentItem
                    RemoveAllVATAttachmentItemParams vatAttachmentItemParams = new RemoveAllVATAttachmentItemParams();
                    vatAttachmentItemParams.CompanyGroupCode = elaborationParams.CompanyGroupCode;
                    vatAttachmentItemParams.VATYear = elaborationParams.VATYear;
                    GetBS(transaction, vatAttachmentItemBS).RemoveAll(vatAttachmentItemParams);

                    // AccountingRsn
                    RemoveAllAccountingRsnParams accountingRsnParams = new RemoveAllAccountingRsnParams();
                    accountingRsnParams.CompanyGroupCode = elaborationParams.CompanyGroupCode;
                    accountingRsnParams.VATYear = elaborationParams.VATYear;
                    GetBS(transaction, accountingRsnBS).RemoveAll(accountingRsnParams);

                    // VATCode
                    RemoveAllVATCodeParams vatCodeParams = new RemoveAllVATCodeParams();
                    vatCodeParams.CompanyGroupCode = elaborationParams.CompanyGroupCode;
                    vatCodeParams.VATYear = elaborationParams.VATYear;
                    GetBS(transaction, vatCodeBS).RemoveAll(vatCodeParams);

                    // Both transactions commit only after the three group-level deletes succeed; a
                    // throw from any of them lands in the catch, which rolls both back.
                    transaction.Commit();
                    systemTransaction.Commit();

                    RemoveAllCompanyGroupDataElabSucceededLog log = new RemoveAllCompanyGroupDataElabSucceededLog(elaborationParams.CompanyGroupCode);
                    // The group outcome is added as a header, while RemoveCompany adds its
                    // per-company logs as ordinary entries.
                    repResMgr.AddHeader(log);
                }
                else
                {
                    transaction.Rollback();
                    systemTransaction.Rollback();
                    RemoveAllCompanyGroupDataElabFailedLog log = new RemoveAllCompanyGroupDataElabFailedLog(elaborationParams.CompanyGroupCode);
                    repResMgr.AddHeader(log);
                }
                systemConnection.Close();
            }
            catch (Exception e)
            {
                // Rolls back whatever was opened, closes the system connection if it exists, and
                // reports both the exception and a failed header for the group.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                if (systemTransaction != null)
                {
                    systemTransaction.Rollback();
                }
                if (systemConnection != null)
                {
                    systemConnection.Close();
                }

                repResMgr.Add(e);
                RemoveAllCompanyGroupDataElabFailedLog log = new RemoveAllCompanyGroupDataElabFailedLog(elaborationParams.CompanyGroupCode);
                repResMgr.AddHeader(log);
            }
        }

        /// <summary>
        /// For each company, clears the generated VAT rows from the clear date onward, each company
        /// in its own transaction, so one company's failure leaves the others committed. When
        /// GetClearDate returns Null, nothing is deleted, but the transaction still commits and
        /// success is logged.
        /// </summary>
        public void RemoveAllVatRows(RemoveAllCompanyDataElabParams parameters, ReportResultManager repResMgr)
        {
            AlrilixInt vatYear = parameters.VatYear;
            AlrilixDate lastGenerationDate;
            AlrilixInt extractionPeriodicity;
            // One CompanyKey serves all iterations: VATYear stays fixed at vatYear and only
            // CompanyCode is reassigned for each company.
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = vatYear;
            foreach (string company in parameters.Companies)
            {
                GenericTransaction transaction = null;
                try
                {
                    transaction = (GenericTransaction)connection.BeginTransaction();
                    companyKey.CompanyCode = company;
                    // GetClearDate turns the stored last generation date into the first day of the
                    // month to clear from. Example: for vatYear 2016, a stored date in May 2016
                    // gives 1 June 2016, while a stored date in 2015, or none, gives 1 January
                    // 2016.
                    lastGenerationDate = GetClearDate(vatYear, GetBS(transaction, companyBS).GetLastGenerationDate(companyKey));
                    extractionPeriodicity = GetBS(transaction, companyBS).GetBLPeriodicity(companyKey);
                    if (!lastGenerationDate.IsNull)
                    {
                        // BL data is cleared for years before 2015 whatever the clear month; from
                        // 2015 on, it is cleared only when clearing starts in January. The month
                        // filter is the clear month, replaced by 0 when the periodicity read above
                        // equals 3.
                        if (vatYear < 2015 || (vatYear >= 2015 && lastGenerationDate.Month == 1))
                        {
                            RemoveAllBLCountryCommunicationParams blCountryCommunicationParams = new RemoveAllBLCountryCommunicationParams();
                            blCountryCommunicationParams.VATYear = vatYear;
                            blCountryCommunicationParams.CompanyCode = company;
                            blCountryCommunicationParams.ReferenceMonth = lastGenerationDate.Month;
                            if (extractionPeriodicity == 3)
                            {
                                blCountryCommunicationParams.ReferenceMonth = 0;
                            }
                            GetBS(transaction, blCountryCommunicationBS).RemoveAll(blCountryCommunicationParams);

                            RemoveAllBLBalanceCustSupplParams blBalanceCustSupplParams = new RemoveAllBLBalanceCustSupplParams();
                            blBalanceCustSupplParams.VATYear = vatYear;
                            blBalanceCustSupplParams.CompanyCode = company;
                            blBalanceCustSupplParams.ReferenceMonth = lastGenerationDate.Month;
                            if (extractionPeriodicity == 3)
                            {
                                blBalanceCustSupplParams.ReferenceMonth = 0;
                            }
                            GetBS(transaction, blBalanceCustSupplBS).RemoveAll(blBalanceCustSupplParams);
                        }

                        // GetClearDate only returns dates inside vatYear, so this holds exactly
                        // when clearing starts in January. That happens when there was no
                        // generation date or it fell in an earlier year, and the yearly stores
                        // below are then emptied in full.
                        if (vatYear.Equals(lastGenerationDate.Year) && lastGenerationDate.Month == 1)
                        {
                            // TelematicSupply
                            RemoveAllTelematicSupplyParams removeAllTelematicSupplyParams = new RemoveAllTelematicSupplyParams();
                            removeAllTelematicSupplyParams.SupplyYear = vatYear;
                            removeAllTelematicSupplyParams.IncludePreservedFile = true;
                            removeAllTelematicSupplyParams.CreationType = VATFileCreationType.Sconosciuoto;
                            removeAllTelematicSupplyParams.CompanyCode = company;

                            GetBS(transaction, telematicVATFileBS).RemoveAllSupplies(removeAllTelematicSupplyParams);

                            // VATBalanceCustSuppl
                            RemoveAllVATBalanceCustSupplParams vatBalanceCustSupplParams = new RemoveAllVATBalanceCustSupplParams();
                            vatBalanceCustSupplParams.CompanyCode = company;
                            vatBalanceCustSupplParams.VATYear = vatYear;
                            GetBS(transaction, vatBalanceCustSupplBS).RemoveAll(vatBalanceCustSupplParams);

                            // SPFileCommunication C3FileCommunication
                            if (vatYear > 2011)
                            {
                                RemoveAllSPFileCommunicationBSParams spFileCommunicationParams = new RemoveAllSPFileCommunicationBSParams();
                                spFileCommunicationParams.CompanyCode = company;
                                spFileCommunicationParams.VATYear = vatYear;
                                GetBS(transaction, spFileCommunicationBS).RemoveAll(spFileCommunicationParams);
                            }
                            else
                            {
                                //C3FileCommunicationBS
                                RemoveAllC3FileCommunicationBSParams c3FileCommunicationParams = new RemoveAllC3FileCommunicationBSParams();
                                c3FileCommunicationParams.CompanyCode = company;
                                c3FileCommunicationParams.VATYear = vatYear;
                                GetBS(transaction, c3FileCommunicationBS).RemoveAll(c3FileCommunicationParams);
                            }

                            // C3BalanceCustSuppl
                            RemoveAllC3BalanceCustSupplBSParams c3BalanceCustSupplParams = new RemoveAllC3BalanceCustSupplBSParams();
                            c3BalanceCustSupplParams.CompanyCode = company;
                            c3BalanceCustSupplParams.VATYear = vatYear;
                            GetBS(transaction, c3BalanceCustSupplBS).RemoveAll(c3BalanceCustSupplParams);
                        }


                        // VATAttachmentRow
                        RemoveAllVATAttachmentRowParams vatAttachmentRowParams = new RemoveAllVATAttachmentRowParams();
                        // Attachment rows are always cleared from the clear date, restricted to
                        // imported data, whatever the month.
                        vatAttachmentRowParams.CompanyCode = company;
                        vatAttachmentRowParams.VATYear = vatYear;
                        vatAttachmentRowParams.CleanDate = lastGenerationDate;
                        vatAttachmentRowParams.OnlyImportedData = true;
                        GetBS(transaction, vatAttachmentRowBS).RemoveAll(vatAttachmentRowParams);


                        // The company's last import date is updated after the deletes, in the same
                        // transaction, using the shared companyKey that now holds this company.
                        GetBS(transaction, companyBS).UpdateLastImportDate(companyKey);
                    }
                    transaction.Commit();
                    RemoveAllVatRowsElabSucceededLog log = new RemoveAllVatRowsElabSucceededLog(company);
                    repResMgr.Add(log);
                }
                catch (Exception e)
                {
                    // Only this company's transaction is undone; companies handled in earlier
                    // iterations stay committed, and the loop continues with the next one.
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    RemoveAllVatRowsElabFailedLog log = new RemoveAllVatRowsElabFailedLog(company);
                    repResMgr.Add(log);
                    repResMgr.Add(e);
                }

            }
        }

        /// <summary>
        /// For each company, deletes the VAT communication files and settlements from a quarter
        /// derived from referenceQuarter and the last transmitted quarter. It then sets the
        /// company's VAT last import date from the newest remaining settlement. Each company has
        /// its own transaction.
        /// </summary>
        public void RemoveAllVatSettlements(RemoveAllCompanyDataElabParams parameters, ReportResultManager repResMgr, GenericQuarter referenceQuarter)
        {
            AlrilixInt vatYear = parameters.VatYear;
            GenericQuarter lastTransmissionQuarter = GenericQuarter.Qnull;
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = vatYear;

            foreach (string company in parameters.Companies)
            {
                GenericTransaction transaction = null;
                try
                {
                    transaction = (GenericTransaction)connection.BeginTransaction();
                    companyKey.CompanyCode = company;
                    RemoveAllVATFileCommunicationBSParams vatFileCommunicationParams = new RemoveAllVATFileCommunicationBSParams();
                    vatFileCommunicationParams.CompanyCode = company;
                    vatFileCommunicationParams.VATYear = vatYear;
                    // The last transmitted quarter is read before any delete; Qnull means nothing
                    // has been transmitted and leaves ExistsTransimttedFiles false.
                    lastTransmissionQuarter = GetBS(transaction, vatFileComunicationBS).GetLastTransmissionQuarter(vatFileCommunicationParams);

                    vatFileCommunicationParams.ExistsTransimttedFiles = false;
                    if (lastTransmissionQuarter != GenericQuarter.Qnull)
                    {
                        vatFileCommunicationParams.ExistsTransimttedFiles = true;
                    }

                    // Period.GetQuarterToDelete combines the requested quarter with the last
                    // transmitted one; a Qnull result means nothing is deleted for this company.
                    vatFileCommunicationParams.ReferenceQuarter =
                            Period.GetQuarterToDelete(referenceQuarter, lastTransmissionQuarter);
                    if (lastTransmissionQuarter == GenericQuarter.Qquattro)
                    {
                        lastTransmissionQuarter = GenericQuarter.Qnull;
                    }

                    // ReferenceQuarterIndicated is true only when the caller named a quarter,
                    // meaning referenceQuarter is not Qnull.
                    vatFileCommunicationParams.ReferenceQuarterIndicated = false;
                    if (referenceQuarter != GenericQuarter.Qnull)
                    {
                        vatFileCommunicationParams.ReferenceQuarterIndicated = true;
                    }
                    if (vatFileCommunicationParams.ReferenceQuarter != GenericQuarter.Qnull)
                    {
                        GetBS(transaction, vatFileComunicationBS).RemoveAll(vatFileCommunicationParams);
                    }


                    // The settlement delete reuses the quarter and flags computed for the file
                    // communications, so both stores are cut at the same quarter.
                    RemoveAllVATSettlementBSParams vatSettlementBSParams = new RemoveAllVATSettlementBSParams();
                    vatSettlementBSParams.CompanyCode = company;
                    vatSettlementBSParams.VATYear = vatYear;
                    vatSettlementBSParams.ReferenceQuarter = vatFileCommunicationParams.ReferenceQuarter;
                    vatSettlementBSParams.ReferenceQuarterIndicated = vatFileCommunicationParams.ReferenceQuarterIndicated;
                    vatSettlementBSParams.ExistsTransimttedFiles = vatFileCommunicationParams.ExistsTransimttedFiles;
                    if (vatSettlementBSParams.ReferenceQuarter != GenericQuarter.Qnull)
                    {
                        GetBS(transaction, vatSettlementBS).RemoveAll(vatSettlementBSParams);
                    }


                    if (vatSettlementBSParams.ReferenceQuarter != GenericQuarter.Qnull)
                    {
                        // Read after the settlement delete, in the same transaction, and written
                        // as the company's VAT last import date.
                        AlrilixDate lastVatSettlementImportDate = GetBS(transaction, vatSettlementBS).GetLastSettlement(vatYear, company);
                        GetBS(transaction, companyBS).UpdateVATLastImportDate(companyKey, lastVatSettlementImportDate);
                    }

                    // The transaction also commits when no quarter was deletable; in that case it
                    // has only read.
                    transaction.Commit();

                    if (vatSettlementBSParams.ReferenceQuarter != GenericQuarter.Qnull)
                    {
                        ApplicationGenericLog log;
                        // The message depends on the flags, checked in order. A named quarter logs
                        // deleting the period equal to it; otherwise, transmitted files log
                        // deleting the periods after it; otherwise, the log reports deleting from
                        // it.
                        if (vatFileCommunicationParams.ReferenceQuarterIndicated)
                        {
                            log = new ApplicationGenericLog("Azienda " + company + " cancellazione periodo uguale al " + vatFileCommunicationParams.ReferenceQuarter);
                        }
                        else if (vatFileCommunicationParams.ExistsTransimttedFiles)
                        {
                            log = new ApplicationGenericLog("Azienda " + company + " cancellazione periodo maggiore del " + vatFileCommunicationParams.ReferenceQuarter);
                        }
                        else
                        {
                            log = new ApplicationGenericLog("Azienda " + company + " cancellazione periodo dal " + vatFileCommunicationParams.ReferenceQuarter);
                        }
                        repResMgr.Add(log);
                        RemoveAllVatSettlementsElabSucceededLog logSuc = new RemoveAllVatSettlementsElabSucceededLog(company);
                        repResMgr.Add(logSuc);
                    }
                    else
                    {
                        // With no deletable quarter, the company gets a warning and a failed log
                        // but no exception, so exception counts stay unchanged.
                        ApplicationGenericWarning warn = new ApplicationGenericWarning("Azienda " + company + " non esiste un periodo cancellabile in base ai parametri inseriti");
                        repResMgr.Add(warn);
                        RemoveAllVatSettlementsElabFailedLog logFail = new RemoveAllVatSettlementsElabFailedLog(company);
                        repResMgr.Add(logFail);
                    }

                }
                catch (Exception e)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    RemoveAllVatSettlementsElabFailedLog log = new RemoveAllVatSettlementsElabFailedLog(company);
                    repResMgr.Add(log);
                    repResMgr.Add(e);
                }
            }
        }
        /// <summary>
        /// For each company, deletes the invoice data for referencePeriod and the VAT data inside
        /// that period's date range, unless the period conflicts with the last transmitted period.
        /// Each company has its own transaction, which commits whether or not anything was deleted.
        /// </summary>
        public void RemoveAllVATDatas(RemoveAllCompanyDataElabParams parameters, ReportResultManager repResMgr, VATInvoiceDataPeriod referencePeriod, bool deleteOnlyImportedDoc)
        {
            AlrilixInt vatYear = parameters.VatYear;
            VATInvoiceDataPeriod? lastTransmissionPeriod = null;
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = vatYear;

            foreach (string company in parameters.Companies)
            {
                GenericTransaction transaction = null;
                ApplicationGenericLog log = null;
                try
                {
                    transaction = (GenericTransaction)connection.BeginTransaction();
                    companyKey.CompanyCode = company;

                    RemoveAllVATInvoiceDataBSParams removeAllVATInvoiceDataBSParams = new RemoveAllVATInvoiceDataBSParams();
                    removeAllVATInvoiceDataBSParams.CompanyCode = company;
                    removeAllVATInvoiceDataBSParams.VATYear = vatYear;
                    removeAllVATInvoiceDataBSParams.ReferencePeriod = referencePeriod;

                    // A null result means nothing has been transmitted yet, and any period may be
                    // deleted.
                    lastTransmissionPeriod = GetBS(transaction, vatInvoiceDataBS).GetLastTransmissionPeriod(removeAllVATInvoiceDataBSParams);

                    bool ableToDelete = false;
                    if (lastTransmissionPeriod == null)
                        ableToDelete = true;
                    else
                    {
                        // Each rule below can only turn ableToDelete off, and the range tests
                        // depend on the declared order of VATInvoiceDataPeriod. Example: a last
                        // transmission of III_trimestre with referencePeriod Settembre falls
                        // inside the Gennaio to Settembre range and is refused. The last rule
                        // refuses any period at or before a last transmission that sits at or
                        // after Gennaio.
                        ableToDelete = true;
                        if (lastTransmissionPeriod == VATInvoiceDataPeriod.I_semestre && referencePeriod <= VATInvoiceDataPeriod.Giugno && referencePeriod != VATInvoiceDataPeriod.III_trimestre && referencePeriod != VATInvoiceDataPeriod.IV_trimestre && referencePeriod < VATInvoiceDataPeriod.II_semestre)
                            ableToDelete = false;
                        if ((lastTransmissionPeriod == VATInvoiceDataPeriod.II_semestre || lastTransmissionPeriod == VATInvoiceDataPeriod.IV_trimestre || lastTransmissionPeriod == VATInvoiceDataPeriod.Dicembre) && referencePeriod <= VATInvoiceDataPeriod.Dicembre)
                            ableToDelete = false;
                        if (lastTransmissionPeriod == VATInvoiceDataPeriod.I_trimestre && (referencePeriod == VATInvoiceDataPeriod.I_semestre || referencePeriod == VATInvoiceDataPeriod.I_trimestre || (referencePeriod >= VATInvoiceDataPeriod.Gennaio && referencePeriod <= VATInvoiceDataPeriod.Marzo)))
                            ableToDelete = false;
                        if (lastTransmissionPeriod == VATInvoiceDataPeriod.II_trimestre && ((referencePeriod <= VATInvoiceDataPeriod.II_trimestre && referencePeriod != VATInvoiceDataPeriod.II_semestre) || (referencePeriod >= VATInvoiceDataPeriod.Gennaio && referencePeriod <= VATInvoiceDataPeriod.Giugno)))
                            ableToDelete = false;
                        if (lastTransmissionPeriod == VATInvoiceDataPeriod.III_trimestre && (referencePeriod <= VATInvoiceDataPeriod.III_trimestre || (referencePeriod >= VATInvoiceDataPeriod.Gennaio && referencePeriod <= VATInvoiceDataPeriod.Settembre)))
                            ableToDelete = false;
                        if (lastTransmissionPeriod >= VATInvoiceDataPeriod.Gennaio && referencePeriod <= lastTransmissionPeriod)
                            ableToDelete = false;

                        // The refusal message names the last transmitted period; it is reported
                        // only in the else branch below.
                        if (!ableToDelete)
                            log = new ApplicationGenericLog("Azienda " + company + " cancellazione periodo camunicazione dati fatture non coerente con il periodo di ultima trasmissione ad Agyo: " + lastTransmissionPeriod.ToString());
                    }

                    if (ableToDelete)
                    {
                        // The invoice data delete uses referencePeriod unchanged; the VAT data
                        // delete that follows is bounded by the dates derived from that period.
                        GetBS(transaction, vatInvoiceDataBS).RemoveAll(removeAllVATInvoiceDataBSParams);

                        RemoveAllVATDataBSParams removeAllVATDataBSParams = new RemoveAllVATDataBSParams();
                        removeAllVATDataBSParams.CompanyCode = company;
                        removeAllVATDataBSParams.VATYear = vatYear;
                        removeAllVATDataBSParams.DeleteOnlyImportedDoc = deleteOnlyImportedDoc;

                        AlrilixDate beginningDatePeriod = null;
                        AlrilixDate endDatePeriod = null;

                        // DetermineMinMaxDatePeriod fills in the first and last dates of the
                        // reference period for vatYear; these bound the VAT data delete. The
                        // company's VAT data last import date is then set to beginningDatePeriod
                        // minus one.
                        GetBS(transaction, vatInvoiceDataBS).DetermineMinMaxDatePeriod(removeAllVATInvoiceDataBSParams.ReferencePeriod, out beginningDatePeriod, out endDatePeriod,
                            (int)vatYear);

                        removeAllVATDataBSParams.BeginningDatePeriod = beginningDatePeriod;
                        removeAllVATDataBSParams.EndDatePeriod = endDatePeriod;

                        GetBS(transaction, vatDataBS).RemoveAll(removeAllVATDataBSParams);

                        //update Company last import date
                        GetBS(transaction, companyBS).UpdateVATDataLastImportDate(companyKey, beginningDatePeriod - 1);

                        RemoveAllVATDataElabSucceededLog logSuc = new RemoveAllVATDataElabSucceededLog(company);
                        repResMgr.Add(logSuc);
                    }
                    else
                    {
                        // log is non-null only when a transmitted period caused the refusal.
                        if (log != null)
                            repResMgr.Add(log);
                        ApplicationGenericWarning warn = new ApplicationGenericWarning("Azienda " + company + " non esiste un periodo cancellabile in base ai parametri inseriti");
                        repResMgr.Add(warn);
                        RemoveAllVATDataElabFailedLog logFail = new RemoveAllVATDataElabFailedLog(company);
                        repResMgr.Add(logFail);
                    }

                    // The transaction commits on both branches; after a refusal it has made only
                    // reads.
                    transaction.Commit();

                }
                catch (Exception e)
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    RemoveAllVATDataElabFailedLog log2 = new RemoveAllVATDataElabFailedLog(company);
                    repResMgr.Add(log2);
                    repResMgr.Add(e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the first day of the month from which generated rows are cleared in currentYear,
        /// or Null when there is nothing left to clear. Examples: no date, or a date in an earlier
        /// year, gives 1 January; a date in March of currentYear gives 1 April; a December date, or
        /// a date in a later year, gives Null.
        /// </summary>
        private AlrilixDate GetClearDate(AlrilixInt currentYear, AlrilixDate lastGenerationDate)
        {
            if (lastGenerationDate.IsNull || (int)lastGenerationDate.Year < currentYear)
            {
                return new AlrilixDate((short)currentYear, 1, 1);
            }
            if (lastGenerationDate.Month == 12 || (int)lastGenerationDate.Year > currentYear)
            {
                return AlrilixDate.Null;
            }
            // Month + 1 stays within 12 here because a December date has already returned Null
            // above.
            return new AlrilixDate((short)currentYear, (short)(lastGenerationDate.Month + 1), 1);
        }
    }
}
