/*
 * Publishes the lookup and activity operations of ILoginAdvancedUtilities as a WCF service
 * contract. The list operations return codes and matching descriptions through out List<string>
 * parameters, which WCF sends back in the reply together with the string result. Each operation
 * declares a FaultMessage fault.
 */
using System;
using System.Collections.Generic;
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
    public interface ILoginServiceAdvancedUtilities
    {
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvancedUtilities/FaultMessageFault")]
        string GetLicCollection(string userName, string password, out List<string> outLicCodes, out List<string> outLicDescriptions);

        /// <summary>
        /// Each list narrows by one more code: licensees need only credentials, applications add
        /// licName, and companies add licName and application.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvancedUtilities/FaultMessageFault")]
        string GetApplicationCollection(string userName, string password, string licName, out List<string> applications, out List<string> applicationsDescriptions);

        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvancedUtilities/FaultMessageFault")]
        string GetCompanyCollection(string userName, string password, string licName, string application, out List<string> companies, out List<string> companiesDescriptions);

        /// <summary>
        /// Takes a LightweightSessionInfo, the type the login service returns, rather than a
        /// SessionInfo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvancedUtilities/FaultMessageFault")]
        void UpdateUserActivity(LightweightSessionInfo lightweightSessionInfo);

        /// <summary>
        /// Takes no arguments and has no counterpart in ILoginAdvancedUtilities.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultMessage), Action = "http://tempuri.org/ILoginServiceAdvancedUtilities/FaultMessageFault")]
        string GetCurrentUserName();
    }
}
