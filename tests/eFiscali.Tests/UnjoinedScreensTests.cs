using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.Configurations;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The screens that no menu leaf opened, made as their leaves make them: an archive (Intermediari, the leaf's
    /// form by the factory), a parameters window (Parametri IVA) and a process (Creazione comunicazioni black list).
    /// </summary>
    public class UnjoinedScreensTests
    {
        public class ProgramScreens : MarshalByRefObject
        {
            private static Connection Login(out InfoSystem infoSystem, out MenuTree tree, string company = "AZ01")
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", company, ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var serializer = new MenuSerializatorBase();
                tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                return connection;
            }

            private static MenuLeafDictionaryElement Leaf(MenuTree tree, string node, string description)
            {
                return tree.Root.Childs.Single(child => child.Description == node).Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values.Cast<MenuLeafDictionaryElement>()).Single(element => ((Query)element.Leaf).Description == description);
            }

            /// <summary>The modal windows shown meanwhile (message boxes): their texts, and each closed.</summary>
            private static Timer Closer(System.Text.StringBuilder seen)
            {
                var closer = new Timer { Interval = 1000 };
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                    {
                        var message = open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); // Mono's message box
                        seen.Append((message != null ? (string)message.GetValue(open) : string.Join(" ", Texts(open))) + ";");
                        open.Close();
                    }
                };
                closer.Start();
                return closer;
            }

            private static System.Collections.Generic.IEnumerable<string> Texts(Control control)
            {
                return new[] { control.Text }.Concat(control.Controls.Cast<Control>().SelectMany(Texts));
            }

            private static object Call(Form form, string method)
            {
                return typeof(BelriVel.Framework.BasePresentations.TypedDocumentForm<BelriVel.eFiscali.SupplyVATOperations.BS.IntermediaryBS>)
                    .GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
            }

            private static BelriVel.eFiscali.SupplyVATOperations.UI.IntermediaryForm Intermediaries(MenuLeafDictionaryElement leaf, Connection connection, InfoSystem infoSystem)
            {
                return (BelriVel.eFiscali.SupplyVATOperations.UI.IntermediaryForm)BelriVel.Framework.Factory.Factory.CreateInstance(
                    ((Query)leaf.Leaf).DefaultForm, connection, null, connection, infoSystem);
            }

            private static void Type(Form form, string field, string text, string next)
            {
                Control editor = form.Controls.Find(field, true).Single();
                editor.Focus();
                editor.Text = text;
                form.Controls.Find(next, true).Single().Focus();
            }

            /// <summary>Intermediari: 115's INT01 read, its name edited and saved; a new intermediary saved; a new one without a name
            /// saved: what is read back and the refusal's message.</summary>
            public string IntermediaryJobs(string code)
            {
                InfoSystem infoSystem;
                MenuTree tree;
                Connection connection = Login(out infoSystem, out tree);
                MenuLeafDictionaryElement leaf = Leaf(tree, "Operazioni IVA", "Intermediari");
                var seen = new System.Text.StringBuilder();
                Timer closer = Closer(seen);
                var form = Intermediaries(leaf, connection, infoSystem);
                form.ShowRead(new BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey("INT01", 2024));
                form.Show();
                Type(form, "alrilixTextEditIntermediaryName", "Studio Rossi e associati", "alrilixTextEditFiscalCode");
                Call(form, "RequestSave");
                Call(form, "RequestNew");
                Type(form, "alrilixTextEditIntermediaryCode", code, "alrilixTextEditIntermediaryName");
                Type(form, "alrilixTextEditIntermediaryName", "Intermediario " + code, "alrilixTextEditFiscalCode");
                Call(form, "RequestSave");
                int year = (int)form.BusinessStateFullTyped.VATYear;
                Call(form, "RequestNew");
                Type(form, "alrilixTextEditIntermediaryCode", code + "X", "alrilixTextEditFiscalCode");
                Call(form, "RequestSave");
                Application.DoEvents();
                form.Dispose();
                var check = Intermediaries(leaf, connection, infoSystem);
                check.ShowRead(new BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey("INT01", 2024));
                string read = check.BusinessStateFullTyped.IntermediaryName;
                check.ShowRead(new BelriVel.eFiscali.SupplyVATOperations.Objects.IntermediaryKey(code, year));
                read += ", " + check.BusinessStateFullTyped.IntermediaryName;
                check.Dispose();
                closer.Dispose();
                return read + ", " + (seen.ToString().Contains("Violato il vincolo di non-null") ? "name refused" : seen.ToString());
            }

            /// <summary>Parametri IVA as its leaf makes it: "Consenti modifiche su Dati fatture/Righe IVA importate" ticked and OK, then
            /// unticked and OK again: the setting as Dati IVA reads it (020 ApplicationConfigurations.GetVATAttachmentRowModify) after each.
            /// Logged in to AZ02: AZ01's hub account (097) has a signing PIN of 6 digits, which the window refuses ("non può essere
            /// inferiore a 8 caratteri").</summary>
            public string VATParametersSaved()
            {
                InfoSystem infoSystem;
                MenuTree tree;
                Connection connection = Login(out infoSystem, out tree, "AZ02");
                string form = ((ProcessLeafData)Leaf(tree, "Operazioni IVA", "Parametri IVA").Data).DefaultForm;
                string read = "";
                var seen = new System.Text.StringBuilder();
                Timer closer = Closer(seen); // an error shows the framework's dialog: closed, so the test fails rather than waits
                foreach (bool tick in new[] { true, false })
                {
                    var parameters = (Form)BelriVel.Framework.Factory.Factory.CreateInstance(form, connection, null, connection, infoSystem);
                    parameters.Show();
                    ((CheckBox)parameters.Controls.Find("alrilixCEVatAttachmentRowModify", true).Single()).Checked = tick;
                    parameters.GetType().GetMethod("btOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(parameters, new object[] { null, EventArgs.Empty });
                    read += new ApplicationConfigurations(connection, infoSystem).GetVATAttachmentRowModify() + " " + parameters.IsDisposed + "; ";
                    parameters.Dispose();
                }
                closer.Dispose();
                return read + seen;
            }

            /// <summary>Creazione comunicazioni black list as the menu makes and shows it (006 MenuController.ExecuteProcess): the messages
            /// it shows and whether it stays open.</summary>
            public string BlackListBatchShown()
            {
                InfoSystem infoSystem;
                MenuTree tree;
                Connection connection = Login(out infoSystem, out tree);
                MenuLeafDictionaryElement leaf = Leaf(tree, "Operazioni IVA", "Creazione comunicazioni black list");
                var seen = new System.Text.StringBuilder();
                Timer closer = Closer(seen);
                var form = (IProcessForm)BelriVel.Framework.Factory.Factory.CreateInstance(((ProcessLeafData)leaf.Data).DefaultForm, connection, null, connection, infoSystem);
                form.ConnectionInstance = connection;
                form.InfoSystemInstance = infoSystem;
                form.Query = new ExecutableQuery((Query)leaf.Leaf);
                form.ElaborationData = (ProcessLeafData)leaf.Data;
                form.Show();
                Application.DoEvents();
                string shown = ((Form)form).Visible + " " + seen;
                closer.Dispose();
                ((Form)form).Dispose();
                return shown;
            }
        }

        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() =>
        {
            // the program's configuration with the program's factory (its forms by name, its login), as VATProcessLeavesTests
            string here = Path.GetDirectoryName(new Uri(typeof(UnjoinedScreensTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.screens.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            return AppDomain.CreateDomain("eFiscali screens", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
        });

        private static ProgramScreens Screens()
        {
            return (ProgramScreens)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramScreens).Assembly.FullName, typeof(ProgramScreens).FullName);
        }

        [Fact]
        public void IntermediariReadsSavesAnEditTakesANewRowAndRefusesAnEmptyName()
        {
            string code = "I" + DateTime.Now.ToString("HHmmss");
            Assert.Equal("Studio Rossi e associati, Intermediario " + code + ", name refused", Screens().IntermediaryJobs(code));
        }

        [Fact]
        public void ParametriIvaSavesTheSettingThatDatiIvaReads()
        {
            Assert.Equal("True True; False True; ", Screens().VATParametersSaved());
        }

        [Fact]
        public void CreazioneComunicazioniBlackListStopsAtTheActivationCheck()
        {
            Assert.Equal("False Attenzione, chiave attivazione prodotto non inserita. Contattare l'assistenza tecnica.;", Screens().BlackListBatchShown());
        }
    }
}
