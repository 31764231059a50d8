using System;
using BelriVel.Desktop.PackageInterface;

namespace BelriVel.Framework.Desktop
{
    /// <summary>
    /// Configuratore di un pacchetto caricato da Desktop.
    /// </summary>
    public abstract class DesktopPackageConfigurator : MarshalByRefObject, IPackageConfigurator
    {
    }
}
