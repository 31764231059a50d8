using System;
using System.Text;
using System.Globalization;
using BelriVel.Framework.AlrilixSystem;
using System.Threading;
using BelriVel.Framework.SolvoNia;

namespace BelriVel.Framework.Messages
{
	/// <summary>
	/// Manager for centralized resources and messages management.
	/// It provides access to messages in the the language of the current culture.
	/// </summary>
	public class MessageManager
	{
		/// <summary>
		/// Base name of the embedded resource set. Every enum overload reads its keys from this one
		/// file, so the numeric values of DataBaseErrors, SystemErrors, MessagesAndLogs, Warnings
		/// and EnumTranslation share a single key space.
		/// </summary>
		private const string resourceFileName = "BelriVel.Framework.System.Messages.ResError";

		/// <summary>
		/// Virtual so a derived manager can read another resource set from its own assembly.
		/// </summary>
		public virtual string ResourceFileName
		{
            get { return resourceFileName; }
		}

		public MessageManager()
		{ }

		/// <summary>
        /// Gets the message (string) corresponding to the specified database error and culture info.
		/// </summary>
        /// <param name="databaseError">The database error to get message of</param>
		/// <returns>The message (string) corresponding to the specified database error and culture info</returns>
		/// <exception cref="ArgumentNullException">If the culture is <b>null</b></exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments </exception>
		public string GetSystemError(DataBaseErrors databaseError)
		{
			// The key is the enum's numeric value as a decimal string: a member with value 1001
			// looks up "1001".
			string result = GetGeneric(Convert.ToInt32(databaseError));
			return result;
		}
		public string GetSystemError(SystemErrors systemError)
		{
			string result = GetGeneric(Convert.ToInt32(systemError));
			return result;
		}
		public string GetSystemError(DataBaseErrors databaseError,params string[] args)
		{
			return GetGeneric(Convert.ToInt32(databaseError),args);
		}
		public string GetSystemError(SystemErrors systemError,params string[] args)
		{
            return GetGeneric(Convert.ToInt32(systemError), args);
		}

		/// <summary>
		/// Gets the message (string) corresponding specified message or log and the current culture info.
		/// </summary>
		/// <param name="messageAndLogs">The message or log to get message, of the current culture, of</param>
		/// <returns>The message (string) corresponding to the specified message or log and the current culture info</returns>
		/// <exception cref="ArgumentNullException">If the culture is <b>null</b></exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments</exception>
		public string GetMessageOrLog(MessagesAndLogs messageAndLogs)
		{
			string result = GetGeneric(Convert.ToInt32(messageAndLogs));
			return result;
		}


		/// <summary>
		/// Gets the message (string) corresponding specified warning, culture info, and arguments.
		/// </summary>
		/// <param name="messageAndLogs">		The message or log to get message, of the specified culture information, of</param>
		/// <param name="args">the arguments</param>
		/// <returns>The message (string) corresponding to the specified warning, culture info, and arguments</returns>
		/// <exception cref="ArgumentNullException">If the culture is <b>null</b></exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments</exception>
		/// <remarks>The parameter args can be a variable length array (see the C# params keyword)</remarks>
		public string GetMessageOrLog(MessagesAndLogs messageAndLogs, params string[] args)
		{
			return GetGeneric(Convert.ToInt32(messageAndLogs), args);
		}


		/// <summary>
		/// Gets the message (string) corresponding specified warning and the current culture info.
		/// </summary>
		/// <param name="warning">The warning to get message, of the current culture, of</param>
		/// <returns>The message (string) corresponding to the specified warning and the current culture info</returns>
		/// <exception cref="ArgumentNullException">If the culture is <b>null</b></exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments </exception>
		public string GetMessageOrLog(Warnings warning)
		{
			string result = GetGeneric(Convert.ToInt32(warning));
			return result;
		}


		/// <summary>
		/// Gets the message (string) corresponding specified warning, culture info, and arguments.
		/// </summary>
		/// <param name="warning">			The warning to get message, of the specified culture information, of</param>
		/// <param name="args">the arguments</param>
		/// <returns>The message (string) corresponding to the specified warning, culture info, and arguments</returns>
		/// <exception cref="ArgumentNullException">If the culture is <b>null</b></exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments</exception>
		/// <remarks>The parameter args can be a variable length array (see the C# params keyword)</remarks>
		public string GetMessageOrLog(Warnings warning, params string[] args)
		{
			return GetGeneric(Convert.ToInt32(warning), args);
		}

		public string GetEnumTranslation(EnumTranslation enumT)
        {
			return GetGeneric(Convert.ToInt32(enumT));
		}
		/// <summary>
		/// Cerca la stringa di traduzione nel file di risorse nella cultura voluta e ritorna la stringa risultante dopo aver sostituito le codifiche dei simboli
		/// che rappresentano il codice transcodificato
		/// </summary>
		/// <param name="key">codice della stringa di traduzione da cercare nel file di risorse</param>
		/// <param name="culture">Information about a specific culture, including the names of the culture, the writing system, and the calendar used, as well as access to culture-specific objects that provide methods for common operations,
		///  such as formatting dates and sorting strings. </param>
		/// <param name="codeValueCollection">
		/// Collection di CodeValueCollection. Ogni elemento della collection è :
		///		un Code, che rappresenta la codifica del simbolo da sostituire 
		///		un Value, che rappresenta il testo da inserire nella stringa di traduzione 
		///</param>
		/// <returns>Stringa di traduzione nella cultura desiderata</returns>
		public string GetGenericReplacingCode(int key, Culture culture, CodeValueCollection codeValueCollection)
		{
			string keyString = key.ToString();
			return GetGenericReplacingCode(keyString, culture, codeValueCollection);
		}
		/// <summary>
		/// Cerca la stringa di traduzione nel file di risorse nella cultura voluta e ritorna la stringa risultante dopo aver sostituito le codifiche dei simboli
		/// che rappresentano il codice transcodificato
		/// </summary>
		/// <param name="key">codice della stringa di traduzione da cercare nel file di risorse,sotto forma di stringa</param>
		/// <param name="culture">Information about a specific culture, including the names of the culture, the writing system, and the calendar used, as well as access to culture-specific objects that provide methods for common operations,
		///  such as formatting dates and sorting strings. </param>
		/// <param name="codeValueCollection">
		/// Collection di CodeValueCollection. Ogni elemento della collection è :
		///		un Code, che rappresenta la codifica del simbolo da sostituire 
		///		un Value, che rappresenta il testo da inserire nella stringa di traduzione 
		///</param>
		/// <returns>Stringa di traduzione nella cultura desiderata</returns>
		public virtual string GetGenericReplacingCode(string key, Culture culture, CodeValueCollection codeValueCollection)
		{
			string translationString = FindMessage(key, culture);
			foreach (CodeValue codeValue in codeValueCollection)
			{
				// Codes are replaced in collection order, each on the result of the previous step,
				// so a Value containing a later Code is replaced too. Example: "Rows: #N" with
				// ("#N", "42") gives "Rows: 42". No {n} check or escape removal happens here.
				translationString = translationString.Replace(codeValue.Code, codeValue.Value);
			}
			return translationString;
		}

		/// <summary>
		/// Gets the message (string) corresponding specified key.
		/// </summary>
		/// <param name="key">The key as integer value</param>
		/// <returns>The message (string) corresponding specified key</returns>
		public virtual string GetGeneric(int key)
		{
			string keyString = key.ToString();
			return GetGeneric(keyString);
		}

		/// <summary>
		/// Gets the message (string) corresponding specified warning, culture info, and arguments.
		/// </summary>
        /// <param name="key">The key as integer value</param>
		/// <param name="args">the arguments</param>
		/// <returns>The message (string) corresponding to the specified key, culture info, and arguments</returns>
		/// <exception cref="ArgumentNullException">If the culture is <b>null</b></exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments</exception>
		/// <remarks>The parameter args can be a variable length array (see the C# params keyword)</remarks>
		public virtual string GetGeneric(int key, params string[] args)
		{
			string keyString = key.ToString();
			return GetGeneric(keyString, args);
		}


		/// <summary>
		/// Gets the message (string) corresponding specified key and the current culture info.
		/// </summary>
		/// <param name="key">The key as string</param>
		/// <returns>The message (string) corresponding to the key and the current culture info</returns>
		/// <exception cref="ArgumentNullException">If the parameter key is null</exception>
		/// <exception cref="ArgumentException">If the parameter key is empty</exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments </exception>
		public virtual string GetGeneric(string key)
		{
			// With no arguments, a message that still holds a {n} placeholder is not returned; the
			// bad-argument text with an empty list "()" is returned instead.
			string message = FindMessage(key);

			// A null message from a missing key passes through both branches unchanged, so this
			// method then returns null.
			if (CheckArgumentSymbol(message))
			{
				string[] arguments = null;
				message = BadArgumentMsg(message, arguments);
			}
			else
			{
				// Only this no-argument path removes the \{ and \} escapes; the ReplaceArgument
				// path returns them as they are.
				message = ReplaceEscapeArgumentSymbol(message);
			}

			return message;
		}

		public virtual string GetGeneric(string key, Culture culture, params string[] args)
		{
			// Same substitution as GetGeneric(key, args), but looked up in the given culture
			// instead of the thread's.
			return ReplaceArgument(FindMessage(key, culture), args);
		}

		/// <summary>
		/// Gets the message (string) corresponding specified key, culture info, and arguments.
		/// </summary>
		/// <param name="key">The key as string</param>
		/// <param name="args">the arguments</param>
		/// <returns>The message (string) corresponding to the specified key, culture info, and arguments</returns>
		/// <exception cref="ArgumentNullException">If the parameter key is null</exception>
		/// <exception cref="ArgumentException">If the parameter key is empty </exception>
		/// <exception cref="FormatException">If there are format errors for (or missings) arguments </exception>
		/// <remarks>The parameter args can be a variable length array (see the C# params keyword)</remarks>
		public virtual string GetGeneric(string key, params string[] args)
		{
			return ReplaceArgument(FindMessage(key), args);
		}
		/// <summary>
		/// Replace the arguments in the message with the args passed.
		/// </summary>
		/// <param name="message">The message (string) in which replace the arguments</param>
		/// <param name="args">Array of arguments to be substituted in the message</param>
		/// <returns>The new message</returns>
		private string ReplaceArgument(string message, string[] args)
		{
			// Replaces each {i} with args[i]. For example, "File {0} in {1}" with ["a.txt", "dir"]
			// gives "File a.txt in dir". An argument with no {i} in the text, or any {n} still
			// present afterwards, yields the bad-argument message instead.
			string token;
			string newMessage;
			bool missingArgs = false;

			newMessage = message;
			// GetUpperBound(0) is Length - 1, so an empty array runs no iteration and the message
			// comes back unchanged unless it holds a placeholder.
			for (int i = 0; i <= args.GetUpperBound(0); i++)
			{
				token = "{" + i.ToString() + "}";
				if (newMessage.IndexOf(token, 0) >= 0)
				{
					// Replace changes every occurrence, so the same token may appear several times
					// in the text.
					newMessage = newMessage.Replace(token, args[i]);
				}
				else
					missingArgs = true;
			}

			// Catches placeholders with no matching argument, e.g. "{1}" when only one argument
			// was given.
			if (CheckArgumentSymbol(newMessage))
			{
				missingArgs = true;
			}

			if (missingArgs)
			{
				// The report shows the untranslated template, not the partly replaced text.
				newMessage = BadArgumentMsg(message, args);
			}

			return newMessage;
		}

		/// <summary>
		/// Creates a default message to advertize that the operation of replacing the
		/// arguments in the message failed because of errors in the message format
		/// </summary>
		/// <param name="message">The original message</param>
		/// <param name="args">The arguments that were passed</param>
		private string BadArgumentMsg(string message, string[] args)
		{
			// Builds an Italian diagnostic holding the template and the arguments. For example,
			// args ["a", "b"] ends with "Argomenti:(a , b)", and null or empty args gives "()".
			string newMessage = "Creazione del messaggio fallita a seguito di un passaggio errato degli argomenti";
			newMessage = newMessage + "\r\n\r\nMessaggio originale:\r\n\r\n" +
				message + "\r\n\r\nArgomenti:(";

			if (args != null)
			{
				// Aggiungi all'elenco
				for (int i = 0; i <= args.GetUpperBound(0); i++)
				{
					// The separator is written after every argument except the last.
					if (i < (args.GetUpperBound(0)))
					{
						newMessage = newMessage + args[i] + " , ";
					}
					else
					{
						newMessage = newMessage + args[i];
					}
				}
			}

			newMessage = newMessage + ")";

			return newMessage;
		}

		/// <summary>
		/// Verifica se il messaggio di errore di sistema  contiene ancora uno o più simboli relativi agli argomenti
		/// da sostituire e non opportunamente sostituiti. Se ne contiene almeno uno restituisce true altrimenti false
		/// In merito ai caratteri di escape nel messaggio utilizzati per permettere l'inserimento di parentesi
		/// graffe nelle stringa, tipo il carattere '\' nella parentesi considerata, il messaggio controllo evidenzia'
		/// eventuali simboli di argomenti presenti anche se riguardano le caratteristiche con l'inserimento del carattere di
		/// escape. Si consiglia al caller a tenerne conto di questo comportamento per i messaggi che contengono questa
		/// caratteristica
		/// <p>Contrentollo credo non problematico</p>
		/// </summary>
		/// <param name="message">Messaggio di errore di sistema <see cref="GetSystemError"/> </param>
		/// <returns>Restituisce true se il messaggio di errore di sistema  contiene ancora uno o più simboli
		/// relativi agli argomenti
		/// da sostituire e non opportunamente sostituiti. Se ne contiene almeno uno restituisce true altrimenti false
        /// <p>Vedi note di comportamento in merito alla presenza del carattere di escape</p>
		/// </returns>
		private bool CheckArgumentSymbol(string message)
		{
			// A null message counts as having no placeholders. The pattern also matches escaped
			// forms such as "\{0}", because the backslash lies outside the match; "{}" and "{a}"
			// do not match.
			if (message != null)
			{
				// cerca nel messaggio parentesi graffa sx
				// seguita da 1 o più cifre tra '0' e '9'
				// seguite dalla parentesi graffa dx
				System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("{[0-9]+}");
				return regex.Match(message).Success;
			}
			return false;
		}
		/// <summary>
		/// Elimina dalla stringa del messaggio il carattere di escape '\' negli argomenti
		/// presenti inseriti per impedire la ricerca/sostituzione dell'argomento. Questo carattere viene eliminato in quanto
		/// utilizzato solo per impedire inserimento in messaggi nel rispetto del metodo MessageFormat.format
		/// ossia per impedire il formatting devono essere utilizzati i caratteri '\{' '\}'
		/// Salvo per il carattere di escape viene restituito un messaggio non modificato
		/// </summary>
		/// <param name="message">Messaggio da controllare</param>
		/// <returns>Messaggio sostituito eliminando i caratteri di escape se presenti</returns>
		private string ReplaceEscapeArgumentSymbol(string message)
		{
			// Null and empty messages are returned unchanged. Example: "Use \{name\}" becomes "Use
			// {name}".
			if (!String.IsNullOrEmpty(message))
			{
				message = message.Replace(@"\{", "{");
				message = message.Replace(@"\}", "}");
			}
			return message;
		}
        
        private String FindMessage(string key, Culture culture)
        {
			// The culture is rebuilt from its name; a name .NET does not recognise throws
			// ArgumentException.
			CultureInfo cultureInfo = new CultureInfo(culture.Name);
			return FindMessage(key, cultureInfo);
        }

		/// <summary>
		/// Finds the message (string) in the resource file corresponding to the current culture info and
		/// to the specified key.
		/// </summary>
		/// <param name="key">The key as string to find message of</param>
		/// <returns>The message (string) found</returns>
		/// <exception cref="ArgumentNullException">If the parameter key is null</exception>
		/// <exception cref="ArgumentException">If the parameter key is empty</exception>
		private String FindMessage(string key)
		{
			// Uses CurrentCulture, the thread's formatting culture, not CurrentUICulture.
			CultureInfo cultureInfo = Thread.CurrentThread.CurrentCulture;
			return FindMessage(key, cultureInfo);
		}

		/// <summary>
		/// Finds the message (string) in the resource file corresponding to the specified key and culture info.
		/// </summary>
		/// <param name="key">The key as string to find message of</param>
		/// <param name="ci">The specified culture info</param>
		/// <returns>The message (string) found</returns>
		/// <exception cref="ArgumentNullException">If the parameter key is null</exception>
		/// <exception cref="ArgumentException">If the parameter key is empty</exception>
		private string FindMessage(string key, CultureInfo ci)
		{
            //Nuovo ResourceManager
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(ResourceFileName, this.GetType().Assembly);

			// ottiene la stringa dalla culture
            string theNewString = rm.GetString(key, ci);

			// A new ResourceManager is built on every lookup, over ResourceFileName in the
			// assembly of the runtime type, so a subclass in another assembly reads its own
			// resources. GetString returns null when neither the culture nor its fallbacks hold
			// the key, and that null reaches the caller.
			return theNewString;
		}
	}
}
