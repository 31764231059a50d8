using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Desktop;
using ICredential = BelriVel.Desktop.PackageInterface.ICredential;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The desktop package (029) joins the session the desktop program opened at its login (007 SessionFarm.EnsureSession)
    /// and lists the menu's leaves as its commands. In the program's application domain (ProgramDomain: its configuration).
    /// </summary>
    public class DesktopSessionTests
    {
        public class PackageHost : MarshalByRefObject
        {
            class Account : ICredential
            {
                public string UserName { get { return "ADMIN"; } }
                public string Password { get { return "admin"; } }
            }

            class SharedAuthentication : ISharedAuthentication
            {
            }

            public string FindRemovalCommandAfterADesktopLogin()
            {
                // the desktop program's login: ADMIN's session in the session database
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                LoginFactory.CreateILoginInstance().ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                using (var container = new CompositionContainer(new AssemblyCatalog(typeof(BelriVel.Desktop.eFiscaliPackage.eFiscaliApplicationStarter).Assembly)))
                {
                    container.ComposeExportedValue<ICredential>(new Account());
                    container.ComposeExportedValue<ISharedAuthentication>(new SharedAuthentication());
                    var commands = container.GetExportedValue<IPortableCommandProvider>();
                    PortableCommandDescription removal = commands.ListCommands().First(c => c.CommandDescription == "Cancellazione dati XBRL delle aziende");
                    IPortableCommand command = commands.FindCommand(removal.CommandId);
                    container.GetExportedValue<SessionFarm>().DestroySession();
                    return removal.CommandGroup + "|" + removal.CommandType + "|" + command.GetType().Name;
                }
            }
        }

        [Fact]
        public void AfterADesktopLoginThePackageListsTheMenusLeavesAndFindsOneById()
        {
            Assert.Equal("Bilancio XBRL|Process|DesktopCommand", ProgramDomain.Create<PackageHost>().FindRemovalCommandAfterADesktopLogin());
        }
    }
}
