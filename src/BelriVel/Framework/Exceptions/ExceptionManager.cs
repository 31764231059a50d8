/*
 * Flattens a BaseExceptionList from a controller into one list for the UI. Each entry is reduced
 * to its innermost exception, and warning lists and nested exception lists are expanded
 * recursively, so the result holds no list wrappers of these kinds.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.Exceptions
{
	/// <summary>
	/// Manage exceptions passed from a controller to the UI
	/// </summary>
	class ExceptionManager
	{
		static Exception GetInnerException(Exception exc)
		{
			Exception innerException = exc;
			// Follows the InnerException chain to its end; an exception with no inner one is
			// returned as is.
			while (innerException.InnerException != null)
			{
				innerException = innerException.InnerException;
			}
			return innerException;
		}

		/// <summary>
		/// Get a list of AlrilixException from an exception list
		/// </summary>
		/// <param name="exceptions"></param>
		/// <returns></returns>
		static public List<Exception> GetAlrilixExceptionList(BaseExceptionList exceptions)
		{
			List<Exception> result = new List<Exception>();
			foreach (BaseException item in exceptions)
			{
				Exception innerException = GetInnerException(item);
				if (innerException is AlrilixException)
				{
					result.Add(innerException);
				}
				else if (innerException is ExceptionWarningList)
				{
					// A warning list adds the exceptions it contains, not itself.
					List<Exception> listWarnings = GetAlrilixExceptionList((innerException as ExceptionWarningList).Exceptions);
					if (listWarnings.Count > 0)
						result.AddRange(listWarnings);
				}
				else if (innerException is BaseExceptionList)
				{
					List<Exception> resultWarning = GetAlrilixExceptionList((innerException as BaseExceptionList));
					if (resultWarning.Count > 0)
						result.AddRange(resultWarning);
				}
				else
				{
					// Any other innermost exception is passed through unchanged.
					result.Add(innerException);
				}
			}
			return result;
		}
	}
}
