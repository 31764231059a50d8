/*
 * Command-line entry point that rewrites query aliases in a database from a mapping XML file. It
 * requires five positional arguments (server, database, user, password, mapping file) and builds
 * the log from all arguments. It then opens the system connection, passes it with an InfoSystem to
 * QueryAliasConverter, and closes the connection afterwards. Exceptions raised during conversion
 * are logged rather than rethrown, and the exit code is 1 when any was logged.
 */
using System;

using System.IO;

namespace QueryAliasConverter
{
    class Program
    {
        static void Main(string[] args)
        {
            BelriVel.Framework.Connections.SystemConnection systemConnection = 
                new BelriVel.Framework.Connections.SystemConnection();
            BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem =
                new BelriVel.Framework.AlrilixSystem.InfoSystem();

            if (args.Length < 5)
            {
                Console.WriteLine("Parametri errati o mancanti.\r\n" +
                    "Usare: QueryAliasConverter " +
                    "ServerName DataBaseName User Password FileName.xml [log:filename.log]");
                return;
            }

            // The whole argument list is scanned, so the optional log: and log_error options are
            // picked up wherever they appear.
            BelriVel.Framework.Log.LogStream log = new BelriVel.Framework.Log.LogStream(args);

            systemConnection.ServerName = args[0];
            systemConnection.DataBaseName = args[1];
            systemConnection.UserName = args[2];
            systemConnection.Password = args[3];

            // A missing mapping file is reported through the log before any connection is opened.
            if (!File.Exists(args[4]))
            {
                log.Log(new FileNotFoundException("File non trovato", args[4]));
                return;
            }

            log.Log("Inizio conversione...");
            systemConnection.Open();
            try
            {
                ConvertAll(new BelriVel.Framework.Connections.Connection(systemConnection), 
                    infoSystem, args[4]);
            }
            catch (Exception e)
            {
                log.Log(e);
            }
            // This line runs after success and after a caught exception alike, so the connection
            // is closed in both cases.
            systemConnection.Close();

            log.Log("Conversione terminata.");
            Environment.ExitCode = log.HaveError ? 1 : 0;
        }

        private static void ConvertAll(BelriVel.Framework.Connections.Connection connection, 
            BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem, string fileName)
        {
            QueryAliasConverter converter =
                new QueryAliasConverter(connection, infoSystem);
            converter.ConvertAll(fileName);
        }
    }
}
