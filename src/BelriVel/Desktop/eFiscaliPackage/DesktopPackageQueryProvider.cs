/*
 * Publishes the base DesktopPackageQueryProvider unchanged as a shared
 * IPortablePagedQuerySortableProvider, so this package's importers get one common query provider.
 */
using System.ComponentModel.Composition;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.Desktop;

namespace BelriVel.Desktop.eFiscaliPackage
{
     [PartCreationPolicy(CreationPolicy.Shared)]
     [Export(typeof(IPortablePagedQuerySortableProvider))]
    public class eFiscaliDesktopPackageQueryProvider : DesktopPackageQueryProvider
    {
    }
}
