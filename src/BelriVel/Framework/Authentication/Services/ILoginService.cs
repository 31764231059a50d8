using System;
using System.ServiceModel;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Exceptions.Services;

namespace BelriVel.Framework.Authentication.Services
{
    /// <summary>
    /// Interfaccia logica definita per l'autenticazione di un utente e l'inizializzazione della sua 
    /// sessione di lavoro.
    /// </summary>
    /// <seealso cref="BelriVel.Framework.Authentication.ILogin"/>
    /// <remarks>
    /// Viene utilizzata a livello di server dalle classi di sessioni.
    /// </remarks>
    [ServiceContract]
    public interface ILoginService
    {
        /// <summary>
        /// Returns LightweightSessionInfo; ILoginBase.LogOn returns the full SessionInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginService/FaultMessageFault")]
        LightweightSessionInfo LogOn(string userName, string password);

        /// <summary>
        /// Only the SessionIDInfo overload of LogOff is exposed here, not the SessionInfo one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginService/FaultMessageFault")]
        void LogOff(SessionIDInfo sessionIdInfo);     
    }
}
