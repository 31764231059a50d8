/*
 * Carries the JobId of the row that BatchQueueProxy reports in its per-job events.
 */
using System;

namespace BelriVel.Framework.BatchProcessing
{
    public class BatchQueueProxyJobEventArgs : EventArgs
    {
        public Guid JobId { get; set; }

        public BatchQueueProxyJobEventArgs(Guid jobId)
        {
            JobId = jobId;
        }
    }
}
