/*
 * Collects several exceptions and a warning, message and log list into one serializable exception,
 * so a batch of checks can report everything at once. The Add overloads route exceptions into
 * exceptionList and warnings into warningMessageLogList, and merge other lists and other instances
 * into them. Throw then raises this same instance only if an exception or a blocking warning was
 * gathered. Both lists are written by GetObjectData and read back by the protected constructor
 * under the same keys.
 */
using System;

namespace BelriVel.Framework.Exceptions
{
    [Serializable]
    public class ExceptionWarningList:Exception
    {
        WarningMessageLogList warningMessageLogList;
        BaseExceptionList exceptionList;

        /// <summary>
        /// These keys must match the ones read in the deserialization constructor, or a
        /// round-tripped instance loses its lists.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("warningMessageLogList", warningMessageLogList);
            info.AddValue("exceptionList", exceptionList);
        }



        protected ExceptionWarningList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.warningMessageLogList = (WarningMessageLogList)info.GetValue("warningMessageLogList", typeof(WarningMessageLogList));
            this.exceptionList = (BaseExceptionList)info.GetValue("exceptionList", typeof(BaseExceptionList));
        }
        /// <summary>
        /// Starts with an empty exception list. Because of ref, a null warningList is replaced in
        /// the caller's own variable by the list created in the three-argument constructor.
        /// </summary>
        public ExceptionWarningList(ref WarningMessageLogList warningList)
            : this(new BaseExceptionList(),ref warningList)
        { }
        /// <summary>
        /// Passes a copy of the argument by ref, so a null list is replaced only inside the
        /// exception and the caller's variable stays null.
        /// </summary>
        public ExceptionWarningList(WarningMessageLogList warningList)
            : this(ref warningList)
        { }

        /// <summary>
        /// After this runs, the caller and the exception hold the same WarningMessageLogList
        /// instance, so warnings the caller adds later are also seen by Throw and Message.
        /// </summary>
        public ExceptionWarningList(BaseExceptionList exceptionList, ref WarningMessageLogList warningList)
        {            
            if (warningList == null)
            {
                warningList = new WarningMessageLogList();
            }
            
            this.warningMessageLogList = warningList;
            this.exceptionList = exceptionList;
            
        }
        public ExceptionWarningList()
        {
            this.warningMessageLogList = new WarningMessageLogList();
            this.exceptionList = new BaseExceptionList();
        }
        protected void SetWarningMessageLogList(WarningMessageLogList value)
        {
            warningMessageLogList = value;
        }
        protected void SetBaseExceptionList(BaseExceptionList value)
        {
            exceptionList = value;
        }

        /// <summary>
        /// Picks the first source that has content: the exception list's own message when it holds
        /// any exception, else the first warning treated as error, else the text from Exception.
        /// </summary>
        public override String Message
        {
            get
            {               
                if (this.exceptionList.Count > 0)
                    return this.exceptionList.Message;
                else if (this.warningMessageLogList.WarningAsErrorsCount > 0)
                    return this.warningMessageLogList.WarningAsErrorMessage(0);                    
                else              
                    return base.Message;
            }
        }

        /// <summary>
        /// Clears messages and logs on the shared list itself before returning it, so
        /// WarningsMessageLogs shows the cleared list afterwards too.
        /// </summary>
        public WarningMessageLogList GetWarnings()
        {
            this.warningMessageLogList.ClearMessages();
            this.warningMessageLogList.ClearLogs();
            return this.warningMessageLogList;
        }

        /// <summary>
        /// Also clears the warnings-as-errors list, so of the four sublists merged by
        /// Add(WarningMessageLogList) only WarningIgnoredList is left untouched here.
        /// </summary>
        public WarningMessageLogList GetIgnoredWarnings()
        {
            this.warningMessageLogList.ClearMessages();
            this.warningMessageLogList.ClearLogs();
            this.warningMessageLogList.ClearWarningAsErrors();            
            return this.warningMessageLogList;

        }


        public BaseExceptionList Exceptions
        {
            get
            {
                return this.exceptionList;
            }
        }

        public WarningMessageLogList WarningsMessageLogs
        {
            get
            {
                return this.warningMessageLogList;
            }
        }

        /// <summary>
        /// The type checks run in order and the first match wins. Each cast picks which
        /// BaseExceptionList.Add overload is bound at compile time, and a nested
        /// ExceptionWarningList goes in as a plain Exception rather than being merged item by item.
        /// </summary>
        public void Add(System.Exception exc)
        {
            if (exc is ExceptionWarningList)
                this.exceptionList.Add((Exception)exc);
            else if (exc is AlrilixException)
                this.exceptionList.Add((BaseException)(AlrilixException)exc);
            else if (exc is BaseExceptionList)
                this.exceptionList.Add((BaseExceptionList)exc);
            else
                if (exc is BaseException)
                    this.exceptionList.Add((BaseException)exc);
                else
                    this.exceptionList.Add(exc);
        }
        public void Add(BaseException bEx)
        {
            this.exceptionList.Add(bEx);
        }
        public void Add(Warning warn)
        {
            this.warningMessageLogList.Add(warn);
        }

        /// <summary>
        /// Adds each element one at a time rather than the list itself, so items added to bExList
        /// later are not seen here.
        /// </summary>
        public void Add(BaseExceptionList bExList)
        {
            foreach (BaseException bEx in bExList)
                this.Add(bEx);
        }
        /// <summary>
        /// Adds the items of all four sublists in the order ignored, as-error, message, log. The
        /// Add overload used for each depends on the sublist's element type.
        /// </summary>
        public void Add(WarningMessageLogList warnMessLogList)
        {
            int i = 0;
            for (i = 0; i < warnMessLogList.WarningIgnoredList.Count; i++)
                this.warningMessageLogList.Add(warnMessLogList.WarningIgnoredList[i]);
            for (i = 0; i < warnMessLogList.WarningAsErrorList.Count; i++)
                this.warningMessageLogList.Add(warnMessLogList.WarningAsErrorList[i]);
            for (i = 0; i < warnMessLogList.MessageList.Count; i++)
                this.warningMessageLogList.Add(warnMessLogList.MessageList[i]);
            for (i = 0; i < warnMessLogList.LogList.Count; i++)
                this.warningMessageLogList.Add(warnMessLogList.LogList[i]);

        }

        public void Add(ExceptionWarningList exWarnList)
        {
            this.Add(exWarnList.Exceptions);
            this.Add(exWarnList.WarningsMessageLogs);
        }

        /// <summary>
        /// Does nothing when there is nothing to report, so it can be called unconditionally at the
        /// end of a batch.
        /// </summary>
        public void Throw()
        {
            if (this.Exceptions.Count > 0 || this.WarningsMessageLogs.HasBlockingWarning)
            {
                throw this;
            }
        }
    }
   
    
}
