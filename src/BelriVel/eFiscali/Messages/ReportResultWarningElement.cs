/*
 * Wraps a warning, an exception, an AlrilixException or a log entry as a report result element.
 * Each class keeps a reference to the object it was given, passes that object's Message through,
 * and returns a fixed ReportResultElementType value that names which kind of object it wraps.
 */
using System;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.Messages
{
    public class ReportResultWarningElement : ReportResultElement
    {
        private Warning warning;

        /// <summary>
        /// The reference is stored without a null check, so a null argument only surfaces later, as
        /// a NullReferenceException when Message is read.
        /// </summary>
        public ReportResultWarningElement(Warning warning)
        {
            this.warning = warning;
        }

        public string Message
        {
            get { return this.warning.Message; }
        }

        /// <summary>
        /// The value is the same for every instance of this class, whatever the message text.
        /// </summary>
        public ReportResultElementType Type
        {
            get { return ReportResultElementType.Warning; }
        }
    }

    public class ReportResultExceptionElement : ReportResultElement
    {
        private Exception exception;

        public ReportResultExceptionElement(Exception exception)
        {
            this.exception = exception;
        }

        public string Message
        {
            get { return this.exception.Message; }
        }

        public ReportResultElementType Type
        {
            get { return ReportResultElementType.Exception; }
        }
    }

    /// <summary>
    /// AlrilixException gets its own tag rather than sharing the Exception one.
    /// </summary>
    public class ReportResultAlrilixExceptionElement : ReportResultElement
    {
        private AlrilixException alrilixException;

        public ReportResultAlrilixExceptionElement(AlrilixException alrilixException)
        {
            this.alrilixException = alrilixException;
        }

        public string Message
        {
            get { return this.alrilixException.Message; }
        }

        public ReportResultElementType Type
        {
            get { return ReportResultElementType.AlrilixException; }
        }
    }

    public class ReportResultLogElement : ReportResultElement
    {
        private Log log;

        public ReportResultLogElement(Log log)
        {
            this.log = log;
        }

        /// <summary>
        /// Read from the log on each access, so later changes to the log's Message show through.
        /// </summary>
        public string Message
        {
            get { return this.log.Message; }
        }

        public ReportResultElementType Type
        {
            get { return ReportResultElementType.Log; }
        }
    }
}
