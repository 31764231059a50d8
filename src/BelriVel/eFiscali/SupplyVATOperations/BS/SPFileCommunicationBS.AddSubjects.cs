/*
 * Turns the VAT balances of each customer or supplier, as returned by
 * CalculateVATCodeItemsSubjectSP, into supply rows stored in the dictionaries of the
 * SPDictionaryItems passed in. Without isAggregate, balances are keyed by document or grouping
 * code into the FE, FR, DF, NE, NR, FN and SE sections. With isAggregate, each subject's balances
 * are first sorted by DocCumulative and lines of one document are folded together. The section
 * pass then sums them per identity and payment type into FA, SA, BL1 and BL2, while TU rows are
 * built in both modes. Balances handled by a section go to UpdateC3SPSelected with true, those
 * rejected during folding go to it with false, and aggregated balances refused for rent type or
 * signs are described in logMessRentType or logMess.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;
using BelriVel.eFiscali.SharedObjects.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    #region SPFileCommunicationBS
    /// <summary>
    /// SPFileCommunicationBS: business oggect classe 
    /// </summary>
    /// <remarks>
    /// file di comunicazione 3.0 - 3.000 operazioni
    /// </remarks>
    public partial class SPFileCommunicationBS : BusinessObject<SPFileCommunicationDL, SPFileCommunicationDataSet, SPFileCommunicationED>, ITelematicSupply, ITelematicSupplyManage, IProgressElaborationEvent
    {
        /// <summary>
        /// Reads the balances of one company and VAT year, optionally filtered by ATECO code, and
        /// adds rows to spDictionaryItems, which the caller owns and which may already hold
        /// entries; existing entries under a key are extended in place rather than replaced.
        /// logMess gets one line per aggregated balance refused for inconsistent signs,
        /// logMessRentType one per balance whose rent type differs from the row it would join.
        /// companyBS and commandStatement are only passed on to UpdateC3SPSelected, and
        /// createTelematicFileParams only reaches the Update*Data helpers that fill identity fields
        /// of FN, SE, BL1 and BL2 rows.
        /// </summary>
        private void AddSubjects(CompanyBS companyBS, AlrilixCommand commandStatement, CreateTelematicFileParams createTelematicFileParams, AlrilixInt vatYear, String companyCode, Boolean checkAtecoCode,
            String atecoCode, Boolean includeNull, SPFileCommunicationBS.SPDictionaryItems spDictionaryItems, ref List<String> logMess, ref List<String> logMessRentType, out Boolean atLeastARow, Boolean isAggregate = false)
        {
            // An out parameter must be assigned before the method returns on every path, so it is
            // given its starting value first.
            atLeastARow = false;

            // Marker compared against GroupingCode in the per-document sections and in TU: a
            // balance whose grouping code equals it is keyed by its document cumulative, exactly
            // as if it had no grouping code at all.
            const String NON_DEFINITO = "<alrilix>";

            // Shared buffer for the log lines of the aggregated sections; each message is rebuilt
            // from the current balance and row right before it can be logged, so a line from an
            // earlier balance is never added by mistake.
            String printMessage = String.Empty;

            // Only GetSupplierOperationNoResident is read from it, and it is called again at each
            // use: in the goods/services split of the folding pass and in the FN and BL1
            // conditions that admit foreign suppliers.
            ApplicationConfigurations applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
            CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);

            // Balances refused while folding the lines of one document are gathered here through
            // AddExcludedRow; after each subject they are passed to UpdateC3SPSelected with false
            // and the dictionary is cleared, so nothing is carried from one subject to the next.
            Dictionary<String, C3BalanceCustSupplRowsKey> excludedCustomerSupplier = new Dictionary<String, C3BalanceCustSupplRowsKey>();

            // Read once per call. When true, balances carrying a real grouping code are keyed by
            // GetGropingCodeId in the per-document sections and in TU, so balances with the same
            // id share one row; when false every balance is keyed by GetDocCumulativeId.
            Boolean onlyBalanceForConnectedOperations = new ApplicationConfigurations(this.ConnectionInstance,
            this.InfoSystemInstance).GetOnlyBalanceForConnectedOperations();

            {

                // Source of the per-subject balance lists; its supply type, company code and year
                // are set before CalculateVATCodeItemsSubjectSP is enumerated in the loop below,
                // using the same connection, information system and transaction as this object.
                VATCodeItemsSubjects<SPCodeItemsSubject> vatCodeItemsSubjects = new VATCodeItemsSubjects<SPCodeItemsSubject>(this.ConnectionInstance, this.InfoSystemInstance, this.TransactionInstance);
                vatCodeItemsSubjects.ElectronicSupplyType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType.Comunicazione_3000_euro;
                vatCodeItemsSubjects.CompanyCode = companyCode;
                vatCodeItemsSubjects.Year = vatYear;

                // Holds the register's ATECO code of the current balance while the filter in the
                // main pass compares it with atecoCode.
                String atecoCodeFromRegister;

                // Next SupplyRowProgr for each section, all starting at 1 in every call. A counter
                // rises only when a new row is actually added to its dictionary, so a row dropped
                // for lack of a C3 operation type does not use up a number. incProgFA is shared by
                // all four FA variants because they fill one dictionary; BL1 and BL2 have their
                // own counters.
                Int32 incProgFE = 1;
                Int32 incProgFR = 1;
                Int32 incProgDF = 1;
                Int32 incProgNE = 1;
                Int32 incProgNR = 1;
                Int32 incProgFN = 1;
                Int32 incProgSE = 1;
                Int32 incProgFA = 1;
                Int32 incProgSA = 1;
                Int32 incProgBL1 = 1;
                Int32 incProgBL2 = 1;
                Int32 incProgTU = 1;

                // Key kind chosen for the current aggregated balance. summaryDocKey, vatRegNoKey,
                // fiscalCodeKey and custSupplCodeKey serve FA and SA; personKey, companyKey and
                // custSupplCodeKey serve BL1 and BL2. A new row copies identity fields only for
                // the matching kind, and only non-summary keys let an existing FA row take a
                // greater customer or supplier code.
                Boolean summaryDocKey = false;
                Boolean vatRegNoKey = false;
                Boolean fiscalCodeKey = false;
                Boolean custSupplCodeKey = false;
                Boolean personKey = false;
                Boolean companyKey = false;
                // merged tells whether a line was folded into an earlier line of its document.
                // goodsFound and servicesSplit keep goods and services lines of one foreign
                // supplier document apart during folding; all three are reset whenever a new
                // document starts.
                Boolean merged = false;
                Boolean goodsFound = false;
                Boolean servicesSplit = false;

                // DocCumulative of the previous aggregated balance of this subject, shared by all
                // aggregated sections. When the next balance has the same value, update becomes
                // true and operation counts stay unchanged, so a document spread over several VAT
                // lines counts as a single operation.
                AlrilixInt aggregateDocCumulative;

                // State of the folding pass. canAdd says whether the current line may be folded
                // into an earlier line of the same document; unexposedFound and exposedFound
                // record whether the current group already had a line with unexposed VAT or one
                // with exposed VAT.
                Boolean canAdd;
                Boolean unexposedFound;
                Boolean exposedFound;
                Boolean update;

                // Recomputed for each balance by GetTaxableType; a null result keeps the balance
                // out of every section, and in the folding pass it sends the balance to the
                // excluded list.
                TaxableType? taxableType;
                String groupingCodeId;

                // Each section below has its own set of working variables: the dictionary entry
                // found for the key, the row being built when the key is new, the C3 operation
                // type that decides whether that row is kept and, where a document number is
                // copied, its maximum length.
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFE> groupByGroupingCodeSPFileRowsFE;
                SPFileRowsFE spFileRowsFE;

                Int32 maxLength;

                C3OperationType? aC3OperationType;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFR> groupByGroupingCodeSPFileRowsFR;
                SPFileRowsFR spFileRowsFR;

                C3OperationType? aC3OperationTypeDF;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsDF> groupByGroupingCodeSPFileRowsDF1;
                SPFileRowsDF spFileRowsDF1;

                C3OperationType? aC3OperationTypeNE;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsNE> groupByGroupingCodeSPFileRowsNE1;
                Int32 maxLengthNE;
                SPFileRowsNE spFileRowsNE1;

                C3OperationType? aC3OperationTypeNR;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsNR> groupByGroupingCodeSPFileRowsNR1;
                SPFileRowsNR spFileRowsNR1;

                C3OperationType? aC3OperationTypeFN;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFN> groupByGroupingCodeSPFileRowsFNReceipt;
                Int32 maxLengthFN;
                SPFileRowsFN spFileRowsFNReceipt;

                C3OperationType? aC3OperationTypeSE;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsSE> groupByGroupingCodeSPFileRowsSEReceipt;
                Int32 maxLengthSE;
                SPFileRowsSE spFileRowsSEReceipt;

                C3OperationType? aC3OperationTypeFARow1;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA> groupByGroupingCodeSPFileRowsFARow1;
                SPFileRowsFA spFileRowsFARow1;

                C3OperationType? aC3OperationTypeFARow2;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA> groupByGroupingCodeSPFileRowsFARow2;
                SPFileRowsFA spFileRowsFARow2;

                C3OperationType? aC3OperationTypeFARow3;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA> groupByGroupingCodeSPFileRowsFARow3;
                SPFileRowsFA spFileRowsFARow3;

                C3OperationType? aC3OperationTypeFARow4;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA> groupByGroupingCodeSPFileRowsFARow4;
                SPFileRowsFA spFileRowsFARow4;

                C3OperationType? aC3OperationTypeSARow;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsSA> groupByGroupingCodeSPFileRowsSARow;
                SPFileRowsSA spFileRowsSARow;

                C3OperationType? aC3OperationTypeL1;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsBL1> groupByGroupingCodeSPFileRowsBL1;
                // The rent type of each BL1 and BL2 row is held in a parallel dictionary under the
                // same key, as an Int32, and a later balance is compared against that value before
                // it may join the row.
                SPFileCommunicationBS.SPDictionaryItem<Int32> groupByGroupingCodeSPFileRowsBL1RentType;
                Int32 maxLengthBL1;
                SPFileRowsBL1 spFileRowsBL1;

                C3OperationType? aC3OperationTypeL2;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsBL2> groupByGroupingCodeSPFileRowsBL2;
                SPFileCommunicationBS.SPDictionaryItem<Int32> groupByGroupingCodeSPFileRowsBL2RentType;
                SPFileRowsBL2 spFileRowsBL2;

                C3OperationType? aC3OperationTypeTU;
                SPFileCommunicationBS.SPDictionaryItem<SPFileRowsTU> groupByGroupingCodeSPFileRowsTU;
                SPFileRowsTU spFileRowsTU;

                // One iteration per subject returned for the year, company and ATECO filter built
                // by CreateIteratorClauseParameters; each subject exposes CustSuppl identity data
                // and the list of VATCodeBalance items processed below.
                foreach (SPCodeItemsSubject codeItemsSubject in vatCodeItemsSubjects.CalculateVATCodeItemsSubjectSP(CreateIteratorClauseParameters(vatYear, companyCode, checkAtecoCode, atecoCode, includeNull), false))
                {
                    // Working subject for the rest of the iteration: a folded copy when
                    // aggregating, the enumerated subject itself otherwise.
                    SPCodeItemsSubject aSPCodeItemsSubject;

                    // Per-subject reset. Because 0 means no previous document, the first balance
                    // of every subject is always treated as a new document, and a balance whose
                    // DocCumulative is 0 is treated as a new document every time.
                    aggregateDocCumulative = 0;
                    AlrilixInt oldDocCumulative = 0;
                    canAdd = false;
                    unexposedFound = false;
                    exposedFound = false;

                    // In aggregated mode lines of one document are folded together before the
                    // section pass. The sort below works in place on codeItemsSubject.Items and
                    // puts equal DocCumulative values next to each other, which the change
                    // detection relies on: without it, interleaved lines of one document would be
                    // taken as several documents and counted as several operations.
                    if (isAggregate)
                    {
                        //order element in the list by doc cumulative
                        codeItemsSubject.Items.Sort(new VATCodeBalanceSortOnDocComulative());
                        // CopySPCodeItemsSubject supplies aSPCodeItemsSubject; the loop then
                        // appends balances to it with AddVATCodeBalance or adds their amounts to
                        // balances already appended, and the main pass reads its Items.
                        this.CopySPCodeItemsSubject(out aSPCodeItemsSubject, codeItemsSubject);
                        foreach (VATCodeBalance vatCodeBalance in codeItemsSubject.Items)
                        {
                            // A new document starts at the first balance or whenever DocCumulative
                            // changes; both cases clear canAdd and the goods/services state.
                            // Example: DocCumulative values 5, 5, 9 are read as new, same, new.
                            if (oldDocCumulative == 0)
                            {
                                canAdd = false;
                                oldDocCumulative = vatCodeBalance.DocCumulative;
                                goodsFound = false;
                                servicesSplit = false;
                            }
                            else if (oldDocCumulative != vatCodeBalance.DocCumulative)
                            {
                                canAdd = false;
                                oldDocCumulative = vatCodeBalance.DocCumulative;
                                goodsFound = false;
                                servicesSplit = false;
                            }
                            else
                            {
                                // A later line of the same document. A non-variation services line
                                // of a foreign supplier that follows a goods line, before any
                                // split, opens a separate services group: canAdd stays false and
                                // servicesSplit turns true. Any other line of the document may be
                                // folded. Example: goods, services, services in one document give
                                // one goods balance and one services balance.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier
                                && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.SupplierForeign && vatCodeBalance.VariationNote == false && vatCodeBalance.OperationType == OperationType.Servizi
                                && goodsFound == true && servicesSplit == false)
                                {
                                    canAdd = false;
                                    goodsFound = false;
                                    servicesSplit = true;
                                }
                                else
                                    canAdd = true;
                            }

                            // Whenever a line may not be folded, the exposed and unexposed state
                            // is cleared, so a new document or a new services group is judged only
                            // on its own lines.
                            if (canAdd == false)
                            {
                                unexposedFound = false;
                                exposedFound = false;
                            }
                            // The taxable type depends on the balance and on the VAT code key that
                            // the working subject derives from it.
                            taxableType = GetTaxableType(vatCodeBalance, aSPCodeItemsSubject.GetVATCodeKey(vatCodeBalance));
                            // A line of type Imponibile_con_IVA_non_esposta_in_fattura (unexposed
                            // VAT) is never folded: it is appended on its own and marks the group.
                            // Otherwise the first exposed line of the group is appended on its own
                            // and later exposed lines may be folded into it. Example: X, Y exposed
                            // gives one balance; U, X, Y gives U and X with Y folded into X.
                            if (((taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura) && (taxableType != null)) == true)
                            {
                                canAdd = false;
                                unexposedFound = true;
                            }
                            else
                            {
                                if (exposedFound == false)
                                {
                                    canAdd = false;
                                }
                                exposedFound = true;
                            }

                            // Only balances that have a taxable type and pass ValidateBalance are
                            // appended or folded; the others are sent to the excluded list in the
                            // else branch, after having updated the flags above.
                            if (taxableType != null && ValidateBalance(vatCodeBalance) == true)
                            {
                                // A non-variation goods line of a foreign supplier, with
                                // GetSupplierOperationNoResident on and no split yet, sets
                                // goodsFound, so that a following services line of the same
                                // document starts its own group.
                                if (vatCodeBalance.OperationType == OperationType.Beni && servicesSplit == false && applicationConfigurations.GetSupplierOperationNoResident() == true
                                    && aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.SupplierForeign
                                    && vatCodeBalance.VariationNote == false)
                                {
                                    if (applicationConfigurations.GetSupplierOperationNoResident() == true && aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.SupplierForeign
                                        && vatCodeBalance.VariationNote == false)
                                    {
                                        goodsFound = true;
                                    }
                                    else
                                    {
                                        this.AddExcludedRow(excludedCustomerSupplier, vatCodeBalance);
                                        continue;
                                    }
                                }

                                // A line that may not be folded becomes a balance of its own in
                                // the working subject.
                                if (canAdd == false)
                                {
                                    aSPCodeItemsSubject.AddVATCodeBalance(vatCodeBalance);
                                }
                                else
                                {
                                    // Folding adds only the Imported and Manual taxable and VAT
                                    // amounts to the target balance; every other field of the
                                    // target, such as dates, rent type or document number, stays
                                    // as it was.
                                    merged = false;
                                    List<VATCodeBalance> details = aSPCodeItemsSubject.Items;

                                    // FindAll returns a new list of the balances of the current
                                    // document, so the loop does not walk the live Items list;
                                    // targets are tried in list order and the first accepted one
                                    // receives the amounts.
                                    foreach (VATCodeBalance vatCodeBalanceB in details.FindAll(delegate(VATCodeBalance p) { return p.DocCumulative == oldDocCumulative; }))
                                    {
                                        // After a services split only services balances are
                                        // accepted as targets, so a line of the second group is
                                        // never folded into the goods balance of the document.
                                        if (servicesSplit == false || (servicesSplit == true && vatCodeBalanceB.OperationType == OperationType.Servizi))
                                        {
                                            if (vatCodeBalanceB.DocCumulative == oldDocCumulative)
                                            {
                                                // When the group has both exposed and unexposed
                                                // lines, targets with unexposed VAT are skipped, so
                                                // exposed amounts never end up in an unexposed
                                                // balance. Example: lines U unexposed, then X and Y
                                                // exposed: Y skips U and is folded into X.
                                                if (exposedFound == true)
                                                {
                                                    if (unexposedFound == true)
                                                    {
                                                        taxableType = GetTaxableType(vatCodeBalanceB, aSPCodeItemsSubject.GetVATCodeKey(vatCodeBalanceB));
                                                        if (((taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura) && (taxableType != null)) == true)
                                                        {
                                                            continue;
                                                        }
                                                    }
                                                }
                                                // Each of the four amounts is added into the target
                                                // field by field; break stops at the first target
                                                // that accepted the line.
                                                vatCodeBalanceB.ImportedVatTaxable += vatCodeBalance.ImportedVatTaxable;
                                                vatCodeBalanceB.ImportedVatAmount += vatCodeBalance.ImportedVatAmount;

                                                vatCodeBalanceB.ManualVatTaxable += vatCodeBalance.ManualVatTaxable;
                                                vatCodeBalanceB.ManualVatAmount += vatCodeBalance.ManualVatAmount;

                                                merged = true;
                                                break;
                                            }
                                        }
                                    }
                                    // No target accepted the line, for instance when every earlier
                                    // balance of the document is unexposed or, after a split, is a
                                    // goods line, so the line is appended as a balance of its own.
                                    if (!merged)
                                    {
                                        aSPCodeItemsSubject.AddVATCodeBalance(vatCodeBalance);
                                    }
                                }
                            }
                            else
                            {
                                // Kept aside so that, once the subject is done, UpdateC3SPSelected
                                // is called for it with false.
                                this.AddExcludedRow(excludedCustomerSupplier, vatCodeBalance);
                            }
                        }
                    }
                    else
                    {
                        // Without aggregation the balances are used as the query returned them,
                        // with no sorting and no folding.
                        aSPCodeItemsSubject = codeItemsSubject;
                    }

                    // Main pass over the working balances; each one is routed by customer or
                    // supplier type, C3 subject type, variation note and receipt payment type.
                    foreach (VATCodeBalance vatCodeBalance in aSPCodeItemsSubject.Items)
                    {
                        // One progress step per balance, reported before any filter, so balances
                        // skipped by the ATECO or validation checks still advance the progress.
                        this.DoProgressChanged(1, 1);

                        // A balance stays when its register ATECO code equals atecoCode, or when
                        // the register code is empty and includeNull is true. Example: atecoCode A
                        // and an empty register code keep the balance with includeNull and skip it
                        // without.
                        if (checkAtecoCode == true)
                        {
                            atecoCodeFromRegister = this.GetAtecoCodeFromRegister(vatCodeBalance);
                            if (atecoCode != atecoCodeFromRegister && !(String.IsNullOrEmpty(atecoCodeFromRegister) && includeNull))
                                continue;
                        }

                        // Computed again on the working balance; here a balance without a taxable
                        // type or failing ValidateBalance is simply passed over and is not
                        // reported as excluded.
                        taxableType = GetTaxableType(vatCodeBalance, aSPCodeItemsSubject.GetVATCodeKey(vatCodeBalance));

                        if (taxableType != null && this.ValidateBalance(vatCodeBalance) == true)
                        {
                            // Per-document sections. Their conditions exclude one another, so a
                            // balance enters at most one of FE, FR, DF, NE, NR, FN and SE, and the
                            // key is computed once for all of them.
                            if (isAggregate == false)
                            {
                                // GetGropingCodeId is used only with the setting on and a
                                // GroupingCode that is neither empty nor NON_DEFINITO; every other
                                // balance is keyed by GetDocCumulativeId, so balances with the
                                // same key add into one row.
                                if (onlyBalanceForConnectedOperations == true && !String.IsNullOrEmpty(vatCodeBalance.GroupingCode) && (NON_DEFINITO).Equals(vatCodeBalance.GroupingCode) == false)
                                    groupingCodeId = this.GetGropingCodeId(vatCodeBalance, aSPCodeItemsSubject);
                                else
                                    groupingCodeId = this.GetDocCumulativeId(vatCodeBalance);

                                // FE: ordinary documents of customers of Italian or European C3
                                // type, without a receipt payment type; taxable and VAT are
                                // tracked separately.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean || aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerItalian)
                                        if (vatCodeBalance.VariationNote == false)
                                            if (vatCodeBalance.ReceiptPaymentType == ReceiptPaymentType.None)
                                            {
                                                // A key already present means an earlier balance
                                                // opened the row, and this one adds into it;
                                                // otherwise a new row is built.
                                                if (spDictionaryItems.groupByGroupingCodeSPFileRowsFE.ContainsKey(groupingCodeId))
                                                {
                                                    groupByGroupingCodeSPFileRowsFE = spDictionaryItems.groupByGroupingCodeSPFileRowsFE[groupingCodeId];

                                                    // A merged row keeps UnexposedVAT only while every
                                                    // joined balance has unexposed VAT; the first
                                                    // exposed balance clears it, and a cleared flag is
                                                    // never set back.
                                                    if (groupByGroupingCodeSPFileRowsFE.Row.UnexposedVAT == true)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFE.Row.UnexposedVAT = taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null ? true : false;
                                                    }
                                                    // Unexposed balances add their taxable amount but no
                                                    // VAT. Example: 100/22 exposed joined by 50/11
                                                    // unexposed gives 150 taxable and 22 VAT.
                                                    groupByGroupingCodeSPFileRowsFE.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                                    groupByGroupingCodeSPFileRowsFE.Row.VATAmount += taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null ? 0 : vatCodeBalance.VatAmount;
                                                    // SummaryDoc turns true as soon as any joined
                                                    // balance is a summary document and is never turned
                                                    // back off here.
                                                    if (groupByGroupingCodeSPFileRowsFE.Row.SummaryDoc == false && groupByGroupingCodeSPFileRowsFE.Row.SummaryDoc != vatCodeBalance.SummaryDoc)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFE.Row.SummaryDoc = vatCodeBalance.SummaryDoc;
                                                    }
                                                    // The flag follows the running taxable total and
                                                    // stays set once the total passes 999999. Example:
                                                    // 600000 joined by 500000 gives 1100000 and sets it.
                                                    if (groupByGroupingCodeSPFileRowsFE.Row.TaxableAmount > 999999)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFE.Row.AmountConfirmation = true;
                                                    }
                                                    // RentType rises to the larger enum value among
                                                    // joined balances, except when the row holds
                                                    // No_noleggio_leasing, which then stays whatever
                                                    // later balances carry.
                                                    if (groupByGroupingCodeSPFileRowsFE.Row.RentType != RentType.No_noleggio_leasing)
                                                        if (vatCodeBalance.RentType > groupByGroupingCodeSPFileRowsFE.Row.RentType)
                                                            groupByGroupingCodeSPFileRowsFE.Row.RentType = vatCodeBalance.RentType;

                                                    // SelfInvoice ends up true if any joined balance is
                                                    // a self-invoice.
                                                    if (groupByGroupingCodeSPFileRowsFE.Row.SelfInvoice == false)
                                                    {
                                                        if (vatCodeBalance.SelfInvoice == true)
                                                            groupByGroupingCodeSPFileRowsFE.Row.SelfInvoice = vatCodeBalance.SelfInvoice;
                                                    }
                                                }
                                                else
                                                {

                                                    // New FE row: identity fields come from the working
                                                    // subject's CustSuppl, while OrigCustSupplCode keeps
                                                    // the code found on the balance itself.
                                                    spFileRowsFE = new SPFileRowsFE();

                                                    // Width of the FE document number field, used to cut
                                                    // longer numbers below.
                                                    maxLength = this.Definition.SPFileRowsFE_DocumentNumber.Length;

                                                    // Fields are set inside an edit; EndEdit is reached
                                                    // only when a C3 operation type is found further
                                                    // down.
                                                    spFileRowsFE.BeginEdit(); //Begin Edit 

                                                    // Takes the current FE progressive; the counter
                                                    // moves on only if this row is added.
                                                    spFileRowsFE.SupplyRowProgr = incProgFE;
                                                    spFileRowsFE.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsFE.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                    spFileRowsFE.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    spFileRowsFE.OrigCustSupplCode = vatCodeBalance.CustSupplCode;
                                                    // Name, VAT number and fiscal code go through
                                                    // NormalizeFieldValueSize with the widths of the
                                                    // matching FE definition fields.
                                                    spFileRowsFE.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsFE_CompanyName.Length);
                                                    spFileRowsFE.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsFE_VATRegNo.Length);
                                                    spFileRowsFE.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.FiscalCode, this.Definition.SPFileRowsFE_FiscalCode.Length);
                                                    spFileRowsFE.SummaryDoc = vatCodeBalance.SummaryDoc;
                                                    spFileRowsFE.DocumentDate = vatCodeBalance.DocumentDate;
                                                    spFileRowsFE.RecordingDate = vatCodeBalance.OperationDate;
                                                    // A number longer than the field keeps its first
                                                    // maxLength characters and a null number is copied
                                                    // unchanged. Example: a 20-character number with
                                                    // maxLength 15 keeps its first 15 characters.
                                                    spFileRowsFE.DocumentNumber = (vatCodeBalance.DocumentNumber != null && vatCodeBalance.DocumentNumber.Length > maxLength) ? vatCodeBalance.DocumentNumber.Substring(0, maxLength) : vatCodeBalance.DocumentNumber;
                                                    // The unexposed flag is worked out first because the
                                                    // VAT amount below depends on it: unexposed rows
                                                    // store 0 VAT.
                                                    spFileRowsFE.UnexposedVAT = false;
                                                    if (taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                        spFileRowsFE.UnexposedVAT = true;
                                                    spFileRowsFE.TaxableAmount = vatCodeBalance.VatTaxable;
                                                    spFileRowsFE.VATAmount = (spFileRowsFE.UnexposedVAT == true) ? 0 : vatCodeBalance.VatAmount;
                                                    // The same 999999 threshold as on merged rows,
                                                    // applied to the first balance's taxable amount.
                                                    spFileRowsFE.AmountConfirmation = false;
                                                    if (spFileRowsFE.TaxableAmount > 999999)
                                                    {
                                                        spFileRowsFE.AmountConfirmation = true;
                                                    }
                                                    spFileRowsFE.SummaryDocNumber = 0;
                                                    spFileRowsFE.RentType = vatCodeBalance.RentType;
                                                    spFileRowsFE.SelfInvoice = vatCodeBalance.SelfInvoice;

                                                    // Without a C3 operation type the row is dropped:
                                                    // EndEdit is not called, no entry is added and
                                                    // incProgFE does not move, yet UpdateC3SPSelected
                                                    // below still runs for the balance.
                                                    aC3OperationType = this.GetC3OperationType(vatCodeBalance);

                                                    if (aC3OperationType != null)
                                                    {
                                                        spFileRowsFE.EndEdit();

                                                        incProgFE++;

                                                        // ContainsKey was false for this key, so Add does
                                                        // not meet a duplicate.
                                                        spDictionaryItems.groupByGroupingCodeSPFileRowsFE.Add(
                                                            groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFE>(spFileRowsFE));
                                                    }
                                                }

                                                // Runs with true after either path, whether the
                                                // balance joined an existing row, opened a new one
                                                // or produced a row that was dropped.
                                                UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                            }

                                // FR: non-variation balances of suppliers whose C3 subject type is
                                // CustomerEuropean; unlike FE there is no receipt condition, and
                                // rows carry no fiscal code, document number or rent type.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean)
                                        if (vatCodeBalance.VariationNote == false)
                                        {
                                            // Existing FR row for the key absorbs the balance; the
                                            // merge rules mirror FE apart from rent type, which FR
                                            // rows do not hold.
                                            if (spDictionaryItems.groupByGroupingCodeSPFileRowsFR.ContainsKey(groupingCodeId))
                                            {
                                                groupByGroupingCodeSPFileRowsFR = spDictionaryItems.groupByGroupingCodeSPFileRowsFR[groupingCodeId];

                                                // UnexposedVAT on a merged FR row survives only
                                                // while all joined balances are unexposed; once
                                                // cleared it is never set again.
                                                if (groupByGroupingCodeSPFileRowsFR.Row.UnexposedVAT == true)
                                                {
                                                    groupByGroupingCodeSPFileRowsFR.Row.UnexposedVAT = taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null ? true : false;
                                                }
                                                // Unexposed balances contribute their taxable amount
                                                // and 0 VAT. Example: 200/44 exposed plus 100/22
                                                // unexposed gives 300 taxable and 44 VAT.
                                                groupByGroupingCodeSPFileRowsFR.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                                groupByGroupingCodeSPFileRowsFR.Row.VATAmount += taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null ? 0 : vatCodeBalance.VatAmount;
                                                if (groupByGroupingCodeSPFileRowsFR.Row.SummaryDoc == false && groupByGroupingCodeSPFileRowsFR.Row.SummaryDoc != vatCodeBalance.SummaryDoc)
                                                {
                                                    groupByGroupingCodeSPFileRowsFR.Row.SummaryDoc = vatCodeBalance.SummaryDoc;
                                                }
                                                if (groupByGroupingCodeSPFileRowsFR.Row.TaxableAmount > 999999)
                                                {
                                                    groupByGroupingCodeSPFileRowsFR.Row.AmountConfirmation = true;
                                                }

                                                if (groupByGroupingCodeSPFileRowsFR.Row.SelfInvoice == false)
                                                {
                                                    if (vatCodeBalance.SelfInvoice == true)
                                                        groupByGroupingCodeSPFileRowsFR.Row.SelfInvoice = vatCodeBalance.SelfInvoice;
                                                }

                                                // ReverseCharge, present only on FR rows, ends up
                                                // true if any joined balance is reverse charge; like
                                                // SelfInvoice it is never switched back off.
                                                if (groupByGroupingCodeSPFileRowsFR.Row.ReverseCharge == false)
                                                {
                                                    if (vatCodeBalance.ReverseCharge == true)
                                                        groupByGroupingCodeSPFileRowsFR.Row.ReverseCharge = vatCodeBalance.ReverseCharge;
                                                }
                                            }
                                            else
                                            {
                                                // New FR row built from the working subject; name
                                                // and VAT number use the FR definition widths.
                                                spFileRowsFR = new SPFileRowsFR();

                                                spFileRowsFR.BeginEdit();
                                                spFileRowsFR.SupplyRowProgr = incProgFR;
                                                spFileRowsFR.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                spFileRowsFR.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                spFileRowsFR.OrigCustSupplCode = vatCodeBalance.CustSupplCode;
                                                spFileRowsFR.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                // Only name and VAT number identify the counterpart
                                                // on FR rows; both go through
                                                // NormalizeFieldValueSize with the FR widths.
                                                spFileRowsFR.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsFR_CompanyName.Length);
                                                spFileRowsFR.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsFR_VATRegNo.Length);
                                                spFileRowsFR.SummaryDoc = vatCodeBalance.SummaryDoc;
                                                spFileRowsFR.DocumentDate = vatCodeBalance.DocumentDate;
                                                spFileRowsFR.RecordingDate = vatCodeBalance.OperationDate;
                                                spFileRowsFR.UnexposedVAT = false;
                                                if (taxableType == TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                    spFileRowsFR.UnexposedVAT = true;
                                                // As in FE, unexposed VAT is decided first so that
                                                // the VAT amount can be stored as 0 for it.
                                                spFileRowsFR.TaxableAmount = vatCodeBalance.VatTaxable;
                                                spFileRowsFR.VATAmount = (spFileRowsFR.UnexposedVAT == true) ? 0 : vatCodeBalance.VatAmount;
                                                spFileRowsFR.AmountConfirmation = false;
                                                if (spFileRowsFR.TaxableAmount > 999999)
                                                {
                                                    spFileRowsFR.AmountConfirmation = true;
                                                }
                                                spFileRowsFR.SummaryDocNumber = 0;

                                                // SelfInvoice and ReverseCharge start from the first
                                                // balance and can only be turned on by later ones.
                                                spFileRowsFR.SelfInvoice = vatCodeBalance.SelfInvoice;
                                                spFileRowsFR.ReverseCharge = vatCodeBalance.ReverseCharge;

                                                // A null C3 operation type leaves the FR row unsaved
                                                // and incProgFR unchanged.
                                                aC3OperationType = this.GetC3OperationType(vatCodeBalance);

                                                if (aC3OperationType != null)
                                                {
                                                    spFileRowsFR.EndEdit();

                                                    incProgFR++;

                                                    // The key was absent, so the new row is stored
                                                    // without clashing with an existing entry.
                                                    spDictionaryItems.groupByGroupingCodeSPFileRowsFR.Add(
                                                        groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFR>(spFileRowsFR));
                                                }
                                            }

                                            // Called with true for every FR balance, kept or not.
                                            UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                        }

                                // DF: ordinary documents of Italian or European customers that do
                                // have a receipt payment type; only the gross total, taxable plus
                                // VAT, is kept.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerItalian || aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean)
                                        if (vatCodeBalance.VariationNote == false)
                                            if (vatCodeBalance.ReceiptPaymentType != ReceiptPaymentType.None)
                                            {
                                                // An existing DF row for the key adds the gross of
                                                // this balance.
                                                if (spDictionaryItems.groupByGroupingCodeSPFileRowsDF.ContainsKey(groupingCodeId))
                                                {
                                                    groupByGroupingCodeSPFileRowsDF1 = spDictionaryItems.groupByGroupingCodeSPFileRowsDF[groupingCodeId];

                                                    // Example: a row at 122 joined by a balance of 50
                                                    // taxable and 11 VAT becomes 183.
                                                    groupByGroupingCodeSPFileRowsDF1.Row.TotalAmount += vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;

                                                    // Rent type rises to the larger joined value unless
                                                    // the row holds No_noleggio_leasing, which then
                                                    // stays.
                                                    if ((groupByGroupingCodeSPFileRowsDF1.Row.RentType != RentType.No_noleggio_leasing))
                                                        if (vatCodeBalance.RentType > groupByGroupingCodeSPFileRowsDF1.Row.RentType)
                                                            groupByGroupingCodeSPFileRowsDF1.Row.RentType = vatCodeBalance.RentType;
                                                    // On DF rows the 999999 threshold applies to the
                                                    // gross TotalAmount rather than to a taxable amount.
                                                    if (groupByGroupingCodeSPFileRowsDF1.Row.TotalAmount > 999999)
                                                    {
                                                        groupByGroupingCodeSPFileRowsDF1.Row.AmountConfirmation = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // New DF row: the counterpart is identified by name
                                                    // and fiscal code only, and OperationDate takes the
                                                    // balance's operation date; no document number or
                                                    // date is stored.
                                                    spFileRowsDF1 = new SPFileRowsDF();

                                                    spFileRowsDF1.BeginEdit();
                                                    spFileRowsDF1.SupplyRowProgr = incProgDF;
                                                    spFileRowsDF1.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsDF1.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                    spFileRowsDF1.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    spFileRowsDF1.OrigCustSupplCode = vatCodeBalance.CustSupplCode;
                                                    // Name and fiscal code go through
                                                    // NormalizeFieldValueSize with the DF widths.
                                                    spFileRowsDF1.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsDF_CompanyName.Length);
                                                    spFileRowsDF1.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.FiscalCode, this.Definition.SPFileRowsDF_FiscalCode.Length);
                                                    spFileRowsDF1.OperationDate = vatCodeBalance.OperationDate;
                                                    // TotalAmount starts as the gross of the first
                                                    // balance. Example: 100 taxable and 22 VAT give 122.
                                                    spFileRowsDF1.TotalAmount = vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                                    spFileRowsDF1.RentType = vatCodeBalance.RentType;
                                                    spFileRowsDF1.AmountConfirmation = false;
                                                    if (spFileRowsDF1.TotalAmount > 999999)
                                                    {
                                                        spFileRowsDF1.AmountConfirmation = true;
                                                    }

                                                    // DF rows without a C3 operation type are not added
                                                    // and do not advance incProgDF.
                                                    aC3OperationTypeDF = this.GetC3OperationType(vatCodeBalance);

                                                    if (aC3OperationTypeDF != null)
                                                    {
                                                        spFileRowsDF1.EndEdit();

                                                        incProgDF++;

                                                        // Stored under a key known to be absent.
                                                        spDictionaryItems.groupByGroupingCodeSPFileRowsDF.Add(
                                                            groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsDF>(spFileRowsDF1));
                                                    }
                                                }

                                                // Called with true for every DF balance, whichever
                                                // path it took.
                                                UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                            }

                                // NE: variation notes of Italian or European customers without a
                                // receipt payment type; taxable and VAT are summed as signed
                                // values with no unexposed-VAT handling.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean || aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerItalian)
                                        if (vatCodeBalance.VariationNote == true)
                                            if (vatCodeBalance.ReceiptPaymentType == ReceiptPaymentType.None)
                                            {
                                                // An existing NE row adds the signed amounts of this
                                                // note.
                                                if (spDictionaryItems.groupByGroupingCodeSPFileRowsNE.ContainsKey(groupingCodeId))
                                                {
                                                    groupByGroupingCodeSPFileRowsNE1 = spDictionaryItems.groupByGroupingCodeSPFileRowsNE[groupingCodeId];

                                                    // Signed sums let notes of opposite sign offset each
                                                    // other. Example: -100 joined by 40 gives -60.
                                                    groupByGroupingCodeSPFileRowsNE1.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                                    groupByGroupingCodeSPFileRowsNE1.Row.VATAmount += vatCodeBalance.VatAmount;
                                                    // The threshold compares the signed taxable total,
                                                    // so a negative total never sets AmountConfirmation.
                                                    if (groupByGroupingCodeSPFileRowsNE1.Row.TaxableAmount > 999999)
                                                    {
                                                        groupByGroupingCodeSPFileRowsNE1.Row.AmountConfirmation = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // New NE row; widths and document number length come
                                                    // from the NE definition.
                                                    spFileRowsNE1 = new SPFileRowsNE();

                                                    maxLengthNE = this.Definition.SPFileRowsNE_DocumentNumber.Length;

                                                    spFileRowsNE1.BeginEdit();
                                                    spFileRowsNE1.SupplyRowProgr = incProgNE;
                                                    spFileRowsNE1.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsNE1.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                    spFileRowsNE1.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    spFileRowsNE1.OrigCustSupplCode = vatCodeBalance.CustSupplCode;
                                                    spFileRowsNE1.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsNE_CompanyName.Length);
                                                    spFileRowsNE1.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsNE_VATRegNo.Length);
                                                    spFileRowsNE1.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.FiscalCode, this.Definition.SPFileRowsNE_FiscalCode.Length);
                                                    spFileRowsNE1.DocumentDate = vatCodeBalance.DocumentDate;
                                                    spFileRowsNE1.RecordingDate = vatCodeBalance.OperationDate;
                                                    // Numbers longer than the NE field keep their first
                                                    // maxLengthNE characters; null stays null.
                                                    spFileRowsNE1.DocumentNumber = (vatCodeBalance.DocumentNumber != null && vatCodeBalance.DocumentNumber.Length > maxLengthNE) ? vatCodeBalance.DocumentNumber.Substring(0, maxLengthNE) : vatCodeBalance.DocumentNumber;
                                                    spFileRowsNE1.TaxableAmount = vatCodeBalance.VatTaxable;
                                                    spFileRowsNE1.VATAmount = vatCodeBalance.VatAmount;
                                                    spFileRowsNE1.AmountConfirmation = false;
                                                    if (spFileRowsNE1.TaxableAmount > 999999)
                                                    {
                                                        spFileRowsNE1.AmountConfirmation = true;
                                                    }

                                                    // Without a C3 operation type the NE row is dropped
                                                    // and incProgNE stays put.
                                                    aC3OperationTypeNE = this.GetC3OperationType(vatCodeBalance);

                                                    if (aC3OperationTypeNE != null)
                                                    {
                                                        spFileRowsNE1.EndEdit();

                                                        incProgNE++;

                                                        spDictionaryItems.groupByGroupingCodeSPFileRowsNE.Add(
                                                            groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsNE>(spFileRowsNE1));
                                                    }
                                                }

                                                // Called with true for every NE balance.
                                                UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                            }

                                // NR: variation notes of suppliers whose C3 subject type is
                                // CustomerEuropean; summed like NE and, like FR, without document
                                // number or fiscal code.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean)
                                        if (vatCodeBalance.VariationNote == true)
                                        {
                                            // An existing NR row adds the signed amounts of this
                                            // note.
                                            if (spDictionaryItems.groupByGroupingCodeSPFileRowsNR.ContainsKey(groupingCodeId))
                                            {
                                                groupByGroupingCodeSPFileRowsNR1 = spDictionaryItems.groupByGroupingCodeSPFileRowsNR[groupingCodeId];

                                                // Signed totals: a note of -30 joined by one of -20
                                                // gives -50, and the threshold below then stays
                                                // unset.
                                                groupByGroupingCodeSPFileRowsNR1.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                                groupByGroupingCodeSPFileRowsNR1.Row.VATAmount += vatCodeBalance.VatAmount;
                                                if (groupByGroupingCodeSPFileRowsNR1.Row.TaxableAmount > 999999)
                                                {
                                                    groupByGroupingCodeSPFileRowsNR1.Row.AmountConfirmation = true;
                                                }
                                            }
                                            else
                                            {
                                                // New NR row identified by name and VAT number only.
                                                spFileRowsNR1 = new SPFileRowsNR();

                                                spFileRowsNR1.BeginEdit();
                                                spFileRowsNR1.SupplyRowProgr = incProgNR;
                                                spFileRowsNR1.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                spFileRowsNR1.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                spFileRowsNR1.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                spFileRowsNR1.OrigCustSupplCode = vatCodeBalance.CustSupplCode;
                                                // Name and VAT number go through
                                                // NormalizeFieldValueSize with the NR widths.
                                                spFileRowsNR1.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsNR_CompanyName.Length);
                                                spFileRowsNR1.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsNR_VATRegNo.Length);
                                                spFileRowsNR1.DocumentDate = vatCodeBalance.DocumentDate;
                                                spFileRowsNR1.RecordingDate = vatCodeBalance.OperationDate;
                                                // Amounts are copied with their sign; the 999999
                                                // check below only fires for positive totals.
                                                spFileRowsNR1.TaxableAmount = vatCodeBalance.VatTaxable;
                                                spFileRowsNR1.VATAmount = vatCodeBalance.VatAmount;
                                                spFileRowsNR1.AmountConfirmation = false;
                                                if (spFileRowsNR1.TaxableAmount > 999999)
                                                {
                                                    spFileRowsNR1.AmountConfirmation = true;
                                                }

                                                // A null C3 operation type leaves the NR row unsaved
                                                // and incProgNR unchanged.
                                                aC3OperationTypeNR = this.GetC3OperationType(vatCodeBalance);

                                                if (aC3OperationTypeNR != null)
                                                {
                                                    spFileRowsNR1.EndEdit();

                                                    incProgNR++;

                                                    spDictionaryItems.groupByGroupingCodeSPFileRowsNR.Add(
                                                        groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsNR>(spFileRowsNR1));
                                                }
                                            }

                                            // Called with true for every NR balance.
                                            UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                        }

                                // FN: non-variation balances of CustomerExtra customers or, with
                                // GetSupplierOperationNoResident on, of foreign suppliers for
                                // anything but services; foreign supplier services go to SE
                                // instead.
                                if ((aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerExtra)
                                || ((applicationConfigurations.GetSupplierOperationNoResident() == true && aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.SupplierForeign && vatCodeBalance.OperationType != OperationType.Servizi)))
                                    if (vatCodeBalance.VariationNote == false)
                                    {
                                        // An existing FN row absorbs the balance according to its
                                        // own Receipt flag.
                                        if (spDictionaryItems.groupByGroupingCodeSPFileRowsFN.ContainsKey(groupingCodeId))
                                        {
                                            groupByGroupingCodeSPFileRowsFNReceipt = spDictionaryItems.groupByGroupingCodeSPFileRowsFN[groupingCodeId];
                                            // The row's Receipt flag, fixed by its first balance,
                                            // decides how later balances add: without receipt
                                            // taxable and VAT add separately, with receipt the
                                            // gross goes into TaxableAmount and VAT stays.
                                            // Example: a receipt row at 122/0 joined by 50/11
                                            // becomes 183/0.
                                            if (groupByGroupingCodeSPFileRowsFNReceipt.Row.Receipt == false)
                                            {
                                                groupByGroupingCodeSPFileRowsFNReceipt.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                                groupByGroupingCodeSPFileRowsFNReceipt.Row.VATAmount += vatCodeBalance.VatAmount;
                                            }
                                            else
                                            {
                                                groupByGroupingCodeSPFileRowsFNReceipt.Row.TaxableAmount += vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                                groupByGroupingCodeSPFileRowsFNReceipt.Row.VATAmount += 0;
                                            }
                                            // Rent type rises to the larger joined value unless
                                            // the row holds No_noleggio_leasing.
                                            if (groupByGroupingCodeSPFileRowsFNReceipt.Row.RentType != RentType.No_noleggio_leasing)
                                                if (vatCodeBalance.RentType > groupByGroupingCodeSPFileRowsFNReceipt.Row.RentType)
                                                    groupByGroupingCodeSPFileRowsFNReceipt.Row.RentType = vatCodeBalance.RentType;
                                            // Threshold on the taxable total, which for receipt
                                            // rows already includes VAT.
                                            if (groupByGroupingCodeSPFileRowsFNReceipt.Row.TaxableAmount > 999999)
                                            {
                                                groupByGroupingCodeSPFileRowsFNReceipt.Row.AmountConfirmation = true;
                                            }
                                        }
                                        else
                                        {
                                            // New FN row; document number width comes from the FN
                                            // definition.
                                            spFileRowsFNReceipt = new SPFileRowsFN();

                                            maxLengthFN = this.Definition.SPFileRowsFN_DocumentNumber.Length;

                                            spFileRowsFNReceipt.BeginEdit();
                                            spFileRowsFNReceipt.SupplyRowProgr = incProgFN;
                                            spFileRowsFNReceipt.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                            spFileRowsFNReceipt.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                            spFileRowsFNReceipt.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                            spFileRowsFNReceipt.OrigCustSupplCode = vatCodeBalance.CustSupplCode;
                                            // Name and identification fields of FN rows are filled
                                            // by UpdateFNCustomerData from the subject and
                                            // createTelematicFileParams rather than copied here.
                                            this.UpdateFNCustomerData(aSPCodeItemsSubject, spFileRowsFNReceipt, createTelematicFileParams);
                                            spFileRowsFNReceipt.DocumentDate = vatCodeBalance.DocumentDate;
                                            spFileRowsFNReceipt.RecordingDate = vatCodeBalance.OperationDate;
                                            // Numbers longer than the FN field keep their first
                                            // maxLengthFN characters; null is copied as it is.
                                            spFileRowsFNReceipt.DocumentNumber = (vatCodeBalance.DocumentNumber != null && vatCodeBalance.DocumentNumber.Length > maxLengthFN) ? vatCodeBalance.DocumentNumber.Substring(0, maxLengthFN) : vatCodeBalance.DocumentNumber;
                                            // The first balance's ReceiptPaymentType fixes Receipt
                                            // for the row. A receipt balance stores its gross as
                                            // taxable and 0 as VAT. Example: 100 taxable and 22
                                            // VAT with a receipt give 122 and 0.
                                            if (vatCodeBalance.ReceiptPaymentType == ReceiptPaymentType.None)
                                            {
                                                spFileRowsFNReceipt.Receipt = false;
                                                spFileRowsFNReceipt.TaxableAmount = vatCodeBalance.VatTaxable;
                                                spFileRowsFNReceipt.VATAmount = vatCodeBalance.VatAmount;
                                            }
                                            else
                                            {
                                                spFileRowsFNReceipt.Receipt = true;
                                                spFileRowsFNReceipt.TaxableAmount = vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                                spFileRowsFNReceipt.VATAmount = 0;
                                            }
                                            // The threshold is checked after the receipt handling,
                                            // so for receipt rows it applies to the gross amount.
                                            spFileRowsFNReceipt.RentType = vatCodeBalance.RentType;
                                            spFileRowsFNReceipt.AmountConfirmation = false;
                                            if (spFileRowsFNReceipt.TaxableAmount > 999999)
                                            {
                                                spFileRowsFNReceipt.AmountConfirmation = true;
                                            }

                                            // FN rows without a C3 operation type are not added
                                            // and do not advance incProgFN.
                                            aC3OperationTypeFN = this.GetC3OperationType(vatCodeBalance);

                                            if (aC3OperationTypeFN != null)
                                            {
                                                spFileRowsFNReceipt.EndEdit();

                                                incProgFN++;

                                                spDictionaryItems.groupByGroupingCodeSPFileRowsFN.Add(
                                                    groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFN>(spFileRowsFNReceipt));
                                            }
                                        }

                                        // Called with true for every FN balance.
                                        UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                    }

                                // SE: non-variation services balances of foreign suppliers,
                                // whatever GetSupplierOperationNoResident says; built and merged
                                // like FN but without rent type.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier
                                && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.SupplierForeign && vatCodeBalance.VariationNote == false && vatCodeBalance.OperationType == OperationType.Servizi)
                                {
                                    // An existing SE row absorbs the balance by its own Receipt
                                    // flag.
                                    if (spDictionaryItems.groupByGroupingCodeSPFileRowsSE.ContainsKey(groupingCodeId))
                                    {
                                        groupByGroupingCodeSPFileRowsSEReceipt = spDictionaryItems.groupByGroupingCodeSPFileRowsSE[groupingCodeId];
                                        // Without receipt taxable and VAT add separately; with
                                        // receipt the gross is added to TaxableAmount. Example:
                                        // 80/0 receipt row joined by 10/2 becomes 92/0.
                                        if (groupByGroupingCodeSPFileRowsSEReceipt.Row.Receipt == false)
                                        {
                                            groupByGroupingCodeSPFileRowsSEReceipt.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                            groupByGroupingCodeSPFileRowsSEReceipt.Row.VATAmount += vatCodeBalance.VatAmount;
                                        }
                                        else
                                        {
                                            groupByGroupingCodeSPFileRowsSEReceipt.Row.TaxableAmount += vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                            groupByGroupingCodeSPFileRowsSEReceipt.Row.VATAmount += 0;
                                        }
                                        // Same 999999 threshold on the running taxable total.
                                        if (groupByGroupingCodeSPFileRowsSEReceipt.Row.TaxableAmount > 999999)
                                        {
                                            groupByGroupingCodeSPFileRowsSEReceipt.Row.AmountConfirmation = true;
                                        }
                                    }
                                    else
                                    {
                                        // New SE row; document number width comes from the SE
                                        // definition.
                                        spFileRowsSEReceipt = new SPFileRowsSE();

                                        maxLengthSE = this.Definition.SPFileRowsSE_DocumentNumber.Length;

                                        spFileRowsSEReceipt.BeginEdit();
                                        spFileRowsSEReceipt.SupplyRowProgr = incProgSE;
                                        spFileRowsSEReceipt.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                        spFileRowsSEReceipt.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                        spFileRowsSEReceipt.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                        spFileRowsSEReceipt.OrigCustSupplCode = vatCodeBalance.CustSupplCode;
                                        // UpdateSESupplierData fills the supplier's name and
                                        // identification fields from the subject and
                                        // createTelematicFileParams.
                                        this.UpdateSESupplierData(aSPCodeItemsSubject, spFileRowsSEReceipt, createTelematicFileParams);
                                        spFileRowsSEReceipt.DocumentDate = vatCodeBalance.DocumentDate;
                                        spFileRowsSEReceipt.RecordingDate = vatCodeBalance.OperationDate;
                                        spFileRowsSEReceipt.DocumentNumber = (vatCodeBalance.DocumentNumber != null && vatCodeBalance.DocumentNumber.Length > maxLengthSE) ? vatCodeBalance.DocumentNumber.Substring(0, maxLengthSE) : vatCodeBalance.DocumentNumber;
                                        // The first balance fixes Receipt; a receipt balance is
                                        // stored gross with 0 VAT.
                                        if (vatCodeBalance.ReceiptPaymentType == ReceiptPaymentType.None)
                                        {
                                            spFileRowsSEReceipt.Receipt = false;
                                            spFileRowsSEReceipt.TaxableAmount = vatCodeBalance.VatTaxable;
                                            spFileRowsSEReceipt.VATAmount = vatCodeBalance.VatAmount;
                                        }
                                        else
                                        {
                                            spFileRowsSEReceipt.Receipt = true;
                                            spFileRowsSEReceipt.TaxableAmount = vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                            spFileRowsSEReceipt.VATAmount = 0;
                                        }
                                        // The threshold is checked on the amount just stored,
                                        // gross for receipt rows.
                                        spFileRowsSEReceipt.AmountConfirmation = false;
                                        if (spFileRowsSEReceipt.TaxableAmount > 999999)
                                        {
                                            spFileRowsSEReceipt.AmountConfirmation = true;
                                        }

                                        // SE rows without a C3 operation type are not added and do
                                        // not advance incProgSE.
                                        aC3OperationTypeSE = this.GetC3OperationType(vatCodeBalance);

                                        if (aC3OperationTypeSE != null)
                                        {
                                            spFileRowsSEReceipt.EndEdit();

                                            incProgSE++;

                                            spDictionaryItems.groupByGroupingCodeSPFileRowsSE.Add(
                                                groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsSE>(spFileRowsSEReceipt));
                                        }
                                    }

                                    // Called with true for every SE balance.
                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                }
                            }
                            else if (isAggregate)
                            {
                                // Aggregated sections: amounts are summed per counterpart identity
                                // and payment type instead of per document. FA row1 takes ordinary
                                // documents of Italian or European customers without a receipt
                                // payment type; the four FA variants share one dictionary and one
                                // counter, SA takes receipts, BL1 and BL2 foreign counterparts.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean || aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerItalian)
                                        if (vatCodeBalance.VariationNote == false)
                                            if (vatCodeBalance.ReceiptPaymentType == ReceiptPaymentType.None)
                                            {
                                                // Key and key kind are cleared for every balance, so
                                                // flags left by the previous balance cannot shape
                                                // this key.
                                                groupingCodeId = String.Empty;

                                                summaryDocKey = false;
                                                vatRegNoKey = false;
                                                fiscalCodeKey = false;
                                                custSupplCodeKey = false;

                                                // update is true when this balance continues the
                                                // document of the previous aggregated balance;
                                                // amounts still add but TotalOpNumberCR and
                                                // TotalOpNumberDB are not raised. Example:
                                                // DocCumulative 7, 7, 8 counts two operations.
                                                if (aggregateDocCumulative == 0 || aggregateDocCumulative != vatCodeBalance.DocCumulative)
                                                {
                                                    update = false;
                                                    aggregateDocCumulative = vatCodeBalance.DocCumulative;
                                                }
                                                else
                                                {
                                                    update = true;
                                                }

                                                // Key priority: a summary document with any non-zero
                                                // amount is keyed as 1_ plus PaymentType, shared by
                                                // all summary documents with that payment type; then
                                                // VAT number, fiscal code, and type plus code, each
                                                // followed by PaymentType. Example: VAT number V and
                                                // payment type P give V_P. With both amounts zero no
                                                // branch matches and the key stays String.Empty.
                                                if (vatCodeBalance.SummaryDoc == true && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = "1_" + vatCodeBalance.PaymentType;
                                                    summaryDocKey = true;
                                                }
                                                else if (vatCodeBalance.SummaryDoc == false && !String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.VATRegNo + "_" + vatCodeBalance.PaymentType;
                                                    vatRegNoKey = true;
                                                }
                                                else if (vatCodeBalance.SummaryDoc == false && String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo) && !String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.FiscalCode + "_" + vatCodeBalance.PaymentType;
                                                    fiscalCodeKey = true;
                                                }
                                                else if (vatCodeBalance.SummaryDoc == false && String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo) && String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CustSupplCode + "_" + vatCodeBalance.PaymentType;
                                                    custSupplCodeKey = true;
                                                }

                                                // An existing FA row under the key absorbs the
                                                // balance; it may have been opened by another FA
                                                // variant, for example a supplier with the same VAT
                                                // number and payment type.
                                                if (spDictionaryItems.groupByGroupingCodeSPFileRowsFA.ContainsKey(groupingCodeId))
                                                {
                                                    groupByGroupingCodeSPFileRowsFARow1 = spDictionaryItems.groupByGroupingCodeSPFileRowsFA[groupingCodeId];

                                                    // The log line names the row's customer code, else
                                                    // its supplier code, then the document number, dates
                                                    // and amounts formatted with #,#0; it is only logged
                                                    // if the balance is refused below.
                                                    if ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow1.Row.CustSupplCodeC) || (!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow1.Row.CustSupplCodeS))))
                                                    {
                                                        printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow1.Row.CustSupplCodeC)) ? "Cliente: " + groupByGroupingCodeSPFileRowsFARow1.Row.CustSupplCodeC.ToString() : "Fornitore: " + groupByGroupingCodeSPFileRowsFARow1.Row.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }
                                                    else
                                                    {
                                                        printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }

                                                    // A balance whose RentType differs from the row's is
                                                    // refused: it goes to logMessRentType and continue
                                                    // moves to the next balance, so UpdateC3SPSelected
                                                    // is not called for it and the TU section is skipped
                                                    // as well.
                                                    if (groupByGroupingCodeSPFileRowsFARow1.Row.RentType != vatCodeBalance.RentType)
                                                    {
                                                        logMessRentType.Add(printMessage);
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // Taxable and VAT of opposite signs cannot be placed
                                                        // on either the CR or the DB side, so the balance
                                                        // goes to logMess and is skipped. Example: 100
                                                        // taxable with -22 VAT is refused.
                                                        if ((vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0) || (
                                                        vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0))
                                                        {
                                                            logMess.Add(printMessage);
                                                            continue;
                                                        }
                                                    }

                                                    // Customers: a positive balance adds to the CR side.
                                                    // With unexposed VAT only the taxable part is kept,
                                                    // in UnexposedVATAmountCR. Example: 100/22 exposed
                                                    // adds 100 and 22 to the CR amounts.
                                                    if (vatCodeBalance.VatTaxable > 0 || vatCodeBalance.VatAmount > 0)
                                                    {
                                                        if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                        {
                                                            groupByGroupingCodeSPFileRowsFARow1.Row.TaxableAmountCR += vatCodeBalance.VatTaxable;
                                                            groupByGroupingCodeSPFileRowsFARow1.Row.VATAmountCR += vatCodeBalance.VatAmount;
                                                        }
                                                        else
                                                        {
                                                            groupByGroupingCodeSPFileRowsFARow1.Row.UnexposedVATAmountCR += vatCodeBalance.VatTaxable;
                                                        }
                                                        // Only the first balance of a document raises the CR
                                                        // operation count.
                                                        if (update == false)
                                                            groupByGroupingCodeSPFileRowsFARow1.Row.TotalOpNumberCR++;
                                                    }
                                                    else
                                                    {
                                                        // A negative balance adds absolute values to the DB
                                                        // side. Example: -100/-22 adds 100 and 22 to the DB
                                                        // amounts. A balance with both amounts zero reaches
                                                        // neither branch and adds nothing.
                                                        if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                                        {
                                                            if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                            {
                                                                groupByGroupingCodeSPFileRowsFARow1.Row.TaxableAmountDB += AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                                groupByGroupingCodeSPFileRowsFARow1.Row.VATAmountDB += AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                            }
                                                            else
                                                            {
                                                                groupByGroupingCodeSPFileRowsFARow1.Row.UnexposedVATAmountDB += AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                            }
                                                            if (update == false)
                                                                groupByGroupingCodeSPFileRowsFARow1.Row.TotalOpNumberDB++;
                                                        }
                                                    }

                                                    // For non-summary keys the row keeps the greatest
                                                    // customer code seen, compared with
                                                    // String.CompareTo; a null code on the row compares
                                                    // lower than any code, so the first code fills it.
                                                    if ((vatRegNoKey == true || fiscalCodeKey == true || custSupplCodeKey == true))
                                                    {
                                                        if (aSPCodeItemsSubject.CustSuppl.CustSupplCode.CompareTo(groupByGroupingCodeSPFileRowsFARow1.Row.CustSupplCodeC) > 0)
                                                        {
                                                            groupByGroupingCodeSPFileRowsFARow1.Row.CustSupplCodeC = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                        }
                                                    }
                                                    // Called with true once the balance has been added
                                                    // to the existing row.
                                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                                }
                                                else
                                                {
                                                    // New FA row for a customer. Company code, year and
                                                    // source application are copied to both the customer
                                                    // and the supplier half, but only the customer half
                                                    // receives the subject's code, and only for
                                                    // non-summary keys.
                                                    spFileRowsFARow1 = new SPFileRowsFA();

                                                    maxLength = this.Definition.SPFileRowsFE_DocumentNumber.Length;

                                                    spFileRowsFARow1.BeginEdit();
                                                    spFileRowsFARow1.SupplyRowProgr = incProgFA;
                                                    // Both halves take the same company code, year and
                                                    // source application; the supplier half keeps no
                                                    // code on this variant.
                                                    spFileRowsFARow1.SourceApplTypeC = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsFARow1.CompanyCodeC = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                    spFileRowsFARow1.VATYearC = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                    if (vatRegNoKey == true || fiscalCodeKey == true || custSupplCodeKey == true)
                                                    {
                                                        spFileRowsFARow1.CustSupplTypeC = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                        spFileRowsFARow1.CustSupplCodeC = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    }
                                                    else
                                                    {
                                                        spFileRowsFARow1.CustSupplTypeC = CustSupplType.Customer;
                                                        spFileRowsFARow1.CustSupplCodeC = null;
                                                    }
                                                    spFileRowsFARow1.SourceApplTypeS = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsFARow1.CompanyCodeS = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                    spFileRowsFARow1.VATYearS = aSPCodeItemsSubject.CustSuppl.VATYear;

                                                    spFileRowsFARow1.CustSupplTypeS = CustSupplType.Supplier;
                                                    spFileRowsFARow1.CustSupplCodeS = null;
                                                    spFileRowsFARow1.CompanyName = null;
                                                    spFileRowsFARow1.VATRegNo = null;
                                                    spFileRowsFARow1.FiscalCode = null;
                                                    // Summary-document rows carry SummaryDoc true and no
                                                    // identity. Other rows get name and VAT number when
                                                    // present, through NormalizeFieldValueSize with the
                                                    // FE widths, and fiscal code with the NE width.
                                                    spFileRowsFARow1.SummaryDoc = false;
                                                    if (summaryDocKey == true)
                                                    {
                                                        spFileRowsFARow1.SummaryDoc = vatCodeBalance.SummaryDoc;
                                                    }
                                                    else
                                                    {
                                                        if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.CompanyName))
                                                        {
                                                            spFileRowsFARow1.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsFE_CompanyName.Length);
                                                        }
                                                        if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo))
                                                        {
                                                            spFileRowsFARow1.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsFE_VATRegNo.Length);
                                                        }
                                                        if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode))
                                                        {
                                                            spFileRowsFARow1.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.FiscalCode, this.Definition.SPFileRowsNE_FiscalCode.Length);
                                                        }
                                                    }

                                                    // Row1 rows take the balance's RentType, so later
                                                    // balances under the key must carry the same one;
                                                    // rows opened by the other FA variants start at
                                                    // No_noleggio_leasing instead.
                                                    spFileRowsFARow1.RentType = vatCodeBalance.RentType;
                                                    // Counters and amounts all start at zero; the sign
                                                    // of the first balance then fills one side below.
                                                    spFileRowsFARow1.TotalOpNumberCR = 0;
                                                    spFileRowsFARow1.TotalOpNumberDB = 0;
                                                    spFileRowsFARow1.TaxableAmountCR = 0;
                                                    spFileRowsFARow1.VATAmountCR = 0;
                                                    spFileRowsFARow1.UnexposedVATAmountCR = 0;
                                                    spFileRowsFARow1.VariationNoteTaxableAmountCR = 0;
                                                    spFileRowsFARow1.VariationNoteVATAmountCR = 0;
                                                    spFileRowsFARow1.TaxableAmountDB = 0;
                                                    spFileRowsFARow1.VATAmountDB = 0;
                                                    spFileRowsFARow1.UnexposedVATAmountDB = 0;
                                                    spFileRowsFARow1.VariationNoteTaxableAmountDB = 0;
                                                    spFileRowsFARow1.VariationNoteVATAmountDB = 0;
                                                    // A first balance with opposite signs is logged and
                                                    // the row is abandoned before EndEdit, so no entry
                                                    // is added, incProgFA stays and UpdateC3SPSelected
                                                    // is not called for it.
                                                    if ((vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0) || (
                                                    vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0))
                                                    {
                                                        if (!String.IsNullOrEmpty(spFileRowsFARow1.CustSupplCodeC) || (!String.IsNullOrEmpty(spFileRowsFARow1.CustSupplCodeS)))
                                                        {
                                                            printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(spFileRowsFARow1.CustSupplCodeC)) ? "Cliente: " + spFileRowsFARow1.CustSupplCodeC.ToString() : "Fornitore: " + spFileRowsFARow1.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                        }
                                                        else
                                                        {
                                                            printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                        }

                                                        logMess.Add(printMessage);
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // Positive first balance: one CR operation with its
                                                        // amounts, or, with unexposed VAT, the taxable
                                                        // amount alone in UnexposedVATAmountCR; the DB side
                                                        // stays 0.
                                                        if (vatCodeBalance.VatTaxable > 0 || vatCodeBalance.VatAmount > 0)
                                                        {
                                                            spFileRowsFARow1.TotalOpNumberCR = 1;
                                                            spFileRowsFARow1.TotalOpNumberDB = 0;
                                                            if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                            {
                                                                spFileRowsFARow1.TaxableAmountCR = vatCodeBalance.VatTaxable;
                                                                spFileRowsFARow1.VATAmountCR = vatCodeBalance.VatAmount;
                                                                spFileRowsFARow1.UnexposedVATAmountCR = 0;
                                                            }
                                                            else
                                                            {
                                                                spFileRowsFARow1.UnexposedVATAmountCR = vatCodeBalance.VatTaxable;
                                                                spFileRowsFARow1.TaxableAmountCR = 0;
                                                                spFileRowsFARow1.VATAmountCR = 0;
                                                            }
                                                            spFileRowsFARow1.VariationNoteTaxableAmountCR = 0;
                                                            spFileRowsFARow1.VariationNoteVATAmountCR = 0;
                                                            spFileRowsFARow1.TaxableAmountDB = 0;
                                                            spFileRowsFARow1.VATAmountDB = 0;
                                                            spFileRowsFARow1.UnexposedVATAmountDB = 0;
                                                            spFileRowsFARow1.VariationNoteTaxableAmountDB = 0;
                                                            spFileRowsFARow1.VariationNoteVATAmountDB = 0;
                                                        }
                                                        else
                                                        {
                                                            // Negative first balance: one DB operation with
                                                            // absolute values. Example: -200/-44 gives
                                                            // TaxableAmountDB 200 and VATAmountDB 44. If both
                                                            // amounts are zero neither branch runs and the row
                                                            // is added with no operation counted.
                                                            if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                                            {
                                                                spFileRowsFARow1.TotalOpNumberCR = 0;
                                                                spFileRowsFARow1.TotalOpNumberDB = 1;
                                                                if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                                {
                                                                    spFileRowsFARow1.TaxableAmountDB = AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                                    spFileRowsFARow1.VATAmountDB = AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                                    spFileRowsFARow1.UnexposedVATAmountDB = 0;
                                                                }
                                                                else
                                                                {
                                                                    spFileRowsFARow1.UnexposedVATAmountDB = AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                                    spFileRowsFARow1.TaxableAmountDB = 0;
                                                                    spFileRowsFARow1.VATAmountDB = 0;
                                                                }
                                                                spFileRowsFARow1.VariationNoteTaxableAmountDB = 0;
                                                                spFileRowsFARow1.VariationNoteVATAmountDB = 0;
                                                                spFileRowsFARow1.TaxableAmountCR = 0;
                                                                spFileRowsFARow1.VATAmountCR = 0;
                                                                spFileRowsFARow1.UnexposedVATAmountCR = 0;
                                                                spFileRowsFARow1.VariationNoteTaxableAmountCR = 0;
                                                                spFileRowsFARow1.VariationNoteVATAmountCR = 0;
                                                            }
                                                        }
                                                    }

                                                    // Without a C3 operation type the row is not added
                                                    // and incProgFA stays; UpdateC3SPSelected below runs
                                                    // in either case.
                                                    aC3OperationTypeFARow1 = this.GetC3OperationType(vatCodeBalance);

                                                    if (aC3OperationTypeFARow1 != null)
                                                    {
                                                        spFileRowsFARow1.EndEdit();

                                                        incProgFA++;

                                                        spDictionaryItems.groupByGroupingCodeSPFileRowsFA.Add(
                                                            groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA>(spFileRowsFARow1));
                                                    }

                                                    // Called with true after the new row has been
                                                    // handled.
                                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                                }
                                            }


                                // FA row2: non-variation suppliers whose C3 subject type is
                                // CustomerEuropean. Keys use VAT number or type and code, never
                                // fiscal code, and share the FA dictionary and counter with the
                                // customer variants, with signs reversed: positive amounts go to
                                // DB, negative ones to CR.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean)
                                        if (vatCodeBalance.VariationNote == false)
                                        {
                                            // Key and key kind are cleared per balance.
                                            groupingCodeId = String.Empty;

                                            summaryDocKey = false;
                                            vatRegNoKey = false;
                                            fiscalCodeKey = false;
                                            custSupplCodeKey = false;

                                            // Same document tracking as above: a repeated
                                            // DocCumulative adds amounts without counting another
                                            // operation.
                                            if (aggregateDocCumulative == 0 || aggregateDocCumulative != vatCodeBalance.DocCumulative)
                                            {
                                                update = false;
                                                aggregateDocCumulative = vatCodeBalance.DocCumulative;
                                            }
                                            else
                                            {
                                                update = true;
                                            }

                                            // Priority: summary document, then VAT number, then
                                            // type and code when the VAT number is empty; a
                                            // supplier has no fiscal-code key here. Zero amounts
                                            // leave the key String.Empty.
                                            if (vatCodeBalance.SummaryDoc == true && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                            {
                                                groupingCodeId = "1_" + vatCodeBalance.PaymentType;
                                                summaryDocKey = true;
                                            }
                                            else if (vatCodeBalance.SummaryDoc == false && !String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                                && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                            {
                                                groupingCodeId = aSPCodeItemsSubject.CustSuppl.VATRegNo + "_" + vatCodeBalance.PaymentType;
                                                vatRegNoKey = true;
                                            }
                                            else if (vatCodeBalance.SummaryDoc == false && String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                                && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                            {
                                                groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CustSupplCode + "_" + vatCodeBalance.PaymentType;
                                                custSupplCodeKey = true;
                                            }

                                            // An existing FA row absorbs the balance, whichever
                                            // variant opened it.
                                            if (spDictionaryItems.groupByGroupingCodeSPFileRowsFA.ContainsKey(groupingCodeId))
                                            {
                                                groupByGroupingCodeSPFileRowsFARow2 = spDictionaryItems.groupByGroupingCodeSPFileRowsFA[groupingCodeId];

                                                // The log line names the customer code when the row
                                                // has one, otherwise the supplier code.
                                                if ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow2.Row.CustSupplCodeC) || (!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow2.Row.CustSupplCodeS))))
                                                {
                                                    printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow2.Row.CustSupplCodeC)) ? "Cliente: " + groupByGroupingCodeSPFileRowsFARow2.Row.CustSupplCodeC.ToString() : "Fornitore: " + groupByGroupingCodeSPFileRowsFARow2.Row.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                }
                                                else
                                                {
                                                    printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                }

                                                // Rows opened by this variant hold
                                                // No_noleggio_leasing, so only balances with that
                                                // rent type can join them; any other is logged to
                                                // logMessRentType and skipped.
                                                if (groupByGroupingCodeSPFileRowsFARow2.Row.RentType != vatCodeBalance.RentType)
                                                {
                                                    logMessRentType.Add(printMessage);
                                                    continue;
                                                }
                                                else
                                                {
                                                    // Opposite signs are logged to logMess and the
                                                    // balance is skipped.
                                                    if ((vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0) || (
                                                    vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0))
                                                    {
                                                        logMess.Add(printMessage);
                                                        continue;
                                                    }
                                                }

                                                // Reversed sign convention for suppliers: a negative
                                                // balance adds its absolute values to CR. Example:
                                                // -300/-66 adds 300 and 66 to the CR amounts; with
                                                // unexposed VAT only 300 goes to
                                                // UnexposedVATAmountCR.
                                                if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                                {
                                                    if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFARow2.Row.TaxableAmountCR += AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                        groupByGroupingCodeSPFileRowsFARow2.Row.VATAmountCR += AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                    }
                                                    else
                                                    {
                                                        groupByGroupingCodeSPFileRowsFARow2.Row.UnexposedVATAmountCR += AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                    }
                                                    if (update == false)
                                                        groupByGroupingCodeSPFileRowsFARow2.Row.TotalOpNumberCR++;
                                                }
                                                else
                                                {
                                                    // A positive balance adds to DB. Example: 300/66
                                                    // adds 300 and 66 to the DB amounts. Both amounts
                                                    // zero add nothing.
                                                    if (vatCodeBalance.VatTaxable > 0 || vatCodeBalance.VatAmount > 0)
                                                    {
                                                        if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                        {
                                                            groupByGroupingCodeSPFileRowsFARow2.Row.TaxableAmountDB += vatCodeBalance.VatTaxable;
                                                            groupByGroupingCodeSPFileRowsFARow2.Row.VATAmountDB += vatCodeBalance.VatAmount;
                                                        }
                                                        else
                                                        {
                                                            groupByGroupingCodeSPFileRowsFARow2.Row.UnexposedVATAmountDB += vatCodeBalance.VatTaxable;
                                                        }
                                                        if (update == false)
                                                            groupByGroupingCodeSPFileRowsFARow2.Row.TotalOpNumberDB++;
                                                    }
                                                }

                                                // Non-summary keys keep the greatest supplier code
                                                // in CustSupplCodeS, a null code being replaced by
                                                // the first one seen.
                                                if ((vatRegNoKey == true || custSupplCodeKey == true))
                                                {
                                                    if (aSPCodeItemsSubject.CustSuppl.CustSupplCode.CompareTo(groupByGroupingCodeSPFileRowsFARow2.Row.CustSupplCodeS) > 0)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFARow2.Row.CustSupplCodeS = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    }
                                                }
                                                // Called with true after the balance has been added.
                                                UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                            }
                                            else
                                            {
                                                // New FA row for a supplier: the customer half stays
                                                // without a code.
                                                spFileRowsFARow2 = new SPFileRowsFA();

                                                spFileRowsFARow2.BeginEdit();
                                                spFileRowsFARow2.SupplyRowProgr = incProgFA;
                                                spFileRowsFARow2.SourceApplTypeC = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                spFileRowsFARow2.CompanyCodeC = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                spFileRowsFARow2.VATYearC = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                spFileRowsFARow2.CustSupplTypeC = CustSupplType.Customer;
                                                spFileRowsFARow2.CustSupplCodeC = null;
                                                spFileRowsFARow2.SourceApplTypeS = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                spFileRowsFARow2.CompanyCodeS = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                spFileRowsFARow2.VATYearS = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                // The supplier half receives the subject's code only
                                                // for non-summary keys.
                                                if (vatRegNoKey == true || custSupplCodeKey == true)
                                                {
                                                    spFileRowsFARow2.CustSupplTypeS = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                    spFileRowsFARow2.CustSupplCodeS = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                }
                                                else
                                                {
                                                    spFileRowsFARow2.CustSupplTypeS = CustSupplType.Supplier;
                                                    spFileRowsFARow2.CustSupplCodeS = null;
                                                }

                                                spFileRowsFARow2.CompanyName = null;
                                                spFileRowsFARow2.VATRegNo = null;
                                                spFileRowsFARow2.FiscalCode = null;
                                                spFileRowsFARow2.SummaryDoc = false;
                                                if (summaryDocKey == true)
                                                {
                                                    spFileRowsFARow2.SummaryDoc = vatCodeBalance.SummaryDoc;
                                                }
                                                else
                                                {
                                                    // Name and VAT number are set only when present,
                                                    // through NormalizeFieldValueSize with the FR
                                                    // widths; no fiscal code is stored on these rows.
                                                    if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.CompanyName))
                                                    {
                                                        spFileRowsFARow2.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsFR_CompanyName.Length);
                                                    }
                                                    if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo))
                                                    {
                                                        spFileRowsFARow2.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsFR_VATRegNo.Length);
                                                    }
                                                }
                                                // Rent type is fixed at No_noleggio_leasing rather
                                                // than copied from the balance.
                                                spFileRowsFARow2.RentType = RentType.No_noleggio_leasing;
                                                spFileRowsFARow2.TotalOpNumberCR = 0;
                                                spFileRowsFARow2.TotalOpNumberDB = 0;
                                                spFileRowsFARow2.TaxableAmountCR = 0;
                                                spFileRowsFARow2.VATAmountCR = 0;
                                                spFileRowsFARow2.UnexposedVATAmountCR = 0;
                                                spFileRowsFARow2.VariationNoteTaxableAmountCR = 0;
                                                spFileRowsFARow2.VariationNoteVATAmountCR = 0;
                                                spFileRowsFARow2.TaxableAmountDB = 0;
                                                spFileRowsFARow2.VATAmountDB = 0;
                                                spFileRowsFARow2.UnexposedVATAmountDB = 0;
                                                spFileRowsFARow2.VariationNoteTaxableAmountDB = 0;
                                                spFileRowsFARow2.VariationNoteVATAmountDB = 0;
                                                // Opposite signs: the new row is abandoned and the
                                                // balance logged to logMess, without
                                                // UpdateC3SPSelected.
                                                if (vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0 || vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0)
                                                {
                                                    if (!String.IsNullOrEmpty(spFileRowsFARow2.CustSupplCodeC) || (!String.IsNullOrEmpty(spFileRowsFARow2.CustSupplCodeS)))
                                                    {
                                                        printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(spFileRowsFARow2.CustSupplCodeC)) ? "Cliente: " + spFileRowsFARow2.CustSupplCodeC.ToString() : "Fornitore: " + spFileRowsFARow2.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }
                                                    else
                                                    {
                                                        printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }

                                                    logMess.Add(printMessage);
                                                    continue;
                                                }
                                                else
                                                {
                                                    // A negative first balance becomes one CR operation
                                                    // with absolute values. Example: -50/-11 gives
                                                    // TaxableAmountCR 50 and VATAmountCR 11.
                                                    if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                                    {
                                                        spFileRowsFARow2.TotalOpNumberCR = 1;
                                                        spFileRowsFARow2.TotalOpNumberDB = 0;
                                                        if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                        {
                                                            spFileRowsFARow2.TaxableAmountCR = AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                            spFileRowsFARow2.VATAmountCR = AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                            spFileRowsFARow2.UnexposedVATAmountCR = 0;
                                                        }
                                                        else
                                                        {
                                                            spFileRowsFARow2.UnexposedVATAmountCR = AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                            spFileRowsFARow2.TaxableAmountCR = 0;
                                                            spFileRowsFARow2.VATAmountCR = 0;
                                                        }
                                                        spFileRowsFARow2.VariationNoteTaxableAmountCR = 0;
                                                        spFileRowsFARow2.VariationNoteVATAmountCR = 0;
                                                        spFileRowsFARow2.TaxableAmountDB = 0;
                                                        spFileRowsFARow2.VATAmountDB = 0;
                                                        spFileRowsFARow2.UnexposedVATAmountDB = 0;
                                                        spFileRowsFARow2.VariationNoteTaxableAmountDB = 0;
                                                        spFileRowsFARow2.VariationNoteVATAmountDB = 0;
                                                    }
                                                    else
                                                    {
                                                        // A positive first balance becomes one DB operation;
                                                        // with both amounts zero the row keeps all counters
                                                        // at 0.
                                                        if (vatCodeBalance.VatTaxable > 0 || vatCodeBalance.VatAmount > 0)
                                                        {
                                                            spFileRowsFARow2.TotalOpNumberCR = 0;
                                                            spFileRowsFARow2.TotalOpNumberDB = 1;
                                                            if (taxableType != TaxableType.Imponibile_con_IVA_non_esposta_in_fattura && taxableType != null)
                                                            {
                                                                spFileRowsFARow2.TaxableAmountDB = vatCodeBalance.VatTaxable;
                                                                spFileRowsFARow2.VATAmountDB = vatCodeBalance.VatAmount;
                                                                spFileRowsFARow2.UnexposedVATAmountDB = 0;
                                                            }
                                                            else
                                                            {
                                                                spFileRowsFARow2.UnexposedVATAmountDB = vatCodeBalance.VatTaxable;
                                                                spFileRowsFARow2.TaxableAmountDB = 0;
                                                                spFileRowsFARow2.VATAmountDB = 0;
                                                            }
                                                            spFileRowsFARow2.VariationNoteTaxableAmountDB = 0;
                                                            spFileRowsFARow2.VariationNoteVATAmountDB = 0;
                                                            spFileRowsFARow2.TaxableAmountCR = 0;
                                                            spFileRowsFARow2.VATAmountCR = 0;
                                                            spFileRowsFARow2.UnexposedVATAmountCR = 0;
                                                            spFileRowsFARow2.VariationNoteTaxableAmountCR = 0;
                                                            spFileRowsFARow2.VariationNoteVATAmountCR = 0;
                                                        }
                                                    }
                                                }

                                                // This variant calls UpdateC3SPSelected before
                                                // checking the C3 operation type, whereas row1 calls
                                                // it after adding the row; both call it whether the
                                                // row is kept or not.
                                                UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);

                                                // Without a C3 operation type the row is not added
                                                // and incProgFA stays.
                                                aC3OperationTypeFARow2 = this.GetC3OperationType(vatCodeBalance);

                                                if (aC3OperationTypeFARow2 != null)
                                                {
                                                    spFileRowsFARow2.EndEdit();

                                                    incProgFA++;

                                                    spDictionaryItems.groupByGroupingCodeSPFileRowsFA.Add(
                                                        groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA>(spFileRowsFARow2));
                                                }
                                            }
                                        }

                                // FA row3: variation notes of Italian or European customers
                                // without a receipt payment type. There is no summary-document
                                // key, so keys start at the VAT number, and amounts go to the
                                // VariationNote fields by the sign of taxable plus VAT.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean || aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerItalian)
                                        if (vatCodeBalance.VariationNote == true)
                                            if (vatCodeBalance.ReceiptPaymentType == ReceiptPaymentType.None)
                                            {
                                                // Key and key kind are cleared for every balance.
                                                groupingCodeId = String.Empty;

                                                summaryDocKey = false;
                                                vatRegNoKey = false;
                                                fiscalCodeKey = false;
                                                custSupplCodeKey = false;

                                                // A repeated DocCumulative adds amounts without
                                                // another operation.
                                                if (aggregateDocCumulative == 0 || aggregateDocCumulative != vatCodeBalance.DocCumulative)
                                                {
                                                    update = false;
                                                    aggregateDocCumulative = vatCodeBalance.DocCumulative;
                                                }
                                                else
                                                {
                                                    update = true;
                                                }

                                                // Priority: VAT number, fiscal code, then type and
                                                // code, each with PaymentType; zero amounts leave
                                                // the key String.Empty.
                                                if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.VATRegNo + "_" + vatCodeBalance.PaymentType;
                                                    vatRegNoKey = true;
                                                }
                                                else if (String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo) && !String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.FiscalCode + "_" + vatCodeBalance.PaymentType;
                                                    fiscalCodeKey = true;
                                                }
                                                else if (String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo) && String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CustSupplCode + "_" + vatCodeBalance.PaymentType;
                                                    custSupplCodeKey = true;
                                                }

                                                // The key format matches row1, so notes join the
                                                // same FA row as the customer's ordinary documents.
                                                if (spDictionaryItems.groupByGroupingCodeSPFileRowsFA.ContainsKey(groupingCodeId))
                                                {
                                                    groupByGroupingCodeSPFileRowsFARow3 = spDictionaryItems.groupByGroupingCodeSPFileRowsFA[groupingCodeId];

                                                    if ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow3.Row.CustSupplCodeC) || (!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow3.Row.CustSupplCodeS))))
                                                    {
                                                        printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow3.Row.CustSupplCodeC)) ? "Cliente: " + groupByGroupingCodeSPFileRowsFARow3.Row.CustSupplCodeC.ToString() : "Fornitore: " + groupByGroupingCodeSPFileRowsFARow3.Row.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }
                                                    else
                                                    {
                                                        printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }

                                                    // A note whose rent type differs from the row is
                                                    // refused; a row opened by row1 keeps the rent type
                                                    // of its first balance.
                                                    if (groupByGroupingCodeSPFileRowsFARow3.Row.RentType != vatCodeBalance.RentType)
                                                    {
                                                        logMessRentType.Add(printMessage);
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // Opposite signs are logged to logMess and skipped.
                                                        if ((vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0) || (
                                                        vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0))
                                                        {
                                                            logMess.Add(printMessage);
                                                            continue;
                                                        }
                                                    }

                                                    // A positive net, taxable plus VAT, adds the signed
                                                    // amounts to the CR variation note fields and counts
                                                    // one CR operation for a new document. Example:
                                                    // 100/22 gives net 122 and adds 100 and 22.
                                                    if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) > 0)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFARow3.Row.VariationNoteTaxableAmountCR += vatCodeBalance.VatTaxable;
                                                        groupByGroupingCodeSPFileRowsFARow3.Row.VariationNoteVATAmountCR += vatCodeBalance.VatAmount;
                                                        if (update == false)
                                                            groupByGroupingCodeSPFileRowsFARow3.Row.TotalOpNumberCR++;
                                                    }

                                                    // A negative net adds absolute values to DB.
                                                    // Example: -100/-22 gives net -122 and adds 100 and
                                                    // 22 to DB; a net of exactly 0 adds nothing.
                                                    if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) < 0)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFARow3.Row.VariationNoteTaxableAmountDB += AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                        groupByGroupingCodeSPFileRowsFARow3.Row.VariationNoteVATAmountDB += AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                        if (update == false)
                                                            groupByGroupingCodeSPFileRowsFARow3.Row.TotalOpNumberDB++;
                                                    }

                                                    // Non-summary keys keep the greatest customer code;
                                                    // all keys of this variant are non-summary.
                                                    if ((vatRegNoKey == true || fiscalCodeKey == true || custSupplCodeKey == true))
                                                    {
                                                        if (aSPCodeItemsSubject.CustSuppl.CustSupplCode.CompareTo(groupByGroupingCodeSPFileRowsFARow3.Row.CustSupplCodeC) > 0)
                                                        {
                                                            groupByGroupingCodeSPFileRowsFARow3.Row.CustSupplCodeC = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                        }
                                                    }
                                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                                }
                                                else
                                                {
                                                    // New FA row for a customer note; the supplier half
                                                    // stays without a code.
                                                    spFileRowsFARow3 = new SPFileRowsFA();

                                                    maxLength = this.Definition.SPFileRowsNE_DocumentNumber.Length;

                                                    spFileRowsFARow3.BeginEdit();
                                                    spFileRowsFARow3.SupplyRowProgr = incProgFA;
                                                    spFileRowsFARow3.SourceApplTypeC = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsFARow3.CompanyCodeC = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                    spFileRowsFARow3.VATYearC = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                    // A non-empty key always sets one of these kinds, so
                                                    // the customer half gets the subject's code unless
                                                    // the key stayed empty.
                                                    if (vatRegNoKey == true || fiscalCodeKey == true || custSupplCodeKey == true)
                                                    {
                                                        spFileRowsFARow3.CustSupplTypeC = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                        spFileRowsFARow3.CustSupplCodeC = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    }
                                                    else
                                                    {
                                                        spFileRowsFARow3.CustSupplTypeC = CustSupplType.Customer;
                                                        spFileRowsFARow3.CustSupplCodeC = null;
                                                    }
                                                    spFileRowsFARow3.SourceApplTypeS = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsFARow3.CompanyCodeS = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                    spFileRowsFARow3.VATYearS = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                    spFileRowsFARow3.CustSupplTypeS = CustSupplType.Supplier;
                                                    spFileRowsFARow3.CustSupplCodeS = null;

                                                    // The name goes through NormalizeFieldValueSize with
                                                    // the NE width even when empty, while VAT number and
                                                    // fiscal code are set only when present.
                                                    spFileRowsFARow3.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsNE_CompanyName.Length);
                                                    spFileRowsFARow3.VATRegNo = null;
                                                    if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo))
                                                    {
                                                        spFileRowsFARow3.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsNE_VATRegNo.Length);
                                                    }
                                                    spFileRowsFARow3.FiscalCode = null;
                                                    if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode))
                                                    {
                                                        spFileRowsFARow3.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.FiscalCode, this.Definition.SPFileRowsNE_FiscalCode.Length);
                                                    }
                                                    // Variation-note rows are never summary rows and
                                                    // always start at No_noleggio_leasing.
                                                    spFileRowsFARow3.SummaryDoc = false;
                                                    spFileRowsFARow3.RentType = RentType.No_noleggio_leasing;
                                                    spFileRowsFARow3.TotalOpNumberCR = 0;
                                                    spFileRowsFARow3.TotalOpNumberDB = 0;
                                                    spFileRowsFARow3.TaxableAmountCR = 0;
                                                    spFileRowsFARow3.VATAmountCR = 0;
                                                    spFileRowsFARow3.UnexposedVATAmountCR = 0;
                                                    spFileRowsFARow3.VariationNoteTaxableAmountCR = 0;
                                                    spFileRowsFARow3.VariationNoteVATAmountCR = 0;
                                                    spFileRowsFARow3.TaxableAmountDB = 0;
                                                    spFileRowsFARow3.VATAmountDB = 0;
                                                    spFileRowsFARow3.UnexposedVATAmountDB = 0;
                                                    spFileRowsFARow3.VariationNoteTaxableAmountDB = 0;
                                                    spFileRowsFARow3.VariationNoteVATAmountDB = 0;
                                                    // Opposite signs: the row is abandoned and the note
                                                    // logged, without UpdateC3SPSelected.
                                                    if ((vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0) || (
                                                    vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0))
                                                    {
                                                        if (!String.IsNullOrEmpty(spFileRowsFARow3.CustSupplCodeC) || (!String.IsNullOrEmpty(spFileRowsFARow3.CustSupplCodeS)))
                                                        {
                                                            printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(spFileRowsFARow3.CustSupplCodeC)) ? "Cliente: " + spFileRowsFARow3.CustSupplCodeC.ToString() : "Fornitore: " + spFileRowsFARow3.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                        }
                                                        else
                                                        {
                                                            printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                        }

                                                        logMess.Add(printMessage);
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // A positive net fills the CR variation note fields
                                                        // with signed values and counts one CR operation;
                                                        // otherwise the CR side stays 0.
                                                        if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) > 0)
                                                        {
                                                            spFileRowsFARow3.VariationNoteTaxableAmountCR = vatCodeBalance.VatTaxable;
                                                            spFileRowsFARow3.VariationNoteVATAmountCR = vatCodeBalance.VatAmount;
                                                            spFileRowsFARow3.TotalOpNumberCR = 1;
                                                        }
                                                        else
                                                        {
                                                            spFileRowsFARow3.VariationNoteTaxableAmountCR = 0;
                                                            spFileRowsFARow3.VariationNoteVATAmountCR = 0;
                                                            spFileRowsFARow3.TotalOpNumberCR = 0;
                                                        }

                                                        spFileRowsFARow3.TaxableAmountDB = 0;
                                                        spFileRowsFARow3.VATAmountDB = 0;
                                                        spFileRowsFARow3.UnexposedVATAmountDB = 0;
                                                        // A negative net fills the DB variation note fields
                                                        // with absolute values and counts one DB operation.
                                                        // A net of 0 leaves both counts at 0.
                                                        if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) < 0)
                                                        {
                                                            spFileRowsFARow3.VariationNoteTaxableAmountDB = AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                            spFileRowsFARow3.VariationNoteVATAmountDB = AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                            spFileRowsFARow3.TotalOpNumberDB = 1;
                                                        }
                                                        else
                                                        {
                                                            spFileRowsFARow3.VariationNoteTaxableAmountDB = 0;
                                                            spFileRowsFARow3.VariationNoteVATAmountDB = 0;
                                                            spFileRowsFARow3.TotalOpNumberDB = 0;
                                                        }
                                                    }

                                                    // As in row2, UpdateC3SPSelected runs before the C3
                                                    // operation type check.
                                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);

                                                    // Without a C3 operation type the row is not added
                                                    // and incProgFA stays.
                                                    aC3OperationTypeFARow3 = this.GetC3OperationType(vatCodeBalance);

                                                    if (aC3OperationTypeFARow3 != null)
                                                    {
                                                        spFileRowsFARow3.EndEdit();

                                                        incProgFA++;

                                                        spDictionaryItems.groupByGroupingCodeSPFileRowsFA.Add(
                                                            groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA>(spFileRowsFARow3));
                                                    }
                                                }
                                            }

                                // FA row4: variation notes of suppliers whose C3 subject type is
                                // CustomerEuropean, keyed by VAT number or type and code. Signs
                                // are reversed against row3: a negative net goes to CR as absolute
                                // values, a positive net to DB.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean)
                                        if (vatCodeBalance.VariationNote == true)
                                        {
                                            groupingCodeId = String.Empty;

                                            summaryDocKey = false;
                                            vatRegNoKey = false;
                                            fiscalCodeKey = false;
                                            custSupplCodeKey = false;

                                            if (aggregateDocCumulative == 0 || aggregateDocCumulative != vatCodeBalance.DocCumulative)
                                            {
                                                update = false;
                                                aggregateDocCumulative = vatCodeBalance.DocCumulative;
                                            }
                                            else
                                            {
                                                update = true;
                                            }

                                            // VAT number first, then type and code when it is
                                            // empty; zero amounts leave the key String.Empty.
                                            if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                                && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                            {
                                                groupingCodeId = aSPCodeItemsSubject.CustSuppl.VATRegNo + "_" + vatCodeBalance.PaymentType;
                                                vatRegNoKey = true;
                                            }
                                            else if (String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                                && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                            {
                                                groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CustSupplCode + "_" + vatCodeBalance.PaymentType;
                                                custSupplCodeKey = true;
                                            }

                                            // An existing FA row under the key, from any variant,
                                            // absorbs the note.
                                            if (spDictionaryItems.groupByGroupingCodeSPFileRowsFA.ContainsKey(groupingCodeId))
                                            {
                                                groupByGroupingCodeSPFileRowsFARow4 = spDictionaryItems.groupByGroupingCodeSPFileRowsFA[groupingCodeId];

                                                if ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow4.Row.CustSupplCodeC) || (!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow4.Row.CustSupplCodeS))))
                                                {
                                                    printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsFARow4.Row.CustSupplCodeC)) ? "Cliente: " + groupByGroupingCodeSPFileRowsFARow4.Row.CustSupplCodeC.ToString() : "Fornitore: " + groupByGroupingCodeSPFileRowsFARow4.Row.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                }
                                                else
                                                {
                                                    printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                }

                                                // Rent type mismatch goes to logMessRentType;
                                                // opposite signs below go to logMess.
                                                if (groupByGroupingCodeSPFileRowsFARow4.Row.RentType != vatCodeBalance.RentType)
                                                {
                                                    logMessRentType.Add(printMessage);
                                                    continue;
                                                }
                                                else
                                                {
                                                    if ((vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0) || (
                                                    vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0))
                                                    {
                                                        logMess.Add(printMessage);
                                                        continue;
                                                    }
                                                }

                                                // Example: -40 taxable and -8 VAT give net -48 and
                                                // add 40 and 8 to the CR variation note fields.
                                                if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) < 0)
                                                {
                                                    groupByGroupingCodeSPFileRowsFARow4.Row.VariationNoteTaxableAmountCR += AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                    groupByGroupingCodeSPFileRowsFARow4.Row.VariationNoteVATAmountCR += AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                    if (update == false)
                                                        groupByGroupingCodeSPFileRowsFARow4.Row.TotalOpNumberCR++;
                                                }
                                                // Example: 40 taxable and 8 VAT give net 48 and add
                                                // 40 and 8 to the DB variation note fields; a net of
                                                // 0 adds nothing.
                                                if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) > 0)
                                                {
                                                    groupByGroupingCodeSPFileRowsFARow4.Row.VariationNoteTaxableAmountDB += vatCodeBalance.VatTaxable;
                                                    groupByGroupingCodeSPFileRowsFARow4.Row.VariationNoteVATAmountDB += vatCodeBalance.VatAmount;
                                                    if (update == false)
                                                        groupByGroupingCodeSPFileRowsFARow4.Row.TotalOpNumberDB++;
                                                }

                                                // Non-summary keys keep the greatest supplier code
                                                // in CustSupplCodeS.
                                                if ((vatRegNoKey == true || custSupplCodeKey == true))
                                                {
                                                    if (aSPCodeItemsSubject.CustSuppl.CustSupplCode.CompareTo(groupByGroupingCodeSPFileRowsFARow4.Row.CustSupplCodeS) > 0)
                                                    {
                                                        groupByGroupingCodeSPFileRowsFARow4.Row.CustSupplCodeS = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    }
                                                }
                                                UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                            }
                                            else
                                            {
                                                // New FA row for a supplier note; the customer half
                                                // stays without a code.
                                                spFileRowsFARow4 = new SPFileRowsFA();

                                                spFileRowsFARow4.BeginEdit();
                                                spFileRowsFARow4.SupplyRowProgr = incProgFA;
                                                spFileRowsFARow4.SourceApplTypeC = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                spFileRowsFARow4.CompanyCodeC = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                spFileRowsFARow4.VATYearC = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                spFileRowsFARow4.CustSupplTypeC = CustSupplType.Customer;
                                                spFileRowsFARow4.CustSupplCodeC = null;
                                                spFileRowsFARow4.SourceApplTypeS = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                spFileRowsFARow4.CompanyCodeS = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                spFileRowsFARow4.VATYearS = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                // The supplier half receives the subject's code
                                                // whenever a key was built.
                                                if (vatRegNoKey == true || custSupplCodeKey == true)
                                                {
                                                    spFileRowsFARow4.CustSupplTypeS = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                    spFileRowsFARow4.CustSupplCodeS = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                }
                                                else
                                                {
                                                    spFileRowsFARow4.CustSupplTypeS = CustSupplType.Supplier;
                                                    spFileRowsFARow4.CustSupplCodeS = null;
                                                }
                                                // Name and VAT number are set only when present,
                                                // through NormalizeFieldValueSize with the NR
                                                // widths.
                                                spFileRowsFARow4.CompanyName = null;
                                                if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.CompanyName))
                                                {
                                                    spFileRowsFARow4.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsNR_CompanyName.Length);
                                                }
                                                spFileRowsFARow4.VATRegNo = null;
                                                if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo))
                                                {
                                                    spFileRowsFARow4.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.VATRegNo, this.Definition.SPFileRowsNR_VATRegNo.Length);
                                                }
                                                // Supplier note rows carry no fiscal code, are never
                                                // summary rows and start at No_noleggio_leasing.
                                                spFileRowsFARow4.FiscalCode = null;
                                                spFileRowsFARow4.SummaryDoc = false;
                                                spFileRowsFARow4.RentType = RentType.No_noleggio_leasing;
                                                spFileRowsFARow4.TotalOpNumberCR = 0;
                                                spFileRowsFARow4.TotalOpNumberDB = 0;
                                                spFileRowsFARow4.TaxableAmountCR = 0;
                                                spFileRowsFARow4.VATAmountCR = 0;
                                                spFileRowsFARow4.UnexposedVATAmountCR = 0;
                                                spFileRowsFARow4.VariationNoteTaxableAmountCR = 0;
                                                spFileRowsFARow4.VariationNoteVATAmountCR = 0;
                                                spFileRowsFARow4.TaxableAmountDB = 0;
                                                spFileRowsFARow4.VATAmountDB = 0;
                                                spFileRowsFARow4.UnexposedVATAmountDB = 0;
                                                spFileRowsFARow4.VariationNoteTaxableAmountDB = 0;
                                                spFileRowsFARow4.VariationNoteVATAmountDB = 0;
                                                // Opposite signs: the row is abandoned and logged to
                                                // logMess, without UpdateC3SPSelected.
                                                if ((vatCodeBalance.VatTaxable < 0 && vatCodeBalance.VatAmount > 0) || (
                                                vatCodeBalance.VatTaxable > 0 && vatCodeBalance.VatAmount < 0))
                                                {
                                                    if (!String.IsNullOrEmpty(spFileRowsFARow4.CustSupplCodeC) || (!String.IsNullOrEmpty(spFileRowsFARow4.CustSupplCodeS)))
                                                    {
                                                        printMessage = "Quadro FA - " + ((!String.IsNullOrEmpty(spFileRowsFARow4.CustSupplCodeC)) ? "Cliente: " + spFileRowsFARow4.CustSupplCodeC.ToString() : "Fornitore: " + spFileRowsFARow4.CustSupplCodeS.ToString()) + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }
                                                    else
                                                    {
                                                        printMessage = "Quadro FA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }

                                                    logMess.Add(printMessage);
                                                    continue;
                                                }
                                                else
                                                {
                                                    // A negative net fills CR with absolute values and
                                                    // counts one CR operation. Example: -40/-8 gives 40
                                                    // and 8.
                                                    if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) < 0)
                                                    {
                                                        spFileRowsFARow4.VariationNoteTaxableAmountCR = AlrilixDecimal.Abs(vatCodeBalance.VatTaxable);
                                                        spFileRowsFARow4.VariationNoteVATAmountCR = AlrilixDecimal.Abs(vatCodeBalance.VatAmount);
                                                        spFileRowsFARow4.TotalOpNumberCR = 1;
                                                    }
                                                    else
                                                    {
                                                        spFileRowsFARow4.VariationNoteTaxableAmountCR = 0;
                                                        spFileRowsFARow4.VariationNoteVATAmountCR = 0;
                                                        spFileRowsFARow4.TotalOpNumberCR = 0;
                                                    }

                                                    spFileRowsFARow4.TaxableAmountDB = 0;
                                                    spFileRowsFARow4.VATAmountDB = 0;
                                                    spFileRowsFARow4.UnexposedVATAmountDB = 0;
                                                    // A positive net fills DB with signed values and
                                                    // counts one DB operation; a net of 0 leaves both
                                                    // sides at 0.
                                                    if ((vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount) > 0)
                                                    {
                                                        spFileRowsFARow4.VariationNoteTaxableAmountDB = vatCodeBalance.VatTaxable;
                                                        spFileRowsFARow4.VariationNoteVATAmountDB = vatCodeBalance.VatAmount;
                                                        spFileRowsFARow4.TotalOpNumberDB = 1;
                                                    }
                                                    else
                                                    {
                                                        spFileRowsFARow4.VariationNoteTaxableAmountDB = 0;
                                                        spFileRowsFARow4.VariationNoteVATAmountDB = 0;
                                                        spFileRowsFARow4.TotalOpNumberDB = 0;
                                                    }
                                                }

                                                // Without a C3 operation type the row is not added
                                                // and incProgFA stays; UpdateC3SPSelected below runs
                                                // either way.
                                                aC3OperationTypeFARow4 = this.GetC3OperationType(vatCodeBalance);

                                                if (aC3OperationTypeFARow4 != null)
                                                {
                                                    spFileRowsFARow4.EndEdit();

                                                    incProgFA++;

                                                    spDictionaryItems.groupByGroupingCodeSPFileRowsFA.Add(
                                                        groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsFA>(spFileRowsFARow4));
                                                }

                                                // Called with true after the new row has been
                                                // handled.
                                                UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                            }
                                        }

                                // SA: ordinary documents of Italian or European customers with a
                                // receipt payment type. Only the gross total and an operation
                                // count are kept, so balances with a negative amount are refused.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                    if (aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerItalian || aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerEuropean)
                                        if (vatCodeBalance.VariationNote == false)
                                            if (vatCodeBalance.ReceiptPaymentType != ReceiptPaymentType.None)
                                            {
                                                groupingCodeId = String.Empty;

                                                summaryDocKey = false;
                                                vatRegNoKey = false;
                                                fiscalCodeKey = false;
                                                custSupplCodeKey = false;

                                                if (aggregateDocCumulative == 0 || aggregateDocCumulative != vatCodeBalance.DocCumulative)
                                                {
                                                    update = false;
                                                    aggregateDocCumulative = vatCodeBalance.DocCumulative;
                                                }
                                                else
                                                {
                                                    update = true;
                                                }

                                                // The key is the fiscal code plus PaymentType. A
                                                // customer without fiscal code is keyed by type and
                                                // code only if it also has no VAT number; otherwise,
                                                // and when both amounts are zero, the key stays
                                                // String.Empty and such balances share one row.
                                                if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.FiscalCode + "_" + vatCodeBalance.PaymentType;
                                                    fiscalCodeKey = true;
                                                }
                                                else if (String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                                    && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                                {
                                                    groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CustSupplCode + "_" + vatCodeBalance.PaymentType;
                                                    custSupplCodeKey = true;
                                                }

                                                // An existing SA row for the key adds the gross of
                                                // this balance.
                                                if (spDictionaryItems.groupByGroupingCodeSPFileRowsSA.ContainsKey(groupingCodeId))
                                                {
                                                    groupByGroupingCodeSPFileRowsSARow = spDictionaryItems.groupByGroupingCodeSPFileRowsSA[groupingCodeId];

                                                    // The log line names the row's customer or supplier
                                                    // code when it has one.
                                                    if (!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsSARow.Row.CustSupplCode))
                                                    {
                                                        printMessage = "Quadro SA - " + ((groupByGroupingCodeSPFileRowsSARow.Row.CustSupplType == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + groupByGroupingCodeSPFileRowsSARow.Row.CustSupplCode.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }
                                                    else
                                                    {
                                                        printMessage = "Quadro SA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    }

                                                    // A balance with a different rent type goes to
                                                    // logMessRentType and is skipped.
                                                    if (groupByGroupingCodeSPFileRowsSARow.Row.RentType != vatCodeBalance.RentType)
                                                    {
                                                        logMessRentType.Add(printMessage);
                                                        continue;
                                                    }

                                                    // SA rows only receive balances with no negative
                                                    // amount; any negative taxable or VAT is logged to
                                                    // logMess and skipped.
                                                    if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                                    {
                                                        logMess.Add(printMessage);
                                                        continue;
                                                    }

                                                    // Example: a row at 500 joined by 100/22 becomes
                                                    // 622; the operation count rises only for a new
                                                    // document.
                                                    groupByGroupingCodeSPFileRowsSARow.Row.TotalAmount += vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                                    if (update == false)
                                                        groupByGroupingCodeSPFileRowsSARow.Row.TotalOpNumber++;

                                                    if (groupByGroupingCodeSPFileRowsSARow.Row.RentType != RentType.No_noleggio_leasing)
                                                        if (vatCodeBalance.RentType > groupByGroupingCodeSPFileRowsSARow.Row.RentType)
                                                            groupByGroupingCodeSPFileRowsSARow.Row.RentType = vatCodeBalance.RentType;

                                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                                }
                                                else
                                                {
                                                    // New SA row identified by company code, year,
                                                    // source application, type and code.
                                                    spFileRowsSARow = new SPFileRowsSA();

                                                    spFileRowsSARow.BeginEdit();
                                                    spFileRowsSARow.SupplyRowProgr = incProgSA;
                                                    spFileRowsSARow.CompanyCode = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                                    spFileRowsSARow.VATYear = aSPCodeItemsSubject.CustSuppl.VATYear;
                                                    spFileRowsSARow.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                                    spFileRowsSARow.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                    spFileRowsSARow.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                                    spFileRowsSARow.CompanyName = null;
                                                    // Name and fiscal code are set only when present,
                                                    // through NormalizeFieldValueSize with the DF
                                                    // widths.
                                                    if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.CompanyName))
                                                    {
                                                        spFileRowsSARow.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.CompanyName, this.Definition.SPFileRowsDF_CompanyName.Length);
                                                    }
                                                    spFileRowsSARow.FiscalCode = null;
                                                    if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FiscalCode))
                                                    {
                                                        spFileRowsSARow.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(aSPCodeItemsSubject.CustSuppl.FiscalCode, this.Definition.SPFileRowsDF_FiscalCode.Length);
                                                    }
                                                    // The new row counts one operation; its total stays
                                                    // 0 until the sign check below passes.
                                                    spFileRowsSARow.TotalOpNumber = 1;
                                                    spFileRowsSARow.TotalAmount = 0;
                                                    // A negative first balance abandons the row before
                                                    // EndEdit and is logged to logMess, without
                                                    // UpdateC3SPSelected.
                                                    if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                                    {
                                                        if (!String.IsNullOrEmpty(spFileRowsSARow.CustSupplCode))
                                                        {
                                                            printMessage = "Quadro SA - " + ((spFileRowsSARow.CustSupplType == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + spFileRowsSARow.CustSupplCode.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                        }
                                                        else
                                                        {
                                                            printMessage = "Quadro SA - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                        }

                                                        logMess.Add(printMessage);
                                                        continue;
                                                    }
                                                    // The gross of the first balance. Example: 100/22
                                                    // gives 122.
                                                    spFileRowsSARow.TotalAmount = vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                                    spFileRowsSARow.RentType = vatCodeBalance.RentType;

                                                    // Without a C3 operation type the row is not added
                                                    // and incProgSA stays; UpdateC3SPSelected below runs
                                                    // either way.
                                                    aC3OperationTypeSARow = this.GetC3OperationType(vatCodeBalance);

                                                    if (aC3OperationTypeSARow != null)
                                                    {
                                                        spFileRowsSARow.EndEdit();

                                                        incProgSA++;

                                                        spDictionaryItems.groupByGroupingCodeSPFileRowsSA.Add(
                                                            groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsSA>(spFileRowsSARow));
                                                    }

                                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                                }
                                            }

                                // BL1: non-variation balances of CustomerExtra customers or, with
                                // GetSupplierOperationNoResident on, of foreign suppliers for
                                // anything but services. Customer amounts go to CR and supplier
                                // amounts to DB.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer
                                && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerExtra
                                || ((applicationConfigurations.GetSupplierOperationNoResident() == true && aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.SupplierForeign && vatCodeBalance.OperationType != OperationType.Servizi)))
                                    if (vatCodeBalance.VariationNote == false)
                                    {
                                        groupingCodeId = String.Empty;

                                        personKey = false;
                                        companyKey = false;
                                        custSupplCodeKey = false;

                                        // Key priority: a person key from type, names, birth data,
                                        // foreign state, VAT code and payment type when FamilyName
                                        // is present; else a company key from type, name, legal
                                        // seat, VAT code and payment type; else type and code when
                                        // the VAT number is empty. Otherwise, or with both amounts
                                        // zero, the key stays String.Empty.
                                        if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FamilyName)
                                            && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                        {
                                            groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.FamilyName + "_" + aSPCodeItemsSubject.CustSuppl.FirstName + "_" + aSPCodeItemsSubject.CustSuppl.BirthDate.ToString()
                                                + "_" + aSPCodeItemsSubject.CustSuppl.BirthCity + "_" + aSPCodeItemsSubject.CustSuppl.BirthProvince + "_" + aSPCodeItemsSubject.ForeignStateCode + "_" + aSPCodeItemsSubject.VATCode + "_" + vatCodeBalance.PaymentType;
                                            personKey = true;
                                        }
                                        else if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.CompanyName)
                                            && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                        {
                                            groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CompanyName + "_" + aSPCodeItemsSubject.LegalCity + "_" + aSPCodeItemsSubject.LegalStateCode
                                                + "_" + aSPCodeItemsSubject.LegalAddress + "_" + aSPCodeItemsSubject.VATCode + "_" + vatCodeBalance.PaymentType;
                                            companyKey = true;
                                        }
                                        else if (String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                            && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                        {
                                            groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CustSupplCode + "_" + vatCodeBalance.PaymentType;
                                            custSupplCodeKey = true;
                                        }

                                        // An existing BL1 row for the key absorbs the balance.
                                        if (spDictionaryItems.groupByGroupingCodeSPFileRowsBL1.ContainsKey(groupingCodeId))
                                        {
                                            groupByGroupingCodeSPFileRowsBL1 = spDictionaryItems.groupByGroupingCodeSPFileRowsBL1[groupingCodeId];
                                            // This method adds a BL1 row and its rent type
                                            // together under one key, so the rent type entry is
                                            // read with the same key.
                                            groupByGroupingCodeSPFileRowsBL1RentType = spDictionaryItems.groupByGroupingCodeSPFileRowsBL1RentType[groupingCodeId];

                                            // The log line uses the customer half for customers
                                            // and the supplier half for suppliers.
                                            if ((!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsBL1.Row.CustSupplCodeC) || (!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsBL1.Row.CustSupplCodeS))))
                                            {
                                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                                    printMessage = "Quadro BL1 - " + ((groupByGroupingCodeSPFileRowsBL1.Row.CustSupplTypeC == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + groupByGroupingCodeSPFileRowsBL1.Row.CustSupplCodeC.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                else
                                                    printMessage = "Quadro BL1 - " + ((groupByGroupingCodeSPFileRowsBL1.Row.CustSupplTypeS == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + groupByGroupingCodeSPFileRowsBL1.Row.CustSupplCodeS.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                            }
                                            else
                                            {
                                                printMessage = "Quadro BL1 - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                            }
                                            // Rent types are compared as Int32 values; a mismatch
                                            // goes to logMessRentType and the balance is skipped.
                                            if (groupByGroupingCodeSPFileRowsBL1RentType.Row != (Int32)vatCodeBalance.RentType)
                                            {
                                                logMessRentType.Add(printMessage);
                                                continue;
                                            }

                                            // Negative amounts are refused and logged to logMess.
                                            if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                            {
                                                logMess.Add(printMessage);
                                                continue;
                                            }

                                            // Customer balances add to CR, supplier balances to
                                            // DB. Example: a customer row at 1000/0 joined by
                                            // 500/0 becomes 1500/0.
                                            if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                            {
                                                groupByGroupingCodeSPFileRowsBL1.Row.TaxableAmountCR += vatCodeBalance.VatTaxable;
                                                groupByGroupingCodeSPFileRowsBL1.Row.VATAmountCR += vatCodeBalance.VatAmount;
                                            }
                                            if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier)
                                            {
                                                groupByGroupingCodeSPFileRowsBL1.Row.TaxableAmountDB += vatCodeBalance.VatTaxable;
                                                groupByGroupingCodeSPFileRowsBL1.Row.VATAmountDB += vatCodeBalance.VatAmount;
                                            }

                                            UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                        }
                                        else
                                        {
                                            maxLengthBL1 = this.Definition.SPFileRowsFN_DocumentNumber.Length;

                                            // New BL1 row.
                                            spFileRowsBL1 = new SPFileRowsBL1();

                                            spFileRowsBL1.BeginEdit();
                                            spFileRowsBL1.SupplyRowProgr = incProgBL1;
                                            spFileRowsBL1.SourceApplTypeC = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                            spFileRowsBL1.CompanyCodeC = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                            spFileRowsBL1.VATYearC = aSPCodeItemsSubject.CustSuppl.VATYear;
                                            // Only the half matching the subject's type receives
                                            // its code; the other half keeps the opposite type
                                            // with no code.
                                            if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                            {
                                                spFileRowsBL1.CustSupplTypeC = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                spFileRowsBL1.CustSupplCodeC = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                            }
                                            else
                                            {
                                                spFileRowsBL1.CustSupplTypeC = CustSupplType.Customer;
                                                spFileRowsBL1.CustSupplCodeC = null;
                                            }
                                            spFileRowsBL1.SourceApplTypeS = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                            spFileRowsBL1.CompanyCodeS = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                            spFileRowsBL1.VATYearS = aSPCodeItemsSubject.CustSuppl.VATYear;
                                            if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier)
                                            {
                                                spFileRowsBL1.CustSupplTypeS = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                                spFileRowsBL1.CustSupplCodeS = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                            }
                                            else
                                            {
                                                spFileRowsBL1.CustSupplTypeS = CustSupplType.Supplier;
                                                spFileRowsBL1.CustSupplCodeS = null;
                                            }
                                            // Person fields are copied only for person keys;
                                            // otherwise they are null.
                                            if (personKey == true)
                                            {
                                                spFileRowsBL1.FamilyName = aSPCodeItemsSubject.CustSuppl.FamilyName;
                                                spFileRowsBL1.FirstName = aSPCodeItemsSubject.CustSuppl.FirstName;
                                                spFileRowsBL1.BirthDate = aSPCodeItemsSubject.CustSuppl.BirthDate;
                                                spFileRowsBL1.BirthCity = aSPCodeItemsSubject.CustSuppl.BirthCity;
                                                spFileRowsBL1.BirthProvince = aSPCodeItemsSubject.CustSuppl.BirthProvince;
                                                spFileRowsBL1.ForeignStateCode = aSPCodeItemsSubject.ForeignStateCode;
                                            }
                                            else
                                            {
                                                spFileRowsBL1.FamilyName = null;
                                                spFileRowsBL1.FirstName = null;
                                                spFileRowsBL1.BirthDate = null;
                                                spFileRowsBL1.BirthCity = null;
                                                spFileRowsBL1.BirthProvince = null;
                                                spFileRowsBL1.ForeignStateCode = null;
                                            }
                                            // Company fields are copied only for company keys, so
                                            // a row keyed by type and code carries neither person
                                            // nor company data.
                                            if (companyKey == true)
                                            {
                                                spFileRowsBL1.CompanyName = aSPCodeItemsSubject.CustSuppl.CompanyName;
                                                spFileRowsBL1.LegalCity = aSPCodeItemsSubject.LegalCity;
                                                spFileRowsBL1.LegalStateCode = aSPCodeItemsSubject.LegalStateCode;
                                                spFileRowsBL1.LegalAddress = aSPCodeItemsSubject.LegalAddress;
                                            }
                                            else
                                            {
                                                spFileRowsBL1.CompanyName = null;
                                                spFileRowsBL1.LegalCity = null;
                                                spFileRowsBL1.LegalStateCode = null;
                                                spFileRowsBL1.LegalAddress = null;
                                            }
                                            // VATCode is copied whatever the key kind.
                                            spFileRowsBL1.VATCode = aSPCodeItemsSubject.VATCode;
                                            // UpdateBL1CustomerData completes the row's
                                            // identification from the subject and
                                            // createTelematicFileParams.
                                            this.UpdateBL1CustomerData(aSPCodeItemsSubject, spFileRowsBL1, createTelematicFileParams);
                                            spFileRowsBL1.TaxableAmountCR = 0;
                                            spFileRowsBL1.VATAmountCR = 0;
                                            spFileRowsBL1.TaxableAmountDB = 0;
                                            spFileRowsBL1.VATAmountDB = 0;
                                            // A negative first balance abandons the row and is
                                            // logged to logMess, without UpdateC3SPSelected.
                                            if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                            {
                                                if (!String.IsNullOrEmpty(spFileRowsBL1.CustSupplCodeC) || (!String.IsNullOrEmpty(spFileRowsBL1.CustSupplCodeS)))
                                                {
                                                    if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                                        printMessage = "Quadro BL1 - " + ((spFileRowsBL1.CustSupplTypeC == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + spFileRowsBL1.CustSupplCodeC.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                    else
                                                        printMessage = "Quadro BL1 - " + ((spFileRowsBL1.CustSupplTypeS == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + spFileRowsBL1.CustSupplCodeS.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                }
                                                else
                                                {
                                                    printMessage = "Quadro BL1 - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                                }

                                                logMess.Add(printMessage);
                                                continue;
                                            }
                                            else
                                            {
                                                // Customers fill CR and suppliers fill DB; the other
                                                // side stays 0.
                                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer)
                                                {
                                                    spFileRowsBL1.TaxableAmountCR = vatCodeBalance.VatTaxable;
                                                    spFileRowsBL1.VATAmountCR = vatCodeBalance.VatAmount;
                                                }
                                                else
                                                {
                                                    spFileRowsBL1.TaxableAmountCR = 0;
                                                    spFileRowsBL1.VATAmountCR = 0;
                                                }

                                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier)
                                                {
                                                    spFileRowsBL1.TaxableAmountDB = vatCodeBalance.VatTaxable;
                                                    spFileRowsBL1.VATAmountDB = vatCodeBalance.VatAmount;
                                                }
                                                else
                                                {
                                                    spFileRowsBL1.TaxableAmountDB = 0;
                                                    spFileRowsBL1.VATAmountDB = 0;
                                                }
                                            }

                                            // Without a C3 operation type neither the row nor its
                                            // rent type is added and incProgBL1 stays.
                                            aC3OperationTypeL1 = this.GetC3OperationType(vatCodeBalance);

                                            if (aC3OperationTypeL1 != null)
                                            {
                                                spFileRowsBL1.EndEdit();

                                                incProgBL1++;

                                                // Row and rent type enter their dictionaries
                                                // together under the same key, which keeps the
                                                // rent-type lookup above valid.
                                                spDictionaryItems.groupByGroupingCodeSPFileRowsBL1.Add(
                                                    groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsBL1>(spFileRowsBL1));
                                                spDictionaryItems.groupByGroupingCodeSPFileRowsBL1RentType.Add(
                                                    groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<Int32>((int)vatCodeBalance.RentType));
                                            }

                                            UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                        }
                                    }

                                // BL2: non-variation services balances of foreign suppliers. Keys
                                // are built as in BL1, except that person and company keys lack
                                // the type prefix; amounts are plain taxable and VAT totals.
                                if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Supplier
                                && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.SupplierForeign && vatCodeBalance.VariationNote == false && vatCodeBalance.OperationType == OperationType.Servizi)
                                {
                                    groupingCodeId = String.Empty;

                                    personKey = false;
                                    companyKey = false;
                                    custSupplCodeKey = false;

                                    // Person key first, then company key, then type and code when
                                    // the VAT number is empty; otherwise the key stays
                                    // String.Empty.
                                    if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.FamilyName)
                                        && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                    {
                                        groupingCodeId = aSPCodeItemsSubject.CustSuppl.FamilyName + "_" + aSPCodeItemsSubject.CustSuppl.FirstName + "_" + aSPCodeItemsSubject.CustSuppl.BirthDate.ToString()
                                            + "_" + aSPCodeItemsSubject.CustSuppl.BirthCity + "_" + aSPCodeItemsSubject.CustSuppl.BirthProvince + "_" + aSPCodeItemsSubject.ForeignStateCode + "_" + aSPCodeItemsSubject.VATCode + "_" + vatCodeBalance.PaymentType;
                                        personKey = true;
                                    }
                                    else if (!String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.CompanyName)
                                        && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                    {
                                        groupingCodeId = aSPCodeItemsSubject.CustSuppl.CompanyName + "_" + aSPCodeItemsSubject.LegalCity + "_" + aSPCodeItemsSubject.LegalStateCode
                                            + "_" + aSPCodeItemsSubject.LegalAddress + "_" + aSPCodeItemsSubject.VATCode + "_" + vatCodeBalance.PaymentType;
                                        companyKey = true;
                                    }
                                    else if (String.IsNullOrEmpty(aSPCodeItemsSubject.CustSuppl.VATRegNo)
                                        && (vatCodeBalance.VatTaxable != 0 || vatCodeBalance.VatAmount != 0))
                                    {
                                        groupingCodeId = aSPCodeItemsSubject.CustSuppl.CustSupplType + "_" + aSPCodeItemsSubject.CustSuppl.CustSupplCode + "_" + vatCodeBalance.PaymentType;
                                        custSupplCodeKey = true;
                                    }

                                    // An existing BL2 row for the key absorbs the balance.
                                    if (spDictionaryItems.groupByGroupingCodeSPFileRowsBL2.ContainsKey(groupingCodeId))
                                    {
                                        groupByGroupingCodeSPFileRowsBL2 = spDictionaryItems.groupByGroupingCodeSPFileRowsBL2[groupingCodeId];
                                        // Rent type entry stored under the same key when the row
                                        // was added.
                                        groupByGroupingCodeSPFileRowsBL2RentType = spDictionaryItems.groupByGroupingCodeSPFileRowsBL2RentType[groupingCodeId];

                                        // The log line names the row's code when it has one.
                                        if (!String.IsNullOrEmpty(groupByGroupingCodeSPFileRowsBL2.Row.CustSupplCode))
                                        {
                                            printMessage = "Quadro BL2 - " + ((groupByGroupingCodeSPFileRowsBL2.Row.CustSupplType == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + groupByGroupingCodeSPFileRowsBL2.Row.CustSupplCode.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                        }
                                        else
                                        {
                                            printMessage = "Quadro BL2 - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                        }
                                        // A different rent type goes to logMessRentType and the
                                        // balance is skipped.
                                        if (groupByGroupingCodeSPFileRowsBL2RentType.Row != (Int32)vatCodeBalance.RentType)
                                        {
                                            logMessRentType.Add(printMessage);
                                            continue;
                                        }
                                        // Negative amounts are refused and logged to logMess.
                                        if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                        {
                                            logMess.Add(printMessage);
                                            continue;
                                        }
                                        // Example: 200/0 joined by 50/0 gives 250/0.
                                        groupByGroupingCodeSPFileRowsBL2.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                        groupByGroupingCodeSPFileRowsBL2.Row.VATAmount += vatCodeBalance.VatAmount;

                                        UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                    }
                                    else
                                    {

                                        // New BL2 row carrying the supplier's own type and code.
                                        spFileRowsBL2 = new SPFileRowsBL2();

                                        spFileRowsBL2.BeginEdit();
                                        spFileRowsBL2.SupplyRowProgr = incProgBL2;
                                        spFileRowsBL2.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                        spFileRowsBL2.CompanyCode = aSPCodeItemsSubject.CustSuppl.CompanyCode;
                                        spFileRowsBL2.VATYear = aSPCodeItemsSubject.CustSuppl.VATYear;
                                        spFileRowsBL2.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                        spFileRowsBL2.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                        // Person fields only for person keys, company fields only
                                        // for company keys; otherwise null.
                                        if (personKey == true)
                                        {
                                            spFileRowsBL2.FamilyName = aSPCodeItemsSubject.CustSuppl.FamilyName;
                                            spFileRowsBL2.FirstName = aSPCodeItemsSubject.CustSuppl.FirstName;
                                            spFileRowsBL2.BirthDate = aSPCodeItemsSubject.CustSuppl.BirthDate;
                                            spFileRowsBL2.BirthCity = aSPCodeItemsSubject.CustSuppl.BirthCity;
                                            spFileRowsBL2.BirthProvince = aSPCodeItemsSubject.CustSuppl.BirthProvince;
                                            spFileRowsBL2.ForeignStateCode = aSPCodeItemsSubject.ForeignStateCode;
                                        }
                                        else
                                        {
                                            spFileRowsBL2.FamilyName = null;
                                            spFileRowsBL2.FirstName = null;
                                            spFileRowsBL2.BirthDate = null;
                                            spFileRowsBL2.BirthCity = null;
                                            spFileRowsBL2.BirthProvince = null;
                                            spFileRowsBL2.ForeignStateCode = null;
                                        }
                                        if (companyKey == true)
                                        {
                                            spFileRowsBL2.CompanyName = aSPCodeItemsSubject.CustSuppl.CompanyName;
                                            spFileRowsBL2.LegalCity = aSPCodeItemsSubject.LegalCity;
                                            spFileRowsBL2.LegalStateCode = aSPCodeItemsSubject.LegalStateCode;
                                            spFileRowsBL2.LegalAddress = aSPCodeItemsSubject.LegalAddress;
                                        }
                                        else
                                        {
                                            spFileRowsBL2.CompanyName = null;
                                            spFileRowsBL2.LegalCity = null;
                                            spFileRowsBL2.LegalStateCode = null;
                                            spFileRowsBL2.LegalAddress = null;
                                        }
                                        // VATCode is copied whatever the key kind.
                                        spFileRowsBL2.VATCode = aSPCodeItemsSubject.VATCode;
                                        // UpdateBL2SupplierData completes the identification from
                                        // the subject and createTelematicFileParams.
                                        this.UpdateBL2SupplierData(aSPCodeItemsSubject, spFileRowsBL2, createTelematicFileParams);
                                        spFileRowsBL2.TaxableAmount = 0;
                                        spFileRowsBL2.VATAmount = 0;
                                        // A negative first balance abandons the row and is logged
                                        // to logMess, without UpdateC3SPSelected.
                                        if (vatCodeBalance.VatTaxable < 0 || vatCodeBalance.VatAmount < 0)
                                        {
                                            if (!String.IsNullOrEmpty(spFileRowsBL2.CustSupplCode))
                                            {
                                                printMessage = "Quadro BL2 - " + ((spFileRowsBL2.CustSupplType == CustSupplType.Customer) ? "Cliente: " : "Fornitore: ") + spFileRowsBL2.CustSupplCode.ToString() + " Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                            }
                                            else
                                            {
                                                printMessage = "Quadro BL2 - " + "Doc. n. " + ((vatCodeBalance.DocumentNumber != null) ? vatCodeBalance.DocumentNumber.ToString() : " ") + " del " + vatCodeBalance.DocumentDate.ToString() + " Data reg. " + vatCodeBalance.OperationDate.ToString() + " Importo " + vatCodeBalance.VatTaxable.ToString("#,#0") + " Imposta " + vatCodeBalance.VatAmount.ToString("#,#0");
                                            }

                                            logMess.Add(printMessage);
                                            continue;
                                        }
                                        else
                                        {
                                            // Amounts of the first balance, known here to be
                                            // non-negative.
                                            spFileRowsBL2.TaxableAmount = vatCodeBalance.VatTaxable;
                                            spFileRowsBL2.VATAmount = vatCodeBalance.VatAmount;
                                        }

                                        // Without a C3 operation type neither entry is added and
                                        // incProgBL2 stays.
                                        aC3OperationTypeL2 = this.GetC3OperationType(vatCodeBalance);

                                        if (aC3OperationTypeL2 != null)
                                        {
                                            spFileRowsBL2.EndEdit();

                                            incProgBL2++;

                                            // Row and rent type are stored together under one key.
                                            spDictionaryItems.groupByGroupingCodeSPFileRowsBL2.Add(
                                                groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsBL2>(spFileRowsBL2));
                                            spDictionaryItems.groupByGroupingCodeSPFileRowsBL2RentType.Add(
                                                groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<Int32>((int)vatCodeBalance.RentType));
                                        }

                                        UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                    }

                                }
                            }

                            // TU runs in both modes, after the sections above, for non-variation
                            // tourism documents of CustomerExtra customers; such a balance also
                            // reaches FN or BL1, unless a continue in BL1 skipped it first.
                            if (aSPCodeItemsSubject.CustSuppl.CustSupplType == CustSupplType.Customer && aSPCodeItemsSubject.CustSuppl.C3SubjectType == C3SubjectType.CustomerExtra
                                && vatCodeBalance.VariationNote == false && vatCodeBalance.TourismDoc == true)
                            {
                                // The key is chosen as in the per-document sections, even in
                                // aggregated mode.
                                if (onlyBalanceForConnectedOperations == true && !String.IsNullOrEmpty(vatCodeBalance.GroupingCode) && (NON_DEFINITO).Equals(vatCodeBalance.GroupingCode) == false)
                                    groupingCodeId = this.GetGropingCodeId(vatCodeBalance, aSPCodeItemsSubject);
                                else
                                    groupingCodeId = this.GetDocCumulativeId(vatCodeBalance);

                                // An existing TU row absorbs the balance by its own Receipt flag.
                                if (spDictionaryItems.groupByGroupingCodeSPFileRowsTU.ContainsKey(groupingCodeId))
                                {
                                    groupByGroupingCodeSPFileRowsTU = spDictionaryItems.groupByGroupingCodeSPFileRowsTU[groupingCodeId];

                                    // Without receipt taxable and VAT add separately; with receipt
                                    // the gross goes into TaxableAmount. Example: 122/0 receipt
                                    // row joined by 50/11 becomes 183/0.
                                    if (groupByGroupingCodeSPFileRowsTU.Row.Receipt == false)
                                    {
                                        groupByGroupingCodeSPFileRowsTU.Row.TaxableAmount += vatCodeBalance.VatTaxable;
                                        groupByGroupingCodeSPFileRowsTU.Row.VATAmount += vatCodeBalance.VatAmount;
                                    }
                                    else
                                    {
                                        groupByGroupingCodeSPFileRowsTU.Row.TaxableAmount += vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                        groupByGroupingCodeSPFileRowsTU.Row.VATAmount += 0;
                                    }
                                    // The flag is set once the running taxable total passes
                                    // 999999.
                                    if (groupByGroupingCodeSPFileRowsTU.Row.TaxableAmount > 999999)
                                    {
                                        groupByGroupingCodeSPFileRowsTU.Row.AmountConfirmation = true;
                                    }

                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                }
                                else
                                {
                                    // Width of the TU document number field.
                                    maxLength = this.Definition.SPFileRowsTU_DocumentNumber.Length;

                                    spFileRowsTU = new SPFileRowsTU();

                                    spFileRowsTU.BeginEdit();

                                    spFileRowsTU.SupplyRowProgr = incProgTU;
                                    spFileRowsTU.SourceApplType = aSPCodeItemsSubject.CustSuppl.SourceApplType;
                                    spFileRowsTU.CustSupplType = aSPCodeItemsSubject.CustSuppl.CustSupplType;
                                    spFileRowsTU.CustSupplCode = aSPCodeItemsSubject.CustSuppl.CustSupplCode;
                                    spFileRowsTU.OrigCustSupplCode = vatCodeBalance.CustSupplCode;

                                    // UpdateTUCustomerData fills the customer's identification
                                    // from the subject alone.
                                    this.UpdateTUCustomerData(aSPCodeItemsSubject, spFileRowsTU);
                                    spFileRowsTU.DocumentDate = vatCodeBalance.DocumentDate;
                                    spFileRowsTU.RecordingDate = vatCodeBalance.OperationDate;
                                    // Numbers longer than the TU field keep their first maxLength
                                    // characters; null stays null.
                                    spFileRowsTU.DocumentNumber = (vatCodeBalance.DocumentNumber != null && vatCodeBalance.DocumentNumber.Length > maxLength) ? vatCodeBalance.DocumentNumber.Substring(0, maxLength) : vatCodeBalance.DocumentNumber;

                                    // The first balance fixes Receipt; a receipt balance is stored
                                    // gross with 0 VAT.
                                    if (vatCodeBalance.ReceiptPaymentType == ReceiptPaymentType.None)
                                    {
                                        spFileRowsTU.Receipt = false;
                                        spFileRowsTU.TaxableAmount = vatCodeBalance.VatTaxable;
                                        spFileRowsTU.VATAmount = vatCodeBalance.VatAmount;
                                    }
                                    else
                                    {
                                        spFileRowsTU.Receipt = true;
                                        spFileRowsTU.TaxableAmount = vatCodeBalance.VatTaxable + vatCodeBalance.VatAmount;
                                        spFileRowsTU.VATAmount = 0;
                                    }
                                    // The threshold is checked on the amount just stored, gross
                                    // for receipt rows.
                                    spFileRowsTU.AmountConfirmation = false;
                                    if (spFileRowsTU.TaxableAmount > 999999)
                                    {
                                        spFileRowsTU.AmountConfirmation = true;
                                    }

                                    // Without a C3 operation type the TU row is not added and
                                    // incProgTU stays.
                                    aC3OperationTypeTU = this.GetC3OperationType(vatCodeBalance);

                                    if (aC3OperationTypeTU != null)
                                    {
                                        spFileRowsTU.EndEdit();

                                        incProgTU++;

                                        // Stored under a key known to be absent.
                                        spDictionaryItems.groupByGroupingCodeSPFileRowsTU.Add(
                                            groupingCodeId, new SPFileCommunicationBS.SPDictionaryItem<SPFileRowsTU>(spFileRowsTU));
                                    }

                                    // Called with true for every new TU balance, whether or not
                                    // its row was kept.
                                    UpdateC3SPSelected(companyBS, commandStatement, true, vatCodeBalance, isAggregate);
                                }
                            }
                        }
                    }

                    // After each subject, balances excluded while folding are reported and the
                    // dictionary is emptied for the next subject; without aggregation nothing is
                    // ever added to it.
                    if (excludedCustomerSupplier != null)
                    {
                        if (excludedCustomerSupplier.Count > 0)
                        {
                            foreach (C3BalanceCustSupplRowsKey item in excludedCustomerSupplier.Values)
                            {
                                // Reported with false, unlike the balances placed in rows.
                                UpdateC3SPSelected(companyBS, commandStatement, false, item);
                            }
                            excludedCustomerSupplier.Clear();
                        }
                    }
                }
            }
        }
    }
    #endregion
}
