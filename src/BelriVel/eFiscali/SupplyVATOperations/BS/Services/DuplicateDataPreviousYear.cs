/*
 * Copies a company's archives from the previous VAT year into the year given in the parameters,
 * recording successes, warnings and errors in a ReportResultManager. CopyDataFromPreviousYear
 * reads each requested company for the previous year and copies the company record if the target
 * year lacks it. It then runs the per-company helpers chosen by the flags. Each helper gets
 * candidate records from a business object built over the shared connection and InfoSystem,
 * re-marks each record's first row as new, moves it to the target year and saves it.
 * Intermediaries and VAT attachment items are copied once, after the company loop.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Services
{
    public class DuplicateDataPreviousYear
    {
        /// <summary>
        /// Passed to every BusinessObjectFactory call, so all reads and saves in this class use the
        /// same connection and InfoSystem.
        /// </summary>
        Connection connection;
        
        InfoSystem infoSystem;
        
        public DuplicateDataPreviousYear(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>
        /// Copia dell'anagrafica clienti/fornitori/location/registri/codiciIVA nell'anno di imposta successivo
        /// </summary>
        public void CopyDataFromPreviousYear(DuplicateDataPreviousYearParams copyDataPreviousYearParams, ReportResultManager repResMgr)
        {
            // Worked example: VatYear 2021 gives previousYear 2020, so each company is read under
            // 2020 and checked and copied under 2021.
            AlrilixInt previousYear = copyDataPreviousYearParams.VatYear - 1;

            AlrilixInt currentYear = copyDataPreviousYearParams.VatYear;

            // A single CompanyBS serves every company code: each Read refills it, and CopyCompany
            // saves this same instance.
            CompanyBS item = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null);

            CompanyKey companyKey = new CompanyKey();

            // The key's year stays at previousYear for the whole loop; only CompanyCode changes
            // per iteration.
            companyKey.VATYear = previousYear;

            foreach (string companyCode in copyDataPreviousYearParams.Companies)
            {
                // An exception for one company, from CopyCompany or any helper, is logged as a
                // failure for that company and the loop goes on with the next code; this catch
                // does not undo records already saved.
                try
                {
                    companyKey.CompanyCode = companyCode;

                    item.Read(companyKey);

                    // A null CurrentKey after Read means the company is absent in the previous
                    // year, which yields a CompanyNotFoundWarning and no copying.
                    if (item.CurrentKey != null)
                    {
                        // Built from the found key so that only the year differs.
                        CompanyKey newcompanyKey = new CompanyKey(companyKey);

                        newcompanyKey.VATYear = currentYear;

                        // If the company already exists in the target year, CopyCompany is not
                        // consulted and the archives go into the existing company.
                        if (!item.CheckExists(newcompanyKey))
                        {
                            //copia azienda
                            if (copyDataPreviousYearParams.CopyCompany)
                                CopyCompany(item, currentYear);
                            else
                            {
                                // Without a target-year company the archives are not copied: an
                                // error is reported and continue skips every helper and the
                                // success log for this company.
                                repResMgr.Add(new Exception("Impossibile copiare gli archivi dell’azienda " + companyCode + " senza copiare anche l’anagrafica azienda"));
                                continue;
                            }
                        }

                        //copia cliente/fornitore
                        if (copyDataPreviousYearParams.CopyCustomerSupplier)
                            CopyCustomerSupplier(previousYear, currentYear, companyCode);
                        //copia registri
                        if (copyDataPreviousYearParams.CopyVatRegisters)
                            CopyRegisters(previousYear, currentYear, companyCode);
                        //copia locations
                        if (copyDataPreviousYearParams.CopyLocation)
                            CopyLocation(previousYear, currentYear, companyCode);
                        //copia codici IVA
                        if (copyDataPreviousYearParams.CopyVatCodes)
                        {
                            // Only the VAT-code helper returns warnings, and they reach the report
                            // only when the list is non-empty.
                            var vatCodesWMessages = CopyVatCodes(previousYear, currentYear, companyCode);

                            if (vatCodesWMessages != null && vatCodesWMessages.Count > 0)
                                repResMgr.Add(vatCodesWMessages);
                        }
                        //copia CausaliContabili
                        if (copyDataPreviousYearParams.CopyAccountingReasons)
                            CopyAccountingReasons(previousYear, currentYear, companyCode);

                        // Written once every chosen helper has returned without throwing; saves of
                        // single records that failed inside the helpers are not reflected here.
                        CopyDataPreviousYearElabSucceededLog copydataLog = new CopyDataPreviousYearElabSucceededLog(companyCode);

                        repResMgr.Add(copydataLog);
                    }
                    else
                    {
                        // Reports the previous year, the year the failed read used.
                        CompanyNotFoundWarning warning = new CompanyNotFoundWarning(companyKey.CompanyCode, (int)companyKey.VATYear);

                        repResMgr.Add(warning);
                    }
                }
                catch (Exception ex)
                {
                    CopyDataPreviousYearElabFailedLog copydataLog = new CopyDataPreviousYearElabFailedLog(companyCode);

                    repResMgr.Add(copydataLog);

                    repResMgr.Add(ex);
                }
            }

            // These copies take no company code, so they run once; sharing one try block, an
            // exception from the intermediaries copy skips the VAT attachment item copy.
            try
            {
                //copia soggetti intermedari
                if (copyDataPreviousYearParams.CopySubjectsIntermediaries)
                    CopySubjectsIntermediaries(previousYear, currentYear);

                //copia VATAttachmentItem
                if (copyDataPreviousYearParams.CopyVATAttachmentItem)
                    CopyVATAttachmentItem(previousYear, currentYear);
            }
            catch (Exception ex)
            {
                repResMgr.Add(ex);
            }
        }
        /// <summary>
        /// Copia dei codici IVA presenti nell'anno di imposta precedente nell'anno di imposta corrente se non esistono già
        /// </summary>
        private ApplicationWarningMessageLogList CopyVatCodes(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            // Gets one warning per VAT code whose nature type is reset, and is returned even when
            // empty.
            ApplicationWarningMessageLogList warMessages = new ApplicationWarningMessageLogList();

            VATCodeBS item = (VATCodeBS)BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, connection, infoSystem, null);
            
            // Each candidate is its own VATCodeBS with its own dataset, so the steps below touch
            // one code at a time.
            var items = item.GetNewVATCodes(previousYear, currentYear, companyCode);

            foreach (VATCodeBS newVatCode in items)
            {
                // SetAdded marks the loaded row as new so the save inserts it instead of updating
                // the source row, and clearing the version column keeps the copy from carrying the
                // source row's value; every helper below repeats these two steps.
                newVatCode.DocumentAlrilixDataSet.VATCode.Rows[0].SetAdded();
                newVatCode.DocumentAlrilixDataSet.VATCode.Rows[0][newVatCode.DocumentAlrilixDataSet.VATCode.VersionColumn] = null;

                newVatCode.VATYear = currentYear;

                // dal 2021 inizia a valere nuova normativa con nuovi codici natura operazione
                if (currentYear >= 2021)
                {
                    // Example: copying into 2022 a code with N3_Non_imponibili adds a warning
                    // naming the code and saves it as Non_definito; any other nature type, or a
                    // target year before 2021, keeps the copied value.
                    if (newVatCode.VATNatureType == VATInvoiceDataNature.N2_Non_soggette
                        || newVatCode.VATNatureType == VATInvoiceDataNature.N3_Non_imponibili
                        || newVatCode.VATNatureType == VATInvoiceDataNature.N6_Inversione_contabile)
                    {
                        warMessages.Add(new ApplicationGenericWarning($"Codice IVA \"{newVatCode.VATCodeCode}\". Non è più ammesso il valore {newVatCode.VATNatureType} come codice natura dell'operazione perchè non più utilizzabile da Gennaio 2021"));
                        newVatCode.VATNatureType = VATInvoiceDataNature.Non_definito;
                    }
                }

                // A failing save is dropped and the loop goes on with the next code; a warning
                // already added for that code stays in the list.
                try
                {
                    newVatCode.SaveAndNew();
                }
                catch
                {
                }
            }

            return warMessages;
        }
        /// <summary>
        /// Copia delle causali contabili che ancora non esistono nell'anno di imposta corrente
        /// </summary>
        private void CopyAccountingReasons(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            AccountingRsnBS item = (AccountingRsnBS)BusinessObjectFactory.CreateInstance(typeof(AccountingRsnBS).FullName, connection, infoSystem, null);
            
            // Same steps as the VAT codes, with no nature check and no warnings: each candidate
            // reason is re-marked as new, moved to currentYear and saved, and a failed save is
            // skipped.
            var items = item.GetNewAccountingRsn(previousYear, currentYear, companyCode);
            
            foreach (AccountingRsnBS newAccountig in items)
            {
                newAccountig.DocumentAlrilixDataSet.AccountingRsn.Rows[0].SetAdded();
                newAccountig.DocumentAlrilixDataSet.AccountingRsn.Rows[0][newAccountig.DocumentAlrilixDataSet.AccountingRsn.VersionColumn] = null;

                newAccountig.VATYear = currentYear;

                try
                {
                    newAccountig.SaveAndNew();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Copia dei soggetti intermedi presenti nell'anno di imposta precedente nell'anno di imposta corrente se non esistono già
        /// </summary>
        private void CopySubjectsIntermediaries(AlrilixInt previousYear, AlrilixInt currentYear)
        {
            IntermediaryBS item = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, connection, infoSystem, null);

            // Candidates are chosen by the year pair alone, for all companies; the caller runs
            // this once, outside the company loop.
            var items = item.GetNewIntermediaries(previousYear, currentYear);

            foreach (IntermediaryBS newIntermediary in items)
            {
                newIntermediary.DocumentAlrilixDataSet.Intermediary.Rows[0].SetAdded();
                newIntermediary.DocumentAlrilixDataSet.Intermediary.Rows[0][newIntermediary.DocumentAlrilixDataSet.Intermediary.VersionColumn] = null;

                newIntermediary.VATYear = currentYear;

                try
                {
                    // A failing save is skipped, so one bad intermediary does not stop the rest.
                    newIntermediary.SaveAndNew();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Copia dell'anagrafica VATAttachmentItem presente nell'anno di imposta precedente nell'anno di imposta corrente
        /// </summary>
        private void CopyVATAttachmentItem(AlrilixInt previousYear, AlrilixInt currentYear)
        {
            VATAttachmentItemBS item = (VATAttachmentItemBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentItemBS).FullName, connection, infoSystem, null);

            // Like the intermediaries, attachment items are fetched by year pair only, with no
            // company code.
            List<VATAttachmentItemBS> items = item.GetNewVATAttachmentItem(previousYear, currentYear);

            foreach (VATAttachmentItemBS newItem in items)
            {
                newItem.DocumentAlrilixDataSet.VATAttachmentItem.Rows[0].SetAdded();
                newItem.DocumentAlrilixDataSet.VATAttachmentItem.Rows[0][newItem.DocumentAlrilixDataSet.VATAttachmentItem.VersionColumn] = null;

                newItem.VATYear = currentYear;

                try
                {
                    // A failing save is skipped and the loop continues.
                    newItem.SaveAndNew();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Copia dell'anagrafica Company presente nell'anno di imposta precedente nell'anno di imposta corrente
        /// </summary>
        private void CopyCompany(CompanyBS item, AlrilixInt currentYear)
        {
            // Works on the CompanyBS the caller just read: after these steps saving it inserts a
            // copy under currentYear rather than changing the previous-year record.
            item.DocumentAlrilixDataSet.Company.Rows[0].SetAdded();
            item.DocumentAlrilixDataSet.Company.Rows[0][item.DocumentAlrilixDataSet.Company.VersionColumn] = null;
            
            item.VATYear = currentYear;


            // Only for a target year of exactly 2015 is a monthly or quarterly BLPeriodicity
            // turned into annual; other years and other periodicities keep the copied value.
            if (currentYear == 2015 && (item.BLPeriodicity == BLPeriodicity.Mensile || item.BLPeriodicity == BLPeriodicity.Trimestrale))
            {
                item.BLPeriodicity = BLPeriodicity.Annuale;
            }
            // Unlike the other helpers, a save failure here is rethrown, so the caller's catch
            // logs the company as failed and none of its archives are copied.
            try
            {
                item.SaveAndNew();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Copia dell'anagrafica clienti/fornitori presente nell'azienda selezionata per l'anno di imposta precedente nell'anno di imposta corrente se non esistono già
        /// </summary>
        private void CopyCustomerSupplier(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            CustomerSupplierBS item = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);
            
            // Candidates come from GetNewCustSuppl for this company and year pair; each is
            // re-marked as new, moved to currentYear and saved.
            var items = item.GetNewCustSuppl(previousYear, currentYear, companyCode);
            
            foreach (CustomerSupplierBS newCustomerSupplier in items)
            {
                newCustomerSupplier.DocumentAlrilixDataSet.CustomerSupplier.Rows[0].SetAdded();
                newCustomerSupplier.DocumentAlrilixDataSet.CustomerSupplier.Rows[0][newCustomerSupplier.DocumentAlrilixDataSet.CustomerSupplier.VersionColumn] = null;

                newCustomerSupplier.VATYear = currentYear;

                try
                {
                    // A failing save is skipped so the remaining customers and suppliers are still
                    // copied.
                    newCustomerSupplier.SaveAndNew();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Copia dei registri presenti nell'azienda selezionata per l'anno di imposta precedente nell'anno di imposta corrente se non esistono già
        /// </summary>
        private void CopyRegisters(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            VATRegisterBS item = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, connection, infoSystem, null);

            // GetNewVATRegisters receives only the company code and previous year, not
            // currentYear; each returned register is still moved to currentYear before saving.
            var items = item.GetNewVATRegisters(companyCode, previousYear);

            foreach (VATRegisterBS newVatRegister in items)
            {
                newVatRegister.DocumentAlrilixDataSet.VATRegister.Rows[0].SetAdded();
                newVatRegister.DocumentAlrilixDataSet.VATRegister.Rows[0][newVatRegister.DocumentAlrilixDataSet.VATRegister.VersionColumn] = null;

                newVatRegister.VATYear = currentYear;

                try
                {
                    // A failing save is skipped and the next register is tried.
                    newVatRegister.SaveAndNew();
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Copia delle location presenti per l'azienda selezionata nell'anno di imposta precedente nell'anno di imposta corrente se non esistono già
        /// </summary>
        private void CopyLocation(AlrilixInt previousYear, AlrilixInt currentYear, string companyCode)
        {
            LocationBS item = (LocationBS)BusinessObjectFactory.CreateInstance(typeof(LocationBS).FullName, connection, infoSystem, null);
            
            // GetNewLocation receives only the previous year and company code; each returned
            // location is moved to currentYear before its save, and a failed save is skipped.
            var items = item.GetNewLocation(previousYear, companyCode);
            
            foreach (LocationBS newLocation in items)
            {
                newLocation.DocumentAlrilixDataSet.Location.Rows[0].SetAdded();
                newLocation.DocumentAlrilixDataSet.Location.Rows[0][newLocation.DocumentAlrilixDataSet.Location.VersionColumn] = null;

                newLocation.VATYear = currentYear;

                try
                {
                    newLocation.SaveAndNew();
                }
                catch
                {
                }
            }
        }
    }
}
