using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;

using Fwk = BelriVel.Framework;

using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
	/// <summary>
	/// Eccezione "di base" specializzata da tutte le eccezioni che verranno utilizzate all'interno del Framework
	/// </summary>
    [Serializable]
    public class ApplicationExceptionList : BaseExceptionList
	{
		#region · Costruttori ·

		/// <summary>
		/// Costruttore di default.
		/// </summary>
        public ApplicationExceptionList()
			: base()
		{}
		
		/// <summary>
		/// Costruttore che permette di costruire l'eccezione specificando direttamente il messaggio e
		/// l'eccezione "interna" che ha causato il sollevamento di questa eccezione
		/// </summary>
		/// <param name="message">Il messaggio collegato all'eccezione che si verifica</param>
		/// <param name="innerException">L'eccezione "interna" che ha causato la generazione di questa eccezione</param>
		protected internal ApplicationExceptionList(string message, System.Exception innerException) 
			: base(message, innerException)
		{}
	
		/// <summary>
		/// Costruttore che permette di costruire l'eccezione specificando il messaggio che la descrive
		/// </summary>
		/// <param name="message">Il messaggio che descrive l'eccezione</param>
		protected internal ApplicationExceptionList(string message) : base(message)
		{}
	
		/// <summary>
		/// Costruttore che crea un'eccezione impostando il codice e il messaggio di errore di default
		/// </summary>
		/// <param name="genericErrorCode">Il codice dell'errore generico</param>
		protected ApplicationExceptionList(int genericErrorCode) : base(genericErrorCode)
		{}

		/// <summary>
		/// Costruttore che permette di costruire questa eccezione specificando il codice di errore
		/// </summary>
		/// <param name="genericErrorCode">Il codice dell'eccezione</param>
		/// <param name="innerException">L'eccezione "interna" che ha causato il sollevamento di questa eccezione</param>
		protected ApplicationExceptionList(int genericErrorCode, System.Exception innerException) 
			: base(genericErrorCode, innerException)
		{}
				
		/// <summary>
		/// Costruttore che permette di costruire l'eccezione specificando il codice di errore e gli argomenti
		/// da utilizzare per la costruzione del messaggio di errore.
		/// </summary>
		/// <param name="genericErrorCode">Il codice dell'eccezione</param>
		/// <param name="args">Gli argomenti da utilizzare per la costruzione della stringa di errore</param>
		protected ApplicationExceptionList(int genericErrorCode, params string[] args)
			: base(genericErrorCode, args)
		{ }

		/// <summary>
		/// Costruttore che permette di costruire l'eccezione specificando gli argomenti e il codice da utilizzare.
		/// Il specificato sarà passato all'eccezione "interna" se specificata.
		/// </summary>
		/// <param name="genericErrorCode">Il codice di errore da utilizzare per la creazione dell'eccezione</param>
		/// <param name="innerException">L'eccezione "interna" che ha causato il sollevamento di questa eccezione</param>
		/// <param name="args">Gli argomenti da utilizzare per la costruzione della stringa di errore passata all'eccezione "interna"</param>
		protected ApplicationExceptionList(int genericErrorCode, System.Exception innerException, params string[] args)
			: base(genericErrorCode, innerException, args)
		{ }		

		/// <summary>
		/// Costruttore che permette di costruire questa eccezione in base ad un'eccezione di tipo 
		/// Core.ApplicationErrors.Generic.ApplicationError.
		/// </summary>
		/// <param name="error">L'eccezione di Core.ApplicationErrors.Generic.ApplicationError da utilizzare
		/// per la costruzione dell'eccezione</param>
        public ApplicationExceptionList(ApplicationException error)
			: base(GetErrorCode(error))
		{}
		
		/// <summary>
		/// Costruttore che permette di costruire questa eccezione in base ad un'eccezione di tipo 
		/// Core.ApplicationErrors.Generic.ApplicationError specificando anche un'eccezione "interna" da associare.
		/// </summary>
		/// <param name="error">L'eccezione di Core.ApplicationErrors.Generic.ApplicationError da utilizzare
		/// per la costruzione dell'eccezione</param>
		/// <param name="innerException">L'eccezione che ha provocato questa eccezione</param>
        public ApplicationExceptionList(ApplicationException error, System.Exception innerException) 
			: base (GetErrorCode(error), innerException)
		{}
	
		/// <summary>
		/// Costruttore con argomenti variabili che permette di costruire questa eccezione in base
		/// ad un'eccezione di tipo Framework.Exceptions.ApplicationErrors.Generic.ApplicationError.
		/// La stringa che descrive questa eccezione, sarà costruita in base ai parametri passati in argomento.
		/// </summary>
		/// <param name="error">L'eccezione di Framework.Exceptions.ApplicationErrors.Generic.ApplicationError da utilizzare
		/// per la costruzione dell'eccezione</param>
		/// <param name="args">I parametri da utilizzare per la costruzione della stringa di errore</param>
        public ApplicationExceptionList(ApplicationException error,
			params string[] args) 
			: base(GetErrorCode(error), args)
		{}
	
		/// <summary>
		/// Costruttore con argomenti variabili che permette di costruire questa eccezione in base
		/// ad un'eccezione di tipo Framework.Exceptions.ApplicationErrors.Generic.ApplicationError.
		/// La stringa che descrive questa eccezione, sarà costruita in base ai parametri passati in argomento.
		/// </summary>
		/// <param name="error">L'eccezione di Framework.Exceptions.ApplicationErrors.Generic.ApplicationError da utilizzare
		/// per la costruzione dell'eccezione</param>
		/// <param name="innerException">L'eccezione "interna" che ha provocato il sollevamento dell'eccezione</param>
		/// <param name="args">I parametri da utilizzare per la costruzione della stringa di errore</param>
        public ApplicationExceptionList(ApplicationException error,
            System.Exception innerException, params string[] args)
			: base(GetErrorCode(error), innerException, args)
		{ }

		#endregion

		/// <summary>
		/// Restituisce il codice di errore dell'eccezione applicativa, 0 se non specificata
		/// </summary>
		/// <param name="error">L'eccezione applicativa</param>
		private static int GetErrorCode(ApplicationException error)
		{
			// This runs inside a constructor initializer, before the base constructor, so it has
			// to be static. Only the code of the given exception is carried over; its arguments
			// and inner exception are not. A null exception gives 0. Otherwise the value comes
			// from ApplicationError, which falls back to ApplicationErrors.Unknown if reading
			// GenericError throws, so this call does not throw on a bad code.
			return error == null ? 0 : (int) error.ApplicationError;
		}

	}
}
