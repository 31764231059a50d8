/*
 * Wraps a list of messages as an exception, so a BaseMessageList can be thrown and caught, and
 * derives the exception text and error codes from that list. Constructors either take a ready list
 * or build a one-entry list from an Error, a plain exception or a BaseException. Only the
 * BaseException path keeps the source exception, which the SystemError and DataBaseError overrides
 * read. The Messages list crosses serialization under the "Messages" key: GetObjectData writes it
 * and the serialization constructor reads it back.
 */
using System;
using System.Linq;
using BelriVel.Framework.SolvoNia;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.Exceptions
{
    [Serializable]
    public class ExceptionMessagesContainer : BaseException
    {
        /// <summary>
        /// Set only by the BaseException constructor. The serialization constructor leaves it null,
        /// so a deserialized instance reports the Unknown codes.
        /// </summary>
        private BaseException originalBaseException;

        public BaseMessageList Messages
        {            
            get;
            private set;
        }

        /// <summary>
        /// The list reference is stored as given. Message reads it later, so it must not be null.
        /// </summary>
        public ExceptionMessagesContainer(BaseMessageList messageList)
        {
            this.Messages = messageList;
        }

        public ExceptionMessagesContainer(Error error)
        {
            this.Messages = new BaseMessageList();
            this.Messages.Add(error);
        }

        /// <summary>
        /// The Error built here has code 0 and takes its description from the exception's fault.
        /// </summary>
        public ExceptionMessagesContainer(System.Exception exception)
        {
            this.Messages = new BaseMessageList();
            Error error = new Error(exception);
            this.Messages.Add(error);
        }

        /// <summary>
        /// This is the only constructor that keeps the source exception, which SystemError and
        /// DataBaseError then forward to.
        /// </summary>
        public ExceptionMessagesContainer(BaseException exception)
        {
            originalBaseException = exception;
            this.Messages = new BaseMessageList();
            Error error = new Error(exception);
            this.Messages.Add(error);
        }

        /// <summary>
        /// Restores Messages from the "Messages" entry that GetObjectData writes, so the two key
        /// strings must stay identical.
        /// </summary>
        protected ExceptionMessagesContainer(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.Messages = (BaseMessageList)info.GetValue("Messages", typeof(BaseMessageList));
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Messages", this.Messages);
        }

        /// <summary>
        /// Picks the first error's description, else the first warning treated as error, else the
        /// first message of any kind, else an empty string. For example, a list holding
        /// [Information "a", Error "b"] yields "b".
        /// </summary>
        public override string Message
        {
            get
            {
                if (this.Messages.ContainsErrors())
                    return this.Messages.GetErrors().First().Description;
                if (this.Messages.ContainsWarningsTreatedAsErrors())
                    return this.Messages.GetWarningsTreatAsError().First().Description;
                BaseMessage message = this.Messages.FirstOrDefault();
                if (message != null)
                    return message.Description;
                else
                    return "";
            }
        }

        /// <summary>
        /// Every constructor except the BaseException one yields Unknown here.
        /// </summary>
        public override SystemErrors SystemError
        {
            get
            {
                if (originalBaseException == null)
                    return SystemErrors.Unknown;
                return originalBaseException.SystemError;
            }
        }

        public override DataBaseErrors DataBaseError
        {
            get
            {
                if (originalBaseException == null)
                    return DataBaseErrors.UNKNOWN;
                return originalBaseException.DataBaseError;
            }
        }
    }
}
