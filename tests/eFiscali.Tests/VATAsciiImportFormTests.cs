using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>Elaborazioni > Importazione ASCII allegati IVA / corrispettivi / black list: the form lists the company of a file in its folder
    /// once a source type is chosen; Esegui's steps (its import parameters, the VAT rows' check, the import) stop at the
    /// activation check, which the import's log gives.</summary>
    public class VATAsciiImportFormTests
    {
        public class ProgramImport : MarshalByRefObject
        {
            public string ListAndImport(int leaf, string folder)
            {
                Display.Ensure();
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT"); // the program's (status bar)
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                File.WriteAllText(Path.Combine(folder, "_AZ01_" + GlobalParam.Instance.CurrentYear + "_REGISTRI"), "");
                ImportAsciiForm form = leaf == 0 ? new VATAttachmentImportForm(connection, infoSystem) : leaf == 1 ? (ImportAsciiForm)new ConsiderationsImportForm(connection, infoSystem) : new BLImportAsciiForm(connection, infoSystem);
                form.Show();
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                Func<string, object> field = name => typeof(ImportAsciiForm).GetField(name, flags).GetValue(form);
                ((TextBox)field("txtImportPath")).Text = folder;
                ((BelriVel.Framework.ListControls.AlrilixComboBox)field("cmbSourceApplType")).Value = SourceApplType.EAndCo;
                DataGridViewRow row = ((DataGridView)field("dgwImportCompanies")).Rows[0];
                string listed = row.Cells["SourceCompany"].Value + " " + row.Cells[row.Cells.Count - 1].Value;
                if (leaf > 0)
                    return listed;

                var importParams = (ImportParams)form.GetType().GetMethod("CreateImportParams", flags).Invoke(form, null);
                form.GetType().GetMethod("OnStartImport", flags).Invoke(form, new object[] { importParams, false });
                new ImportManager(connection, infoSystem).ExecuteCompaniesImport(importParams);
                form.Dispose();
                return listed + " " + File.ReadAllText(LogWriter.Instance.GetFileName(infoSystem.UserName));
            }
        }

        [Fact]
        public void TheListedCompanysImportStopsAtTheActivationCheck()
        {
            string folder = Path.Combine(Path.GetTempPath(), "vat-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string imported = ProgramDomain.Create<ProgramImport>().ListAndImport(0, folder);
                Assert.StartsWith("AZ01 01 ", imported); // the company and its model (CompanyMaster.ModelCode)
                Assert.Contains("Error                Attenzione, chiave attivazione prodotto non inserita.", imported);
                Assert.StartsWith("AZ01 31/12/", ProgramDomain.Create<ProgramImport>().ListAndImport(1, folder));
                Assert.Equal("AZ01 False", ProgramDomain.Create<ProgramImport>().ListAndImport(2, folder));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AnEmptyConsiderationsFileLeavesItsCompanyListed()
        {
            string folder = Path.Combine(Path.GetTempPath(), "vat-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                File.WriteAllText(Path.Combine(folder, "AZ01COR"), ""); // the considerations' file the form reads the period from, empty
                Assert.StartsWith("AZ01 ", ProgramDomain.Create<ProgramImport>().ListAndImport(1, folder));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
