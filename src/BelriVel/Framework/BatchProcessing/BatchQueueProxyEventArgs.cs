/*
 * Carries the queue state that BatchQueueProxy sends with its ChangeState event.
 */
using System;

namespace BelriVel.Framework.BatchProcessing
{
    public class BatchQueueProxyEventArgs : EventArgs
    {
        public BatchQueueState State { get; set; }

        public BatchQueueProxyEventArgs(BatchQueueState state)
        {
            State = state;
        }
    }
}
