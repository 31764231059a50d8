/*
 * Error message that can carry the exception it came from and turns that exception into a
 * FaultMessage, whose text then replaces the base description. Setting OriginalBaseException or
 * OriginalException rebuilds the fault, so the fault follows the last exception assigned.
 * Constructors without an exception leave the fault null and the base description in force. The
 * fault is the only data member declared in this class.
 */
using System;
using System.Runtime.Serialization;

namespace BelriVel.Framework.SolvoNia
{
    [DataContract(IsReference = true)]
    public class Error: RuleMessage, IExtensibleDataObject
    {
        #region "WCF"

        private Exceptions.BaseException originalBaseException;

        public Exceptions.BaseException OriginalBaseException
        {
            get { return originalBaseException; }
            // Every assignment, null included, replaces the fault with a new FaultMessage built
            // from the value.
            set {
                originalBaseException = value;
                this.fault = new Exceptions.Services.FaultMessage(this.OriginalBaseException);
            }
        }

        ExtensionDataObject IExtensibleDataObject.ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }

        private ExtensionDataObject extensionData;

        /// <summary>
        /// The code comes from SystemError unless that is Unknown, in which case DataBaseError cast
        /// to int is used. The exception is read before the body runs, so a null argument throws.
        /// </summary>
        public Error(Framework.Exceptions.BaseException exception)
            : this((exception.SystemError != Messages.SystemErrors.Unknown) ? (int)exception.SystemError : (int)exception.DataBaseError)
        {
            this.OriginalBaseException = exception;
        }

        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        public Error()
        {
            
        }
        #endregion

        public Error(int codeArg, params string[] descriptionArgs) :
            base(codeArg, descriptionArgs)
        { }

        public Error(string nameArg, params string[] descriptionArgs) :
            base(nameArg, descriptionArgs)
        { }

        /// <summary>
        /// Uses code 0 and stores the exception through the private setter, so the fault and
        /// Description come from it.
        /// </summary>
        public Error(Exception exception)
            : this(0)
        {
            this.OriginalException = exception;            
        }

        public Error(int codeArg, string ruleNameArg, params string[] descriptionArgs) : base(codeArg, ruleNameArg, descriptionArgs){ }

        public Error(string nameArg, string ruleNameArg, params string[] descriptionArgs) : base(nameArg, ruleNameArg, descriptionArgs){}

        public Error(string nameArg, string ruleNameArg, CodeValueCollection codeValueCollection) : base(nameArg, ruleNameArg, codeValueCollection) { }

        public Error(int codeArg, string ruleNameArg, CodeValueCollection codeValueCollection) : base(codeArg, ruleNameArg, codeValueCollection) { }

        private Exception originalException;

        public Exception OriginalException 
        {
            get { return originalException; }
            private set 
            { 
                originalException = value;

                this.fault = new Exceptions.Services.FaultMessage(this.originalException);
            } 
        }

        /// <summary>
        /// NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.
        /// </summary>
        [Obsolete("NOT USE THIS PROPERTY, IS ONLY FOR WCF PURPOSE.", true)]
        [DataMember]
        internal Exceptions.Services.FaultMessage FaultWs
        {
            // Lets the serializer read and write the fault directly, without the rebuild that the
            // exception setters perform.
            get { return this.fault; }
            set { this.fault = value; }
        }

        private Exceptions.Services.FaultMessage fault;
        public Exceptions.Services.FaultMessage Fault
        {
            get { return this.fault; }
        }

        /// <summary>
        /// Once a fault exists, its Message wins over the base description, whatever that Message
        /// holds.
        /// </summary>
        public override string Description
        {
            get
            {
                if (this.Fault != null)
                    return this.fault.Message;
                else
                    return base.Description;
            }
        }

        #region Object Override

        /// <summary>
        /// Two errors are equal when the base comparison agrees and their faults match by
        /// object.Equals. Two null faults count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Error))
                return false;

            if (object.ReferenceEquals(this, obj))
                return true;

            Error raw = (Error)obj;

            return (base.Equals(raw) && object.Equals(raw.Fault, this.Fault));
        }

        /// <summary>
        /// Folds the fault's hash in by XOR only when a fault exists. This keeps hashing consistent
        /// with Equals, which also compares the fault.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = base.GetHashCode();

            if (this.Fault != null)
            {
                hash ^= this.Fault.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// Casting to object keeps the null test from calling this operator again; null equals only
        /// null.
        /// </summary>
        public static bool operator == (Error o1, Error o2)
        {
            return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
        }

        public static bool operator !=(Error o1, Error o2)
        {
            return !(o1 == o2);
        }
        #endregion

    }
}
