namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Direzione di ordinamento di una colonna ritornata dalla query.
    /// </summary>
    public enum SortDirection
    {
        Asc,
        Desc
    }
}
