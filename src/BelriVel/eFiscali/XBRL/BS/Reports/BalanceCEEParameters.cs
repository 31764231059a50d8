/*
 * Holds the print options of the balance report as the single row of a parameters table. The
 * constructor declares seven columns with their defaults and then adds the one row that every
 * property reads and writes. The column constants are the names that link the typed properties to
 * that row. The PDF renderer reads these properties to decide which amount columns appear and how
 * negative numbers are written.
 */
using System;
using System.Collections.Generic;
using BelriVel.ReportingServices.DataSources;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
	public class BalanceCEEParameters : ReportParameters
	{
        public const string PrintAmountDifferenceColumnName = "PrintAmountDifference";
        public const string PrintPercentageDifferenceColumnName = "PrintPercentageDifference";
        public const string NegativeNumbersIndicatorColumnName = "NegativeNumbersIndicator";
        public const string PrintPreviousAccountingPeriodColumnName = "PrintPreviousAccountingPeriod";
        public const string PrintAmountsRoundedUnitColumnName = "PrintAmountsRoundedUnit";
        public const string AccountingPeriodLabelColumnName = "AccountingPeriodLabel";
        public const string PreviousAccountingPeriodLabelColumnName = "PreviousAccountingPeriodLabel";

		/// <summary>
		/// The only row of the table; it is added after all seven columns are declared, and every
		/// property below goes through it.
		/// </summary>
		private IRow row;

		public BalanceCEEParameters()
            : base("BalanceCEEParameters")
        {
            AddColumn(PrintAmountDifferenceColumnName, typeof(bool), false);
            AddColumn(PrintPercentageDifferenceColumnName, typeof(bool), false);
            // Stored as an int with default 0; the PDF renderer casts it to
            // NegativeNumbersIndicator.
            AddColumn(NegativeNumbersIndicatorColumnName, typeof(int), 0);
            AddColumn(PrintPreviousAccountingPeriodColumnName, typeof(bool), false);
            AddColumn(PrintAmountsRoundedUnitColumnName, typeof(bool), false);
            // The two label columns are declared without a type or default, and are read back
            // through the string casts of the label properties.
            AddColumn(AccountingPeriodLabelColumnName);
            AddColumn(PreviousAccountingPeriodLabelColumnName);
            this.row = AddNewRow();
        }

        /// <summary>
        /// Flag Stampa Differenza Valori.
        /// </summary>
        public bool PrintAmountDifference
        {
            get { return (bool)row[PrintAmountDifferenceColumnName]; }
            set { row[PrintAmountDifferenceColumnName] = value; }
        }

        /// <summary>
        /// Flag Stampa Differenza percentuale.
        /// </summary>
        public bool PrintPercentageDifference
        {
            get { return (bool)row[PrintPercentageDifferenceColumnName]; }
            set { row[PrintPercentageDifferenceColumnName] = value; }
        }

        /// <summary>
        /// Indica se i numeri negativi vengono stampati con il segno davanti o tra parentesi - <c>Value</c>.
        /// </summary>
        public int NegativeNumbersIndicator
        {
            get { return (int)row[NegativeNumbersIndicatorColumnName]; }
            set { row[NegativeNumbersIndicatorColumnName] = value; }
        }

        /// <summary>
        /// Etichetta Periodo Contabile.
        /// </summary>
        public string AccountingPeriodLabel
        {
            get { return (string)row[AccountingPeriodLabelColumnName]; }
            set { row[AccountingPeriodLabelColumnName] = value; }
        }

        /// <summary>
        /// Etichetta Periodo Contabile Precedente.
        /// </summary>
        public string PreviousAccountingPeriodLabel
        {
            get { return (string)row[PreviousAccountingPeriodLabelColumnName]; }
            set { row[PreviousAccountingPeriodLabelColumnName] = value; }
        }

        /// <summary>
        /// Flag Stampa Periodo Contabile Precedente.
        /// </summary>
        public bool PrintPreviousAccountingPeriod
        {
            get { return (bool)row[PrintPreviousAccountingPeriodColumnName]; }
            set { row[PrintPreviousAccountingPeriodColumnName] = value; }
        }

        /// <summary>
        /// Flag stampa importi arrotondati all'unita Euro.
        /// </summary>
        public bool PrintAmountsRoundedUnit
        {
            get { return (bool)row[PrintAmountsRoundedUnitColumnName]; }
            set { row[PrintAmountsRoundedUnitColumnName] = value; }
        }

        public override void Clear()
        {
            // The values of the one row are reset in place instead of removing the row, so the
            // field 'row' stays valid. The value at position i takes the default of the i-th
            // column, e.g. position 0 goes back to false and position 2 back to 0.
            List<Column> columns = GetColumns();
            Int32 columnCount = row.Count;
            for (int i = 0; i < columnCount; i++) row[i] = columns[i].DefaultValue;
        }
    }
}
