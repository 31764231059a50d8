using System;
using System.Text;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.DataProvider;

using BelriVel.Framework.CommandLine;
using BelriVel.Framework.Log;
using System.IO;

namespace StartConverter
{
    public class Program
    {
        /// <param name="args">
        /// ServerName DataBaseName UserName Password ApplicationCode [log:filename.log] [log_error]
        /// </param>
        static void Main(string[] args)
        {
            // Legge gli argomenti di log
            LogStream log;

            if (args.Length < 5)
            {
                Console.WriteLine(
                    "Parametri errati o mancanti.\r\n" +
                        "Usare: StartConverter ServerName DataBaseOfSessionName User Password ApplicationCode " +
                        "[parameterXml:StartConverterParametersFilename.xml] " +
                        "[log:filename.log] " +
                        "[log_error]");
                return;
            }

            // Impostazione del LOG
            log = new LogStream(args);

            // Controllo se è stato impostato un file per la configurazione
            CommandLineArgument parameterXml = new CommandLineArgument("parameterXml:", args);
            // Svuoto le variabili prese dal file di configurazione
            string queryAlias = string.Empty;
            string standardMenuCode = string.Empty;

            // Se è stato messo il file di parametri, leggo il filename dell'alias delle query
            if (parameterXml.HaveArgument)
                try
                {
                    System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                    // Leggo il file di configurazione, il path completo è il valore
                    // del parametro allo start
                    xmlDocument.Load(System.Xml.XmlReader.Create(parameterXml.Value));
                    // Leggo il contenuto del tag alla ricerca del valore da impostare
                    System.Xml.XmlNodeList queryAliasNodes = xmlDocument.GetElementsByTagName("QueryAliasConverter");
                    // Se trovo il valore imposto la variabile
                    if (queryAliasNodes.Count > 0)
                        queryAlias = queryAliasNodes[0].Attributes["FileName"].Value;
                    System.Xml.XmlNodeList standardMenuCodeNodes = xmlDocument.GetElementsByTagName("MenuConverter");
                    if (standardMenuCodeNodes.Count > 0) // Se almeno un elemento è ok
                        standardMenuCode = standardMenuCodeNodes[0].Attributes["StandardMenuCode"].Value;
                }
                catch (Exception exc)
                {
                    log.Log(exc);
                }

            // Controllo se è stato impostato il menu da utilizzare
            CommandLineArgument menuId = new CommandLineArgument("menuId:", standardMenuCode);

            try
            {
                log.Log("Executing: UserIDApply.exe");
                Execute(log, "UserIDApply.exe", args[0] + " " + args[1] + " " + args[2] + " " + args[3] + " " + log.GetArgument());
            }
            catch (Exception exc)
            {
                log.Log(exc);
            }

            foreach (AlrilixDataRow row in GetDataBase(args[0], args[1], args[2], args[3]))
            {
                // Ciclo da fare per ogni database

                string serverName = String.Empty + row["ServerName"];
                string dataBaseName = String.Empty + row["DBSystemName"];

                try
                {
                    log.Log("Executing: MenuConverter.exe");
                    Execute(log, "MenuConverter.exe", serverName + " " + dataBaseName + " " + args[2] + " " + args[3] + " " + args[4] + " " + menuId.GetArgument() + " " + log.GetArgument());

                }
                catch (Exception exc)
                {
                    log.Log(exc);
                }

                // Se il file dell'alias non è vuoto
                // QueryAliasConverter deve essere eseguito dopo MenuConverter
                if (!string.IsNullOrEmpty(queryAlias))
                    try
                    {
                        log.Log("Executing: QueryAliasConverter.exe");
                        Execute(log, "QueryAliasConverter.exe", serverName + " " + dataBaseName + " " + args[2] + " " + args[3] + " " + queryAlias + " " + log.GetArgument());
                    }
                    catch (Exception exc)
                    {
                        log.Log(exc);
                    }

            } // fine foreach



            // Imposto il risultato dell'applicazione.
            Environment.ExitCode = log.HaveError ? 1 : 0;
        }

        static private void Execute(LogStream log, string fileName, string args)
        {
            // Avviso nel log cosa sto facendo.
            log.Log("Esecuzione di: " + fileName);

            // Creo un oggetto per lanciare applicazioni da riga di comando
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            
            // Eseguo il file passato come parametro
            process.StartInfo.FileName = fileName;

            // Gli passo gli argomenti necessari
            process.StartInfo.Arguments = args;
            process.Start();

            string result = process.StandardOutput.ReadToEnd();
            if (!log.HaveFile)
            {
                Console.WriteLine(result);
            }

            // Attendo la terminazione del processo per continuare l'esecuzione
            process.WaitForExit();

            // Avviso di aver completato l'esecuzione
            log.Log("Esecuzione terminata.\r\n");
        }

        static private void ExecuteSql(LogStream log, string serverName, string dataBaseName, string userName, string password, string scriptSqlFileName)
        {
            // Creo la connessione
            SystemConnection connection;
            connection = new SystemConnection();
            InfoSystem info = new InfoSystem();
            connection.ServerName = serverName;
            connection.DataBaseName = dataBaseName;
            connection.UserName = userName;
            connection.Password = password;
            log.Log("Esecuzione script... \r\n" + scriptSqlFileName + "\r\n");

            connection.Open();

            Connection cn = new Connection(connection);
            cn.Open();

            // Se il file esiste
            if (File.Exists(scriptSqlFileName))
            {
                try
                {
                    // Leggo il file dati l'impostazione della connectionString, passata come 
                    // paramentro.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("USE [" + (dataBaseName ?? string.Empty).Replace("]", "]]") + "]");
                    using (StreamReader sr = new StreamReader(scriptSqlFileName))
                    {
                        String line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            sb.AppendLine(line);
                        }
                    }

                    UnCheckedStatement statement = new UnCheckedStatement(sb.ToString());
                    AlrilixCommand command = new AlrilixCommand();

                    command.SetStatement(statement, cn);
                    command.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    log.Log(e);
                }
                finally
                {
                    cn.Close();
                    connection.Close();
                    log.Log("Esecuzione terminata.");
                }
            }
            else
            {
                log.Log(new FileNotFoundException("File non trovato", scriptSqlFileName));
            }
        }

        static private AlrilixDataTable GetDataBase(string serverName, string dataBaseName, string userName, string password)
        {
            // Prendo l'impostazione segreta
            InfoSystem info = new InfoSystem();

            // Creo la connessione
            SystemConnection connection;
            connection = new SystemConnection();
            connection.ServerName = serverName;
            connection.DataBaseName = dataBaseName;
            connection.UserName = userName;
            connection.Password = password;

            // Apro la connessione.
            connection.Open();

            // Creo l'oggetto che mi permette di specificare la  select
            SelectStatement select = new SelectStatement(true);

            // Dichiaro da quali tabelle vengono presi i dati.
            select.FromsList.AddElement("FW_Licensors");

            // Indico quali campi devono essere inseriti nella select
            select.SelectsList.AddField("FW_Licensors", "ServerName");
            select.SelectsList.AddField("FW_Licensors", "DBSystemName");

            // Indico il campo su cui deve essere fatto il raggruppamento.
            select.GroupByList.AddElement("ServerName");
            select.GroupByList.AddElement("DBSystemName");


            // Creo la table contenente il risultato della query
            AlrilixDataTable table = AlrilixDataUtilities.BuildDataTable(select, connection, info);

            // Chiudo la connessione
            connection.Close();

            return table;
        }

    }
}
