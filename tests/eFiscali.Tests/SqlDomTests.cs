using System.Data;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using Xunit;

namespace eFiscali.Tests
{
    public class SqlDomTests
    {
        [Fact]
        public void SelectAndUpdateStatementsBecomeParameterisedSqlServerCommands()
        {
            var connection = new GenericConnection(DataBaseLayer.SqlClient);
            var select = new SelectStatement();
            select.SelectsList.AddField("FW_Users", "Code");
            select.SelectsList.AddField("FW_Users", "Description", "Descr");
            select.FromsList.AddElement("FW_Users");
            select.FromsList.AddJoin("FW_Users", RelationsType.LeftOuterJoin, "FW_UsersCompanies", new[] { "Code" }, new[] { "UserCode" });
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_Users", "Code", CompareOperators.EqualTo, "ADMIN");
            select.ClausesList.AddIn(BinaryLogicalOperators.And, "FW_Users", "Type", new object[] { 1, 2 });
            select.OrderByList.AddElement("FW_Users", "Code", OrderTypes.Desc);

            var command = new AlrilixCommand();
            command.SetStatement(select, connection);

            Assert.Equal("SELECT FW_Users.Code , FW_Users.Description AS Descr FROM FW_Users LEFT OUTER JOIN FW_UsersCompanies ON (FW_Users.Code = FW_UsersCompanies.UserCode) " +
                "WHERE FW_Users.Code = @p_0 AND FW_Users.Type IN (@p_1 , @p_2) ORDER BY FW_Users.Code DESC", command.CommandText.Trim());
            Assert.Equal("ADMIN", ((IDataParameter)command.Parameters[0]).Value);
            Assert.Equal(2, System.Convert.ToInt32(((IDataParameter)command.Parameters[2]).Value));

            var update = new UpdateStatement("FW_Users");
            update.UpdatesList.SetValueToField("Description", "Amministratore");
            update.UpdatesList.SetOperationToField("Counter", "Counter", MathematicalOperators.Sum, 1);
            update.ClausesList.AddCompareToParameter(BinaryLogicalOperators.None, "FW_Users", "Code", CompareOperators.EqualTo, "code");
            update.SetParameterValue("code", "ADMIN");
            command = new AlrilixCommand();
            command.SetStatement(update, connection);

            Assert.Equal("UPDATE FW_Users SET Description = @p_0 , Counter = Counter + @p_1 WHERE FW_Users.Code = @code_2", command.CommandText.Trim());
            Assert.Equal("ADMIN", ((IDataParameter)command.Parameters[2]).Value);
        }

        [Fact]
        public void APasswordChangeTakesUserAndPasswordAsParameters()
        {
            var command = new AlrilixCommand();
            command.SetStatement(new ChangeUserPasswordStatement("ADMIN", "l'admin"), new GenericConnection(DataBaseLayer.SqlClient));

            Assert.DoesNotContain("l'admin", command.CommandText);
            Assert.Equal("l'admin", ((IDataParameter)command.Parameters[1]).Value);
        }

        [Fact]
        public void SessionStatementsFollowTheDatabaseLayer()
        {
            GenericSqlBuilder builder = SqlBuilderFactory.CreateInstance(new GenericConnection(DataBaseLayer.SqlClient), null);
            Assert.Equal("SET TRANSACTION ISOLATION LEVEL READ COMMITTED", builder.BuildStatement(new SetIsolationLevelStatement(IsolationLevel.ReadCommitted)).Trim());
            Assert.Equal("SET TRANSACTION ISOLATION LEVEL SERIALIZABLE", builder.BuildStatement(new SetIsolationLevelStatement(IsolationLevel.Serializable)).Trim());
        }
    }
}
