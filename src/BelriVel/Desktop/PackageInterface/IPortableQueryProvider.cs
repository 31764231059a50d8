using System.Collections.Generic;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Elenca le query di un'applicazione.
    /// </summary>
    public interface IPortableQueryProvider
    {
        IEnumerable<PortableQueryDescription> ListQueries();
    }
}
