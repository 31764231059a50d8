/*
 * Turns per-subject VAT code balances into the detail rows of a Comunicazione_3000_euro supply,
 * filling five row collections on this object. Each balance is filtered by ATECO code and taxable
 * type. Then, by the subject's C3SubjectType, it is either merged into an existing row with the
 * same cumulative id or added as a new numbered row. For years after 2010, a variation note
 * matched to a previous-year balance also creates or extends a variation note row. A final pass
 * drops rows with negative totals and rounds amounts to whole units, moving small rows to the
 * fractional payment type when forcing is configured.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.ObjectsLibrary.TelematicSupplies;

namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
    public partial class C3FileCommunicationBS : BusinessObject<C3FileCommunicationDL, C3FileCommunicationDataSet, C3FileCommunicationED>,
        ITelematicSupply,
        ITelematicSupplyManage,
        IProgressElaborationEvent
    {
        /// <summary>
        /// The subject calculation reads this.CompanyCode and this.VATYear, while the filter
        /// clauses come from the vatYear and companyCode arguments, so both pairs affect the
        /// result. Rows are appended to the existing collections and nothing is cleared here.
        /// Calling it twice on the same object therefore adds a second set of rows whose
        /// progressives restart at 1.
        /// </summary>
        private void AddSubjects(AlrilixInt vatYear, string companyCode, bool checkAtecoCode, string atecoCode, bool includeNull)
        {
            ApplicationConfigurations c = new ApplicationConfigurations(base.ConnectionInstance, base.InfoSystemInstance);
            // When this setting is on, balances that carry a usable grouping code are merged by
            // grouping code instead of by document (see the docCumulativeId choice below).
            bool considerOnlyBalanceForConnectedOperations = c.GetOnlyBalanceForConnectedOperations();

            // Each map links a cumulative id to the row already created for it, so later balances
            // with the same id add into that row instead of creating another. The three
            // C3DictionaryItem maps also remember whether the row's current date and number come
            // from a variation note, which drives the update rule on merge.
            Dictionary<string, C3DictionaryItem<C3FileDataVCRows>> cumulativeVatC = new Dictionary<string, C3DictionaryItem<C3FileDataVCRows>>();
            Dictionary<string, C3DictionaryItem<C3FileDataNVCRows>> cumulativeNVatC = new Dictionary<string, C3DictionaryItem<C3FileDataNVCRows>>();
            Dictionary<string, C3DictionaryItem<C3FileDataNFCRows>> cumulativeNVatF = new Dictionary<string, C3DictionaryItem<C3FileDataNFCRows>>();
            // The two credit maps hold variation note rows keyed by variation note id.
            // Persona_Fisica and Cedente_prestatore notes share the first map.
            Dictionary<string, C3FileDataVCVNRows> cumulativeCreditVatC = new Dictionary<string, C3FileDataVCVNRows>();
            Dictionary<string, C3FileDataNFCVNRows> cumulativeCreditNVatF = new Dictionary<string, C3FileDataNFCVNRows>();


            // Produces, per subject, the VATCodeBalance items that the loop below classifies.
            VATCodeItemsSubjects<C3CodeItemsSubject> vatCodeItemSubjects = new VATCodeItemsSubjects<C3CodeItemsSubject>(base.ConnectionInstance, base.InfoSystemInstance);
            vatCodeItemSubjects.ElectronicSupplyType = ElectronicSupplyType.Comunicazione_3000_euro;
            vatCodeItemSubjects.CompanyCode = this.CompanyCode;
            vatCodeItemSubjects.Year = this.VATYear;

            // Each row collection has its own progressive starting at 1. A progressive advances
            // only when a row is actually added, so numbers within a collection are consecutive in
            // insertion order.
            int supplyRowProgr = 1;
            int supplyRowProgrNV = 1;

            // Shared by non-EU individual rows and the 2010 first-half Cessionario_committente
            // rows, since both go into C3FileDataNFCRowss.
            int supplyRowProgrF = 1;

            // Separate counters for the two variation note collections.
            int supplyRowProgrVN = 1;
            int supplyRowProgrNVVN = 1;
            // Each C3CodeItemsSubject pairs one subject with its balances in Items.
            foreach (C3CodeItemsSubject ciSubject in vatCodeItemSubjects.CalculateVATCodeItemsSubject(CreateIteratorClauseParameters(vatYear, companyCode, checkAtecoCode, atecoCode, includeNull)))
            {
                // Called once per subject, before any of the subject's fields are read in the item
                // loop.
                ciSubject.Subject.ReadLastOfGroup();
                foreach (VATCodeBalance vatCodeItem in ciSubject.Items)
                {
                    // Progress is reported for every balance before any filter, so skipped
                    // balances still count.
                    this.DoProgressChanged(1, 1);

                    // A balance is kept when its register ATECO code equals atecoCode, or when the
                    // register code is null or empty and includeNull is true. With includeNull
                    // false, only an exact match passes.
                    if (checkAtecoCode)
                    {
                        string registerAtecoCode = this.GetAtecoCodeFromRegister(vatCodeItem);
                        if (atecoCode != registerAtecoCode && (!string.IsNullOrEmpty(registerAtecoCode) || !includeNull))
                        {
                            continue;
                        }
                    }

                    // A balance with no taxable type is dropped entirely, including the variation
                    // note handling further down.
                    TaxableType? taxableType = this.GetTaxableType(vatCodeItem, ciSubject.GetVATCodeKey(vatCodeItem));

                    if (taxableType.HasValue == false)
                    {
                        continue;
                    }

                    // ValidateBalance gates only the creation or merge of the main rows. A balance
                    // that fails it still reaches the variation note step after this block.
                    if (this.ValidateBalance(vatCodeItem))
                    {
                        string docCumulativeId;
                        // docCumulativeId decides which balances collapse into one row. With the
                        // setting on and a grouping code that is neither empty nor equal to the
                        // literal compared here, the id comes from GetGropingCodeId using the
                        // grouping code and subject. Otherwise it comes from GetDocCumulativeId.
                        if (considerOnlyBalanceForConnectedOperations && !string.IsNullOrEmpty(vatCodeItem.GroupingCode) && !"<alrilix>".Equals(vatCodeItem.GroupingCode))
                        {
                            docCumulativeId = GetGropingCodeId(vatCodeItem, ciSubject);
                        }
                        else
                        {
                            docCumulativeId = GetDocCumulativeId(vatCodeItem);
                        }
                        switch (ciSubject.Subject.C3SubjectType)
                        {
                            // Cedente_prestatore rows keep taxable and VAT separately, together
                            // with an invoice number.
                            case C3SubjectType.Cedente_prestatore:
                                if (cumulativeVatC.ContainsKey(docCumulativeId))
                                {
                                    C3DictionaryItem<C3FileDataVCRows> dictionaryItem = cumulativeVatC[docCumulativeId];
                                    // The limit is the declared length of the invoice number field
                                    // in the entity definition. A longer document number keeps
                                    // only that many leading characters (length 20, 25 characters
                                    // → first 20), and a null number stays null.
                                    int maxLen = ((C3FileCommunicationED)dictionaryItem.Row.Parent.AssociatedEntity).C3FileDataVCRows_InvoiceNumber.Length;
                                    // On a merge, amounts always add. The row's date, invoice
                                    // number and note flag are replaced only when the incoming
                                    // balance is of the same kind and not older, or when the row
                                    // currently reflects a note and the incoming balance is a
                                    // plain invoice. Example: a row from an invoice dated 10 March
                                    // takes the number and date of an invoice dated 15 March. A
                                    // note dated 20 March leaves them, but its amounts still add.
                                    if ((dictionaryItem.IsVariationNote == vatCodeItem.VariationNote.IsTrue && dictionaryItem.Row.OperationDate <= vatCodeItem.OperationDate) 
                                        || (dictionaryItem.IsVariationNote != vatCodeItem.VariationNote.IsTrue && vatCodeItem.VariationNote.IsFalse))
                                    {
                                        dictionaryItem.IsVariationNote = vatCodeItem.VariationNote.IsTrue;
                                        dictionaryItem.Row.OperationDate = vatCodeItem.OperationDate;
                                        dictionaryItem.Row.InvoiceNumber = (vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLen ? 
                                            vatCodeItem.DocumentNumber.Substring(0, maxLen) : vatCodeItem.DocumentNumber);
                                    }
                                    dictionaryItem.Row.TaxableAmount += vatCodeItem.VatTaxable;
                                    dictionaryItem.Row.VATAmount += vatCodeItem.VatAmount;
                                    break;
                                }
                                // New rows go through NewItem, BeginEdit, field assignment and
                                // EndEdit, and only then Add to the collection.
                                C3FileDataVCRows newVcSupplyRow = this.C3FileDataVCRowss.NewItem();
                                int maxLenNewVCRow = ((C3FileCommunicationED)newVcSupplyRow.Parent.AssociatedEntity).C3FileDataVCRows_InvoiceNumber.Length;
                                newVcSupplyRow.BeginEdit();
                                newVcSupplyRow.SupplyRowProgr = supplyRowProgr;
                                newVcSupplyRow.SourceApplType = ciSubject.Subject.SourceApplType;
                                newVcSupplyRow.CustSupplType = ciSubject.Subject.CustSupplType;
                                newVcSupplyRow.CustSupplCode = ciSubject.Subject.CustSupplCode;
                                // Name and VAT number go through NormalizeFieldValueSize with the
                                // length this.Definition declares for each field.
                                newVcSupplyRow.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(ciSubject.Subject.CompanyName, this.Definition.C3FileDataVCRows_CompanyName.Length);
                                newVcSupplyRow.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(ciSubject.Subject.VATRegNo, this.Definition.C3FileDataVCRows_VATRegNo.Length);
                                newVcSupplyRow.OperationDate = vatCodeItem.OperationDate;
                                newVcSupplyRow.InvoiceNumber = (vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLenNewVCRow ? 
                                    vatCodeItem.DocumentNumber.Substring(0, maxLenNewVCRow) : vatCodeItem.DocumentNumber);
                                newVcSupplyRow.TaxableAmount = vatCodeItem.VatTaxable;
                                newVcSupplyRow.VATAmount = vatCodeItem.VatAmount;
                                newVcSupplyRow.PaymentType = vatCodeItem.PaymentType;
                                newVcSupplyRow.TaxableType = taxableType.Value;
                                // If no operation type is found, break leaves the switch before
                                // EndEdit and Add. The row stays out of the collection, the
                                // progressive does not advance and no map entry is made, so a
                                // later balance with the same id will try to create the row again.
                                C3OperationType? opTypeVC = GetC3OperationType(vatCodeItem);
                                if (opTypeVC.HasValue == false)
                                {
                                    break;
                                }
                                newVcSupplyRow.OperationType = opTypeVC.Value;
                                newVcSupplyRow.EndEdit();
                                this.C3FileDataVCRowss.Add(newVcSupplyRow);
                                ++supplyRowProgr;
                                // Registered with the note flag of the balance that created it,
                                // which the merge rule compares against.
                                cumulativeVatC.Add(docCumulativeId, new C3DictionaryItem<C3FileDataVCRows>(newVcSupplyRow, vatCodeItem.VariationNote.IsTrue));
                                break;
                            // Persona_Fisica rows carry one total combining taxable and VAT, with
                            // no invoice number.
                            case C3SubjectType.Persona_Fisica:
                                if (cumulativeNVatC.ContainsKey(docCumulativeId))
                                {
                                    C3DictionaryItem<C3FileDataNVCRows> dictionaryItem = cumulativeNVatC[docCumulativeId];
                                    // Same rule as for Cedente_prestatore, except that a same-kind
                                    // balance must be strictly newer to replace the date, and only
                                    // the date and flag change.
                                    if ((dictionaryItem.IsVariationNote == vatCodeItem.VariationNote.IsTrue && dictionaryItem.Row.OperationDate < vatCodeItem.OperationDate) 
                                        || (dictionaryItem.IsVariationNote != vatCodeItem.VariationNote.IsTrue && vatCodeItem.VariationNote.IsFalse))
                                    {
                                        dictionaryItem.IsVariationNote = vatCodeItem.VariationNote.IsTrue;
                                        dictionaryItem.Row.OperationDate = vatCodeItem.OperationDate;
                                    }
                                    // Example: a row at 122 (100 taxable + 22 VAT) merged with a
                                    // balance of -50 taxable and -11 VAT drops TotalAmount and
                                    // FinalTotalAmount to 61.
                                    dictionaryItem.Row.TotalAmount += vatCodeItem.VatAmount + vatCodeItem.VatTaxable;
                                    dictionaryItem.Row.FinalTotalAmount += vatCodeItem.VatAmount + vatCodeItem.VatTaxable;
                                    break;
                                }
                                C3FileDataNVCRows newNVCRow = this.C3FileDataNVCRowss.NewItem();
                                newNVCRow.BeginEdit();
                                newNVCRow.SupplyRowProgr = supplyRowProgrNV;
                                newNVCRow.SourceApplType = ciSubject.Subject.SourceApplType;
                                newNVCRow.CustSupplType = ciSubject.Subject.CustSupplType;
                                newNVCRow.CustSupplCode = ciSubject.Subject.CustSupplCode;
                                newNVCRow.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(ciSubject.Subject.CompanyName, this.Definition.C3FileDataNVCRows_CompanyName.Length);
                                newNVCRow.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(ciSubject.Subject.FiscalCode, this.Definition.C3FileDataNVCRows_FiscalCode.Length);
                                newNVCRow.OperationDate = vatCodeItem.OperationDate;
                                newNVCRow.TotalAmount = vatCodeItem.VatAmount + vatCodeItem.VatTaxable;
                                newNVCRow.FinalTotalAmount = vatCodeItem.VatAmount + vatCodeItem.VatTaxable;
                                newNVCRow.PaymentType = vatCodeItem.PaymentType;
                                newNVCRow.TaxableType = taxableType.Value;
                                // As above, a missing operation type leaves this row unadded and
                                // the progressive unchanged.
                                C3OperationType? opTypeNV = GetC3OperationType(vatCodeItem);
                                if (opTypeNV.HasValue == false)
                                {
                                    break;
                                }
                                newNVCRow.OperationType = opTypeNV.Value;
                                newNVCRow.EndEdit();
                                this.C3FileDataNVCRowss.Add(newNVCRow);
                                ++supplyRowProgrNV;
                                cumulativeNVatC.Add(docCumulativeId, new C3DictionaryItem<C3FileDataNVCRows>(newNVCRow, vatCodeItem.VariationNote.IsTrue));
                                break;
                            // Persona_Fisica_non_comunitaria rows follow the Cedente_prestatore
                            // layout and merge rule, with the same truncation of the invoice
                            // number.
                            case C3SubjectType.Persona_Fisica_non_comunitaria:
                                if (cumulativeNVatF.ContainsKey(docCumulativeId))
                                {
                                    C3DictionaryItem<C3FileDataNFCRows> dictionaryItem = cumulativeNVatF[docCumulativeId];
                                    int maxLen = ((C3FileCommunicationED)dictionaryItem.Row.Parent.AssociatedEntity).C3FileDataVCRows_InvoiceNumber.Length;
                                    if ((dictionaryItem.IsVariationNote == vatCodeItem.VariationNote.IsTrue && dictionaryItem.Row.OperationDate <= vatCodeItem.OperationDate) 
                                        || (dictionaryItem.IsVariationNote != vatCodeItem.VariationNote.IsTrue && vatCodeItem.VariationNote.IsFalse))
                                    {
                                        dictionaryItem.IsVariationNote = vatCodeItem.VariationNote.IsTrue;
                                        dictionaryItem.Row.OperationDate = vatCodeItem.OperationDate;
                                        dictionaryItem.Row.InvoiceNumber = (vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLen ? 
                                            vatCodeItem.DocumentNumber.Substring(0, maxLen) : vatCodeItem.DocumentNumber);
                                    }
                                    dictionaryItem.Row.TaxableAmount += vatCodeItem.VatTaxable;
                                    dictionaryItem.Row.VATAmount += vatCodeItem.VatAmount;
                                    break;
                                }
                                C3FileDataNFCRows newNVFRow = this.C3FileDataNFCRowss.NewItem();
                                int maxLenNewNVFRow = ((C3FileCommunicationED)newNVFRow.Parent.AssociatedEntity).C3FileDataVCRows_InvoiceNumber.Length;
                                newNVFRow.BeginEdit();
                                newNVFRow.SupplyRowProgr = supplyRowProgrF;
                                newNVFRow.SourceApplType = ciSubject.Subject.SourceApplType;
                                newNVFRow.CustSupplType = ciSubject.Subject.CustSupplType;
                                newNVFRow.CustSupplCode = ciSubject.Subject.CustSupplCode;
                                // Identity fields come from UpdateNFCCustomerData instead of the
                                // direct name and VAT number assignments used for the other row
                                // kinds.
                                UpdateNFCCustomerData(ciSubject, newNVFRow);
                                newNVFRow.OperationDate = vatCodeItem.OperationDate;
                                newNVFRow.InvoiceNumber = vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLenNewNVFRow ? 
                                    vatCodeItem.DocumentNumber.Substring(0, maxLenNewNVFRow) : vatCodeItem.DocumentNumber;
                                newNVFRow.TaxableAmount = vatCodeItem.VatTaxable;
                                newNVFRow.VATAmount = vatCodeItem.VatAmount;
                                newNVFRow.PaymentType = vatCodeItem.PaymentType;
                                newNVFRow.TaxableType = taxableType.Value;
                                C3OperationType? opTypeNVF = GetC3OperationType(vatCodeItem);
                                if (opTypeNVF.HasValue == false)
                                {
                                    break;
                                }
                                newNVFRow.OperationType = opTypeNVF.Value;
                                newNVFRow.EndEdit();
                                this.C3FileDataNFCRowss.Add(newNVFRow);
                                ++supplyRowProgrF;
                                cumulativeNVatF.Add(docCumulativeId, new C3DictionaryItem<C3FileDataNFCRows>(newNVFRow, vatCodeItem.VariationNote.IsTrue));
                                break;
                            // For Cessionario_committente, only balances of VAT year 2010 dated 1
                            // January to 30 June 2010 inclusive produce rows. They go into the NFC
                            // collection and share its map and progressive. Any other balance of
                            // this type adds no main row.
                            case C3SubjectType.Cessionario_committente:
                                if ((vatCodeItem.VATYear == 2010 && (vatCodeItem.OperationDate >= new AlrilixDate(2010, 1, 1) && vatCodeItem.OperationDate <= new AlrilixDate(2010, 6, 30))))
                                {
                                    if (cumulativeNVatF.ContainsKey(docCumulativeId))
                                    {
                                        C3DictionaryItem<C3FileDataNFCRows> dictionaryItem = cumulativeNVatF[docCumulativeId];
                                        int maxLen = ((C3FileCommunicationED)dictionaryItem.Row.Parent.AssociatedEntity).C3FileDataVCRows_InvoiceNumber.Length;
                                        if ((dictionaryItem.IsVariationNote == vatCodeItem.VariationNote.IsTrue && dictionaryItem.Row.OperationDate <= vatCodeItem.OperationDate) 
                                            || (dictionaryItem.IsVariationNote != vatCodeItem.VariationNote.IsTrue && vatCodeItem.VariationNote.IsFalse))
                                        {
                                            dictionaryItem.IsVariationNote = vatCodeItem.VariationNote.IsTrue;
                                            dictionaryItem.Row.OperationDate = vatCodeItem.OperationDate;
                                            dictionaryItem.Row.InvoiceNumber = (vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLen ? 
                                                vatCodeItem.DocumentNumber.Substring(0, maxLen) : vatCodeItem.DocumentNumber);
                                        }
                                        dictionaryItem.Row.TaxableAmount += vatCodeItem.VatTaxable;
                                        dictionaryItem.Row.VATAmount += vatCodeItem.VatAmount;
                                    }
                                    else
                                    {
                                        C3FileDataNFCRows newFirstHalfRow = this.C3FileDataNFCRowss.NewItem();
                                        int maxLenFirstHalfRow = ((C3FileCommunicationED)newFirstHalfRow.Parent.AssociatedEntity).C3FileDataVCRows_InvoiceNumber.Length;
                                        newFirstHalfRow.BeginEdit();
                                        newFirstHalfRow.SupplyRowProgr = supplyRowProgrF;
                                        newFirstHalfRow.SourceApplType = ciSubject.Subject.SourceApplType;
                                        newFirstHalfRow.CustSupplType = ciSubject.Subject.CustSupplType;
                                        newFirstHalfRow.CustSupplCode = ciSubject.Subject.CustSupplCode;
                                        UpdateNFCCustomerData(ciSubject, newFirstHalfRow);
                                        newFirstHalfRow.OperationDate = vatCodeItem.OperationDate;
                                        newFirstHalfRow.InvoiceNumber = vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLenFirstHalfRow ?
                                            vatCodeItem.DocumentNumber.Substring(0, maxLenFirstHalfRow) : vatCodeItem.DocumentNumber;
                                        newFirstHalfRow.TaxableAmount = vatCodeItem.VatTaxable;
                                        newFirstHalfRow.VATAmount = vatCodeItem.VatAmount;
                                        newFirstHalfRow.PaymentType = vatCodeItem.PaymentType;
                                        newFirstHalfRow.TaxableType = taxableType.Value;
                                        C3OperationType? opTypeFirstHalf = GetC3OperationType(vatCodeItem);
                                        if (opTypeFirstHalf.HasValue == false) 
                                        {
                                            // break leaves the switch, skipping Add, the
                                            // progressive and the map entry, as in the other
                                            // cases.
                                            break; 
                                        }
                                        newFirstHalfRow.OperationType = opTypeFirstHalf.Value;
                                        newFirstHalfRow.EndEdit();
                                        this.C3FileDataNFCRowss.Add(newFirstHalfRow);
                                        ++supplyRowProgrF;
                                        cumulativeNVatF.Add(docCumulativeId, new C3DictionaryItem<C3FileDataNFCRows>(newFirstHalfRow, vatCodeItem.VariationNote.IsTrue));
                                    }
                                }
                                break;
                        }
                    }

                    // Runs for any balance that passed the ATECO and taxable type filters, whether
                    // or not ValidateBalance accepted it, and only when the requested vatYear is
                    // after 2010.
                    if (vatCodeItem.VariationNote.IsTrue && vatYear > 2010)
                    {
                        string prevInvoiceNumber;
                        AlrilixDate prevInvoiceDate;
                        // A note yields a row only when it is matched to an earlier balance, which
                        // supplies the rectified invoice number and date.
                        if (FindBalancePreviousYear(vatCodeItem, ciSubject.Subject.GroupingCode, out prevInvoiceNumber, out prevInvoiceDate))
                        {
                            // Variation note rows use their own key, separate from
                            // docCumulativeId.
                            string variationNoteId = GetVariationNoteId(vatCodeItem);
                            switch (ciSubject.Subject.C3SubjectType)
                            {
                                // Persona_Fisica and Cedente_prestatore share one collection, map
                                // and progressive. The subject type only decides whether VATRegNo
                                // or FiscalCode is filled. Other subject types produce no
                                // variation note row.
                                case C3SubjectType.Persona_Fisica:
                                case C3SubjectType.Cedente_prestatore:
                                    if (cumulativeCreditVatC.ContainsKey(variationNoteId))
                                    {
                                        C3FileDataVCVNRows dictionaryItem = cumulativeCreditVatC[variationNoteId];
                                        // Amounts are stored as absolute values, so a merge adds
                                        // magnitudes. The credit/debit flags stay as set when the
                                        // row was created. Example: a row holding 40 from -40
                                        // becomes 50 after another -10.
                                        dictionaryItem.VariationNoteTaxableAmount += Math.Abs(vatCodeItem.VatTaxable);
                                        dictionaryItem.VariationNoteVATAmount += Math.Abs(vatCodeItem.VatAmount);
                                        // Moves to the next balance. Nothing else remains for this
                                        // one at this point.
                                        continue;
                                    }

                                    C3FileDataVCVNRows newVcSupplyRow = this.C3FileDataVCVNRowss.NewItem();
                                    // Truncation here uses the declared length of the variation
                                    // note number field.
                                    int maxLenNewVCRow = ((C3FileCommunicationED)newVcSupplyRow.Parent.AssociatedEntity).C3FileDataVCVNRows_VariationNoteNumber.Length;
                                    newVcSupplyRow.BeginEdit();
                                    newVcSupplyRow.SupplyRowProgr = supplyRowProgrVN;
                                    newVcSupplyRow.SourceApplType = ciSubject.Subject.SourceApplType;
                                    newVcSupplyRow.CustSupplType = ciSubject.Subject.CustSupplType;
                                    newVcSupplyRow.CustSupplCode = ciSubject.Subject.CustSupplCode;
                                    newVcSupplyRow.CompanyName = TelematicFileGenerator.NormalizeFieldValueSize(ciSubject.Subject.CompanyName, this.Definition.C3FileDataVCVNRows_CompanyName.Length);
                                    if (ciSubject.Subject.C3SubjectType == C3SubjectType.Cedente_prestatore)
                                    {
                                        newVcSupplyRow.VATRegNo = TelematicFileGenerator.NormalizeFieldValueSize(ciSubject.Subject.VATRegNo, this.Definition.C3FileDataVCVNRows_VATRegNo.Length);
                                    }

                                    if (ciSubject.Subject.C3SubjectType == C3SubjectType.Persona_Fisica)
                                    {
                                        newVcSupplyRow.FiscalCode = TelematicFileGenerator.NormalizeFieldValueSize(ciSubject.Subject.FiscalCode, this.Definition.C3FileDataVCVNRows_FiscalCode.Length);
                                    }

                                    newVcSupplyRow.OperationDate = vatCodeItem.OperationDate;
                                    newVcSupplyRow.VariationNoteNumber = vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLenNewVCRow 
                                        ? vatCodeItem.DocumentNumber.Substring(0, maxLenNewVCRow) : vatCodeItem.DocumentNumber;
                                    newVcSupplyRow.VariationNoteTaxableAmount = Math.Abs(vatCodeItem.VatTaxable);
                                    newVcSupplyRow.VariationNoteVATAmount = Math.Abs(vatCodeItem.VatAmount);
                                    // The rectified invoice date and number are the ones
                                    // FindBalancePreviousYear returned for this note.
                                    newVcSupplyRow.InvoiceRectifiedDate = prevInvoiceDate;
                                    newVcSupplyRow.InvoiceRectifiedNumber = prevInvoiceNumber;
                                    // The sign goes into the flags. If either amount is negative,
                                    // both flags become Credito; otherwise both are Debito.
                                    // Example: taxable -100 and VAT -22 are stored as 100 and 22
                                    // marked Credito.
                                    if (vatCodeItem.VatTaxable < 0 || vatCodeItem.VatAmount < 0)
                                    {                                        
                                        newVcSupplyRow.CreditDebitTaxableVar = CreditDebitTaxableVar.Credito;
                                        newVcSupplyRow.CreditDebitVATVar = CreditDebitVATVar.Credito;
                                    }
                                    else
                                    {                                        
                                        newVcSupplyRow.CreditDebitTaxableVar = CreditDebitTaxableVar.Debito;
                                        newVcSupplyRow.CreditDebitVATVar = CreditDebitVATVar.Debito;
                                    }
                                    
                                    newVcSupplyRow.EndEdit();
                                    this.C3FileDataVCVNRowss.Add(newVcSupplyRow);
                                    ++supplyRowProgrVN;
                                    // Later notes with the same variationNoteId add into this row.
                                    cumulativeCreditVatC.Add(variationNoteId, newVcSupplyRow);
                                    break;
                                case C3SubjectType.Persona_Fisica_non_comunitaria:
                                    if (cumulativeCreditNVatF.ContainsKey(variationNoteId))
                                    {
                                        C3FileDataNFCVNRows dictionaryItem = cumulativeCreditNVatF[variationNoteId];
                                        dictionaryItem.VariationNoteTaxableAmount += Math.Abs(vatCodeItem.VatTaxable);
                                        dictionaryItem.VariationNoteVATAmount += Math.Abs(vatCodeItem.VatAmount);
                                        continue;
                                    }
                                    C3FileDataNFCVNRows newNVFRow = this.C3FileDataNFCVNRowss.NewItem();
                                    int maxLenNewNVFRow = ((C3FileCommunicationED)newNVFRow.Parent.AssociatedEntity).C3FileDataNFCVNRows_VariationNoteNumber.Length;
                                    newNVFRow.BeginEdit();
                                    newNVFRow.SupplyRowProgr = supplyRowProgrNVVN;
                                    newNVFRow.SourceApplType = ciSubject.Subject.SourceApplType;
                                    newNVFRow.CustSupplType = ciSubject.Subject.CustSupplType;
                                    newNVFRow.CustSupplCode = ciSubject.Subject.CustSupplCode;
                                    // Identity fields come from UpdateNFCVNCustomerData, as for
                                    // the main NFC rows.
                                    UpdateNFCVNCustomerData(ciSubject, newNVFRow);
                                    newNVFRow.OperationDate = vatCodeItem.OperationDate;
                                    newNVFRow.VariationNoteNumber = vatCodeItem.DocumentNumber != null && vatCodeItem.DocumentNumber.Length > maxLenNewNVFRow ?
                                        vatCodeItem.DocumentNumber.Substring(0, maxLenNewNVFRow) : vatCodeItem.DocumentNumber;
                                    newNVFRow.VariationNoteTaxableAmount = Math.Abs(vatCodeItem.VatTaxable);
                                    newNVFRow.VariationNoteVATAmount = Math.Abs(vatCodeItem.VatAmount);
                                    newNVFRow.InvoiceRectifiedDate = prevInvoiceDate;
                                    newNVFRow.InvoiceRectifiedNumber = prevInvoiceNumber;
                                    if (vatCodeItem.VatTaxable < 0 || vatCodeItem.VatAmount < 0)
                                    {                                        
                                        newNVFRow.CreditDebitTaxableVar = CreditDebitTaxableVar.Credito;
                                        newNVFRow.CreditDebitVATVar = CreditDebitVATVar.Credito;
                                    }
                                    else
                                    {
                                        newNVFRow.CreditDebitTaxableVar = CreditDebitTaxableVar.Debito;
                                        newNVFRow.CreditDebitVATVar = CreditDebitVATVar.Debito;
                                    }
                                    newNVFRow.EndEdit();
                                    this.C3FileDataNFCVNRowss.Add(newNVFRow);
                                    ++supplyRowProgrNVVN;
                                    cumulativeCreditNVatF.Add(variationNoteId, newNVFRow);
                                    break;
                            }
                        }
                    }
                    
                }
            };

            // The threshold for this.VATYear is read in the current transaction and decides the
            // payment type of rounded rows below.
            C3ThresholdAmount c3ThresholdAmount = new C3ThresholdAmount();
            c3ThresholdAmount.Read(base.ConnectionInstance, base.TransactionInstance);
            ThresholdAmount thresholdAmount = c3ThresholdAmount.GetThreshold((int)this.VATYear);
            // Read again from a new configuration object. When on, Importo_non_frazionato rows are
            // rounded and may be reclassified.
            bool forcePaymentType = new ApplicationConfigurations(base.ConnectionInstance, base.InfoSystemInstance).GetForcePaymentType();
            // Iterates over a copy so that Remove does not change the sequence being enumerated. A
            // row whose merged taxable or VAT amount ended negative is dropped; for example, an
            // invoice of 100 plus a credit note of -150 leaves -50. Progressives of the remaining
            // rows are not renumbered.
            foreach (C3FileDataVCRows row in new List<C3FileDataVCRows>(this.C3FileDataVCRowss))
            {
                if (row.TaxableAmount < 0 || row.VATAmount < 0)
                {
                    this.C3FileDataVCRowss.Remove(row);
                }
                else
                {
                    // Amounts are rounded to whole units with halves away from zero (1234.50 →
                    // 1235, 1234.49 → 1234). If the rounded taxable falls below the year's
                    // threshold, the row becomes Importo_frazionato.
                    if (forcePaymentType && row.PaymentType == PaymentType.Importo_non_frazionato)
                    {
                        row.TaxableAmount = Math.Round(row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                        row.VATAmount = Math.Round(row.VATAmount, 0, MidpointRounding.AwayFromZero);
                        row.FinalTaxableAmount = Math.Round(row.FinalTaxableAmount, 0, MidpointRounding.AwayFromZero);
                        row.FinalVATAmount = Math.Round(row.FinalVATAmount, 0, MidpointRounding.AwayFromZero);

                        if (row.TaxableAmount < thresholdAmount.TaxableThreshold)
                        {
                            row.PaymentType = PaymentType.Importo_frazionato;
                        }
                    }
                }
            }

            // NFC rows, including the 2010 Cessionario_committente rows, get the same removal and
            // rounding as the Cedente_prestatore rows.
            foreach (C3FileDataNFCRows row in new List<C3FileDataNFCRows>(this.C3FileDataNFCRowss))
            {
                if (row.TaxableAmount < 0 || row.VATAmount < 0)
                {
                    this.C3FileDataNFCRowss.Remove(row);
                }
                else
                {
                    if (forcePaymentType && row.PaymentType == PaymentType.Importo_non_frazionato)
                    {
                        row.TaxableAmount = Math.Round(row.TaxableAmount, 0, MidpointRounding.AwayFromZero);
                        row.VATAmount = Math.Round(row.VATAmount, 0, MidpointRounding.AwayFromZero);
                        row.FinalTaxableAmount = Math.Round(row.FinalTaxableAmount, 0, MidpointRounding.AwayFromZero);
                        row.FinalVATAmount = Math.Round(row.FinalVATAmount, 0, MidpointRounding.AwayFromZero);

                        if (row.TaxableAmount < thresholdAmount.TaxableThreshold)
                        {
                            row.PaymentType = PaymentType.Importo_frazionato;
                        }
                    }
                }
            }

            // These rows have a single total, so removal checks TotalAmount only, and the
            // threshold test compares TotalAmount with TaxableThreshold.
            foreach (C3FileDataNVCRows row in new List<C3FileDataNVCRows>(this.C3FileDataNVCRowss))
            {
                if (row.TotalAmount < 0)
                {
                    this.C3FileDataNVCRowss.Remove(row);
                }
                else
                {
                    if (forcePaymentType && row.PaymentType == PaymentType.Importo_non_frazionato)
                    {
                        row.TotalAmount = Math.Round(row.TotalAmount, 0, MidpointRounding.AwayFromZero);
                        row.FinalTotalAmount = Math.Round(row.FinalTotalAmount, 0, MidpointRounding.AwayFromZero);
                        if (row.TotalAmount < thresholdAmount.TaxableThreshold)
                        {
                            row.PaymentType = PaymentType.Importo_frazionato;
                        }
                        // FinalTotalAmount is zeroed after rounding for every forced
                        // Importo_non_frazionato row, whether or not its payment type changed.
                        row.FinalTotalAmount = 0;
                    }
                }
            }

            // Variation note rows are never removed and are always rounded, regardless of
            // forcePaymentType. Their note amounts are already non-negative from Math.Abs.
            foreach (C3FileDataVCVNRows row in new List<C3FileDataVCVNRows>(this.C3FileDataVCVNRowss))
            {
                row.VariationNoteTaxableAmount = Math.Round(row.VariationNoteTaxableAmount, 0, MidpointRounding.AwayFromZero);
                row.VariationNoteVATAmount = Math.Round(row.VariationNoteVATAmount, 0, MidpointRounding.AwayFromZero);
                row.InvoiceRectifiedTaxableAmount = Math.Round(row.InvoiceRectifiedTaxableAmount, 0, MidpointRounding.AwayFromZero);
                row.InvoiceRectifiedVATAmount = Math.Round(row.InvoiceRectifiedVATAmount, 0, MidpointRounding.AwayFromZero);
            }

            // Same rounding for the non-EU individual variation note rows.
            foreach (C3FileDataNFCVNRows row in new List<C3FileDataNFCVNRows>(this.C3FileDataNFCVNRowss))
            {
                row.VariationNoteTaxableAmount = Math.Round(row.VariationNoteTaxableAmount, 0, MidpointRounding.AwayFromZero);
                row.VariationNoteVATAmount = Math.Round(row.VariationNoteVATAmount, 0, MidpointRounding.AwayFromZero);
                row.InvoiceRectifiedTaxableAmount = Math.Round(row.InvoiceRectifiedTaxableAmount, 0, MidpointRounding.AwayFromZero);
                row.InvoiceRectifiedVATAmount = Math.Round(row.InvoiceRectifiedVATAmount, 0, MidpointRounding.AwayFromZero);
            }
        }
    }
}
