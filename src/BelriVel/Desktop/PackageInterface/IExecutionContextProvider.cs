namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rende disponibili a Desktop i contesti di esecuzione di un'applicazione.
    /// </summary>
    public interface IExecutionContextProvider
    {
    }
}
