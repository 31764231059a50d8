/*
 * Exports the base DesktopPackageConfigurator as IPackageConfigurator; no creation policy is set,
 * so MEF's default sharing applies.
 */
using System.ComponentModel.Composition;
using BelriVel.Framework.Desktop;
using BelriVel.Desktop.PackageInterface;

namespace BelriVel.Desktop.eFiscaliPackage
{
    [Export(typeof(IPackageConfigurator))]
    public class eFiscaliDesktopPackageConfigurator : DesktopPackageConfigurator
    {
    }
}
