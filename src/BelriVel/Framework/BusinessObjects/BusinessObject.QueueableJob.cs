using System;
using BelriVel.Framework.BatchProcessing;

namespace BelriVel.Framework.BusinessObjects
{
    /// <summary>
    /// Ogni business può essere messo in coda (BatchQueueManager.Enqueue): la coda lo ricrea dal nome, gli ridà i
    /// dati serializzati e ne esegue l'azione (QueueableJobStandardAction).
    /// </summary>
    public abstract partial class BusinessObject<TBusinessObjectDataLayer, TDataSet, TEntity> : IQueueableJob
    {
        private Guid jobEnqueuedId;

        /// <summary>
        /// Identificativo della job che ha inserito in coda l'istanza
        /// </summary>
        public Guid JobEnqueuedId
        {
            get { return jobEnqueuedId; }
            set { jobEnqueuedId = value; }
        }

        /// <summary>
        /// Esegue la job: l'azione standard Save salva il documento
        /// </summary>
        public virtual void Execute(string action)
        {
            if (action == QueueableJobStandardAction.Save)
                Save();
        }
    }
}
