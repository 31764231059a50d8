using System;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The main window's properties window (006 ElementPropertyUI) gets its data from 006 ElementPropertyInfoFactory, as
    /// MenuController makes it for CreateMenu / CreateNode / ChangeProperty*: its user list is read from FW_Users.
    /// </summary>
    public class MenuPropertiesTests
    {
        public class ProgramProperties : MarshalByRefObject
        {
            /// <summary>Logs ADMIN in, makes a new node's properties as CreateNode does; returns its users and the user type (ADMIN, a local user, is an administrator).</summary>
            public string NewNodeProperties()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open(); // as 006 MenuUIStarter.SetMainForm before the main window makes its MenuController
                ElementPropertyInfo info = new ElementPropertyInfoFactory(connection, infoSystem).CreateInstance(new MenuManager().CreateNode("New Node"));
                return string.Join(",", info.UserList.OrderBy(u => u.Key).Select(u => u.Key + "=" + u.Value)) + " " + info.UserType;
            }
        }

        [Fact]
        public void ANewNodesPropertiesListTheUsersToAnAdministrator()
        {
            Assert.Equal("1=ADMIN,2=TESTBS Administrator", ProgramDomain.Create<ProgramProperties>().NewNodeProperties());
        }
    }
}
