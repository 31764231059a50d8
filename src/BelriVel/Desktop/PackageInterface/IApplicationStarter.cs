namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Avvia e ferma l'applicazione di un pacchetto.
    /// </summary>
    public interface IApplicationStarter
    {
        void StartApplication();

        void StopApplication();

        bool IsRunning();
    }
}
