/*
 * Stores session-level configuration values in the same three tables the session reader queries:
 * standard, session and per-licensor. Each setter replaces a value by first deleting any rows with
 * the same key and then inserting one new row. One command is reused for both statements. The
 * caller supplies the connection and an optional transaction, and nothing here opens, closes or
 * commits.
 */
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Configuration
{
    public static class SessionConfigurationWriter
    {
        /// <summary>
        /// The key is Name alone. After both statements succeed, FW_SessionSTDConfigurations holds
        /// exactly one row for configurationName with the given Value, whether or not one existed
        /// before.
        /// </summary>
        internal static void SetStandardConfigurationValue(
            BelriVel.Framework.Connections.SessionConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string value
            )
        {
            // One command serves both statements, and the using block disposes it even if either
            // statement throws.
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                DeleteStatement stmt = new DeleteStatement("FW_SessionSTDConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);

                alrilixCommand.SetStatement(stmt, connection);
                // The transaction is set after each SetStatement so that both the delete and the
                // insert run under the caller's transaction.
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();

                InsertStatement iStmt = new InsertStatement("FW_SessionSTDConfigurations");
                iStmt.InsertsList.SetValueToField("Name", configurationName);
                iStmt.InsertsList.SetValueToField("Value", value);

                alrilixCommand.SetStatement(iStmt, connection);
                // Reassigned after the second SetStatement for the same reason as for the delete.
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same replace-by-delete-and-insert pattern against FW_SessionConfigurations, keyed by
        /// Name.
        /// </summary>
        internal static void SetSessionConfigurationValue(
            BelriVel.Framework.Connections.SessionConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string value
            )
        {
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                DeleteStatement stmt = new DeleteStatement("FW_SessionConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);

                alrilixCommand.SetStatement(stmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();

                InsertStatement iStmt = new InsertStatement("FW_SessionConfigurations");
                iStmt.InsertsList.SetValueToField("Name", configurationName);
                iStmt.InsertsList.SetValueToField("Value", value);

                alrilixCommand.SetStatement(iStmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The key is Name plus LicensorCode, so only this licensor's row is replaced and other
        /// licensors keep their values for the same name.
        /// </summary>
        internal static void SetLicensorConfigurationValue(
            BelriVel.Framework.Connections.SessionConnection connection,
            BelriVel.Framework.GenericDataProvider.GenericTransaction transaction,
            string configurationName,
            string licensorName,
            string value
            )
        {
            using (AlrilixCommand alrilixCommand = new AlrilixCommand())
            {
                DeleteStatement stmt = new DeleteStatement("FW_SessionLicensorConfigurations");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Name", CompareOperators.EqualTo, configurationName);
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "LicensorCode", CompareOperators.EqualTo, licensorName);

                alrilixCommand.SetStatement(stmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();

                InsertStatement iStmt = new InsertStatement("FW_SessionLicensorConfigurations");
                iStmt.InsertsList.SetValueToField("Name", configurationName);
                // LicensorCode is written alongside Name so the new row matches the two-clause
                // delete and the reader's licensor lookup.
                iStmt.InsertsList.SetValueToField("LicensorCode", licensorName);
                iStmt.InsertsList.SetValueToField("Value", value);

                alrilixCommand.SetStatement(iStmt, connection);
                alrilixCommand.Transaction = transaction;
                alrilixCommand.ExecuteNonQuery();
            }
        }
    }
}
