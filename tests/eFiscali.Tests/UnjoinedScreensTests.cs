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
    /// The screens that no menu leaf opened (issue 29, item 2), made as their leaves make them: an archive (Intermediari, the leaf's
    /// form by the factory), a parameters window (Parametri IVA) and a process (Creazione comunicazioni black list).
    /// </summary>
    public class UnjoinedScreensTests
    {
        public class ProgramScreens : MarshalByRefObject
        {
            private static Connection Login(out InfoSystem infoSystem, out MenuTree tree)
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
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
                        seen.Append(string.Join(" ", Texts(open).Where(text => text.Length > 8)) + ";");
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
    }
}
