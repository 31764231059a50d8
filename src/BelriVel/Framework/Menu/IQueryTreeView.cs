namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Vista ad albero delle query di un menu.
    /// </summary>
    public interface IQueryTreeView
    {
    }
}
