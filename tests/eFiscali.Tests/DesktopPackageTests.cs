using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Desktop.PackageInterface.Exceptions;
using Xunit;

namespace eFiscali.Tests
{
    public class DesktopPackageTests
    {
        // what the desktop host hands the package: the user's account and the shared authentication
        class Account : ICredential
        {
            public string UserName { get { return "ADMIN"; } }
            public string Password { get { return "wrong"; } }
        }

        class SharedAuthentication : ISharedAuthentication
        {
        }

        static CompositionContainer Compose()
        {
            var catalog = new AssemblyCatalog(typeof(BelriVel.Desktop.eFiscaliPackage.eFiscaliApplicationStarter).Assembly);
            var container = new CompositionContainer(catalog);
            container.ComposeExportedValue<ICredential>(new Account());
            container.ComposeExportedValue<ISharedAuthentication>(new SharedAuthentication());
            return container;
        }

        [Fact]
        public void MefComposesEveryExportOfThePackageOverOneSession()
        {
            using (CompositionContainer container = Compose())
            {
                var starter = container.GetExportedValue<IApplicationStarter>();
                var commands = container.GetExportedValue<IPortableCommandProvider>();
                Assert.NotNull(container.GetExportedValue<IPortablePagedQuerySortableProvider>());
                Assert.NotNull(container.GetExportedValue<IPackageConfigurator>());
                Assert.NotNull(container.GetExportedValue<IExecutionContextProvider>());

                Assert.False(starter.IsRunning());
                Assert.Same(((BelriVel.Framework.Desktop.ApplicationStarter)starter).ApplicationSession,
                            ((BelriVel.Framework.Desktop.DesktopCommandProvider)commands).ApplicationSession);
                Assert.Equal("eFiscali", ((BelriVel.Framework.Desktop.ApplicationStarter)starter).ApplicationSession.ApplicationCodeName);
            }
        }

        [Fact]
        public void WithoutAnOpenSessionListingCommandsFailsWithTheApplicationsName()
        {
            using (CompositionContainer container = Compose())
            {
                var commands = container.GetExportedValue<IPortableCommandProvider>();
                var error = Assert.Throws<ListCommandsException>(() => commands.ListCommands().ToList());
                Assert.Equal("eFiscali", error.ApplicationCodename);
            }
        }
    }
}
