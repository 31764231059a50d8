namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Una query il cui risultato si legge a pagine e si ordina per colonne.
    /// </summary>
    public interface IPortablePagedQuerySortable : IPortableQuery
    {
        /// <summary>
        /// Numero di righe da caricare nei risultati.
        /// </summary>
        int PageSize { get; set; }

        /// <summary>
        /// Spiazzamento del primo valore da caricare nei risultati.
        /// </summary>
        int StartIndex { get; set; }

        PortableSortColumnCollection SortColumns { get; }

        /// <summary>
        /// Il numero totale di risultati della query.
        /// </summary>
        int TotalResults { get; }
    }
}
