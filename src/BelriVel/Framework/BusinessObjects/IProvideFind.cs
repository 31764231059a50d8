namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Business che sa trovare la chiave completa da una chiave con il codice digitato in parte;
    /// requiredLookUp dice se serve aprire la ricerca.
    /// </summary>
    public interface IProvideFind
    {
        BaseBusinessKey Find(BaseBusinessKey key, out bool requiredLookUp, bool minCharAlfaForLookUp, bool minCharIntForLookUp);
    }
}
