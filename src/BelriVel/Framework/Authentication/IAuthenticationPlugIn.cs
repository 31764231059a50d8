using System;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Le credenziali di un utente da autenticare.
    /// </summary>
    public interface ICredential
    {
        string UserName { get; }
        string Password { get; }
    }

    /// <summary>
    /// La risposta di un plugIn di autenticazione.
    /// </summary>
    public interface IAuthenticationResult
    {
        bool IsValidUser { get; }
        string ConvertToXmlString();
        void InitializeFromXmlString(string xmlString);
    }

    /// <summary>
    /// PlugIn che verifica le credenziali di un utente.
    /// </summary>
    public interface IAuthenticationPlugIn
    {
        IAuthenticationResult GetUserData(ICredential credential);
        Type GetIAuthenticationResultType();
    }

    /// <summary>
    /// PlugIn di autenticazione integrata (l'utente corrente del sistema).
    /// </summary>
    public interface IIntegratedAuthenticationPlugIn
    {
        IAuthenticationResult GetUserData(ICredential credential);
        Type GetIAuthenticationResultType();
    }
}
