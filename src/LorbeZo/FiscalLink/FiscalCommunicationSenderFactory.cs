/*
 * Both overloads return the REST-backed FiscalCommunicationSender. The first picks the hub base
 * URL from a target environment value. The second passes any base endpoint string straight to the
 * REST client, for example a custom host.
 */
using Newtonsoft.Json;
using LorbeZo.FiscalLink.Plugins.ApiREST;
namespace LorbeZo.FiscalLink
{
    public static class FiscalCommunicationSenderFactory
    {
        public static IFiscalCommunicationSender Create(LorbeZo.Security.UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            return new FiscalCommunicationSender(userIdentity, itemId, targetEnvironmnetType);
        }

        public static IFiscalCommunicationSender Create(LorbeZo.Security.UserIdentity userIdentity, string itemId, string baseEndpointFiscalCommunication)
        {
            return new FiscalCommunicationSender(userIdentity, itemId, baseEndpointFiscalCommunication);
        }
    }
}
