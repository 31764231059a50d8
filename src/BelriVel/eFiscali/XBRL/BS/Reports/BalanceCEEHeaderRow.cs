/*
 * Wraps a generic report row and exposes its header and footer columns as typed properties. Each
 * property reads or writes the wrapped row through the column-name constants of
 * BalanceCEEHeadersDefinition, so a value set here is stored in the underlying row and the wrapper
 * keeps no data of its own. The explicit IRow members forward unchanged, so the wrapper can stand
 * in wherever an IRow is expected.
 */
using BelriVel.ReportingServices.DataSources;

namespace BelriVel.eFiscali.XBRL.BS.Reports
{
    public class BalanceCEEHeaderRow : IRow
    {
        private IRow row;

        public BalanceCEEHeaderRow(IRow row)
        {
            this.row = row;
        }
        /// <summary>
        /// The string cast lets a null value through, while the int and bool getters below unbox
        /// and throw if the stored value is null or of another type.
        /// </summary>
        public string LineDescription
        {
            get { return (string)row[BalanceCEEHeadersDefinition.LineDescriptionColumnName]; }
            set { row[BalanceCEEHeadersDefinition.LineDescriptionColumnName] = value; }
        }

        public int Alignment
        {
            get { return (int)row[BalanceCEEHeadersDefinition.AlignmentColumnName]; }
            set { row[BalanceCEEHeadersDefinition.AlignmentColumnName] = value; }
        }

        public string Font
        {
            get { return (string)row[BalanceCEEHeadersDefinition.FontColumnName]; }
            set { row[BalanceCEEHeadersDefinition.FontColumnName] = value; }
        }

        public bool Bold
        {
            get { return (bool)row[BalanceCEEHeadersDefinition.BoldColumnName]; }
            set { row[BalanceCEEHeadersDefinition.BoldColumnName] = value; }
        }

        public bool Italics
        {
            get { return (bool)row[BalanceCEEHeadersDefinition.ItalicsColumnName]; }
            set { row[BalanceCEEHeadersDefinition.ItalicsColumnName] = value; }
        }

        public bool Underline
        {
            get { return (bool)row[BalanceCEEHeadersDefinition.UnderlineColumnName]; }
            set { row[BalanceCEEHeadersDefinition.UnderlineColumnName] = value; }
        }

        #region  Membri di

        /// <summary>
        /// Reached only through an IRow reference; each of these members forwards to the wrapped
        /// row.
        /// </summary>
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

        #region  Membri di

        object IRow.this[int index]
        {
	get { return row[index]; }
            set { row[index] = value; }
        }
        #endregion
    }
}
