/*
 * Flattens a list of exceptions, possibly nested, into the AlrilixException instances found at
 * their roots. Each entry is unwrapped to its innermost exception before its type is checked.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.Framework.Exceptions {
    internal class ExceptionManager {

        /// <summary>
        /// Questo metodo restituisce l'eccezione radice di un stack di eccezioni
        /// </summary>
        private static Exception GetInnerException(Exception exc) {
            Exception resultException = exc;
            // Follows the InnerException chain to its end, so a wrapper around an AlrilixException
            // still yields the AlrilixException.
            while (resultException.InnerException != null) {
                resultException = resultException.InnerException;
            }
            return resultException;
        }

        /// <summary>
        /// Questo metodo restituisce la lista degli eccezioni di tipo AlrilixException
        /// </summary>
        public static List<AlrilixException> GetAlrilixExceptionList(BaseExceptionList exceptions) {
            List<AlrilixException> rexceptions = new List<AlrilixException>();

            // Each list entry is handled on its own, and the results keep the order of the
            // entries.
            foreach (BaseException be in exceptions) {

                List<AlrilixException> tempori;
                Exception exception = GetInnerException(be);

                // An AlrilixException root is collected directly.
                if (exception is AlrilixException) {
                    rexceptions.Add((AlrilixException)exception);

                } else if (exception is ExceptionWarningList) {
                    tempori = GetAlrilixExceptionList(((ExceptionWarningList)exception).Exceptions);

                    if (tempori.Count > 0) {
                        rexceptions.AddRange(tempori);
                    }
                } else if (exception is BaseExceptionList) {
                    tempori = GetAlrilixExceptionList((BaseExceptionList)exception);

                    if (tempori.Count > 0) {
                        rexceptions.AddRange(tempori);
                    }
                }
            }

            return rexceptions;
        }
    }
}
