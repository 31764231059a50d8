using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
	/// <summary>
	/// Stampa dell'impegno alla presentazione telematica: una pagina per ogni comunicazione (black list o
	/// 3000 euro) dell'anno delle aziende scelte trasmessa da un intermediario.
	/// </summary>
	public class ObligationFileReturnReport
	{
		private const string ReportTitle = "IMPEGNO ALLA PRESENTAZIONE TELEMATICA";

		private Connection connection;
		private InfoSystem infoSystem;
		private AlrilixPdfReport alrilixPdfReport;

		public ObligationFileReturnReport(Connection connection, InfoSystem infoSystem)
		{
			this.connection = connection;
			this.infoSystem = infoSystem;
		}

		/// <summary>
		/// Crea il pdf in reportParams.OutputFile; false se nessuna comunicazione da stampare
		/// </summary>
		public bool BuildPdfReport(ObligationFileReturnReportParams reportParams)
		{
			this.alrilixPdfReport = new AlrilixPdfReport(PaperOrientation.Portrait);

			if (reportParams.ElectronicSupplyType == ElectronicSupplyType.Annual)
			{
				GenericMonth month = reportParams.ReferenceMonth;
				GenericQuarter quarter = reportParams.ReferenceQuarter;
				// dal 2015 la black list e' annuale: nessun mese / trimestre
				if (reportParams.VatYear >= 2015)
				{
					month = GenericMonth.Null;
					quarter = GenericQuarter.Null;
				}
				BLCountryCommunicationBS business = (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(BLCountryCommunicationBS).FullName, this.connection, this.infoSystem, (GenericTransaction)null);
				foreach (ITelematicSupply supply in business.GetTelematicSupplies(reportParams.VatYear, month, quarter))
				{
					BLCountryCommunicationBS bl = (BLCountryCommunicationBS)supply;
					if (reportParams.Companies.Contains(bl.CompanyCode))
						Build("Comunicazione black list", PeriodDescription(bl.ReferenceMonth, bl.ReferenceQuarter, reportParams.VatYear), bl.CompanyCode, bl.CompanyName, bl.FamilyName, bl.FirstName, bl.FiscalCode, bl.VATRegNo,
							bl.IntermediaryFiscalCode, bl.CAFNumber, bl.CommitmentType, bl.CommitmentDate);
				}
			}
			else
			{
				SPFileCommunicationBS business = (SPFileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, this.connection, this.infoSystem, (GenericTransaction)null);
				foreach (ITelematicSupply supply in business.GetTelematicSupplies(reportParams.VatYear))
				{
					SPFileCommunicationBS sp = (SPFileCommunicationBS)supply;
					if (reportParams.Companies.Contains(sp.CompanyCode))
						Build("Comunicazione delle operazioni rilevanti ai fini IVA (3000 euro)", "anno " + reportParams.VatYear, sp.CompanyCode, sp.CompanyName, sp.FamilyName, sp.FirstName, sp.FiscalCode, sp.VATRegNo,
							sp.IntermediaryFiscalCode, sp.CAFNumber, sp.CommitmentType, sp.CommitmentDate);
				}
			}

			if (this.alrilixPdfReport.Detail.ObjectsCount == 0)
				return false;

			this.alrilixPdfReport.Save(reportParams.OutputFile);
			return true;
		}

		private static string PeriodDescription(GenericMonth month, GenericQuarter quarter, int year)
		{
			if (month != GenericMonth.Null)
				return "mese " + (int)month + "/" + year;
			if (quarter != GenericQuarter.Null)
				return "trimestre " + (int)quarter + "/" + year;
			return "anno " + year;
		}

		private void Build(string communication, string period, string companyCode, string companyName, string familyName, string firstName, string fiscalCode, string vatRegNo,
			string intermediaryFiscalCode, AlrilixInt cafNumber, CommitmentType? commitmentType, AlrilixDate commitmentDate)
		{
			// l'impegno lo rilascia l'intermediario: senza intermediario non c'e' nulla da stampare
			if (string.IsNullOrEmpty(intermediaryFiscalCode))
				return;

			AlrilixPdfDetail detail = this.alrilixPdfReport.Detail;
			if (detail.ObjectsCount > 0)
				detail.AddNewPageAfter();

			AlrilixPdfRow title = detail.NewRow();
			title.AddNewField(ReportTitle).Font.FontType = FontType.Bold;
			detail.AddRow(title);
			detail.AddSeparatorLine();
			detail.AddInterline();
			AddRow(detail, "Comunicazione:", communication + " - " + period);
			detail.AddInterline();
			AddRow(detail, "Contribuente:", string.IsNullOrEmpty(companyName) ? familyName + " " + firstName : companyName);
			AddRow(detail, "Codice azienda:", companyCode);
			AddRow(detail, "Codice fiscale:", fiscalCode);
			AddRow(detail, "Partita IVA:", vatRegNo);
			detail.AddInterline();
			AddRow(detail, "Cod. fiscale intermediario:", intermediaryFiscalCode);
			AddRow(detail, "N° iscrizione CAF:", cafNumber);
			AddRow(detail, "Impegno alla presentazione:", commitmentType == CommitmentType.FromTaxpayer ? "comunicazione predisposta dal contribuente"
				: commitmentType == CommitmentType.FromIntermediary ? "comunicazione predisposta da chi effettua l'invio" : string.Empty);
			AddRow(detail, "Data impegno:", commitmentDate);
			detail.AddInterline();
			detail.AddNewRow("L'intermediario si impegna a trasmettere in via telematica all'Agenzia delle Entrate la comunicazione sopra indicata.");
			detail.AddInterline();
			detail.AddInterline();
			detail.AddNewRow("Firma dell'intermediario  ______________________________");
		}

		private static void AddRow(AlrilixPdfDetail detail, string label, object value)
		{
			AlrilixPdfRow row = detail.NewRow();
			row.AddNewField(label, 30).Font.FontType = FontType.Bold;
			row.AddNewField(value, 60);
			detail.AddRow(row);
		}
	}
}
