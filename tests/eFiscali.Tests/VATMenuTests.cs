using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The seeded menu (db/schema/092, written by db/menu-seed) read back as the program reads it (006
    /// MenuSerializatorBase: the application's menu, its nodes, tabs and leaves): eFiscali > Operazioni IVA has its
    /// Archivi, Elaborazioni and Stampe tabs, and every form its leaves open (a query leaf's DefaultForm, a process
    /// leaf's form) is a class of the program, so no leaf of the menu fails to open by a wrong name.
    /// </summary>
    public class VATMenuTests
    {
        public class ProgramMenu : MarshalByRefObject
        {
            /// <summary>The tabs of Operazioni IVA with their leaves' count, then the forms no class stands for.</summary>
            public string ReadVATNode()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                List<Guid> menus = serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI");
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, menus.Single());
                MenuNode vat = tree.Root.Childs.Single(node => node.Description == "Operazioni IVA");

                var tabs = new List<string>();
                var missing = new List<string>();
                foreach (MenuTab tab in vat.Tabs.OrderBy(tab => tab.Position))
                {
                    MenuLeafDictionaryElement[] leaves = tab.Values;
                    tabs.Add(tab.Description + " " + leaves.Length);
                    foreach (MenuLeafDictionaryElement leaf in leaves)
                    {
                        var process = leaf.Data as ProcessLeafData;
                        string form = process != null ? process.DefaultForm : ((Query)leaf.Leaf).DefaultForm;
                        if (Type.GetType(form + ", BelriVel.eFiscali") == null)
                        {
                            missing.Add(form);
                        }
                    }
                }
                return string.Join(", ", tabs) + "; " + string.Join(" ", missing);
            }

            /// <summary>Dati IVA's form (the leaf's DefaultForm): the members its editors bind that VATDataBS lacks, then the
            /// descriptions they show for AZ01's first VAT document of 2024 (db/schema/096).</summary>
            public string ReadVATDataForm()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new VATDataForm(connection, infoSystem);
                var controls = new Stack<Control>(new[] { (Control)form });
                var missing = new List<string>();
                var bs = new VATDataBS(connection, infoSystem);
                bs.Read(new VATDataKey("AZ01", 2024, 1));
                var shown = new List<string>();
                while (controls.Count > 0)
                {
                    Control control = controls.Pop();
                    foreach (Control child in control.Controls) controls.Push(child);
                    foreach (Binding binding in control.DataBindings)
                    {
                        PropertyDescriptor member = TypeDescriptor.GetProperties(bs).Find(binding.BindingMemberInfo.BindingField, false);
                        if (member == null) missing.Add(binding.BindingMemberInfo.BindingField);
                        else if (binding.BindingMemberInfo.BindingField.Contains("_")) shown.Add((string)member.GetValue(bs));
                    }
                }
                form.Dispose();
                shown.Sort();
                return string.Join(" ", missing) + "; " + string.Join(", ", shown);
            }

            /// <summary>Comunicazioni spesometro's form opening 098's row as the archive's SingleRead does (ShowRead of the row's key):
            /// its grids' layout (the form's InitializeLayout formats the amount columns' editors) while the row is read.</summary>
            public string OpenSPRow()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new SPFileCommunicationForm(connection, infoSystem);
                var closer = new Timer { Interval = 3000 }; // a read that fails shows the framework's error dialog: closed, so the test fails rather than waits
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) open.Close(); };
                closer.Start();
                form.ShowRead(new SPFileHeadKey(90));
                closer.Dispose();
                string read = form.BusinessStateFullTyped.SPFileHeads[0].CompanyCode + " " + form.BusinessStateFullTyped.SPFileHeads[0].VATYear.ToString();
                form.Dispose();
                return read;
            }

            /// <summary>Forniture telematiche IVA's form opening 096's supply 90 as SingleRead does: its head and, in its customers grid
            /// (a designer grid bound by DataSource and DataMember), 105's customer.</summary>
            public string OpenTelematicVATFileRow()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new TelematicVATFileForm(connection, infoSystem);
                var closer = new Timer { Interval = 3000 }; // a read that fails shows the framework's error dialog: closed, so the test fails rather than waits
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) open.Close(); };
                closer.Start();
                form.ShowRead(new VATFileDataHeadKey(90));
                closer.Dispose();
                var customers = (Infragistics.Win.UltraWinGrid.UltraGrid)form.Controls.Find("alrilixUGCustomersSection", true).Single();
                string read = form.BusinessStateFullTyped.CompanyCode + " " + form.BusinessStateFullTyped.VATYear.ToString() + " " + customers.Rows[0].Cells["Denomination"].Value;
                form.Dispose();
                return read;
            }

            /// <summary>Comunicazioni paesi black list's form (its designer grids bound by DataSource and DataMember) behind its module check, which
            /// refuses from the menu: 096's communication 90 read into it as its ShowRead reads past the check, then shown.</summary>
            public string OpenBLRow()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new BLFormBehindCheck(connection, infoSystem);
                var closer = new Timer { Interval = 3000 }; // an error shows the framework's dialog: closed, so the test fails rather than waits
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) open.Close(); };
                closer.Start();
                bool read = form.ReadRow(new BLFileDataHeadKey(90));
                form.Show();
                closer.Dispose();
                string shown = read + " " + form.BusinessStateFullTyped.CompanyCode + " " + form.BusinessStateFullTyped.VATYear.ToString();
                form.Dispose();
                return shown;
            }

            /// <summary>Comunicazioni C3's form opening 096's communication 90 as SingleRead does; its check editor bound by
            /// MasterDataMember ("Comunicazione riferita anche ad altra società incorporata") ticked: the business' value after it.</summary>
            public string TickC3Check()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new C3FileCommunicationForm(connection, infoSystem);
                form.ShowRead(new C3FileDataHeadKey(90));
                var check = (CheckBox)form.Controls.Find("alrilixCECorrectiveCommunication", true).Single();
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(check, new object[] { EventArgs.Empty }); // the user's click
                string read = form.BusinessStateFullTyped.CompanyCode + " " + form.BusinessStateFullTyped.CorporateCommunication.ToString();
                form.Dispose();
                return read;
            }

            /// <summary>Clienti e fornitori's form (its empty date editors emptied again at their EndInit) opening 096's customer as SingleRead does: its state.</summary>
            public string OpenCustomerRow()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new CustomerSupplierForm(connection, infoSystem);
                form.ShowRead(new CustomerSupplierKey("AZ01", "C0001", 2024, BelriVel.eFiscali.SharedObjects.Enumerations.CustSupplType.Customer, BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.Unknown));
                string state = form.StateFormManager.CurrentState.StatusCode();
                form.Dispose();
                return state;
            }

            /// <summary>Forniture telematiche IVA's form on 096's supply 90, shown, then validated as Mono's closing validates (Form.ValidateChildren): its state.</summary>
            public string CloseTelematicVATFileRow()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new TelematicVATFileForm(connection, infoSystem);
                form.ShowRead(new VATFileDataHeadKey(90));
                form.Show();
                form.ValidateChildren();
                string state = form.StateFormManager.CurrentState.StatusCode();
                form.Dispose();
                return state;
            }
        }

        public class EnumeratedCombo : MarshalByRefObject
        {
            /// <summary>Comunicazioni C3's form opening 096's communication 90 as SingleRead does: its "Impegno a presentazione
            /// telematica" combo (an enumeration with several names per value) shows the row's CommitmentType 1, and lists each value once.</summary>
            public string ShowC3CommitmentType()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var form = new C3FileCommunicationForm(connection, infoSystem);
                form.ShowRead(new C3FileDataHeadKey(90));
                var combo = (ComboBox)form.Controls.Find("alrilixCBCommitmentType", true).Single();
                string shown = combo.Text + " " + combo.Items.Count;
                form.Dispose();
                return shown;
            }
        }

        public class BLFormBehindCheck : BLCountryCommunicationForm
        {
            public BLFormBehindCheck(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem) { }

            public bool ReadRow(BelriVel.Framework.BusinessObjects.BaseBusinessKey key) { return Read(key); }
        }

        [Fact]
        public void ABLCommunicationRowOpensInItsFormBehindItsModuleCheck()
        {
            Assert.Equal("True AZ02 2024", ProgramDomain.Create<ProgramMenu>().OpenBLRow());
        }

        [Fact]
        public void AC3RowsCheckEditorWritesItsTickToTheBusiness()
        {
            Assert.Equal("AZ02 True", ProgramDomain.Create<ProgramMenu>().TickC3Check());
        }

        [Fact]
        public void ATelematicVATFileRowOpensInItsFormWithItsCustomers()
        {
            Assert.Equal("AZ02 2024 Cliente di prova", ProgramDomain.Create<ProgramMenu>().OpenTelematicVATFileRow());
        }

        [Fact]
        public void TheVATNodeHoldsItsArchivesElaborationsAndReportsEachOpeningAFormOfTheProgram()
        {
            Assert.Equal("Archivi 22, Elaborazioni 50, Stampe 11; ", ProgramDomain.Create<ProgramMenu>().ReadVATNode());
        }

        [Fact]
        public void ACustomerRowOpensUnchanged()
        {
            Assert.Equal("visualization", ProgramDomain.Create<ProgramMenu>().OpenCustomerRow());
        }

        [Fact]
        public void AnEnumeratedComboShowsTheRowsValueAndEachValueOnce()
        {
            Assert.Equal("Comunicazione_predisposta_dal_contribuente 3", ProgramDomain.Create<EnumeratedCombo>().ShowC3CommitmentType());
        }

        [Fact]
        public void ATelematicVATFileRowClosesUnchanged()
        {
            Assert.Equal("visualization", ProgramDomain.Create<ProgramMenu>().CloseTelematicVATFileRow());
        }

        [Fact]
        public void AnSPRowOpensInItsForm()
        {
            Assert.Equal("AZ02 2024", ProgramDomain.Create<ProgramMenu>().OpenSPRow());
        }

        [Fact]
        public void DatiIVAsFormBindsMembersOfItsBusinessWithTheirDescriptions()
        {
            Assert.Equal("; Azienda di prova, Cliente di prova, Fattura di vendita, Sede di AZ01", ProgramDomain.Create<ProgramMenu>().ReadVATDataForm());
        }
    }
}
