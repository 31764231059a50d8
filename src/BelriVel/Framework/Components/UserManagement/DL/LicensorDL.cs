/*
 * Reads and writes licensor rows in FW_Licensors. Each row is keyed by Code and carries
 * Description, ServerName and DBSystemName. Each method builds a SqlDom statement and runs it
 * through a new AlrilixCommand on the caller's connection. It then maps the reader rows onto
 * Licensor objects, or passes back the value returned by ExecuteNonQuery. None of these methods
 * opens the connection, so the caller must supply one that is ready for use. Readers are disposed
 * once their rows are read, and each command is disposed by its using block.
 */
using System.Collections.Generic;
using System.Text;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Components.UserManagement.DL
{
    public static class LicensorDL
    {
        /// <summary>
        /// Table with one row per licensor; every lookup, update and delete matches on its Code
        /// column.
        /// </summary>
        private const string tableName = "FW_Licensors";

        /// <summary>
        /// Seleziona tutti i licenziatari presenti su FW_Licensors
        /// </summary>
        public static List<Licensor> GetAllLicensors(BelriVel.Framework.GenericDataProvider.GenericConnection connection)
        {
            List<Licensor> list = new List<Licensor>();
            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                AlrilixDataReader reader = cmd.ExecuteReader();
                // Ordinals for the four mapped columns are resolved once, before the loop. Any
                // other columns returned by the all-fields select are ignored.
                int codeOrdinal = reader.GetOrdinal("Code");
                int descriptionOrdinal = reader.GetOrdinal("Description");
                int serverNameOrdinal = reader.GetOrdinal("ServerName");
                int dbSystemNameOrdinal = reader.GetOrdinal("DBSystemName");
                while (reader.Read())
                {
                    // A new Licensor is created for each row, and all of them share the caller's
                    // connection.
                    Licensor businness = new Licensor(connection);
                    businness.Code = reader.GetString(codeOrdinal);
                    businness.Description = reader.GetString(descriptionOrdinal);
                    businness.ServerName = reader.GetString(serverNameOrdinal);
                    businness.DbSystemName = reader.GetString(dbSystemNameOrdinal);
                    list.Add(businness);
                }
                reader.Dispose();
                return list;
            }
        }

        /// <summary>
        /// Recupero Licensor da Codice tramite DAL
        /// </summary>
        public static void GetLicensorByCode(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string code, Licensor licenziatario)
        {
            // Copies the matching row onto the Licensor passed in by the caller. With no match its
            // properties stay unchanged, and with several matches the last row read wins.
            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, code);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                AlrilixDataReader reader = cmd.ExecuteReader();
                int codeOrdinal = reader.GetOrdinal("Code");
                int descriptionOrdinal = reader.GetOrdinal("Description");
                int serverNameOrdinal = reader.GetOrdinal("ServerName");
                int dbSystemNameOrdinal = reader.GetOrdinal("DBSystemName");
                while (reader.Read())
                {
                    licenziatario.Code = reader.GetString(codeOrdinal);
                    licenziatario.Description = reader.GetString(descriptionOrdinal);
                    licenziatario.ServerName = reader.GetString(serverNameOrdinal);
                    licenziatario.DbSystemName = reader.GetString(dbSystemNameOrdinal);
                }
                reader.Dispose();
            }
        }

        /// <summary>
        /// Inserimento nuovo licenziatario
        /// </summary>
        public static int InsertNewLicensor(BelriVel.Framework.GenericDataProvider.GenericConnection connection, Licensor business)
        {
            // The -1 start value is always overwritten by the ExecuteNonQuery result before the
            // method returns.
            int result = -1;
            InsertStatement insert = new InsertStatement(tableName);
            // All four columns are written. Code is the key the other methods use to find this row
            // again.
            insert.InsertsList.SetValueToField("Code", business.Code);
            insert.InsertsList.SetValueToField("Description", business.Description);
            insert.InsertsList.SetValueToField("ServerName", business.ServerName);
            insert.InsertsList.SetValueToField("DBSystemName", business.DbSystemName);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(insert, connection);
                result = cmd.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Cancella il licenziatario selezionato attraverso il codice
        /// </summary>
        public static int DeleteLicensor(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string licensorCode)
        {
            int result = -1;
            DeleteStatement delete = new DeleteStatement(tableName);
            delete.FromsList.AddElement(tableName);
            // Matches on Code alone, so every row with that code is deleted in one statement.
            delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, licensorCode);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(delete, connection);
                result = cmd.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Aggiorna i dati relativi ai record licenziatario
        /// </summary>
        public static int UpdateLicensor(BelriVel.Framework.GenericDataProvider.GenericConnection connection, Licensor business)
        {
            int result = -1;
            UpdateStatement update = new UpdateStatement(tableName);
            // Code is the WHERE key and is not in the update list, so a licensor keeps its code.
            // Description, ServerName and DBSystemName are all overwritten, even when they have
            // not changed.
            update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, business.Code);
            update.UpdatesList.SetValueToField("Description", business.Description);
            update.UpdatesList.SetValueToField("ServerName", business.ServerName);
            update.UpdatesList.SetValueToField("DBSystemName", business.DbSystemName);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(update, connection);
                result = cmd.ExecuteNonQuery();
                return result;
            }
        }

        /// <summary>
        /// Verifica l'esistenza di un determinato licenziatario
        /// </summary>
        internal static bool Exists(BelriVel.Framework.GenericDataProvider.GenericConnection connection, string code)
        {
            SelectStatement select = new SelectStatement();
            select.FromsList.AddElement(tableName);
            select.SelectsList.AddAllField(tableName);
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "Code", CompareOperators.EqualTo, code);
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                cmd.Connection = connection;
                cmd.SetStatement(select, connection);
                AlrilixDataReader reader = cmd.ExecuteReader();
                // Returns true as soon as one row with the code exists; no column values are read.
                bool result = reader.Read();
                reader.Dispose();
                return result;
            }
        }
    }
}
