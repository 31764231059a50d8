using System.Collections.Generic;

namespace BelriVel.Desktop.PackageInterface
{
    /// <summary>
    /// Una query di un'applicazione eseguibile da Desktop.
    /// </summary>
    public interface IPortableQuery
    {
        PortableQueryDescription QueryDescriptor { get; }

        IEnumerable<PortableParameter> Parameters { get; }

        IPortableQueryResult Execute();
    }
}
