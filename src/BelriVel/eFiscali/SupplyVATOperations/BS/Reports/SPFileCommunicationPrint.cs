/*
 * Lays out a print of a supply VAT communication file from an SPFileCommunicationBS object. The
 * master header and data come first, then one block for each row collection that has rows. With
 * FormatType Analitico it prints the FE, FR, DF, NE, NR, FN and SE collections; with
 * Dati_aggregati it prints FA, SA, BL1 and BL2; TU is printed for every format. Each block sorts
 * its rows by reportParams.SortBy, then calls a header builder, one data builder per row, and a
 * total builder fed with sums kept in local accumulators. In the Analitico blocks and in TU, when
 * reportParams.PrintCustSupplTotals is set, a subtotal builder also runs whenever the grouping key
 * changes between consecutive sorted rows, and once more after the last row.
 */
using System;

using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public partial class SPFileCommunicationPrint
    {
        #region AgyoBasicPrintDoc

        /// <summary>
        /// Works only through members of this partial class: reportParams decides sort order and
        /// subtotals, and the Build* methods receive rows and sums. Nothing is returned. A
        /// collection whose Count is zero is skipped entirely, so neither its header nor its total
        /// is built.
        /// </summary>
        private void Build(SPFileCommunicationBS business)
        {
            // Accumulators shared by all blocks. Each block zeroes the ones it uses before its
            // loop, so no sum carries over from one block into the next.
            AlrilixDecimal totalTaxableAmount = 0, totalVATAmount = 0;
            AlrilixDecimal totalCustSupplTaxableAmount = 0, totalCustSupplVATAmount = 0;
            // The CR and DB sets are used only by the FA and BL1 blocks, which keep the two sides
            // apart and pass both to their total builders.
            AlrilixDecimal totalTaxableAmountCR = 0, totalVATAmountCR = 0, totalUnexposedVATAmountCR = 0, totalVariationNoteTaxableAmountCR = 0, totalVariationNoteVATAmountCR = 0;
            AlrilixDecimal totalTaxableAmountDB = 0, totalVATAmountDB = 0, totalUnexposedVATAmountDB = 0, totalVariationNoteTaxableAmountDB = 0, totalVariationNoteVATAmountDB = 0;
            // Operation counts: the CR and DB counts feed the FA total, and totalOpNumber feeds
            // the SA total.
            AlrilixInt totalOpNumberCR = 0, totalOpNumberDB = 0, totalOpNumber = 0;
            // Single-amount sums for the DF and SA blocks, whose rows carry one TotalAmount
            // instead of a taxable and VAT pair.
            AlrilixDecimal totalAmount = 0, totalDFCustSupplAmount = 0;

            // The master header and data always come before any block, whatever the format and
            // even when every collection is empty.
            BuildMasterHeader();
            BuildMasterData(business);

            // Only Analitico and Dati_aggregati select detail blocks. For any other FormatType
            // value, the print holds the master part and, if it has rows, the TU block.
            if (business.FormatType == FormatType.Analitico)
            {
                #region FE

                // The FE block sets the pattern that FR, NE and NR repeat with their own builders.
                // DF, FN, SE and TU vary it as noted at each of them.
                if (business.SPFileRowsFEs.Count > 0)
                {
                    // hasRows stops a subtotal from being emitted on the first row, when no group
                    // is open yet and the accumulators are still zero.
                    Boolean hasRows = false;

                    totalTaxableAmount = 0;
                    totalVATAmount = 0;
                    // Last grouping key seen. Only one of the two is updated, depending on the
                    // sort order.
                    string oldCompanyName = string.Empty;
                    string oldCustSupplCode = string.Empty;
                    totalCustSupplTaxableAmount = 0;
                    totalCustSupplVATAmount = 0;
                    
                    BuildFEHeader();

                    // Cognome_denominazione sorts by company name, Progressivo_registrazione by
                    // the row's progressive number, and any other value by customer/supplier code.
                    // Subtotals depend on this order, because a group ends only when the key
                    // differs between consecutive rows.
                    foreach (SPFileRowsFE row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsFEs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsFEs.SortBySupplyRowProgr() : business.SPFileRowsFEs.SortByCustSupplCode())
                    {
                        // With Progressivo_registrazione neither branch below runs, so no break is
                        // ever detected. The subtotal still accumulates and is emitted once after
                        // the loop, equal to the block total.
                        if (reportParams.PrintCustSupplTotals)
                        {
                            if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            {
                                if (hasRows)
                                {
                                    // A break occurs when a non-empty previous key differs, or
                                    // when an empty previous key is followed by a non-empty one.
                                    // Consecutive empty keys stay in one group. For example, names
                                    // A, A, B with taxable 10, 20, 5: on B the subtotal 30 is
                                    // emitted and reset, B adds 5, and the subtotal 5 follows the
                                    // loop.
                                    if ((!string.IsNullOrEmpty(oldCompanyName) && oldCompanyName != row.CompanyName) ||
                                        (string.IsNullOrEmpty(oldCompanyName) && !string.IsNullOrEmpty(row.CompanyName)))
                                    {
                                        // The subtotal is emitted before BuildFEData for the new
                                        // row, so it comes right after the last row of the group
                                        // that just ended.
                                        BuildFECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                // The key is updated after the test, so the next row compares
                                // against this one. The ternary's false branch cannot be reached
                                // inside this if.
                                oldCompanyName = (reportParams.PrintCustSupplTotals) ? row.CompanyName : string.Empty;
                            }
                            else if (reportParams.SortBy == PrintOrderType.Codice_cliente_fornitore)
                            {
                                if (hasRows)
                                {
                                    // Same break test as for company name, applied to
                                    // CustSupplCode.
                                    if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.CustSupplCode) ||
                                        (string.IsNullOrEmpty(oldCustSupplCode) && !string.IsNullOrEmpty(row.CustSupplCode)))
                                    {
                                        BuildFECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCustSupplCode = (reportParams.PrintCustSupplTotals) ? row.CustSupplCode : string.Empty;
                            }
                        }

                        // The row is built after the break check, so it is printed as the first
                        // row of its new group.
                        BuildFEData(row);

                        // Block totals always accumulate. The subtotal accumulators add the row
                        // only when subtotals are requested; otherwise they add zero and stay at
                        // zero.
                        totalTaxableAmount += row.TaxableAmount;
                        totalVATAmount += row.VATAmount;
                        totalCustSupplTaxableAmount += (reportParams.PrintCustSupplTotals) ? row.TaxableAmount : 0;
                        totalCustSupplVATAmount += (reportParams.PrintCustSupplTotals) ? row.VATAmount : 0;

                        hasRows = true;
                    }

                    // The last group has no following row to trigger its break, so its subtotal is
                    // emitted here. hasRows guards the case where the loop produced no rows.
                    if (reportParams.PrintCustSupplTotals)
                    {
                        if (hasRows)
                        {
                            BuildFECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                        }
                    }

                    // The block total follows the last subtotal and covers every row of the block,
                    // across all groups.
                    BuildFETotal(totalTaxableAmount, totalVATAmount);
                }

                #endregion

                #region FR

                // FR block: same flow as FE, with FR rows and the FR builders.
                if (business.SPFileRowsFRs.Count > 0)
                {
                    Boolean hasRows = false;

                    totalTaxableAmount = 0;
                    totalVATAmount = 0;
                    string oldCompanyName = string.Empty;
                    string oldCustSupplCode = string.Empty;
                    totalCustSupplTaxableAmount = 0;
                    totalCustSupplVATAmount = 0;
                    
                    BuildFRHeader();

                    // Same three-way sort choice as FE.
                    foreach (SPFileRowsFR row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsFRs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsFRs.SortBySupplyRowProgr() : business.SPFileRowsFRs.SortByCustSupplCode())
                    {
                        if (reportParams.PrintCustSupplTotals)
                        {
                            if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCompanyName) && oldCompanyName != row.CompanyName) ||
                                        (string.IsNullOrEmpty(oldCompanyName) && !string.IsNullOrEmpty(row.CompanyName)))
                                    {
                                        BuildFRCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCompanyName = (reportParams.PrintCustSupplTotals) ? row.CompanyName : string.Empty;
                            }
                            else if (reportParams.SortBy == PrintOrderType.Codice_cliente_fornitore)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.CustSupplCode) ||
                                        (string.IsNullOrEmpty(oldCustSupplCode) && !string.IsNullOrEmpty(row.CustSupplCode)))
                                    {
                                        BuildFRCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCustSupplCode = (reportParams.PrintCustSupplTotals) ? row.CustSupplCode : string.Empty;
                            }
                        }

                        BuildFRData(row);

                        totalTaxableAmount += row.TaxableAmount;
                        totalVATAmount += row.VATAmount;
                        totalCustSupplTaxableAmount += (reportParams.PrintCustSupplTotals) ? row.TaxableAmount : 0;
                        totalCustSupplVATAmount += (reportParams.PrintCustSupplTotals) ? row.VATAmount : 0;

                        hasRows = true;
                    }

                    if (reportParams.PrintCustSupplTotals)
                    {
                        if (hasRows)
                        {
                            BuildFRCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                        }
                    }

                    BuildFRTotal(totalTaxableAmount, totalVATAmount);
                }

                #endregion

                #region DF

                // DF block: same grouping as FE, but with a single amount, TotalAmount, summed per
                // group and per block.
                if (business.SPFileRowsDFs.Count > 0)
                {
                    Boolean hasRows = false;

                    // Only totalAmount and totalDFCustSupplAmount are used here; the taxable and
                    // VAT accumulators keep whatever the earlier blocks left and are not read.
                    totalAmount = 0;
                    string oldCompanyName = string.Empty;
                    string oldCustSupplCode = string.Empty;
                    totalDFCustSupplAmount = 0;
                    
                    BuildDFHeader();

                    foreach (SPFileRowsDF row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsDFs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsDFs.SortBySupplyRowProgr() : business.SPFileRowsDFs.SortByCustSupplCode())
                    {
                        if (reportParams.PrintCustSupplTotals)
                        {
                            if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCompanyName) && oldCompanyName != row.CompanyName) ||
                                        (string.IsNullOrEmpty(oldCompanyName) && !string.IsNullOrEmpty(row.CompanyName)))
                                    {
                                        // One subtotal accumulator here, passed alone to
                                        // BuildDFCustSupplTotal.
                                        BuildDFCustSupplTotal(totalDFCustSupplAmount);
                                        totalDFCustSupplAmount = 0;
                                    }
                                }
                                oldCompanyName = (reportParams.PrintCustSupplTotals) ? row.CompanyName : string.Empty;
                            }
                            else if (reportParams.SortBy == PrintOrderType.Codice_cliente_fornitore)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.CustSupplCode) ||
                                        (string.IsNullOrEmpty(oldCustSupplCode) && !string.IsNullOrEmpty(row.CustSupplCode)))
                                    {
                                        BuildDFCustSupplTotal(totalDFCustSupplAmount);
                                        totalDFCustSupplAmount = 0;
                                    }
                                }
                                oldCustSupplCode = (reportParams.PrintCustSupplTotals) ? row.CustSupplCode : string.Empty;
                            }
                        }

                        BuildDFData(row);

                        // Row amounts add to the block sum always, and to the group sum only when
                        // subtotals are on.
                        totalAmount += row.TotalAmount;
                        totalDFCustSupplAmount += (reportParams.PrintCustSupplTotals) ? row.TotalAmount : 0;

                        hasRows = true;
                    }

                    if (reportParams.PrintCustSupplTotals)
                    {
                        if (hasRows)
                        {
                            BuildDFCustSupplTotal(totalDFCustSupplAmount);
                        }
                    }

                    BuildDFTotal(totalAmount);
                }

                #endregion

                #region NE

                // NE block: same flow as FE, with NE rows and the NE builders.
                if (business.SPFileRowsNEs.Count > 0)
                {
                    Boolean hasRows = false;

                    totalTaxableAmount = 0;
                    totalVATAmount = 0;
                    string oldCompanyName = string.Empty;
                    string oldCustSupplCode = string.Empty;
                    totalCustSupplTaxableAmount = 0;
                    totalCustSupplVATAmount = 0;
                    
                    BuildNEHeader();

                    foreach (SPFileRowsNE row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsNEs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsNEs.SortBySupplyRowProgr() : business.SPFileRowsNEs.SortByCustSupplCode())
                    {
                        if (reportParams.PrintCustSupplTotals)
                        {
                            if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCompanyName) && oldCompanyName != row.CompanyName) ||
                                        (string.IsNullOrEmpty(oldCompanyName) && !string.IsNullOrEmpty(row.CompanyName)))
                                    {
                                        BuildNECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCompanyName = (reportParams.PrintCustSupplTotals) ? row.CompanyName : string.Empty;
                            }
                            else if (reportParams.SortBy == PrintOrderType.Codice_cliente_fornitore)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.CustSupplCode) ||
                                        (string.IsNullOrEmpty(oldCustSupplCode) && !string.IsNullOrEmpty(row.CustSupplCode)))
                                    {
                                        BuildNECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCustSupplCode = (reportParams.PrintCustSupplTotals) ? row.CustSupplCode : string.Empty;
                            }
                        }

                        BuildNEData(row);

                        totalTaxableAmount += row.TaxableAmount;
                        totalVATAmount += row.VATAmount;
                        totalCustSupplTaxableAmount += (reportParams.PrintCustSupplTotals) ? row.TaxableAmount : 0;
                        totalCustSupplVATAmount += (reportParams.PrintCustSupplTotals) ? row.VATAmount : 0;

                        hasRows = true;
                    }

                    if (reportParams.PrintCustSupplTotals)
                    {
                        if (hasRows)
                        {
                            BuildNECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                        }
                    }

                    BuildNETotal(totalTaxableAmount, totalVATAmount);
                }

                #endregion

                #region NR

                // NR block: same flow as FE, with NR rows and the NR builders.
                if (business.SPFileRowsNRs.Count > 0)
                {
                    Boolean hasRows = false;

                    totalTaxableAmount = 0;
                    totalVATAmount = 0;
                    string oldCompanyName = string.Empty;
                    string oldCustSupplCode = string.Empty;
                    totalCustSupplTaxableAmount = 0;
                    totalCustSupplVATAmount = 0;
                    
                    BuildNRHeader();

                    foreach (SPFileRowsNR row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsNRs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsNRs.SortBySupplyRowProgr() : business.SPFileRowsNRs.SortByCustSupplCode())
                    {
                        if (reportParams.PrintCustSupplTotals)
                        {
                            if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCompanyName) && oldCompanyName != row.CompanyName) ||
                                        (string.IsNullOrEmpty(oldCompanyName) && !string.IsNullOrEmpty(row.CompanyName)))
                                    {
                                        BuildNRCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCompanyName = (reportParams.PrintCustSupplTotals) ? row.CompanyName : string.Empty;
                            }
                            else if (reportParams.SortBy == PrintOrderType.Codice_cliente_fornitore)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.CustSupplCode) ||
                                        (string.IsNullOrEmpty(oldCustSupplCode) && !string.IsNullOrEmpty(row.CustSupplCode)))
                                    {
                                        BuildNRCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCustSupplCode = (reportParams.PrintCustSupplTotals) ? row.CustSupplCode : string.Empty;
                            }
                        }

                        BuildNRData(row);
                        
                        totalTaxableAmount += row.TaxableAmount;
                        totalVATAmount += row.VATAmount;
                        totalCustSupplTaxableAmount += (reportParams.PrintCustSupplTotals) ? row.TaxableAmount : 0;
                        totalCustSupplVATAmount += (reportParams.PrintCustSupplTotals) ? row.VATAmount : 0;

                        hasRows = true;
                    }

                    if (reportParams.PrintCustSupplTotals)
                    {
                        if (hasRows)
                        {
                            BuildNRCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                        }
                    }

                    BuildNRTotal(totalTaxableAmount, totalVATAmount);
                }

                #endregion

                #region FN

                // FN block: like FE, but the name key joins company, family and first name, and
                // the block total is also split by customer/supplier type.
                if (business.SPFileRowsFNs.Count > 0)
                {
                    // Type letter of the current type run: "C" for Cliente and "F" for any other
                    // CustSupplType. It is empty until the first row.
                    string customerSuppliersType = string.Empty;
                    Boolean hasRows = false;

                    totalTaxableAmount = 0;
                    totalVATAmount = 0;
                    string oldCompanyName = string.Empty;
                    string oldCustSupplCode = string.Empty;
                    totalCustSupplTaxableAmount = 0;
                    totalCustSupplVATAmount = 0;
                    
                    BuildFNHeader();

                    foreach (SPFileRowsFN row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsFNs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsFNs.SortBySupplyRowProgr() : business.SPFileRowsFNs.SortByCustSupplCode())
                    {
                        if (reportParams.PrintCustSupplTotals)
                        {
                            if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            {
                                if (hasRows)
                                {
                                    // The key is CompanyName, FamilyName and FirstName joined by
                                    // spaces. The two spaces keep it from being empty, so a break
                                    // happens exactly when the joined text changes. Example:
                                    // company X with empty names gives "X  ", and company X with
                                    // FamilyName B gives "X B ", which starts a new group.
                                    if ((!string.IsNullOrEmpty(oldCompanyName) && oldCompanyName != ((reportParams.PrintCustSupplTotals) ? row.CompanyName + " " + row.FamilyName + " " + row.FirstName : string.Empty)) ||
                                        (string.IsNullOrEmpty(oldCompanyName) && !string.IsNullOrEmpty(((reportParams.PrintCustSupplTotals) ? row.CompanyName + " " + row.FamilyName + " " + row.FirstName : string.Empty))))
                                    {
                                        BuildFNCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                // Stores the joined key in oldCompanyName, so the next comparison
                                // uses the same three-part form.
                                oldCompanyName = (reportParams.PrintCustSupplTotals) ? row.CompanyName + " " + row.FamilyName + " " + row.FirstName : string.Empty;
                            }
                            else if (reportParams.SortBy == PrintOrderType.Codice_cliente_fornitore)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.CustSupplCode) ||
                                        (string.IsNullOrEmpty(oldCustSupplCode) && !string.IsNullOrEmpty(row.CustSupplCode)))
                                    {
                                        BuildFNCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCustSupplCode = (reportParams.PrintCustSupplTotals) ? row.CustSupplCode : string.Empty;
                            }
                        }

                        // The type check runs on the first row, when the type is empty, and
                        // whenever the type letter differs from the previous row. Rows are sorted
                        // by name, code or progressive, not by type, so the type can change more
                        // than once: rows C, F, C yield three FN totals.
                        if (string.IsNullOrEmpty(customerSuppliersType) || (customerSuppliersType != ((row.CustSupplType == BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Cliente) ? "C" : "F")))
                        {
                            // On a change after the first row, the total of the run just ended is
                            // emitted and the block sums restart, so each BuildFNTotal covers one
                            // run of equal type. This comes after any customer subtotal already
                            // emitted above for the same row.
                            if (!string.IsNullOrEmpty(customerSuppliersType))
                            {
                                BuildFNTotal(totalTaxableAmount, totalVATAmount);
                                totalTaxableAmount = 0;
                                totalVATAmount = 0;
                            }
                            
                            // Record the new type so that later rows of the same type do not
                            // trigger another total.
                            customerSuppliersType = (row.CustSupplType == BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Cliente) ? "C" : "F";
                        }

                        BuildFNData(row);

                        totalTaxableAmount += row.TaxableAmount;
                        totalVATAmount += row.VATAmount;
                        // Subtotals are not reset at a type change, so a customer group that spans
                        // both types still yields one subtotal.
                        totalCustSupplTaxableAmount += (reportParams.PrintCustSupplTotals) ? row.TaxableAmount : 0;
                        totalCustSupplVATAmount += (reportParams.PrintCustSupplTotals) ? row.VATAmount : 0;

                        hasRows = true;
                    }

                    if (reportParams.PrintCustSupplTotals)
                    {
                        if (hasRows)
                        {
                            BuildFNCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                        }
                    }

                    // Total of the last type run. Together with the totals emitted inside the
                    // loop, it counts every row once.
                    BuildFNTotal(totalTaxableAmount, totalVATAmount);
                }

                #endregion

                #region SE

                // SE block: grouping uses the same joined company, family and first name key as
                // FN, without the type split.
                if (business.SPFileRowsSEs.Count > 0)
                {
                    Boolean hasRows = false;

                    totalTaxableAmount = 0;
                    totalVATAmount = 0;
                    string oldCompanyName = string.Empty;
                    string oldCustSupplCode = string.Empty;
                    totalCustSupplTaxableAmount = 0;
                    totalCustSupplVATAmount = 0;
                    
                    BuildSEHeader();

                    foreach (SPFileRowsSE row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsSEs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsSEs.SortBySupplyRowProgr() : business.SPFileRowsSEs.SortByCustSupplCode())
                    {
                        if (reportParams.PrintCustSupplTotals)
                        {
                            if (reportParams.SortBy == PrintOrderType.Cognome_denominazione)
                            {
                                if (hasRows)
                                {
                                    // Same joined-name break test as FN. The key is never empty,
                                    // so the second clause cannot be true here.
                                    if ((!string.IsNullOrEmpty(oldCompanyName) && oldCompanyName != ((reportParams.PrintCustSupplTotals) ? row.CompanyName + " " + row.FamilyName + " " + row.FirstName : string.Empty)) ||
                                        (string.IsNullOrEmpty(oldCompanyName) && !string.IsNullOrEmpty(((reportParams.PrintCustSupplTotals) ? row.CompanyName + " " + row.FamilyName + " " + row.FirstName : string.Empty))))
                                    {
                                        BuildSECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCompanyName = (reportParams.PrintCustSupplTotals) ? row.CompanyName + " " + row.FamilyName + " " + row.FirstName : string.Empty;
                            }
                            else if (reportParams.SortBy == PrintOrderType.Codice_cliente_fornitore)
                            {
                                if (hasRows)
                                {
                                    if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.CustSupplCode) ||
                                        (string.IsNullOrEmpty(oldCustSupplCode) && !string.IsNullOrEmpty(row.CustSupplCode)))
                                    {
                                        BuildSECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                        totalCustSupplTaxableAmount = 0;
                                        totalCustSupplVATAmount = 0;
                                    }
                                }
                                oldCustSupplCode = (reportParams.PrintCustSupplTotals) ? row.CustSupplCode : string.Empty;
                            }
                        }

                        BuildSEData(row);

                        totalTaxableAmount += row.TaxableAmount;
                        totalVATAmount += row.VATAmount;
                        totalCustSupplTaxableAmount += (reportParams.PrintCustSupplTotals) ? row.TaxableAmount : 0;
                        totalCustSupplVATAmount += (reportParams.PrintCustSupplTotals) ? row.VATAmount : 0;

                        hasRows = true;
                    }

                    if (reportParams.PrintCustSupplTotals)
                    {
                        if (hasRows)
                        {
                            BuildSECustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                        }
                    }

                    BuildSETotal(totalTaxableAmount, totalVATAmount);
                }

                #endregion
            }
            else if (business.FormatType == FormatType.Dati_aggregati)
            {
                #region FA

                // Aggregate blocks print rows and totals only; no customer/supplier subtotals are
                // built in this branch.
                if (business.SPFileRowsFAs.Count > 0)
                {

                    // All twelve FA accumulators restart here: five CR amounts, five DB amounts
                    // and the two counts.
                    totalTaxableAmountCR = 0;
                    totalVATAmountCR = 0;
                    totalUnexposedVATAmountCR = 0;
                    totalVariationNoteTaxableAmountCR = 0;
                    totalVariationNoteVATAmountCR = 0;
                    totalTaxableAmountDB = 0;
                    totalVATAmountDB = 0;
                    totalUnexposedVATAmountDB = 0;
                    totalVariationNoteTaxableAmountDB = 0;
                    totalVariationNoteVATAmountDB = 0;
                    totalOpNumberCR = 0;
                    totalOpNumberDB = 0;

                    BuildFAHeader();

                    // For the code order, FA passes reportParams.SortCustSupplType to
                    // SortByCustSupplCode, unlike the blocks that call it without arguments. Loop
                    // variable cl is one FA row.
                    foreach (SPFileRowsFA cl in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsFAs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsFAs.SortBySupplyRowProgr() : business.SPFileRowsFAs.SortByCustSupplCode(reportParams.SortCustSupplType))
                    {
                        BuildFAData(cl);
                        
                        // The CR and DB sides are summed separately for each of the five amounts
                        // and for the operation count.
                        totalTaxableAmountCR += cl.TaxableAmountCR;
                        totalVATAmountCR += cl.VATAmountCR;
                        totalUnexposedVATAmountCR += cl.UnexposedVATAmountCR;
                        totalVariationNoteTaxableAmountCR += cl.VariationNoteTaxableAmountCR;
                        totalVariationNoteVATAmountCR += cl.VariationNoteVATAmountCR;
                        totalTaxableAmountDB += cl.TaxableAmountDB;
                        totalVATAmountDB += cl.VATAmountDB;
                        totalUnexposedVATAmountDB += cl.UnexposedVATAmountDB;
                        totalVariationNoteTaxableAmountDB += cl.VariationNoteTaxableAmountDB;
                        totalVariationNoteVATAmountDB += cl.VariationNoteVATAmountDB;
                        totalOpNumberCR += cl.TotalOpNumberCR;
                        totalOpNumberDB += cl.TotalOpNumberDB;
                    }

                    // Argument order: the five CR amounts followed by the CR count, then the five
                    // DB amounts and the DB count in the same sequence.
                    BuildFATotal(
                        totalTaxableAmountCR, totalVATAmountCR, totalUnexposedVATAmountCR, totalVariationNoteTaxableAmountCR, totalVariationNoteVATAmountCR, totalOpNumberCR,
                        totalTaxableAmountDB, totalVATAmountDB, totalUnexposedVATAmountDB, totalVariationNoteTaxableAmountDB, totalVariationNoteVATAmountDB, totalOpNumberDB);
                }
                #endregion

                #region SA

                // SA block: one amount and one operation count per row, summed without grouping.
                if (business.SPFileRowsSAs.Count > 0)
                {
                    totalAmount = 0;
                    totalOpNumber = 0;

                    BuildSAHeader();

                    foreach (SPFileRowsSA row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsSAs.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsSAs.SortBySupplyRowProgr() : business.SPFileRowsSAs.SortByCustSupplCode())
                    {
                        BuildSAData(row);
                        
                        totalAmount += row.TotalAmount;
                        // Only the SA block reads totalOpNumber, and it is reset at the start of
                        // this block.
                        totalOpNumber += row.TotalOpNumber;
                    }

                    BuildSATotal(totalAmount, totalOpNumber);
                }

                #endregion

                #region BL1

                // BL1 block: taxable and VAT amounts are kept as CR and DB pairs. FA's unexposed
                // and variation-note sums are not reset or used here.
                if (business.SPFileRowsBL1s.Count > 0)
                {

                    totalTaxableAmountCR = 0;
                    totalVATAmountCR = 0;
                    totalTaxableAmountDB = 0;
                    totalVATAmountDB = 0;

                    BuildBL1Header();

                    // Same sort choice as FA, including SortCustSupplType for the code order.
                    foreach (SPFileRowsBL1 cl in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsBL1s.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsBL1s.SortBySupplyRowProgr() : business.SPFileRowsBL1s.SortByCustSupplCode(reportParams.SortCustSupplType))
                    {
                        BuildBL1Data(cl);
                        
                        totalTaxableAmountCR += cl.TaxableAmountCR;
                        totalVATAmountCR += cl.VATAmountCR;
                        totalTaxableAmountDB += cl.TaxableAmountDB;
                        totalVATAmountDB += cl.VATAmountDB;
                    }

                    // Arguments are CR taxable, CR VAT, DB taxable and DB VAT, in that order.
                    BuildBL1Total(totalTaxableAmountCR, totalVATAmountCR, totalTaxableAmountDB, totalVATAmountDB);
                }

                #endregion

                #region BL2

                // BL2 block: a plain taxable and VAT sum with no CR/DB split and no subtotals.
                if (business.SPFileRowsBL2s.Count > 0)
                {
                    totalTaxableAmount = 0;
                    totalVATAmount = 0;

                    BuildBL2Header();

                    foreach (SPFileRowsBL2 row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsBL2s.SortByCompanyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsBL2s.SortBySupplyRowProgr() : business.SPFileRowsBL2s.SortByCustSupplCode())
                    {
                        BuildBL2Data(row);
                        
                        totalTaxableAmount += row.TaxableAmount;
                        totalVATAmount += row.VATAmount;
                    }

                    BuildBL2Total(totalTaxableAmount, totalVATAmount);
                }
                #endregion
            }

            #region TU

            // TU lies outside the format branch, so it is printed for every FormatType whenever it
            // has rows.
            if (business.SPFileRowsTUs.Count > 0)
            {
                Boolean hasRows = false;

                totalTaxableAmount = 0;
                totalVATAmount = 0;
                // Here oldCustSupplCode holds the joined family and first name, not a code.
                string oldCustSupplCode = string.Empty;
                totalCustSupplTaxableAmount = 0;
                totalCustSupplVATAmount = 0;
                
                BuildTUHeader();

                // The name order sorts TU by family name rather than company name. The other two
                // orders match the blocks above.
                foreach (SPFileRowsTU row in (reportParams.SortBy == PrintOrderType.Cognome_denominazione) ? business.SPFileRowsTUs.SortByFamilyName() : (reportParams.SortBy == PrintOrderType.Progressivo_registrazione) ? business.SPFileRowsTUs.SortBySupplyRowProgr() : business.SPFileRowsTUs.SortByCustSupplCode())
                {
                    // Subtotals need both the flag and Analitico; with Dati_aggregati, TU prints
                    // rows and one total only. The grouping key is always the name, whatever the
                    // sort order, so with the code or progressive order a subtotal is cut whenever
                    // the name changes between neighbours.
                    if (reportParams.PrintCustSupplTotals && business.FormatType == FormatType.Analitico)
                    {
                        if (hasRows)
                        {
                            // Only the change of a non-empty previous key is tested. The joined
                            // key always contains a space, so it is never empty after the first
                            // row, and this test alone catches every change. Example: B F followed
                            // by B G cuts a subtotal, while B F twice does not.
                            if ((!string.IsNullOrEmpty(oldCustSupplCode) && oldCustSupplCode != row.FamilyName + " " + row.FirstName))
                            {
                                BuildTUCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                                totalCustSupplTaxableAmount = 0;
                                totalCustSupplVATAmount = 0;
                            }
                        }
                        // The ternary repeats the enclosing condition, so here it always takes the
                        // joined name.
                        oldCustSupplCode = (reportParams.PrintCustSupplTotals && business.FormatType == FormatType.Analitico) ? row.FamilyName + " " + row.FirstName : string.Empty;
                    }

                    BuildTUData(row);

                    totalTaxableAmount += row.TaxableAmount;
                    totalVATAmount += row.VATAmount;
                    // When subtotals are off or the format is not Analitico, these add zero, which
                    // keeps the group accumulators at zero.
                    totalCustSupplTaxableAmount += (reportParams.PrintCustSupplTotals && business.FormatType == FormatType.Analitico) ? row.TaxableAmount : 0;
                    totalCustSupplVATAmount += (reportParams.PrintCustSupplTotals && business.FormatType == FormatType.Analitico) ? row.VATAmount : 0;

                    hasRows = true;
                }

                // Closes the last name group, which has no following row to trigger its break.
                if (reportParams.PrintCustSupplTotals && business.FormatType == FormatType.Analitico)
                {
                    if (hasRows)
                    {
                        BuildTUCustSupplTotal(totalCustSupplTaxableAmount, totalCustSupplVATAmount);
                    }
                }

                // The TU total covers all TU rows, regardless of grouping or format.
                BuildTUTotal(totalTaxableAmount, totalVATAmount);
            }

            #endregion

        }

        #endregion
    }
}
