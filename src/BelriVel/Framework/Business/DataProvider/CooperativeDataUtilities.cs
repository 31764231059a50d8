/*
 * Static helpers that run a CooperativeStatement and return either a filled CooperativeDataTable
 * or a CooperativeDataReader. Each public overload passes null for the InfoSystem and transaction
 * it omits and calls a four-argument form. The EnsureConnection variants also open the given
 * connection before the fill and close it after.
 */
using System;

using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Business.SqlDom;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Business.CooperativeStatement;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.Business.DataProvider
{
    public class CooperativeDataUtilities
    {
        /// <summary>
        /// Reachable only through the public overloads. The command gets the statement, connection
        /// and InfoSystem, then the transaction, which is null from every public overload except
        /// the four-argument BuildDataTableEnsureConnection.
        /// </summary>
        private static Business.ALRILIXDataProvider.CooperativeDataTable BuildDataTable(CooperativeStatement.CooperativeStatement statement, BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            Business.ALRILIXDataProvider.CooperativeCommand cmd = new Business.ALRILIXDataProvider.CooperativeCommand();
            cmd.SetStatement(statement, connection, infoSystem);
            cmd.Transaction = transaction;
            GenericDataAdapter da = new GenericDataAdapter(cmd);
            Business.ALRILIXDataProvider.CooperativeDataTable dataTable = new Business.ALRILIXDataProvider.CooperativeDataTable();

            dataTable.AddColumnTypeCache(statement.ProvidesFieldType);

            // With no typed select list, no column is added here before the fill.
            if (statement.SelectsTypedList != null)
            {
                foreach (FieldSelectListTypedElement fieldNodeTyped in statement.SelectsTypedList)
                {
                    // Fields whose CLR type maps to AlrilixDbTypes.Object are added as plain
                    // DataColumns with that CLR type; every other field goes through AddColumn
                    // with the mapped Alrilix type. The column name is the alias, or the field
                    // when the alias is null: a field CODE with no alias yields a column named
                    // CODE.
                    var alrilixDbType = AlrilixTypeConverter.GetAlrilixDbTypeEnum(fieldNodeTyped.ElementType);
                    if (alrilixDbType == AlrilixDbTypes.Object)
                        dataTable.Columns.Add(fieldNodeTyped.Alias ?? fieldNodeTyped.Field, fieldNodeTyped.ElementType);
                    else
                        dataTable.AddColumn(fieldNodeTyped.Alias ?? fieldNodeTyped.Field, alrilixDbType);
                }
            }
            // Runs after the typed columns are in place, so those columns already exist with the
            // chosen types when rows are loaded.
            da.Fill(dataTable);

            cmd.Dispose();

            return dataTable;
        }

        public static Business.ALRILIXDataProvider.CooperativeDataTable BuildDataTable(CooperativeStatement.CooperativeStatement statement, BaseConnection connection, InfoSystem infoSystem)
        {
            return BuildDataTable(statement, connection, infoSystem, null);
        }

        public static Business.ALRILIXDataProvider.CooperativeDataTable BuildDataTable(CooperativeStatement.CooperativeStatement statement, BaseConnection connection)
        {
            return BuildDataTable(statement, connection, null, null);
        }

        public static Business.ALRILIXDataProvider.CooperativeDataReader BuildDataReader(CooperativeStatement.CooperativeStatement statement, BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            Business.ALRILIXDataProvider.CooperativeCommand cmd = new Business.ALRILIXDataProvider.CooperativeCommand();
            cmd.SetStatement(statement, connection, infoSystem);
            cmd.Transaction = transaction;
            // The command is disposed right after ExecuteReader and the reader is handed to the
            // caller, who owns it and must close it; nothing here opens or closes the connection.
            Business.ALRILIXDataProvider.CooperativeDataReader dataReader = cmd.ExecuteReader();
            cmd.Dispose();
            return dataReader;
        }

        public static Business.ALRILIXDataProvider.CooperativeDataReader BuildDataReader(CooperativeStatement.CooperativeStatement statement, BaseConnection connection, InfoSystem infoSystem)
        {
            return BuildDataReader(statement, connection, infoSystem, null);
        }

        public static Business.ALRILIXDataProvider.CooperativeDataReader BuildDataReader(CooperativeStatement.CooperativeStatement statement, BaseConnection connection)
        {
            return BuildDataReader(statement, connection, null, null);
        }

        public static Business.ALRILIXDataProvider.CooperativeDataTable BuildDataTableEnsureConnection(CooperativeStatement.CooperativeStatement statement, BaseConnection connection)
        {
            // The connection is opened only around the fill and closed before the table is
            // returned; the filled DataTable holds its rows in memory and needs no open
            // connection.
            connection.Open();
            Business.ALRILIXDataProvider.CooperativeDataTable DataTable = BuildDataTable(statement, connection);
            connection.Close();
            return DataTable;
        }
        public static Business.ALRILIXDataProvider.CooperativeDataTable BuildDataTableEnsureConnection(CooperativeStatement.CooperativeStatement statement, BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            connection.Open();
            Business.ALRILIXDataProvider.CooperativeDataTable DataTable = BuildDataTable(statement, connection, infoSystem, transaction);
            connection.Close();
            return DataTable;
        }
    }
}
