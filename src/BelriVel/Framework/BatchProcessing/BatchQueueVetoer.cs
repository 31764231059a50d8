/*
 * Decides whether the queue may be used for a given connection and info system. This base always
 * allows it, and subclasses can override that.
 */
namespace BelriVel.Framework.BatchProcessing
{
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public class BatchQueueVetoer
    {
        public virtual bool AllowUseQueue(Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            return true;
        }
    }
}
