/*
 * Registers a shared MEF export of IApplicationStarter for this package and inherits all startup
 * behaviour unchanged.
 */
using System.ComponentModel.Composition;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.Desktop;

namespace BelriVel.Desktop.eFiscaliPackage
{
    [Export(typeof(IApplicationStarter))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class eFiscaliApplicationStarter : ApplicationStarter
    {
    }
}
