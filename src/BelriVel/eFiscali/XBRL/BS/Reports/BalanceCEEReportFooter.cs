/*
 * Presents report footer rows as BalanceCEEHeaderRow wrappers; the constructor copies the column
 * set from the headers definition, and each new or enumerated base row is wrapped when asked for.
 */
namespace BelriVel.eFiscali.XBRL.BS.Reports
{
	using System.Collections.Generic;

	using BelriVel.ReportingServices.DataSources;

	public class BalanceCEEReportFooter : ReportFooter
	{
		#region Fields
		BalanceCEEHeadersDefinition headersDefinition;
		#endregion

		#region Constructors
		public BalanceCEEReportFooter(BalanceCEEHeadersDefinition headersDefinition): base("BalanceCEEReportFooter")
		{
			this.headersDefinition = headersDefinition;
			AddColumns(headersDefinition.Columns);
		}
		#endregion

		public BalanceCEEHeaderRow AddNewBalanceCEEHeaderRow()
		{
			IRow iRow = AddNewRow();
			BalanceCEEHeaderRow balanceCEEHeaderRow = new BalanceCEEHeaderRow(iRow);
			return balanceCEEHeaderRow;
		}
		
		/// <summary>
		/// This hides the base enumerator rather than overriding it, so through a ReportFooter
		/// reference the unwrapped rows come back instead.
		/// </summary>
		public new IEnumerator<BalanceCEEHeaderRow> GetEnumerator()
		{
			foreach (IRow iRow in GetRows())
			{
				BalanceCEEHeaderRow balanceCEEHeaderRow = new BalanceCEEHeaderRow(iRow);
				yield return balanceCEEHeaderRow;
			}
		}
	}
}
