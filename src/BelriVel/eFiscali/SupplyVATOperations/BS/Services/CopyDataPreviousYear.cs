/*
 * Copies year-bound VAT settings from the year before the requested VAT year into that year. For
 * each listed company it can copy the company record, its customers and suppliers, and its VAT
 * registers. After the company loop it copies accounting reasons, intermediaries and VAT codes
 * once, and these are not filtered by company. Each copy method builds the target key from the
 * source record's key with only the year replaced, reads it, and overwrites fields only when the
 * target record already exists. Intermediaries are the one exception: a missing intermediary is
 * created. Every business object comes from BusinessObjectFactory with the same connection and
 * InfoSystem, and outcomes and exceptions are collected in the caller's ReportResultManager
 * instead of being thrown.
 */
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.Connections;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BelriVel.Framework.EncodeWr;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Services
{
    public class CopyDataPreviousYear
    {
        #region Private Variables

        /// <summary>
        /// Both fields are set once by the constructor and passed to every
        /// BusinessObjectFactory.CreateInstance call, so every read and save in this class uses
        /// this one connection.
        /// </summary>
        private Connection connection = null;
        private InfoSystem infoSystem = null;

        #endregion

        #region Constructor

        public CopyDataPreviousYear(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>
        /// Runs the whole copy for the VAT year in the parameters, with the year before it as the
        /// source. Per-company work is isolated: a failure in one company is logged and the loop
        /// goes on to the next. The shared copies after the loop run even when the list of
        /// companies is empty or every company failed.
        /// </summary>
        public void CopyDataFromPreviousYear(CopyDataPreviousYearParams copyDataPreviousYearParams, 
            ReportResultManager repResMgr)
        {
            // Reads use previousYear and writes use vatYear. For example, VatYear 2016 gives
            // previousYear 2015, so 2015 records are copied onto the 2016 records with the same
            // key.
            AlrilixInt previousYear = copyDataPreviousYearParams.VatYear - 1;
            AlrilixInt vatYear = copyDataPreviousYearParams.VatYear;
            // Each code is processed on its own, so a code that appears twice in Companies is
            // copied twice.
            foreach (string companyCode in copyDataPreviousYearParams.Companies)
            {
                // If any step throws, the steps after it for that company are skipped, and a
                // failure entry is logged followed by the exception itself.
                try
                {
                    CompanyKey key = new CompanyKey();
                    CompanyBS previousYearCompany = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null);
                    key.CompanyCode = companyCode;
                    key.VATYear = previousYear;

                    // The company is read with the previous year, so the check below asks whether
                    // the source company exists, not the target.
                    previousYearCompany.Read(key);

                    // A null CurrentKey after Read is how every method here detects a missing
                    // record.
                    if (previousYearCompany.CurrentKey != null)
                    {
                        if (copyDataPreviousYearParams.CopyCompany.IsTrue)
                        {
                            CopyCompany(vatYear, previousYearCompany);
                        }

                        // Any one of these 14 flags starts the customer/supplier pass.
                        // CopyCustomerSupplier then checks each flag again to decide which fields
                        // to copy, so a new field flag must be added in both places or it will
                        // never be reached.
                        if (copyDataPreviousYearParams.CopySubjectsToVatFileIndicator.IsTrue ||
                        copyDataPreviousYearParams.CopySubjectsVatRegNumber.IsTrue ||
                        copyDataPreviousYearParams.CopySubjectsGroupingCode.IsTrue ||
                        copyDataPreviousYearParams.CopySubjectFiscalCode.IsTrue ||
                        copyDataPreviousYearParams.CopyBLExlusionIndicator.IsTrue ||
                        copyDataPreviousYearParams.CopyBLISOCodeAndVATRegNo.IsTrue ||
                        copyDataPreviousYearParams.CopyBLForeignFiscalCode.IsTrue ||
                        copyDataPreviousYearParams.CopyBLSubjectsGroupingCode.IsTrue ||
                        copyDataPreviousYearParams.CopyBLSubjectsFiscalCode.IsTrue ||
                        copyDataPreviousYearParams.CopyBLCountyData.IsTrue ||
                        copyDataPreviousYearParams.CopyC3SubjectType.IsTrue ||
                        copyDataPreviousYearParams.CopyDeputyData.IsTrue ||
                        copyDataPreviousYearParams.CopyVatDataExlusionIndicator.IsTrue ||
                        copyDataPreviousYearParams.CopyCrossBorderTransactionsInclusion.IsTrue)
                        {
                            //Copia i clienti e i fornitori
                            CopyCustomersSuppliers(copyDataPreviousYearParams, companyCode);
                        }

                        // Registers are copied for this company only, after its customers and
                        // suppliers.
                        if (copyDataPreviousYearParams.CopyVatRegistersIndicators.IsTrue)
                        {
                            //Copia i registri
                            CopyRegisters(previousYear, vatYear, companyCode);
                        }

                        // Logged only when every selected step for this company finished without
                        // throwing.
                        repResMgr.Add(new CopyDataPreviousYearElabSucceededLog(companyCode));
                    }
                    else
                    {
                        // The warning carries the previous year because key.VATYear still holds
                        // it. When the source company is missing, none of its data is copied,
                        // including registers and customers and suppliers.
                        repResMgr.Add(new CompanyNotFoundWarning(key.CompanyCode, (int)key.VATYear));
                    }
                }
                catch (Exception error)
                {
                    repResMgr.Add(new CopyDataPreviousYearElabFailedLog(companyCode));
                    repResMgr.Add(error);
                }
            }

            //Operazioni di copia comuni fra le aziende
            try
            {
                // One try block covers all three shared copies. An exception in accounting reasons
                // therefore skips intermediaries and VAT codes, and only the exception is logged,
                // with no failure entry.
                if (copyDataPreviousYearParams.CopyAccountingReasonsIndicators.IsTrue)
                {
                    //Copia le causali contabili
                    CopyAccountingReasons(previousYear, vatYear);
                }

                if (copyDataPreviousYearParams.CopyIntermediaries.IsTrue)
                {
                    //Copia gli intermediari
                    CopyIntermediaries(previousYear, vatYear);
                }

                if (copyDataPreviousYearParams.CopyVatCodesIndicators.IsTrue)
                {
                    //Copia i codici IVA
                    ApplicationWarningMessageLogList warningList = CopyVatCodes(previousYear, vatYear);
                    // CopyVatCodes always returns a list. It is non-empty only when some VAT code
                    // had its nature reset, and only then is it added to the report.
                    if ((warningList != null) && (warningList.Count > 0))
                    {
                        repResMgr.Add(warningList);
                    }
                }
            }
            catch (Exception error)
            {
                repResMgr.Add(error);
            }
        }

        /// <summary>
        /// Loads every register of the company in the source year and copies each one. Nothing is
        /// caught here, so an exception stops the remaining registers and reaches the per-company
        /// catch in CopyDataFromPreviousYear.
        /// </summary>
        private void CopyRegisters(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            VATRegisterBS vatRegisterToCopy = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, this.connection, this.infoSystem, null);
            List<VATRegisterBS> vatRegisters = vatRegisterToCopy.GetAllVATRegisters(companyCode, previousYear);
            foreach (VATRegisterBS vatRegister in vatRegisters)
            {
                CopyRegister(currentYear, vatRegister);
            }

        }

        /// <summary>
        /// Copies customers first and then suppliers, both through CopyCustomerSupplier with the
        /// same flags. previousYear is computed again from the parameters in the same way as in the
        /// caller.
        /// </summary>
        private void CopyCustomersSuppliers(CopyDataPreviousYearParams copyDataPreviousYearParams, string companyCode)
        {
            CustomerSupplierBS customerSupplierToCopy = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.connection, this.infoSystem, null);
            AlrilixInt previousYear = copyDataPreviousYearParams.VatYear - 1;

            // The records returned for the source year are copied into a new list before the loop
            // starts.
            List<CustomerSupplierBS> customers = new List<CustomerSupplierBS>(customerSupplierToCopy.GetAllCustomers(previousYear, companyCode));

            foreach (CustomerSupplierBS singleCustomer in customers)
            {
                CopyCustomerSupplier(copyDataPreviousYearParams, singleCustomer);
            }

            List<CustomerSupplierBS> suppliers = new List<CustomerSupplierBS>(customerSupplierToCopy.GetAllSuppliers(previousYear, companyCode));
            foreach (CustomerSupplierBS singleSupplier in suppliers)
            {
                CopyCustomerSupplier(copyDataPreviousYearParams, singleSupplier);
            }
        }

        /// <summary>
        /// Accounting reasons are fetched by year only, so all of them in the source year are
        /// copied whichever companies were selected.
        /// </summary>
        private void CopyAccountingReasons(AlrilixInt previousYear, AlrilixInt currentYear)
        {
            AccountingRsnBS accountingRsnToCopy = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(typeof(AccountingRsnBS).FullName, this.connection, this.infoSystem, null);

            List<AccountingRsnBS> accountingRsnes = accountingRsnToCopy.GetAllAccountingRsn(previousYear);

            foreach (AccountingRsnBS accountingRsn in accountingRsnes)
            {
                CopyAccountingReason(currentYear, accountingRsn);
            }
        }

        /// <summary>
        /// This method is public, unlike the other bulk copies, so it can be called on its own with
        /// any source and target year. It fetches all intermediaries of previousYear and copies or
        /// creates each one in currentYear.
        /// </summary>
        public void CopyIntermediaries(AlrilixInt previousYear, AlrilixInt currentYear)
        {
            IntermediaryBS intermediaryToCopy = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.connection, this.infoSystem, null);

            List<IntermediaryBS>  intermediaries = intermediaryToCopy.GetAllIntermediaries(previousYear);

            foreach (IntermediaryBS intermediary in intermediaries)
            {
                CopyIntermediary(currentYear, intermediary);
            }
        }

        /// <summary>
        /// Collects at most one warning for each VAT code. A warning is added only when CopyVatCode
        /// had to clear a nature value that is no longer allowed.
        /// </summary>
        private ApplicationWarningMessageLogList CopyVatCodes(AlrilixInt previousYear, AlrilixInt currentYear)
        {
            ApplicationWarningMessageLogList warningList = new ApplicationWarningMessageLogList();
            VATCodeBS vatCodeToCopy = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, this.connection, this.infoSystem, null);
            ReadOnlyCollection<VATCodeBS> vatCodes = vatCodeToCopy.GetAllVATCodes(previousYear);

            foreach (VATCodeBS vatCode in vatCodes)
            {
                // This is null when the target code does not exist or when its nature was kept as
                // it was.
                ApplicationWarning warnings = CopyVatCode(currentYear, vatCode);
                if (warnings != null)
                {
                    warningList.Add(warnings);
                }
            }
            return warningList;
        }

        #endregion

        #region Copy methods

        /// <summary>
        /// Updates an existing customer or supplier in the target year. Each parameter flag enables
        /// one group of fields, and fields whose flags are off keep the target year's values. A
        /// target that does not exist is skipped without a warning, and Save runs once after all
        /// selected groups have been assigned.
        /// </summary>
        private void CopyCustomerSupplier(CopyDataPreviousYearParams parameters, CustomerSupplierBS customerSupplierToCopy)
        {
            AlrilixInt currentYear = parameters.VatYear;

            CustomerSupplierKey customerSupplierKey = new CustomerSupplierKey();
            // AutoValidateField is turned off before the Read and before any field assignment. The
            // same order is used in every copy method here.
            CustomerSupplierBS newCustomerSupplier = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);
            newCustomerSupplier.AutoValidateField = false;
            customerSupplierKey.CompanyCode = customerSupplierToCopy.CompanyCode;
            customerSupplierKey.SourceApplType = customerSupplierToCopy.SourceApplType;
            customerSupplierKey.CustSupplCode = customerSupplierToCopy.CustSupplCode;
            customerSupplierKey.CustSupplType = customerSupplierToCopy.CustSupplType;
            // Only the year differs from the source key. Company code, source application type,
            // code and type are taken as they are.
            customerSupplierKey.VATYear = currentYear;

            newCustomerSupplier.Read(customerSupplierKey);

            if (newCustomerSupplier.CurrentKey != null)
            {
                //Copia il flag di inserimento nell'allegato IVA
                AlrilixBool CopyIndicatorsConditions = parameters.CopySubjectsToVatFileIndicator;
                // The flag is copied into a local variable and then tested, with the same result
                // as testing the parameter directly.
                if (CopyIndicatorsConditions.IsTrue)
                {
                    newCustomerSupplier.InVATAttachment = customerSupplierToCopy.InVATAttachment;
                }

                //Copia il codice di raggruppamento
                if (parameters.CopySubjectsGroupingCode.IsTrue || parameters.CopyBLSubjectsGroupingCode.IsTrue)
                {
                    // The general flag and the BL flag both copy the same field, so turning on
                    // either one overwrites the grouping code.
                    newCustomerSupplier.GroupingCode = customerSupplierToCopy.GroupingCode;
                }

                //Copia il codice partita iva e codice iso
                if (parameters.CopySubjectsVatRegNumber.IsTrue || parameters.CopyBLISOCodeAndVATRegNo.IsTrue)
                {
                    // VAT number, ISO code and the checked VAT number are always copied together,
                    // so they cannot be copied one at a time.
                    newCustomerSupplier.VATRegNo = customerSupplierToCopy.VATRegNo;
                    newCustomerSupplier.ISOCode = customerSupplierToCopy.ISOCode;
                    newCustomerSupplier.CheckedVATRegNo = customerSupplierToCopy.CheckedVATRegNo;
                }

                //Copia il codice fiscale
                if (parameters.CopySubjectFiscalCode.IsTrue || parameters.CopyBLSubjectsFiscalCode.IsTrue)
                {
                    newCustomerSupplier.FiscalCode = customerSupplierToCopy.FiscalCode;
                }
                
                //Copia del flag esclusione black list
                if (parameters.CopyBLExlusionIndicator.IsTrue)
                {
                    newCustomerSupplier.BLExclusion = customerSupplierToCopy.BLExclusion;
                }

                //Copia del codice fiscale estero per la black list
                if (parameters.CopyBLForeignFiscalCode.IsTrue)
                {
                    newCustomerSupplier.ForeignFiscalCode = customerSupplierToCopy.ForeignFiscalCode;
                }

                //Copia i dati dei campi stato estero e provincia di nascita
                if (parameters.CopyBLCountyData.IsTrue)
                {
                    newCustomerSupplier.FiscalAddressCountyName = customerSupplierToCopy.FiscalAddressCountyName;
                    newCustomerSupplier.ResidenceCountyName = customerSupplierToCopy.ResidenceCountyName;
                }

                //Copia tipo soggetto del C3
                if (parameters.CopyC3SubjectType.IsTrue)
                {
                    newCustomerSupplier.C3SubjectType = customerSupplierToCopy.C3SubjectType;
                }

                //Copia dati del delegato
                if (parameters.CopyDeputyData.IsTrue)
                {
                    // The deputy group also copies BirthDate, BirthCity and BirthProvince, so
                    // these fields change only when CopyDeputyData is set.
                    newCustomerSupplier.DeputyFamilyName = customerSupplierToCopy.DeputyFamilyName;
                    newCustomerSupplier.DeputyFirstName = customerSupplierToCopy.DeputyFirstName;
                    newCustomerSupplier.BirthDate = customerSupplierToCopy.BirthDate;
                    newCustomerSupplier.BirthCity = customerSupplierToCopy.BirthCity;
                    newCustomerSupplier.BirthProvince = customerSupplierToCopy.BirthProvince;
                    newCustomerSupplier.DeputyISOCode = customerSupplierToCopy.DeputyISOCode;
                }

                //Copia il flag di esclusione dei dati IVA
                if (parameters.CopyVatDataExlusionIndicator.IsTrue)
                {
                    newCustomerSupplier.VATDataExclusion = customerSupplierToCopy.VATDataExclusion;
                }

                //Copia il flag di inserimento nel quadro VT
                if (parameters.CopyCrossBorderTransactionsInclusion.IsTrue)
                {
                    newCustomerSupplier.CrossBorderTransactionsInclusion = customerSupplierToCopy.CrossBorderTransactionsInclusion;
                }

                // Saves even if the only flag set affected no field here. The caller guarantees
                // that at least one of the checked flags is set.
                newCustomerSupplier.Save();
            }
        }

        /// <summary>
        /// Overwrites the existing target-year company with every listed field from the source-year
        /// company. No per-field flags apply here. If the target company is missing, nothing is
        /// created or saved.
        /// </summary>
        private void CopyCompany(AlrilixInt vatYear, CompanyBS companyToCopy)
        {
            CompanyKey companyKey = new CompanyKey();
            CompanyBS newCompany = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null);
            newCompany.AutoValidateField = false;
            companyKey.CompanyCode = companyToCopy.CompanyCode;
            companyKey.VATYear = vatYear;
            newCompany.Read(companyKey);

            if (newCompany.CurrentKey != null)
            {
                newCompany.CompanyName = companyToCopy.CompanyName;
                newCompany.VATRegNo = companyToCopy.VATRegNo;
                newCompany.FiscalCode = companyToCopy.FiscalCode;
                newCompany.Address = companyToCopy.Address;
                newCompany.ZIPCode = companyToCopy.ZIPCode;
                newCompany.City = companyToCopy.City;
                newCompany.Province = companyToCopy.Province;
                newCompany.ISOCode = companyToCopy.ISOCode;
                newCompany.PhysicalPerson = companyToCopy.PhysicalPerson;
                newCompany.BirthDate = companyToCopy.BirthDate;
                newCompany.BirthCity = companyToCopy.BirthCity;
                newCompany.BirthZIPCode = companyToCopy.BirthZIPCode;
                newCompany.BirthProvince = companyToCopy.BirthProvince;
                newCompany.BirthISOCode = companyToCopy.BirthISOCode;
                newCompany.BirthCityCode = companyToCopy.BirthCityCode;
                newCompany.BirthSex = companyToCopy.BirthSex;
                newCompany.FamilyName = companyToCopy.FamilyName;
                newCompany.FirstName = companyToCopy.FirstName;
                newCompany.ObligatedSubjectFiscalCode = companyToCopy.ObligatedSubjectFiscalCode;
                newCompany.LargeDistribution = companyToCopy.LargeDistribution; 
                newCompany.VATSettlementType = companyToCopy.VATSettlementType;
                // The source value is assigned first and then, for 2015 only, replaced by the rule
                // below.
                newCompany.BLPeriodicity = companyToCopy.BLPeriodicity;
                // Only a target year of exactly 2015 triggers this rule. Copying 2014 into 2015
                // with Trimestrale or Mensile stores Annuale, and any other value is copied as it
                // is. Copying 2015 into 2016 keeps whatever 2015 holds.
                if (vatYear == 2015)
                {
                    //Nel 2015 il valore selezionabile in questo campo è Annuale anche se in precedenza c'erano già le periodicità Mensili e Trnimestrali
                    if (companyToCopy.BLPeriodicity == BLPeriodicity.Mensile || companyToCopy.BLPeriodicity == BLPeriodicity.Trimestrale)
                    {
                        newCompany.BLPeriodicity = BLPeriodicity.Annuale;
                    }
                }

                newCompany.JuridicalNature = companyToCopy.JuridicalNature;
                newCompany.EMail = companyToCopy.EMail;
                newCompany.PhoneNumber = companyToCopy.PhoneNumber;
                newCompany.FaxNumber = companyToCopy.FaxNumber;
                newCompany.ForeignStateISOCode = companyToCopy.ForeignStateISOCode;
                newCompany.ForeignStateVATRegNo = companyToCopy.ForeignStateVATRegNo;
                newCompany.SubscriberFiscalCode = companyToCopy.SubscriberFiscalCode;
                newCompany.PositionCode = companyToCopy.PositionCode;
                newCompany.RegistrantFiscalCode = companyToCopy.RegistrantFiscalCode;
                newCompany.RegistrantCompanyFiscalCode = companyToCopy.RegistrantCompanyFiscalCode;
                newCompany.ParentCompanyVATRegNo = companyToCopy.ParentCompanyVATRegNo;
                newCompany.SubscriberFamilyName = companyToCopy.SubscriberFamilyName;
                newCompany.SubscriberFirstName = companyToCopy.SubscriberFirstName;
                newCompany.SubscriberBirthSex = companyToCopy.SubscriberBirthSex;
                newCompany.SubscriberBirthDate = companyToCopy.SubscriberBirthDate;
                newCompany.SubscriberBirthCity = companyToCopy.SubscriberBirthCity;
                newCompany.SubscriberBirthProvince = companyToCopy.SubscriberBirthProvince;
                newCompany.ResidenceCity = companyToCopy.ResidenceCity;
                newCompany.ResidenceProvince = companyToCopy.ResidenceProvince;
                newCompany.ResidenceZIPCode = companyToCopy.ResidenceZIPCode;
                newCompany.ResidenceAddress = companyToCopy.ResidenceAddress;
                newCompany.SubscriberPhoneNumber = companyToCopy.SubscriberPhoneNumber;
                newCompany.Ateco2007Code = companyToCopy.Ateco2007Code;
                newCompany.SubscriberCompanyName = companyToCopy.SubscriberCompanyName;
                newCompany.ProcStartDate = companyToCopy.ProcStartDate;
                newCompany.ProcEndDate = companyToCopy.ProcEndDate;

                // A single save after all fields are assigned.
                newCompany.Save();
            }
        }

        /// <summary>
        /// Copies every register field listed below without any per-field flags. The only gate is
        /// CopyVatRegistersIndicators in the caller. The target register is matched by company,
        /// source application type and register id in the new year, and it must already exist.
        /// </summary>
        private void CopyRegister(AlrilixInt vatYear, VATRegisterBS vatRegisterToCopy)
        {
            VATRegisterKey vatRegisterKey = new VATRegisterKey();
            VATRegisterBS newVatRegister = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, this.connection, this.infoSystem, null);
            newVatRegister.AutoValidateField = false;
            vatRegisterKey.CompanyCode = vatRegisterToCopy.CompanyCode;
            vatRegisterKey.SourceApplType = vatRegisterToCopy.SourceApplType;
            vatRegisterKey.VATRegisterId = vatRegisterToCopy.VATRegisterId;
            vatRegisterKey.VATYear = vatYear;
            // If the target register does not exist, the block is skipped and nothing is created.
            newVatRegister.Read(vatRegisterKey);

            if (newVatRegister.CurrentKey != null)
            {
                //Copia del flag di inserimento nell'allegato IVA
                newVatRegister.InVATAttachment = vatRegisterToCopy.InVATAttachment;

                //Copia del flag di considerazione nei calcoli a credito
                newVatRegister.InConsideration = vatRegisterToCopy.InConsideration;

                //Copia del flag di inserimento nella black list
                newVatRegister.InBlackList = vatRegisterToCopy.InBlackList;

                //Copia del flag di inserimento nel c3
                newVatRegister.InC3 = vatRegisterToCopy.InC3;

                //Copia del flag di inserimento nei dati iva
                newVatRegister.InVATData = vatRegisterToCopy.InVATData;

                //Copia del codice ateco
                newVatRegister.Ateco2007Code = vatRegisterToCopy.Ateco2007Code;

                //Copia del flag per selezionare se rientra nel regime 74
                newVatRegister.VATSystem74 = vatRegisterToCopy.VATSystem74;

                //Copia il numero del registro
                newVatRegister.VATRegisterNumber = vatRegisterToCopy.VATRegisterNumber;

                //Salvataggio dei dati
                newVatRegister.Save();
            }
        }

        /// <summary>
        /// Accounting reasons are keyed by company group, source application type, model code and
        /// reason code plus the year, not by company. All flags below are copied without any
        /// condition, and only onto a reason that already exists in the target year.
        /// </summary>
        private void CopyAccountingReason(AlrilixInt vatYear, AccountingRsnBS accountingRsnToCopy)
        {
            AccountingRsnKey accountingRsnKey = new AccountingRsnKey();
            AccountingRsnBS newAccountingRsn = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(typeof(AccountingRsnBS).FullName, this.connection, this.infoSystem, null);
            newAccountingRsn.AutoValidateField = false;
            accountingRsnKey.CompanyGroupCode = accountingRsnToCopy.CompanyGroupCode;
            accountingRsnKey.SourceApplType = accountingRsnToCopy.SourceApplType;
            accountingRsnKey.ModelCode = accountingRsnToCopy.ModelCode;
            accountingRsnKey.ReasonCode = accountingRsnToCopy.ReasonCode;
            accountingRsnKey.VATYear = vatYear;
            newAccountingRsn.Read(accountingRsnKey);

            if (newAccountingRsn.CurrentKey != null)
            {
                //Copia del flag valore operazione
                newAccountingRsn.ValueOperation = accountingRsnToCopy.ValueOperation;

                //Copia del flag contropartita
                newAccountingRsn.CounterOperation = accountingRsnToCopy.CounterOperation;

                //Copia del flag di inserimento nell'allegato IVA
                newAccountingRsn.InVATAttachment = accountingRsnToCopy.InVATAttachment;

                //Copia del flag di inserimento nella considerazione nei calcoli a credito
                newAccountingRsn.InConsideration = accountingRsnToCopy.InConsideration;

                //Copia del flag di inserimento nella black list
                newAccountingRsn.InBlackList = accountingRsnToCopy.InBlackList;

                //Copia del flag di inserimento nel C3
                newAccountingRsn.InC3 = accountingRsnToCopy.InC3;

                //Copia del flag di inserimento causale di variazione
                newAccountingRsn.VariationNote = accountingRsnToCopy.VariationNote;

                //Copia del flag di inserimento causale di autofattura
                newAccountingRsn.SelfInvoice = accountingRsnToCopy.SelfInvoice;

                //Copia del flag di inserimento causale di reverse charge
                newAccountingRsn.ReverseCharge = accountingRsnToCopy.ReverseCharge;

                //Copia del flag di inserimento PER causale di variazione
                newAccountingRsn.VATVariationNote = accountingRsnToCopy.VATVariationNote;

                //Copia del flag di inserimento PER causale di autofattura
                newAccountingRsn.VATSelfInvoice = accountingRsnToCopy.VATSelfInvoice;

                //Copia del flag di inserimento PER causale di reverse charge
                newAccountingRsn.VATReverseCharge = accountingRsnToCopy.VATReverseCharge;

                //Copia del flag di inserimento nei dati IVA
                newAccountingRsn.InVATData = accountingRsnToCopy.InVATData;

                //Copia le tipologie di documento valide
                newAccountingRsn.VATDocumentType = accountingRsnToCopy.VATDocumentType;

                //Copia periodo di rilevanza fiscale:
                newAccountingRsn.ChargeabilityTax = accountingRsnToCopy.ChargeabilityTax;

                //Salvataggio
                newAccountingRsn.Save();
            }
        }

        /// <summary>
        /// Copies name, fiscal code and CAF number onto the intermediary with the same code in the
        /// target year. If that intermediary does not exist, a new one is created first. This is
        /// the only copy method here that creates records.
        /// </summary>
        private void CopyIntermediary(AlrilixInt vatYear, IntermediaryBS intermediaryToCopy)
        {
            IntermediaryKey intermediaryKey = new IntermediaryKey();
            IntermediaryBS newIntermediary = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.connection, this.infoSystem, null);
            newIntermediary.AutoValidateField = false;
            intermediaryKey.IntermediaryCode = intermediaryToCopy.IntermediaryCode;
            intermediaryKey.VATYear = vatYear;
            newIntermediary.Read(intermediaryKey);

            if (newIntermediary.CurrentKey != null)
            {
                //Copia del nome dell'intermediario
                newIntermediary.IntermediaryName = intermediaryToCopy.IntermediaryName;

                //Copia del codice fiscale dell'intermediario
                newIntermediary.FiscalCode = intermediaryToCopy.FiscalCode;

                //Copia del numero del CAF dell'intermediario
                newIntermediary.CAFNumber = intermediaryToCopy.CAFNumber;
            }
            else
            {
                // After New(), the key fields must be set explicitly: the source's code together
                // with the target year.
                newIntermediary.New();

                newIntermediary.IntermediaryCode = intermediaryToCopy.IntermediaryCode;
                newIntermediary.VATYear = vatYear;

                //Copia del nome dell'intermediario
                newIntermediary.IntermediaryName = intermediaryToCopy.IntermediaryName;

                //Copia del codice fiscale dell'intermediario
                newIntermediary.FiscalCode = intermediaryToCopy.FiscalCode;

                //Copia del numero del CAF dell'intermediario
                newIntermediary.CAFNumber = intermediaryToCopy.CAFNumber;
            }
            
            // Save is outside the if, so both the updated intermediary and the new one are saved.
            newIntermediary.Save();
        }

        /// <summary>
        /// Copies the VAT code's classification fields onto the existing target-year code and
        /// returns a warning when the nature value has to be cleared. It returns null when the
        /// target is missing or when the nature was kept.
        /// </summary>
        private ApplicationWarning CopyVatCode(AlrilixInt vatYear, VATCodeBS vatCodeToCopy)
        {
            ApplicationWarning warning = null;
            VATCodeKey vatCodeKey = new VATCodeKey();
            VATCodeBS newVatCode = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, this.connection, this.infoSystem, null);
            newVatCode.AutoValidateField = false;
            vatCodeKey.CompanyGroupCode = vatCodeToCopy.CompanyGroupCode;
            vatCodeKey.SourceApplType = vatCodeToCopy.SourceApplType;
            vatCodeKey.VATCodeCode = vatCodeToCopy.VATCodeCode;
            vatCodeKey.VATYear = vatYear;
            newVatCode.Read(vatCodeKey);

            if (newVatCode.CurrentKey != null)
            {
                //Copia del tipo allegato IVA
                newVatCode.VATAttachmentType = vatCodeToCopy.VATAttachmentType;

                //Copia del flag di esclusione dai dati IVA
                newVatCode.NotTaxable = vatCodeToCopy.NotTaxable;

                //Copia del tipo black list
                newVatCode.BLType = vatCodeToCopy.BLType;

                //Copia del tipo operazione
                newVatCode.OperationType = vatCodeToCopy.OperationType;

                //Copia del tipo C3
                newVatCode.C3Type = vatCodeToCopy.C3Type;

                //Copia del tipo Natura
                newVatCode.VATNatureType = vatCodeToCopy.VATNatureType;
                // The check reads newVatCode after the copy, so it tests the source's nature. For
                // example, copying 2020 into 2021 with N3 saves Non_definito and returns a
                // warning, while copying into 2020 keeps N3. Any other nature value passes through
                // unchanged.
                if (vatYear >= 2021)
                {
                    //A partire dal 2021 il quadro VJ (codice Natura IVA) cambia tanto da non risultare più sovrapponibile rispetto alle annualità precedenti, 
                    //nello specifico N2, N3 e N6.
                    if (newVatCode.VATNatureType == VATInvoiceDataNature.N2_Non_soggette ||
                        newVatCode.VATNatureType == VATInvoiceDataNature.N3_Non_imponibili ||
                        newVatCode.VATNatureType == VATInvoiceDataNature.N6_Inversione_contabile)
                    {
                        // The message is built before the reset, so it names the source's nature
                        // value and not Non_definito.
                        warning = new ApplicationGenericWarning("Codice IVA \"" + newVatCode.VATCodeCode + "\". Non è più ammesso il valore " + newVatCode.VATNatureType + " come codice natura dell'operazione perchè non più utilizzabile da Gennaio 2021");
                        newVatCode.VATNatureType = VATInvoiceDataNature.Non_definito;
                    }
                }

                //Salvataggio
                newVatCode.Save();
            }
            // null unless a nature value was reset.
            return warning;
        }
        #endregion 
    }
}
