/*
 * Normalizes invoice-data rows when a key field changes, and builds one period's invoice-data
 * communication from the company's VAT rows inside a single transaction. DecodField dispatches on
 * the exact row type (header, issued or received) and relies on the static helpers below. The
 * helpers read and write fields by alias through IPropertiesCache, and they clear a value that
 * does not fit its column instead of storing it. CreateCompanyTelematicFile calls BeginGeneration,
 * then Add for each accepted VAT row, then EndGeneration, ValidateDocument and Save, in that order
 * and on one shared transaction. Rejections, deduplicated exceptions and warnings go into the
 * caller's list, and the transaction is rolled back on errors or when warnings exceed the
 * configured limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class VATInvoiceDataBS : BusinessObject<VATInvoiceDataDL, VATInvoiceDataDataSet, VATInvoiceDataED>, ITelematicSupply, IProgressElaborationEvent
    {
        /// <summary>
        /// Runs the base decoding first, so the code below sees the values it has already loaded.
        /// The type tests compare exact runtime types, so a row of a derived type matches none of
        /// the branches and is left untouched.
        /// </summary>
        public override void DecodField(string fieldAlias, IBaseElementItemRow row, object proposedValue, out BaseBusinessKey modifiedFields)
        {
            base.DecodField(fieldAlias, row, proposedValue, out modifiedFields);

            if (row.GetType() == typeof(VATInvoiceData))
            {
                switch (fieldAlias)
                {
                    case VATInvoiceDatas.CompanyCode:
                        // The physical-person flag decides which identity fields survive: a
                        // company keeps CompanyName and loses Name and Surname, and a person keeps
                        // Name and Surname and loses CompanyName.
                        if (((VATInvoiceData)row).Company_PhysicalPerson == false)
                        {
                            ((VATInvoiceData)row)["Name"] = null;
                            ((VATInvoiceData)row)["Surname"] = null;
                        }
                        else
                        {
                            ((VATInvoiceData)row)["CompanyName"] = null;
                        }
                        SetNormalizedFieldString(row, VATInvoiceDatas.CompanyName);
                        SetNormalizedFieldString(row, VATInvoiceDatas.OfficeAddress);
                        SetNormalizedFieldString(row, VATInvoiceDatas.OfficeCity);
                        // Province and country are upper-cased. Country is also fixed size, so a
                        // country shorter than its column becomes null instead of being stored.
                        SetNormalizedFieldString(row, VATInvoiceDatas.OfficeProvince, SetFieldValueCondition.Always, false, true);
                        SetNormalizedFieldString(row, VATInvoiceDatas.OfficePostalCode);
                        SetNormalizedFieldString(row, VATInvoiceDatas.OfficeCountry, SetFieldValueCondition.Always, true, true);
                        break;
                }
            }
            else if (row.GetType() == typeof(VATInvoiceDataIssued))
            {
                switch (fieldAlias)
                {
                    case VATInvoiceDataIssueds.CustSupplCode:
                        if (((VATInvoiceDataIssued)row).CustomerSupplier_PhysicalPerson == false)
                        {
                            ((VATInvoiceDataIssued)row)["Name"] = null;
                            ((VATInvoiceDataIssued)row)["Surname"] = null;
                        }
                        else
                        {
                            ((VATInvoiceDataIssued)row)["CompanyName"] = null;
                        }
                        // An empty VAT id is first filled from the foreign fiscal code. This
                        // happens before ToUpper and SetFiscalCode, so the copied value is
                        // normalized like a typed one.
                        if (String.IsNullOrEmpty((string)((VATInvoiceDataIssued)row)["VATFiscalCodeId"]))
                            ApplyForeignFiscalCode(VATInvoiceDataIssueds.VATFiscalCodeId, VATInvoiceDataIssueds.CustomerSupplier_ForeignFiscalCode, row);
                        ToUpper(row, VATInvoiceDataIssueds.VATFiscalCodeId);
                        SetNormalizedFieldString(row, VATInvoiceDataIssueds.CountryId, SetFieldValueCondition.Always, true, true);
                        SetFiscalCode(row, VATInvoiceDataIssueds.CountryId, VATInvoiceDataIssueds.FiscalCode, VATInvoiceDataIssueds.VATFiscalCodeId);
                        // Runs after SetFiscalCode. For country "IT" with VAT id "91234567890",
                        // the value moves into FiscalCode and the VAT id becomes null. A VAT id
                        // starting with any other digit stays where it is.
                        if (IsOngOrAlikelyVatFiscalCodeId(row, VATInvoiceDataIssueds.CountryId
                                                            , VATInvoiceDataIssueds.FiscalCode
                                                            , VATInvoiceDataIssueds.VATFiscalCodeId))
                        {
                            ((VATInvoiceDataIssued)row)[VATInvoiceDataIssueds.FiscalCode] = ((VATInvoiceDataIssued)row)[VATInvoiceDataIssueds.VATFiscalCodeId];
                            ((VATInvoiceDataIssued)row)[VATInvoiceDataIssueds.VATFiscalCodeId] = null;
                        }
                        SetNormalizedFieldString(row, VATInvoiceDataIssueds.OfficeAddress);
                        SetNormalizedFieldString(row, VATInvoiceDataIssueds.OfficeCity);
                        // The cross-border flag is read from the header through MasterRow. When it
                        // is set, the province is always cleared. Otherwise the province is kept
                        // and upper-cased only for Italian subjects, and a missing country counts
                        // as Italian.
                        if (((VATInvoiceData)MasterRow).CrossBorderTransactions == true)
                        {
                            ((VATInvoiceDataIssued)row)[VATInvoiceDataIssueds.OfficeProvince] = null;
                        }
                        else if (IsItalianSubject(row, VATInvoiceDataIssueds.CountryId))
                        {
                            SetNormalizedFieldString(row, VATInvoiceDataIssueds.OfficeProvince, SetFieldValueCondition.Always, false, true);
                        }
                        else
                            ((VATInvoiceDataIssued)row)[VATInvoiceDataIssueds.OfficeProvince] = null;
                        SetNormalizedFieldString(row, VATInvoiceDataIssueds.OfficePostalCode);
                        SetNormalizedFieldString(row, VATInvoiceDataIssueds.OfficeCountry, SetFieldValueCondition.Always, true, true);
                        break;
                    case VATInvoiceDataIssueds.VATRegisterId:
                        // A number is assigned only when a register is proposed and the row has no
                        // number yet, so an existing number is never replaced by a new one.
                        if (proposedValue != null)
                        {
                            if (((VATInvoiceDataIssued)row).VATRegisterNumber.IsNull)
                            {
                                // The connection is created on first use and kept in the field for
                                // later calls. It is opened and closed around each register-number
                                // request.
                                if (cnnUpdRegister == null)
                                    cnnUpdRegister = new Connection(ConnectionInstance);

                                cnnUpdRegister.Open();

                                bool registerNumberFlag;
                                AlrilixInt registerNumber = VATRegisterBS.UpdateUniqueRegisterNumber(cnnUpdRegister, InfoSystemInstance, null, (string)proposedValue, CompanyCode, VATYear, out registerNumberFlag);

                                cnnUpdRegister.Close();

                                // When the returned flag is true, the row's register number stays
                                // null.
                                if (!registerNumberFlag)
                                {
                                    ((VATInvoiceDataIssued)row).VATRegisterNumber = registerNumber;
                                }
                            }
                        }

                        break;
                }
            }
            else if (row.GetType() == typeof(VATInvoiceDataReceived))
            {
                switch (fieldAlias)
                {
                    case VATInvoiceDataReceiveds.CustSupplCode:
                        if (((VATInvoiceDataReceived)row).CustomerSupplier_PhysicalPerson == false)
                        {
                            ((VATInvoiceDataReceived)row).Name = null;
                            ((VATInvoiceDataReceived)row).Surname = null;
                        }
                        else
                        {
                            ((VATInvoiceDataReceived)row).CompanyName = null;
                        }
                        // Unlike the issued branch, the foreign code is applied only when the VAT
                        // id is null, so an empty string is kept. This branch also has no 8/9 move
                        // into FiscalCode.
                        if(((VATInvoiceDataReceived)row).VATFiscalCodeId == null)
                            ApplyForeignFiscalCode(VATInvoiceDataReceiveds.VATFiscalCodeId, VATInvoiceDataReceiveds.CustomerSupplier_ForeignFiscalCode, row);
                        ToUpper(row, VATInvoiceDataReceiveds.VATFiscalCodeId);
                        SetNormalizedFieldString(row, VATInvoiceDataReceiveds.CountryId, SetFieldValueCondition.Always, true, true);
                        SetFiscalCode(row, VATInvoiceDataReceiveds.CountryId, VATInvoiceDataReceiveds.FiscalCode, VATInvoiceDataReceiveds.VATFiscalCodeId);
                        SetNormalizedFieldString(row, VATInvoiceDataReceiveds.OfficeAddress);
                        SetNormalizedFieldString(row, VATInvoiceDataReceiveds.OfficeCity);
                        // The province follows the same three-way rule as for issued rows: cleared
                        // for cross-border communications, kept for Italian or country-less
                        // subjects, and cleared otherwise.
                        if (((VATInvoiceData)MasterRow).CrossBorderTransactions == true)
                        {
                            ((VATInvoiceDataReceived)row).OfficeProvince = null;
                        }
                        else if (IsItalianSubject(row, VATInvoiceDataReceiveds.CountryId))
                        {
                            SetNormalizedFieldString(row, VATInvoiceDataReceiveds.OfficeProvince, SetFieldValueCondition.Always, false, true);
                        }
                        else
                            ((VATInvoiceDataReceived)row).OfficeProvince = null;
                        SetNormalizedFieldString(row, VATInvoiceDataReceiveds.OfficePostalCode);
                        SetNormalizedFieldString(row, VATInvoiceDataReceiveds.OfficeCountry, SetFieldValueCondition.Always, true, true);
                        break;
                }
            }
        }

        /// <summary>
        /// When the country is null, nothing changes. For "IT" (any case), only the fiscal code is
        /// upper-cased. For any other country, the fiscal code is copied into an empty VAT id and
        /// upper-cased there, and then the fiscal code is always cleared. Example: country "FR",
        /// VAT id empty, fiscal code "ab12" gives VAT id "AB12" and fiscal code null.
        /// </summary>
        private static void SetFiscalCode(IBaseElementItemRow row, string countryIdAlias, string fiscalCodeAlias, string vatFiscalCodeIdAlias)
        {
            string countryId = (string)((IPropertiesCache)row).GetValue(countryIdAlias);
            if (countryId != null)
            {
                if (countryId.ToUpper() == "IT")
                {
                    ToUpper(row, fiscalCodeAlias);
                }
                else
                {
                    string fiscalCode = (string)((IPropertiesCache)row).GetValue(vatFiscalCodeIdAlias);
                    if (String.IsNullOrEmpty(fiscalCode))
                    {
                        ((IPropertiesCache)row).SetValue(vatFiscalCodeIdAlias, ((IPropertiesCache)row).GetValue(fiscalCodeAlias));
                        ToUpper(row, vatFiscalCodeIdAlias);
                    }
                    ((IPropertiesCache)row).SetValue(fiscalCodeAlias, null);
                }
            }
        }

        /// <summary>
        /// Returns true only when the country is "IT" (any case) and the VAT id is non-empty and
        /// starts with '8' or '9'. A null country or an empty id gives false.
        /// </summary>
        private bool IsOngOrAlikelyVatFiscalCodeId(IBaseElementItemRow row, string countryIdAlias, string fiscalCodeAlias, string vatFiscalCodeIdAlias)
        {
            bool res = false;
            string countryId = (string)((IPropertiesCache)row).GetValue(countryIdAlias);
            if (countryId != null)
            {
                if (countryId.ToUpper() == "IT")
                {
                    string fiscalCodeId = (string)((IPropertiesCache)row).GetValue(vatFiscalCodeIdAlias);
                    if (!string.IsNullOrEmpty(fiscalCodeId))
                    {
                        res = fiscalCodeId[0] == '8'
                           || fiscalCodeId[0] == '9';
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Maps file statuses to increasing weights: 1, 5, 10, 15, 20 in the order listed. A null
        /// status or any status not listed gives 0.
        /// </summary>
        private int GetStatusWeight(VATInvoiceDataFileStatus? vatInvoiceDataFileStatus)
        {
            int statusWeight = 0;

            switch (vatInvoiceDataFileStatus)
            {
                case VATInvoiceDataFileStatus.In_attesa_di_esito_da_SdR:
                    statusWeight = 1;
                    break;
                case VATInvoiceDataFileStatus.Errori_di_validazione_da_Agyo:
                    statusWeight = 5;
                    break;
                case VATInvoiceDataFileStatus.Validato_da_SdR:
                    statusWeight = 10;
                    break;
                case VATInvoiceDataFileStatus.Validato_con_segnalazioni_da_SdR:
                    statusWeight = 15;
                    break;
                case VATInvoiceDataFileStatus.Scartato_da_SdR:
                    statusWeight = 20;
                    break;
            }
            return statusWeight;
        }

        /// <summary>
        /// Writes the default only when the current value is null or empty, and reports whether it
        /// did. An existing value is left unchanged and yields false.
        /// </summary>
        private bool ApplyDefaultIfNullOrEmpty(IBaseElementItemRow row, string fieldAlias, string defaultValue)
        {
            string value = (string)((IPropertiesCache)row).GetValue(fieldAlias);
            if (string.IsNullOrEmpty(value))
            {
                ((IPropertiesCache)row).SetValue(fieldAlias, defaultValue);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null country counts as Italian and returns true. Otherwise the result is true only for
        /// "IT" in any case, so "it" is Italian and "FR" is not.
        /// </summary>
        private bool IsItalianSubject(IBaseElementItemRow row, string fieldAlias)
        {
            if (((IPropertiesCache)row).GetValue(fieldAlias) != null)
            {
                if (((string)((IPropertiesCache)row).GetValue(fieldAlias)).ToUpper() != "IT")
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing when the field is null. OnlyIfNumeric clears any value that is not all
        /// digits, for example "12A" or "". The value is cut to the column's MaxLength. With
        /// fixedSize, a shorter value is cleared. If a column's MaxLength were 2, a fixed,
        /// upper-cased country "ita" would become "IT" and "i" would become null.
        /// </summary>
        private static void SetNormalizedFieldString(IBaseElementItemRow row, string fieldAlias
                                                        , SetFieldValueCondition valueCondition = SetFieldValueCondition.Always
                                                        , bool fixedSize = false
                                                        , bool upperCase = false)
        {
            var value = ((IPropertiesCache)row).GetValue(fieldAlias);
            if (value != null)
            {
                string normalizedField = (string)value;
                if (valueCondition == SetFieldValueCondition.OnlyIfNumeric)
                {
                    var match = Regex.IsMatch(normalizedField, @"^\d+$");
                    if (!match)
                    {
                        ((IPropertiesCache)row).SetValue(fieldAlias, null);
                        return;
                    }
                }
                // The length limit comes from the DataTable column behind the row. That column is
                // found through the descriptor's DBName for the alias, not through the alias
                // itself.
                var fldCols = ((DataRow)((IBaseElementItemRowDataRow)row).AssociatedRow).Table.Columns[row.Parent.AssociateTableDescriptor.AllFieldsList[fieldAlias].DBName];
                if (normalizedField.Length > fldCols.MaxLength)
                {
                    normalizedField = normalizedField.Substring(0, fldCols.MaxLength);
                }
                else if (fixedSize && normalizedField.Length < fldCols.MaxLength)
                {
                    ((IPropertiesCache)row).SetValue(fieldAlias, null);
                    return;
                }

                // Upper-casing runs after truncation and the fixed-size check, so it never changes
                // which values are kept.
                if (upperCase)
                    normalizedField = normalizedField.ToUpper();

                ((IPropertiesCache)row).SetValue(fieldAlias, normalizedField);
            }
        }
        /// <summary>
        /// Upper-cases a string field in place. A null field is left null.
        /// </summary>
        private static void ToUpper(IBaseElementItemRow row, string fieldAlias)
        {
            var value = ((IPropertiesCache)row).GetValue(fieldAlias);
            if (value != null)
            {
                ((IPropertiesCache)row).SetValue(fieldAlias, ((string)value).ToUpper());
            }
        }

        /// <summary>
        /// Copies a non-empty foreign fiscal code into the VAT id field, overwriting it. A code
        /// longer than 28 characters loses its first two characters, so a 30-character code is
        /// stored as 28. A null or empty code changes nothing.
        /// </summary>
        private static void ApplyForeignFiscalCode(string vatFiscalCodeIdFieldAlias,  
                                            string foreignFiscalCodeFieldAlias, IBaseElementItemRow row)
        {
            var foreignFiscalCode = (string)((IPropertiesCache)row).GetValue(foreignFiscalCodeFieldAlias);
            if (!string.IsNullOrEmpty(foreignFiscalCode))
            {
                if (foreignFiscalCode.Length > 28)
                    foreignFiscalCode = foreignFiscalCode.Substring(2);
                ((IPropertiesCache)row).SetValue(vatFiscalCodeIdFieldAlias, foreignFiscalCode);
            }
        }

        #region ITelematicSupply Members

        /// <summary>
        /// Builds and saves the communication for one company, year and period.
        /// maxWarningNumberReached reports whether the warning limit caused a rollback. Rejection
        /// logs and ignorable warnings are added to the caller's list.
        /// </summary>
        private void CreateCompanyTelematicFile(AlrilixInt vatYear, string companyCode, VATInvoiceDataPeriod period
                                            , AlrilixBool crossBorderTransactions, VATDataBS vatDataBS, VATInvoiceDataBS vatInvoiceDataBS
                                            , ref WarningMessageLogList warnings, out bool maxWarningNumberReached)
        {
            var logExcludedInvoice = ApplConf.GetVATInvoiceDataLogExcludedInvoices();
            maxWarningNumberReached = false;
            var maxErrors = ApplConf.GetVATInvoiceDataMaxErrors();
            var exceptions = new List<Exception>();
            List<string> lstRejectReasons = null;
            List<RejectedInvoice> rejectedInvoices = new List<RejectedInvoice>();

            // Both business objects share one transaction, so the VAT row reads and the saved
            // communication commit or roll back together.
            vatInvoiceDataBS.TransactionInstance = ((GenericConnection)ConnectionInstance).BeginGenericTransaction();
            vatDataBS.TransactionInstance = vatInvoiceDataBS.TransactionInstance;

            vatInvoiceDataBS.New();
            vatInvoiceDataBS.BeginGeneration(companyCode, vatYear, period, crossBorderTransactions);

            VATDataRowView vatDataRowView = null;

            // Pass 1 reads customers that are not physical persons, pass 2 reads physical-person
            // customers, and pass 3 reads suppliers with isPhysicalPerson false.
            for (int i = 1; i <= 3; i++)
            {
                CustSupplType curCustSupplType = (i <= 2 ? CustSupplType.Customer : CustSupplType.Supplier);
                bool isPhysicalPerson = (i == 2);
                foreach (VATDataRowView curVatDataRowView in vatDataBS.GetAllVATDataRows(vatYear, companyCode
                                                            , period, curCustSupplType, isPhysicalPerson))
                {
                    DoProgressChanged(maximum, ++progress);
                    vatDataRowView = curVatDataRowView;

                    // Without cross-border mode, every row is considered. In cross-border mode,
                    // non-Italian counterparts are included, and Italian ones are included only
                    // when their row has CrossBorderTransactionsInclusion set.
                    if ((crossBorderTransactions == false
                           || (crossBorderTransactions == true && curVatDataRowView.CustSupplISOCode != "IT")
                           || (curVatDataRowView.CustSupplISOCode == "IT" && curVatDataRowView.CrossBorderTransactionsInclusion == true))
                       )
                    {
                        bool isInvoiceToReject = IsInvoiceToReject(curVatDataRowView, out lstRejectReasons, crossBorderTransactions);

                        if (isInvoiceToReject)
                        {
                            if (logExcludedInvoice)
                            {
                                // Rejected invoices are deduplicated by recording date, document
                                // date and number, so only the first rejection's reasons are kept
                                // for a repeated document.
                                if (!rejectedInvoices.Exists(p => p.RecordingDate == curVatDataRowView.RecordingDate &&
                                        p.DocumentDate == curVatDataRowView.DocumentDate && p.DocumentNumber == curVatDataRowView.DocumentNumber))
                                    rejectedInvoices.Add(new RejectedInvoice()
                                    {
                                        RecordingDate = curVatDataRowView.RecordingDate,
                                        DocumentDate = curVatDataRowView.DocumentDate,
                                        DocumentNumber = curVatDataRowView.DocumentNumber,
                                        TotalDoc = curVatDataRowView.TotalDoc,
                                        Reasons = lstRejectReasons,
                                        VATRegisterId = curVatDataRowView.VATRegisterId
                                    });
                            }
                        }
                        else
                        {
                            // A document type of Non_definito aborts the whole generation: the
                            // transaction is rolled back and the exception is thrown at once,
                            // without the other collected exceptions.
                            if (curVatDataRowView.VATDocumentType == VATInvoiceDataDocumentType.Non_definito)
                            {
                                vatInvoiceDataBS.TransactionInstance.Rollback();
                                throw new Exception(GetDocumentReference(curVatDataRowView) + " - Valore Tipo documento indicato sulla causale non ammesso, il valore non può essere Non_definito. Casuale contabile con codice " + curVatDataRowView.ReasonCode);
                            }
                            try
                            {
                                vatInvoiceDataBS.Add(curVatDataRowView);

                                // In optimized mode, generation stops early once the ignorable
                                // warnings exceed a positive limit. Setting i past 3 ends the
                                // outer loop after the break.
                                if (optimizedMode && maxErrors > 0 
                                    && vatInvoiceDataBS.WarningMessageLogListToIgnore.Count > maxErrors)
                                {
                                    i = 4;
                                    break;
                                }
                            }
                            catch (Exception exc)
                            {
                                // Failing rows are collected instead of thrown. With a limit of 5,
                                // the fifth distinct message stops both loops. A limit of zero or
                                // less never stops them.
                                AddException(exceptions, exc, curVatDataRowView);
                                if (maxErrors <= 0 || exceptions.Count < maxErrors)
                                    continue;
                                i = 3;
                                break;
                            }
                        }

                    }
                }
            }


            try
            {
                // Exceptions from EndGeneration are reported against the last VAT row read, which
                // is null when no row was read.
                vatInvoiceDataBS.EndGeneration();
            }
            catch (Exception exc)
            {
                AddException(exceptions, exc, vatDataRowView);
            }

            // Marks the end of the caller's existing warnings. Ignorable warnings are later
            // inserted from this point, ahead of the rejection logs appended below. Example: 3
            // existing entries give index 2, and warnings go in at 3, 4 and so on.
            int warningIdxToIgnore = warnings.Count - 1;

            foreach (var curRejectInvoices in rejectedInvoices)
            {
                warnings.Add(new ApplicationGenericLog(("Doc. n. " + curRejectInvoices.DocumentNumber + " del "
                            + curRejectInvoices.DocumentDate + " Registro IVA " + curRejectInvoices.VATRegisterId
                            + " con totale doc. " + curRejectInvoices.TotalDoc.ToString()
                            + " escluso per i seguenti motivi")));
                foreach (var curReason in curRejectInvoices.Reasons)
                    warnings.Add(new ApplicationGenericLog(curReason));
            }

            // The rejection logs are already in the caller's list when the collected exceptions
            // are rolled back and thrown together.
            if (exceptions.Count() > 0)
            {
                vatInvoiceDataBS.TransactionInstance.Rollback();
                throw new AggregateException(exceptions);
            }
            // Validation runs here with validation enabled. Save later runs with
            // SkipDocumentValidation set, so the document is not validated twice.
            vatInvoiceDataBS.SkipDocumentValidation = false;
            vatInvoiceDataBS.ValidateDocument();

            // Advances progress by 10 percent of maximum: with maximum 200, progress is reported
            // as progress + 20.
            DoProgressChanged(maximum, progress + 10 * maximum / 100);

            foreach (ApplicationGenericWarning warning in vatInvoiceDataBS.WarningMessageLogListToIgnore)
                warnings.Insert(++warningIdxToIgnore, warning);

            // Too many ignorable warnings roll back the transaction instead of saving. The caller
            // learns this through the out flag.
            if (maxErrors > 0 && vatInvoiceDataBS.WarningMessageLogListToIgnore.Count > maxErrors)
            {
                vatInvoiceDataBS.TransactionInstance.Rollback();
                maxWarningNumberReached = true;
            }
            else
            {
                // The summary, built from rejections and warnings, is placed before any existing
                // note text.
                var strSummaryInfo = vatInvoiceDataBS.BuildSummaryInfo(rejectedInvoices, vatInvoiceDataBS.WarningMessageLogListToIgnore, false);

                vatInvoiceDataBS.Note = strSummaryInfo + vatInvoiceDataBS.Note;

                // Summary info is suspended only around Save and Commit. It is resumed only after
                // both return.
                vatInvoiceDataBS.SuspendSummaryInfo();
                vatInvoiceDataBS.SkipDocumentValidation = true;
                vatInvoiceDataBS.Save();
                vatInvoiceDataBS.TransactionInstance.Commit();
                vatInvoiceDataBS.ResumeSummaryInfo();
                DoProgressChanged(maximum, progress + 20 * maximum / 100);
            }

            // This warning is added whether the communication was saved or rolled back for too
            // many warnings.
            if (vatInvoiceDataBS.VATInvoiceDataIssueds.Count() <= 0 && vatInvoiceDataBS.VATInvoiceDataReceiveds.Count() <= 0)
                warnings.Insert(++warningIdxToIgnore, new ApplicationGenericWarning("Attenzione! Per la comunicazione generata non ci sono fatture emesse e ricevute"));

        }

        /// <summary>
        /// Adds the exception only when no collected exception has the same message, so repeated
        /// failures count once toward the error limit.
        /// </summary>
        private void AddException(List<Exception> exceptions, Exception ex, VATDataRowView vatDataRowView)
        {
            if (exceptions.Where(p => p.Message == ex.Message).Count() <= 0)
                exceptions.Add(ex);
        }
        /// <summary>
        /// Sets the flag that CreateCompanyTelematicFile raises before Save and clears with
        /// ResumeSummaryInfo after Commit.
        /// </summary>
        private void SuspendSummaryInfo()
        {
            summaryInfoSuspended = true;
        }
        private void ResumeSummaryInfo()
        {
            summaryInfoSuspended = false;
        }
        #endregion
    }
}
