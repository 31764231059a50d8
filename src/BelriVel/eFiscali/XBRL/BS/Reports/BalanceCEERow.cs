/*
 * Gives typed access to one detail line of the balance report by wrapping a generic row. Each
 * property reads or writes the column whose name is written here as a literal, so the literals
 * must match the constants declared by BalanceCEERows or the property no longer reaches that
 * column. Nothing is cached in the wrapper, so a value written here lands in the underlying row,
 * and several wrappers over the same row see the same data.
 */
using BelriVel.ReportingServices.DataSources;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    public class BalanceCEERow : IRow
    {
        private IRow row;
        public BalanceCEERow(IRow row)
        {
            this.row = row;

        }
        /// <summary>
        /// The string casts let a null value through; the decimal, int and bool getters below
        /// unbox, so a null or a value of another type makes them throw.
        /// </summary>
        public string InitItem
        {
            get { return (string)row["InitItem"]; }
            set { row["InitItem"] = value; }
        }
        
        public string ItemCodeCEE
        {
            get { return (string)row["ItemCodeCEE"]; }
            set { row["ItemCodeCEE"] = value; }
        }
        
        /// <summary>
        /// The PDF report prints PercentageDifference only when it is not zero, and formats the
        /// other amounts with the sign options of the parameters and of the row.
        /// </summary>
        public decimal CurrentYear
        {
            get { return (decimal)row["CurrentYear"]; }
            set { row["CurrentYear"] = value; }
        }

        public decimal PreviousYear
        {
            get { return (decimal)row["PreviousYear"]; }
            set { row["PreviousYear"] = value; }
        }

        public decimal AmountDifference
        {
            get { return (decimal)row["AmountDifference"]; }
            set { row["AmountDifference"] = value; }
        }

        public decimal PercentageDifference
        {
            get { return (decimal)row["PercentageDifference"]; }
            set { row["PercentageDifference"] = value; }
        }

        public int Alignment
        {
            get { return (int)row["Alignment"]; }
            set { row["Alignment"] = value; }
        }

        public string Font
        {
            get { return (string)row["Font"]; }
            set { row["Font"] = value; }
        }

        public int FontSize
        {
            get { return (int)row["FontSize"]; }
            set { row["FontSize"] = value; }
        }

        public bool Bold
        {
            get { return (bool)row["Bold"]; }
            set { row["Bold"] = value; }
        }

        public bool Italics
        {
            get { return (bool)row["Italics"]; }
            set { row["Italics"] = value; }
        }

        public bool Underline
        {
            get { return (bool)row["Underline"]; }
            set { row["Underline"] = value; }
        }

        public bool NewPageBefore
        {
            get { return (bool)row["NewPageBefore"]; }
            set { row["NewPageBefore"] = value; }
        }

        /// <summary>
        /// The PDF report draws one separator line above the row for value 1 and two for value 2;
        /// any other value draws none.
        /// </summary>
        public int PrintTotalLineIndicator
        {
            get { return (int)row["PrintTotalLineIndicator"]; }
            set { row["PrintTotalLineIndicator"] = value; }
        }

        /// <summary>
        /// Used as a number of positions before the row; in the PDF layout it also narrows the
        /// description column by the same amount.
        /// </summary>
        public int Indentation
        {
            get { return (int)row["Indentation"]; }
            set { row["Indentation"] = value; }
        }

        /// <summary>
        /// When true, the amounts are negated before formatting, so a stored 150 prints as a
        /// negative value; the percentage difference ignores this flag.
        /// </summary>
        public bool ChangeSign
        {
            get { return (bool)row["ChangeSign"]; }
            set { row["ChangeSign"] = value; }
        }

        public bool RoundEuroUnit
        {
            get { return (bool)row["RoundEuroUnit"]; }
            set { row["RoundEuroUnit"] = value; }
        }

        public bool PrintItemDescription
        {
            get { return (bool)row["PrintItemDescription"]; }
            set { row["PrintItemDescription"] = value; }
        }

        public bool PrintAmounts
        {
            get { return (bool)row["PrintAmounts"]; }
            set { row["PrintAmounts"] = value; }
        }

        #region IRow Membri di

        void IRow.CopyValuesFrom(IRow row)
        {
            this.row.CopyValuesFrom(row);
        }

        int IRow.Count
        {
            get { return row.Count; }
        }

        object[] IRow.ItemArray
        {
            set { row.ItemArray = value; }
        }

        object IRow.this[string columnName]
        {
	get { return row[columnName]; }
            set { row[columnName] = value; }
        }

        #endregion

        #region IRow Membri di

        object IRow.this[int index]
        {
	get { return row[index]; }
            set { row[index] = value; }
        }
        #endregion
    }
}
