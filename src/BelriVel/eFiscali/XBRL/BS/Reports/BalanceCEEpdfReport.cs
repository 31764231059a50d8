/*
 * Renders the balance report to a PDF file from a BalanceCEEReportSource. Render first works out,
 * from the print options, the horizontal position where the amount columns start. It then fills
 * the report header, page header, detail, page footer and report footer in that order and saves
 * the document to the output path. The same position feeds both the column labels in the headers
 * and the detail rows, so labels and amounts line up. FormatNumber and GetPdfAlignment turn row
 * values into the strings and alignments that the PDF fields take.
 */
using System;
using BelriVel.ReportingServices.PlugInInterfaces;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
	public class BalanceCEEpdfReport : IReportExecuter
	{
		/// <summary>
		/// Created anew by each Render call and used by all the Build methods, which work only
		/// after it is set.
		/// </summary>
		private AlrilixPdfReport pdfReport;
        private BalanceCEEReportSource reportDataSource;
        /// <summary>
        /// Istanzia il report pdf del bilancio CEE.
        /// </summary>
        /// <param name="reportDataSource">Sorgente dati del report.</param>
        /// <param name="outputFile">File pdf da generare.</param>
		public BalanceCEEpdfReport(BalanceCEEReportSource reportDataSource, string outputFile)
		{
			this.reportDataSource = reportDataSource;
            this.outputFile = outputFile;
		}
        private string outputFile;

        /// <summary>
        /// Esegue il report.
        /// </summary>
        public ResultRendering Render()
        {
            // The start position moves right by the width of each amount column that is left out,
            // plus its two-position separator: 18+2 for the previous period, 8+2 for the
            // percentage and 18+2 for the value difference. With every column printed and
            // negatives shown with a sign it stays 49. With none of the three optional columns it
            // becomes 49+20+10+20 = 99, so the printed columns keep the same right edge.
            int startPositionAmountColumn = 49;
            BalanceCEEParameters bceeParameters = reportDataSource.BalanceCEEParameters; 
            NegativeNumbersIndicator negativeNumbersIndicator = (NegativeNumbersIndicator)bceeParameters.NegativeNumbersIndicator;
            bool printPercentageDifference = bceeParameters.PrintPercentageDifference;
            bool printAmountDifference = bceeParameters.PrintAmountDifference;
            bool printPreviousAccountingPeriod = bceeParameters.PrintPreviousAccountingPeriod;
            if (!printPreviousAccountingPeriod)
            {
                startPositionAmountColumn += 20;
            }
            // With parentheses chosen the start moves one position left, e.g. 49 becomes 48.
            if (negativeNumbersIndicator == NegativeNumbersIndicator.ConParentesi)
            {
                startPositionAmountColumn--;
            }
            if (!printPercentageDifference)
            {
                startPositionAmountColumn += 10;
            }
            if (!printAmountDifference)
            {
                startPositionAmountColumn += 20;
            }
            pdfReport = new AlrilixPdfReport();
            // Each header is built before its column labels are added, so the labels follow the
            // header text. Labels start two positions past the computed start, and detail rows
            // start one position past it.
            BuildReportHeader();
            AddColumnsLabelsToSection(startPositionAmountColumn+2, pdfReport.ReportHeader);
            BuildPageHeader();
            AddColumnsLabelsToSection(startPositionAmountColumn + 2, pdfReport.PageHeader);
            BuildDetails(startPositionAmountColumn + 1);
            BuildPageFooter();
            BuildReportFooter();
            pdfReport.Save(outputFile);
            return new ResultOutputFileRendered() { OutputFileName = outputFile };
        }

        private void BuildDetails(int startPositionAmountColumn)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;
            int indentation = 0;
            int descriptionColumnWidth = 0;
            int amountColumnsWidth = 0;
            bool newPageBefore = false;
            decimal amount = 0;
            int amountTotalColumnWidth = 0;
            String layoutAmount = String.Empty;
            BalanceCEEParameters bceeParameters = reportDataSource.BalanceCEEParameters; 

            NegativeNumbersIndicator negativeNumbersIndicator = (NegativeNumbersIndicator)bceeParameters.NegativeNumbersIndicator;
            bool printPercentageDifference = bceeParameters.PrintPercentageDifference;
            bool printAmountDifference = bceeParameters.PrintAmountDifference;
            bool printPreviousAccountingPeriod = bceeParameters.PrintPreviousAccountingPeriod;

            // The separator lines cover only the current-year column, or both period columns
            // (18+2+18 = 38) when the previous period is printed. The difference columns are never
            // underlined.
            amountTotalColumnWidth = 18;
            if (printPreviousAccountingPeriod)
            {
                amountTotalColumnWidth += 20;
            }

            foreach (BalanceCEERow balanceCEERow in reportDataSource.BalanceCEERows)
            {
                newPageBefore = balanceCEERow.NewPageBefore;
                // A page break is added only when the detail already holds something, so a flagged
                // first row does not leave an empty first page.
                if (newPageBefore && pdfReport.Detail.ObjectsCount > 0)
                {
                    pdfReport.Detail.AddNewPageAfter();
                }
                indentation = balanceCEERow.Indentation;
                // The InitItem field is always 15 wide and the description takes what is left
                // before the amounts. For example, start 50 and indentation 4 give 50 - (4 + 15) =
                // 31, so indentation, code and description together end at the start position.
                amountColumnsWidth = 15;
                descriptionColumnWidth = startPositionAmountColumn - (indentation + amountColumnsWidth);

                // Value 1 draws one separator line above the row, value 2 draws two, and any other
                // value draws none.
                if (balanceCEERow.PrintTotalLineIndicator==1)
                {
                    pdfReport.Detail.AddSeparatorLine(startPositionAmountColumn, amountTotalColumnWidth);
                }
                else if (balanceCEERow.PrintTotalLineIndicator==2)
                {
                    pdfReport.Detail.AddSeparatorLine(startPositionAmountColumn, amountTotalColumnWidth);
                    pdfReport.Detail.AddSeparatorLine(startPositionAmountColumn, amountTotalColumnWidth);
                }
                row = pdfReport.Detail.NewRow();
                if (indentation > 0)
                {
                    row.AddIndentation(indentation);
                }
                if (balanceCEERow.Bold)
                {
                    row.Font.FontType = FontType.CourierBold;
                }
                field = row.AddNewField(balanceCEERow.InitItem);
                field.Width = amountColumnsWidth;
                field.Alignment = AlignmentType.Right;
                // When the description is not printed, an empty field still takes its width,
                // keeping the amounts in place.
                if (balanceCEERow.PrintItemDescription)
                {
                    field = row.AddNewField(balanceCEERow.ItemCodeCEE);
                    field.Alignment = GetPdfAlignment(balanceCEERow.Alignment);
                }
                else
                {
                    field = row.AddNewField( String.Empty);
                }
                field.Width = descriptionColumnWidth;
                field.SeparatorSpace = 2;

                // An empty numeric field stands in for an amount that is not printed, so the slots
                // of the enabled columns stay where the labels are.
                if (balanceCEERow.PrintAmounts)
                {
                    amount = balanceCEERow.CurrentYear;
                    layoutAmount = FormatNumber(amount, negativeNumbersIndicator, balanceCEERow.ChangeSign, balanceCEERow.RoundEuroUnit);
                    field = row.AddNewNumericField(layoutAmount);
                }
                else
                {
                    field = row.AddNewNumericField(string.Empty);
                }
                field.Width = 18;
                // The spacing is set on the field already added, just before the next one is
                // appended, so it falls between the two columns. The previous-year field is added
                // even when that period is off, but left empty.
                if (printPreviousAccountingPeriod && balanceCEERow.PrintAmounts)
                {
                    field.SeparatorSpace = 2;
                    amount = balanceCEERow.PreviousYear;
                    layoutAmount = FormatNumber(amount, negativeNumbersIndicator, balanceCEERow.ChangeSign, balanceCEERow.RoundEuroUnit);
                    field = row.AddNewNumericField(layoutAmount);
                }
                else
                {
                    field = row.AddNewNumericField(string.Empty);
                }
                field.Width = 18;
                if (printPercentageDifference)
                {
                    field.SeparatorSpace = 2;
                    if (printPreviousAccountingPeriod && balanceCEERow.PrintAmounts)
                    {
                        layoutAmount = String.Empty;
                        // A zero percentage is left blank. Any other value always uses a leading
                        // sign and two decimals with no sign change, whatever the row's options.
                        if (balanceCEERow.PercentageDifference != 0)
                        {
                            amount = balanceCEERow.PercentageDifference;
                            layoutAmount = FormatNumber(amount, NegativeNumbersIndicator.ConSegno, false, false);
                        }
                        field = row.AddNewNumericField(layoutAmount);
                    }
                    else
                    {
                        field = row.AddNewNumericField(string.Empty);
                    }
                    field.Width = 8;
                }
                if (printAmountDifference)
                {
                    field.SeparatorSpace = 2;
                    if (printPreviousAccountingPeriod && balanceCEERow.PrintAmounts)
                    {
                        amount = balanceCEERow.AmountDifference;
                        layoutAmount = FormatNumber(amount, negativeNumbersIndicator, balanceCEERow.ChangeSign, balanceCEERow.RoundEuroUnit);
                        field = row.AddNewNumericField(layoutAmount);
                    }
                    else
                    {
                        field = row.AddNewNumericField(string.Empty);
                    }
                    field.Width = 18;
                }
                pdfReport.Detail.AddRow(row);
                pdfReport.Detail.AddInterline();
            }
        }

        private void BuildReportFooter()
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;

            // Aggiungo un interlinea
            pdfReport.ReportFooter.AddInterline();

            // Each footer text spans the full line width and is aligned as its row says. The
            // report footer is set to follow the last detail rather than sit at the page bottom.
            foreach (BalanceCEEHeaderRow headerRow in reportDataSource.BalanceCEEReportFooter)
            {
                row = pdfReport.ReportFooter.NewRow();
                field = row.AddNewField(headerRow.LineDescription);
                field.Width = pdfReport.LineCharacterNumber;
                field.Alignment = GetPdfAlignment(headerRow.Alignment);

                pdfReport.ReportFooter.AddRow(row);
            }
            pdfReport.ReportFooter.PrintAtPageBottom = false;
        }

        private void BuildPageFooter()
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;

            pdfReport.PageFooter.AddInterline();
            // After one interline, each line spans the full width; the page footer is then flagged
            // to be left off the last page.
            foreach (BalanceCEEHeaderRow headerRow in reportDataSource.BalanceCEEPageFooter)
            {
                row = pdfReport.PageFooter.NewRow();
                field = row.AddNewField(headerRow.LineDescription);
                field.Width = pdfReport.LineCharacterNumber;
                field.Alignment = GetPdfAlignment(headerRow.Alignment);

                pdfReport.PageFooter.AddRow(row);
            }
            pdfReport.PageFooter.SuppressOnLastPage = true;
        }

        private void AddColumnsLabelsToSection( int startPositionAmountColumn, AlrilixPdfSection pdfSection)
        {
            BalanceCEEParameters balanceCEEParameters = reportDataSource.BalanceCEEParameters;
 
            // The labels row starts at the given position and holds the current-period label, then
            // the previous-period label, "Diff.%" and "Diff.val." as enabled. It uses the same
            // widths (18, 18, 8, 18) and separators as the detail amounts.
            AlrilixPdfRow row = pdfSection.AddNewRow();
            row.AddIndentation(startPositionAmountColumn);

            string label = balanceCEEParameters.AccountingPeriodLabel;
            AlrilixPdfField field = row.AddNewField(label, 18, AlignmentType.Right);
            if (balanceCEEParameters.PrintPreviousAccountingPeriod)
            {
                field.SeparatorSpace = 2;
                label = balanceCEEParameters.PreviousAccountingPeriodLabel;
                field = row.AddNewField(label, 18, AlignmentType.Right);
            }
            if (balanceCEEParameters.PrintPercentageDifference)
            {
                field.SeparatorSpace = 2;
                field = row.AddNewField("Diff.%", 8, AlignmentType.Right);
            }
            if (balanceCEEParameters.PrintAmountDifference)
            {
                field.SeparatorSpace = 2;
                field = row.AddNewField("Diff.val.", 18, AlignmentType.Right);
            }
            pdfSection.AddInterline();
        }

        private void BuildPageHeader()
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;

            foreach (BalanceCEEHeaderRow headerRow in reportDataSource.BalanceCEEPageHeader)
            {
                row = pdfReport.PageHeader.NewRow();
                field = row.AddNewField(headerRow.LineDescription);
                field.Width = pdfReport.LineCharacterNumber;
                field.Alignment = GetPdfAlignment(headerRow.Alignment);
                pdfReport.PageHeader.AddRow(row);
            }

            pdfReport.PageHeader.AddInterline();
            // The page header is not printed on the first page, where the report header and its
            // labels already stand.
            pdfReport.PageHeader.SuppressOnFirstPage = true;
        }

        private void BuildReportHeader()
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;

            // Header rows are written in stored order, each as one full-width field; the font and
            // style columns are not used here.
            foreach (BalanceCEEHeaderRow headerRow in reportDataSource.BalanceCEEReportHeader)
            {
                row = pdfReport.ReportHeader.NewRow();
                field = row.AddNewField(headerRow.LineDescription);
                field.Width = pdfReport.LineCharacterNumber;
                field.Alignment = GetPdfAlignment(headerRow.Alignment);

                pdfReport.ReportHeader.AddRow(row);
            }

            pdfReport.ReportHeader.AddInterline();
        }
        /// <summary>
        /// The sign change is applied first, so the parentheses test sees the final sign. Amounts
        /// get 0 decimals when rounded to the unit, otherwise 2.
        /// </summary>
        private String FormatNumber(decimal number, NegativeNumbersIndicator negativeNumbersIndicator, bool changeSign,bool roundAmoutEuroUnit)
        {
            if (changeSign)
            {
                number *= -1;
            }
            String strNumber = String.Empty;
            if (roundAmoutEuroUnit)
            {
                strNumber = NumericField.FormatWithThousendsSeparator(number, 0);
            }
            else
            {
                strNumber = NumericField.FormatWithThousendsSeparator(number, 2);
            }
            if (number < 0 && negativeNumbersIndicator==NegativeNumbersIndicator.ConParentesi)
            {
                // The first character of a formatted negative string is dropped as its minus sign
                // and the rest is put in parentheses. Every other value gets a trailing space, so
                // its last digit lines up with the digits before a closing parenthesis in
                // right-aligned columns.
                strNumber = strNumber.Remove(0, 1);
                strNumber = "(" + strNumber + ")";
            }
            else
            {
                strNumber += " ";
            }
            return strNumber;
        }

        /// <summary>
        /// Maps the stored int to a PDF alignment through AlignmentIndicator; Sinistra and any
        /// value outside the three cases give Left.
        /// </summary>
        private AlignmentType GetPdfAlignment(int alignment)
        {
            AlignmentIndicator alignIndicator = (AlignmentIndicator)alignment; 
            AlignmentType pdfAlignment = AlignmentType.Left;

            switch (alignIndicator)
            {
                case AlignmentIndicator.Centrato:
                    pdfAlignment = AlignmentType.Center;
                    break;
                case AlignmentIndicator.Sinistra:
                    pdfAlignment = AlignmentType.Left;
                    break;
                case AlignmentIndicator.Destra:
                    pdfAlignment = AlignmentType.Right;
                    break;
            }
            return pdfAlignment;
        }

    }
    

}
