using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// 006 MenuController's LinkLeafPreferredLeaf (a leaf dragged onto a preferred group): the link is saved and the group
    /// reads back with it, as the main menu reads it at the next start (a link without Version ended that start).
    /// </summary>
    public class PreferredLeafTests
    {
        public class ProgramPreferred : MarshalByRefObject
        {
            /// <summary>Saves a new group, links the first leaf of Anagrafiche to it, reads the group back: its leaves' identities.</summary>
            public string LinkAndReadBack()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var menus = new MenuSerializatorBase();
                List<Guid> menuIds = menus.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI");
                MenuTree tree = menus.DeserializeMenuRic(connection, infoSystem, menuIds.Single());
                MenuTab tab = tree.Root.Childs.Single(node => node.Description == "Anagrafiche").Tabs.First();
                MenuLeafDictionaryElement leaf = tab.Values.First();

                var manager = new PreferredGroupManager();
                var serializator = new PreferredSerializator(connection, infoSystem);
                PreferredGroup group = manager.CreatePreferred(Guid.NewGuid(), "Gruppo preferiti di Anagrafiche");
                manager.AddPreferred(group);
                serializator.SerializePreferred(group);
                PreferredLeaf link = manager.CreatePreferredLeaf(leaf);
                manager.AddPreferredLeaf(group, link);
                serializator.SerializePreferredLeaf(link);
                try
                {
                    PreferredGroup read = serializator.DeserializePreferredRic(group.Identity);
                    return leaf.Identity + " | " + string.Join(",", read.Cast<PreferredLeaf>().Select(l => l.Identity));
                }
                finally
                {
                    serializator.RemovePreferredRic(group);
                }
            }

            /// <summary>Saves a new group, links the first leaf of Anagrafiche to it and saves that link twice, reads the group back: its leaves' identities.</summary>
            public string LinkSaveAgainAndReadBack()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var menus = new MenuSerializatorBase();
                List<Guid> menuIds = menus.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI");
                MenuTree tree = menus.DeserializeMenuRic(connection, infoSystem, menuIds.Single());
                MenuTab tab = tree.Root.Childs.Single(node => node.Description == "Anagrafiche").Tabs.First();
                MenuLeafDictionaryElement leaf = tab.Values.First();

                var manager = new PreferredGroupManager();
                var serializator = new PreferredSerializator(connection, infoSystem);
                PreferredGroup group = manager.CreatePreferred(Guid.NewGuid(), "Gruppo preferiti di Anagrafiche");
                manager.AddPreferred(group);
                serializator.SerializePreferred(group);
                PreferredLeaf link = manager.CreatePreferredLeaf(leaf);
                manager.AddPreferredLeaf(group, link);
                try
                {
                    serializator.SerializePreferredLeaf(link);
                    serializator.SerializePreferredLeaf(link);
                    PreferredGroup read = serializator.DeserializePreferredRic(group.Identity);
                    return leaf.Identity + " | " + string.Join(",", read.Cast<PreferredLeaf>().Select(l => l.Identity));
                }
                finally
                {
                    serializator.RemovePreferredRic(group);
                }
            }

            /// <summary>Saves a new group and reads it back without its leaves: its identity and description.</summary>
            public string SaveAndReadGroup()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);

                var manager = new PreferredGroupManager();
                var serializator = new PreferredSerializator(connection, infoSystem);
                PreferredGroup group = manager.CreatePreferred(Guid.NewGuid(), "Gruppo preferiti letto");
                manager.AddPreferred(group);
                serializator.SerializePreferred(group);
                try
                {
                    PreferredGroup read = serializator.DeserializePreferred(group.Identity);
                    return group.Identity + " | " + (read == null ? "null" : read.Identity + " " + read.Description.Value);
                }
                finally
                {
                    serializator.RemovePreferredRic(group);
                }
            }
        }

        [Fact]
        public void ALinkedLeafReadsBackWithItsGroup()
        {
            string[] ids = ProgramDomain.Create<ProgramPreferred>().LinkAndReadBack().Split('|');
            Assert.Equal(ids[0].Trim(), ids[1].Trim());
        }

        [Fact]
        public void ALinkSavedTwiceReadsBackOnce()
        {
            string[] ids = ProgramDomain.Create<ProgramPreferred>().LinkSaveAgainAndReadBack().Split('|');
            Assert.Equal(ids[0].Trim(), ids[1].Trim());
        }

        [Fact]
        public void ASavedGroupReadsBackWithoutItsLeaves()
        {
            string[] group = ProgramDomain.Create<ProgramPreferred>().SaveAndReadGroup().Split('|');
            Assert.Equal(group[0].Trim() + " Gruppo preferiti letto", group[1].Trim());
        }
    }
}
