namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Apre la gestione di una riga del risultato di una query.
    /// </summary>
    public interface IPortableEditorQueryResult
    {
        void Edit(IPortableQuery query, PortableResultFieldCollection resultRow);
    }
}
