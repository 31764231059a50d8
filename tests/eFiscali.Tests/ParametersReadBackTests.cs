using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Operazioni IVA > Elaborazioni > Parametri C3 / spesometro (035 C3ParametersForm) as its leaf makes it: "Forza modalità di
    /// pagamento = Importo frazionato su operazioni inferiori alla soglia" ticked and OK saves (the form closes) and the form
    /// opened again shows it ticked; unticked again the same way. (The C3 communication that reads it is refused for 2024 at its
    /// activation check: VATCommunicationsTests.)
    /// </summary>
    public class ParametersReadBackTests
    {
        public class ProgramParameters : MarshalByRefObject
        {
            public string C3ForcedPaymentType()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                GlobalParam.Instance.CurrentYear = 2024; // the year the main window selects
                connection.Open();
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                string form = ((ProcessLeafData)tree.Root.Childs.Single(child => child.Description == "Operazioni IVA").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values.Cast<MenuLeafDictionaryElement>()).Single(element => ((Query)element.Leaf).Description == "Parametri C3 / spesometro").Data).DefaultForm;

                string read = "";
                foreach (bool tick in new[] { true, false })
                {
                    var parameters = (Form)BelriVel.Framework.Factory.Factory.CreateInstance(form, connection, null, connection, infoSystem);
                    parameters.Show();
                    ((CheckBox)parameters.Controls.Find("alrilixCEForcePaymentType", true).Single()).Checked = tick;
                    parameters.GetType().GetMethod("btOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(parameters, new object[] { null, EventArgs.Empty });
                    read += parameters.IsDisposed + " ";
                    parameters.Dispose();
                    var reopened = (Form)BelriVel.Framework.Factory.Factory.CreateInstance(form, connection, null, connection, infoSystem);
                    reopened.Show();
                    read += ((CheckBox)reopened.Controls.Find("alrilixCEForcePaymentType", true).Single()).Checked + " ";
                    reopened.Dispose();
                }
                return read.Trim();
            }
        }

        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() =>
        {
            // the program's configuration with the program's factory (its forms by name), as UnjoinedScreensTests
            string here = Path.GetDirectoryName(new Uri(typeof(ParametersReadBackTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.parameters.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            return AppDomain.CreateDomain("eFiscali parameters", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
        });

        [Fact]
        public void ParametriC3SavesTheForcedPaymentType()
        {
            var program = (ProgramParameters)domain.Value.CreateInstanceAndUnwrap(typeof(ProgramParameters).Assembly.FullName, typeof(ProgramParameters).FullName);
            Assert.Equal("True True True False", program.C3ForcedPaymentType());
        }
    }
}
