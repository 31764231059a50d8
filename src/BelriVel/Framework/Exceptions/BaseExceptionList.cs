using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Exceptions
{
	/// <summary>
	/// Eccezione che raccoglie una lista di eccezioni (ad es. gli errori di validazione di un documento).
	/// </summary>
	[Serializable]
	public class BaseExceptionList : BaseException, IEnumerable
	{
		private readonly List<BaseException> exceptions = new List<BaseException>();

		public BaseExceptionList()
		{
		}

		protected BaseExceptionList(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		protected BaseExceptionList(string message)
			: base(message)
		{
		}

		protected BaseExceptionList(int genericErrorCode)
			: base(genericErrorCode)
		{
		}

		protected BaseExceptionList(int genericErrorCode, Exception innerException)
			: base(genericErrorCode, innerException)
		{
		}

		protected BaseExceptionList(int genericErrorCode, params string[] args)
			: base(genericErrorCode, args)
		{
		}

		protected BaseExceptionList(int genericErrorCode, Exception innerException, params string[] args)
			: base(genericErrorCode, innerException, args)
		{
		}

		protected BaseExceptionList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			exceptions = (List<BaseException>)info.GetValue("exceptions", typeof(List<BaseException>));
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("exceptions", exceptions);
		}

		public int Count
		{
			get { return exceptions.Count; }
		}

		public BaseException this[int index]
		{
			get { return exceptions[index]; }
		}

		/// <summary>
		/// Il messaggio della prima eccezione della lista.
		/// </summary>
		public override string Message
		{
			get { return exceptions.Count > 0 ? exceptions[0].Message : base.Message; }
		}

		public void Add(BaseException exception)
		{
			exceptions.Add(exception);
		}

		/// <summary>
		/// Aggiunge un'eccezione qualsiasi: se non è una BaseException viene incapsulata come eccezione interna.
		/// </summary>
		public void Add(Exception exception)
		{
			BaseException baseException = exception as BaseException;
			exceptions.Add(baseException ?? new BaseException(SystemErrors.Unknown, exception));
		}

		public void Add(BaseExceptionList exceptionList)
		{
			foreach (BaseException exception in exceptionList)
			{
				exceptions.Add(exception);
			}
		}

		public void Clear()
		{
			exceptions.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return exceptions.GetEnumerator();
		}
	}
}
