/*
 * Stores and checks electronic VAT supply records, each identified by VAT year, company, supply
 * type and initial period date. When a new record is created or its supply type changes,
 * ApplyDefaultElectronicSupplyPeriodicity fills in the periodicity and period dates. For rules
 * that depend on company settings, it first loads the company into the shared companyBS field.
 * CustomValidateDocument gathers every broken rule into one exception list and throws it at the
 * end, while date ranges that don't fit the periodicity go only into the warning list.
 * CreateCompanyIntermediaryLinks walks a list of companies with one reused worker instance,
 * creating or updating generated records and logging each outcome. RemoveAll and
 * UpdateElectronicSupplyFileDate act directly on stored rows.
 */
using System;
using System.ComponentModel;
using BelriVel.Framework;
using BelriVel.Framework.Messages;
using BelriVel.Framework.Descriptors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enumerators;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Divisa;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using SharedObj = BelriVel.eFiscali.SharedObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    /// <summary>
    /// Typed wrapper over one master row of the ElectronicSupply table. Every mapped property reads
    /// or writes that row. The getters throw when no row is loaded, while the setters do nothing in
    /// that case.
    /// </summary>
    [Serializable]
    public class ElectronicSupplyBS : BusinessObject<ElectronicSupplyDL, ElectronicSupplyDataSet, ElectronicSupplyED>
    {
        #region Fields
        /// <summary>
        /// Fully qualified name of this type. It is the same string that
        /// typeof(ElectronicSupplyBS).FullName produces when the class asks BusinessObjectFactory
        /// for new instances.
        /// </summary>
        public const string BusinessName = "BelriVel.eFiscali.SupplyVATOperations.BS.ElectronicSupplyBS"; // nome dell'oggetto business parent

        /// <summary>
        /// Company business object that ReadCompany creates on first use and reuses afterwards. It
        /// holds only the most recent company read, so BLPeriodicity, LargeDistribution and
        /// VATSettlementType are meaningful only right after a ReadCompany call.
        /// </summary>
        private CompanyBS companyBS;
        /// <summary>
        /// Backing field for ElectronicSupplys. It stays null until assigned through the property,
        /// and IsEmpty treats null the same as an empty collection.
        /// </summary>
        private Objects.ElectronicSupplys _ElectronicSupplys = null;
        #endregion

        #region Nested Classes - Collections
        #region Master
        /// <summary>
        /// Master row collection type for this business object. It adds no members to
        /// ElectronicSupplys and only gives that collection a nested name here.
        /// </summary>
        public class Master :
            Objects.ElectronicSupplys
        {
            #region Constructors
            /// <summary>
            /// Costruttore
            /// </summary>
            public Master() : base() { }
            #endregion
        }
        #endregion

        #region Detail

        #endregion
        #endregion

        #region Constructors
        /// <summary>
        /// Costruttore
        /// </summary>
        protected internal ElectronicSupplyBS() : base() { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        public ElectronicSupplyBS(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        public ElectronicSupplyBS(BaseConnection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="keys">Chiave Business Object</param>
        public ElectronicSupplyBS(Connection connection, InfoSystem infoSystem, BaseBusinessKey keys) : base(connection, infoSystem, keys) { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Informazioni divisa</param>
        /// <param name="transaction">Transazione</param>
        public ElectronicSupplyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction) : base(connection, infoSystem, infoDivisa, transaction) { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Informazioni divisa</param>
        /// <param name="transaction">Transazione</param>
        /// <param name="masterCollection">Collezione di righe</param>
        public ElectronicSupplyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, IBaseElementRows masterCollection)
            : base(connection, infoSystem, infoDivisa, transaction, masterCollection) { }

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <param name="infoDivisa">Informazioni divisa</param>
        /// <param name="transaction">Transazione</param>
        /// <param name="keys">Chiave Business Object</param>
        public ElectronicSupplyBS(Connection connection, InfoSystem infoSystem, InfoDivisa infoDivisa, GenericTransaction transaction, BaseBusinessKey keys)
            : base(connection, infoSystem, infoDivisa, transaction, keys) { }
        #endregion

        #region Static Methods
        /// <summary>
        /// Restituisce la data iniziale predefinita per l'anno specificato
        /// </summary>
        /// <param name="year">Anno</param>
        /// <returns>Data iniziale predefinita</returns>
        public static AlrilixDate GetDefaultInitialPeriodDate(int year)
        {
            // Builds 1 January of the given year, e.g. 2016 gives 2016-01-01. The int year is
            // narrowed to short, so only values up to 32767 keep their value. Validation of
            // customer/supplier lists compares InitialPeriodDate against this date, and
            // UpdateElectronicSupplyFileDate uses it to build its lookup key.
            short day = 1;
            short month = 1;
            AlrilixDate defaultDate = new AlrilixDate((short)year, month, day);
            return defaultDate;
        }

        /// <summary>
        /// Restituisce la data finale predefinita per l'anno specificato
        /// </summary>
        /// <param name="year">Anno</param>
        /// <returns>Data finale predefinita</returns>
        public static AlrilixDate GetDefaultFinalPeriodDate(int year)
        {
            // Builds 31 December of the given year, e.g. 2016 gives 2016-12-31. Together with
            // GetDefaultInitialPeriodDate it spans the full calendar year that annual periodicity
            // uses.
            short day = 31;
            short month = 12;
            AlrilixDate defaultDate = new AlrilixDate((short)year, month, day);
            return defaultDate;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Governa l'evento di cambio campo
        /// </summary>
        /// <param name="e">Parametri dell'evento</param>
        protected override void OnMappingFieldChanged(BelriVel.Framework.BusinessObjects.MappingFieldChangeEventArgs e)
        {
            // Base handling runs first, so the framework's own field-change logic is applied
            // before the defaults below overwrite related fields.
            base.OnMappingFieldChanged(e);
            // Only changes on rows of the ElectronicSupply table are handled here. CompareTo
            // returning 0 means the table alias matches the table name exactly, with case taken
            // into account.
            if (e.Row.Parent.AssociateTableDescriptor.Alias.CompareTo(DocumentAlrilixDataSet.ElectronicSupply.TableName) == 0)
            {
                
                // Changing the supply type derives the periodicity and period dates again,
                // replacing whatever values the row held for them.
                if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.ElectronicSupply.ElectronicSupplyTypeColumn.ColumnName) == 0)
                {
                    // Applico le logiche di default per le date di inizio e fine periodo e per la periodicità
                    ApplyDefaultElectronicSupplyPeriodicity();
                }
                else if (e.FieldAlias.CompareTo(DocumentAlrilixDataSet.ElectronicSupply.IntermediaryCodeColumn.ColumnName) == 0)
                {
                    // Se non è specificato l'intermediario annullo il tipo di Impegno a maggio 25.Il campo Codice Impegno non deve essere presente in
                    // quanto il contribuente immette direttamente il file in Entratel senza confermare la scelta sull’applicazione “Comunicazioni dati V” FAQ Entratel aprile
                    string intermediaryCode = (string)e.Row[e.FieldAlias];
                    // Null and empty codes are treated alike: both reset the commitment type and
                    // clear the commitment date. A non-empty code leaves both fields as they are.
                    if (string.IsNullOrEmpty(intermediaryCode))
                    {
                        e.Row[DocumentAlrilixDataSet.ElectronicSupply.CommitmentTypeColumn.ColumnName] = Enumerations.CommitmentType.Comunicazione_predisposta_dal_contribuente;
                        // Assigning null clears the commitment date on the row, so the date no
                        // longer applies once the type has been reset above.
                        e.Row[DocumentAlrilixDataSet.ElectronicSupply.CommitmentDateColumn.ColumnName] = null;
                    }
                }
            }
        }
        /// <summary>
        /// Governa i controlli sul documento
        /// </summary>
        /// <param name="warningToIngore">Lista dei warning da ignorare</param>
        protected override void CustomValidateDocument(ref WarningMessageLogList warningToIngore)
        {
            // Base validation runs first. If it throws, none of the checks below run and no errors
            // from this method are reported.
            base.CustomValidateDocument(ref warningToIngore);

            string strError;
            AlrilixDate defaultInitialPeriodDate = null;
            AlrilixDate tInitialPeriodDate = null;
            Exception exc = null;
            // Errors are collected here instead of being thrown one by one. The caller then
            // receives every broken rule in a single BaseExceptionList thrown at the end.
            BaseExceptionList el = new BaseExceptionList();

            // Customer/supplier lists must be annual and must start on 1 January of VATYear. For
            // example, VATYear 2016 requires InitialPeriodDate to equal 2016-01-01; the final date
            // is checked only for ordering further down.
            if (ElectronicSupplyType == ElectronicSupplyType.Elenchi_clienti_fornitori)
            {
                if (ElectronicSupplyPeriodicity != ElectronicSupplyPeriodicity.Annuale)
                {
                    strError = "Per la fornitura telematica di tipo Elenchi IVA la periodicità deve essere Annuale.";
                    exc = new Exception(strError);
                    el.Add(exc);
                }

                defaultInitialPeriodDate = GetDefaultInitialPeriodDate((int)VATYear);
                // The error message shows the expected date by turning it into text and appending
                // it.
                if (InitialPeriodDate != defaultInitialPeriodDate)
                {
                    strError = "Per la fornitura telematica di tipo Elenchi IVA l'inizio periodo deve essere " + defaultInitialPeriodDate;
                    exc = new Exception(strError);
                    el.Add(exc);
                }
            }

            // Black list rules depend on VATYear. Before 2015 only Mensile or Trimestrale is
            // accepted, and from 2015 on only Annuale. For example, VATYear 2014 with Annuale
            // fails the first check, and VATYear 2015 with Mensile fails the second.
            if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list)
            {
                if (ElectronicSupplyPeriodicity != ElectronicSupplyPeriodicity.Mensile && ElectronicSupplyPeriodicity != ElectronicSupplyPeriodicity.Trimestrale && VATYear < 2015)
                {
                    strError = "Per la fornitura telematica di tipo Black list la periodicità deve essere Mensile oppure Trimestrale.";
                    exc = new Exception(strError);
                    el.Add(exc);
                }

                if (ElectronicSupplyPeriodicity != ElectronicSupplyPeriodicity.Annuale && VATYear >= 2015)
                {
                    strError = "Per la fornitura telematica di tipo Black list la periodicità deve essere Annuale.";
                    exc = new Exception(strError);
                    el.Add(exc);
                }
            }

            // Both dates must be set before the ordering and range checks can run. If either is
            // null, one error is added and the ordering and black list range checks are skipped.
            tInitialPeriodDate = InitialPeriodDate;
            if (tInitialPeriodDate.IsNull || FinalPeriodDate.IsNull)
            {
                strError = "Le date di Inizio e Fine periodo devono essere valorizzate";
                exc = new Exception(strError);
                el.Add(exc);
            }
            else
            {
                // Equal initial and final dates are accepted; only an initial date later than the
                // final date is an error.
                if (InitialPeriodDate > FinalPeriodDate)
                {
                    strError = "La data di Inizio periodo non può essere maggiore della data di Fine periodo.";
                    exc = new Exception(strError);
                    el.Add(exc);
                }

                // A black list range that doesn't fit its periodicity goes into warningToIngore,
                // not into el. Such a mismatch therefore never causes the exception thrown at the
                // end of this method.
                if (ElectronicSupplyType == ElectronicSupplyType.Comunicazione_Black_list)
                {
                    if (VATYear < 2015)
                    {
                        if (ElectronicSupplyPeriodicity == ElectronicSupplyPeriodicity.Mensile)
                        {
                            // Period.CheckMonthDates decides whether the range fits a monthly
                            // period. A false result adds a new SupplyDateRangeOutOfPeriodicity
                            // warning to the list passed by reference.
                            if (!Period.CheckMonthDates(InitialPeriodDate, FinalPeriodDate))
                            {
                                new SupplyDateRangeOutOfPeriodicity().Add(ref warningToIngore);
                            }
                        }
                        else if (ElectronicSupplyPeriodicity == ElectronicSupplyPeriodicity.Trimestrale)
                        {
                            // Same as the monthly case, but Period.CheckQuarterDates decides
                            // whether the range fits a quarter.
                            if (!Period.CheckQuarterDates(InitialPeriodDate, FinalPeriodDate))
                            {
                                new SupplyDateRangeOutOfPeriodicity().Add(ref warningToIngore);
                            }
                        }
                    }
                    else
                    {
                        // From 2015 on, the range is checked only when the periodicity is Annuale.
                        // A non-annual periodicity has already produced an error above, so no
                        // range warning is added for it.
                        if (ElectronicSupplyPeriodicity == ElectronicSupplyPeriodicity.Annuale && !Period.CheckYearDates(InitialPeriodDate, FinalPeriodDate))
                            {
                                new SupplyDateRangeOutOfPeriodicity().Add(ref warningToIngore);
                            }
                    }
                }
                
            }

            // Corrispettivi accepts any periodicity except Annuale. This check runs whether or not
            // the dates are set.
            if (ElectronicSupplyType == ElectronicSupplyType.Corrispettivi && ElectronicSupplyPeriodicity == ElectronicSupplyPeriodicity.Annuale)
            {
                strError = "Per la fornitura telematica di tipo Corrispettivi la periodicità annuale non è ammessa.";
                exc = new Exception(strError);
                el.Add(exc);    
            }

            // A code counts as present only when it is neither null nor empty. In that case both
            // the commitment type and the commitment date are required, and each missing one adds
            // its own error. Without a code, neither is checked.
            if (IntermediaryCode != null && IntermediaryCode != "")
            {
                // CommitmentType is nullable, and null means no commitment type has been chosen.
                if (CommitmentType == null)
                {
                    strError = "Se specificato il Codice Intermediario, l'Impegno a Trasmettere è obbligatorio.";
                    exc = new Exception(strError);
                    el.Add(exc);
                }
                // A date equal to AlrilixDate.Null counts as missing.
                if (CommitmentDate == AlrilixDate.Null)
                {
                    strError = "Se specificato il Codice Intermediario, la Data dell'Impegno è obbligatoria.";
                    exc = new Exception(strError);
                    el.Add(exc);
                }
            }

            // Throws only when at least one rule failed. The warnings added above are not counted
            // in el.
            if (el.Count > 0) throw el;
        }

        /// <summary>
        /// Cancella tutte le forniture elettroniche
        /// </summary>
        /// <param name="removeParams">Parametri di cancellazione</param>
        public void RemoveAll(RemoveAllElectronicSupplyParams removeParams)
        {
            // Deletes every stored row that matches the given VAT year and company in a single
            // statement, whatever its supply type or period.
            AlrilixCommand cm = new AlrilixCommand();
            try
            {

                EntityDefinition entityDefinition = base.Definition;
                // The first table of the entity definition is taken as the target, and its alias
                // names the table of the DELETE statement.
                ITableDescriptorView tableDescriptorView = entityDefinition.Tables[0];
                DeleteStatement dell = new DeleteStatement(tableDescriptorView.Alias);
                // The filter compares VATYear and then CompanyCode from removeParams for equality.
                // Only the first clause carries And, and the last carries None.
                dell.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "VATYear", CompareOperators.Equal, (object)removeParams.VATYear);
                dell.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyCode", CompareOperators.Equal, (object)removeParams.CompanyCode);

                cm.SetStatement(dell, ConnectionInstance);
                // The command is bound to this object's current transaction, so the delete runs
                // inside the same transaction as the caller's other work.
                cm.Transaction = TransactionInstance;
                cm.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // On failure the command is disposed and the exception is thrown again to the
                // caller.
                if (cm != null)
                    cm.Dispose();
                throw ex;
            }
        }

        /// <summary>
        /// Crea, per ogni Azienda, collegamento con Intermediario
        /// </summary>
        /// <param name="elaborationParams">Parametro di Elaborazione</param>
        /// <param name="repResMgr">Oggetto di Log</param>
        public void CreateCompanyIntermediaryLinks(ElectronicSuppliesCreationParams elaborationParams, ReportResultManager repResMgr)
        {
            // One key and one separate ElectronicSupplyBS instance are reused for every company.
            // Each pass overwrites all four key fields and reloads the instance before using it.
            ElectronicSupplyKey electronicSupplyKey = new ElectronicSupplyKey();
            ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, base.ConnectionInstance, base.InfoSystemInstance);
            electronicSupplyBS.AutoDecodField = false;

            // Each company is handled on its own. Failures in the create and update helpers are
            // caught and logged there, so one failing company doesn't stop the loop. Exceptions
            // from Read itself are not caught here and end the whole run.
            foreach (string companyCode in elaborationParams.Companies)
            {
                electronicSupplyKey.VATYear = elaborationParams.VatYear;
                electronicSupplyKey.CompanyCode = companyCode;
                electronicSupplyKey.ElectronicSupplyType = elaborationParams.ElectronicSupplyType;
                electronicSupplyKey.InitialPeriodDate = elaborationParams.InitialPeriodDate;

                // The key combines the run's VAT year, supply type and initial date with the
                // current company. A null CurrentKey after Read is taken to mean no record exists
                // for this key.
                electronicSupplyBS.Read(electronicSupplyKey);
                if (electronicSupplyBS.CurrentKey == null)
                {
                    CreateCompanyIntermediaryLink(companyCode, elaborationParams, electronicSupplyBS, repResMgr);
                }
                else
                {
                    // An existing record is overwritten only when its GeneratedRecord flag is
                    // true. Any other record is left as it is, and a skip entry is logged with
                    // company, year, type and initial date.
                    if (electronicSupplyBS.GeneratedRecord.IsTrue)
                    {
                        UpdateCompanyIntermediaryLink(companyCode, elaborationParams, electronicSupplyBS, repResMgr);
                    }
                    else
                    {
                        repResMgr.Add(new ApplicationLog(ApplicationLogs.ElectronicSuppliesManualCreationSkipped,
                                      new string[] { electronicSupplyKey.CompanyCode, Convert.ToString(electronicSupplyKey.VATYear), Convert.ToString(electronicSupplyKey.ElectronicSupplyType), Convert.ToString(electronicSupplyKey.InitialPeriodDate) }));
                    }
                }
            }
        }

        /// <summary>
        /// Aggiorna un collegamento preesistente tra Azienda e Intermediario
        /// </summary>
        private void UpdateCompanyIntermediaryLink(string companyCode, ElectronicSuppliesCreationParams  elaborationParams, ElectronicSupplyBS electronicSupplyBS, ReportResultManager repResMgr)
        {
            // Writes the parameters onto the already loaded record and saves it. Any failure,
            // including a missing company reported by ReadCompany, is logged as a creation-failed
            // entry followed by the exception instead of being thrown.
            try
            {
                SetCompanyIntermediaryLink(electronicSupplyBS, companyCode, elaborationParams);
                electronicSupplyBS.Save();

                repResMgr.Add(new ApplicationLog(ApplicationLogs.ElectronicSuppliesUpdateSucceeded,
                              new string[] { companyCode, Convert.ToString(elaborationParams.VatYear), Convert.ToString(elaborationParams.ElectronicSupplyType), Convert.ToString(elaborationParams.InitialPeriodDate) }));
            }
            catch (Exception ex)
            {
                ElectronicSuppliesCreationFailedLog logManager = new ElectronicSuppliesCreationFailedLog(companyCode, Convert.ToString(elaborationParams.VatYear), Convert.ToString(elaborationParams.ElectronicSupplyType), Convert.ToString(elaborationParams.InitialPeriodDate));
                repResMgr.Add(logManager);
                repResMgr.Add(ex);
            }
        }

        /// <summary>
        /// Crea un nuovo collegamento tra Azienda e Intermediario
        /// </summary>
        private void CreateCompanyIntermediaryLink(string companyCode, ElectronicSuppliesCreationParams elaborationParams, ElectronicSupplyBS electronicSupplyBS, ReportResultManager repResMgr)
        {
            // New is called outside the try block. An exception from New therefore propagates
            // through CreateCompanyIntermediaryLinks instead of being logged.
            electronicSupplyBS.New();
            try
            {
                SetCompanyIntermediaryLink(electronicSupplyBS, companyCode, elaborationParams);
                // Marks the record as generated, so a later run of CreateCompanyIntermediaryLinks
                // updates it instead of skipping it.
                electronicSupplyBS.GeneratedRecord = (AlrilixBool)true;                
                electronicSupplyBS.Save();

                // Logs success only after Save returns. If Save fails, the catch block logs a
                // failure entry and the exception instead.
                ElectronicSuppliesCreationSucceededLog logManager = new ElectronicSuppliesCreationSucceededLog(companyCode, Convert.ToString(elaborationParams.VatYear), Convert.ToString(elaborationParams.ElectronicSupplyType), Convert.ToString(elaborationParams.InitialPeriodDate));
                repResMgr.Add(logManager);
            }
            catch (Exception ex)
            {
                ElectronicSuppliesCreationFailedLog logManager = new ElectronicSuppliesCreationFailedLog(companyCode, Convert.ToString(elaborationParams.VatYear), Convert.ToString(elaborationParams.ElectronicSupplyType), Convert.ToString(elaborationParams.InitialPeriodDate));
                repResMgr.Add(logManager);
                repResMgr.Add(ex);
            }
        }

        /// <summary>
        /// Copies the key fields and run parameters onto the target record and chooses a
        /// periodicity from the supply type. Supply types not listed in the switch keep the
        /// periodicity the record already holds.
        /// </summary>
        private void SetCompanyIntermediaryLink(ElectronicSupplyBS electronicSupplyBS, string companyCode, ElectronicSuppliesCreationParams elaborationParams)
        {
            CompanyKey companyKey = null;

            electronicSupplyBS.CompanyCode = companyCode;
            electronicSupplyBS.VATYear = elaborationParams.VatYear;
            electronicSupplyBS.ElectronicSupplyType = elaborationParams.ElectronicSupplyType;
            electronicSupplyBS.InitialPeriodDate = elaborationParams.InitialPeriodDate;

            switch (elaborationParams.ElectronicSupplyType)
            {
                case ElectronicSupplyType.Elenchi_clienti_fornitori:
                    electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Annuale;
                    break;
                // For a black list the periodicity comes from the company's BLPeriodicity for that
                // VAT year. Mensile and Trimestrale carry over, and any other value becomes
                // Annuale. Unlike ApplyDefaultElectronicSupplyPeriodicity, this branch does not
                // look at the VAT year.
                case ElectronicSupplyType.Comunicazione_Black_list:
                    companyKey = new CompanyKey();
                    companyKey.CompanyCode = companyCode;
                    companyKey.VATYear = elaborationParams.VatYear;

                    /// Carico ed inizializzo lo stato dell'Azienda
                    ReadCompany(companyKey);
                    // ReadCompany has just reloaded companyBS, and it throws when the company
                    // doesn't exist for that year; the calling helper catches and logs that error.
                    if (companyBS.BLPeriodicity == Enumerations.BLPeriodicity.Mensile)
                    {
                        electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Mensile;
                    }
                    else if (companyBS.BLPeriodicity == Enumerations.BLPeriodicity.Trimestrale)
                    {
                        electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Trimestrale;
                    }
                    else
                    {
                        electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Annuale;
                    }
                    break;
                // For Corrispettivi the company record decides the periodicity, and ReadCompany's
                // failure is handled as in the black list branch.
                case ElectronicSupplyType.Corrispettivi:
                    companyKey = new CompanyKey();
                    companyKey.CompanyCode = companyCode;
                    companyKey.VATYear = elaborationParams.VatYear;

                    /// Carico ed inizializzo lo stato dell'Azienda
                    ReadCompany(companyKey);
                    // Large distribution companies get Settimanale whatever their settlement type.
                    // Otherwise a monthly VAT settlement gives Mensile, and any other settlement
                    // type gives Trimestrale.
                    if (companyBS.LargeDistribution.IsTrue)
                    {
                        electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Settimanale;
                    }
                    else
                    {
                        if (companyBS.VATSettlementType == SharedObj.Enumerations.VATSettlementType.Mese)
                        {
                            electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Mensile;
                        }
                        else
                        {
                            electronicSupplyBS.ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Trimestrale;
                        }
                    }
                    break;
            }
            // Final date, intermediary and commitment are copied from the parameters for every
            // supply type, both when a record is created and when one is updated.
            electronicSupplyBS.FinalPeriodDate = elaborationParams.FinalPeriodDate;
            electronicSupplyBS.IntermediaryCode = elaborationParams.IntermediaryCode;
            electronicSupplyBS.CommitmentType = elaborationParams.CommitmentKind;
            electronicSupplyBS.CommitmentDate = elaborationParams.CommitmentDate;
            /// Cancello la data di elaborazione e la data di conferma del file
            electronicSupplyBS.ReportDate = null;
            // Clearing FileDate along with ReportDate means a created or updated record carries
            // neither date after this run.
            electronicSupplyBS.FileDate = null;
        }

        /// <summary>
        /// Carica lo stato dell'Azienda specificata
        /// </summary>
        private void ReadCompany(CompanyKey companyKey)
        {
            // The CompanyBS instance is created once and then reused. Each call reloads it with
            // the new key, so companyBS reflects only the latest read.
            if (companyBS == null)
            {
                companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, ConnectionInstance, InfoSystemInstance);
            }
            companyBS.Read(companyKey);
            // A missing company raises an application error that carries the company code and VAT
            // year. When this method returns normally, companyBS always holds a current record.
            if (companyBS.CurrentKey == null) throw new BelriVel.eFiscali.Exceptions.ApplicationException(ApplicationErrors.ElectronicSuppliesCompanyDoesNotExist, new string[] { companyKey.CompanyCode, Convert.ToString(companyKey.VATYear) });
        }

        /// <summary>
        /// Carica lo stato dell'Azienda specificata
        /// </summary>
        private void ReadCompany()
        {
            // Builds the key from this record's own VATYear and CompanyCode. A master row must
            // therefore be loaded, because those property getters throw when none is.
            CompanyKey companyKey = new CompanyKey();
            companyKey.VATYear = this.VATYear;
            companyKey.CompanyCode = this.CompanyCode;
            ReadCompany(companyKey);
        }

        /// <summary>
        /// After the base class has created the new record, defaults for periodicity and period
        /// dates are applied according to the supply type the new row carries.
        /// </summary>
        public override void NewInternal(ref WarningMessageLogList warningToIgnore)
        {
            base.NewInternal(ref warningToIgnore);
            ApplyDefaultElectronicSupplyPeriodicity();
        }

        /// <summary>
        /// Applica le logiche di default per le date di inizio e fine periodo, per la periodicità, e per la modalità di estrazione dei corrispettivi 
        /// </summary>
        public void ApplyDefaultElectronicSupplyPeriodicity()
        {
            // Switches on the current supply type; types not listed leave every field unchanged.
            // The black list branch for years before 2015 and the Corrispettivi branch read the
            // company. In those cases CompanyCode and VATYear must identify an existing company,
            // or ReadCompany throws.
            switch (ElectronicSupplyType)
            {
                // Customer/supplier lists and Comunicazione_3000_euro cover the whole VAT year.
                // For example, VATYear 2016 gives Annuale, from 2016-01-01 to 2016-12-31.
                case ElectronicSupplyType.Elenchi_clienti_fornitori:
                case ElectronicSupplyType.Comunicazione_3000_euro:
                    ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Annuale;
                    InitialPeriodDate = GetDefaultInitialPeriodDate((int)VATYear);
                    FinalPeriodDate = GetDefaultFinalPeriodDate((int)VATYear);
                    break;
                // From 2015 on, a black list covers the full year, as above. For earlier years the
                // company's BLPeriodicity decides: Mensile stays monthly and anything else becomes
                // quarterly. The start date is then 1 January and the end date is left null, so
                // validation reports missing dates until the end date is entered.
                case ElectronicSupplyType.Comunicazione_Black_list:
                    // Le BL fino al 2014 possono essere mensili o trimestrali
                    if (VATYear >= 2015)
                    {
                        ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Annuale;
                        InitialPeriodDate = GetDefaultInitialPeriodDate((int)VATYear);
                        FinalPeriodDate = GetDefaultFinalPeriodDate((int)VATYear);
                    }
                    else
                    {
                        ReadCompany();
                        if (companyBS.BLPeriodicity == Enumerations.BLPeriodicity.Mensile)
                        {
                            ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Mensile;
                        }
                        else
                        {
                            ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Trimestrale;
                        }
                        InitialPeriodDate = GetDefaultInitialPeriodDate((int)VATYear);
                        FinalPeriodDate = AlrilixDate.Null;
                    }
                    break;
                // Chooses the periodicity the same way SetCompanyIntermediaryLink does for this
                // type, with large distribution taking precedence. Both dates are cleared, so
                // validation reports missing dates until they are entered.
                case ElectronicSupplyType.Corrispettivi:
                    ReadCompany();
                    if (companyBS.LargeDistribution == true)
                    {
                        ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Settimanale;
                    }
                    else if (companyBS.VATSettlementType == SharedObj.Enumerations.VATSettlementType.Mese)
                    {
                        ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Mensile;
                    }
                    else
                    {
                        ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Trimestrale;
                    }
                    InitialPeriodDate = AlrilixDate.Null;
                    FinalPeriodDate = AlrilixDate.Null;
                    break;
                // Only the periodicity is set; the period dates keep their current values.
                case ElectronicSupplyType.Comunicazione_Liquidazione_IVA:
                    ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Trimestrale;
                    break;
                // VATYear 2017 gives Semestrale and any other year gives Trimestrale. The period
                // dates are left untouched.
                case ElectronicSupplyType.Comunicazione_Dati_fatture:
                    if (VATYear == 2017)
                        ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Semestrale;
                    else
                        ElectronicSupplyPeriodicity = ElectronicSupplyPeriodicity.Trimestrale;
                    break;
            }
        }

        /// <summary>
        /// Recupera la chiave di un Intermediario, dati l'anno IVA e il codice di un'Azienda, una data di riferimento ed il tipo di fornitura elettronica
        /// </summary>
        /// <param name="vatYear">Anno IVA</param>
        /// <param name="companyCode">Codice Azienda</param>
        /// <param name="electronicSupplyType">Tipo Fornitura Elettronica</param>
        /// <param name="dateRef">Data di riferimento</param>
        /// <returns>Chiave dell'Intermediario richiesto</returns>
        public virtual IntermediaryKey FindInetrmediaryKey(
            AlrilixInt vatYear,
            string companyCode,
            ElectronicSupplyType electronicSupplyType,
            AlrilixDate dateRef)
        {
            // Delegates to the data layer, passing this object's connection, system information
            // and transaction, so the lookup runs inside the caller's current transaction.
            return BusinessObjectDataLayerInstance.FindInetrmediaryKey(
                            ConnectionInstance, InfoSystemInstance, TransactionInstance, vatYear, companyCode, electronicSupplyType, dateRef);
        }

        /// <summary>
        /// Recupera la chiave di una Fornitura Elettronica
        /// </summary>
        /// <param name="key">Chiave Ricerca</param>
        /// <returns>Chiave della Fornitura Elettronica richiesta</returns>
        public virtual ElectronicSupplyKey FindElectronicSupplyKey(ElectronicSupplyFindKey key)
        {
            // Turns a search key into a full ElectronicSupplyKey through the data layer, using
            // this object's connection and transaction.
            return BusinessObjectDataLayerInstance.FindElectronicSupplyKey(
                ConnectionInstance, 
                InfoSystemInstance, 
                TransactionInstance, 
                key);
        }

        /// <summary>
        /// Legge la chiave specificata
        /// </summary>
        /// <param name="key">Chiave</param>
        public void Read(ElectronicSupplyFindKey key)
        {
            // Reads in two steps: the search key is first turned into a full key, then the
            // standard Read loads the record with that key.
            Read(FindElectronicSupplyKey(key));
        }

        /// <summary>
        /// Asks the base class to decode the CompanyCode field of the current master row.
        /// </summary>
        public void DecodCompany()
        {
            base.DecodField("CompanyCode", this.MasterRow);
        }

        /// <summary>
        /// Sets today's date as FileDate on the record for the given company, year and type whose
        /// initial date is 1 January of that year. Records starting on any other date, such as
        /// later monthly or quarterly periods, don't match this key and are left unchanged. A new
        /// instance is created for this, with no transaction passed to the factory.
        /// </summary>
        public static void UpdateElectronicSupplyFileDate(Connection connection, InfoSystem infoSystem, AlrilixInt vatYear, String companyCode, ElectronicSupplyType electronicSupplyType) {
            ElectronicSupplyBS electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, connection, infoSystem);
            ElectronicSupplyKey eskey = new ElectronicSupplyKey();
            eskey.CompanyCode = companyCode;
            eskey.VATYear = vatYear;
            eskey.ElectronicSupplyType = electronicSupplyType;
            eskey.InitialPeriodDate = GetDefaultInitialPeriodDate((int)vatYear);
            electronicSupplyBS.Read(eskey);

            // When no record matches, nothing is saved and no error is raised.
            if (electronicSupplyBS.CurrentKey != null)
            {
                // DateTime.Now.Date reads the local clock and drops the time part.
                electronicSupplyBS.FileDate = DateTime.Now.Date;
                electronicSupplyBS.Save();
            }
        }
        #endregion


        #region Properties

        #region External Properties

        #region ElectronicSupplys
        /// <summary>
        /// Righe Forniture Elettroniche
        /// </summary>
        [MappingElement("ElectronicSupply", true),
        Browsable(false),
        Bindable(false)]
        public Objects.ElectronicSupplys ElectronicSupplys
        {
            get { return _ElectronicSupplys; }
            set { _ElectronicSupplys = value; }
        }
        #endregion

        #region IsEmpty
        /// <summary>
        /// Indica se non sono presenti righe di Forniture Elettroniche
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                bool isEmpty = false;
                // A null collection and a collection with no rows both report empty.
                if (ElectronicSupplys == null || ElectronicSupplys.Count <= 0)
                {
                    isEmpty = true;
                }
                return isEmpty;
            }
        }
        #endregion
        #endregion

        #region Mapping External Properties

        #region Master
        /// <summary>
        /// Riga di tipo Objects.ElectronicSupply corrente
        /// </summary>
        protected virtual Objects.ElectronicSupply ElectronicSupply_MasterRow
        {
            // Casts the base MasterRow. The result is null when no row is current, and every
            // mapped property below checks for that case.
            get { return (Objects.ElectronicSupply)MasterRow; }
        }
        #endregion
        #endregion

        #region Mapping Field External Properties

        #region ElectronicSupply
        /// <summary>
        /// Restituisce o imposta il campo CommitmentType
        /// </summary>
        [MappingField("ElectronicSupply", "CommitmentType")]
        public CommitmentType? CommitmentType
        {
            // When no master row is loaded, the getter throws CannotGetRow and the setter discards
            // the value. Every mapped property below follows the same pattern. The nullable type
            // lets validation tell when no commitment type has been chosen.
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.CommitmentType; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.CommitmentType = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo CompanyCode
        /// </summary>
        [MappingField("ElectronicSupply", "CompanyCode")]
        public string CompanyCode
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.CompanyCode; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.CompanyCode = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo ElectronicSupplyPeriodicity
        /// </summary>
        [MappingField("ElectronicSupply", "ElectronicSupplyPeriodicity")]
        public ElectronicSupplyPeriodicity ElectronicSupplyPeriodicity
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.ElectronicSupplyPeriodicity; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.ElectronicSupplyPeriodicity = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo GeneratedRecord
        /// </summary>
        [MappingField("ElectronicSupply", "GeneratedRecord")]
        public AlrilixBool GeneratedRecord
        {
            // CreateCompanyIntermediaryLink sets this flag to true on the records it creates.
            // CreateCompanyIntermediaryLinks checks it before overwriting an existing record.
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.GeneratedRecord; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.GeneratedRecord = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo IntermediaryCode
        /// </summary>
        [MappingField("ElectronicSupply", "IntermediaryCode")]
        public string IntermediaryCode
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.IntermediaryCode; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.IntermediaryCode = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo MadeDate
        /// </summary>
        [MappingField("ElectronicSupply", "MadeDate")]
        public AlrilixDateTime MadeDate
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.MadeDate; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.MadeDate = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo MadeUser
        /// </summary>
        [MappingField("ElectronicSupply", "MadeUser")]
        public AlrilixInt MadeUser
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.MadeUser; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.MadeUser = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo UpdateDate
        /// </summary>
        [MappingField("ElectronicSupply", "UpdateDate")]
        public AlrilixDateTime UpdateDate
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.UpdateDate; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.UpdateDate = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo UpdateUser
        /// </summary>
        [MappingField("ElectronicSupply", "UpdateUser")]
        public AlrilixInt UpdateUser
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.UpdateUser; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.UpdateUser = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo VATYear
        /// </summary>
        [MappingField("ElectronicSupply", "VATYear")]
        public AlrilixInt VATYear
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.VATYear; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.VATYear = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo CommitmentDate
        /// </summary>
        [MappingField("ElectronicSupply", "CommitmentDate")]
        public AlrilixDate CommitmentDate
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.CommitmentDate; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.CommitmentDate = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo InitialPeriodDate
        /// </summary>
        [MappingField("ElectronicSupply", "InitialPeriodDate")]
        public AlrilixDate InitialPeriodDate
        {
            // Part of the key used by CreateCompanyIntermediaryLinks and
            // UpdateElectronicSupplyFileDate to find a record, so changing it changes which record
            // those lookups find.
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.InitialPeriodDate; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.InitialPeriodDate = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo FinalPeriodDate
        /// </summary>
        [MappingField("ElectronicSupply", "FinalPeriodDate")]
        public AlrilixDate FinalPeriodDate
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.FinalPeriodDate; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.FinalPeriodDate = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo FileDate
        /// </summary>
        [MappingField("ElectronicSupply", "FileDate")]
        public AlrilixDate FileDate
        {
            // UpdateElectronicSupplyFileDate sets this to today, and SetCompanyIntermediaryLink
            // clears it.
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.FileDate; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.FileDate = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo ReportDate
        /// </summary>
        [MappingField("ElectronicSupply", "ReportDate")]
        public AlrilixDate ReportDate
        {
            // Cleared by SetCompanyIntermediaryLink whenever a generated record is created or
            // updated.
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.ReportDate; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.ReportDate = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo ElectronicSupplyType
        /// </summary>
        [MappingField("ElectronicSupply", "ElectronicSupplyType")]
        public ElectronicSupplyType ElectronicSupplyType
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.ElectronicSupplyType; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.ElectronicSupplyType = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo Company_CompanyName
        /// </summary>
        [MappingField("ElectronicSupply", "Company_CompanyName")]
        public string Company_CompanyName
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.Company_CompanyName; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.Company_CompanyName = value; }
        }

        /// <summary>
        /// Restituisce o imposta il campo Intermediary_IntermediaryName
        /// </summary>
        [MappingField("ElectronicSupply", "Intermediary_IntermediaryName")]
        public string Intermediary_IntermediaryName
        {
            get { if (ElectronicSupply_MasterRow != null) return ElectronicSupply_MasterRow.Intermediary_IntermediaryName; else throw new AlrilixException(SystemErrors.CannotGetRow, "ElectronicSupplyBS"); }
            set { if (ElectronicSupply_MasterRow != null) ElectronicSupply_MasterRow.Intermediary_IntermediaryName = value; }
        }
        #endregion
        #endregion

        #endregion

    }
}
