/*
 * Checks company and intermediary data for a set of companies in one VAT year, builds a PDF of the
 * problems found and reports whether there were any. For each company code it reads the company
 * and validates it. It then reads that company's Elenchi_clienti_fornitori electronic supply for
 * the year and, if the supply names an intermediary, reads and validates that intermediary too.
 * Only companies with warnings get a header and warning rows. The PDF is saved only when the
 * detail section holds something, and the return value is true exactly then.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using BelriVel.PdfReport;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class CheckVATAttachData
    {
        const string ReportTitle = "Stampa controllo dati contribuente";
        private Connection connection;
        private InfoSystem infoSystem;
        private AlrilixPdfReport alrilixPdfReport;
        private VATFileDataValidator vatFileValidator;
        /// <summary>
        /// These three business objects are created on each BuildPdfReport call and re-read for
        /// every company; CheckIntermediaryData and BuildCompanyHeader read their current state.
        /// </summary>
        private CompanyBS companyBS;
        private IntermediaryBS intermediaryBS;
        private ElectronicSupplyBS electronicSupplyBS;
        /// <summary>
        /// Set at the start of BuildPdfReport; CheckIntermediaryData takes the VAT year for the
        /// supply and intermediary keys from here.
        /// </summary>
        private CheckVATAttachDataReportParams checkVATAttachDataReportParams;

        public CheckVATAttachData(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.vatFileValidator = new VATFileDataValidator();
        }

        /// <summary>
        /// Returns true only when at least one warning row was written and the file saved. When
        /// every company is clean, no file is written and false is returned.
        /// </summary>
        public bool BuildPdfReport(CheckVATAttachDataReportParams reportParams)
        {
            bool atLeastOneCompanyHasValidationErrors = false;
            this.checkVATAttachDataReportParams = reportParams;
            this.alrilixPdfReport = new AlrilixPdfReport();
            this.companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.connection, this.infoSystem);
            // One key object is reused; its code and year are overwritten on each iteration before
            // the read.
            CompanyKey companyKey = new CompanyKey();
            this.intermediaryBS = (IntermediaryBS)BusinessObjectFactory.CreateInstance(typeof(IntermediaryBS).FullName, this.connection, this.infoSystem);
            this.electronicSupplyBS = (ElectronicSupplyBS)BusinessObjectFactory.CreateInstance(typeof(ElectronicSupplyBS).FullName, this.connection, this.infoSystem);
            ApplicationWarningMessageLogList companyWarnings = null;
            ApplicationWarningMessageLogList intermediaryWarnings = null;

            buildTitle(alrilixPdfReport.PageHeader);

            foreach (string companyCode in reportParams.CompanyCodes)
            {
                companyKey.CompanyCode = companyCode;
                companyKey.VATYear = reportParams.VATYear;
                companyBS.Read(companyKey);

                // A company code whose read leaves no current key is skipped without any output.
                if (companyBS.CurrentKey != null)
                {
                    CheckCompanyData(out companyWarnings);
                    // CheckIntermediaryData keeps its fresh empty list when there is no supply,
                    // the supply has no intermediary code, or the intermediary is not found. In
                    // those cases the test below depends on the company warnings alone.
                    CheckIntermediaryData(out intermediaryWarnings);

                    // Example: 0 company warnings and 2 intermediary warnings give one company
                    // header followed by the two intermediary rows.
                    if (companyWarnings.Count > 0 || intermediaryWarnings.Count > 0)
                    {
                        this.BuildCompanyHeader();
                        this.buildValidationWarningsDetail(ref companyWarnings);
                        this.buildValidationWarningsDetail(ref intermediaryWarnings);
                    }
                }
            }

            // The title goes into PageHeader, not Detail, so a nonzero count here means at least
            // one company header and its warnings were added.
            if (alrilixPdfReport.Detail.ObjectsCount > 0)
            {
                alrilixPdfReport.Save(reportParams.OutputFile);
                atLeastOneCompanyHasValidationErrors = true;
            }

            return atLeastOneCompanyHasValidationErrors;
        }

        /// <summary>
        /// Writes a blank line, then bold "AZIENDA &lt;name&gt; ANNO &lt;year&gt;", then another
        /// blank line. The year is the one stored on the company record just read.
        /// </summary>
        private void BuildCompanyHeader()
        {
            AlrilixPdfField alrilixPdfField = null;
            AlrilixPdfRow alrilixPdfRow = null;

            this.alrilixPdfReport.Detail.AddInterline();
            alrilixPdfRow = this.alrilixPdfReport.Detail.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Font.FontType = BelriVel.PdfReport.FontType.Bold;
            string companyName = this.companyBS.CompanyName;
            string year = this.companyBS.VATYear.ToString();
            alrilixPdfField.Value = "AZIENDA " + companyName + " ANNO " + year;
            alrilixPdfRow.AddField(alrilixPdfField);
            this.alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            this.alrilixPdfReport.Detail.AddInterline();
        }

        private void CheckCompanyData(out ApplicationWarningMessageLogList validationWarnings)
        {
            validationWarnings = new ApplicationWarningMessageLogList();
            // The validator's out parameter replaces the list created on the previous line.
            this.vatFileValidator.ValidateCompanyData(this.companyBS, out validationWarnings);
        }

        private void CheckIntermediaryData(out ApplicationWarningMessageLogList validationWarnings)
        {
            validationWarnings = new ApplicationWarningMessageLogList();
            ElectronicSupplyKey electronicSupplyKey = new ElectronicSupplyKey();
            electronicSupplyKey.CompanyCode = this.companyBS.CompanyCode;
            electronicSupplyKey.VATYear = this.checkVATAttachDataReportParams.VATYear;
            electronicSupplyKey.ElectronicSupplyType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType.Elenchi_clienti_fornitori;
            // The supply key combines the company code, the report's VAT year, the fixed supply
            // type and the default initial period date that ElectronicSupplyBS derives from that
            // year.
            electronicSupplyKey.InitialPeriodDate = ElectronicSupplyBS.GetDefaultInitialPeriodDate(this.checkVATAttachDataReportParams.VATYear);
            this.electronicSupplyBS.Read(electronicSupplyKey);

            // Both a found supply and a non-empty intermediary code are needed before the
            // intermediary is looked up.
            if (this.electronicSupplyBS.CurrentKey != null
                && !string.IsNullOrEmpty(this.electronicSupplyBS.IntermediaryCode))
            {
                IntermediaryKey intermediaryKey = new IntermediaryKey();
                intermediaryKey.IntermediaryCode = this.electronicSupplyBS.IntermediaryCode;
                intermediaryKey.VATYear = this.checkVATAttachDataReportParams.VATYear;
                this.intermediaryBS.Read(intermediaryKey);

                // The validator receives the intermediary, the supply and the company together.
                if (this.intermediaryBS.CurrentKey != null)
                    this.vatFileValidator.ValidateIntermediaryData(this.intermediaryBS, this.electronicSupplyBS, this.companyBS, out validationWarnings);
            }
        }

        /// <summary>
        /// Writes one indented row per warning, in list order; an empty list writes nothing. The
        /// list is passed by ref but is never reassigned here.
        /// </summary>
        private void buildValidationWarningsDetail(ref ApplicationWarningMessageLogList warnings)
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;

            foreach (ApplicationWarning applicationWarning in warnings)
            {
                alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
                alrilixPdfField = alrilixPdfRow.NewField();
                alrilixPdfField.Left = 1;
                alrilixPdfField.Value = applicationWarning.Message;
                alrilixPdfRow.AddField(alrilixPdfField);
                alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            }
        }

        /// <summary>
        /// Writes the fixed report title as a single indented row of the given page header.
        /// </summary>
        private void buildTitle(AlrilixPdfPageHeader alrilixPdfPageHeader)
        {
            AlrilixPdfField alrilixPdfField;
            AlrilixPdfRow alrilixPdfRow = alrilixPdfPageHeader.NewRow();
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = ReportTitle;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfPageHeader.AddRow(alrilixPdfRow);
        }

    }
}
