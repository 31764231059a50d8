/*
 * Writes system-level configuration values to the same four tables SystemConfigurationReader
 * reads: standard, system, per-application and per-user. Each setter replaces the value by
 * deleting rows with the same key and then inserting one new row, running both through one
 * command. The caller provides the connection and an optional transaction, and nothing here opens,
 * closes or commits. Values are stored as strings in ConfigurationValue.
 */
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Configuration
{
    public static class SystemConfigurationWriter
    {
        /// <summary>
        /// Keyed by Name only. After both statements succeed, the table holds exactly one row for
        /// the name.
        /// </summary>
        internal static void SetStandardConfigurationValue(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string value
            )
        {
            // One command is reused for both statements, and the using block disposes it even if
            // either statement throws.
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                DeleteStatement stmt = new DeleteStatement("FW_StandardConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);

                alrilixCommand.SetStatement(stmt, connection);
                // The transaction is assigned after each SetStatement so that the delete and the
                // insert both run under the caller's transaction.
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();

                InsertStatement iStmt = new InsertStatement("FW_StandardConfigurations");
                iStmt.InsertsList.SetValueToField("Name", configurationName);
                iStmt.InsertsList.SetValueToField("ConfigurationValue", value);

                alrilixCommand.SetStatement(iStmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same delete-then-insert replacement on FW_SystemConfigurations, keyed by Name.
        /// </summary>
        internal static void SetSystemConfigurationValue(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string value
            )
        {
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                DeleteStatement stmt = new DeleteStatement("FW_SystemConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);

                alrilixCommand.SetStatement(stmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();

                InsertStatement iStmt = new InsertStatement("FW_SystemConfigurations");
                iStmt.InsertsList.SetValueToField("Name", configurationName);
                iStmt.InsertsList.SetValueToField("ConfigurationValue", value);

                alrilixCommand.SetStatement(iStmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Keyed by Name and ApplicationCode, so only this application's row is replaced and other
        /// applications keep their values for the same name.
        /// </summary>
        internal static void SetApplicationConfigurationValue(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string applicationCode,
            string value
            )
        {
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                DeleteStatement stmt = new DeleteStatement("FW_ApplicationConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "ApplicationCode", CompareOperators.EqualTo, applicationCode);

                alrilixCommand.SetStatement(stmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();

                InsertStatement iStmt = new InsertStatement("FW_ApplicationConfigurations");
                iStmt.InsertsList.SetValueToField("Name", configurationName);
                // Writing ApplicationCode makes the new row match the reader's Name and
                // ApplicationCode lookup.
                iStmt.InsertsList.SetValueToField("ApplicationCode", applicationCode);
                iStmt.InsertsList.SetValueToField("ConfigurationValue", value);

                alrilixCommand.SetStatement(iStmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Keyed by Name and UserCode. A row written here overrides every lower level in the reader
        /// for that user.
        /// </summary>
        internal static void SetUserConfigurationValue(
            BelriVel.Framework.Connections.SystemConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            int userCode,
            string value
            )
        {
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                DeleteStatement stmt = new DeleteStatement("FW_UserConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "UserCode", CompareOperators.EqualTo, userCode);

                alrilixCommand.SetStatement(stmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();

                InsertStatement iStmt = new InsertStatement("FW_UserConfigurations");
                iStmt.InsertsList.SetValueToField("Name", configurationName);
                // UserCode is stored as the int it was passed as, matching the int comparison used
                // in the delete and in the reader.
                iStmt.InsertsList.SetValueToField("UserCode", userCode);
                iStmt.InsertsList.SetValueToField("ConfigurationValue", value);

                alrilixCommand.SetStatement(iStmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();
            }
        }
    }
}
