/*
 * Sends the GDPR log at most once per calendar day per database, unless a reset flag asks for
 * another send, and tracks this in the row with RowId 0 of FW_GdprLogSignal. Send first makes sure
 * that row exists, then reads it to decide whether to send. It builds sender parameters from the
 * licensor's activation key and the SQL Server instance, hands them to LogSender, and finally
 * stamps the row with today's date, user and machine. A failure anywhere on this path is caught
 * and written to a local log file instead of reaching the caller.
 * IsLastSendingMoreThanSevenDaysAgo reads the same row on its own to compare the last run with the
 * last successful one.
 */
using System;
using System.Text;
using BelriVel.Framework.GenericDataProvider;
using System.IO;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using TeamSystem.AgyoLogSender;
using BelriVel.Framework.ActKey;
using BelriVel.Framework.AlrilixSystem;
using SqlStmt = BelriVel.Framework.SqlDom.SelectStatement;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Gdpr.Logging
{
    class GdprLogSender
    {
        /// <summary>
        /// Each helper opens the connection itself, so the caller only passes a configured
        /// connection. The signal row is updated only after sender.Send returns, so a send that
        /// throws leaves LastExecution unchanged and the next call tries again.
        /// </summary>
        public void Send(SystemConnection systemConnection, InfoSystem infoSystem)
        {
            try
            {
                DateTime today = DateTime.Today;
                // The SolraDexID is recorded as the sender id; the user name is used only when
                // that id is null or empty.
                string userCode = string.IsNullOrEmpty(infoSystem.SolraDexID) ? infoSystem.UserName : infoSystem.SolraDexID;
                // This must run before the check below, because HaveToSendGdprLog returns false
                // when the row is missing.
                InitializeGdprLogTable(systemConnection, today);

                bool haveToSend = HaveToSendGdprLog(systemConnection, today, userCode);
                if (haveToSend)
                {
                    SenderParams sendParams = CreateSenderParameters(systemConnection, infoSystem.LicName);
                    LogSender sender = new LogSender(sendParams);
                    sender.Send();
                    UpdateGdprLogSignal(systemConnection, userCode, today);
                }
            }
            catch (Exception ex)
            {
                // The whole exception chain is flattened into one text, so inner causes also reach
                // the file.
                StringBuilder sb = new StringBuilder();
                BuildMessage(ex, sb);
                WriteLogSendingError(sb.ToString());
            }
        }

        /// <summary>
        /// Appends this exception's message and stack trace, then recurses into InnerException, so
        /// the outermost exception comes first and each cause follows in order.
        /// </summary>
        private void BuildMessage(Exception ex, StringBuilder message)
        {
            message.Append("Message: \n\n" + ex.Message + "\n\n StackTrace: \n\n" + ex.StackTrace);
            if (ex.InnerException != null)
            {
                BuildMessage(ex.InnerException, message);
            }
        }

        /// <summary>
        /// Writes under the common application data folder. File.WriteAllText replaces the file, so
        /// only the most recent error is kept. Any exception while writing is swallowed, so a
        /// logging failure never leaves Send.
        /// </summary>
        private void WriteLogSendingError(string errorMessage)
        {
            try
            {
                string logFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), @"BelriVel\eFiscali");
                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }

                string logFilePath = Path.Combine(logFolder, "SendGdprLog.log");
                File.WriteAllText(logFilePath, errorMessage);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Creates the signal row with RowId 0 only when the select finds none, and leaves an
        /// existing row untouched.
        /// </summary>
        private void InitializeGdprLogTable(SystemConnection systemConnection, DateTime today)
        {
            systemConnection.Open();
            using (AlrilixCommand command = new AlrilixCommand(systemConnection))
            {
                command.CommandText = "SELECT * FROM FW_GdprLogSignal WHERE RowId = 0";
                using (AlrilixDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        using (AlrilixCommand insertCommand = new AlrilixCommand(systemConnection))
                        {
                            // Both dates are seeded with yesterday, so the check that follows sees
                            // LastExecution < today and a newly created row triggers a send on the
                            // same call.
                            DateTime lastExecution = today.AddDays(-1);
                            insertCommand.CommandText = "INSERT INTO FW_GdprLogSignal ( RowId,  LastExecution, LastSuccesfullyExecution, IsToReset) SELECT 0, @LastExecution, @LastExecution, '0'";
                            insertCommand.Parameters.Add(new AlrilixParameter { ParameterName = "@LastExecution", AlrilixDbType = AlrilixDbTypes.AlrilixDate, Value = lastExecution });
                            insertCommand.ExecuteNonQuery();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Returns true when the stored LastExecution date is before today or IsToReset holds "1";
        /// a missing row yields false. Because today comes from DateTime.Today, a row stamped today
        /// blocks further sends until midnight unless a reset is requested. Example: stored
        /// yesterday gives true; stored today with IsToReset '0' gives false.
        /// </summary>
        private bool HaveToSendGdprLog(SystemConnection systemConnection, DateTime today, string userCode)
        {
            bool haveToSend = false;
            systemConnection.Open();
            using (AlrilixCommand command = new AlrilixCommand(systemConnection))
            {
                command.CommandText = "SELECT * FROM FW_GdprLogSignal WHERE RowId = 0";
                using (AlrilixDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        DateTime lastExecution = reader.GetDateTime(reader.GetOrdinal("LastExecution"));
                        string isToReset = reader.GetString(reader.GetOrdinal("IsToReset"));
                        if ((lastExecution < today) || (isToReset == "1"))
                        {
                            haveToSend = true;
                        }
                    }

                }
            }

            return haveToSend;
        }

        /// <summary>
        /// Clears IsToReset, so one send consumes a requested reset. It records the sender id (an
        /// empty string when null), the date and this machine's name. This statement does not write
        /// LastSuccesfullyExecution.
        /// </summary>
        private void UpdateGdprLogSignal(SystemConnection systemConnection, string userCode, DateTime lastExecution)
        {
            using (AlrilixCommand command = new AlrilixCommand(systemConnection))
            {
                command.CommandText = "UPDATE FW_GdprLogSignal SET IsToReset = '0', SenderId = @SenderId, LastExecution = @LastExecution, SenderMachine = @SenderMachine WHERE RowId = 0";
                command.Parameters.Add(new AlrilixParameter { ParameterName = "@SenderId", Value = userCode ?? string.Empty });
                command.Parameters.Add(new AlrilixParameter { ParameterName = "@LastExecution", AlrilixDbType = AlrilixDbTypes.AlrilixDate, Value = lastExecution });
                command.Parameters.Add(new AlrilixParameter { ParameterName = "@SenderMachine", Value = System.Environment.MachineName });
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// VatCode and TaxId both receive the activation key's VAT number, and Owner and Tenant
        /// both receive its company name. LogSender gets the same credentials, server and database
        /// as the system connection, plus the names of the log table and the signal table.
        /// </summary>
        private SenderParams CreateSenderParameters(SystemConnection systemConnection, string licensorCode)
        {
            ActivationKey actKey = GetActivationKey(systemConnection, licensorCode);

            string vatNumber = actKey.VatNumber;
            string licence = BuildLicence(actKey);
            string owner = actKey.CompanyName;
            string systemInstallation = GetSystemInstallation(systemConnection);

            SenderParams param = new SenderParams
            {
                DbParameters =
                new DbParams("FW_GdrpLog", "FW_GdprLogSignal"),
                    ConnData = 

                 new TeamSystem.AgyoLogSender.Connections.ConnectionData

                 (systemConnection.UserName,
                 systemConnection.Password,
                 systemConnection.ServerName,
                 systemConnection.DataBaseName),
                    Sender = new SenderInfo
                    {
                        ProductName = "ALRILIX",
                        VatCode = vatNumber,
                        TaxId = vatNumber,
                        Licence = licence,
                        Owner = owner,
                        Tenant = owner,
                        SystemInstallation = systemInstallation,
                        Hostname = System.Environment.MachineName
                    }
            };

            return param;
        }

        /// <summary>
        /// Reads the given licensor's activation key text and parses it into an ActivationKey; no
        /// validity check happens here.
        /// </summary>
        private ActivationKey GetActivationKey(SystemConnection systemConnection, string licensorCode)
        {
            TsId.Licensor licensor = new TsId.Licensor(systemConnection, licensorCode);
            string actKey = licensor.GetActKey();
            ActivationKey activationKey = new ActivationKey(actKey);
            return activationKey;
        }

        /// <summary>
        /// Builds an installation identifier by concatenating the server machine name, the instance
        /// name ('default' for a default instance) and the creation date, converted to decimal, of
        /// the server principal picked by the fixed sid. Returns an empty string when no row comes
        /// back.
        /// </summary>
        private string GetSystemInstallation(SystemConnection sysConnection)
        {
            string systemInstallation = string.Empty;
            string getSystemInstallationSql = @"SELECT CONVERT(varchar, SERVERPROPERTY ('MachineName')) +convert(varchar, isnull(SERVERPROPERTY('InstanceName'), 'default')) + convert(varchar,convert(decimal , create_date)) as UUID FROM sys.server_principals  s WHERE s.[sid] = 0x010100000000000512000000";
            sysConnection.Open();
            using (AlrilixCommand command = new AlrilixCommand(sysConnection))
            {
                command.CommandText = getSystemInstallationSql;
                using (AlrilixDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        systemInstallation = reader.GetString(reader.GetOrdinal("UUID"));
                    }

                }
            }

            return systemInstallation;
        }

        /// <summary>
        /// Joins the fixed prefix, the product code with its dots removed, and the serial number.
        /// For example, product code "12.0" and serial "45" give "ALRILIX12045".
        /// </summary>
        private string BuildLicence(ActivationKey activationKey)
        {
            return ("ALRILIX" + activationKey.ProductCode.Replace(".", "") + activationKey.SerialNumber);
        }

        //this method can be used also to know gdprLogSignal has some value, if not than it returns false
        public bool IsLastSendingMoreThanSevenDaysAgo(SystemConnection systemConnection)
        {
            bool lastSendingMoreThanSevenDaysAgo = false;
            DateTime? lastExecution = null;
            DateTime? lastSuccesfullyExecution = null;

            // build sql
            SqlStmt sqlSelectStatement = new SqlStmt();

            sqlSelectStatement.SelectsList.AddField("FW_GdprLogSignal", "LastExecution");
            sqlSelectStatement.SelectsList.AddField("FW_GdprLogSignal", "LastSuccesfullyExecution");

            sqlSelectStatement.FromsList.AddElement("FW_GdprLogSignal");

            sqlSelectStatement.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "RowId", CompareOperators.EqualTo, 0);

            using (AlrilixCommand command = new AlrilixCommand(systemConnection))
            {
                command.SetStatement(sqlSelectStatement, systemConnection);
                systemConnection.Open();
                using (AlrilixDataReader reader = command.ExecuteReader())
                {
                    int ordLastExecution = reader.GetOrdinal("LastExecution");
                    int ordLastSuccesfullyExecution = reader.GetOrdinal("LastSuccesfullyExecution");
                    if (reader.Read())
                    {
                        lastExecution = reader.GetDateTime(ordLastExecution);
                        lastSuccesfullyExecution = reader.GetDateTime(ordLastSuccesfullyExecution);

                        if (!lastExecution.HasValue)
                        {
                            lastExecution = DateTime.MinValue;
                        }

                        if (!lastSuccesfullyExecution.HasValue)
                        {
                            lastSuccesfullyExecution = DateTime.MinValue;
                        }

                        // True when the last run came more than six days after the last successful
                        // one. For example, success on day 1 and last run on day 8 give 1 + 6 = 7
                        // < 8, so true; a last run on day 7 gives false.
                        if (lastSuccesfullyExecution.Value.AddDays(6) < lastExecution.Value)
                        {
                            lastSendingMoreThanSevenDaysAgo = true;
                        }

                    }
                }
            }

            return lastSendingMoreThanSevenDaysAgo;
        }

    }
}
