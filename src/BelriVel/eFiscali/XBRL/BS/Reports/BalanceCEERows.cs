/*
 * Declares the column layout of the balance report's detail table and hands out its rows as
 * BalanceCEERow wrappers. The constructor adds nineteen columns in a fixed order with their
 * defaults. AddNewBalanceCEERow appends a row and wraps it for filling. GetEnumerator wraps each
 * stored row in turn, which is how the PDF report walks the detail lines.
 */
using System;
using System.Collections.Generic;
using BelriVel.ReportingServices.DataSources;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    public class BalanceCEERows : Details
    {
        /// <summary>
        /// These names must stay equal to the string literals in BalanceCEERow, which reads the
        /// columns by those literals rather than through these constants.
        /// </summary>
        public const string InitItemColumnName = "InitItem";
        public const string ItemCodeCEEColumnName = "ItemCodeCEE";
        public const string CurrentYearColumnName = "CurrentYear";
        public const string PreviousYearColumnName = "PreviousYear";
        public const string AmountDifferenceColumnName = "AmountDifference";
        public const string PercentageDifferenceColumnName = "PercentageDifference";
        public const string AlignmentColumnName = "Alignment";
        public const string FontColumnName = "Font";
        public const string FontSizeColumnName = "FontSize";
        public const string BoldColumnName = "Bold";
        public const string ItalicsColumnName = "Italics";
        public const string UnderlineColumnName = "Underline";
        public const string NewPageBeforeColumnName = "NewPageBefore";
        public const string PrintTotalLineIndicatorColumnName = "PrintTotalLineIndicator";
        public const string IndentationColumnName = "Indentation";
        public const string ChangeSignColumnName = "ChangeSign";
        public const string RoundEuroUnitColumnName = "RoundEuroUnit";
        public const string PrintItemDescriptionColumnName = "PrintItemDescription";
        public const string PrintAmountsColumnName = "PrintAmounts";

        public BalanceCEERows()
            : base("BalanceCEERows")
        {

            base.AddColumn(InitItemColumnName, typeof(String));
            base.AddColumn(ItemCodeCEEColumnName, typeof(String));
            base.AddColumn(CurrentYearColumnName, typeof(Decimal), 0);
            base.AddColumn(PreviousYearColumnName, typeof(Decimal), 0);
            base.AddColumn(AmountDifferenceColumnName, typeof(Decimal), 0);
            base.AddColumn(PercentageDifferenceColumnName, typeof(Decimal), 0);
            base.AddColumn(AlignmentColumnName, typeof(Int32), 0);
            base.AddColumn(FontColumnName, typeof(String));
            base.AddColumn(FontSizeColumnName, typeof(Int32), 0);
            base.AddColumn(BoldColumnName, typeof(Boolean), false);
            base.AddColumn(ItalicsColumnName, typeof(Boolean), false);
            base.AddColumn(UnderlineColumnName, typeof(Boolean), false);
            base.AddColumn(NewPageBeforeColumnName, typeof(Boolean), false);
            base.AddColumn(PrintTotalLineIndicatorColumnName, typeof(Int32), 0);
            base.AddColumn(IndentationColumnName, typeof(Int32), 0);
            base.AddColumn(ChangeSignColumnName, typeof(Boolean), false);
            base.AddColumn(RoundEuroUnitColumnName, typeof(Boolean), false);
            // Only these two columns default to true, so a new row prints its description and
            // amounts unless told otherwise; every other flag starts false and every number at 0.
            base.AddColumn(PrintItemDescriptionColumnName, typeof(Boolean), true);
            base.AddColumn(PrintAmountsColumnName, typeof(Boolean), true);
        }

        /// <summary>
        /// The returned wrapper writes straight into the row just added, so setting its properties
        /// fills that row.
        /// </summary>
        public BalanceCEERow AddNewBalanceCEERow()
        {
            IRow row = base.AddNewRow();
            BalanceCEERow detailRow = new BalanceCEERow(row);
            return detailRow;
        }

        /// <summary>
        /// A public GetEnumerator is enough for foreach. Each step builds a new wrapper, so no
        /// wrapper is reused between rows.
        /// </summary>
        public IEnumerator<BalanceCEERow> GetEnumerator()
        {
            foreach (IRow row in base.GetRows())
            {
                BalanceCEERow balanceCEERow = new BalanceCEERow(row);
                yield return balanceCEERow;
            }
        }

    }
}
