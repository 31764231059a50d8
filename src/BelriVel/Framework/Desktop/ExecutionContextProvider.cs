using System;
using System.ComponentModel.Composition;
using BelriVel.Desktop.PackageInterface;

namespace BelriVel.Framework.Desktop
{
    /// <summary>
    /// Fornisce a Desktop il contesto di esecuzione della sessione del pacchetto.
    /// </summary>
    public abstract class ExecutionContextProvider : MarshalByRefObject, IExecutionContextProvider
    {
        [Import] public SessionFarm SessionFarm { get; private set; }

        protected abstract IExecutionContext CreateExecutionContext();
    }
}
