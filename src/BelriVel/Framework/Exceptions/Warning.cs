using System;
using System.Reflection;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Exceptions
{
    /// <summary>
    /// Descrive a warning, like errors, but also like a future error "skipped". This exception type 
    /// has beem defined for business object problems.
    /// </summary>
    [Serializable]
    public class Warning
    {
        private int genericWarning = int.MinValue;
        private IgnoredChangedHandler ignoredChangedDelegates;
        private bool ignored;
        private System.DateTime dateTime;
        private string fieldName;
        private string tableName;
        private int rowNumber;
        private string[] messageArgs;
        private BelriVel.Framework.Messages.MessagesAndLogs message;
        private BelriVel.Framework.Messages.SystemErrors sysError;
        [NonSerialized()]
        private MessageManager messageManager;

        /// <summary>
        /// Costructor.
        /// </summary>
        protected Warning() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="warn">Warning code.</param>
        public Warning(Warnings warn)
        {
            this.dateTime = System.DateTime.Now;
            this.WarningCode = warn;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="warn">Warning code.</param>
        /// <param name="args">
        /// Messages arguments. Are used to generate description from resource file.
        /// </param>
        public Warning(Warnings warn, params string[] args)
            : this(warn)
        {
            this.messageArgs = args;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="genericWarningCode">Warning code from class '<see cref="Messages.Warnings">Warnings</see>'.</param>
        protected Warning(int genericWarningCode)
        {
            this.dateTime = System.DateTime.Now;
            this.genericWarning = genericWarningCode;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="genericWarningCode">Warning code from class '<see cref="Messages.Warnings">Warnings</see>'.</param>
        /// <param name="args">
        /// Messages arguments. Are used to generate description from resource file.
        /// </param>
        protected Warning(int genericWarningCode, params string[] args)
        {
            this.dateTime = System.DateTime.Now;
            this.genericWarning = genericWarningCode;
            this.messageArgs = args;
        }

        /// <summary>
        /// Delegate list.
        /// </summary>
        protected internal IgnoredChangedHandler IgnoredChangedDelegates
        {
            get { return this.ignoredChangedDelegates; }
            set { this.ignoredChangedDelegates = value; }
        }

        /// <summary>
        /// Field reference.
        /// </summary>
        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }

        /// <summary>
        /// Table reference.
        /// </summary>
        public string TableName
        {
            get { return this.tableName; }
            set { this.tableName = value; }
        }

        /// <summary>
        /// Record row reference, which generate this exception.
        /// </summary>
        public int RowNumber
        {
            get { return this.rowNumber; }
            set { this.rowNumber = value; }
        }

        /// <summary>
        /// Exception creation moment.
        /// </summary>
        public DateTime CreationDateTime
        {
            get { return this.dateTime; }
        }

        /// <summary>
        /// Interface to <see cref="MessageManager"/> resources.
        /// </summary>
        public virtual MessageManager MessageManagerInstance
        {
            get
            {
                if (this.messageManager == null)
                {
                    this.messageManager = new MessageManager();
                }

                return this.messageManager;
            }
        }

        /// <summary>
        /// Exception status.
        /// </summary>
        public virtual bool Ignored
        {
            get { return this.ignored; }
            set
            {
                if (this.ignored != value)
                {
                    this.ignored = value;

                    if (this.IgnoredChangedDelegates != null)
                    {
                        WarningIngoredFlagChangedArgument e = new WarningIngoredFlagChangedArgument(this.ignored);
                        this.IgnoredChangedDelegates(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// User message. Message is composed by all the message type described in 
        /// <see cref="Warnings"/>, <see cref="MessagesAndLogs"/> [only messages], 
        /// <see cref="SystemErrors"/>.
        /// </summary>
        public virtual string Message
        {
            get
            {
                string msg = string.Empty;
                if (this.genericWarning != int.MinValue)
                {
                    if (this.messageArgs != null)
                    {
                        msg += this.MessageManagerInstance.GetGeneric(this.genericWarning, this.messageArgs);
                    }
                    else
                    {
                        msg += this.MessageManagerInstance.GetGeneric(this.genericWarning);
                    }
                }
                else
                {
                    if (this.sysError != BelriVel.Framework.Messages.SystemErrors.Unknown)
                    {
                        if (this.messageArgs != null)
                        {
                            msg += this.MessageManagerInstance.GetSystemError(this.sysError, this.messageArgs);
                        }
                        else
                        {
                            msg += this.MessageManagerInstance.GetSystemError(this.sysError);
                        }
                    }

                    if (this.WarningCode != BelriVel.Framework.Messages.Warnings.Unknown)
                    {
                        if (this.messageArgs != null)
                        {
                            msg += this.MessageManagerInstance.GetMessageOrLog(this.WarningCode, this.messageArgs);
                        }
                        else
                        {
                            msg += this.MessageManagerInstance.GetMessageOrLog(this.WarningCode);
                        }
                    }

                    if (this.message != BelriVel.Framework.Messages.MessagesAndLogs.Unknown)
                    {
                        if (this.messageArgs != null)
                        {
                            msg += this.MessageManagerInstance.GetMessageOrLog(this.message, this.messageArgs);
                        }
                        else
                        {
                            msg += this.MessageManagerInstance.GetMessageOrLog(this.message);
                        }
                    }  
                }

                return msg;
            }
        }

        /// <summary>
        /// Payload part.
        /// </summary>
        public string[] GetMessageArgs()
        {
            return this.messageArgs;
        }

        #region Overrides

        /// <summary>Hash code value</summary>
        /// <returns>Hash code value</returns>
        public override int GetHashCode()
        {
            return ((int)this.warningCode)
                ^ this.rowNumber;
        }

        /// <summary>
        /// Compare with another instance.
        /// </summary>
        /// <param name="p">Warning to compare.</param>
        /// <returns>True if contain the same data.</returns>
        public bool Equals(Warning p)
        {
            // If parameter is null return false:
            if ((object)p == null)
            {
                return false;
            }

            return this.EqualsCore(p);
        }

        /// <summary>
        /// Compare with another instance.
        /// </summary>
        /// <param name="obj">Warning to compare.</param>
        /// <returns>True if contain the same data.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            Warning warn = obj as Warning;
            if ((object)warn == null)
            {
                return false;
            }

            return this.EqualsCore(obj);
        }

        private bool EqualsCore(object obj)
        {
            Type objType = this.GetType();
            Type paramObjType = obj.GetType();

            foreach (PropertyInfo pi in objType.GetProperties())
            {
                // not compare this propery 
                if (pi.Name.Equals("CreationDateTime") || pi.Name.Equals("Ignored"))
                {
                    continue;
                }

                PropertyInfo obiPI = paramObjType.GetProperty(pi.Name);

                if (obiPI == null)
                    return false;

                object otherVal = obiPI.GetValue(obj, null);
                object thisVal = pi.GetValue(this, null);
                if (thisVal == null || otherVal == null)
                {
                    if (thisVal != otherVal)
                    {
                        return false;
                    }

                    continue;
                }

                if (thisVal is System.IComparable == false)
                {
                    // not compare this property because not a simple value
                    continue;
                }

                System.IComparable thisIC = (System.IComparable)thisVal;

                int result = thisIC.CompareTo(otherVal);
                if (result != 0)
                {
                    return false;
                }
            }

            return true;
        }

        public static bool operator ==(Warning a, Warning b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Return true if the fields match:
            if ((object)a != null)
            {
                return a.EqualsCore(b);
            }
            else if ((object)b != null)
            {
                return b.EqualsCore(a);
            }

            return true;
        }

        public static bool operator !=(Warning a, Warning b)
        {
            return !(a == b);
        }

        #endregion Overrides

        /// <summary>
        /// Warning code.
        /// </summary>
        public BelriVel.Framework.Messages.Warnings WarningCode
        {
            set { this.warningCode = value; }
            get { return this.warningCode; }
        }

        public delegate void IgnoredChangedHandler(object sender, WarningIngoredFlagChangedArgument e);

        #region Private e protected fields
        private Warnings warningCode;

        [Serializable()]
        public class WarningIngoredFlagChangedArgument : System.EventArgs
        {
            private bool newIgnoredValue;

            public WarningIngoredFlagChangedArgument(bool newValue)
            {
                this.newIgnoredValue = newValue;
            }

            public bool OldIgnoreValue
            {
                get { return !this.newIgnoredValue; }
            }

            public bool NewIgnoreValue
            {
                get { return this.newIgnoredValue; }
            }
        }
        #endregion Private e protected fields
    }
}
