using System;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.SupplyVATOperations.UI.Reports;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>Operazioni IVA's forms given the keys and clicks of the user, as the window system gives them.</summary>
    public class VATFormInputTests
    {
        public class ProgramKeys : MarshalByRefObject
        {
            /// <summary>Stampa comunicazione dati IVA's form shown: its Trimestre combo (AlrilixComboBox, a list) gets Down then
            /// Return as the window system gives them (key down, then the Return character): the quarter it holds.</summary>
            public string ChooseQuarterByKeys()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var form = new VATFileComunicationReportForm(connection, infoSystem);
                form.Show();
                var combo = (BelriVel.Framework.ListControls.AlrilixComboBox)typeof(BelriVel.eFiscali.SupplyVATOperations.UI.VATFileComunicationElaborationForm)
                    .GetField("quarterCombo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                wndProc.Invoke(combo, new object[] { Message.Create(combo.Handle, 0x100, (IntPtr)Keys.Down, IntPtr.Zero) });
                wndProc.Invoke(combo, new object[] { Message.Create(combo.Handle, 0x102, (IntPtr)'\r', IntPtr.Zero) });
                string chosen = combo.SelectedIndex + " " + combo.Value;
                form.Dispose();
                return chosen;
            }

            /// <summary>Forniture telematiche IVA's form opening 096's supply 90 (AZ02) as SingleRead does, its "Mantieni" check clicked and
            /// the form saved from its tool bar, twice (ticked, then unticked in a form opened again): the value read back after each save.</summary>
            public string TickThenUntickPreserve()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ02", ref connection, ref infoSystem, ref elabSystem);
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                string saved = "";
                for (int i = 0; ; i++)
                {
                    var form = new BelriVel.eFiscali.SupplyVATOperations.UI.TelematicVATFileForm(connection, infoSystem);
                    form.ShowRead(new BelriVel.eFiscali.SupplyVATOperations.Objects.VATFileDataHeadKey(90));
                    saved += form.BusinessStateFullTyped.PreserveFile + " ";
                    if (i == 2)
                        return saved;
                    form.Show();
                    var check = (CheckBox)form.Controls.Find("alrilixCEPreserveFile", true).Single();
                    foreach (int message in new[] { 0x201, 0x202 }) // the mouse's left button down and up on the check
                        typeof(Control).GetMethod("WndProc", flags).Invoke(check, new object[] { Message.Create(check.Handle, message, (IntPtr)1, (IntPtr)0x50005) });
                    form.GetType().GetMethod("RequestSave", flags).Invoke(form, null);
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void TheQuarterComboKeepsTheQuarterChosenByDownAndReturn()
        {
            Assert.Equal("1 Primo_trimestre_Gen_Mar", ProgramDomain.Create<ProgramKeys>().ChooseQuarterByKeys());
        }

        [Fact]
        public void ASupplysPreserveCheckIsSavedTickedThenUnticked()
        {
            Assert.Equal("False True False ", ProgramDomain.Create<ProgramKeys>().TickThenUntickPreserve());
        }
    }
}
