/*
 * Picks the SQL builder for a connection from its database layer and, for OLE DB, from its
 * provider type: Oracle gets OracleSqlBuilder and SQL Server gets MssSqlBuilder.
 */
using System;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.DataProvider
{
    public class SqlBuilderFactory
    {
      public static GenericSqlBuilder CreateInstance(GenericConnection connection,InfoSystem infoSystem)
      {
        GenericSqlBuilder sqlBuilder=null;
        // Every branch either assigns a builder or throws, so the initial null is never returned.
        switch (connection.DBLayer)
        {
          case DataBaseLayer.OracleClient:
            sqlBuilder=new OracleSqlBuilder(connection,infoSystem);
            break;
          case DataBaseLayer.SqlClient:
            sqlBuilder=new MssSqlBuilder(connection,infoSystem);
            break;
          case DataBaseLayer.OleDb:
            // OLE DB connections are routed by provider: the Oracle provider goes to the Oracle
            // builder, and both SQL Server providers go to the SQL Server builder.
            switch (connection.OleDbProviderType)
            {
                case OleDBProvider.ORACLEOleDb:
                    sqlBuilder = new OracleSqlBuilder(connection, infoSystem);
                    break;
                case OleDBProvider.SQLOleDb:
                    sqlBuilder = new MssSqlBuilder(connection, infoSystem);
                    break;
                case OleDBProvider.SQLNCLI1:
                    sqlBuilder = new MssSqlBuilder(connection, infoSystem);
                    break;
                // Other OLE DB providers, like other layers below, throw
                // ArgumentOutOfRangeException with no parameter name.
                default:
                    throw new ArgumentOutOfRangeException();
            }
            break;
          default:
            throw new ArgumentOutOfRangeException();            
        }    
        return sqlBuilder;
      }
    }
}
