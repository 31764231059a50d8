/*
 * Static helpers that run a SelectStatementDescriptor and return a filled
 * SelectDescriptorDataTable or a SelectDescriptorReader, following the same steps as
 * CooperativeDataUtilities but with the SelectDescriptor command, table and reader types. Shorter
 * overloads pass null for the InfoSystem and transaction they omit. CreateUniqueAlias builds the
 * column name that SelectDescriptorReader and SelectDescriptorDataRow use in their indexers, so a
 * column filled here can later be found by table alias and field descriptor.
 */
using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Business.SqlDom;

namespace BelriVel.Framework.Business.DataProvider
{
    public sealed class SelectDescriptorDataUtilities
    {
        /// <summary>
        /// Unlike the cooperative version, this four-argument form is public, so callers may pass a
        /// transaction directly; it is assigned after SetStatement.
        /// </summary>
        public static Business.ALRILIXDataProvider.SelectDescriptorDataTable BuildDataTable(SelectStatementDescriptor statement, BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {                        
            Business.ALRILIXDataProvider.SelectDescriptorCommand cmd = new Business.ALRILIXDataProvider.SelectDescriptorCommand();
            cmd.SetStatement(statement, connection, infoSystem);
            cmd.Transaction = transaction;
            GenericDataAdapter da = new GenericDataAdapter(cmd);
            Business.ALRILIXDataProvider.SelectDescriptorDataTable dataTable = new Business.ALRILIXDataProvider.SelectDescriptorDataTable();

            dataTable.AddColumnTypeCache(statement.ProvidesFieldType);

            if (statement.SelectsTypedList != null)
            {
                // Each typed element becomes a column before the fill: Object-mapped CLR types
                // through Columns.Add with the CLR type, all others through AddColumn with the
                // AlrilixDbTypes value; the name is Alias, falling back to Field when Alias is
                // null.
                foreach (FieldSelectListTypedElement fieldNodeTyped in statement.SelectsTypedList)
                {
                    var alrilixDbType = AlrilixTypeConverter.GetAlrilixDbTypeEnum(fieldNodeTyped.ElementType);
                    if (alrilixDbType == AlrilixDbTypes.Object)
                        dataTable.Columns.Add(fieldNodeTyped.Alias ?? fieldNodeTyped.Field, fieldNodeTyped.ElementType);
                    else
                        dataTable.AddColumn(fieldNodeTyped.Alias ?? fieldNodeTyped.Field, alrilixDbType);
                }
            }                    
            // Any row the table creates during the fill goes through
            // SelectDescriptorDataTable.NewRowFromBuilder, so each filled row is a
            // SelectDescriptorDataRow.
            da.Fill(dataTable);

            cmd.Dispose();

            return dataTable;
        }

        public static Business.ALRILIXDataProvider.SelectDescriptorDataTable BuildDataTable(SelectStatementDescriptor statement, BaseConnection connection, InfoSystem infoSystem)
        {
            return BuildDataTable(statement, connection, infoSystem, null);
        }

        public static Business.ALRILIXDataProvider.SelectDescriptorDataTable BuildDataTable(SelectStatementDescriptor statement, BaseConnection connection)
        {
            return BuildDataTable(statement, connection, null, null);
        }


        public static Business.ALRILIXDataProvider.SelectDescriptorReader BuildDataReader(SelectStatementDescriptor statement, BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            Business.ALRILIXDataProvider.SelectDescriptorCommand cmd = new Business.ALRILIXDataProvider.SelectDescriptorCommand();
            cmd.SetStatement(statement, connection, infoSystem);
            cmd.Transaction = transaction;
            // The command is disposed before the reader is returned; the caller owns the reader
            // and must close it, and nothing here opens or closes the connection.
            Business.ALRILIXDataProvider.SelectDescriptorReader dataReader = cmd.ExecuteReader();
            cmd.Dispose();
            return dataReader;
        }

        public static Business.ALRILIXDataProvider.SelectDescriptorReader BuildDataReader(SelectStatementDescriptor statement, BaseConnection connection, InfoSystem infoSystem)
        {
            return BuildDataReader(statement, connection, infoSystem, null);
        }

        public static Business.ALRILIXDataProvider.SelectDescriptorReader BuildDataReader(SelectStatementDescriptor statement, BaseConnection connection)
        {
            return BuildDataReader(statement, connection, null, null);
        }


        public static Business.ALRILIXDataProvider.SelectDescriptorDataTable BuildDataTableEnsureConnection(SelectStatementDescriptor statement, BaseConnection connection)
        {
            // Opens the connection just for the fill and closes it before returning the table,
            // which keeps its rows in memory.
            connection.Open();
            Business.ALRILIXDataProvider.SelectDescriptorDataTable DataTable = BuildDataTable(statement, connection);
            connection.Close();
            return DataTable;
        }
        public static Business.ALRILIXDataProvider.SelectDescriptorDataTable BuildDataTableEnsureConnection(SelectStatementDescriptor statement, BaseConnection connection, InfoSystem infoSystem, GenericTransaction transaction)
        {
            connection.Open();
            Business.ALRILIXDataProvider.SelectDescriptorDataTable DataTable = BuildDataTable(statement, connection, infoSystem, transaction);
            connection.Close();
            return DataTable;
        }

        /// <summary>
        /// The name depends only on the table alias and the field's Alias, so two descriptors with
        /// the same Alias under one table alias resolve to the same column.
        /// </summary>
        public static string CreateUniqueAlias(string tableAlias, GenericFieldDescriptor field)
        {
            return BusinessUtilities.CreateExternalFieldIdentifier(tableAlias, field.Alias);
        }
    }
}
