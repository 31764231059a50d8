namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Rende disponibili a Desktop le query di un'applicazione come <see cref="IPortablePagedQuerySortable"/>.
    /// </summary>
    public interface IPortablePagedQuerySortableProvider : IPortableQueryProvider
    {
        IPortablePagedQuerySortable FindQuery(string queryId);

        /// <summary>
        /// L'editor delle righe dei risultati delle query.
        /// </summary>
        IPortableEditorQueryResult EditorQueryResults { get; }
    }
}
