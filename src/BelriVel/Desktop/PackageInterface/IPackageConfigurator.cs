namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Configura un pacchetto caricato da Desktop.
    /// </summary>
    public interface IPackageConfigurator
    {
    }
}
