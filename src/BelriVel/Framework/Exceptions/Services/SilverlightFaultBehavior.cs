using System;
using System.Linq;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Net;
using System.ServiceModel;

namespace BelriVel.Framework.Exceptions.Services
{
    /// <summary>
    /// Fault behavior for silverlight.
    /// </summary>
    /// <example>
    /// to add the below configuration
    /// <extensions>
    ///     <behaviorExtensions>
    ///         <add name="silverlightFaulthandling" type="BelriVel.Framework.Exceptions.Services.SilverlightFaultBehavior, BelriVel.Framework.System, Version=4.1.4.0, Culture=neutral, PublicKeyToken=52d6f306259c6499"/>
    ///     </behaviorExtensions>
    /// </extensions>
    /// 
    /// to add the below behavior
    /// <endpointBehaviors>
    ///     <behavior name="FaultBehavior">
    ///         <silverlightFaulthandling/>
    ///     </behavior>
    /// </endpointBehaviors> 
    /// </example>
    public class SilverlightFaultBehavior : BehaviorExtensionElement, IEndpointBehavior
    {
        #region IEndpointBehavior Members

        /// <summary>
        /// Method called when endpoint is applied to dispacher.
        /// </summary>
        /// <param name="endpoint">Service endpoint.</param>
        /// <param name="endpointDispatcher">Endpoint dispatcher.</param>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            SilverlightFaultMessageInspector inspector = new SilverlightFaultMessageInspector();
            // The inspector is added only to endpoints whose behavior configuration includes this
            // element. Other endpoints keep the normal fault status.
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(inspector);
        }

        /// <summary>
        /// Method used to bind parameter.
        /// </summary>
        /// <param name="endpoint">Service endpoint.</param>
        /// <param name="bindingParameters">Parameter to bind.</param>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Method called when client behavior is applied.
        /// </summary>
        /// <param name="endpoint">Service endpoint.</param>
        /// <param name="clientRuntime">Client runtime.</param>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        /// <summary>
        /// Method used to validate endpoint.
        /// </summary>
        /// <param name="endpoint">Endpoint to validate.</param>
        public void Validate(ServiceEndpoint endpoint)
        {
        }

        #endregion

        /// <summary>
        /// Behavior type.
        /// </summary>
        public override Type BehaviorType
        {
            // The configuration system uses this type, together with CreateBehavior, to turn the
            // configured element into an endpoint behavior. The element class is itself the
            // behavior.
            get { return typeof(SilverlightFaultBehavior); }
        }

        /// <summary>
        /// Create new behavior.
        /// </summary>
        /// <returns>Behavior object.</returns>
        protected override object CreateBehavior()
        {
            return new SilverlightFaultBehavior();
        }

        /// <summary>
        /// Fault message inspector used to trasport fault message.
        /// </summary>
        public class SilverlightFaultMessageInspector : IDispatchMessageInspector
        {
            /// <summary>
            /// Method called before sending reply.
            /// </summary>
            /// <param name="reply">Message replied.</param>
            /// <param name="correlationState">Object correlated from before</param>
            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                // WCF sends faults with HTTP 500 by default. The Silverlight browser HTTP stack
                // does not hand the client the body of an error response. Forcing 200 lets the
                // client read and deserialize the fault. Replies that are not faults are left
                // untouched.
                if (reply.IsFault)
                {
                    HttpResponseMessageProperty property = new HttpResponseMessageProperty();

                    //Here the response code is changed to 200. 
                    property.StatusCode = HttpStatusCode.OK;
                    // This replaces any HttpResponseMessageProperty already on the reply. Headers
                    // or a status set on the earlier property are lost.
                    reply.Properties[HttpResponseMessageProperty.Name] = property;
                }
            }

            /// <summary>
            /// Method called after receive a new request.
            /// </summary>
            /// <param name="request">Request received.</param>
            /// <param name="channel">Client channel.</param>
            /// <param name="instanceContext">WCF instance context.</param>
            /// <returns>Correlation state object.</returns>
            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                // BeforeSendReply ignores the correlation state, so nothing needs to be passed
                // along.
                return null;
            }
        }


    }
}
