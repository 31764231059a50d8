using System;
using System.Data;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.QueryBuilder.UserInterfaces;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The query builder (006 QueryBuilder, opened by EditLeaf) adds a filter clause to a leaf's query as its clauses' grid does
    /// when a field of the business is dropped on it (the clause compares the field with a value), then the value typed in;
    /// its tree of the business' elements (006 BusinessElementTree) asks for a node's elements when the node is expanded.
    /// </summary>
    public class QueryBuilderTests
    {
        public class ProgramQuery : MarshalByRefObject
        {
            /// <summary>The seeded leaf Anagrafiche > Nazioni with the clause "Descrizione nazione = value": the names its run lists.</summary>
            public string RunNationsNamed(string name)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                Query query = (Query)tree.Root.Childs.Single(node => node.Description == "Anagrafiche").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values.Cast<MenuLeafDictionaryElement>()).Single(element => ((Query)element.Leaf).Description == "Nazioni").Leaf;
                BusinessElement field = query.SelectElementsList.Select(select => select.Element).Single(element => element.Alias == "NationName");
                // dropped on the grid (ClauseGrid.OnDropTargetNotify), then "[Valore]" chosen (RightClauseBoxEditor) and the value typed
                var clause = new ClauseBusinessElement { LeftElement = field, RigthElement = new ClauseElementValue(field.FieldType, true, null) };
                clause.RigthElement = new ClauseElementValue(AlrilixDbTypes.String);
                clause.RigthElementValue = name;
                query.AddClauseElement(clause);
                DataTable rows = new QueryExecutor(new ExecutableQuery(query).GetSimpleInstance(), connection, infoSystem).ReadDataTable().DataTable;
                return string.Join(", ", rows.Rows.Cast<DataRow>().Select(row => row.Table.Columns.Cast<DataColumn>()
                    .Select(column => "" + row[column]).First(value => value == "Italia" || value == "San Marino")));
            }

            /// <summary>The same leaf with the clauses "not Descrizione nazione = notName" (the clause's NOT ticked) and "Descrizione nazione = name":
            /// the names its run lists.</summary>
            public string RunNationsNotNamedAndNamed(string notName, string name)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                connection.Open();
                var serializer = new MenuSerializatorBase();
                MenuTree tree = serializer.DeserializeMenuRic(connection, infoSystem, serializer.GetAssociatedMenuToApplication(connection, infoSystem, "EFISCALI").Single());
                Query query = (Query)tree.Root.Childs.Single(node => node.Description == "Anagrafiche").Tabs.Cast<MenuLeafDictionary>()
                    .SelectMany(tab => tab.Values.Cast<MenuLeafDictionaryElement>()).Single(element => ((Query)element.Leaf).Description == "Nazioni").Leaf;
                BusinessElement field = query.SelectElementsList.Select(select => select.Element).Single(element => element.Alias == "NationName");
                foreach (string value in new[] { notName, name })
                {
                    var clause = new ClauseBusinessElement { LeftElement = field, RigthElement = new ClauseElementValue(AlrilixDbTypes.String), NotOperator = value == notName };
                    clause.RigthElementValue = value;
                    query.AddClauseElement(clause);
                }
                DataTable rows = new QueryExecutor(new ExecutableQuery(query).GetSimpleInstance(), connection, infoSystem).ReadDataTable().DataTable;
                return string.Join(", ", rows.Rows.Cast<DataRow>().Select(row => row.Table.Columns.Cast<DataColumn>()
                    .Select(column => "" + row[column]).First(value => value == "Italia" || value == "San Marino")).OrderBy(nation => nation));
            }

            /// <summary>A copy of a clause box's editor (its Clone, as a grid copies a column's editor): whether it has the focus.</summary>
            public bool CopiedClauseEditorFocused()
            {
                Display.Ensure();
                Infragistics.Win.IProvidesEmbeddableEditor box = new BelriVel.Framework.QueryBuilder.UserInterfaces.ClauseBox();
                return box.Editor.Clone(null).Focused;
            }
        }

        [Fact]
        public void ATreeMadeInCodeAsksForTheElementsOfANodeExpanded()
        {
            Display.Ensure();
            using (var tree = new BusinessElementTree())
            {
                BusinessElement expanded = null;
                tree.NodeExpanded += (sender, node) => expanded = node;
                tree.SetRootElement(new BusinessElement { Alias = "Nations", Description = "Nazioni", Type = BusinessElementType.ELEMENT_TYPE_TABLE });
                tree.Nodes[0].Expanded = true;
                Assert.Equal("Nations", expanded == null ? null : expanded.Alias);
            }
        }

        [Fact]
        public void AFilterClauseOfTheQueryBuilderListsOnlyTheMatchingRows()
        {
            Assert.Equal("Italia", ProgramDomain.Create<ProgramQuery>().RunNationsNamed("Italia"));
        }

        [Fact]
        public void ANotClauseNegatesOnlyItsOwnClause()
        {
            // NOT (San Marino) AND Italia, not NOT (San Marino AND Italia), which would list both nations
            Assert.Equal("Italia", ProgramDomain.Create<ProgramQuery>().RunNationsNotNamedAndNamed("San Marino", "Italia"));
        }

        [Fact]
        public void ACopiedClauseEditorEditsWithTheBoxOfItsSource()
        {
            Assert.False(ProgramDomain.Create<ProgramQuery>().CopiedClauseEditorFocused());
        }
    }
}
