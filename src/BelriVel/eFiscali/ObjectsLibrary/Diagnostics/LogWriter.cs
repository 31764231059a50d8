using System;
using System.Collections.Generic;
using System.IO;

namespace BelriVel.eFiscali.ObjectsLibrary.Diagnostics
{
    /// <summary>
    /// Log su file di testo: un file per identificativo (nome utente o nome del log),
    /// nella cartella dati comune dell'applicazione.
    /// </summary>
    public sealed class LogWriter : IFileLog
    {
        #region Fields

        private static readonly LogWriter instance = new LogWriter();
        private readonly Dictionary<String, StreamWriter> writers = new Dictionary<String, StreamWriter>();
        private readonly object syncRoot = new object();

        #endregion Fields

        private LogWriter()
        {
        }

        public static LogWriter Instance
        {
            get { return instance; }
        }

        #region IFileLog Members

        public bool Open(String ID)
        {
            lock (syncRoot)
            {
                if (writers.ContainsKey(ID))
                    return true;
                try
                {
                    string fileName = GetFileName(ID);
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    writers.Add(ID, new StreamWriter(fileName, true));
                    return true;
                }
                catch (IOException)
                {
                    return false;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
            }
        }

        public void Add(String ID, LogType logType, String logMessage)
        {
            // Raw: il messaggio così com'è, senza data e tipo
            Write(ID, logType == LogType.Raw ? logMessage : String.Format("{0:dd/MM/yyyy HH:mm:ss} {1,-20} {2}", DateTime.Now, logType, logMessage));
        }

        public void AddNewLine(String ID, LogType logType)
        {
            Write(ID, String.Empty);
        }

        public void Close(String ID)
        {
            lock (syncRoot)
            {
                StreamWriter writer;
                if (writers.TryGetValue(ID, out writer))
                {
                    writers.Remove(ID);
                    writer.Close();
                }
            }
        }

        public String GetFileName(String ID)
        {
            string folder = Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), "BelriVel"), Path.Combine("eFiscali", "Log"));
            return Path.Combine(folder, ID + ".log");
        }

        #endregion IFileLog Members

        /// <summary>
        /// Scrive la riga sul file aperto; se il log non è aperto la accoda al file e lo richiude.
        /// </summary>
        private void Write(String ID, String line)
        {
            lock (syncRoot)
            {
                StreamWriter writer;
                if (writers.TryGetValue(ID, out writer))
                {
                    writer.WriteLine(line);
                    writer.Flush();
                    return;
                }
                if (Open(ID))
                {
                    writers[ID].WriteLine(line);
                    Close(ID);
                }
            }
        }
    }
}
