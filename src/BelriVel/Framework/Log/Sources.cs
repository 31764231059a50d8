using System;
using System.IO;

namespace BelriVel.Framework.Log
{
	/// <summary>
	/// Stream per il log
	/// </summary>
	public class LogStream
	{
		/// <summary>
		/// Permette di impostare il file dove verrà inserito
		/// il log
		/// </summary>
		public static string ARGUMENT_PREFIX = "log:";
		/// <summary>
		/// Permette di scrivere nel log solo gli errori
		/// </summary>
		public static string ARGUMENT_ONLY_ERROR = "log_error";
		/// <summary>
		/// File del log
		/// </summary>
		private string fileLog;
		/// <summary>
		/// Scrive solo gli errori
		/// </summary>
		private bool logOnlyError;
		/// <summary>
		/// Verifica se si è verificato qualche errore
		/// </summary>
		private bool haveError;

		/// <summary>
		/// Costruttore
		/// </summary>
		public LogStream()
		{
			Initialize(null);
		}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="fileLog"></param>
		public LogStream(string fileLog)
		{
			Initialize(fileLog);
		}

		/// <summary>
		/// Costruttore
		/// </summary>
		/// <param name="args"></param>
		public LogStream(string[] args)
		{
			string log = null;

			foreach ( string s in args )
			{
				// Only the argument is lowered, not ARGUMENT_PREFIX. The match stays
				// case-insensitive only while that constant is lowercase. The last "log:" argument
				// wins.
				if( s.ToLower().StartsWith( ARGUMENT_PREFIX ) )
				{
					log = s.Substring( ARGUMENT_PREFIX.Length );
				}
					//Se leggo dalla command line il parametro
					//di scrivere solo gli errori lo imposto
				else if( s.ToLower().Equals( ARGUMENT_ONLY_ERROR ) )
				{
					// The only-errors flag must be the whole argument, compared without regard to
					// case.
					LogOnlyError = true;
				}
			}
                
			Initialize(log);
		}

		private void Initialize(string fileLog)
		{
			this.fileLog = fileLog;
		}

		/// <summary>
		/// Ritorna il parametro da passare alla command line
		/// del processo
		/// </summary>
		/// <returns></returns>
		public string GetArgument()
		{
			string argument = string.Empty;

			if( !string.IsNullOrEmpty( fileLog ) )
			{
				argument = ARGUMENT_PREFIX + fileLog;

				if( LogOnlyError )
				{
					// Both settings are joined by a space into one string, e.g. "log:a.txt
					// log_error". The only-errors flag is emitted only when a file is set.
					argument += " " + ARGUMENT_ONLY_ERROR;
				}
			}

			return argument;
		}

		/// <summary>
		/// Ritorna true se il file di log è impostato
		/// </summary>
		/// <value></value>
		public bool HaveFile
		{
			get
			{
				return !string.IsNullOrEmpty( fileLog );
			}
		}

		/// <summary>
		/// Permette di impostare e leggere se scrivere solo gli errori
		/// </summary>
		/// <value></value>
		public bool LogOnlyError
		{
			get
			{
				return logOnlyError;
			}
			set
			{
				logOnlyError = value;
			}
		}

		/// <summary>
		/// Aggiunge il log dell'eccezione
		/// </summary>
		/// <param name="e"></param>
		public void Log(Exception e)
		{
			// Exceptions are written even in only-errors mode, and they set HaveError. Plain
			// messages are dropped in that mode.
			AddMsg( "ERROR: " + e.Message + "\r\n " + e );
			haveError = true;
		}

		/// <summary>
		/// Aggiunge un messaggio
		/// </summary>
		/// <param name="msg"></param>
		public void Log(string msg)
		{
			if( !LogOnlyError )
			{
				AddMsg(msg);
			}
		}

		/// <summary>
		/// Aggiunge il messaggio
		/// </summary>
		/// <param name="msg"></param>
		private void AddMsg(string msg)
		{            
			if( !string.IsNullOrEmpty( fileLog ) )
			{
				// The file is opened in append mode and closed again for every message, so earlier
				// content is kept. With no file, output goes to the console.
				StreamWriter stream = new StreamWriter(fileLog, true);
				stream.WriteLine( msg );
				stream.Close();			
			}
			else
			{
				Console.WriteLine( msg );
			}
			
		}

		/// <summary>
		/// Ritorna true se si è verificato almeno un errore
		/// </summary>
		public bool HaveError
		{
			get
			{
				return haveError;
			}
            
		}
	}
}
