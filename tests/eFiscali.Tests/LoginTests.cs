using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.Objects;
using BelriVel.Framework.SqlDom;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// Application domains with the program's configuration (build/eFiscali/App.config), for the tests that run the
    /// program's businesses. Never unloaded: under Mono, a domain that runs them after another one was unloaded crashes the
    /// test host (an assertion in BindingList's generic code).
    /// </summary>
    internal static class ProgramDomain
    {
        // the archive forms' drivers have a domain each, the VAT module's form drivers share one and its jobs' drivers another: the connections their forms keep open stay in its own pool (one pool
        // for all ran out late in the suite; a domain per driver type gave the server too many connections)
        private static readonly System.Collections.Generic.Dictionary<Type, AppDomain> domains = new System.Collections.Generic.Dictionary<Type, AppDomain>();

        private static AppDomain Domain(Type driver)
        {
            if (driver != typeof(ArchiveFormsTests.ProgramArchive) && driver != typeof(XbrlArchiveFormsTests.ProgramXbrlForms))
                driver = driver.DeclaringType == null || !driver.DeclaringType.Name.StartsWith("VAT") ? typeof(ProgramDomain)
                    : driver.DeclaringType.Name.Contains("Form") || driver.DeclaringType.Name.Contains("Archive") || driver.DeclaringType == typeof(VATMenuTests) ? typeof(VATMenuTests) : typeof(VATCommunicationsTests);
            lock (domains)
            {
                AppDomain domain;
                if (domains.TryGetValue(driver, out domain))
                    return domain;
                // the test assembly's own folder (CodeBase: the runner may run a shadow copy elsewhere)
                string here = Path.GetDirectoryName(new Uri(typeof(ProgramDomain).Assembly.CodeBase).LocalPath);
                var setup = new AppDomainSetup { ApplicationBase = here, ConfigurationFile = Path.Combine(here, "eFiscali_3.exe.config") };
                return domains[driver] = AppDomain.CreateDomain("eFiscali " + driver.Name, null, setup);
            }
        }

        public static T Create<T>() where T : MarshalByRefObject
        {
            // the connections the program left open and no longer references go back to the pool (MySqlConnector takes
            // back those it finds collected): without this, the pool runs out after a few tests and a new one waits
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return (T)Domain(typeof(T)).CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }
    }

    /// <summary>
    /// The program's login (013 Login, as the login window uses it) and a business object (012 UsersBS) against the database db/create sets up and seeds
    /// (user ADMIN, password "admin", licensor LIC, application EFISCALI, company AZ01), and a session stored in FW_Sessions read back by 013 LoginService. It runs with the program's own
    /// configuration (build/eFiscali/App.config: the Oracle layer on MariaDB), in the program's application domain (ProgramDomain).
    /// </summary>
    public class LoginTests
    {
        public class ProgramLogin : MarshalByRefObject
        {
            /// <summary>Connects the company; returns the connection string, or the framework's error.</summary>
            public string ConnectCompany(string user, string password)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                try
                {
                    login.ConnectCompany(user, password, "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                    return connection.ConnectionString;
                }
                catch (AlrilixException ex)
                {
                    string error = "error: " + ex.SystemError;
                    for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                        error += " / " + inner.Message;
                    return error;
                }
            }

            /// <summary>Logs ADMIN in, then changes the description of the user TESTBS through UsersBS and reads it back.</summary>
            public string SaveAndReadUser(string description)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var key = new FW_UsersKey { Code = "TESTBS" };
                var user = new UsersBS(connection, infoSystem);
                user.Read(key);
                user.Description = description;
                user.Save();
                var again = new UsersBS(connection, infoSystem);
                again.Read(key);
                return again.Description;
            }
        }

        public class SessionReader : LoginService
        {
            public SessionInfo Read(Connection connection)
            {
                return GetSessionInfoFromSessionID(connection);
            }
        }

        public class ProgramSession : MarshalByRefObject
        {
            /// <summary>Logs ADMIN in, stores its session, or an object of another type, in the sessions table and reads it
            /// back as the login service does; returns the session's user, or the error and whether the other object was built.</summary>
            public string StoreAndReadSession(bool anotherType)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, anotherType ? (object)new ForeignObject() : SessionInfo.CreateSessionInfoInstace(connection, null, infoSystem, elabSystem));
                using (var sessionConn = new SessionConnection(connection))
                {
                    sessionConn.Open();
                    var update = new UpdateStatement("FW_Sessions");
                    update.UpdatesList.SetValueToField("SessionInfo", stream.ToArray());
                    update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "ID", CompareOperators.EqualTo, connection.IDSession);
                    using (var command = new AlrilixCommand())
                    {
                        command.SetStatement(update, sessionConn);
                        command.ExecuteNonQuery();
                    }
                }
                ForeignObject.Built = false;
                try
                {
                    return new SessionReader().Read(connection).System.UserName;
                }
                catch (Exception ex)
                {
                    return ex.GetType().Name + " built " + ForeignObject.Built;
                }
            }
        }

        [Fact]
        public void AStoredSessionReadsBackAnObjectOfAnotherTypeIsNotBuilt()
        {
            Assert.Equal("ADMIN", ProgramDomain.Create<ProgramSession>().StoreAndReadSession(false));
            Assert.EndsWith("built False", ProgramDomain.Create<ProgramSession>().StoreAndReadSession(true));
        }

        [Fact]
        public void TheEnvironmentPlugInsListReadsBackWithItsPlugIns()
        {
            var plugIns = new BelriVel.Framework.Environment.EnvironmentPlugInsInfo();
            plugIns.Add(new BelriVel.Framework.Environment.EnvironmentPlugInInfo("BelriVel.eFiscali.Environment.SessionPlugIn"));
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, plugIns);
            stream.Position = 0;
            var read = (BelriVel.Framework.Environment.EnvironmentPlugInsInfo)new BinaryFormatter().Deserialize(stream);
            Assert.Equal("BelriVel.eFiscali.Environment.SessionPlugIn", read["BelriVel.eFiscali.Environment.SessionPlugIn"].FullTypeName);
        }

        private static T InProgramDomain<T>(Func<ProgramLogin, T> action)
        {
            return action(ProgramDomain.Create<ProgramLogin>());
        }

        [Fact]
        public void TheRightPasswordConnectsTheCompanyAWrongOneIsRefused()
        {
            string connected = InProgramDomain(login => login.ConnectCompany("ADMIN", "admin"));
            Assert.True(connected.Contains("Data Source=127.0.0.1/efiscali"), connected);
            Assert.StartsWith("error: InvalidUserOrPassword", InProgramDomain(login => login.ConnectCompany("ADMIN", "wrong")));
        }

        [Fact]
        public void AUserIsSavedAndReadBackThroughItsBusinessObject()
        {
            string description = "Test " + DateTime.Now.Ticks % 100000;
            Assert.Equal(description, InProgramDomain(login => login.SaveAndReadUser(description)));
        }
    }
}
