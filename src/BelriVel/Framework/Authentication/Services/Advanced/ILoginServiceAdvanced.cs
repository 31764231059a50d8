/*
 * Publishes the login operations of ILoginAdvanced as a WCF service contract, each returning a
 * LightweightSessionInfo in place of SessionInfo. Every operation declares a FaultContract for
 * FaultMessage, so a service failure can reach the client as a typed fault.
 */
using System;
using System.ServiceModel;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.Exceptions.Services;

namespace BelriVel.Framework.Authentication.Services.Advanced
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
    public interface ILoginServiceAdvanced
    {
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvanced/FaultMessageFault")]
        LightweightSessionInfo LogOnApplication(string userName, string password, string licName, string application);

        /// <summary>
        /// Logs on to a package from an existing SessionIDInfo rather than from user credentials.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvanced/FaultMessageFault")]
        LightweightSessionInfo LogOnPackage(SessionIDInfo sessionIdInfo, string application);

        /// <summary>
        /// Takes both the master and the child application codes of a sub-package login.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvanced/FaultMessageFault")]
        LightweightSessionInfo LogOnSubPackage(string userName, string password, string licName, string masterApplication, string childApplication);

        /// <summary>
        /// Adds the company code to the application login.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvanced/FaultMessageFault")]
        LightweightSessionInfo LogOnCompany(string userName, string password, string licName, string application, string companyCode);

        /// <summary>
        /// Joins from a parent session id alone, with no credentials.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvanced/FaultMessageFault")]
        LightweightSessionInfo JoinSession(SessionIDInfo parentSessionIdInfo);
    }
}
