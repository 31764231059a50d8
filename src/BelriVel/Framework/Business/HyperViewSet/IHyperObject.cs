namespace BelriVel.Framework.Business.HyperViewSet
{
    /// <summary>
    /// Interfaccia generica di un hyperobject
    /// </summary>
    public interface IHyperObject
    {
        /// <summary>
        /// Accetta le modifiche
        /// </summary>
        void AcceptChanges();

        /// <summary>
        /// Rifiuta le modifiche
        /// </summary>
        void RejectChanges();
    }
}
