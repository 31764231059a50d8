using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.eFiscali.SupplyVATOperations.BS.Reports;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The process leaves of eFiscali > Operazioni IVA (Elaborazioni, Stampe) make their forms as the menu does (006
    /// MenuController.ExecuteProcess: the factory, with the program's factory.xml, by the leaf's form name, with the
    /// connection and the info system as arguments); a form the factory can't make opens nothing and logs nothing
    /// (MenuController.PerformAction drops the exception), as Esportazione and Controllo fornitura telematica IVA did.
    /// </summary>
    public class VATProcessLeavesTests
    {
        public class ProgramLeaves : MarshalByRefObject
        {
            /// <summary>The supplies' forms (SuppliesElaborationForm) and the UI.Reports namespace, which the factory did not make; the
            /// prints and checks that read their report folder from the application configurations (db/schema/100) and the two forms
            /// whose designer code sets the index of the tab control's shared page.</summary>
            private static readonly string[] CheckedForms = { "UI.ExportVATFileForm", "UI.Reports.CheckTelematicVATFileForm", "UI.Reports.TelematicVATFileReportForm",
                "UI.ChangeIntermediaryOfVATAttachmentForm", "UI.Reports.CheckC3CommunicationDataForm", "UI.Reports.CheckVATAttachDataForm",
                "UI.Reports.CheckSPCommunicationDataForm", "UI.Reports.CheckBLCountryCommunicationDataForm", "UI.Reports.VATFileComunicationReportForm",
                "UI.Reports.SPFileCommunicationReportForm", "UI.Reports.BLCountryCommunicationReportForm", "UI.Reports.VATInvoiceDataReportForm",
                "UI.ManageVATRowsForm", "UI.ManageVATInvoiceRowsForm" };

            /// <summary>The process leaves whose form the factory does not make, with the reason.</summary>
            public string CreateProcessForms()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                var failed = new List<string>();
                foreach (MenuTab tab in tree.Root.Childs.Single(node => node.Description == "Operazioni IVA").Tabs)
                {
                    foreach (MenuLeafDictionaryElement leaf in tab.Values)
                    {
                        var process = leaf.Data as ProcessLeafData;
                        if (process == null || !CheckedForms.Any(form => process.DefaultForm.EndsWith(form)))
                            continue;
                        try
                        {
                            ((IProcessForm)BelriVel.Framework.Factory.Factory.CreateInstance(process.DefaultForm, connection, null, connection, infoSystem)).Dispose();
                        }
                        catch (Exception e)
                        {
                            failed.Add(process.DefaultForm + ": " + (e.InnerException ?? e).GetType().Name);
                        }
                    }
                }
                return string.Join("; ", failed);
            }

            /// <summary>Stampa dati fattura, Stampa ricevuta fornitura and Stampa fornitura telematica IVA (the latter behind its key and year
            /// checks) as their forms run them on AZ02's seeded supply 90 of 2024: the sizes of the PDFs they write.</summary>
            public string PrintSupply90(string folder)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var invoiceData = new VATInvoiceDataPrintParams { VatYear = 2024, OutputFile = Path.Combine(folder, "DatiFattura"), IssuedsIncludedOption = true, ReceivedsIncludedOption = true };
                invoiceData.AddTelematicSupply(90, true);
                new VATInvoiceDataPrint(connection, infoSystem).BuildPdfReport(invoiceData);
                var vatFile = new TelematicVATFileReportParams { VatYear = 2024, PrintCustomersSection = true, PrintSuppliersSection = true };
                vatFile.AddTelematicSupplyParams(new TelematicSupplyParams { SupplyNumber = 90, OutputFile = Path.Combine(folder, "90_Fornitura.pdf") });
                new TelematicVATFileReport(connection, infoSystem).BuildPdfReport(vatFile);
                var receipt = new ObligationFileReturnReportParams { VatYear = 2024, ElectronicSupplyType = BelriVel.eFiscali.SupplyVATOperations.Enumerations.ElectronicSupplyType.Annual, OutputFile = Path.Combine(folder, "Ricevuta.pdf") };
                receipt.Companies.Add("AZ02"); // Stampa ricevuta fornitura: the commitment of 106's intermediary for the black list's supply 90
                new ObligationFileReturnReport(connection, infoSystem).BuildPdfReport(receipt);
                return string.Join(" ", Directory.GetFiles(folder).OrderBy(file => file).Select(file => Path.GetFileName(file) + (new FileInfo(file).Length > 1000 ? " written" : " empty")));
            }

            /// <summary>Stampa fornitura telematica IVA of AZ02's supply 90 of 2024 asked twice in one print (two supplies chosen in
            /// its form, here the same one): the two PDFs' texts, read back by pdftotext.</summary>
            public string[] PrintVATFileTwice(string folder)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var vatFile = new TelematicVATFileReportParams { VatYear = 2024, PrintCustomersSection = true, PrintSuppliersSection = true };
                vatFile.AddTelematicSupplyParams(new TelematicSupplyParams { SupplyNumber = 90, OutputFile = Path.Combine(folder, "first.pdf") });
                vatFile.AddTelematicSupplyParams(new TelematicSupplyParams { SupplyNumber = 90, OutputFile = Path.Combine(folder, "second.pdf") });
                new TelematicVATFileReport(connection, infoSystem).BuildPdfReport(vatFile);
                return new[] { "first.pdf", "second.pdf" }.Select(name =>
                {
                    var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + Path.Combine(folder, name) + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    return pdftotext.StandardOutput.ReadToEnd();
                }).ToArray();
            }

            /// <summary>Stampa comunicazione black list's "Stampa modello" as its form runs it on AZ02's supply 90 of 2024: the ministry's
            /// model pages (Reports/Blacklist, shipped beside the program) filled and merged into one PDF, read back by pdftotext.</summary>
            public string PrintBlackListModel(string file)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                string models = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, BelriVel.eFiscali.Environment.GlobalParam.Instance.BlackListReportPath);
                var model = new BLCountryCommunicationReportParams { VatYear = 2024, OutputFile = file,
                    ReportFileName_Page1 = Path.Combine(models, "comunicazione_fiscalità_privilegiata_pag1.pdf"),
                    ReportFileName_Page2 = Path.Combine(models, "comunicazione_fiscalità_privilegiata_pag2.pdf"),
                    ReportFileName_Page3 = Path.Combine(models, "comunicazione_fiscalità_privilegiata_pag3.pdf") };
                model.AddTelematicSupply(90, true);
                new BLCountryCommunicationReport(connection, infoSystem).BuildPdfReport(model, new BelriVel.eFiscali.Messages.ReportResultManager());
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                return pdftotext.StandardOutput.ReadToEnd();
            }

            /// <summary>Stampa operazioni escluse as its form runs it with its boxes' defaults (1-3 ticked: the query's
            /// EntityNonCommercialToWhom, FarmerCommonSystem, FarmerSpecialSystem) and the "Tipo soggetto" chosen (Clienti, Fornitori,
            /// Entrambi) on AZ02's 2024 rows (subjects of type 1): the PDF's text.</summary>
            public string PrintExcludedOperations(string file, int subjectType)
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var form = (Form)BelriVel.Framework.Factory.Factory.CreateInstance("BelriVel.eFiscali.SupplyVATOperations.UI.Reports.ExcludedOperationForm", connection, null, connection, infoSystem);
                form.Show();
                ((ComboBox)form.Controls.Find("cmbSubjectType", true)[0]).SelectedIndex = subjectType;
                var excluded = (ExcludedOperationParams)form.GetType().GetMethod("CreateDoWorkArgument", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
                form.Dispose();
                excluded.OutputFile = file;
                excluded.Companies.Clear();
                excluded.Companies.Add("AZ02");
                if (!new ExcludedOperation(connection, infoSystem).BuildPdfReport(excluded) || !File.Exists(file)) return null;
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                return pdftotext.StandardOutput.ReadToEnd();
            }

            /// <summary>Stampa note di variazione as the menu runs it: its leaf's query (the VAT rows) read as the form's OK reads it,
            /// then printed in the year 2024 in the type chosen: the PDF's text (the print refuses a query without its fields).</summary>
            public string PrintVariationNotes(string file, string company, BelriVel.eFiscali.SupplyVATOperations.Enumerations.VariationNoteReportType type)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", company, ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                MenuLeafDictionaryElement leaf = tree.Root.Childs.Single(node => node.Description == "Operazioni IVA").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values.Cast<MenuLeafDictionaryElement>()).Single(element => ((Query)element.Leaf).Description == "Stampa note di variazione");
                var executor = new QueryExecutor(new ExecutableQuery((Query)leaf.Leaf).GetSimpleInstance(), connection, infoSystem);
                var notes = new VariationNoteDataParams { VATYear = 2024, OutputFile = file, Data = executor.ReadDataTable(), VariationNoteReportType = type };
                new VariationNoteData(connection, infoSystem).BuildPdfReport(notes);
                var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-layout \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                return pdftotext.StandardOutput.ReadToEnd();
            }

            /// <summary>Cambio intermediario opened as the menu opens it, in the year 2024: the supplies its grid lists.</summary>
            public string ListChangeIntermediarySupplies()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var form = (Form)BelriVel.Framework.Factory.Factory.CreateInstance("BelriVel.eFiscali.SupplyVATOperations.UI.ChangeIntermediaryOfVATAttachmentForm", connection, null, connection, infoSystem);
                form.Show();
                var supplies = (DataTable)form.GetType().GetProperty("DtSupplies", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form, null);
                string listed = string.Join(", ", supplies.Rows.Cast<DataRow>().Select(row => row[1] + " " + row[2]));
                form.Dispose();
                return listed;
            }

            /// <summary>Stampa dati fattura's form as the menu makes it, shown: whether "Esegui" lies in the window (Mono scaled the base
            /// forms' layout once per InitializeComponent) and the supplies grid's first headers (the data table's captions).</summary>
            public string ShowInvoiceDataPrint()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var form = (Form)BelriVel.Framework.Factory.Factory.CreateInstance("BelriVel.eFiscali.SupplyVATOperations.UI.Reports.VATInvoiceDataReportForm", connection, null, connection, infoSystem);
                form.Show();
                var grid = (Infragistics.Win.UltraWinGrid.UltraGridBase)form.Controls.Find("gridSupplies", true)[0];
                string shown = form.ClientRectangle.Contains(form.Controls.Find("btExecute", true)[0].Bounds) + " "
                    + string.Join(", ", grid.DisplayLayout.Bands[0].Columns.Take(3).Select(column => column.Header.Caption));
                form.Dispose();
                return shown;
            }

            /// <summary>Dati fattura's form opening AZ02's supply 90 (no invoices) as the archive's SingleRead does: whether its fields
            /// validate, as closing the form validates them.</summary>
            public bool OpenAndValidateInvoiceData()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                var form = (BelriVel.Framework.CommonControls.IUserInterface)BelriVel.Framework.Factory.Factory.CreateInstance("BelriVel.eFiscali.SupplyVATOperations.UI.VATInvoiceDataForm", connection, null, connection, infoSystem);
                var closer = new Timer { Interval = 3000 }; // an error dialog is closed, so the test fails rather than waits
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) open.Close(); };
                closer.Start();
                form.ShowRead(new BelriVel.eFiscali.SupplyVATOperations.Objects.VATInvoiceDataKey(new BelriVel.Framework.BaseTypes.AlrilixInt(90)));
                bool valid = ((Form)form).ValidateChildren();
                closer.Dispose();
                form.Dispose();
                return valid;
            }
        }

        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() =>
        {
            // the program's configuration with the program's factory (EFiscaliLoginTests does the same)
            string here = Path.GetDirectoryName(new Uri(typeof(VATProcessLeavesTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.leaves.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            return AppDomain.CreateDomain("eFiscali leaves", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
        });

        [Fact]
        public void EveryVATProcessLeafMakesItsFormAsTheMenuDoes()
        {
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            string failed = leaves.CreateProcessForms();
            Assert.True(failed == "", failed);
        }

        [Fact]
        public void TheVATPrintsWriteTheirPdfOfASeededSupply()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            Assert.Equal("90_Fornitura.pdf written DatiFattura.pdf written Ricevuta.pdf written", leaves.PrintSupply90(folder));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void StampaFornituraTelematicaIVAPrintsEachSupplyWithItsOwnTotals()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            string[] texts = leaves.PrintVATFileTwice(folder);
            Directory.Delete(folder, true);
            Assert.Equal(texts[0], texts[1]); // the second supply's totals are not added to the first's
        }

        [Fact]
        public void StampaComunicazioneBlackListFillsTheModelWithTheSupply()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            Assert.Contains("Seconda azienda di prova", leaves.PrintBlackListModel(file));
            File.Delete(file);
        }

        [Fact]
        public void StampaOperazioniEscluseWritesItsPdfForTheTickedSubjectTypes()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            Assert.Contains("Fornitore di prova", leaves.PrintExcludedOperations(file, 2)); // Entrambi
            File.Delete(file);
        }

        [Fact]
        public void StampaOperazioniEsclusePrintsOnlyCustomersWhenClientiIsChosen()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            string text = leaves.PrintExcludedOperations(file, 0);
            File.Delete(file);
            Assert.Contains("Cliente di prova", text); // AZ02's sales to C0001 ...
            Assert.DoesNotContain("Fornitore di prova", text); // ... and not its purchase from F0001 (the form took index + 1: Clienti gave suppliers)
        }

        [Fact]
        public void StampaNoteDiVariazionePrintsTheRowsOfItsLeafsQuery()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            string text = leaves.PrintVariationNotes(file, "AZ02", BelriVel.eFiscali.SupplyVATOperations.Enumerations.VariationNoteReportType.NoteAggregateResident);
            File.Delete(file);
            Assert.Contains("NC-2", text); // the form's default type: 107's note linked to its invoice FT-30 ...
            Assert.Contains("Righe collegate", text); // ... with its linked rows
            Assert.DoesNotContain("NC-1", text);
        }

        [Fact]
        public void StampaNoteDiVariazionePrintsAnUnlinkedNoteWithItsCustomer()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            string text = leaves.PrintVariationNotes(file, "AZ02", BelriVel.eFiscali.SupplyVATOperations.Enumerations.VariationNoteReportType.Solo_note_variazione_non_collegate);
            File.Delete(file);
            Assert.Contains("NC-1", text); // 107's note with no grouping code ...
            Assert.Contains("Cliente di prova", text); // ... under its customer's name
            Assert.DoesNotContain("NC-2", text);
        }

        [Fact]
        public void StampaDatiFatturaShowsEseguiAndTheSuppliesCaptions()
        {
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            Assert.Equal("True Selezione, Fornitura, Contribuente", leaves.ShowInvoiceDataPrint());
        }

        [Fact]
        public void DatiFatturasFormOpensARowWithoutInvoicesAndValidates()
        {
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            Assert.True(leaves.OpenAndValidateInvoiceData());
        }

        [Fact]
        public void ChangeIntermediaryListsTheYearsSupplies()
        {
            var leaves = (ProgramLeaves)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramLeaves).Assembly.FullName, typeof(ProgramLeaves).FullName);
            Assert.Contains("90 Seconda azienda di prova", leaves.ListChangeIntermediarySupplies());
        }
    }
}
