/*
 * Builds a PDF that lists, for each selected communication, the warnings raised when its data is
 * validated. CheckSPCommunicationDataParams supplies the communication numbers and the output
 * file. BuildPdfReport loads each communication into the shared SPFileCommunicationBS and passes
 * it to SPCommunicationDataValidator. When there are warnings, it writes a bold heading and one
 * row per warning. The title goes into the page header and everything else into the detail.
 */
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.PdfReport;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Adds file locations to the inherited supply list; BuildPdfReport saves to OutputFile.
	/// </summary>
	public class CheckSPCommunicationDataParams : VatFileSuppliesToPrecess
	{
		#region Fields

		private string destinationPath;
		private string outputFile;

		#endregion

		#region Properties

		public string DestinationPath
		{
			get
			{
				return destinationPath;
			}

			set
			{
				destinationPath = value;
			}
		}
		public string OutputFile
		{
			get
			{
				return outputFile;
			}

			set
			{
				outputFile = value;
			}
		}

		#endregion
	}

	public class CheckSPCommunicationData
	{
		#region Constants

		const string ReportTitle = "Stampa controllo comunicazione dati 3000 euro (Spesometro)";


		#endregion

		#region Fields

		private CheckSPCommunicationDataParams reportParams;

		private Connection connection;

		private InfoSystem infoSystem;

		private AlrilixPdfReport alrilixPdfReport;
		private SPCommunicationDataValidator dataValidator;
		private SPFileCommunicationBS business;
		#endregion

		#region Constructors

		/// <summary>
		/// The business object and the validator are created once here and reused for every supply
		/// and every report this instance builds.
		/// </summary>
		public CheckSPCommunicationData(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
			business = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, connection, infoSystem, null);

			dataValidator = new SPCommunicationDataValidator(connection, infoSystem);					
		}

		#endregion
		
		#region Public Methods

		/// <summary>
		/// Returns true only if a file was saved. Each call starts a new AlrilixPdfReport, so
		/// earlier runs leave nothing behind.
		/// </summary>
		public bool BuildPdfReport(CheckSPCommunicationDataParams reportParams)
		{
			bool rVal = false;
			this.reportParams = reportParams;

			alrilixPdfReport = new AlrilixPdfReport();

			ApplicationWarningMessageLogList sPdataWarnings = null;
			// One key is reused; only SupplyProgr changes between iterations.
			SPFileHeadKey key = new SPFileHeadKey();

			BuildTitle();
						
						
			foreach (int supplyCode in reportParams.TelematicSupplies)
			{
				// Any exception while reading or validating one supply is discarded and the loop
				// moves on to the next one.
				try
				{
					key.SupplyProgr = supplyCode;
					business.Read(key);
					// Supplies for which Read leaves CurrentKey null produce nothing.
					if (business.CurrentKey != null)
					{
						CheckSPData(out sPdataWarnings);
						
						if (sPdataWarnings.Count > 0)
						{
							BuildBLHeader();
							buildValidationWarningsDetail(ref sPdataWarnings);
						}
					}
				}
				catch { }
			}
			BuidPageFooter();

			// The title sits in the page header, not the detail. A run where no supply had
			// warnings therefore returns false and writes no file.
			if (alrilixPdfReport.Detail.ObjectsCount > 0)
			{
				alrilixPdfReport.Save(reportParams.OutputFile);
				rVal = true;
			}

			return rVal;
		}

		#endregion

		#region Private methods
		/// <summary>
		/// The validator reads the record currently loaded into business. Its out parameter
		/// replaces the empty list created first.
		/// </summary>
		private void CheckSPData(out ApplicationWarningMessageLogList validationWarnings)
		{
			validationWarnings = new ApplicationWarningMessageLogList();
			dataValidator.ValidateCountryCommunication(business, out validationWarnings);
		}

		private void BuildTitle()
		{
			AddLine(alrilixPdfReport.PageHeader);
			AddTextCentered(alrilixPdfReport.PageHeader, ReportTitle);
			AddLine(alrilixPdfReport.PageHeader);
		}

		private void BuildBLHeader()
		{
			AlrilixPdfField pdfField = null;
			AlrilixPdfRow pdfRow = null;
			alrilixPdfReport.Detail.AddInterline();
			pdfRow = alrilixPdfReport.Detail.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Font.FontType = FontType.Bold;
			pdfField.Value = "COMUNICAZIONE N. " + business.SupplyProgr.ToString() + " ANNO " + business.VATYear.ToString();
			pdfRow.AddField(pdfField);
			alrilixPdfReport.Detail.AddRow(pdfRow);
			pdfRow = alrilixPdfReport.Detail.NewRow();
			pdfField = pdfRow.NewField();
			pdfField.Left = 1;
			pdfField.Font.FontType = FontType.Bold;
			// Concatenating with string.Empty turns null into an empty string. A null or empty
			// CompanyName therefore falls back to FamilyName, a space and FirstName, giving
			// AZIENDA <code> - <FamilyName> <FirstName>.
			pdfField.Value = "AZIENDA " + (string.Empty + business.CompanyCode).ToString() + " - "
					+ ((string.IsNullOrEmpty(string.Empty + business.CompanyName))
					? (string.Empty + business.FamilyName + " " + string.Empty + business.FirstName).ToString()
					: (string.Empty + business.CompanyName).ToString());
			pdfRow.AddField(pdfField);
			alrilixPdfReport.Detail.AddRow(pdfRow);
			alrilixPdfReport.Detail.AddInterline();
		}

		private void buildValidationWarningsDetail(ref ApplicationWarningMessageLogList warnings)
		{
			AlrilixPdfRow pdfRow = null;
			AlrilixPdfField pdfField = null;

			foreach (ApplicationWarning warning in warnings)
			{
				pdfRow = alrilixPdfReport.Detail.NewRow();
				pdfField = pdfRow.NewField();
				pdfField.Left = 1;
				pdfField.Value = warning.Message;
				pdfRow.AddField(pdfField);
				alrilixPdfReport.Detail.AddRow(pdfRow);
			}

		}
		
		private void BuidPageFooter()
		{
		}

		/// <summary>
		/// Line width in characters used for centring.
		/// </summary>
		private int LineCharacterNumber
		{
			get { return 123; }
		}

		private AlrilixPdfField AddLine(AlrilixPdfSection section)
		{
			return AddText(section, "-----------------------------------------------------------------------------------------------------------------------", 2);
		}

		/// <summary>
		/// Indentation is (123 - length) / 2 with integer division, so the 58-character title gives
		/// (123 - 58) / 2 = 32. A message longer than 123 characters yields a negative value.
		/// </summary>
		private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
		{
			return AddText(section, msg, (this.LineCharacterNumber - msg.Length) / 2);
		}

		/// <summary>
		/// Adds one indented row holding a single field to the section, then returns the field so a
		/// caller can style it further.
		/// </summary>
		private AlrilixPdfField AddText(AlrilixPdfSection section, string msg, int indentation)
		{
			AlrilixPdfRow row = null;
			AlrilixPdfField field = null;
			row = section.NewRow();
			row.AddIndentation(indentation);
			field = row.NewField();
			field.Value = msg;
			row.AddField(field);
			section.AddRow(row);

			return field;
		}

		private void AddInterline(AlrilixPdfSection section)
		{
			section.AddInterline();
		}

		#endregion




	}
}
