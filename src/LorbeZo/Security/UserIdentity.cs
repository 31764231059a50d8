namespace LorbeZo.Security
{
    /// <summary>
    /// Identità dell'utente autenticato sul hub: utente, token di sicurezza e applicazione chiamante
    /// </summary>
    public class UserIdentity
    {
        public string UserId { get; set; }
        public string Token { get; set; }
        public ApplicationIdentity ApplicationIdentity { get; set; }
    }

    public class ApplicationIdentity
    {
        public string ApplicationCode { get; set; }
    }
}
