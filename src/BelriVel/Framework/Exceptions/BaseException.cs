/*
 * Base exception that carries one of three kinds of error identity: a numeric generic code, a
 * SystemErrors value or a DataBaseErrors value, with optional format arguments. It turns these
 * into text only when Message is first read. Message asks a lazily created MessageManager for the
 * text, falls back to the inner exception's message or the plain Exception message, and caches the
 * result in errorDescription. ErrorCode picks an identity in the same order: generic code, then
 * system error, then database error. Every field except the MessageManager, including the cached
 * description, travels through serialization.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Exceptions
{
	[Serializable]
	public class BaseException : Exception
	{
		private DataBaseErrors dbError;
		private string errorDescription;
		/// <summary>
		/// Int32.MinValue means no generic code. HasGenericErrorCode and Message test for this
		/// sentinel, so a real generic code cannot take that value.
		/// </summary>
		private int genericError = Int32.MinValue;
		protected string[] messageArgs;
		/// <summary>
		/// Not serialized. After deserialization it is null, and MessageManagerInstance builds a
		/// new one on its next access.
		/// </summary>
		[NonSerialized]
		private MessageManager messageManager;
		private SystemErrors sysError;

		#region Public Constructors

		public BaseException()
		{
		}

		public BaseException(SystemErrors systemError)
		{
			sysError = systemError;
		}

		public BaseException(SystemErrors systemError, params string[] args)
		{
			sysError = systemError;
			messageArgs = args;
		}

		public BaseException(DataBaseErrors databaseError)
		{
			dbError = databaseError;
		}

		public BaseException(DataBaseErrors databaseError, params string[] args)
		{
			dbError = databaseError;
			messageArgs = args;
		}

		/// <summary>
		/// These overloads pass a null message to Exception, so the text comes from the code lookup
		/// in Message or, failing that, from the inner exception.
		/// </summary>
		public BaseException(SystemErrors systemError,
			Exception innerException)
			: base(null, innerException)
		{
			sysError = systemError;
		}

		public BaseException(SystemErrors systemError,
			Exception innerException,
			params string[] args)
			: base(null, innerException)
		{
			sysError = systemError;
			messageArgs = args;
		}

		public BaseException(DataBaseErrors databaseError,
			Exception innerException)
			: base(null, innerException)
		{
			dbError = databaseError;
		}

		public BaseException(DataBaseErrors databaseError,
			Exception innerException,
			params string[] args)
			: base(null, innerException)
		{
			dbError = databaseError;
			messageArgs = args;
		}

		protected BaseException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		protected BaseException(string message)
			: base(message)
		{
		}

		protected BaseException(int genericErrorCode)
		{
			genericError = genericErrorCode;
		}

		protected BaseException(int genericErrorCode, Exception innerException)
			: base(null, innerException)
		{
			genericError = genericErrorCode;
		}

		protected BaseException(int genericErrorCode, params string[] args)
		{
			genericError = genericErrorCode;
			messageArgs = args;
		}

		protected BaseException(int genericErrorCode, Exception innerException,
			params string[] args)
			: base(null, innerException)
		{
			genericError = genericErrorCode;
			messageArgs = args;
		}

		protected BaseException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			genericError = info.GetInt32("genericError");
			sysError = (SystemErrors)info.GetValue("sysError", typeof(SystemErrors));
			dbError = (DataBaseErrors)info.GetValue("dbError", typeof(DataBaseErrors));
			messageArgs = (string[])info.GetValue("messageArgs", typeof(string[]));
			errorDescription = info.GetString("errorDescription");
		}

		#endregion Public Constructors

		#region Public Properties

		public virtual SystemErrors SystemError
		{
			get { return sysError; }
			private set { sysError = value; }
		}

		/// <summary>
		/// Ottiene o imposta la sorgente degli errori relativi al Database.
		/// </summary>
		/// <value>Restituisce la sorgente di errore relativa al Database.</value>
		public virtual DataBaseErrors DataBaseError
		{
			get { return dbError; }
			private set { dbError = value; }
		}

		/// <summary>
		/// Ottiene la <see cref="MessageManager"/> delle stringhe delle risorse.
		/// </summary>
		/// <value>
		///  Viene restituita la <code>MessageManager</code> dell'eccezione,
		///  creata al primo accesso.
		/// </value>
		public virtual MessageManager MessageManagerInstance
		{
			get
			{
				if (messageManager == null)
				{
					messageManager = new MessageManager();
				}

				return messageManager;
			}
		}

		public override string Message
		{
			get
			{
				// Double-checked test: the outer check skips the lock once the text is cached, and
				// the inner one stops a thread that waited on the lock from building the text
				// again.
				if (errorDescription == null)
				{
					lock (this)
					{
						if (errorDescription == null)
						{
							// A generic code takes priority over any system or database error set
							// on the same instance.
							if (genericError != Int32.MinValue)
							{
								if (messageArgs != null)
								{
									errorDescription +=
										MessageManagerInstance.GetGeneric(genericError, messageArgs);
								}
								else
								{
									errorDescription +=
										MessageManagerInstance.GetGeneric(genericError);
								}
							}
							else if (SystemError == SystemErrors.None &&
								DataBaseError == DataBaseErrors.None)
							{
								// No code of any kind was given. A non-empty inner message is
								// preferred over base.Message, which is the string passed to a
								// message constructor.
								if (InnerException != null &&
									!string.IsNullOrEmpty(InnerException.Message))
								{
									errorDescription = InnerException.Message;
								}
								else
								{
									errorDescription = base.Message;
								}
							}
							else
							{

								// errorDescription starts as null and both checks can succeed.
								// With both a SystemErrors and a DataBaseErrors value, the two
								// texts are concatenated with the system text first; with only one
								// set, its text alone remains.
								if (SystemError != SystemErrors.None)
								{
									if (messageArgs != null)
									{
										errorDescription +=
											MessageManagerInstance.GetSystemError(SystemError, messageArgs);
									}
									else
									{
										errorDescription +=
											MessageManagerInstance.GetSystemError(SystemError);
									}
								}

								if (DataBaseError != DataBaseErrors.None)
								{
									if (messageArgs != null)
									{
										errorDescription +=
											MessageManagerInstance.GetSystemError(DataBaseError, messageArgs);
									}
									else
									{
										errorDescription +=
											MessageManagerInstance.GetSystemError(DataBaseError);
									}
								}

								// When the lookups left the text null, the same fallback as the
								// no-code branch applies.
								if (errorDescription == null)
								{
									if (InnerException != null &&
										!string.IsNullOrEmpty(InnerException.Message))
									{
										errorDescription = InnerException.Message;
									}
									else
									{
										errorDescription = base.Message;
									}
								}
							}
						}
					}
				}
				return errorDescription;
			}
		}

		/// <summary>
		/// Ottiene il messaggio di errore associato alla Inner Exception (di ultimo livello).
		/// </summary>
		public string InnerMessage
		{
			get
			{
				// Walks down while the inner exception is a BaseException. Example: A wrapping B
				// wrapping an IOException returns B.Message, and an exception whose inner is not a
				// BaseException returns its own Message.
				BaseException baseException = this;
				while (baseException.InnerException is BaseException)
					baseException = (BaseException)baseException.InnerException;

				return baseException.Message;
			}
		}

		protected virtual int GenericError
		{
			get { return genericError; }
			set { genericError = value; }
		}

		internal bool HasGenericErrorCode
		{
			get { return (genericError != Int32.MinValue); }
		}

		internal int ErrorCode
		{
			get
			{
				// Example: with no generic code and SystemError set, the SystemErrors value is
				// returned as an int. With neither of those, the DataBaseErrors value is returned,
				// which is its None value when nothing was set.
				if (HasGenericErrorCode)
				{
					return GenericError;
				}

				if (SystemError != SystemErrors.None)
				{
					return (int)SystemError;
				}

				return (int)DataBaseError;
			}
		}

		#endregion Public Properties

		#region Public Methods

		// Override needed for SerializationInfo stuff
		[SecurityPermission(SecurityAction.LinkDemand,
			 Flags = SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo info,
			StreamingContext context)
		{
			// Keys must match those the serialization constructor reads. errorDescription is
			// stored too, so a message already built before serialization is kept as is and not
			// looked up again.
			base.GetObjectData(info, context);
			info.AddValue("genericError", genericError);
			info.AddValue("sysError", sysError);
			info.AddValue("dbError", dbError);
			info.AddValue("messageArgs", messageArgs);
			info.AddValue("errorDescription", errorDescription);
		}

		#endregion Public Methods
	}
}
