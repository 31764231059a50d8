using System;
using System.Diagnostics;
using System.Windows.Forms;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The archive forms' New / edit / Save, through the pieces the forms join: a text editor bound as the
    /// forms bind it (006 AlrilixCommonEventHandlers), and a company group (CompanyGroupBS) saved as the form saves it, in
    /// the seeded database (db/schema/075: Version kept by the data layer, required columns NOT NULL).
    /// </summary>
    public class ArchiveFormsTests
    {
        public class Item
        {
            public string Name { get; set; }
            public string Code { get; set; }
            public BelriVel.Framework.BaseTypes.AlrilixInt Number { get; set; }
        }

        /// <summary>A row whose required column refuses null, as a business object's new row does.</summary>
        public class RequiredItem
        {
            private string companyCode;
            public string CompanyCode { get { return companyCode; } set { if (value == null) throw new System.Data.NoNullAllowedException(); companyCode = value; } }
        }

        public class ProgramArchive : MarshalByRefObject
        {
            /// <summary>Editors left empty, bound as the designer binds them and by MasterDataMember, write their
            /// value back to the bound row: returns the row's values.</summary>
            public string EmptyEditorsWriteBack()
            {
                var item = new Item { Name = "Italia", Code = "IT", Number = 5 };
                var source = new BindingSource { DataSource = new[] { item } };
                var designer = new AlrilixTextEdit();
                designer.DataBindings.Add(new Binding("Value", source, "Name", true));
                var master = new AlrilixTextEdit { MasterBindingSource = source, MasterDataMember = "Code" };
                var number = new AlrilixTextEdit { MasterBindingSource = source, MasterDataMember = "Number" };
                foreach (AlrilixTextEdit editor in new[] { designer, master, number })
                {
                    ((System.ComponentModel.ISupportInitialize)editor).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)editor).EndInit();
                    editor.BindingContext = new BindingContext();
                    editor.CreateControl();
                    editor.Value = null;
                    editor.DataBindings["Value"].WriteValue();
                }
                return (item.Name ?? "(null)") + " " + (item.Code ?? "(null)") + " " + (item.Number.IsNull ? "(null)" : "5");
            }

            /// <summary>An editor left untouched on a new row whose column is required, validated as leaving it: the error, if any.</summary>
            public string UntouchedEditorValidated()
            {
                var source = new BindingSource { DataSource = new[] { new RequiredItem() } };
                var editor = new AlrilixTextEdit { MasterBindingSource = source, MasterDataMember = "CompanyCode" };
                ((System.ComponentModel.ISupportInitialize)editor).BeginInit();
                ((System.ComponentModel.ISupportInitialize)editor).EndInit();
                editor.BindingContext = new BindingContext();
                editor.CreateControl();
                var e = new System.ComponentModel.CancelEventArgs();
                typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, new object[] { e });
                return e.Cancel ? "refused" : "none";
            }

            /// <summary>Archive forms as the menu makes them (designer's texts set in BeginInit/EndInit, combos filled): their states.</summary>
            public string FormStates()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new BelriVel.eFiscali.SharedObjects.UI.Ateco2007CodeForm(connection, infoSystem);
                string states = form.StateFormManager.CurrentState.StatusCode();
                form.Dispose();
                var vatCodeForm = new BelriVel.eFiscali.SupplyVATOperations.UI.VATCodeForm(connection, infoSystem); // its combos filled from their enumerations
                states += " " + vatCodeForm.StateFormManager.CurrentState.StatusCode();
                vatCodeForm.Dispose();
                return states;
            }

            private static CompanyGroupBS NewGroup(string code, string name)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var group = new CompanyGroupBS(connection, infoSystem);
                group.New();
                group.CompanyGroupCode = code;
                group.CompanyGroupName = name;
                return group;
            }

            /// <summary>A new group saved, its name changed and saved again: returns the name read back.</summary>
            public string SaveNewTwice(string code)
            {
                CompanyGroupBS group = NewGroup(code, "Gruppo");
                group.Save();
                group.CompanyGroupName = "Gruppo A";
                group.Save();
                group.Read(new CompanyGroupKey(code));
                return group.CompanyGroupName;
            }

            /// <summary>A new local unit as Unità locali's New makes it (its company field disabled), saved and read back: its company.</summary>
            public string NewLocalUnitSaved(string code)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var unit = new LocationMasterBS(connection, infoSystem);
                unit.New();
                unit.LocationCode = code;
                unit.LocationName = "Sede di prova";
                unit.Save();
                unit.Read(new LocationMasterKey { CompanyCode = "AZ01", LocationCode = code });
                return unit.CompanyCode;
            }

            /// <summary>The Aziende form on AZ01 as Read opens it, its looked-up group description then left (validated): the texts shown.</summary>
            public string CompanyFormRead()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new BelriVel.eFiscali.SharedObjects.UI.CompanyMasterForm(connection, infoSystem);
                form.ShowRead(new CompanyMasterKey("AZ01"));
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                var code = (AlrilixTextEdit)typeof(BelriVel.eFiscali.SharedObjects.UI.CompanyMasterForm).GetField("alrilixTextEditCompanyCode", flags).GetValue(form);
                var group = (AlrilixTextEdit)typeof(BelriVel.eFiscali.SharedObjects.UI.CompanyMasterForm).GetField("alrilixTextEditCompanyGroupName", flags).GetValue(form);
                typeof(Control).GetMethod("OnValidating", flags).Invoke(group, new object[] { new System.ComponentModel.CancelEventArgs() });
                string shown = code.Text + " " + group.Text + " " + form.StateFormManager.CurrentState.StatusCode();
                form.Dispose();
                return shown;
            }

            /// <summary>A new group without its required name, then an existing one whose name is cleared: the errors.</summary>
            public string SaveWithoutName(string code)
            {
                string errors = "";
                CompanyGroupBS group = NewGroup(code, null);
                try { group.Save(); } catch (Exception e) { errors += e.Message.Contains("non-null") ? "new refused;" : e.Message; }
                group = NewGroup(code, "Gruppo");
                group.Save();
                group.CompanyGroupName = null;
                try { group.Save(); } catch (Exception e) { errors += e.Message.Contains("non-null") ? " edit refused" : e.Message; }
                return errors;
            }
        }

        [Fact]
        public void EmptyEditorsWriteNullBackToTheirRow()
        {
            Display.Ensure();
            Assert.Equal("(null) (null) (null)", ProgramDomain.Create<ProgramArchive>().EmptyEditorsWriteBack());
        }

        [Fact]
        public void AnUntouchedEmptyFieldIsNotWrittenBack()
        {
            Display.Ensure();
            Assert.Equal("none", ProgramDomain.Create<ProgramArchive>().UntouchedEditorValidated());
        }

        [Fact]
        public void AFormOpensUnchanged()
        {
            Display.Ensure();
            Assert.Equal("visualization visualization", ProgramDomain.Create<ProgramArchive>().FormStates());
        }

        [Fact]
        public void ANewRowSavesAgainAfterAnEdit()
        {
            string code = "T" + DateTime.Now.Ticks % 1000000;
            Assert.Equal("Gruppo A", ProgramDomain.Create<ProgramArchive>().SaveNewTwice(code));
        }

        [Fact]
        public void ARequiredValueLeftEmptyIsRefused()
        {
            string code = "R" + DateTime.Now.Ticks % 1000000;
            Assert.Equal("new refused; edit refused", ProgramDomain.Create<ProgramArchive>().SaveWithoutName(code));
        }
    }

    /// <summary>Anagrafiche: a local unit's company (020 LocationMasterBS.NewInternal), the Aziende form's layout (017) and a read-only
    /// editor keeping what the program set (006 AlrilixTextEdit.OnValidating).</summary>
    public class AnagraficheFormsTests
    {
        [Fact]
        public void ANewLocalUnitBelongsToTheCompanyLoggedIn()
        {
            string code = "L" + DateTime.Now.Ticks % 1000000;
            Assert.Equal("AZ01", ProgramDomain.Create<ArchiveFormsTests.ProgramArchive>().NewLocalUnitSaved(code));
        }

        [Fact]
        public void TheCompanyFormShowsItsRowAndKeepsALookedUpDescription()
        {
            Display.Ensure();
            Assert.Equal("AZ01 Gruppo di prova visualization", ProgramDomain.Create<ArchiveFormsTests.ProgramArchive>().CompanyFormRead());
        }
    }

    /// <summary>A display for the WinForms controls under test: Xvfb on a display of its own when none is set, stopped with the tests.</summary>
    internal static class Display
    {
        private static Process xvfb;

        public static void Ensure()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")) || xvfb != null)
                return;
            string display = ":" + (90 + Process.GetCurrentProcess().Id % 9);
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", display + " -screen 0 1024x768x24") { UseShellExecute = false });
            EventHandler stop = delegate { if (!xvfb.HasExited) xvfb.Kill(); };
            AppDomain.CurrentDomain.DomainUnload += stop;
            AppDomain.CurrentDomain.ProcessExit += stop;
            System.Threading.Thread.Sleep(2000);
            Environment.SetEnvironmentVariable("DISPLAY", display);
        }
    }
}
