/*
 * Defines the columns shared by the balance report's header and footer sections, and the typed
 * report header and page header built on them. BalanceCEEHeadersDefinition lists seven columns in
 * a fixed order with their defaults, and each section adds that list in its constructor. Each
 * section offers AddNewBalanceCEEHeaderRow to append a row wrapped as BalanceCEEHeaderRow.
 * GetEnumerator walks the section's rows as such wrappers, as the PDF report does with foreach.
 */
using System;
using System.Collections.Generic;
using BelriVel.ReportingServices.DataSources;


namespace BelriVel.eFiscali.XBRL.BS.Reports
{
	public class BalanceCEEHeadersDefinition
	{
		/// <summary>
		/// BalanceCEEHeaderRow reads and writes its properties through these constants, so renaming
		/// one keeps both sides in step.
		/// </summary>
		public const string LineDescriptionColumnName = "LineDescription";
		public const string AlignmentColumnName = "Alignment";
		public const string FontColumnName = "Font";
		public const string FontSizeColumnName = "FontSize";
		public const string BoldColumnName = "Bold";
		public const string ItalicsColumnName = "Italics";
		public const string UnderlineColumnName = "Underline";

		private List<Column> columns;

		public BalanceCEEHeadersDefinition()
		{
			this.columns = new List<Column>();
			// LineDescription and Font are declared with no default; Alignment and FontSize
			// default to 0 and the three style flags to false.
			Column column = new Column(LineDescriptionColumnName, typeof(String));
			this.columns.Add(column);
			column = new Column(AlignmentColumnName, typeof(Int32), 0);
			this.columns.Add(column);
			column = new Column(FontColumnName, typeof(String));
			this.columns.Add(column);
			column = new Column(FontSizeColumnName, typeof(Int32), 0);
			this.columns.Add(column);
			column = new Column(BoldColumnName, typeof(Boolean), false);
			this.columns.Add(column);
			column = new Column(ItalicsColumnName, typeof(Boolean), false);
			this.columns.Add(column);
			column = new Column(UnderlineColumnName, typeof(Boolean), false);
			this.columns.Add(column);
		}

		/// <summary>
		/// Returns the list itself, not a copy, so every section given this definition receives the
		/// same list object.
		/// </summary>
		public List<Column> Columns
		{
			get { return this.columns; }
		}
	}

	#region Report Header

	public class BalanceCEEReportHeader : ReportHeader
	{
		private BalanceCEEHeadersDefinition headersDefinition;

		public BalanceCEEReportHeader(BalanceCEEHeadersDefinition headersDefinition)
            : base("BalanceCEEReportHeader")
		{
			this.headersDefinition = headersDefinition;
			AddColumns(headersDefinition.Columns);
		}

		public BalanceCEEHeaderRow AddNewBalanceCEEHeaderRow()
		{
			IRow row = AddNewRow();
			BalanceCEEHeaderRow detailRow = new BalanceCEEHeaderRow(row);
			return detailRow;

		}

		public IEnumerator<BalanceCEEHeaderRow> GetEnumerator()
		{
			foreach (IRow row in GetRows())
			{
				BalanceCEEHeaderRow BalanceCEEHeaderRow = new BalanceCEEHeaderRow(row);
				yield return BalanceCEEHeaderRow;
			}
		}
	}

	#endregion

	#region Report Page header

	/// <summary>
	/// Built the same way as BalanceCEEReportHeader; the two differ only in their base class and
	/// table name.
	/// </summary>
	public class BalanceCEEPageHeader : PageHeader
	{
		private BalanceCEEHeadersDefinition headersDefinition;

		public BalanceCEEPageHeader(BalanceCEEHeadersDefinition headersDefinition)
            : base("BalanceCEEPageHeader")
		{
			this.headersDefinition = headersDefinition;
			AddColumns(headersDefinition.Columns);
		}

		public BalanceCEEHeaderRow AddNewBalanceCEEHeaderRow()
		{
			IRow row = AddNewRow();
			BalanceCEEHeaderRow detailRow = new BalanceCEEHeaderRow(row);
			return detailRow;

		}

		public IEnumerator<BalanceCEEHeaderRow> GetEnumerator()
		{
			foreach (IRow row in GetRows())
			{
				BalanceCEEHeaderRow BalanceCEEHeaderRow = new BalanceCEEHeaderRow(row);
				yield return BalanceCEEHeaderRow;
			}
		}
	}

	#endregion

}
