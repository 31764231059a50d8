namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// L'autenticazione di Desktop condivisa con i pacchetti.
    /// </summary>
    public interface ISharedAuthentication
    {
    }
}
