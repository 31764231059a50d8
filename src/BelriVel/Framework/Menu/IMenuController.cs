namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Gestore generico di menu.
    /// </summary>
    public interface IMenuController
    {
        /// <summary>
        /// Loads the menu handled by this controller.
        /// </summary>
        void Load();
    }
}
