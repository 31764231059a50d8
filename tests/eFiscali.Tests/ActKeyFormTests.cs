using System;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Anagrafiche > Chiave di attivazione (017 ActKeyForm): an invented key typed and OK is refused by the key check (EKey: no
    /// protection device here) with the message it shows, and no key is stored (020 ActKeyBS.GetActKey reads FW_ACTKEY empty).
    /// </summary>
    public class ActKeyFormTests
    {
        public class ProgramActKey : MarshalByRefObject
        {
            public string InventedKeyRefused()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var seen = new System.Text.StringBuilder();
                var closer = new Timer { Interval = 1000 };
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                    {
                        seen.Append(open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
                };
                closer.Start();
                var form = new BelriVel.eFiscali.SharedObjects.UI.ActKeyForm(connection, infoSystem);
                form.Show();
                foreach (var field in new[] { "txtProductCode:EFISC1", "txtNetPostation:01", "txtPort:01", "txtSerialNum:1234567", "txtCompanyName:Azienda di prova", "txtVATRegNum:01234567890", "txtActKey:ABCD-EFGH-IJKL-MNOP-QRST-UVWX-YZ12-34" })
                {
                    form.Controls.Find(field.Split(':')[0], true).Single().Text = field.Split(':')[1];
                }
                form.GetType().GetMethod("btOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                closer.Dispose();
                form.Close();
                return seen + " [" + ActKeyBS.GetActKey(connection, infoSystem) + "]";
            }
        }

        [Fact]
        public void AnInventedKeyIsRefusedAndNothingStored()
        {
            Assert.Equal("Attenzione, Errore di inizializzazione dati. Contattare l'assistenza tecnica. []", ProgramDomain.Create<ProgramActKey>().InventedKeyRefused());
        }
    }
}
