/*
 * Sets up a form for importing considerations per company, tied to the SupplyVATOperations module.
 * On load it adds two date columns to the company grid, begin and end of period, and hooks a
 * handler that looks up a company code as it is typed. When a row is added, the period is taken
 * from the first line of that company's import file, or set to the whole current year when no such
 * file exists. When import parameters are built, those two cells supply the date range.
 */
using System;
using System.Windows.Forms;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.AsciiDataImport;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	/// Import form of considerations
	/// </summary>
	public partial class ConsiderationsImportForm : ImportAsciiForm
	{
		#region Constants
		/// <summary>
		/// Both names are used twice: once to create the grid columns in OnLoad, and again to read
		/// and write the cells by column name.
		/// </summary>
		private string PeriodBeginDateColumnName = "PeriodBeginDate";
		private string PeriodEndDateColumnName = "PeriodEndDate";
		#endregion

		/// <summary>
		/// constructor of this class.
		/// </summary>
		public ConsiderationsImportForm()
		{
			this.InitializeComponent();

		}
		/// <summary>
		/// constructer of this class.
		/// </summary>
		/// <param name="connection">An open <see cref="BelriVel.Framework.Connections.Connection"/>.</param>
		/// <param name="infoSystem">Current <see cref="BelriVel.Framework.AlrilixSystem.InfoSystem"/> environment./// </param>
		public ConsiderationsImportForm(Connection connection, InfoSystem infoSystem) 
			: base(connection, infoSystem)
		{
			this.InitializeComponent();
		}

		#region Override
		/// <summary>
		/// Called when mn generic row is added into import grid
		/// </summary>
		/// <param name="importParams"></param>
		/// <param name="companyImportParams"></param>
		/// <param name="row"></param>
		protected override void OnCreatingCompanyImportParams(ImportParams importParams, CompanyImportParams companyImportParams, DataGridViewRow row)
		{
			// A null cell leaves DateFrom or DateTo unset, so a row can carry only one bound, or
			// neither.
			companyImportParams.ApplicationModule = ApplicationModules.SupplyVATOperations;
			if (row.Cells[this.PeriodBeginDateColumnName].Value != null)
				companyImportParams.DateFrom = new AlrilixDate(row.Cells[this.PeriodBeginDateColumnName].Value);
			if (row.Cells[this.PeriodEndDateColumnName].Value!=null)
				companyImportParams.DateTo = new AlrilixDate(row.Cells[this.PeriodEndDateColumnName].Value);
		}

		/// <summary>
		/// Called when the load of this form in invoked
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			#region Company Grid Setup
			// The columns are added after base.OnLoad, so they come after the grid's base columns.
			// The column names must match the fields read in OnCreatingCompanyImportParams.
			this.AddCompanyGridDateColumn(this.PeriodBeginDateColumnName, "Data inizio", false);
			this.AddCompanyGridDateColumn(this.PeriodEndDateColumnName, "Data fine", false);
			#endregion

			this.Width += 100;

			// The handler is attached in OnLoad, so each load of the form subscribes it once more.
			this.dgwImportCompanies.CellValidated += new DataGridViewCellEventHandler(dgwImportCompanies_CellValidated);
		}


		private void dgwImportCompanies_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			// The lookup runs only for the column at index 2, and only after a value has been
			// entered; empty cells are skipped.
			if (e.ColumnIndex == 2 && this.dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value!=null)
			{
				DecodeCompany(e);
			}
		}

		private void DecodeCompany(DataGridViewCellEventArgs e)
		{
			CompanyBS bs = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, ConnectionIstance,  InfoSystemIstance, null);
			CompanyKey key = new CompanyKey();
			key.CompanyCode = (string)this.dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
			// The company is looked up by code and the current VAT year, so a code that exists
			// only in another year counts as unknown.
			key.VATYear = GlobalParam.Instance.CurrentYear;
			bs.Read(key);
			// A non-null CurrentKey after Read means the company was found. Its group code goes
			// into cell 3 and its model code into cell 4, and both cells are locked.
			if (bs.CurrentKey != null)
			{
				this.dgwImportCompanies.Rows[e.RowIndex].Cells[3].Value = bs.CompanyGroupCode;
				this.dgwImportCompanies.Rows[e.RowIndex].Cells[4].Value = bs.ModelCode;

				DisableCellImportGrid(e.RowIndex, 3);
				DisableCellImportGrid(e.RowIndex, 4);
			}
			else
			{
				// For an unknown company, cells 3 and 4 both get the typed code and stay editable,
				// so the user can enter them by hand.
				this.dgwImportCompanies.Rows[e.RowIndex].Cells[3].Value = this.dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
				this.dgwImportCompanies.Rows[e.RowIndex].Cells[4].Value = this.dgwImportCompanies.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

				EnableCellImportGrid(e.RowIndex, 3);
				EnableCellImportGrid(e.RowIndex, 4);
			}
		}

		/// <summary>
		/// Called when a row is added into import grid.
		/// </summary>
		/// <param name="row"></param>
		protected override void OnCompanyGridRowAdded(DataGridViewRow row)
		{
			base.OnCompanyGridRowAdded(row);

			string path = this.txtImportPath.Text;           
            string fileName = string.Empty;
            string companyCode = string.Empty;
            char[] splits = new char[] { '|' };
            string prefixYearToAttach = string.Empty;
            string bodyOfFile = "COR";
            string underscore = string.Empty;
            // In format Three the name gets underscores, the current year and "DATCOR". For
            // example, prefix "X" and code "0001" give "X_0001_<year>_DATCOR". Other formats give
            // "X0001COR", because underscore and year stay empty.
            if (this.asciiFormat == BelriVel.eFiscali.DataImport.AsciiConfigurations.ASCIIFormatType.Three)
            {
                int year = GlobalParam.Instance.CurrentYear;
                prefixYearToAttach = year.ToString();
                bodyOfFile = "DATCOR";
                underscore = "_";
            }
            string prefixFile = eFiscali.DataImport.AsciiConfigurations.AsciiSourceConfiguration.GetFilePrefix(this.ApplModule, GetSourceApplType());
            // The company code is read from the cell at index 1 of the new row.
            companyCode = (string)row.Cells[1].Value;
            fileName = prefixFile + underscore + companyCode + underscore + prefixYearToAttach + underscore + bodyOfFile;
            path = System.IO.Path.Combine(path, fileName);
            if (System.IO.File.Exists(path))
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(path);
                string line = sr.ReadLine();
                // Only the first line is read. An empty file gives an empty array, and a line with
                // fewer than two '|' fields leaves the date cells unset.
                string[] dataSplit = line == null ? new string[0] : line.Split(splits);
                if (dataSplit.Length >= 2)
                {
                    // Field 0 is the period begin and field 1 the period end; both are converted
                    // by UtilityAsciiImport.
                    DateTime DatePeriodBeginDate = (DateTime) UtilityAsciiImport.ConvertInAlrilixDateTime(dataSplit[0]);

                    DateTime DatePeriodEndDate = (DateTime) UtilityAsciiImport.ConvertInAlrilixDateTime(dataSplit[1]);

                    row.Cells[this.PeriodBeginDateColumnName].Value = new AlrilixDate(DatePeriodBeginDate);
                    row.Cells[this.PeriodEndDateColumnName].Value = new AlrilixDate(DatePeriodEndDate);
                }
                sr.Close();
            }
            else
            {
                // With no file, the period defaults to the whole current year, from the first of
                // January to the thirty-first of December.
                row.Cells[this.PeriodBeginDateColumnName].Value = new AlrilixDate("01/01/" + BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear.ToString());
                row.Cells[this.PeriodEndDateColumnName].Value = new AlrilixDate("31/12/" + BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear.ToString());
            }
		}
		#endregion
	}
}
