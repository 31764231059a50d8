using System;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;

using Fwk = BelriVel.Framework;

using BelriVel.eFiscali.Messages;

namespace BelriVel.eFiscali.Exceptions
{
    /// <summary>
    /// Eccezione base da utilizzare all'interno del Framework.
    /// </summary>
#if !SILVERLIGHT
	[Serializable]
#endif
	public class ApplicationException : Fwk.Exceptions.AlrilixException
    {
        #region · Fields ·

        private DateTime errorDateTime = DateTime.Now;
        private ApplicationMessageManager _ApplicationMessageManager;

        public DateTime ErrorDateTime
        {
            get { return this.errorDateTime; }
        }

        #endregion

        #region · Constructors ·

		#region · Normal Constructors ·

		/// <summary>
		/// Costruttore di default
		/// </summary>
		protected ApplicationException() : base()
		{}
	
		/// <summary>
		/// Costruttore che permette di costruire l'eccezione specificando direttamente il messaggio e
		/// l'eccezione "interna" che ha causato il sollevamento di questa eccezione
		/// </summary>
		/// <param name="message">Il messaggio collegato all'eccezione che si verifica</param>
		/// <param name="innerException">L'eccezione "interna" che ha causato la generazione di questa eccezione</param>
		protected ApplicationException(string message, System.Exception innerException) : base(message, innerException)
		{}

		/// <summary>
		/// Costruttore che permette di costruire l'eccezione specificando il messaggio che la descrive
		/// </summary>
		/// <param name="message">Il messaggio che descrive l'eccezione</param>
		protected ApplicationException(string message) : base(message)
		{}
	
		/// <summary>
		/// Costruttore che permette di costruire questa eccezione in base ad un'eccezione di tipo 
		/// Core.ApplicationErrors.Generic.ApplicationError.
		/// </summary>
		/// <param name="error">L'eccezione di Core.ApplicationErrors.Generic.ApplicationError da utilizzare
		/// per la costruzione dell'eccezione</param>
		public ApplicationException(ApplicationErrors error) : base(Convert.ToInt32(error))
		{}
		
		/// <summary>
		/// Costruttore che permette di costruire questa eccezione in base ad un'eccezione di tipo 
		/// Core.ApplicationErrors.Generic.ApplicationError specificando anche un'eccezione "interna" da associare.
		/// </summary>
		/// <param name="error">L'eccezione di Core.ApplicationErrors.Generic.ApplicationError da utilizzare
		/// per la costruzione dell'eccezione</param>
		/// <param name="innerException">L'eccezione che ha provocato questa eccezione</param>
		public ApplicationException(ApplicationErrors error, System.Exception innerException) : base (Convert.ToInt32(error), innerException)
		{}
	
		/// <summary>
		/// Costruttore con argomenti variabili che permette di costruire questa eccezione in base
		/// ad un'eccezione di tipo Framework.Exceptions.ApplicationErrors.Generic.ApplicationError.
		/// La stringa che descrive questa eccezione, sarà costruita in base ai parametri passati in argomento.
		/// </summary>
		/// <param name="error">L'eccezione di Framework.Exceptions.ApplicationErrors.Generic.ApplicationError da utilizzare
		/// per la costruzione dell'eccezione</param>
		/// <param name="args">I parametri da utilizzare per la costruzione della stringa di errore</param>
		public ApplicationException(ApplicationErrors error, params string[] args) : base(Convert.ToInt32(error), args)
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
		public ApplicationException(ApplicationErrors error, System.Exception innerException, params string[] args)
			: base(Convert.ToInt32(error), innerException, args)
		{ }
	
		/// <summary>
		/// Costruttore che permette di costruire questa eccezione in base ad un'eccezione di tipo
		/// Framework.Exceptions.ApplicationErrors.Generic.ApplicationError. Il codice dell'eccezione può essere
		/// utilizzato per impostare i messaggi e il sistema di flusso delle eccezioni è stato migliorato in modo
		/// da poter fare un parsing specifico in base a questo codice.
		/// </summary>
		/// <param name="genericErrorCode">Il codice dell'eccezione da utilizzare per la costruzione dell'eccezione</param>
		protected ApplicationException(int genericErrorCode) : base(genericErrorCode)
		{}
	
		/// <summary>
		/// Costruttore con argomenti variabili che permette di costruire l'eccezione specificando un codice di errore e
		/// degli argomenti. La stringa di errore sarà creata automaticamente sfruttando gli argomenti che sono stati
		/// specificati.
		/// </summary>
		/// <param name="genericErrorCode">Il codice dell'errore da utilizzare per la costruzione della stringa di errore</param>
		/// <param name="args">Gli argomenti da utilizzare per la costruzione della stringa di errore</param>
		protected ApplicationException(int genericErrorCode, params string[] args) : base(genericErrorCode, args)
		{ }
	
		/// <summary>
		/// Costruttore che permette di costruire questa eccezione in base ad un'eccezione di tipo
		/// Framework.Exceptions.ApplicationErrors.Generic.ApplicationError. Il codice dell'eccezione può essere
		/// utilizzato per impostare i messaggi e il sistema di flusso delle eccezioni è stato migliorato in modo
		/// da poter fare un parsing specifico in base a questo codice.
		/// Questo overload permette di impostare anche un'eccezione "interna" per fornire maggiori dettagli su ciò che
		/// è accaduto.
		/// </summary>
		/// <param name="genericErrorCode">Il codice dell'eccezione da utilizzare per la costruzione dell'eccezione</param>
		/// <param name="innerException">L'eccezione "interna" che ha provocato il sollevamento di questa eccezione</param>
		protected ApplicationException(int genericErrorCode, Exception innerException) : base(genericErrorCode, innerException)
		{}
	
		/// <summary>
		/// Costruttore con argomenti variabili che permette di costruire l'eccezione specificando un codice di errore e
		/// degli argomenti. La stringa di errore sarà creata automaticamente sfruttando gli argomenti che sono stati
		/// specificati.
		/// Questo overload permette di impostare anche un'eccezione "interna" per fornire maggiori dettagli su ciò che
		/// è accaduto.
		/// </summary>
		/// <param name="genericErrorCode">Il codice dell'errore da utilizzare per la costruzione della stringa di errore</param>
		/// <param name="innerException">L'eccezione "interna" che ha provocato il sollevamento di questa eccezione</param>
		/// <param name="args">Gli argomenti da utilizzare per la costruzione della stringa di errore</param>
		protected ApplicationException(int genericErrorCode, Exception innerException, params string[] args)
			: base(genericErrorCode, innerException, args)
		{ }
		#endregion
		
		#endregion

		#region · Properties ·

        /// <summary>
        /// Restituisce l'errore applicativo
        /// </summary>
        public ApplicationErrors ApplicationError
        {
            get 
            {
                ApplicationErrors applicationError = ApplicationErrors.Unknown;
                try
                {
                    applicationError = (ApplicationErrors)this.GenericError;
                }
                catch
                {
                }
                return applicationError;
            }
        }
		
		/// <summary>
		/// Restituisce l'istanza del message manager utilizzato all'interno di questa classe.
		/// </summary>
		public override Fwk.Messages.MessageManager MessageManagerInstance
		{
            get
            {
                if (_ApplicationMessageManager == null)
                {
                    _ApplicationMessageManager = new ApplicationMessageManager();
                }
                return _ApplicationMessageManager;
            }
		}
		#endregion
	}
}
