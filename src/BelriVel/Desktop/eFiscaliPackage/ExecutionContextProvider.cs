/*
 * Exports a shared IExecutionContextProvider whose contexts are eFiscaliExecutionContext instances
 * bound to the provider's SessionFarm.
 */
using System.ComponentModel.Composition;
using BelriVel.Desktop.PackageInterface;
using BelriVel.Framework.Desktop;

namespace BelriVel.Desktop.eFiscaliPackage
{
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(IExecutionContextProvider))]
    public class eFiscaliExecutionContextProvider : ExecutionContextProvider
    {
        protected override IExecutionContext CreateExecutionContext()
        {
           // Every call builds a new context around the inherited SessionFarm.
           return new eFiscaliExecutionContext(SessionFarm); 
        }
    }
}
