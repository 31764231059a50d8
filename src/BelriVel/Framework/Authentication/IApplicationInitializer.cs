namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Plug-in (SystemSettings.AppInitializerInfoCollection) richiamato al login per inizializzare un'applicazione sulla sessione.
    /// </summary>
    public interface IApplicationInitializer
    {
        void InitializeApplication(SessionInfo sessionInfo);
    }
}
