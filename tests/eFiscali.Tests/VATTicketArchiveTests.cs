using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Operazioni IVA > Archivi > Scontrini (035 VATAttachmentRowTicketForm) reading db/schema/121's receipt: the form's read checks the
    /// customer's C3 subject type, which the smart read gives as an int (Mono unboxed it to a nullable enumeration only from the
    /// enumeration itself: the read stopped before the receipt's total was shown).
    /// </summary>
    public class VATTicketArchiveTests
    {
        public class TicketForm : MarshalByRefObject
        {
            /// <summary>The receipt read by the leaf's form: its total ("Corrispettivo") and the messages shown meanwhile.</summary>
            public string ReceiptRead()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                var leaf = (Query)tree.Root.Childs.Single(child => child.Description == "Operazioni IVA").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values.Cast<MenuLeafDictionaryElement>()).Single(element => ((Query)element.Leaf).Description == "Scontrini").Leaf;
                var seen = new System.Text.StringBuilder();
                var closer = new Timer { Interval = 1000 };
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                    {
                        seen.Append("message;");
                        open.Close();
                    }
                };
                closer.Start();
                var form = (Form)BelriVel.Framework.Factory.Factory.CreateInstance(leaf.DefaultForm, connection, null, connection, infoSystem);
                form.Show();
                ((BelriVel.eFiscali.SupplyVATOperations.UI.VATAttachmentRowTicketForm)form).ShowRead(
                    new BelriVel.eFiscali.SupplyVATOperations.Objects.VATAttachmentRowKey("AZ01", 2024, 3, 1));
                Application.DoEvents();
                Control total = form.Controls.Find("alrilixDETotalAmount", true).Single();
                string read = Convert.ToString(total.GetType().GetProperty("Value", typeof(object)).GetValue(total, null), System.Globalization.CultureInfo.InvariantCulture);
                closer.Dispose();
                form.Dispose();
                return read + " " + seen;
            }
        }

        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() =>
        {
            // the program's configuration with the program's factory (its forms by name, its login), as UnjoinedScreensTests
            string here = Path.GetDirectoryName(new Uri(typeof(VATTicketArchiveTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.tickets.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            return AppDomain.CreateDomain("eFiscali tickets", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
        });

        [Fact]
        public void ScontriniReadsTheReceiptWithItsTotal()
        {
            var form = (TicketForm)domain.Value.CreateInstanceAndUnwrap(typeof(TicketForm).Assembly.FullName, typeof(TicketForm).FullName);
            Assert.StartsWith("122", form.ReceiptRead());
        }
    }
}
