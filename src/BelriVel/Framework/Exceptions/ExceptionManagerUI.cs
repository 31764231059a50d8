/*
 * Flattens a nested exception collection into one list of leaf exceptions for display by recursing
 * into nested lists.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Exceptions;
namespace BelriVel.Framework.Exceptions
{
internal class ExceptionManagerUI
{
/// <summary>
/// Works depth-first, so leaves keep enumeration order; list objects themselves are never added,
/// only their contents, and an empty input returns an empty list.
/// </summary>
public static List<Exception> GetAlrilixExceptionList(BaseExceptionList exceptions)
{
List<Exception> alrilixExceptionList = new List<Exception>();
List<Exception> innerExceptionList;
foreach (BaseException alrilixException in exceptions)
{
Exception exception = alrilixException;
if (exception is AlrilixException)
{
alrilixExceptionList.Add(exception);
}
else if (exception is ExceptionWarningList)
{
// A warning list contributes the contents of its Exceptions property, not itself.
innerExceptionList = GetAlrilixExceptionList(((ExceptionWarningList)exception).Exceptions);
if (innerExceptionList.Count > 0)
{
alrilixExceptionList.AddRange(innerExceptionList);
}
}
else if (exception is BaseExceptionList)
{
innerExceptionList = GetAlrilixExceptionList((BaseExceptionList)exception);
if (innerExceptionList.Count > 0)
{
alrilixExceptionList.AddRange(innerExceptionList);
}
}
else
{
// Any other exception type is kept as is.
alrilixExceptionList.Add(exception);
}
}
return alrilixExceptionList;
}
}
}
