namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Le credenziali dell'utente di Desktop, passate ai pacchetti.
    /// </summary>
    public interface ICredential
    {
        string UserName { get; }

        string Password { get; }
    }
}
