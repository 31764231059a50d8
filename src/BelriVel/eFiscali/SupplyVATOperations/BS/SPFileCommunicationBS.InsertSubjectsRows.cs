/*
 * Copies the grouped rows of a telematic VAT supply into one database table per section. Each row
 * gets the supply number and a row number. When isAggregate is false, detailed sections FE, DF,
 * FN, FR, SE, NE and NR are written; when it is true, aggregate sections FA, SA, BL1 and BL2 are
 * written instead; section TU is written in both modes. Every section follows the same steps:
 * reset the row counter, check each grouped row's amounts, and log a rejected row (often also
 * calling UpdateC3SPSelected with false). Otherwise the amounts are normalized and rounded to
 * whole units in place, and an InsertStatement is built and run through the shared
 * commandStatement on this object's connection and transaction.
 */
using System;
using System.Collections.Generic;

using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        #region ITelematicSupply Members

        /// <summary>
        /// Writes the rows of one supply, identified by supplyProgr, from the grouped dictionaries
        /// in spDictionaryItems. Sections run strictly in source order, and each section restarts
        /// SupplyRowProgr at 1. Rejected rows are appended to logMess as readable lines, so logMess
        /// must be non-null whenever a row can be rejected. atLeastARow reports whether any INSERT
        /// ran, and a caller can use it to tell an empty supply from a filled one. There is no
        /// catch here. A failing ExecuteNonQuery ends the method, and statements already executed
        /// stay in the current transaction for the caller to commit or roll back.
        /// </summary>
        void InsertSubjectsRows(CompanyBS companyBS, AlrilixCommand commandStatement, CreateTelematicFileParams createTelematicFileParams, AlrilixInt vatYear, string companyCode, bool checkAtecoCode, string atecoCode, bool includeNull, SPDictionaryItems spDictionaryItems, ref List<string> logMess, out bool atLeastARow, AlrilixInt supplyProgr, bool isAggregate = false)
        {
            // An out parameter must be assigned before any return. Starting at false means that,
            // with every dictionary empty or every row rejected, the caller sees false.
            atLeastARow = false;

            // One statement variable is reused by every section. Each accepted row gets a fresh
            // InsertStatement, so no field values carry over from one row to the next.
            BelriVel.Framework.SqlDom.InsertStatement insertStatement;
            // Holds only the most recent rejection text. Each line is copied into logMess at once,
            // so overwriting it on the next rejection loses nothing.
            string mess = string.Empty;
            // Per-section row number written to SupplyRowProgr. It is reset to 0 before each
            // section and increased only just before an insert, so numbers inside a section run
            // 1..n without gaps. For example, with three items where the second is rejected, the
            // rows get 1 and 2.
            int progr = 0;

            // Key values passed to UpdateC3SPSelected for the current source document. A new
            // object is built for each item, so values from an earlier item never leak into the
            // next one.
            UpdateC3SPSelectedParams updC3SPSelectedParams = null;

            // The detailed sections run only when isAggregate is false. The aggregate sections
            // below run only when it is true, so a single call never writes both kinds.
            if (isAggregate == false)
            {
                #region SPFileRowsFE
                // Restart numbering for the FE section, so its SupplyRowProgr values are
                // independent of the other sections of the same supply.
                progr = 0;
                // Each dictionary value carries one grouped row in item.Row. Items are visited in
                // the order the Values collection enumerates them, and that order decides the
                // SupplyRowProgr each accepted row receives.
                foreach (SPDictionaryItem<SPFileRowsFE> item in spDictionaryItems.groupByGroupingCodeSPFileRowsFE.Values)
                {
                    // These parameters identify the source document by company, year, number,
                    // document and recording dates, and customer/supplier. OrigCustSupplCode is
                    // used rather than CustSupplCode, so the lookup is keyed on the original code
                    // even if the written code differs.
                    updC3SPSelectedParams = new UpdateC3SPSelectedParams();
                    updC3SPSelectedParams.CompanyCode = companyCode;
                    updC3SPSelectedParams.VATYear = vatYear;
                    updC3SPSelectedParams.DocumentNumber = item.Row.DocumentNumber;
                    updC3SPSelectedParams.DocumentDate = item.Row.DocumentDate;
                    updC3SPSelectedParams.RecordingDate = item.Row.RecordingDate;
                    updC3SPSelectedParams.CustSupplType = item.Row.CustSupplType;
                    updC3SPSelectedParams.CustSupplCode = item.Row.OrigCustSupplCode;
                    updC3SPSelectedParams.IsAggregate = isAggregate;

                    // FE rejects a row if either the taxable amount or the VAT is negative. The
                    // check uses the raw values, before any normalization or rounding. A taxable
                    // amount of 100 with VAT -0.4 is rejected even though rounding alone would
                    // have made the VAT 0.
                    if (item.Row.TaxableAmount < 0 || item.Row.VATAmount < 0)
                    {
                        // Builds a readable log line. Any type other than Customer is labelled as
                        // supplier. Amounts use the "#,#0" format, which adds group separators and
                        // shows no decimals. For example, 12345.6 prints as 12,346 under an
                        // English culture.
                        mess = "Quadro FE - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Doc. n. " + item.Row.DocumentNumber.ToString() + " del " + item.Row.DocumentDate.ToString() + " Data reg. " + item.Row.RecordingDate.ToString() + " Importo " + item.Row.TaxableAmount.ToString("#,#0") + " Imposta " + item.Row.VATAmount.ToString("#,#0");
                        logMess.Add(mess);
                        // Passing false for a rejected row lets UpdateC3SPSelected act on the
                        // source document's selection with the negative outcome. It is called
                        // before continue, so it runs even though nothing is inserted for this
                        // row.
                        UpdateC3SPSelected(companyBS, commandStatement, false, updC3SPSelectedParams);
                        continue;
                    }
                    else
                    {
                        // Incremented only for accepted rows, which keeps the numbering gap-free.
                        progr++;
                        // Both amounts pass through AmountIncludingZeroAndZeroFive before
                        // rounding. Its result is written back into item.Row, so the caller's
                        // dictionary holds the adjusted values after this method returns.
                        item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                        item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                        // Rounds to whole units, with halves going away from zero. For example,
                        // 1234.50 becomes 1235 and 1234.49 becomes 1234. This rounding comes after
                        // the call above, so the stored figure is always an integer value.
                        item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                        item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                        // Targets the FE table by its alias. Fields are set by database column
                        // name, taken from the Definition metadata.
                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsFE.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_SupplyRowProgr.DBName, progr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_CompanyCode.DBName, companyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_VATYear.DBName, vatYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_CustSupplCode.DBName, item.Row.CustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_CompanyName.DBName, item.Row.CompanyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_VATRegNo.DBName, item.Row.VATRegNo);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_FiscalCode.DBName, item.Row.FiscalCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_SummaryDoc.DBName, item.Row.SummaryDoc);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_DocumentDate.DBName, item.Row.DocumentDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_RecordingDate.DBName, item.Row.RecordingDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_DocumentNumber.DBName, item.Row.DocumentNumber);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_TaxableAmount.DBName, item.Row.TaxableAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_VATAmount.DBName, item.Row.VATAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                        // FE always writes 0 as the summary document number, while the FR section
                        // below writes the row's own value.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_SummaryDocNumber.DBName, 0);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_RentType.DBName, item.Row.RentType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_SelfInvoice.DBName, item.Row.SelfInvoice);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_UnexposedVAT.DBName, item.Row.UnexposedVAT);
                        // The creation timestamp is read separately for each row as its statement
                        // is built.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFE_MadeDate.DBName, AlrilixDateTime.Now);

                        // The shared command object is rebound to this statement, together with
                        // the business object's connection, system info and transaction. Every
                        // insert of the supply therefore runs in the same transaction as the rest
                        // of the caller's work.
                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        // Set only after ExecuteNonQuery returns. A row whose insert throws never
                        // counts.
                        atLeastARow = true;
                    }
                }
                #endregion

                #region SPFileRowsDF
                // DF numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsDF> item in spDictionaryItems.groupByGroupingCodeSPFileRowsDF.Values)
                {
                    // DF has a single total amount, and only a negative total is rejected. A total
                    // of zero is accepted and inserted.
                    if (item.Row.TotalAmount < 0)
                    {
                        // DF rows are logged by operation date, because they carry no document
                        // number or recording date.
                        mess = "Quadro DF - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Data operazione " + item.Row.OperationDate.ToString() + " Importo " + item.Row.TotalAmount.ToString("#,#0");
                        logMess.Add(mess);
                        // DF rejections are only logged. No UpdateC3SPSelected call is made, since
                        // no selection parameters are built for this section.
                        continue;
                    }
                    else
                    {
                        // Accepted DF rows get the next number and a whole-unit total. For
                        // example, a normalized 99.5 rounds to 100.
                        progr++;
                        item.Row.TotalAmount = AmountIncludingZeroAndZeroFive(item.Row.TotalAmount);
                        item.Row.TotalAmount = decimal.Round(item.Row.TotalAmount, 0, MidpointRounding.AwayFromZero);

                        // DF writes fiscal code but no VAT registration number or document fields,
                        // matching the columns this section carries.
                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsDF.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_SupplyRowProgr.DBName, progr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_CompanyCode.DBName, companyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_VATYear.DBName, vatYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_CustSupplCode.DBName, item.Row.CustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_CompanyName.DBName, item.Row.CompanyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_FiscalCode.DBName, item.Row.FiscalCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_OperationDate.DBName, item.Row.OperationDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_TotalAmount.DBName, item.Row.TotalAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_RentType.DBName, item.Row.RentType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsDF_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }
                #endregion

                #region SPFileRowsFN
                // FN numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsFN> item in spDictionaryItems.groupByGroupingCodeSPFileRowsFN.Values)
                {
                    // FN builds the same document key as FE, from the row's number, dates, type
                    // and original code.
                    updC3SPSelectedParams = new UpdateC3SPSelectedParams();
                    updC3SPSelectedParams.CompanyCode = companyCode;
                    updC3SPSelectedParams.VATYear = vatYear;
                    updC3SPSelectedParams.DocumentNumber = item.Row.DocumentNumber;
                    updC3SPSelectedParams.DocumentDate = item.Row.DocumentDate;
                    updC3SPSelectedParams.RecordingDate = item.Row.RecordingDate;
                    updC3SPSelectedParams.CustSupplType = item.Row.CustSupplType;
                    updC3SPSelectedParams.CustSupplCode = item.Row.OrigCustSupplCode;
                    updC3SPSelectedParams.IsAggregate = isAggregate;

                    // As in FE, a negative taxable amount or a negative VAT rejects the row before
                    // rounding.
                    if (item.Row.TaxableAmount < 0 || item.Row.VATAmount < 0)
                    {
                        // The log line has the same layout as FE, with the FN section prefix.
                        mess = "Quadro FN - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Doc. n. " + item.Row.DocumentNumber.ToString() + " del " + item.Row.DocumentDate.ToString() + " Data reg. " + item.Row.RecordingDate.ToString() + " Importo " + item.Row.TaxableAmount.ToString("#,#0") + " Imposta " + item.Row.VATAmount.ToString("#,#0");
                        logMess.Add(mess);
                        // A rejected FN row is reported to UpdateC3SPSelected with false before
                        // being skipped.
                        UpdateC3SPSelected(companyBS, commandStatement, false, updC3SPSelectedParams);
                        continue;
                    }
                    else
                    {
                        // From here on, FN handles amounts exactly as FE does: normalize, then
                        // round half away from zero.
                        progr++;
                        item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                        item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                        item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                        item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                        // FN stores personal identity fields (name, birth data, foreign state) and
                        // legal-seat fields in addition to the document data.
                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsFN.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_SupplyRowProgr.DBName, progr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_CompanyCode.DBName, companyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_VATYear.DBName, vatYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_CustSupplCode.DBName, item.Row.CustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_DocumentDate.DBName, item.Row.DocumentDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_RecordingDate.DBName, item.Row.RecordingDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_DocumentNumber.DBName, item.Row.DocumentNumber);

                        // Personal fields are copied from the row as they are. No check here
                        // requires them to be filled.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_FamilyName.DBName, item.Row.FamilyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_FirstName.DBName, item.Row.FirstName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_BirthDate.DBName, item.Row.BirthDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_BirthCity.DBName, item.Row.BirthCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_BirthProvince.DBName, item.Row.BirthProvince);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_ForeignStateCode.DBName, item.Row.ForeignStateCode);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_CompanyName.DBName, item.Row.CompanyName);

                        // Legal address, VAT code and receipt flag are copied next. Any validation
                        // of these values has to happen before this method is called.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_LegalCity.DBName, item.Row.LegalCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_LegalStateCode.DBName, item.Row.LegalStateCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_LegalAddress.DBName, item.Row.LegalAddress);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_VATCode.DBName, item.Row.VATCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_Receipt.DBName, item.Row.Receipt);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_TaxableAmount.DBName, item.Row.TaxableAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_VATAmount.DBName, item.Row.VATAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_RentType.DBName, item.Row.RentType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFN_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }
                #endregion

                #region SPFileRowsFR
                // FR numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsFR> item in spDictionaryItems.groupByGroupingCodeSPFileRowsFR.Values)
                {
                    // FR rows have no document number, so the key sent to UpdateC3SPSelected
                    // leaves DocumentNumber at whatever default the parameter object has.
                    updC3SPSelectedParams = new UpdateC3SPSelectedParams();
                    updC3SPSelectedParams.CompanyCode = companyCode;
                    updC3SPSelectedParams.VATYear = vatYear;
                    updC3SPSelectedParams.RecordingDate = item.Row.RecordingDate;
                    updC3SPSelectedParams.DocumentDate = item.Row.DocumentDate;
                    updC3SPSelectedParams.CustSupplType = item.Row.CustSupplType;
                    updC3SPSelectedParams.CustSupplCode = item.Row.OrigCustSupplCode;
                    updC3SPSelectedParams.IsAggregate = isAggregate;

                    // Same sign rule as FE: a negative taxable amount or a negative VAT rejects
                    // the row.
                    if (item.Row.TaxableAmount < 0 || item.Row.VATAmount < 0)
                    {
                        mess = "Quadro FR - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Doc. del " + item.Row.DocumentDate.ToString() + " Data reg. " + item.Row.RecordingDate.ToString() + " Importo " + item.Row.TaxableAmount.ToString("#,#0") + " Imposta " + item.Row.VATAmount.ToString("#,#0");
                        logMess.Add(mess);
                        UpdateC3SPSelected(companyBS, commandStatement, false, updC3SPSelectedParams);
                        continue;
                    }
                    // FR has no else block after the continue. Reaching this line already means
                    // the row passed the sign check.
                    progr++;

                    // Normalize and then round both amounts, writing them back into the row as the
                    // other sections do.
                    item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                    item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                    item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                    item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                    // FR writes the row's own SummaryDocNumber, plus reverse-charge and
                    // self-invoice flags that FE does not write.
                    insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsFR.Alias);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_SupplyProgr.DBName, supplyProgr);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_SupplyRowProgr.DBName, progr);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_CompanyCode.DBName, companyCode);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_VATYear.DBName, vatYear);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_SourceApplType.DBName, item.Row.SourceApplType);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_CustSupplType.DBName, item.Row.CustSupplType);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_CustSupplCode.DBName, item.Row.CustSupplCode);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_CompanyName.DBName, item.Row.CompanyName);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_VATRegNo.DBName, item.Row.VATRegNo);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_SummaryDoc.DBName, item.Row.SummaryDoc);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_DocumentDate.DBName, item.Row.DocumentDate);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_RecordingDate.DBName, item.Row.RecordingDate);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_TaxableAmount.DBName, item.Row.TaxableAmount);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_VATAmount.DBName, item.Row.VATAmount);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                    // Unlike FE, which writes a constant 0 here, FR takes this value from the row.
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_SummaryDocNumber.DBName, item.Row.SummaryDocNumber);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_SelfInvoice.DBName, item.Row.SelfInvoice);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_ReverseCharge.DBName, item.Row.ReverseCharge);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_UnexposedVAT.DBName, item.Row.UnexposedVAT);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFR_MadeDate.DBName, AlrilixDateTime.Now);

                    commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                    commandStatement.ExecuteNonQuery();
                    atLeastARow = true;
                }
                #endregion

                #region SPFileRowsSE
                // SE numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsSE> item in spDictionaryItems.groupByGroupingCodeSPFileRowsSE.Values)
                {
                    updC3SPSelectedParams = new UpdateC3SPSelectedParams();
                    updC3SPSelectedParams.CompanyCode = companyCode;
                    updC3SPSelectedParams.VATYear = vatYear;
                    updC3SPSelectedParams.DocumentNumber = item.Row.DocumentNumber;
                    updC3SPSelectedParams.DocumentDate = item.Row.DocumentDate;
                    updC3SPSelectedParams.RecordingDate = item.Row.RecordingDate;
                    // For SE the selection key always uses the supplier type, whatever
                    // CustSupplType the row holds. The insert below still writes the row's own
                    // type.
                    updC3SPSelectedParams.CustSupplType = CustSupplType.Supplier;
                    updC3SPSelectedParams.CustSupplCode = item.Row.OrigCustSupplCode;
                    updC3SPSelectedParams.IsAggregate = isAggregate;

                    // Same sign rule as FE: a negative taxable amount or a negative VAT rejects
                    // the row.
                    if (item.Row.TaxableAmount < 0 || item.Row.VATAmount < 0)
                    {
                        mess = "Quadro SE - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Doc. n. " + item.Row.DocumentNumber.ToString() + " del " + item.Row.DocumentDate.ToString() + " Data reg. " + item.Row.RecordingDate.ToString() + " Importo " + item.Row.TaxableAmount.ToString("#,#0") + " Imposta " + item.Row.VATAmount.ToString("#,#0");
                        logMess.Add(mess);
                        UpdateC3SPSelected(companyBS, commandStatement, false, updC3SPSelectedParams);
                        continue;
                    }
                    else
                    {
                        // Accepted SE rows are numbered, then normalized and rounded like the
                        // others.
                        progr++;
                        item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                        item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                        item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                        item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                        // SE carries the same personal and legal-seat columns as FN, but has no
                        // RentType column.
                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsSE.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_SupplyRowProgr.DBName, progr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_CompanyCode.DBName, companyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_VATYear.DBName, vatYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_CustSupplCode.DBName, item.Row.CustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_DocumentDate.DBName, item.Row.DocumentDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_RecordingDate.DBName, item.Row.RecordingDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_DocumentNumber.DBName, item.Row.DocumentNumber);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_FamilyName.DBName, item.Row.FamilyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_FirstName.DBName, item.Row.FirstName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_BirthDate.DBName, item.Row.BirthDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_BirthCity.DBName, item.Row.BirthCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_BirthProvince.DBName, item.Row.BirthProvince);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_ForeignStateCode.DBName, item.Row.ForeignStateCode);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_CompanyName.DBName, item.Row.CompanyName);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_LegalCity.DBName, item.Row.LegalCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_LegalStateCode.DBName, item.Row.LegalStateCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_LegalAddress.DBName, item.Row.LegalAddress);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_VATCode.DBName, item.Row.VATCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_Receipt.DBName, item.Row.Receipt);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_TaxableAmount.DBName, item.Row.TaxableAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_VATAmount.DBName, item.Row.VATAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSE_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }
                #endregion

                #region SPFileRowsNE
                // NE numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsNE> item in spDictionaryItems.groupByGroupingCodeSPFileRowsNE.Values)
                {
                    updC3SPSelectedParams = new UpdateC3SPSelectedParams();
                    updC3SPSelectedParams.CompanyCode = companyCode;
                    updC3SPSelectedParams.VATYear = vatYear;
                    updC3SPSelectedParams.DocumentNumber = item.Row.DocumentNumber;
                    updC3SPSelectedParams.DocumentDate = item.Row.DocumentDate;
                    updC3SPSelectedParams.RecordingDate = item.Row.RecordingDate;
                    updC3SPSelectedParams.CustSupplType = item.Row.CustSupplType;
                    updC3SPSelectedParams.CustSupplCode = item.Row.OrigCustSupplCode;
                    updC3SPSelectedParams.IsAggregate = isAggregate;

                    // NE rejects a row only when the two amounts have opposite signs. A taxable
                    // amount of -100 with VAT -22 passes, as does 0 with -22. A taxable amount of
                    // -100 with VAT 22 is rejected. Negative amounts can therefore reach the table
                    // in this section.
                    if ((item.Row.TaxableAmount < 0 && item.Row.VATAmount > 0) || (item.Row.TaxableAmount > 0 && item.Row.VATAmount < 0))
                    {
                        mess = "Quadro NE - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Doc. n. " + item.Row.DocumentNumber.ToString() + " del " + item.Row.DocumentDate.ToString() + " Data reg. " + item.Row.RecordingDate.ToString() + " Importo " + item.Row.TaxableAmount.ToString("#,#0") + " Imposta " + item.Row.VATAmount.ToString("#,#0");
                        logMess.Add(mess);
                        UpdateC3SPSelected(companyBS, commandStatement, false, updC3SPSelectedParams);
                        continue;
                    }
                    else
                    {
                        // Rounding away from zero is symmetric, so a normalized -22.5 becomes -23.
                        progr++;
                        item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                        item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                        item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                        item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                        // NE writes document data and both amounts, with VAT registration number
                        // and fiscal code but no rent type.
                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsNE.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_SupplyRowProgr.DBName, progr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_CompanyCode.DBName, companyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_VATYear.DBName, vatYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_CustSupplCode.DBName, item.Row.CustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_CompanyName.DBName, item.Row.CompanyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_VATRegNo.DBName, item.Row.VATRegNo);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_FiscalCode.DBName, item.Row.FiscalCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_DocumentDate.DBName, item.Row.DocumentDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_RecordingDate.DBName, item.Row.RecordingDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_DocumentNumber.DBName, item.Row.DocumentNumber);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_TaxableAmount.DBName, item.Row.TaxableAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_VATAmount.DBName, item.Row.VATAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNE_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }
                #endregion

                #region SPFileRowsNR
                // NR numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsNR> item in spDictionaryItems.groupByGroupingCodeSPFileRowsNR.Values)
                {
                    // Like FR, the NR key has no document number.
                    updC3SPSelectedParams = new UpdateC3SPSelectedParams();
                    updC3SPSelectedParams.CompanyCode = companyCode;
                    updC3SPSelectedParams.VATYear = vatYear;
                    updC3SPSelectedParams.RecordingDate = item.Row.RecordingDate;
                    updC3SPSelectedParams.DocumentDate = item.Row.DocumentDate;
                    updC3SPSelectedParams.CustSupplType = item.Row.CustSupplType;
                    updC3SPSelectedParams.CustSupplCode = item.Row.OrigCustSupplCode;
                    updC3SPSelectedParams.IsAggregate = isAggregate;

                    // NR uses the same opposite-sign rule as NE, so matching negative amounts are
                    // accepted.
                    if ((item.Row.TaxableAmount < 0 && item.Row.VATAmount > 0) || (item.Row.TaxableAmount > 0 && item.Row.VATAmount < 0))
                    {
                        mess = "Quadro NR - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Doc. del " + item.Row.DocumentDate.ToString() + " Data reg. " + item.Row.RecordingDate.ToString() + " Importo " + item.Row.TaxableAmount.ToString("#,#0") + " Imposta " + item.Row.VATAmount.ToString("#,#0");
                        logMess.Add(mess);
                        UpdateC3SPSelected(companyBS, commandStatement, false, updC3SPSelectedParams);
                        continue;
                    }
                    else
                    {
                        // Accepted NR rows are numbered, normalized and rounded.
                        progr++;
                        item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                        item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                        item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                        item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                        // NR writes VAT registration number but no fiscal code or document number.
                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsNR.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_SupplyRowProgr.DBName, progr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_CompanyCode.DBName, companyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_VATYear.DBName, vatYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_CustSupplCode.DBName, item.Row.CustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_CompanyName.DBName, item.Row.CompanyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_VATRegNo.DBName, item.Row.VATRegNo);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_DocumentDate.DBName, item.Row.DocumentDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_RecordingDate.DBName, item.Row.RecordingDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_TaxableAmount.DBName, item.Row.TaxableAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_VATAmount.DBName, item.Row.VATAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsNR_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }
                #endregion
            }

            // The aggregate sections have no sign checks and no UpdateC3SPSelected calls. A row is
            // written only when at least one of its rounded amounts is non-zero.
            if (isAggregate == true)
            {
                // FA numbering starts again from 1.
                progr = 0;
                // Each FA row holds two sets of amounts, suffixed CR and DB, each with its own
                // operation count.
                foreach (SPDictionaryItem<SPFileRowsFA> item in spDictionaryItems.groupByGroupingCodeSPFileRowsFA.Values)
                {
                    // All five CR amounts are normalized and rounded before any test. The zero
                    // checks below therefore see the values that will actually be stored.
                    item.Row.TaxableAmountCR = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmountCR);
                    item.Row.TaxableAmountCR = decimal.Round(item.Row.TaxableAmountCR, 0, MidpointRounding.AwayFromZero);
                    item.Row.VATAmountCR = AmountIncludingZeroAndZeroFive(item.Row.VATAmountCR);
                    item.Row.VATAmountCR = decimal.Round(item.Row.VATAmountCR, 0, MidpointRounding.AwayFromZero);
                    item.Row.UnexposedVATAmountCR = AmountIncludingZeroAndZeroFive(item.Row.UnexposedVATAmountCR);
                    item.Row.UnexposedVATAmountCR = decimal.Round(item.Row.UnexposedVATAmountCR, 0, MidpointRounding.AwayFromZero);
                    item.Row.VariationNoteTaxableAmountCR = AmountIncludingZeroAndZeroFive(item.Row.VariationNoteTaxableAmountCR);
                    item.Row.VariationNoteTaxableAmountCR = decimal.Round(item.Row.VariationNoteTaxableAmountCR, 0, MidpointRounding.AwayFromZero);
                    item.Row.VariationNoteVATAmountCR = AmountIncludingZeroAndZeroFive(item.Row.VariationNoteVATAmountCR);
                    item.Row.VariationNoteVATAmountCR = decimal.Round(item.Row.VariationNoteVATAmountCR, 0, MidpointRounding.AwayFromZero);

                    // The five DB amounts get the same treatment.
                    item.Row.TaxableAmountDB = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmountDB);
                    item.Row.TaxableAmountDB = decimal.Round(item.Row.TaxableAmountDB, 0, MidpointRounding.AwayFromZero);
                    item.Row.VATAmountDB = AmountIncludingZeroAndZeroFive(item.Row.VATAmountDB);
                    item.Row.VATAmountDB = decimal.Round(item.Row.VATAmountDB, 0, MidpointRounding.AwayFromZero);
                    item.Row.UnexposedVATAmountDB = AmountIncludingZeroAndZeroFive(item.Row.UnexposedVATAmountDB);
                    item.Row.UnexposedVATAmountDB = decimal.Round(item.Row.UnexposedVATAmountDB, 0, MidpointRounding.AwayFromZero);
                    item.Row.VariationNoteTaxableAmountDB = AmountIncludingZeroAndZeroFive(item.Row.VariationNoteTaxableAmountDB);
                    item.Row.VariationNoteTaxableAmountDB = decimal.Round(item.Row.VariationNoteTaxableAmountDB, 0, MidpointRounding.AwayFromZero);
                    item.Row.VariationNoteVATAmountDB = AmountIncludingZeroAndZeroFive(item.Row.VariationNoteVATAmountDB);
                    item.Row.VariationNoteVATAmountDB = decimal.Round(item.Row.VariationNoteVATAmountDB, 0, MidpointRounding.AwayFromZero);

                    // If every CR amount rounds to zero, a non-zero CR operation count is cleared.
                    // For example, CR amounts that round to 0 with TotalOpNumberCR 3 are stored
                    // with a count of 0.
                    if (item.Row.TaxableAmountCR == 0 && item.Row.VATAmountCR == 0 && item.Row.UnexposedVATAmountCR == 0 && item.Row.VariationNoteTaxableAmountCR == 0 && item.Row.VariationNoteVATAmountCR == 0 && item.Row.TotalOpNumberCR != 0)
                        item.Row.TotalOpNumberCR = 0;
                    // Same clearing rule for the DB side, independent of the CR side.
                    if (item.Row.TaxableAmountDB == 0 && item.Row.VATAmountDB == 0 && item.Row.UnexposedVATAmountDB == 0 && item.Row.VariationNoteTaxableAmountDB == 0 && item.Row.VariationNoteVATAmountDB == 0 && item.Row.TotalOpNumberDB != 0)
                        item.Row.TotalOpNumberDB = 0;

                    // The row is inserted if any of the ten rounded amounts is non-zero. A row
                    // whose amounts all round to zero is skipped silently, without a log line or a
                    // row number.
                    if (item.Row.TaxableAmountCR != 0 || item.Row.VATAmountCR != 0 || item.Row.UnexposedVATAmountCR != 0 || item.Row.VariationNoteTaxableAmountCR != 0 || item.Row.VariationNoteVATAmountCR != 0 || item.Row.TaxableAmountDB != 0 || item.Row.VATAmountDB != 0 || item.Row.UnexposedVATAmountDB != 0 || item.Row.VariationNoteTaxableAmountDB != 0 || item.Row.VariationNoteVATAmountDB != 0)
                    {
                        // The number is taken only when the row will be inserted, which keeps FA
                        // numbering gap-free.
                        progr++;

                        // FA rows keep two full key sets, suffixed C and S, each taken from the
                        // row. Company code and VAT year come from the row here, not from the
                        // method parameters.
                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsFA.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_SupplyRowProgr.DBName, progr);
                        // Key fields with the C suffix.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_CompanyCodeC.DBName, item.Row.CompanyCodeC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VATYearC.DBName, item.Row.VATYearC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_SourceApplTypeC.DBName, item.Row.SourceApplTypeC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_CustSupplTypeC.DBName, item.Row.CustSupplTypeC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_CustSupplCodeC.DBName, item.Row.CustSupplCodeC);

                        // Key fields with the S suffix.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_CompanyCodeS.DBName, item.Row.CompanyCodeS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VATYearS.DBName, item.Row.VATYearS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_SourceApplTypeS.DBName, item.Row.SourceApplTypeS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_CustSupplTypeS.DBName, item.Row.CustSupplTypeS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_CustSupplCodeS.DBName, item.Row.CustSupplCodeS);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_CompanyName.DBName, item.Row.CompanyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VATRegNo.DBName, item.Row.VATRegNo);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_FiscalCode.DBName, item.Row.FiscalCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_SummaryDoc.DBName, item.Row.SummaryDoc);
                        // The operation counts written here may have been cleared by the checks
                        // above.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_TotalOpNumberCR.DBName, item.Row.TotalOpNumberCR);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_TotalOpNumberDB.DBName, item.Row.TotalOpNumberDB);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_RentType.DBName, item.Row.RentType);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_TaxableAmountCR.DBName, item.Row.TaxableAmountCR);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VATAmountCR.DBName, item.Row.VATAmountCR);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_UnexposedVATAmountCR.DBName, item.Row.UnexposedVATAmountCR);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VariationNoteTaxableAmountCR.DBName, item.Row.VariationNoteTaxableAmountCR);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VariationNoteVATAmountCR.DBName, item.Row.VariationNoteVATAmountCR);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_TaxableAmountDB.DBName, item.Row.TaxableAmountDB);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VATAmountDB.DBName, item.Row.VATAmountDB);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_UnexposedVATAmountDB.DBName, item.Row.UnexposedVATAmountDB);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VariationNoteTaxableAmountDB.DBName, item.Row.VariationNoteTaxableAmountDB);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_VariationNoteVATAmountDB.DBName, item.Row.VariationNoteVATAmountDB);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsFA_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }

                // SA numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsSA> item in spDictionaryItems.groupByGroupingCodeSPFileRowsSA.Values)
                {
                    // The single total is normalized and rounded. A negative total is not rejected
                    // in this section.
                    item.Row.TotalAmount = AmountIncludingZeroAndZeroFive(item.Row.TotalAmount);
                    item.Row.TotalAmount = decimal.Round(item.Row.TotalAmount, 0, MidpointRounding.AwayFromZero);

                    // A total that rounds to zero clears its operation count, as on the FA sides.
                    if (item.Row.TotalAmount == 0 && item.Row.TotalOpNumber != 0)
                        item.Row.TotalOpNumber = 0;

                    // A zero total means no row is inserted. A negative total still gets one.
                    if (item.Row.TotalAmount != 0)
                    {
                        progr++;

                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsSA.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_SupplyRowProgr.DBName, progr);
                        // SA, like BL2, takes company code and VAT year from the row rather than
                        // from the method parameters.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_CompanyCode.DBName, item.Row.CompanyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_VATYear.DBName, item.Row.VATYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_CustSupplCode.DBName, item.Row.CustSupplCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_CompanyName.DBName, item.Row.CompanyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_FiscalCode.DBName, item.Row.FiscalCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_TotalOpNumber.DBName, item.Row.TotalOpNumber);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_TotalAmount.DBName, item.Row.TotalAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_RentType.DBName, item.Row.RentType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsSA_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }

                // BL1 numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsBL1> item in spDictionaryItems.groupByGroupingCodeSPFileRowsBL1.Values)
                {
                    // The CR and DB taxable and VAT amounts are normalized and rounded first. BL1
                    // keeps no operation counts, so there is nothing to clear.
                    item.Row.TaxableAmountCR = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmountCR);
                    item.Row.TaxableAmountCR = decimal.Round(item.Row.TaxableAmountCR, 0, MidpointRounding.AwayFromZero);
                    item.Row.VATAmountCR = AmountIncludingZeroAndZeroFive(item.Row.VATAmountCR);
                    item.Row.VATAmountCR = decimal.Round(item.Row.VATAmountCR, 0, MidpointRounding.AwayFromZero);
                    item.Row.TaxableAmountDB = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmountDB);
                    item.Row.TaxableAmountDB = decimal.Round(item.Row.TaxableAmountDB, 0, MidpointRounding.AwayFromZero);
                    item.Row.VATAmountDB = AmountIncludingZeroAndZeroFive(item.Row.VATAmountDB);
                    item.Row.VATAmountDB = decimal.Round(item.Row.VATAmountDB, 0, MidpointRounding.AwayFromZero);

                    // The row is inserted if any of its four rounded amounts is non-zero.
                    if (item.Row.TaxableAmountCR != 0 || item.Row.VATAmountCR != 0 || item.Row.TaxableAmountDB != 0 || item.Row.VATAmountDB != 0)
                    {
                        progr++;

                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsBL1.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_SupplyRowProgr.DBName, progr);
                        // BL1 stores both the C and S key sets, plus personal and legal-seat data.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_CompanyCodeC.DBName, item.Row.CompanyCodeC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_VATYearC.DBName, item.Row.VATYearC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_SourceApplTypeC.DBName, item.Row.SourceApplTypeC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_CustSupplTypeC.DBName, item.Row.CustSupplTypeC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_CustSupplCodeC.DBName, item.Row.CustSupplCodeC);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_CompanyCodeS.DBName, item.Row.CompanyCodeS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_VATYearS.DBName, item.Row.VATYearS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_SourceApplTypeS.DBName, item.Row.SourceApplTypeS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_CustSupplTypeS.DBName, item.Row.CustSupplTypeS);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_CustSupplCodeS.DBName, item.Row.CustSupplCodeS);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_FamilyName.DBName, item.Row.FamilyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_FirstName.DBName, item.Row.FirstName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_BirthDate.DBName, item.Row.BirthDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_BirthCity.DBName, item.Row.BirthCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_BirthProvince.DBName, item.Row.BirthProvince);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_ForeignStateCode.DBName, item.Row.ForeignStateCode);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_CompanyName.DBName, item.Row.CompanyName);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_LegalCity.DBName, item.Row.LegalCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_LegalStateCode.DBName, item.Row.LegalStateCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_LegalAddress.DBName, item.Row.LegalAddress);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_VATCode.DBName, item.Row.VATCode);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_TaxableAmountCR.DBName, item.Row.TaxableAmountCR);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_VATAmountCR.DBName, item.Row.VATAmountCR);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_TaxableAmountDB.DBName, item.Row.TaxableAmountDB);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_VATAmountDB.DBName, item.Row.VATAmountDB);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL1_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }

                // BL2 numbering starts again from 1.
                progr = 0;
                foreach (SPDictionaryItem<SPFileRowsBL2> item in spDictionaryItems.groupByGroupingCodeSPFileRowsBL2.Values)
                {
                    // Normalize, then round, the two amounts, as in the detailed sections.
                    item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                    item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                    item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                    item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                    // The row is written if either rounded amount is non-zero. A row whose amounts
                    // both round to zero is skipped silently.
                    if (item.Row.TaxableAmount != 0 || item.Row.VATAmount != 0)
                    {
                        progr++;

                        insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsBL2.Alias);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_SupplyProgr.DBName, supplyProgr);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_SupplyRowProgr.DBName, progr);
                        // BL2 uses a single key set taken from the row.
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_CompanyCode.DBName, item.Row.CompanyCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_VATYear.DBName, item.Row.VATYear);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_SourceApplType.DBName, item.Row.SourceApplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_CustSupplType.DBName, item.Row.CustSupplType);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_CustSupplCode.DBName, item.Row.CustSupplCode);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_FamilyName.DBName, item.Row.FamilyName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_FirstName.DBName, item.Row.FirstName);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_BirthDate.DBName, item.Row.BirthDate);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_BirthCity.DBName, item.Row.BirthCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_BirthProvince.DBName, item.Row.BirthProvince);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_ForeignStateCode.DBName, item.Row.ForeignStateCode);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_CompanyName.DBName, item.Row.CompanyName);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_LegalCity.DBName, item.Row.LegalCity);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_LegalStateCode.DBName, item.Row.LegalStateCode);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_LegalAddress.DBName, item.Row.LegalAddress);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_VATCode.DBName, item.Row.VATCode);

                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_TaxableAmount.DBName, item.Row.TaxableAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_VATAmount.DBName, item.Row.VATAmount);
                        insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsBL2_MadeDate.DBName, AlrilixDateTime.Now);

                        commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                        commandStatement.ExecuteNonQuery();
                        atLeastARow = true;
                    }
                }
            }

            #region SPFileRowsTU
            // TU sits outside both mode blocks, so it runs for detailed and aggregate calls alike.
            // Its numbering starts again from 1.
            progr = 0;
            foreach (SPDictionaryItem<SPFileRowsTU> item in spDictionaryItems.groupByGroupingCodeSPFileRowsTU.Values)
            {
                // The TU key includes document number and date but not RecordingDate, even though
                // the log line below prints it.
                updC3SPSelectedParams = new UpdateC3SPSelectedParams();
                updC3SPSelectedParams.CompanyCode = companyCode;
                updC3SPSelectedParams.VATYear = vatYear;
                updC3SPSelectedParams.DocumentNumber = item.Row.DocumentNumber;
                updC3SPSelectedParams.DocumentDate = item.Row.DocumentDate;
                updC3SPSelectedParams.CustSupplType = item.Row.CustSupplType;
                updC3SPSelectedParams.CustSupplCode = item.Row.OrigCustSupplCode;
                updC3SPSelectedParams.IsAggregate = isAggregate;

                // Same rule as FE: a negative taxable amount or a negative VAT rejects the row
                // before rounding.
                if (item.Row.TaxableAmount < 0 || item.Row.VATAmount < 0)
                {
                    // The log line has the TU prefix, with the same layout as FE.
                    mess = "Quadro TU - " + (item.Row.CustSupplType == CustSupplType.Customer ? "Cliente: " : "Fornitore: ") + item.Row.CustSupplCode.ToString() + " Doc. n. " + item.Row.DocumentNumber.ToString() + " del " + item.Row.DocumentDate.ToString() + " Data reg. " + item.Row.RecordingDate.ToString() + " Importo " + item.Row.TaxableAmount.ToString("#,#0") + " Imposta " + item.Row.VATAmount.ToString("#,#0");
                    logMess.Add(mess);
                    UpdateC3SPSelected(companyBS, commandStatement, false, updC3SPSelectedParams);
                    continue;
                }
                else
                {
                    // Here the number is taken before normalization, unlike the aggregate
                    // sections; the ordering has no effect on the result.
                    progr++;

                    // Both amounts are normalized, then rounded half away from zero and written
                    // back into the row.
                    item.Row.TaxableAmount = AmountIncludingZeroAndZeroFive(item.Row.TaxableAmount);
                    item.Row.VATAmount = AmountIncludingZeroAndZeroFive(item.Row.VATAmount);

                    item.Row.TaxableAmount = decimal.Round(item.Row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                    item.Row.VATAmount = decimal.Round(item.Row.VATAmount, 0, MidpointRounding.AwayFromZero);

                    // TU stores residence data (city, state code, address) instead of the
                    // legal-seat fields used by FN and SE.
                    insertStatement = new BelriVel.Framework.SqlDom.InsertStatement(Definition.SPFileRowsTU.Alias);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_SupplyProgr.DBName, supplyProgr);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_SupplyRowProgr.DBName, progr);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_CompanyCode.DBName, companyCode);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_VATYear.DBName, vatYear);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_SourceApplType.DBName, item.Row.SourceApplType);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_CustSupplType.DBName, item.Row.CustSupplType);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_CustSupplCode.DBName, item.Row.CustSupplCode);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_OrigCustSupplCode.DBName, item.Row.OrigCustSupplCode);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_DocumentDate.DBName, item.Row.DocumentDate);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_RecordingDate.DBName, item.Row.RecordingDate);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_DocumentNumber.DBName, item.Row.DocumentNumber);

                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_FamilyName.DBName, item.Row.FamilyName);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_FirstName.DBName, item.Row.FirstName);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_BirthDate.DBName, item.Row.BirthDate);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_BirthCity.DBName, item.Row.BirthCity);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_BirthProvince.DBName, item.Row.BirthProvince);

                    // Residence fields are copied from the row as they are.
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_ResidenceCity.DBName, item.Row.ResidenceCity);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_ResidentStateCode.DBName, item.Row.ResidentStateCode);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_ResidenceAddress.DBName, item.Row.ResidenceAddress);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_Receipt.DBName, item.Row.Receipt);

                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_TaxableAmount.DBName, item.Row.TaxableAmount);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_VATAmount.DBName, item.Row.VATAmount);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_AmountConfirmation.DBName, item.Row.AmountConfirmation);
                    insertStatement.InsertsList.SetValueToField(Definition.SPFileRowsTU_MadeDate.DBName, AlrilixDateTime.Now);

                    // The insert runs on the shared command within the current transaction.
                    commandStatement.SetStatement(insertStatement, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                    commandStatement.ExecuteNonQuery();
                    // TU is the only section that calls UpdateC3SPSelected with true after a
                    // successful insert. The call reuses commandStatement, which is why it comes
                    // after ExecuteNonQuery; moving it earlier would rebind the command before the
                    // insert runs.
                    UpdateC3SPSelected(companyBS, commandStatement, true, updC3SPSelectedParams);
                    // Set after the follow-up update, so a failure in either call leaves the flag
                    // unchanged for this row.
                    atLeastARow = true;
                }
            }
            #endregion
        }
        #endregion
    }
}
