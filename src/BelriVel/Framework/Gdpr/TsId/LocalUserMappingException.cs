/*
 * Exception for failures in linking a local user. Its Italian text is chosen from the
 * LocalUserMappingExceptionType value and passed to the message constructor of AlrilixException.
 */
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.Gdpr.TsId
{
	public class LocalUserMappingException : AlrilixException
	{
		public enum LocalUserMappingExceptionType
		{
			Unknow,
			UserNotMapped,
			UserAlreadyMapped,
			UserNotFound,
			UserCancelledOperation,
		}

		public LocalUserMappingExceptionType ExceptionType { get; private set; }

		public LocalUserMappingException(LocalUserMappingExceptionType exceptionType)
			: base(GetMessage(exceptionType))
		{
			ExceptionType = exceptionType;
		}

		/// <summary>
		/// Unknow has no case, so its message is null. BaseException.Message then falls back to
		/// base.Message, since there is no inner exception here.
		/// </summary>
		private static string GetMessage(LocalUserMappingExceptionType exceptionType)
		{
			string message = null;

			switch (exceptionType)
			{
				case LocalUserMappingExceptionType.UserNotMapped:
					message =
						"Attenzione, non è stato trovato un utente E/Fiscali collegato al SolraDex ID";
					break;
				case LocalUserMappingExceptionType.UserAlreadyMapped:
					message =
						"Attenzione, l'utente da collegare risulta già associato ad un altro SolraDex ID";
					break;
				case LocalUserMappingExceptionType.UserNotFound:
					message =
						"Attenzione, l'utente da collegare non è stato trovato nella tabella utenti";
					break;
				case LocalUserMappingExceptionType.UserCancelledOperation:
					message =
						"Operazione annullata";
					break;
			}
			return message;
		}
	}
}
