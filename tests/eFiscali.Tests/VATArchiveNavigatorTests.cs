using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.UI;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Comunicazioni dati IVA's result joined by 006 ExecutorInstancer (result grid, mediator, UIInstancer, ExecutorController):
    /// a row's form refused at its activation check (no key) leaves the result's row changes working, refused once.
    /// </summary>
    public class VATArchiveNavigatorTests
    {
        public class ProgramResult : MarshalByRefObject
        {
            private int refusals;
            private Timer closer;
            private Control grid;

            /// <summary>The leaf of the node logged on AZ01 (after the seed given, if any), joined as ExecutorInstancer joins it; the
            /// refusals' message boxes are counted and closed every interval.</summary>
            private ExecutorController Result(string node, string leafName, int interval, Action<Connection, InfoSystem> seed = null)
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                if (seed != null)
                    seed(connection, infoSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                var query = (Query)tree.Root.Childs.Single(child => child.Description == node).Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values).Select(leaf => leaf.Leaf).Single(leaf => leaf.Description == leafName);
                object panel;
                var controller = (ExecutorController)new ExecutorInstancer(connection, infoSystem, BehaviorService.GetBehavior(connection, infoSystem).GridQuery)
                    .Create("Tab_" + query.Description, new ExecutableQuery(query), out panel);
                grid = (Control)panel;
                new Form { Controls = { grid } }.Show(); // the result's tab: its grid answers a form's Next (NextOrPrevious)
                closer = new Timer { Interval = interval };
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) { refusals++; open.Close(); } };
                closer.Start();
                return controller;
            }

            private void Request(ExecutorController controller, string action, object parameter)
            {
                controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(action, parameter));
            }

            /// <summary>Row 0, Read (F8): the refusals seen; then row 1: the refusals seen.</summary>
            public string RefusedReadThenRowChange()
            {
                ExecutorController controller = Result("Operazioni IVA", "Comunicazioni dati IVA", 1000);
                Request(controller, NavigatorAction.ChangeCurrent, new NavigatorRequestedActionParam(0));
                Request(controller, NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.DefaultRead));
                string seen = refusals.ToString();
                Request(controller, NavigatorAction.ChangeCurrent, new NavigatorRequestedActionParam(1));
                closer.Dispose();
                return seen + " " + refusals;
            }

            /// <summary>Row 0, Read (F8), forty times (each refused form opens its own connections): the refusals seen, and the error if any.</summary>
            public string RefusedReadManyTimes()
            {
                ExecutorController controller = Result("Operazioni IVA", "Comunicazioni dati IVA", 100);
                Request(controller, NavigatorAction.ChangeCurrent, new NavigatorRequestedActionParam(0));
                try
                {
                    for (int i = 0; i < 40; i++)
                        Request(controller, NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.DefaultRead));
                }
                catch (Exception e) // the pool ran out
                {
                    return refusals + " " + e.GetBaseException().Message;
                }
                closer.Dispose();
                return refusals.ToString();
            }

            /// <summary>Bilancio XBRL > Situazioni contabili CEE, New (its form refuses at its protection key check when shown) twice:
            /// the refusals seen after each.</summary>
            public string RefusedNewTwice()
            {
                ExecutorController controller = Result("Bilancio XBRL", "Situazioni contabili CEE", 1000);
                Request(controller, NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.New));
                string seen = refusals.ToString();
                Request(controller, NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.New));
                closer.Dispose();
                return seen + " " + refusals;
            }

            /// <summary>Operazioni IVA > Codici IVA with code 12 made for the test: typed in the result's New form and saved there (fromNew),
            /// else made by its business and its row read (F8); then Elimina answered Yes: the rows the result lost, and the code the form shows.</summary>
            public string DeleteVATCode(bool fromNew)
            {
                ExecutorController controller = Result("Operazioni IVA", "Codici IVA", 1000, (connection, infoSystem) =>
                {
                    BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear = 2024;
                    if (fromNew)
                        return;
                    var code = new VATCodeBS(connection, infoSystem);
                    code.New();
                    code.VATCodeCode = "12";
                    code.VATName = "Aliquota 12";
                    code.Save();
                });
                closer.Dispose(); // Elimina's confirmation answered Yes instead
                closer = new Timer { Interval = 500 };
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) open.DialogResult = DialogResult.Yes; };
                closer.Start();
                Func<string, MethodInfo> request = name => typeof(BaseForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (fromNew)
                    Request(controller, NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.New));
                else
                {
                    grid.Controls.Find("dataGrid", true).OfType<AlrilixUltraGrid>().Single().ChangeRow(controller.Data.Single(row => row.Value.ItemArray.Contains("12")).Key); // the row clicked
                    Request(controller, NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.DefaultRead));
                }
                VATCodeForm form = Application.OpenForms.OfType<VATCodeForm>().Single();
                Control codeEditor = form.Controls.Find("alrilixTextEditVATCode", true).Single(), nameEditor = form.Controls.Find("alrilixTextEditVATName", true).Single();
                if (fromNew)
                {
                    codeEditor.Focus(); codeEditor.Text = "12";
                    nameEditor.Focus(); nameEditor.Text = "Aliquota 12";
                    request("RequestSave").Invoke(form, null);
                }
                Func<int> rows = () => controller.Data.Values.Count(row => row != null);
                int before = rows();
                request("RequestDelete").Invoke(form, null);
                closer.Dispose();
                return (before - rows()) + " " + codeEditor.Text;
            }
        }

        /// <summary>A result driver in a domain of its own with the program's configuration and the program's factory (its forms by
        /// name, its login), as VATProcessLeavesTests.</summary>
        private static ProgramResult InDomain(string name)
        {
            string here = Path.GetDirectoryName(new Uri(typeof(VATArchiveNavigatorTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.navigator.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            AppDomain domain = AppDomain.CreateDomain(name, null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
            return (ProgramResult)domain.CreateInstanceAndUnwrap(typeof(ProgramResult).Assembly.FullName, typeof(ProgramResult).FullName);
        }

        [Fact]
        public void ARowsFormRefusedAtItsActivationCheckLeavesTheRowChangesWorking()
        {
            Assert.Equal("1 1", InDomain("eFiscali navigator").RefusedReadThenRowChange());
        }

        [Fact]
        public void ARowsFormRefusedFortyTimesLeavesTheConnectionsToOpenIt()
        {
            Assert.Equal("40", InDomain("eFiscali navigator many").RefusedReadManyTimes());
        }

        [Fact]
        public void ANewRefusedAtItsProtectionKeyCheckLeavesTheResultWorking()
        {
            Assert.Equal("1 2", InDomain("eFiscali navigator new").RefusedNewTwice());
        }

        [Fact]
        public void ARecordDeletedInItsFormLeavesTheResultAndTheFormMovesOn()
        {
            // ExecutorActionDeleteData: Elimina removes the row from the results and moves the form on (the grid's Next, no row active after the delete: 01)
            Assert.Equal("1 01", InDomain("eFiscali navigator delete").DeleteVATCode(false));
        }

        [Fact]
        public void ARecordSavedInTheResultsNewFormAndDeletedThereLeavesTheResultAlone()
        {
            // the New form follows its saved row (Last): Elimina's key is that row's, not New's empty key that every row matched
            Assert.Equal("1 01", InDomain("eFiscali navigator new delete").DeleteVATCode(true));
        }
    }
}
