/*
 * Builds a PDF check report for one or more telematic VAT supplies. For each supply number it
 * loads the supply into one shared business object. It then writes a company section and an
 * intermediary section, plus optional customer and supplier sections, each listing warnings from
 * VATFileDataValidator. BuildPdfReport stores the parameters and creates a fresh report before
 * BuildTitle and BuildDetails run, because the private builders read both fields. Every section
 * validates whatever supply was read last. The PDF is saved even when no warnings were found.
 */
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.Exceptions;
using BelriVel.PdfReport;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    public class CheckTelematicVATFile
    {
        const string ReportTitle = "Stampa controllo archivio forniture";

        /// <summary>
        /// Set on each BuildPdfReport call; BuildDetails reads the supply numbers and the
        /// CheckCustomers/CheckSuppliers flags from it.
        /// </summary>
        private CheckTelematicVATFileParams checkTelematicVATFileParams;
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Recreated on every BuildPdfReport call, so a second call starts from an empty report
        /// instead of appending to the previous one.
        /// </summary>
        private AlrilixPdfReport alrilixPdfReport;
        /// <summary>
        /// Created once in the constructor and re-read for each supply; every section builder and
        /// validation call uses its current state.
        /// </summary>
        private TelematicVATFileBS telematicVATFileBS;
        private VATFileDataValidator vatFileValidator;

        public CheckTelematicVATFile(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.telematicVATFileBS = (TelematicVATFileBS)BusinessObjectFactory.CreateInstance(typeof(TelematicVATFileBS).FullName, this.connection, this.infoSystem);
            // Automatic document validation is switched off; the checks shown in this report are
            // run explicitly through vatFileValidator.
            this.telematicVATFileBS.AutoValidateDocument = false;
            this.vatFileValidator = new VATFileDataValidator();
        }

        /// <summary>
        /// Order matters: the parameters and the new report must be assigned before BuildTitle and
        /// BuildDetails, which both use these fields. Save writes the file unconditionally, so an
        /// all-clean run still produces a PDF containing only the title and blank lines.
        /// </summary>
        public void BuildPdfReport(CheckTelematicVATFileParams checkTelematicVATFileParams)
        {
            this.checkTelematicVATFileParams = checkTelematicVATFileParams;
            this.alrilixPdfReport = new AlrilixPdfReport();

            BuildTitle();
            BuildDetails();
            alrilixPdfReport.Save(checkTelematicVATFileParams.OutputFile);
        }

        private void BuildTitle()
        {
            AlrilixPdfRow alrilixPdfRow = alrilixPdfReport.PageHeader.NewRow();
            AlrilixPdfField alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = ReportTitle;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.PageHeader.AddRow(alrilixPdfRow);
        }

        private void BuildDetails()
        {
            alrilixPdfReport.Detail.AddInterline();
            
            // Each entry is a supply progressive number. When reading it leaves no current key,
            // nothing at all is printed for that supply.
            foreach (int telematicSupply in checkTelematicVATFileParams.TelematicSupplies)
            {
                VATFileDataHeadKey key = new VATFileDataHeadKey();
                key.SupplyProgr = telematicSupply;

                // Loads the supply into the shared business object at the MasterNoExternals level;
                // the previous supply's state is replaced.
                telematicVATFileBS.Read(key, BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);

                if (telematicVATFileBS.CurrentKey != null)
                {
                    alrilixPdfReport.Detail.AddInterline();
                    BuildCompany();
                    alrilixPdfReport.Detail.AddInterline();
                    BuildIntermediary();

                    // The customer section is wrapped in blank lines on both sides. The supplier
                    // section gets only the blank line that CheckSuppliers adds after its own
                    // heading.
                    if (checkTelematicVATFileParams.CheckCustomers)
                    {
                        alrilixPdfReport.Detail.AddInterline();
                        CheckCustomers();
                        alrilixPdfReport.Detail.AddInterline();
                    }

                    if (checkTelematicVATFileParams.CheckSuppliers)
                        CheckSuppliers();
               }

            }
        }

        /// <summary>
        /// The heading and warnings appear only when validation returns at least one warning. A
        /// clean intermediary leaves only the blank line written before this call.
        /// </summary>
        private void BuildIntermediary()
        {
            ApplicationWarningMessageLogList validationWarnings = new ApplicationWarningMessageLogList();
            // The out argument replaces the list created above; the Count test relies on the
            // validator supplying a list.
            vatFileValidator.ValidateTelematicFileData(telematicVATFileBS, TelematicFileValidationType.Intermediary, out validationWarnings);
            if (validationWarnings.Count > 0)
            {
                alrilixPdfReport.Detail.AddNewRow("SEZIONE INTERMEDIARIO");
                alrilixPdfReport.Detail.AddInterline();

                foreach (ApplicationWarning applicationWarning in validationWarnings)
                    alrilixPdfReport.Detail.AddNewRow(applicationWarning.Message);
            }
                 
        }

        /// <summary>
        /// Unlike the intermediary section, this part is always printed: the bold supply number and
        /// reference year, the contributor heading and the bold name. Company-level warnings follow
        /// with no heading of their own.
        /// </summary>
        private void BuildCompany()
        {
            AlrilixPdfRow alrilixPdfRow = null;
            AlrilixPdfField alrilixPdfField = null;

            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            alrilixPdfRow.Font.FontType = BelriVel.PdfReport.FontType.Bold;
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "N. fornitura";
            alrilixPdfField.SeparatorSpace = 3;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            // The number is right-aligned in a width of 10 followed by 3 separator spaces, so
            // supply numbers of different lengths line up before the year text.
            alrilixPdfField.Value = telematicVATFileBS.SupplyProgr;
            alrilixPdfField.Width = 10;
            alrilixPdfField.Alignment = BelriVel.PdfReport.AlignmentType.Right;
            alrilixPdfField.SeparatorSpace = 3;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Value = "Anno riferimento " + telematicVATFileBS.SupplyYear.ToString();
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            alrilixPdfReport.Detail.AddInterline();
            alrilixPdfReport.Detail.AddNewRow("SEZIONE CONTRIBUENTE");
            alrilixPdfReport.Detail.AddInterline();
            alrilixPdfRow = alrilixPdfReport.Detail.NewRow();
            alrilixPdfRow.Font.FontType = BelriVel.PdfReport.FontType.Bold;
            alrilixPdfField = alrilixPdfRow.NewField();
            alrilixPdfField.Left = 1;
            alrilixPdfField.Value = "Denominazione : " + telematicVATFileBS.Denomination;
            alrilixPdfRow.AddField(alrilixPdfField);
            alrilixPdfReport.Detail.AddRow(alrilixPdfRow);
            alrilixPdfReport.Detail.AddInterline();

            ApplicationWarningMessageLogList validationWarnings = new ApplicationWarningMessageLogList();
            vatFileValidator.ValidateTelematicFileData(telematicVATFileBS, TelematicFileValidationType.Company, out validationWarnings);
            if (validationWarnings.Count > 0)
                foreach (ApplicationWarning applicationWarning in validationWarnings)
                    alrilixPdfReport.Detail.AddNewRow(applicationWarning.Message);

        }

        /// <summary>
        /// The CLIENTI heading is printed whenever the customer check is requested, even if no
        /// warning rows follow it.
        /// </summary>
        private void CheckCustomers()
        {
            alrilixPdfReport.Detail.AddNewRow("CLIENTI");
            alrilixPdfReport.Detail.AddInterline();

            // Starting from null is fine because C# requires the validator to assign its out
            // parameter before returning.
            ApplicationWarningMessageLogList validationWarnings = null;
            vatFileValidator.ValidateTelematicFileData(telematicVATFileBS, TelematicFileValidationType.Customers, out validationWarnings);
            if (validationWarnings.Count > 0)
                foreach (ApplicationWarning applicationWarning in validationWarnings)
                    alrilixPdfReport.Detail.AddNewRow(applicationWarning.Message);
        }

        /// <summary>
        /// Same shape as CheckCustomers, using the Suppliers validation type and the FORNITORI
        /// heading.
        /// </summary>
        private void CheckSuppliers()
        {
            alrilixPdfReport.Detail.AddNewRow("FORNITORI");
            alrilixPdfReport.Detail.AddInterline();

            ApplicationWarningMessageLogList validationWarnings = null;
            vatFileValidator.ValidateTelematicFileData(telematicVATFileBS, TelematicFileValidationType.Suppliers, out validationWarnings);
            if (validationWarnings.Count > 0)
                foreach (ApplicationWarning applicationWarning in validationWarnings)
                    alrilixPdfReport.Detail.AddNewRow(applicationWarning.Message);
        }

    }
}
