/*
 * Reads one session-level configuration value by name, falling back from the most specific table
 * to the least. Read tries the licensor table when a licensor is given, then the session table,
 * then the standard table, and stops at the first non-null result. Each level builds a one-field
 * SelectStatement, runs it as a scalar on the caller's connection and transaction, and disposes
 * the command. Nothing here opens or closes the connection, so callers open it first, as
 * SessionConfigurations does.
 */
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Configuration
{
    public static class SessionConfigurationReader
    {
        /// <summary>
        /// Same lookup with no licensor, so the chain starts at the session table.
        /// </summary>
        internal static object Read(BelriVel.Framework.Connections.SessionConnection connection, GenericTransaction transaction, string configurationName)
        {
            return Read(connection, transaction, configurationName, null);
        }

        internal static object Read(BelriVel.Framework.Connections.SessionConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string licensorName)
        {
            object value = null;

            // A null or empty licensor skips the licensor table. For example, licensor "L1" and
            // name "X" first query FW_SessionLicensorConfigurations for Name = X and LicensorCode
            // = L1.
            if (licensorName != null && licensorName.Length > 0)
            {
                value = GetLicensorConfiguration(connection, transaction, configurationName, licensorName);
            }

            // Only a null result falls through, so a value found at a higher level wins even if a
            // lower table also holds the name.
            if (value == null)
            {
                value = GetSessionConfiguration(connection, transaction, configurationName);
            }

            if (value == null)
            {
                value = GetStandardConfiguration(connection, transaction, configurationName);
            }

            return value;
        }

        /// <summary>
        /// This is the last fallback. It matches on Name only in FW_SessionSTDConfigurations and
        /// returns the Value column as ExecuteScalar yields it.
        /// </summary>
        internal static object GetStandardConfiguration(
            BelriVel.Framework.Connections.SessionConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName
            )
        {
            object value;
            AlrilixCommand alrilixCommand;

            alrilixCommand = new AlrilixCommand();
            alrilixCommand.Connection = connection;
            alrilixCommand.Transaction = transaction;

            SelectStatement stmt = new SelectStatement();
            stmt.SelectsList.AddField("FW_SessionSTDConfigurations", "Value");
            stmt.FromsList.AddElement("FW_SessionSTDConfigurations");
            stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
            alrilixCommand.SetStatement(stmt, connection);

            value = alrilixCommand.ExecuteScalar();

            alrilixCommand.Dispose();

            return value;
        }

        /// <summary>
        /// Middle level: the same Name-only query, against FW_SessionConfigurations.
        /// </summary>
        internal static object GetSessionConfiguration(
            BelriVel.Framework.Connections.SessionConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName)
        {
            object value;
            AlrilixCommand alrilixCommand;

            alrilixCommand = new AlrilixCommand();
            alrilixCommand.Connection = connection;
            alrilixCommand.Transaction = transaction;

            SelectStatement stmt = new SelectStatement();
            stmt.SelectsList.AddField("FW_SessionConfigurations", "Value");
            stmt.FromsList.AddElement("FW_SessionConfigurations");
            stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
            alrilixCommand.SetStatement(stmt, connection);

            value = alrilixCommand.ExecuteScalar();

            alrilixCommand.Dispose();

            return value;
        }

        /// <summary>
        /// Highest level. The two clauses are joined with And, so a row must match both the name
        /// and the licensor code.
        /// </summary>
        internal static object GetLicensorConfiguration(
            BelriVel.Framework.Connections.SessionConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string licensorName)
        {
            AlrilixCommand alrilixCommand;

            alrilixCommand = new AlrilixCommand();
            alrilixCommand.Connection = connection;
            alrilixCommand.Transaction = transaction;

            SelectStatement stmt = new SelectStatement();
            stmt.SelectsList.AddField("FW_SessionLicensorConfigurations", "Value");
            stmt.FromsList.AddElement("FW_SessionLicensorConfigurations");
            stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
            stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "LicensorCode", CompareOperators.EqualTo, licensorName);
            alrilixCommand.SetStatement(stmt, connection);

            object value = alrilixCommand.ExecuteScalar();

            alrilixCommand.Dispose();

            return value;
        }
    }
}
