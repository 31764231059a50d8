using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Mediator;
using BelriVel.Framework.Menu;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Comunicazioni dati IVA's result joined as 006 ExecutorInstancer joins it (mediator, UIInstancer, ExecutorController):
    /// a row's form refused at its activation check (no key) leaves the result's row changes working, refused once.
    /// </summary>
    public class VATArchiveNavigatorTests
    {
        public class ProgramResult : MarshalByRefObject
        {
            /// <summary>Row 0, Read (F8): the refusals seen; then row 1: the refusals seen.</summary>
            public string RefusedReadThenRowChange()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                var query = (Query)tree.Root.Childs.Single(node => node.Description == "Operazioni IVA").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values).Select(leaf => leaf.Leaf).Single(leaf => leaf.Description == "Comunicazioni dati IVA");
                var mediator = new GenericMediator();
                var controller = new ExecutorController(connection, infoSystem, "Tab_" + query.Description, query.BusinessName, new UIInstancer(connection, infoSystem, mediator));
                mediator.AddColleague(controller);
                controller.Inizialize(query);
                int refusals = 0;
                var closer = new Timer { Interval = 1000 }; // the refusal's message box: counted and closed
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) { refusals++; open.Close(); } };
                closer.Start();
                controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(NavigatorAction.ChangeCurrent, new NavigatorRequestedActionParam(0)));
                controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.DefaultRead)));
                string seen = refusals.ToString();
                controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(NavigatorAction.ChangeCurrent, new NavigatorRequestedActionParam(1)));
                closer.Dispose();
                return seen + " " + refusals;
            }

            /// <summary>Row 0, Read (F8), forty times (each refused form opens its own connections): the refusals seen, and the error if any.</summary>
            public string RefusedReadManyTimes()
            {
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                var query = (Query)tree.Root.Childs.Single(node => node.Description == "Operazioni IVA").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values).Select(leaf => leaf.Leaf).Single(leaf => leaf.Description == "Comunicazioni dati IVA");
                var mediator = new GenericMediator();
                var controller = new ExecutorController(connection, infoSystem, "refused many", query.BusinessName, new UIInstancer(connection, infoSystem, mediator));
                mediator.AddColleague(controller);
                controller.Inizialize(query);
                int refusals = 0;
                var closer = new Timer { Interval = 100 };
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) { refusals++; open.Close(); } };
                closer.Start();
                controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(NavigatorAction.ChangeCurrent, new NavigatorRequestedActionParam(0)));
                try
                {
                    for (int i = 0; i < 40; i++)
                        controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.DefaultRead)));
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
                Display.Ensure();
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                var query = (Query)tree.Root.Childs.Single(node => node.Description == "Bilancio XBRL").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values).Select(leaf => leaf.Leaf).Single(leaf => leaf.Description == "Situazioni contabili CEE");
                var mediator = new GenericMediator();
                var controller = new ExecutorController(connection, infoSystem, "Tab_" + query.Description, query.BusinessName, new UIInstancer(connection, infoSystem, mediator));
                mediator.AddColleague(controller);
                controller.Inizialize(query);
                int refusals = 0;
                var closer = new Timer { Interval = 1000 };
                closer.Tick += delegate { foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList()) { refusals++; open.Close(); } };
                closer.Start();
                controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.New)));
                string seen = refusals.ToString();
                controller.ReceiveRequestedAction(this, new RequestedActionEventArgs(NavigatorAction.CreateNavigatorMark, new CreateNavigatorMarkParameter(CreateNavigatorMarkMode.New)));
                closer.Dispose();
                return seen + " " + refusals;
            }
        }

        [Fact]
        public void ARowsFormRefusedAtItsActivationCheckLeavesTheRowChangesWorking()
        {
            // the program's configuration with the program's factory (its forms by name, its login), as VATProcessLeavesTests
            string here = Path.GetDirectoryName(new Uri(typeof(VATArchiveNavigatorTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.navigator.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            AppDomain domain = AppDomain.CreateDomain("eFiscali navigator", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
            var result = (ProgramResult)domain.CreateInstanceAndUnwrap(typeof(ProgramResult).Assembly.FullName, typeof(ProgramResult).FullName);
            Assert.Equal("1 1", result.RefusedReadThenRowChange());
        }

        [Fact]
        public void ARowsFormRefusedFortyTimesLeavesTheConnectionsToOpenIt()
        {
            string here = Path.GetDirectoryName(new Uri(typeof(VATArchiveNavigatorTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.navigator.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            AppDomain domain = AppDomain.CreateDomain("eFiscali navigator many", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
            var result = (ProgramResult)domain.CreateInstanceAndUnwrap(typeof(ProgramResult).Assembly.FullName, typeof(ProgramResult).FullName);
            Assert.Equal("40", result.RefusedReadManyTimes());
        }

        [Fact]
        public void ANewRefusedAtItsProtectionKeyCheckLeavesTheResultWorking()
        {
            string here = Path.GetDirectoryName(new Uri(typeof(VATArchiveNavigatorTests).Assembly.CodeBase).LocalPath);
            string config = Path.Combine(here, "eFiscali_3.navigator.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(here, "eFiscali_3.exe.config"))
                .Replace("value=\"factory.xml\"", "value=\"" + Path.Combine(here, "eFiscali_3.factory.xml") + "\""));
            AppDomain domain = AppDomain.CreateDomain("eFiscali navigator new", null, new AppDomainSetup { ApplicationBase = here, ConfigurationFile = config });
            var result = (ProgramResult)domain.CreateInstanceAndUnwrap(typeof(ProgramResult).Assembly.FullName, typeof(ProgramResult).FullName);
            Assert.Equal("1 2", result.RefusedNewTwice());
        }
    }
}
