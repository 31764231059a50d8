using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The Oracle layer on MariaDB: the Oracle.DataAccess stand-in, registered in App.config, hands the statements
    /// the SqlDom builds for Oracle on to a local MariaDB (db/create makes its database and user). The connection
    /// string is the Oracle one the framework builds: EFISCALI_ORACLE_CONNECTION, or App.config's.
    /// </summary>
    public class OracleOnMariaDbTests
    {
        private static string ConnectionString
        {
            get
            {
                return Environment.GetEnvironmentVariable("EFISCALI_ORACLE_CONNECTION")
                    ?? ConfigurationManager.AppSettings["Tests.OracleConnectionString"];
            }
        }

        private static GenericConnection OpenWithTable(string table)
        {
            var connection = new GenericConnection(DataBaseLayer.OracleClient, ConnectionString);
            connection.Open();
            Run(connection, new UnCheckedStatement("DROP TABLE IF EXISTS " + table));
            Run(connection, new UnCheckedStatement("CREATE TABLE " + table +
                " (Code VARCHAR2(20) NOT NULL PRIMARY KEY, Description VARCHAR2(80), Counter NUMBER(10), Created DATE)"));
            return connection;
        }

        private static void Run(GenericConnection connection, UnCheckedStatement statement)
        {
            var command = new AlrilixCommand(connection);
            command.SetStatement(statement, connection);
            command.ExecuteNonQuery();
        }

        private static void Insert(GenericConnection connection, string table, string code, string description)
        {
            var insert = new InsertStatement(table);
            insert.InsertsList.SetValueToField("Code", code);
            insert.InsertsList.SetValueToField("Description", description);
            insert.InsertsList.SetValueToField("Counter", 1);
            insert.InsertsList.SetValueToField("Created", new DateTime(2026, 12, 10, 9, 30, 0));
            var command = new AlrilixCommand(connection);
            command.SetStatement(insert, connection);
            command.ExecuteNonQuery();
        }

        [Fact]
        public void StatementsBuiltForOracleRunOnMariaDb()
        {
            using (GenericConnection connection = OpenWithTable("T_ORACLE_ON_MARIADB"))
            {
                Insert(connection, "T_ORACLE_ON_MARIADB", "ADMIN", "Amministratore");
                Insert(connection, "T_ORACLE_ON_MARIADB", "GUEST", "Ospite: sola lettura");

                var update = new UpdateStatement("T_ORACLE_ON_MARIADB");
                update.UpdatesList.SetOperationToField("Counter", "Counter", MathematicalOperators.Sum, 1);
                update.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, "T_ORACLE_ON_MARIADB", "Code", CompareOperators.EqualTo, "code");
                update.SetParameterValue("code", "ADMIN");
                var command = new AlrilixCommand(connection);
                command.SetStatement(update, connection);
                Assert.Equal(1, command.ExecuteNonQuery());

                var select = new SelectStatement();
                select.SelectsList.AddField("T_ORACLE_ON_MARIADB", "Code");
                select.SelectsList.AddField("T_ORACLE_ON_MARIADB", "Description", "Descr");
                select.SelectsList.AddField("T_ORACLE_ON_MARIADB", "Counter");
                select.SelectsList.AddField("T_ORACLE_ON_MARIADB", "Created");
                select.FromsList.AddElement("T_ORACLE_ON_MARIADB");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "T_ORACLE_ON_MARIADB", "Description", CompareOperators.StartWith, "amm");
                select.ClausesList.AddIn(BinaryLogicalOperators.And, "T_ORACLE_ON_MARIADB", "Code", new object[] { "ADMIN", "GUEST" });
                select.OrderByList.AddElement("T_ORACLE_ON_MARIADB", "Code", OrderTypes.Desc);
                command = new AlrilixCommand(connection);
                command.SetStatement(select, connection);
                Assert.Contains(":p_0", command.CommandText);

                using (IDataReader reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("ADMIN", reader["Code"]);
                    Assert.Equal("Amministratore", reader["Descr"]);
                    Assert.Equal(2, Convert.ToInt32(reader["Counter"]));
                    Assert.Equal(new DateTime(2026, 12, 10, 9, 30, 0), Convert.ToDateTime(reader["Created"]));
                    Assert.False(reader.Read());
                }
            }
        }

        [Fact]
        public void ACommandGivenItsConnectionAfterItsTextKeepsTextAndParameters()
        {
            using (GenericConnection connection = OpenWithTable("T_ORACLE_LATE_CONNECTION"))
            {
                Insert(connection, "T_ORACLE_LATE_CONNECTION", "ADMIN", "Amministratore");

                var command = new GenericCommand("SELECT Description FROM T_ORACLE_LATE_CONNECTION WHERE Code = @code", DataBaseLayer.OracleClient);
                command.Parameters.Add("@code", "ADMIN");
                command.Connection = connection;

                Assert.Equal("Amministratore", command.ExecuteScalar());
            }
        }

        [Fact]
        public void ACommandGivenAnotherConnectionKeepsTextAndParameters()
        {
            using (GenericConnection connection = OpenWithTable("T_ORACLE_OTHER_CONNECTION"))
            using (var other = new GenericConnection(DataBaseLayer.OracleClient, ConnectionString))
            {
                Insert(connection, "T_ORACLE_OTHER_CONNECTION", "ADMIN", "Amministratore");
                other.Open();

                var command = new GenericCommand("SELECT Description FROM T_ORACLE_OTHER_CONNECTION WHERE Code = @code", connection);
                command.Parameters.Add("@code", "ADMIN");
                command.Connection = other;

                Assert.Equal("Amministratore", command.ExecuteScalar());
            }
        }

        [Fact]
        public void ACommandTakesParametersAddedThroughIDbCommand()
        {
            using (GenericConnection connection = OpenWithTable("T_ORACLE_IDBCOMMAND"))
            {
                Insert(connection, "T_ORACLE_IDBCOMMAND", "ADMIN", "Amministratore");

                IDbCommand command = new GenericCommand("SELECT Description FROM T_ORACLE_IDBCOMMAND WHERE Code = @code", connection);
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@code";
                parameter.Value = "ADMIN";
                command.Parameters.Add(parameter);

                Assert.Equal("Amministratore", command.ExecuteScalar());
            }
        }

        [Fact]
        public void ACommandGivenAConnectionOfAnotherProviderTakesTheParametersAddedThen()
        {
            using (GenericConnection connection = OpenWithTable("T_ORACLE_OTHER_PROVIDER"))
            {
                Insert(connection, "T_ORACLE_OTHER_PROVIDER", "ADMIN", "Amministratore");

                DbCommand command = new GenericCommand(DataBaseLayer.SqlClient);
                command.Parameters.Clear();
                command.Connection = connection;
                command.CommandText = "SELECT Description FROM T_ORACLE_OTHER_PROVIDER WHERE Code = @code";
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@code";
                parameter.Value = "ADMIN";
                command.Parameters.Add(parameter);

                Assert.Equal("Amministratore", command.ExecuteScalar());
            }
        }

        [Fact]
        public void OracleParametersAreMarkedWithAColonWhereverTheyAreUsed()
        {
            var command = new GenericCommand("SELECT Code FROM T WHERE Code = @code2 OR Code = @code OR Description = @code", DataBaseLayer.OracleClient);
            command.Parameters.Add("@code", "ADMIN");
            command.Parameters.Add("@code2", "GUEST");

            Assert.Equal("SELECT Code FROM T WHERE Code = :code2 OR Code = :code OR Description = :code", command.CommandText);
        }

        [Fact]
        public void AnAdapterMadeFromAProviderAdapterFillsThroughIt()
        {
            using (GenericConnection connection = OpenWithTable("T_ORACLE_PROVIDER_ADAPTER"))
            {
                Insert(connection, "T_ORACLE_PROVIDER_ADAPTER", "ADMIN", "Amministratore");

                var adapter = new GenericDataAdapter(new Oracle.DataAccess.Client.OracleDataAdapter());
                adapter.SelectCommand = new GenericCommand("SELECT Description FROM T_ORACLE_PROVIDER_ADAPTER", connection);
                var data = new DataSet();
                adapter.Fill(data);

                Assert.Equal("Amministratore", data.Tables[0].Rows[0]["Description"]);
            }
        }

        [Fact]
        public void ADuplicateKeyIsTheFrameworksDuplicatedKey()
        {
            using (GenericConnection connection = OpenWithTable("T_ORACLE_DUPLICATE"))
            {
                Insert(connection, "T_ORACLE_DUPLICATE", "ADMIN", "Amministratore");

                AlrilixException error = Assert.ThrowsAny<AlrilixException>(() => Insert(connection, "T_ORACLE_DUPLICATE", "ADMIN", "Ancora"));

                Assert.Equal(DataBaseErrors.DUPLICATED_KEY, error.DataBaseError);
                Assert.Equal(1, ((Oracle.DataAccess.Client.OracleException)error.InnerException).Number);
            }
        }
    }
}
