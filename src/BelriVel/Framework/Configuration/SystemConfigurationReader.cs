/*
 * Resolves a system-level configuration value by name through four tables, from most specific to
 * most general: per-user, per-application, system and standard. Read queries each level in turn
 * and stops at the first non-null result. It skips the user level when no user code is given, and
 * the application level when the application code is null or empty. Each level builds a
 * SelectStatement on the ConfigurationValue column and runs it as a scalar within the caller's
 * connection and transaction. Connections are neither opened nor closed here.
 */
using System;

using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Configuration
{
    public static class SystemConfigurationReader
    {
        internal static object Read(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string applicationCode,
            int? userCode
            )
        {
            object value = null;

            // For example, userCode 7, applicationCode "APP" and name "X" query
            // FW_UserConfigurations for X and 7, then FW_ApplicationConfigurations for X and APP,
            // then FW_SystemConfigurations, then FW_StandardConfigurations. The first non-null
            // value is returned.
            if (userCode != null)
            {
                value = GetUserConfiguration(connection, transaction, configurationName, (int)userCode);
            }

            // A value found at the user level wins over every lower level, even if those also hold
            // the same name.
            if (value == null && !String.IsNullOrEmpty(applicationCode))
            {
                value = GetApplicationConfiguration(connection, transaction, configurationName, applicationCode);
            }

            if (value == null)
            {
                value = GetSystemConfiguration(connection, transaction, configurationName);
            }

            if (value == null)
            {
                // If every level yields null, Read returns null and callers must handle that.
                value = GetStandardConfiguration(connection, transaction, configurationName);
            }

            return value;
        }

        /// <summary>
        /// This is the last fallback. It matches on Name only in FW_StandardConfigurations.
        /// </summary>
        internal static object GetStandardConfiguration(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName
            )
        {
            object value;
            // The using block disposes the command even when ExecuteScalar throws.
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                alrilixCommand.Connection = connection;
                alrilixCommand.Transaction = transaction;

                SelectStatement stmt = new SelectStatement();
                stmt.SelectsList.AddField("FW_StandardConfigurations", "ConfigurationValue");
                stmt.FromsList.AddElement("FW_StandardConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
                alrilixCommand.SetStatement(stmt, connection);

                value = alrilixCommand.ExecuteScalar();

                alrilixCommand.Dispose();
            }

            return value;
        }

        /// <summary>
        /// Matches on Name only in FW_SystemConfigurations, and is tried before the standard table.
        /// </summary>
        internal static object GetSystemConfiguration(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName
            )
        {
            object value;
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                alrilixCommand.Connection = connection;
                alrilixCommand.Transaction = transaction;

                SelectStatement stmt = new SelectStatement();
                stmt.SelectsList.AddField("FW_SystemConfigurations", "ConfigurationValue");
                stmt.FromsList.AddElement("FW_SystemConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
                alrilixCommand.SetStatement(stmt, connection);

                value = alrilixCommand.ExecuteScalar();

                alrilixCommand.Dispose();
            }

            return value;
        }

        /// <summary>
        /// Name and ApplicationCode are combined with And, so another application's value for the
        /// same name is never returned.
        /// </summary>
        internal static object GetApplicationConfiguration(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string applicationCode)
        {
            object value;
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                alrilixCommand.Connection = connection;
                alrilixCommand.Transaction = transaction;

                SelectStatement stmt = new SelectStatement();
                stmt.SelectsList.AddField("FW_ApplicationConfigurations", "ConfigurationValue");
                stmt.FromsList.AddElement("FW_ApplicationConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ApplicationCode", CompareOperators.EqualTo, applicationCode);
                alrilixCommand.SetStatement(stmt, connection);

                value = alrilixCommand.ExecuteScalar();

                alrilixCommand.Dispose();
            }

            return value;
        }

        /// <summary>
        /// Name and UserCode are combined with And. userCode arrives as an int, already unwrapped
        /// from the nullable by Read.
        /// </summary>
        internal static object GetUserConfiguration(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            int userCode)
        {
            object value;
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                alrilixCommand.Connection = connection;
                alrilixCommand.Transaction = transaction;

                SelectStatement stmt = new SelectStatement();
                stmt.SelectsList.AddField("FW_UserConfigurations", "ConfigurationValue");
                stmt.FromsList.AddElement("FW_UserConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "UserCode", CompareOperators.EqualTo, userCode);
                alrilixCommand.SetStatement(stmt, connection);

                value = alrilixCommand.ExecuteScalar();

                alrilixCommand.Dispose();
            }

            return value;
        }
    }
}
