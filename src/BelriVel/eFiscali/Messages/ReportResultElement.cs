/*
 * Defines the element kinds and the message-and-kind contract that every report element exposes.
 */
using System;

using BelriVel.Framework.Utilities;

namespace BelriVel.eFiscali.Messages
{
    public enum ReportResultElementType
    {
        Unknown = 0,
        Exception = 1,
        Warning = 2,
        AlrilixException = 3,
        Log = 4,
        Advice = 5, // segnalazione (trattata come un avviso)
        /// <summary>
        /// The aliases share values: Error equals Exception, and Information equals Log.
        /// </summary>
        Error = Exception, Information = Log
    }

    public interface ReportResultElement
    {
        string Message { get; }
        ReportResultElementType Type { get; }
    }
}
