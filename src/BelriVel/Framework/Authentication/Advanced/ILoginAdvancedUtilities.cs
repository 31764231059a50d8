using System.Collections.Generic;

namespace BelriVel.Framework.Authentication.Advanced
{
    /// <summary>
    /// Each lookup returns a string and fills two out lists, one of codes and one of descriptions.
    /// </summary>
    public interface ILoginAdvancedUtilities
    {
        /// <summary>
        /// Metodo che restituisce l'elenco dei licenziatari disponibili per l'utente specificato in input
        /// </summary>
        /// <param name="userName">
        /// Codice utente per il quale si vogliono ottenere i codici dei licenziatari di riferimento.
        /// </param>
        /// <param name="password">
        /// Password inserita dall'utente
        /// </param>
        /// <param name="outLicCodes">
        /// Paramentro di ritorno. Lista dei codici dei licenziatari disponibili per l'utente.
        /// </param>
        /// <param name="outLicDescriptions">
        /// Paramentro di ritorno. Lista delle descrizioni dei licenziatari disponibili per l'utente.
        /// </param>
        string GetLicCollection(string userName, string password, out List<string> outLicCodes, out List<string> outLicDescriptions);
        /// <summary>
        /// Same pattern as GetLicCollection, limited to the given licensee.
        /// </summary>
        string GetApplicationCollection(string userName, string password, string licName, out List<string> applications, out List<string> applicationsDescriptions);
        /// <summary>
        /// Narrows one step further, by licensee and application.
        /// </summary>
        string GetCompanyCollection(string userName, string password, string licName, string application, out List<string> companies, out List<string> companiesDescriptions);
        /// <summary>
        /// Takes the full SessionInfo; the service contract takes a LightweightSessionInfo.
        /// </summary>
        void UpdateUserActivity(SessionInfo sessionInfo);
    }
}
