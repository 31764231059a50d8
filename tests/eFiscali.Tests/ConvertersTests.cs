using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.LayersRelations;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Tools.ObjectsRelationsConverter;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The framework's tools (parts 044-047) converting what is in the database (db/create's; tables of
    /// db/schema/065_system_tools.sql): each tool runs as built (beside the tests), with its own .exe.config, and its exit
    /// code is checked; the rows are put and read back through the program's classes. The rows belong to the applications
    /// TESTCONV and TESTREL, apart from the program's EFISCALI.
    /// </summary>
    public class ConvertersTests
    {
        private const string Server = "127.0.0.1/efiscali", OldBusiness = "BelriVel.eFiscali.BS.NationBS",
            NewBusiness = "BelriVel.eFiscali.SharedObjects.BS.NationBS";

        public class Tools : MarshalByRefObject
        {
            private static readonly Guid MenuCode = new Guid("6b1c2d5e-0a44-4c0e-9d3b-2f0c8a1e7701"),
                LeafCode = new Guid("6b1c2d5e-0a44-4c0e-9d3b-2f0c8a1e7702");
            private Connection connection = new Connection();
            private InfoSystem infoSystem = new InfoSystem();

            public Tools()
            {
                var elabSystem = new BatchProcessInfoSystem();
                LoginFactory.CreateILoginInstance().ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
            }

            private static byte[] Serialized(object value)
            {
                var stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, value);
                return stream.ToArray();
            }

            private void Execute(object statement)
            {
                var command = new AlrilixCommand();
                if (statement is InsertStatement)
                    command.SetStatement((InsertStatement)statement, connection);
                else
                    command.SetStatement(new UnCheckedStatement((string)statement), connection);
                command.ExecuteNonQuery();
            }

            /// <summary>The leaf's query on the nations, by the old business name.</summary>
            private static Query NationsQuery(MenuLeafElement leaf)
            {
                Query query = (Query)leaf.Leaf;
                query.BusinessName = OldBusiness;
                query.Root = new BusinessElement { Type = BusinessElementType.Elements, Alias = "Nations", Description = "Nazioni", Business = OldBusiness };
                return query;
            }

            /// <summary>A 2.8x menu (FW_MenuTree) and query (FW_Query, on the old business name) of TESTCONV, none converted yet.</summary>
            public void PutOldMenu()
            {
                infoSystem.ApplicationCode = "TESTCONV";
                MenuTree converted = new MenuSerializator(connection, infoSystem).DeserializeMenuRic(MenuCode);
                if (converted != null)
                    new MenuSerializator(connection, infoSystem).RemoveMenuRic(converted);
                MenuLeafElement leaf = new LeafSerializator(connection, infoSystem).DeserializeLeaf(LeafCode);
                if (leaf != null)
                    new LeafSerializator(connection, infoSystem).RemoveLeaf(leaf);

                var menus = new MenuManager();
                var description = new LocalizedString();
                description.Set(9, "Menu 2.8");
                Query query = NationsQuery(menus.CreateQuery("Nazioni"));
                query.DefaultForm = "BelriVel.eFiscali.SharedObjects.UI.NationForm";
                connection.Open();
                Execute("DELETE FROM FW_MenuTree WHERE ApplicationCode = 'TESTCONV'");
                Execute("DELETE FROM FW_Query WHERE ApplicationCode = 'TESTCONV'");
                var insert = new InsertStatement("FW_MenuTree");
                insert.InsertsList.SetValueToField("MenuCode", MenuCode.ToString());
                insert.InsertsList.SetValueToField("ApplicationCode", "TESTCONV");
                insert.InsertsList.SetValueToField("Description", Serialized(description));
                insert.InsertsList.SetValueToField("QueryNode", Serialized(menus.CreateMenu("Menu 2.8").Root));
                Execute(insert);
                insert = new InsertStatement("FW_Query");
                insert.InsertsList.SetValueToField("QueryId", LeafCode.ToString().ToUpper());
                insert.InsertsList.SetValueToField("ApplicationCode", "TESTCONV");
                insert.InsertsList.SetValueToField("BusinessName", OldBusiness);
                insert.InsertsList.SetValueToField("Query", Serialized(query));
                Execute(insert);
                connection.Close();
            }

            /// <summary>The converted menu's description and its leaf's business, as the 2.90 menu reads them.</summary>
            public string ReadConvertedMenu()
            {
                MenuTree menu = new MenuSerializator(connection, infoSystem).DeserializeMenuRic(MenuCode);
                MenuLeafElement leaf = new LeafSerializator(connection, infoSystem).DeserializeLeaf(LeafCode);
                return (menu == null ? "no menu" : menu.Descriptions.Value) + " | " + (leaf == null ? "no leaf" : leaf.Leaf.BusinessName);
            }

            /// <summary>A 2.90 leaf of TESTCONV on the old business name, written by the menu's serializer; its identity.</summary>
            public Guid PutLeaf()
            {
                infoSystem.ApplicationCode = "TESTCONV";
                MenuLeafElement leaf = new MenuManager().CreateQuery("Nazioni");
                NationsQuery(leaf);
                new LeafSerializator(connection, infoSystem).SerializeLeaf(leaf);
                return leaf.Identity;
            }

            public string ReadLeafBusiness(Guid code)
            {
                var serializator = new LeafSerializator(connection, infoSystem);
                MenuLeafElement leaf = serializator.DeserializeLeaf(code);
                serializator.RemoveLeaf(leaf);
                return leaf.Leaf.BusinessName;
            }

            /// <summary>PutLeaf's leaf with a field of its table, on the table's business as the query builder adds it; its identity.</summary>
            public Guid PutLeafWithField()
            {
                infoSystem.ApplicationCode = "TESTCONV";
                MenuLeafElement leaf = new MenuManager().CreateQuery("Nazioni");
                NationsQuery(leaf).Root.AddChild(new BusinessElement { Type = BusinessElementType.Field, Alias = "Description", Description = "Descrizione", Business = OldBusiness });
                new LeafSerializator(connection, infoSystem).SerializeLeaf(leaf);
                return leaf.Identity;
            }

            public string ReadLeafFieldAlias(Guid code)
            {
                var serializator = new LeafSerializator(connection, infoSystem);
                MenuLeafElement leaf = serializator.DeserializeLeaf(code);
                serializator.RemoveLeaf(leaf);
                return ((Query)leaf.Leaf).Root.Childs[0].LocalAlias;
            }

            /// <summary>
            /// Old relations of TESTREL (as 013's RelationsSerializerOld keeps them) converted by the tool's conversion; the
            /// relations read back from FW_BS_UI_Map. The tool is a window whose constructor runs the logon and the message
            /// loop: its conversion runs on an instance made without it.
            /// </summary>
            public string ConvertRelations()
            {
                var system = new SystemConnection(connection);
                system.Open();
                try
                {
                    var relations = new Relations();
                    relations.AddPresentation(NewBusiness, "BelriVel.eFiscali.SharedObjects.UI.NationForm");
                    infoSystem.ApplicationCode = "TESTREL";
                    new RelationsSerializerOld().SaveXML(system, infoSystem, relations);
                    ((ObjectsRelationsConverter)FormatterServices.GetUninitializedObject(typeof(ObjectsRelationsConverter))).Convert(system, infoSystem);
                    string result = "";
                    foreach (Relation relation in new RelationsSerializer().DeserializeRelations(system, infoSystem, "TESTREL").GetRelations())
                        foreach (UIInformation ui in relation.UINames)
                            result += relation.BSFName + " -> " + ui.UIName;
                    return result;
                }
                finally
                {
                    system.Close();
                }
            }
        }

        private static readonly string Here = Path.GetDirectoryName(new Uri(typeof(ConvertersTests).Assembly.CodeBase).LocalPath);

        /// <summary>
        /// The window ObjectsRelationsConverter's application domain, with its own configuration (ObjectsRelationsConverter.exe.config);
        /// never unloaded (see ProgramDomain).
        /// </summary>
        private static readonly Lazy<AppDomain> RelationsDomain = new Lazy<AppDomain>(() => AppDomain.CreateDomain("ObjectsRelationsConverter", null,
            new AppDomainSetup { ApplicationBase = Here, ConfigurationFile = Path.Combine(Here, "ObjectsRelationsConverter.exe.config") }));

        private static T InProgramDomain<T>(Func<Tools, T> action)
        {
            return action(ProgramDomain.Create<Tools>());
        }

        /// <summary>Runs the tool as built, in its folder (where StartConverter finds the programs it starts); its exit code.</summary>
        private static int Run(string tool, params string[] args)
        {
            string arguments = "\"" + string.Join("\" \"", args) + "\"";
            var start = Environment.OSVersion.Platform == PlatformID.Unix
                ? new ProcessStartInfo("mono", "\"" + Path.Combine(Here, tool + ".exe") + "\" " + arguments)
                : new ProcessStartInfo(Path.Combine(Here, tool + ".exe"), arguments);
            start.UseShellExecute = false;
            start.WorkingDirectory = Here;
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private static string Log()
        {
            return "log:" + Path.Combine(Path.GetTempPath(), "eFiscali.ConvertersTests.log");
        }

        [Fact]
        public void MenuConverterTurnsA28xMenuAndQueryIntoThe290Menu()
        {
            Assert.Equal("0 Menu 2.8 | " + OldBusiness, InProgramDomain(tools =>
            {
                tools.PutOldMenu();
                int exitCode = Run("MenuConverter", Server, "efiscali", "efiscali", "efiscali", "TESTCONV", Log());
                return exitCode + " " + tools.ReadConvertedMenu();
            }));
        }

        [Fact]
        public void QueryAliasConverterRenamesTheBusinessOfTheLeaves()
        {
            string aliases = Path.Combine(Path.GetTempPath(), "eFiscali.QueryAliases.xml");
            File.WriteAllText(aliases, "<AliasConverter AliasConverterVersion=\"1\" ApplicationCode=\"TESTCONV\"><BusinessName Alias=\""
                + OldBusiness + "\" NewAlias=\"" + NewBusiness + "\" /></AliasConverter>");
            Assert.Equal("0 " + NewBusiness, InProgramDomain(tools =>
            {
                Guid leaf = tools.PutLeaf();
                int exitCode = Run("QueryAliasConverter", Server, "efiscali", "efiscali", "efiscali", aliases, Log());
                return exitCode + " " + tools.ReadLeafBusiness(leaf);
            }));
        }

        [Fact]
        public void QueryAliasConverterRenamesTheFieldsOfARenamedBusiness()
        {
            string aliases = Path.Combine(Path.GetTempPath(), "eFiscali.QueryFieldAliases.xml");
            File.WriteAllText(aliases, "<AliasConverter AliasConverterVersion=\"1\" ApplicationCode=\"TESTCONV\"><BusinessName Alias=\"" + OldBusiness
                + "\" NewAlias=\"" + NewBusiness + "\"><ElementAlias Alias=\"Description\" NewAlias=\"NationDescription\" /></BusinessName></AliasConverter>");
            Assert.Equal("0 NationDescription", InProgramDomain(tools =>
            {
                Guid leaf = tools.PutLeafWithField();
                int exitCode = Run("QueryAliasConverter", Server, "efiscali", "efiscali", "efiscali", aliases, Log());
                return exitCode + " " + tools.ReadLeafFieldAlias(leaf);
            }));
        }

        /// <summary>
        /// StartConverter starts MenuConverter, then QueryAliasConverter, on the system database of each licensor of the
        /// session database: they are built beside it, executable, and Mono finds them in the current folder. It first starts
        /// UserIDApply.exe, which is not in the sources: it logs the error and goes on, so its exit code is 1.
        /// </summary>
        [Fact]
        public void StartConverterConvertsTheMenusOfEachLicensorDatabase()
        {
            string aliases = Path.Combine(Here, "eFiscali.StartAliases.xml"), parameters = Path.Combine(Here, "eFiscali.StartConverter.xml");
            File.WriteAllText(aliases, "<AliasConverter AliasConverterVersion=\"1\" ApplicationCode=\"TESTCONV\"><BusinessName Alias=\""
                + OldBusiness + "\" NewAlias=\"" + NewBusiness + "\" /></AliasConverter>");
            File.WriteAllText(parameters, "<StartConverter><QueryAliasConverter FileName=\"" + aliases + "\" /></StartConverter>");
            Assert.Equal("1 Menu 2.8 | " + NewBusiness, InProgramDomain(tools =>
            {
                tools.PutOldMenu();
                int exitCode = Run("StartConverter", "127.0.0.1/efiscali_sessions", "efiscali_sessions", "efiscali", "efiscali", "TESTCONV",
                    "parameterXml:" + parameters, Log());
                return exitCode + " " + tools.ReadConvertedMenu();
            }));
        }

        /// <summary>
        /// With a log file StartConverter shows not the output of the programs it starts, yet reads it: a program writing much
        /// (here a stand-in UserIDApply.exe, a shell script) is not blocked on a full output pipe, and StartConverter ends (0: no error).
        /// </summary>
        [Fact]
        public void StartConverterWithALogFileEndsAfterAProgramWritingMuch()
        {
            string userIdApply = Path.Combine(Here, "UserIDApply.exe");
            File.WriteAllText(userIdApply, "#!/bin/sh\nhead -c 300000 /dev/zero\n");
            try
            {
                Process.Start(new ProcessStartInfo("chmod", "+x \"" + userIdApply + "\"") { UseShellExecute = false }).WaitForExit();
                var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Here, "StartConverter.exe") + "\" 127.0.0.1/efiscali_sessions efiscali_sessions efiscali efiscali TESTCONV \"" + Log() + "\"")
                    { UseShellExecute = false, WorkingDirectory = Here };
                using (Process process = Process.Start(start))
                {
                    if (!process.WaitForExit(120000))
                        process.Kill();
                    Assert.Equal(0, process.HasExited ? process.ExitCode : -1);
                }
            }
            finally
            {
                File.Delete(userIdApply);
            }
        }

        [Fact]
        public void ObjectsRelationsConverterTurnsTheOldRelationsIntoTheBusinessFormsMap()
        {
            var tools = (Tools)RelationsDomain.Value.CreateInstanceAndUnwrap(typeof(Tools).Assembly.FullName, typeof(Tools).FullName);
            Assert.Equal(NewBusiness + " -> BelriVel.eFiscali.SharedObjects.UI.NationForm", tools.ConvertRelations());
        }
    }
}
