using BelriVel.Desktop.PackageInterface;

namespace BelriVel.Framework.Desktop
{
    /// <summary>
    /// Contesto di esecuzione di un pacchetto: la sessione di lavoro e la sua descrizione.
    /// </summary>
    public abstract class ExecutionContext : IExecutionContext
    {
        protected ExecutionContext(SessionFarm sessionFarm)
        {
            SessionFarm = sessionFarm;
        }

        public SessionFarm SessionFarm { get; private set; }

        /// <summary>Descrizione del contesto (azienda, esercizio ...).</summary>
        protected abstract string BuildContextDescriptor();

        public override string ToString()
        {
            return BuildContextDescriptor();
        }
    }
}
