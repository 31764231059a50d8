/*
 * Turns an exception into a serializable data-contract object that a WCF service can send as the
 * detail of a FaultException. Each constructor copies the message, stack trace, type name, source
 * and help link. It then adds what its exception type carries: an error code, a message list or a
 * collection of nested faults. It also wraps the inner exception chain as nested FaultMessage
 * objects. The static CreateFaultException overloads build the detail and use its Message as the
 * fault reason.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace BelriVel.Framework.Exceptions.Services
{
    /// <summary>
    /// IsReference = true makes the serializer keep object identity, so a FaultMessage referenced
    /// more than once is written once.
    /// </summary>
    [DataContract(IsReference = true)]
    public class FaultMessage : IExtensibleDataObject
    {
        /// <summary>
        /// Holds members found in incoming serialized data that this contract does not declare, so
        /// they survive a deserialize-then-serialize round trip.
        /// </summary>
        private ExtensionDataObject extensionData;

        #region Membri IExtensibleDataObject

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionData;
            }
            set
            {
                this.extensionData = value;
            }
        }

        #endregion

        [DataMember]
        public String Message { get; set; }

        [DataMember]
        public FaultMessage InnerFaultMessage { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        [DataMember]
        public string ServiceExceptionTypeName { get; set; }

        /// <summary>
        /// Stays 0 when built through the Exception constructor; only the BaseException and
        /// BaseExceptionList constructors fill it.
        /// </summary>
        [DataMember]
        public int ServiceExceptionCode { get; set; }

        [DataMember]
        public string HelpLink { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public BelriVel.Framework.SolvoNia.BaseMessageList MessagesList { get; set; }

        [DataMember]
        public FaultMessageCollection FaultCollection { get; set; }

        public FaultMessage() { }

        public FaultMessage(Exception exception)
        {
            this.Message = exception.Message;
            this.StackTrace = exception.StackTrace;
            this.ServiceExceptionTypeName = exception.GetType().Name;
            this.Source = exception.Source;
            this.HelpLink = exception.HelpLink;

            // An exception passed as plain Exception still keeps its message list when its runtime
            // type is ExceptionMessagesContainer.
            if (exception is ExceptionMessagesContainer)
                this.MessagesList = ((ExceptionMessagesContainer)exception).Messages;

            // InnerException is typed Exception, so every inner level goes through this same
            // overload and its ServiceExceptionCode stays 0; the recursion ends where
            // InnerException is null.
            if (exception.InnerException != null)
                this.InnerFaultMessage = new FaultMessage(exception.InnerException);
        }

        /// <summary>
        /// Chains to the BaseException constructor for the common fields and error code; that
        /// constructor does not set MessagesList, so it is filled here afterwards.
        /// </summary>
        public FaultMessage(ExceptionMessagesContainer exceptionMessagesContainer) : this((BaseException)exceptionMessagesContainer)
        {
            this.MessagesList = exceptionMessagesContainer.Messages;
        }

        public FaultMessage(BaseException baseException)
        {
            this.Message = baseException.Message;
            this.StackTrace = baseException.StackTrace;
            this.ServiceExceptionTypeName = baseException.GetType().Name;
            this.ServiceExceptionCode = baseException.ErrorCode;
            this.Source = baseException.Source;
            this.HelpLink = baseException.HelpLink;

            if (baseException.InnerException != null)
                this.InnerFaultMessage = new FaultMessage(baseException.InnerException);
        }

        public FaultMessage(BaseExceptionList baseExceptionList)
        {
            this.Message = baseExceptionList.Message;
            this.StackTrace = baseExceptionList.StackTrace;
            this.ServiceExceptionTypeName = baseExceptionList.GetType().Name;
            this.ServiceExceptionCode = baseExceptionList.ErrorCode;
            this.Source = baseExceptionList.Source;
            this.HelpLink = baseExceptionList.HelpLink;

            this.FaultCollection = new FaultMessageCollection(baseExceptionList);

            if (baseExceptionList.InnerException != null)
                this.InnerFaultMessage = new FaultMessage(baseExceptionList.InnerException);
        }

        /// <summary>
        /// The overload is chosen by the argument's static type at the call site.
        /// </summary>
        public static FaultException<FaultMessage> CreateFaultException(Exception exception)
        {
            FaultMessage faultMessage = new FaultMessage(exception);
            return new FaultException<FaultMessage>(faultMessage, faultMessage.Message);
        }

        public static FaultException<FaultMessage> CreateFaultException(BaseException exception)
        {
            FaultMessage faultMessage = new FaultMessage(exception);
            return new FaultException<FaultMessage>(faultMessage, faultMessage.Message);
        }

        public static FaultException<FaultMessage> CreateFaultException(ExceptionMessagesContainer exception)
        {
            FaultMessage faultMessage = new FaultMessage(exception);
            return new FaultException<FaultMessage>(faultMessage, faultMessage.Message);
        }
    }
}
