/*
 * Builds the data source for printing a CEE balance sheet from a stored account situation,
 * optionally compared with a previous situation. The two-argument Build validates the parameters
 * into a result manager and calls the one-argument Build only when the manager holds no errors.
 * That Build clears the shared data source and copies the print options. It then loads the current
 * situation, its balance sheet model and, when given and found, the previous situation, and fills
 * rows and then headings. CreateCEERows walks the situation rows by printing position and reads
 * each item definition into the shared itemBalanceSheetBs field; CreateCEERow formats the row from
 * that same loaded item and uses up matching previous amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.Elaborations;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.ReportingServices.DataSources;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    /// <summary>
    ///  Classe che gestisce la stampa del bilancio CEE
    /// </summary>
    public class BalanceCEEReport
    {
        /// <summary>
        /// Raised once per situation row in CreateCEERows, and only when there are subscribers,
        /// with a running count of processed rows against the total.
        /// </summary>
        public event BalanceCeeReportProgressEventHandler BalanceCeeReportProgress;

        private Connection connection;
        private InfoSystem infoSystem;

        /// <summary>
        /// Assigned by Build and read by AddParameters, CreateCEERows and CreateCEERow, so those
        /// helpers depend on Build having set it first.
        /// </summary>
        private BalanceCEEReportParameters reportParameters;

        /// <summary>
        /// Created in each Build that has a current key; CreateHeadings and CreateCEERows read rows
        /// and headings from it.
        /// </summary>
        private AccountSituationCEEBS accountSituationCEEBs;
        /// <summary>
        /// A separate instance from the current one, so reading the previous situation does not
        /// replace the loaded current one.
        /// </summary>
        private AccountSituationCEEBS previousAccountSituationCEEBs;
        private BalanceSheetModelBS balanceSheetModelBs;
        /// <summary>
        /// Holds the item last read in CreateCEERows; CreateCEERow reads formatting and sign flags
        /// from it, so the two must run in that order for each row.
        /// </summary>
        private ItemBalanceSheetBS itemBalanceSheetBs;

        private BalanceCEEReportSource reportDataSource;
        /// <summary>
        /// Previous-period amounts looked up by balance sheet item code; entries are removed as
        /// rows use them, and an empty list means no comparison figures are filled in.
        /// </summary>
        private List<SituationCEERowsAmount> previousSituationCEEAmounts;


        // --------------------
        //  C O S T R U T T O R I
        // --------------------

        /// <summary>
        ///  Costruttore
        /// </summary>
        /// <param name="connection">Informazioni sulla connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        public BalanceCEEReport(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            // One data source serves every Build on this instance; Build clears it before filling
            // it again.
            this.reportDataSource = new BalanceCEEReportSource();

            this.previousSituationCEEAmounts = new List<SituationCEERowsAmount>();
        }


        /// <summary>
        /// Metodo che crea e ritorna il BalanceCEEReportResult
        /// </summary>
        public BalanceCEEReportResult Build(BalanceCEEReportParameters reportParameters, ReportResultManager repResMgr)
        {
            // When validation records errors this empty result is returned, with no data source
            // set, instead of an exception.
            BalanceCEEReportResult result = new BalanceCEEReportResult();

            ValidateParameters(reportParameters, repResMgr);

            // Any error in the manager, including errors added before this call, skips the build.
            if (!repResMgr.ThereAreErrors)
            {
                result = this.Build(reportParameters);
            }

            return result;
        }

        public BalanceCEEReportResult Build(BalanceCEEReportParameters reportParameters)
        {
            this.reportParameters = reportParameters;

            // Clearing removes rows and headings left by an earlier Build on the same instance.
            this.reportDataSource.Clear();

            AddParameters();

            // Without a current key the result carries only the copied print options.
            if (reportParameters.CurrentSituationCEEKey != null)
            {
                this.accountSituationCEEBs = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, infoSystem);
                this.previousAccountSituationCEEBs = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, infoSystem);
                balanceSheetModelBs = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, connection, infoSystem);
                itemBalanceSheetBs = (ItemBalanceSheetBS)BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, connection, infoSystem);

                // se esiste la situazione CEE corrente leggo/visualizzo le AccountSituationCEERows
                // carico l'albero delle AccountSituationBs movimenti (AccountSituationRows)
                AccountSituationCEEKey key = new AccountSituationCEEKey(reportParameters.CurrentSituationCEEKey);
                // A null CurrentKey after Read is taken to mean the situation was not found, and
                // nothing more is loaded.
                accountSituationCEEBs.Read(key);

                if (accountSituationCEEBs.CurrentKey != null)
                {
                    reportDataSource.BalanceCEEParameters.AccountingPeriodLabel = accountSituationCEEBs.AccountSituationDescription;

                    BalanceSheetModelKey bsmKey = new BalanceSheetModelKey();

                    bsmKey.CompanyGroupCode = accountSituationCEEBs.CompanyGroupCode;
                    // The model is identified by the company group and model code stored on the
                    // situation itself.
                    bsmKey.BalanceSheetModelCode = accountSituationCEEBs.BalanceSheetModelCode;

                    balanceSheetModelBs.Read(bsmKey);


                    if (balanceSheetModelBs.CurrentKey != null)
                    {
                        if (reportParameters.PreviousSituationCEEKey != null)
                        {
                            AccountSituationCEEKey previousKey = new AccountSituationCEEKey();
                            previousKey = reportParameters.PreviousSituationCEEKey;

                            // An empty situation code is treated as no previous situation, so the
                            // report prints only the current period.
                            if (!String.IsNullOrEmpty(previousKey.AccountSituationCode))
                            {
                                // Only the master data is needed here, for the description and to
                                // confirm the situation exists; the amounts are fetched separately
                                // below.
                                previousAccountSituationCEEBs.Read(previousKey, DeserializationLevel.MasterNoExternals);

                                if (previousAccountSituationCEEBs.CurrentKey != null)
                                {
                                    reportDataSource.BalanceCEEParameters.PreviousAccountingPeriodLabel = previousAccountSituationCEEBs.AccountSituationDescription;
                                    // The previous-period column is enabled only after the
                                    // previous situation was actually found.
                                    reportDataSource.BalanceCEEParameters.PrintPreviousAccountingPeriod = true;

                                    // The amounts are requested through the current business
                                    // object, passing the previous key.
                                    previousSituationCEEAmounts = accountSituationCEEBs.GetAllSituationCEERowsAmounts(reportParameters.PreviousSituationCEEKey);
                                }

                            }

                        }

                        // Rows are created before headings; both read from the loaded current
                        // situation, and rows also need the loaded model.
                        this.CreateCEERows();

                        this.CreateHeadings();
                    }
                }
            }

            BalanceCEEReportResult result = new BalanceCEEReportResult();
            result.ReportDataSource = reportDataSource;
            return result;
        }

        private void ValidateParameters(BalanceCEEReportParameters reportParameters, ReportResultManager repResMgr)
        {
            BelriVel.eFiscali.Exceptions.ApplicationException exc = null;

            // Returns at once because every later check reads the current key.
            if (reportParameters.CurrentSituationCEEKey == null)
            {
                exc = new BelriVel.eFiscali.Exceptions.AccountingSituationCEECannotBeNullException();
                repResMgr.Add(exc);
                return;
            }

            // Both checks run independently, so one call can record two errors.
            if (reportParameters.PreviousSituationCEEKey != null)
            {
                // For example current model A with previous model B records an error naming B then
                // A.
                if (reportParameters.CurrentSituationCEEKey.BalanceSheetModelCode != reportParameters.PreviousSituationCEEKey.BalanceSheetModelCode)
                {
                    exc = new BelriVel.eFiscali.Exceptions.PreviousModelDifferentFromCurrentModelException(reportParameters.PreviousSituationCEEKey.BalanceSheetModelCode, reportParameters.CurrentSituationCEEKey.BalanceSheetModelCode);
                    repResMgr.Add(exc);
                }

                if (reportParameters.CurrentSituationCEEKey.AccountSituationCode == reportParameters.PreviousSituationCEEKey.AccountSituationCode)
                {
                    exc = new BelriVel.eFiscali.Exceptions.PreviousSituationCEECannotBeEqualCurrentException();
                    repResMgr.Add(exc);
                }
            }
        }

        private void AddParameters()
        {
            reportDataSource.BalanceCEEParameters.PrintAmountDifference = reportParameters.PrintAmountDifference;
            reportDataSource.BalanceCEEParameters.PrintPercentageDifference = reportParameters.PrintPercentageDifference;
            // The enum is stored as its integer value in the data source.
            reportDataSource.BalanceCEEParameters.NegativeNumbersIndicator = (int)reportParameters.NegativeNumbersIndicator;
            reportDataSource.BalanceCEEParameters.PrintAmountsRoundedUnit = reportParameters.PrintAmountsRoundedUnit;
        }


        /// <summary>
        /// Crea le righe dello schema di bilancio
        /// </summary>
        private void CreateCEERows()
        {
            bool notPrint = false;

            // lavoriamo le righe dello schema di bilancio con il relativo valore
            BalanceCeeReportProgressEventArgs progress = new BalanceCeeReportProgressEventArgs();
            // The total counts every row, including those skipped below, because the counter is
            // advanced before the skip checks.
            progress.TotalElements = accountSituationCEEBs.AccountSituationCEERowss.Count;

            // Ascending printing position gives the order in which rows are added to the report.
            accountSituationCEEBs.AccountSituationCEERowss.ApplySort(accountSituationCEEBs.DocumentAlrilixDataSet.AccountSituationCEERows.PrintingPositionNumberColumn.ColumnName, ListSortDirection.Ascending);

            foreach (AccountSituationCEERows situationCEERows in accountSituationCEEBs.AccountSituationCEERowss)
            {

                if (BalanceCeeReportProgress != null)
                {
                    progress.ProcessedElements++;
                    BalanceCeeReportProgress(progress);
                }


                // Verifica se il conto è di dettaglio
                ItemBalanceSheetKey key = new ItemBalanceSheetKey();
                key.CompanyGroupCode = situationCEERows.CompanyGroupCode;
                key.BalanceSheetModelCode = situationCEERows.BalanceSheetModelCode;
                key.BalanceSheetItemCode = situationCEERows.BalanceSheetItemCode;

                // Loads the item into the shared field that CreateCEERow reads afterwards.
                itemBalanceSheetBs.Read(key);

                // Rows whose item cannot be read are left out without any error.
                if (itemBalanceSheetBs.CurrentKey != null)
                {
                    // Items that never print a value, print no description and are not descriptive
                    // are dropped completely.
                    if (itemBalanceSheetBs.PrintingValueIndicator == PrintingValueIndicator.Mai && itemBalanceSheetBs.PrintingDescriptionFlag.IsFalse && itemBalanceSheetBs.DescriptiveItemFlag.IsFalse)
                    {
                        continue;
                    }

                    // Reset for each row because the flag is declared outside the loop.
                    notPrint = false;

                    // Zero rows are hidden only when the caller asks for it and the item is not
                    // set to always print.
                    if (itemBalanceSheetBs.PrintingValueIndicator != PrintingValueIndicator.Sempre && reportParameters.NoPrintRowsZero)
                    {
                        // With unrounded amounts a row is hidden only if both the total and the
                        // rounded amount are null or zero; total 0 with rounded 1 still prints.
                        if (!reportParameters.PrintAmountsRoundedUnit)
                        {
                            if (situationCEERows.TotalAmount.IsNull || situationCEERows.TotalAmount == 0.0M)
                            {
                                if (situationCEERows.BalanceSheetCEERoundedUnitAccount.IsNull || situationCEERows.BalanceSheetCEERoundedUnitAccount == 0.0M)
                                {
                                    notPrint = true;
                                }
                            }
                        }
                        else
                        {
                            // With rounded amounts only the rounded value decides.
                            if (situationCEERows.BalanceSheetCEERoundedUnitAccount.IsNull || situationCEERows.BalanceSheetCEERoundedUnitAccount == 0.0M)
                            {
                                notPrint = true;
                            }
                        }

                        // When a previous situation was loaded, a non-zero previous amount on the
                        // row keeps a zero current row visible.
                        if (previousAccountSituationCEEBs.CurrentKey != null)
                        {
                            if (!reportParameters.PrintAmountsRoundedUnit)
                            {
                                if (notPrint)
                                {
                                    if (situationCEERows.PreviousTotalAmount.IsNull || situationCEERows.PreviousTotalAmount == 0.0M)
                                    {
                                        if (situationCEERows.PreviousRoundedUnitTotalAmount.IsNull || situationCEERows.PreviousRoundedUnitTotalAmount == 0.0M)
                                        {
                                            notPrint = true;
                                        }
                                        else
                                        {
                                            notPrint = false;
                                        }
                                    }
                                    else
                                    {
                                        notPrint = false;
                                    }
                                }
                            }
                            else
                            {
                                // Hidden only if the current rounded amount was already zero or
                                // null and the previous rounded amount is too.
                                notPrint = notPrint && (situationCEERows.PreviousRoundedUnitTotalAmount.IsNull || situationCEERows.PreviousRoundedUnitTotalAmount == 0.0M);
                            }
                        }
                    }

                    if (!notPrint)
                    {
                        this.CreateCEERow(situationCEERows);
                    }
                }
            }
        }

        private IRow CreateCEERow(AccountSituationCEERows situationCEERows)
        {
            // The row is added to the data source as soon as it is created, before its values are
            // set.
            BalanceCEERow row = reportDataSource.BalanceCEERows.AddNewBalanceCEERow();

            row.InitItem = situationCEERows.ItemBalanceSheetCEERows_PrintingInitItem;
            row.ItemCodeCEE = situationCEERows.ItemBalanceSheetCEERows_BalanceSheetItemDescription;

            // importi eventuali dettaglio fisso
            row.RoundEuroUnit = reportParameters.PrintAmountsRoundedUnit;
            // The current amount uses the same unit, rounded or not, that the previous amount uses
            // below.
            if (row.RoundEuroUnit)
            {
                row.CurrentYear = (decimal)situationCEERows.BalanceSheetCEERoundedUnitAccount;
            }
            else
            {
                row.CurrentYear = (decimal)situationCEERows.TotalAmount;
            }

            // Differences stay zero when no previous amount matches this item.
            row.AmountDifference = 0.0M;
            row.PercentageDifference = 0.0M;

            // serve l'importo del periodo precedente
            SituationCEERowsAmount obj = new SituationCEERowsAmount(situationCEERows.BalanceSheetItemCode);
            // The lookup object carries only the item code.
            int idx = previousSituationCEEAmounts.IndexOf(obj);
            if (idx >= 0)
            {
                obj = previousSituationCEEAmounts[idx];

                if (reportParameters.PrintAmountsRoundedUnit)
                {
                    row.PreviousYear = (decimal)obj.BalanceSheetCEERoundedUnitAccount;
                }
                else
                {
                    row.PreviousYear = (decimal)obj.TotalAmount;
                }

                // For example current 150 and previous 100 give a difference of 50.
                row.AmountDifference = row.CurrentYear - row.PreviousYear;


                // A zero previous amount would divide by zero, so the percentage stays 0.
                if (row.PreviousYear != 0.0M)
                {
                    BelriVel.Framework.BaseTypes.AlrilixDecimal nuovoImporto = row.CurrentYear;
                    BelriVel.Framework.BaseTypes.AlrilixDecimal vecchioImporto = row.PreviousYear;

                    if (itemBalanceSheetBs.SignXBRLInstanceChangeFlag.IsTrue)
                    {
                        nuovoImporto *= BelriVel.Framework.BaseTypes.AlrilixDecimal.MinusOne;
                        vecchioImporto *= BelriVel.Framework.BaseTypes.AlrilixDecimal.MinusOne;
                    }

                    // With current 150 and previous 100 this gives (150 - 100) * 100 / 100 = 50.
                    BelriVel.Framework.BaseTypes.AlrilixDecimal percentageDifference = (nuovoImporto - vecchioImporto) * (BelriVel.Framework.BaseTypes.AlrilixDecimal)100M / vecchioImporto;
                    if (!percentageDifference.IsNull)
                    {
                        // The result is set to two decimal places, keeping its precision and
                        // rounding mode.
                        percentageDifference.SetRules(percentageDifference.Precision, BelriVel.Framework.BaseTypes.Scales.Scale2, percentageDifference.Rounding);

                        row.PercentageDifference = (decimal)percentageDifference;
                    }
                }

                // The used entry is taken out, so the list shrinks as rows consume it.
                previousSituationCEEAmounts.Remove(obj);
            }

            // Totals, indentation and fonts come from the item loaded by CreateCEERows for this
            // row.
            row.PrintTotalLineIndicator = (int)itemBalanceSheetBs.PrintingTotalIndicator;

            if (reportParameters.IndentationByLevel)
            {
                row.Indentation = (int)itemBalanceSheetBs.LevelNumber;
            }
            else
            {
                // Without level indentation every row starts at column zero.
                row.Indentation = 0;
            }

            // Defaults that the item or level settings below replace only when those values are
            // not null.
            string charType = "Arial (Western)";
            int charDim = 8;

            row.Font = charType;
            row.FontSize = charDim;


            // ------------ fonts
            if (itemBalanceSheetBs.FormulaFlag.IsTrue || itemBalanceSheetBs.DescriptiveItemFlag.IsTrue)
            {
                // si riferisce al singolo conto
                row.Alignment = (int)itemBalanceSheetBs.AlignmentIndicator;

                // Formula and descriptive items take their formatting from the item definition
                // itself.
                if (itemBalanceSheetBs.CharacterType != null)
                {
                    row.Font = itemBalanceSheetBs.CharacterType;
                }

                if (itemBalanceSheetBs.CharacterDimension != null)
                {
                    row.FontSize = itemBalanceSheetBs.CharacterDimension;
                }

                row.Bold = itemBalanceSheetBs.BoldLettersFlag;

                row.Italics = itemBalanceSheetBs.ItalicsFlag;

                row.Underline = itemBalanceSheetBs.UnderlinedFlag;

            }
            else
            {
                // imposto di default il font del dettaglio a pagina intera per livello
                row.Alignment = (int)PrintAlignmentPos.Left;
                // Other items take formatting, and the page break, from the model level matching
                // the item level; with no such level the defaults and left alignment stay.
                BalanceSheetModelLevels bsml = balanceSheetModelBs.BalanceSheetModelLevelss.GetItemByLevelNumber(itemBalanceSheetBs.LevelNumber);

                if (bsml != null)
                {
                    if (bsml.CharacterType != null)
                    {
                        row.Font = bsml.CharacterType;
                    }

                    if (bsml.CharacterDimension != null)
                    {
                        row.FontSize = bsml.CharacterDimension;
                    }

                    row.Bold = bsml.BoldLettersFlag;
                    row.Italics = bsml.ItalicsFlag;
                    row.Underline = bsml.UnderlinedFlag;
                    row.NewPageBefore = bsml.PageJumpFlag;
                }
            }



            // The sign change flag is passed to the row only for models marked as XBRL.
            if (balanceSheetModelBs.BalanceSheetXBRLFlag.IsTrue)
            {
                row.ChangeSign = itemBalanceSheetBs.SignXBRLInstanceChangeFlag;
            }

            // Items that never print a value reach this point only because a description is
            // printed, so the row keeps its text without amounts.
            if (itemBalanceSheetBs.PrintingValueIndicator == PrintingValueIndicator.Mai)
            {
                row.PrintAmounts = false;
            }


            // Rows still printed for their value hide the item description when neither flag asks
            // for it.
            if (itemBalanceSheetBs.PrintingDescriptionFlag.IsFalse && itemBalanceSheetBs.DescriptiveItemFlag.IsFalse)
            {
                row.PrintItemDescription = false;
            }

            return row;
        }

        private void CreateHeadings()
        {
            ISection heading = null;

            // Intestazioni
            accountSituationCEEBs.AccountSituationCEEHeadings.ApplySort(accountSituationCEEBs.DocumentAlrilixDataSet.AccountSituationCEEHeading.HeadingLineNumberColumn.ColumnName, ListSortDirection.Ascending);

            // Headings were sorted by line number so lines are added to each section in order.
            foreach (AccountSituationCEEHeading ceeHeading in accountSituationCEEBs.AccountSituationCEEHeadings)
            {
                // The heading type selects whether the line goes to the first page header, the
                // other page headers, the page footers or the last page footer.
                switch (ceeHeading.HeadingTypeIndicator)
                {
                    case HeadingTypeIndicator.IntestazionePrimaPagina:
                        heading = reportDataSource.BalanceCEEReportHeader;
                        break;

                    case HeadingTypeIndicator.IntestazioneAltrePagine:
                        heading = reportDataSource.BalanceCEEPageHeader;
                        break;

                    case HeadingTypeIndicator.NotePiedeAltrePagine:
                        heading = reportDataSource.BalanceCEEPageFooter;
                        break;

                    case HeadingTypeIndicator.NotePiedeUltimaPagina:
                        heading = reportDataSource.BalanceCEEReportFooter;
                        break;
                }

                // Each heading line carries its own alignment and font settings, converted to the
                // plain types the section expects.
                heading.AddNewRow(ceeHeading.LineDescription, (int)ceeHeading.AlignmentIndicator, ceeHeading.CharacterType, (int)ceeHeading.CharacterDimension, (bool)ceeHeading.BoldLettersFlag, (bool)ceeHeading.ItalicsFlag, (bool)ceeHeading.UnderlinedFlag);
            }

        }

    }
}
