using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// 006 XmlImportExport (the main window's ExportLeaf / ImportLeaf): a seeded query leaf exported to a file reads back
    /// from it (the serialized leaf kept as text whose round trip keeps every byte), an object of another type in its place is
    /// not built; a menu tree serialized reads back whole.
    /// </summary>
    public class MenuImportExportTests
    {
        public class ProgramMenuExport : MarshalByRefObject
        {
            /// <summary>Exports the first leaf of Operazioni IVA > Archivi, imports the file; returns both leaves' identity, business and form.</summary>
            public string ExportAndImportLeaf()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                List<Guid> menus = serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI");
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, menus.Single());
                MenuTab archives = tree.Root.Childs.Single(node => node.Description == "Operazioni IVA").Tabs.OrderBy(tab => tab.Position).First();
                MenuLeafElement leaf = archives.Values.First(element => element.Leaf is Query).MenuLeaf;

                string file = Path.GetTempFileName();
                var importExport = new XmlImportExport(connection, infoSystem);
                importExport.Export(leaf, file);
                var doc = new XmlDocument();
                doc.Load(file);
                File.Delete(file);
                MenuLeafElement imported = importExport.FromXml(doc).MenuLeafList.Single();
                return leaf.Identity + " " + leaf.Leaf.BusinessName + " " + ((Query)leaf.Leaf).DefaultForm + " | "
                    + imported.Identity + " " + imported.Leaf.BusinessName + " " + ((Query)imported.Leaf).DefaultForm;
            }

            /// <summary>Imports the exported leaf with an object of another type in its place; returns whether that object was built.</summary>
            public bool ImportLeafOfAnotherType()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                MenuLeafElement leaf = tree.Root.Childs.Single(node => node.Description == "Operazioni IVA").Tabs.OrderBy(tab => tab.Position).First().Values.First(element => element.Leaf is Query).MenuLeaf;

                string file = Path.GetTempFileName();
                var importExport = new XmlImportExport(connection, infoSystem);
                importExport.Export(leaf, file);
                var doc = new XmlDocument();
                doc.Load(file);
                File.Delete(file);
                var stream = new MemoryStream();
                new BinaryFormatter().Serialize(stream, new ForeignObject());
                ((XmlElement)doc.GetElementsByTagName("MenuLeaf")[0]).SetAttribute("Leaf", System.Text.Encoding.GetEncoding(1252).GetString(stream.ToArray()));
                ForeignObject.Built = false;
                try { importExport.FromXml(doc); } catch (Exception) { }
                return ForeignObject.Built;
            }

            /// <summary>Exports the program's menu as an SQL script (006 SqlImportExport); returns the root node's row as expected with no parent | as scripted.</summary>
            public string ExportMenuAsSql()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                List<Guid> menus = serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI");
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, menus.Single());

                string file = Path.GetTempFileName();
                new SqlImportExport(connection, infoSystem).Export(tree, file);
                string[] script = File.ReadAllLines(file);
                File.Delete(file);
                string rootRow = string.Format("SELECT '{0}', '{1}', ", tree.Root.GetMenuId(), tree.Root.Identity);
                return rootRow + "NULL, | " + script.First(line => line.StartsWith(rootRow));
            }
        }

        [Fact]
        public void AMenuTreeKeepsItsContentThroughSerialization()
        {
            var tree = new MenuTree(Guid.NewGuid());
            tree.Descriptions.Set(16, "Menu di prova");
            tree.Position = 3;
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, tree);
            stream.Position = 0;
            var read = (MenuTree)new BinaryFormatter().Deserialize(stream);
            Assert.Equal(tree.Identity + " Menu di prova 3", read.Identity + " " + read.Descriptions.Get(16) + " " + read.Position);
        }

        [Fact]
        public void AnExportedLeafImportsBack()
        {
            string[] leaves = ProgramDomain.Create<ProgramMenuExport>().ExportAndImportLeaf().Split('|');
            Assert.Equal(leaves[0].Trim(), leaves[1].Trim());
        }

        [Fact]
        public void AnImportedLeafOfAnotherTypeIsNotBuilt()
        {
            Assert.False(ProgramDomain.Create<ProgramMenuExport>().ImportLeafOfAnotherType());
        }

        [Fact]
        public void AnSqlExportedMenuScriptsItsRootWithoutParent()
        {
            string[] root = ProgramDomain.Create<ProgramMenuExport>().ExportMenuAsSql().Split('|');
            Assert.StartsWith(root[0].Trim(), root[1].Trim());
        }
    }

    /// <summary>An object of a type that neither menus nor sessions contain: tells whether a deserialization built it.</summary>
    [Serializable]
    public class ForeignObject
    {
        public static bool Built;

        [OnDeserialized]
        private void Deserialized(StreamingContext context)
        {
            Built = true;
        }
    }
}
