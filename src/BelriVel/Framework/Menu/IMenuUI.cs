namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Interfaccia utente principale del menu (la form creata da MenuInstancer).
    /// </summary>
    public interface IMenuUI
    {
    }
}
