/*
 * Deletes all stored data of a company group, or of single companies, and records every error and
 * outcome in a ReportResultManager instead of throwing. RemoveAllCompanyGroupData checks the group
 * and collects its companies, then passes them to RemoveAllCompaniesData inside one transaction
 * that it opens. RemoveAllCompaniesData skips the open company and the demo company, calls
 * RemoveAllCompanyData for every other code, and raises a progress event after each one.
 * RemoveAllCompanyData deletes one company's rows through several business objects and the
 * common-data service, using the caller's transaction if one is given and its own otherwise. The
 * group method commits or rolls back by looking at the report manager's ExceptionCount, so every
 * step must log its failures there.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.Common;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.XBRL.BS {
    /// <summary>
    /// Parameter holder for the list of company codes to process. RemoveAllCompanyGroupData fills
    /// it through AddCompanies, and RemoveAllCompaniesData walks its Companies collection.
    /// </summary>
    public class RemoveAllXbrlCompanyData : CompaniesToProcess {
        #region Costruttore

        public RemoveAllXbrlCompanyData() {
        }

        #endregion
    }

    /// <summary>
    /// Progress payload raised by RemoveAllCompaniesData. It carries TotalElements and
    /// ProcessedElements, and one instance is reused for all the events of a single run.
    /// </summary>
    public class RemoveAllXbrlCompanyProgressEventArgs : ElaborationProgressEventArgs {
        #region Costruttori

        public RemoveAllXbrlCompanyProgressEventArgs() {
        }

        #endregion
    }

    public class RemoveAllXbrlDataService {
        #region Membri privati

        Connection connection;
        InfoSystem infoSystem;
        /// <summary>
        /// These business-object fields are overwritten with new instances, bound to the
        /// transaction in use, on each removal call, so they only hold the last instance created.
        /// </summary>
        ItemBalanceSheetBS itemBalanceSheetBS;
        AccountActivityBS accountActivityBS;
        AccountAreaBS accountAreaBS;
        AccountSituationCEEBS accountSituationCEEBS;
        INSituationBS inSituationBS;
        BalanceSheetModelBS balanceSheetModelBS;
        /// <summary>
        /// Built once in the constructor with the same connection and InfoSystem. It removes the
        /// company's remaining common data as the last step of RemoveAllCompanyData.
        /// </summary>
        RemoveAllCommonDataService removeAllCommonDataService;
        #endregion

        #region Eventi

        /// <summary>
        /// Raised once for each company that is actually processed. When no handler is attached,
        /// ProcessedElements is not advanced at all.
        /// </summary>
        public event RemoveAllXbrlCompanyProgressEventHandler RemoveAllXbrlCompanyProgress;

        #endregion

        #region Costruttori

        public RemoveAllXbrlDataService(Connection connection, InfoSystem infoSystem) {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.removeAllCommonDataService = new RemoveAllCommonDataService(connection, infoSystem);
        }

        #endregion


        /// <summary>
        /// Removes every company of the group and then the group's balance sheet items and models,
        /// all in one transaction. The transaction is committed only if repResMgr.ExceptionCount is
        /// still zero after the companies are removed. So an error already logged before this call,
        /// or one logged for any single company, rolls back the whole group.
        /// </summary>
        public void RemoveAllCompanyGroupData(RemoveAllCompanyGroupDataElabParams parameters, ReportResultManager repResMgr) {
            Exception exception = null;
            if (!String.IsNullOrEmpty(parameters.CompanyGroupCode)) {
                #region La società corrente non deve appartenere al gruppo selezionato per la cancellazione dei dati

                // The demo group is refused outright. The comparison is exact and case-sensitive.
                if (parameters.CompanyGroupCode == "Gruppo_demo") {
                    exception = new Exception("Eliminazione del gruppo (\"demo\") non ammessa.");
                    repResMgr.Add(exception);
                 } else {
                    CompanyMasterBS mastersBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName, connection, infoSystem, null);
                    CompanyMasterKey mastersKey = new CompanyMasterKey();
                    mastersKey.CompanyCode = infoSystem.CompanyName;
                    mastersBS.Read(mastersKey);
                    // Blocks the deletion when the company currently open belongs to the target
                    // group. If the open company has no master record (CurrentKey is null), the
                    // check is skipped.
                    if (mastersBS.CurrentKey != null && mastersBS.CompanyGroupCode == parameters.CompanyGroupCode) {
                        exception = new Exception("E' necessario selezionare un gruppo che non corrisponda al gruppo di appartenenza dell'azienda corrente.");
                        repResMgr.Add(exception);
                    }
                }
                #endregion

                // The count covers every exception in repResMgr, not only the ones added by this
                // method.
                if (repResMgr.ExceptionCount == 0) {
                    #region Cancellazione dati delle società

                    GenericTransaction trans = null;
                    try {

                        Collection<string> companies = CompanyMasterBS.GetAllCompanyCodesOfGroup(connection, infoSystem, parameters.CompanyGroupCode);
                        // An empty group opens no transaction here; the block below then opens one
                        // just for the group rows.
                        if (companies.Count > 0) {
                            RemoveAllXbrlCompanyData removeCompaniesParams = new RemoveAllXbrlCompanyData();
                            removeCompaniesParams.AddCompanies(companies);
                            trans = (GenericTransaction)connection.BeginTransaction();
                            // RemoveAllCompanyData catches its own exceptions and logs them, and
                            // skipped current or demo companies also log exceptions. That is why
                            // the count is checked again below instead of relying on a throw.
                            this.RemoveAllCompaniesData(removeCompaniesParams, repResMgr, trans);
                        }

                        #endregion

                        #region Cancellazione dati del gruppo

                        if (repResMgr.ExceptionCount == 0) {
                            if (trans == null)
                                trans = (GenericTransaction)connection.BeginTransaction();

                            RemoveAllCompanyGroupItemBalanceSheetParams removeItemsBalanceSheetParams = new RemoveAllCompanyGroupItemBalanceSheetParams();
                            removeItemsBalanceSheetParams.CompanyGroupCode = parameters.CompanyGroupCode;
                            this.itemBalanceSheetBS = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, this.connection, this.infoSystem, trans);
                            this.itemBalanceSheetBS.RemoveAll(removeItemsBalanceSheetParams);

                            RemoveAllCompanyGroupBalanceSheetModelParams removeBalancesSheetModelParams = new RemoveAllCompanyGroupBalanceSheetModelParams();
                            removeBalancesSheetModelParams.CompanyGroupCode = parameters.CompanyGroupCode;
                            this.balanceSheetModelBS = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, this.connection, this.infoSystem, trans);
                            this.balanceSheetModelBS.RemoveAll(removeBalancesSheetModelParams);

                            // This single commit makes the deletions of all the companies and of
                            // the group rows permanent together.
                            trans.Commit();

                            RemoveAllCompanyGroupDataElabSucceededLog removeAllCompanyGroupDataElabSucceededLog = new RemoveAllCompanyGroupDataElabSucceededLog(parameters.CompanyGroupCode);
                            repResMgr.AddHeader(removeAllCompanyGroupDataElabSucceededLog);
                        } else {
                            // Undoes the company deletions already made in the shared transaction.
                            // trans is null when the group had no companies.
                            if (trans != null) {
                                trans.Rollback();
                            }
                        }

                        #endregion
                    } catch (Exception ex) {
                        // Exceptions raised directly in this block land here, for example from
                        // reading the company codes or from the group-level RemoveAll calls.
                        if (trans != null) {
                            trans.Rollback();
                        }

                        repResMgr.Add(ex);
                        RemoveAllCompanyGroupDataElabFailedLog removeAllCompanyGroupDataElabFailedLog = new RemoveAllCompanyGroupDataElabFailedLog(parameters.CompanyGroupCode);
                        repResMgr.AddHeader(removeAllCompanyGroupDataElabFailedLog);
                    }
                }

            } else {
                exception = new Exception("Codice gruppo non indicato.");
                repResMgr.Add(exception);
            }
        }

        /// <summary>
        /// Esegue la cancellazione di tutti i dati delle società passate come parametri; 
        /// <para>la cancellazione non viene eseguita se una delle società corrisponde alla società attualmente aperta.</para>
        /// </summary>
        public void RemoveAllCompaniesData(RemoveAllXbrlCompanyData parameters, ReportResultManager repResMgr, GenericTransaction transaction) {
            // TotalElements counts every code, skipped ones included. With three codes, one of
            // them the open company, the last event reports 2 of 3.
            RemoveAllXbrlCompanyProgressEventArgs removeCompanyProgressParams = new RemoveAllXbrlCompanyProgressEventArgs();
            removeCompanyProgressParams.TotalElements = parameters.Companies.Count;
            foreach (string companyCode in parameters.Companies) {
                // A skipped code logs an exception and the loop goes on. When called from
                // RemoveAllCompanyGroupData, that logged exception alone is enough to roll back
                // the group.
                if (companyCode == this.infoSystem.CompanyName) {
                    RemoveCurrentCompanyException removeCurrentCompanyEx = new RemoveCurrentCompanyException();
                    repResMgr.Add(removeCurrentCompanyEx);
                } else if (companyCode == "demo") {
                    RemoveDemoCompanyException databaseLockByUserEx = new RemoveDemoCompanyException();
                    repResMgr.Add(databaseLockByUserEx);
                } else {
                    // transaction may be null; in that case RemoveAllCompanyData opens and commits
                    // a separate transaction for each company.
                    this.RemoveAllCompanyData(this.connection, transaction, companyCode, repResMgr);
                    if (this.RemoveAllXbrlCompanyProgress != null) {
                        removeCompanyProgressParams.ProcessedElements += 1;
                        this.RemoveAllXbrlCompanyProgress(removeCompanyProgressParams);
                    }
                }
            }
        }

        /// <summary>
        /// Cancella tutti i dati della società passata come parametro.
        /// </summary>
        public void RemoveAllCompanyData(Connection connection, GenericTransaction transaction, string companyCode, ReportResultManager repResMgr) {
            // localTransaction is the transaction actually used. transactionInLine records that it
            // belongs to the caller, who alone commits or rolls it back.
            GenericTransaction localTransaction = null;
            bool transactionInLine = false;
            try {
                CompanyMasterBS mastersBS = (CompanyMasterBS)BusinessObjectFactory.CreateInstance(typeof(CompanyMasterBS).FullName, connection, infoSystem, transaction);
                CompanyMasterKey mastersKey = new CompanyMasterKey();
                mastersKey.CompanyCode = companyCode;
                mastersBS.Read(mastersKey);

                // A code with no master record is silently skipped: no transaction is opened and
                // no header is logged.
                if (mastersBS.CurrentKey != null) {
                    if (transaction != null) {
                        localTransaction = transaction;
                        transactionInLine = true;
                    } else {
                        localTransaction = connection.BeginGenericTransaction();
                    }

                    // Deletion order: CEE account situations and IN situations filtered by group
                    // and company, then account activities and account areas by company alone,
                    // then the common data. All of these steps share localTransaction.
                    RemoveAllCompanyAccountSituationCeeParams removeAccountSituationCEEParams = new RemoveAllCompanyAccountSituationCeeParams();
                    // The group code comes from the company's own master record read above, not
                    // from the caller.
                    removeAccountSituationCEEParams.CompanyGroupCode = mastersBS.CompanyGroupCode;
                    removeAccountSituationCEEParams.CompanyCode = companyCode;
                    this.accountSituationCEEBS = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, this.infoSystem, localTransaction);
                    this.accountSituationCEEBS.RemoveAll(removeAccountSituationCEEParams);

                    RemoveAllCompanyINSituationParams removeINSituationParams = new RemoveAllCompanyINSituationParams();
                    removeINSituationParams.CompanyGroupCode = mastersBS.CompanyGroupCode;
                    removeINSituationParams.CompanyCode = companyCode;
                    this.inSituationBS = (INSituationBS)BusinessObjectFactory.CreateInstance(typeof(INSituationBS).FullName, connection, this.infoSystem, localTransaction);
                    this.inSituationBS.RemoveAll(removeINSituationParams);

                    RemoveAllCompanyAccountActivityParams removeAccountActivityParams = new RemoveAllCompanyAccountActivityParams();
                    removeAccountActivityParams.CompanyCode = companyCode;
                    this.accountActivityBS = (AccountActivityBS)BusinessObjectFactory.CreateInstance(typeof(AccountActivityBS).FullName, connection, this.infoSystem, localTransaction);
                    this.accountActivityBS.RemoveAll(removeAccountActivityParams);

                    RemoveAllCompanyAccountAreaParams removeAccountAreaParams = new RemoveAllCompanyAccountAreaParams();
                    removeAccountAreaParams.CompanyCode = companyCode;
                    this.accountAreaBS = (AccountAreaBS)BusinessObjectFactory.CreateInstance(typeof(AccountAreaBS).FullName, connection, this.infoSystem, localTransaction);
                    this.accountAreaBS.RemoveAll(removeAccountAreaParams);

                    this.removeAllCommonDataService.RemoveCompanyData(connection, localTransaction, companyCode, repResMgr);

                    // Only a transaction opened here is committed; a shared one is left open for
                    // the caller.
                    if (transactionInLine == false) {
                        localTransaction.Commit();
                    }

                    // With a shared transaction, this success header is logged before the caller
                    // decides whether to commit or roll back.
                    RemoveAllCompanyDataElabSucceededLog removeAllCompanyGroupDataElabSucceededLog = new RemoveAllCompanyDataElabSucceededLog(companyCode);
                    repResMgr.AddHeader(removeAllCompanyGroupDataElabSucceededLog);
                }
            } catch (Exception ex) {
                // A shared transaction is not rolled back here; the logged exception is what makes
                // RemoveAllCompanyGroupData roll it back.
                if (transactionInLine == false && localTransaction != null) {
                    localTransaction.Rollback();
                }

                repResMgr.Add(ex);
                RemoveAllCompanyDataElabFailedLog removeAllCompanyGroupDataElabFailedLog = new RemoveAllCompanyDataElabFailedLog(companyCode);
                repResMgr.AddHeader(removeAllCompanyGroupDataElabFailedLog);
            }
        }
    }
}
