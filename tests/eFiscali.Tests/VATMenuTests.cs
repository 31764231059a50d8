using System;
using System.Collections.Generic;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The seeded menu (db/schema/092, written by db/menu-seed) read back as the program reads it (006
    /// MenuSerializatorBase: the application's menu, its nodes, tabs and leaves): eFiscali > Operazioni IVA has its
    /// Archivi, Elaborazioni and Stampe tabs, and every form its leaves open (a query leaf's DefaultForm, a process
    /// leaf's form) is a class of the program, so no leaf of the menu fails to open by a wrong name.
    /// </summary>
    public class VATMenuTests
    {
        public class ProgramMenu : MarshalByRefObject
        {
            /// <summary>The tabs of Operazioni IVA with their leaves' count, then the forms no class stands for.</summary>
            public string ReadVATNode()
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var serializer = new MenuSerializatorBase();
                List<Guid> menus = serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI");
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, menus.Single());
                MenuNode vat = tree.Root.Childs.Single(node => node.Description == "Operazioni IVA");

                var tabs = new List<string>();
                var missing = new List<string>();
                foreach (MenuTab tab in vat.Tabs.OrderBy(tab => tab.Position))
                {
                    MenuLeafDictionaryElement[] leaves = ((MenuLeafDictionary)tab).Values;
                    tabs.Add(tab.Description + " " + leaves.Length);
                    foreach (MenuLeafDictionaryElement leaf in leaves)
                    {
                        var process = leaf.Data as ProcessLeafData;
                        string form = process != null ? process.DefaultForm : ((Query)leaf.Leaf).DefaultForm;
                        if (Type.GetType(form + ", BelriVel.eFiscali") == null)
                        {
                            missing.Add(form);
                        }
                    }
                }
                return string.Join(", ", tabs) + "; " + string.Join(" ", missing);
            }
        }

        [Fact]
        public void TheVATNodeHoldsItsArchivesElaborationsAndReportsEachOpeningAFormOfTheProgram()
        {
            Assert.Equal("Archivi 12, Elaborazioni 40, Stampe 9; ", ProgramDomain.Create<ProgramMenu>().ReadVATNode());
        }
    }
}
