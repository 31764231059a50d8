using System.Collections.Generic;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Il risultato dell'esecuzione di un <see cref="IPortableQuery"/>.
    /// </summary>
    public interface IPortableQueryResult
    {
        IEnumerable<PortableResultColumn> Columns { get; }

        string Description { get; }

        string ExecutionContext { get; }

        IEnumerable<PortableResultFieldCollection> QueryResultIterator { get; }

        IPortableQuery Parent { get; }

        int TotalResults { get; }
    }
}
