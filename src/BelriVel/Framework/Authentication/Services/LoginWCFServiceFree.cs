/*
 * Exposes the same WCF login operations as LoginWCFService, unchanged.
 */
using System.ServiceModel.Activation;

namespace BelriVel.Framework.Authentication.Services
{
    public class LoginWCFServiceFree : LoginWCFService
    {
    }
}
