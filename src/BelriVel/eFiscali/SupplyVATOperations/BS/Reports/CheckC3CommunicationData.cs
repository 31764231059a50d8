/*
 * Builds a PDF listing validation warnings for each selected telematic supply. BuildPdfReport
 * stores the parameters, starts a fresh report and writes a centred title between dashed lines
 * into the page header. For each supply progressive it reads the record through the business
 * object and validates it; when warnings come back, it appends a bold heading and one row per
 * warning to the detail section. The file is saved to OutputFile only when the detail section
 * holds something, and the return value says whether it was written. The business object and
 * validator are created once in the constructor and reused on every call.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.PdfReport;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;

namespace BelriVel.eFiscali.SupplyVATOperations.BS.Reports
{
    /// <summary>
    /// Adds the destination path and the output file to the supply selection; OutputFile is the
    /// path the finished report is saved to.
    /// </summary>
    public class CheckC3CommunicationDataParams : VatFileSuppliesToPrecess
    {
        private string destinationPath;
        private string outputFile;

        public string DestinationPath
        {
            get { return destinationPath; }
            set { destinationPath = value; }
        }

        public string OutputFile
        {
            get { return outputFile; }
            set { outputFile = value; }
        }
    }

    public class CheckC3CommunicationData
    {
        private const string ReportTitle = "Stampa controllo comunicazione dati 3000 euro";

        private CheckC3CommunicationDataParams reportParams;
        private Connection connection;
        private InfoSystem infoSystem;
        private AlrilixPdfReport alrilixPdfReport;

        private C3CommunicationDataValidator dataValidator;
        private C3FileCommunicationBS business;

        public CheckC3CommunicationData(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            // Created by full type name through the factory with the same connection and system
            // info. Reading, the header text and validation all use this one instance, so its
            // state is always the record last read.
            business = (C3FileCommunicationBS)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName,
                connection, infoSystem);

            dataValidator = new C3CommunicationDataValidator();
        }


        public bool BuildPdfReport(CheckC3CommunicationDataParams reportParams)
        {
            bool retVal = false;

            this.reportParams = reportParams;

            alrilixPdfReport = new AlrilixPdfReport();

            ApplicationWarningMessageLogList validationWarnings = null;

            // One key is reused for every supply, and only SupplyProgr changes from one iteration
            // to the next.
            C3FileDataHeadKey key = new C3FileDataHeadKey();

            BuildTitle();

            foreach (int progr in this.reportParams.TelematicSupplies)
            {
                // Any exception for one supply is discarded, so that supply is skipped and the
                // remaining ones are still processed.
                try
                {
                    key.SupplyProgr = progr;

                    business.Read(key);

                    // A null CurrentKey after Read means no record was loaded for this
                    // progressive, so it produces no output.
                    if (business.CurrentKey != null)
                    {
                        CheckBLData(out validationWarnings);

                        // Supplies without warnings add nothing, so the detail section stays empty
                        // unless at least one supply fails validation.
                        if (validationWarnings.Count > 0)
                        {
                            BuildBLHeader();
                            buildValidationWarningsDetail(ref validationWarnings);
                        }

                    }
                }
                catch
                {
                }
            }


            BuidPageFooter();

            // The title sits in the page header, not the detail section, so it alone never
            // triggers a save; with no warnings, no file is written and false is returned.
            if (alrilixPdfReport.Detail.ObjectsCount > 0)
            {
                alrilixPdfReport.Save(this.reportParams.OutputFile);
                retVal = true;
            }


            return retVal;
        }

        private void CheckBLData(out ApplicationWarningMessageLogList validationWarnings)
        {
            // The validator's out parameter replaces this list; it checks whatever record the
            // business object currently holds.
            validationWarnings = new ApplicationWarningMessageLogList();

            dataValidator.ValidateCountryCommunication(business, out  validationWarnings);
        }



        private void BuildTitle()
        {
            AddLine(alrilixPdfReport.PageHeader);
            AddTextCentered(alrilixPdfReport.PageHeader, ReportTitle);
            AddLine(alrilixPdfReport.PageHeader);
        }


        private void BuildBLHeader()
        {
            AlrilixPdfField field = null;
            AlrilixPdfRow row = null;

            alrilixPdfReport.Detail.AddInterline();

            row = alrilixPdfReport.Detail.NewRow();

            field = row.NewField();

            field.Left = 1;

            field.Font.FontType = FontType.Bold;

            string suppliesProgr , vatYear;

            suppliesProgr = business.SupplyProgr.ToString();
            vatYear = business.VATYear.ToString();

            // The heading uses the current record's SupplyProgr and VATYear, so each warning block
            // is labelled with its communication.
            field.Value = "COMUNICAZIONE N. " + suppliesProgr + " ANNO " + vatYear;
            row.AddField(field);

            alrilixPdfReport.Detail.AddRow(row);

            alrilixPdfReport.Detail.AddInterline();
        }

        private void buildValidationWarningsDetail(ref ApplicationWarningMessageLogList warnings)
        {
            AlrilixPdfRow row = null;
            AlrilixPdfField field = null;

            // Warnings are written in list order, one unstyled row each, at the same left offset
            // as the heading.
            foreach (ApplicationWarning warning in warnings)
            {
                row = alrilixPdfReport.Detail.NewRow();

                field = row.NewField();

                field.Left = 1;

                field.Value = warning.Message;

                row.AddField(field);

                alrilixPdfReport.Detail.AddRow(row);
            }
        }

        private void BuidPageFooter()
        {
        }


        private int LineCharacterNumber
        {
            // The line width in characters used to centre text. For the 45-character title, (123 -
            // 45) / 2 gives an indentation of 39.
            get { return 123; }
        }

        private AlrilixPdfField AddLine(AlrilixPdfSection section)
        {
            return AddText(section, "-----------------------------------------------------------------------------------------------------------------------", 2);
        }

        private AlrilixPdfField AddTextCentered(AlrilixPdfSection section, string msg)
        {
            return AddText(section, msg, (LineCharacterNumber - msg.Length) / 2);
        }

        /// <summary>
        /// The indentation is applied to the row before the field is added. The field is returned
        /// so callers could restyle it, though the callers here ignore it.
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


    }
}
