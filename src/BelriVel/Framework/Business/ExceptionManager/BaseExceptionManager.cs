using System;
using System.Diagnostics;

namespace BelriVel.Framework.Business.ExceptionManager
{
	/// <summary>
	/// Gestione delle eccezioni dei layer generati: traccia l'eccezione prima che il chiamante la rilanci.
	/// </summary>
	public static class BaseExceptionManager
	{
		public static void MangeException(Exception exc)
		{
			Trace.TraceError(exc.ToString());
		}
	}
}
