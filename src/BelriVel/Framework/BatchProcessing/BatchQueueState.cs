/*
 * Holds a snapshot of the service status and five job counters, compared by value. This lets
 * BatchQueueProxy spot a change between two polls even though each poll returns a new object.
 */
using System;

namespace BelriVel.Framework.BatchProcessing
{
    public class BatchQueueState : IEquatable<BatchQueueState>
    {
        public ServiceStatus ServiceStatus { get; set; }
        public int JobCompleted { get; set; }
        public int JobFailed { get; set; }
        public int JobEnqueued { get; set; }
        public int JobSuspended { get; set; }
        public int JobRunning { get; set; }

        public bool Equals(BatchQueueState obj)
        {
            // If parameter is null return false.
            if (obj == null)
            {
                return false;
            }

            // Return true if the fields match:
            return (ServiceStatus == obj.ServiceStatus) && (JobCompleted == obj.JobCompleted) && (JobFailed == obj.JobFailed) &&
                   (JobEnqueued == obj.JobEnqueued) && (JobSuspended == obj.JobSuspended) && (JobRunning == obj.JobRunning);
        }

        public override bool Equals(object obj)
        {
            // Because of the exact type check, an instance of a derived type never equals a base
            // instance through this overload.
            if (ReferenceEquals(obj, null) || !GetType().Equals(obj.GetType()))
            {
                return false;
            }

            return Equals((BatchQueueState) obj);
        }

        /// <summary>
        /// Two nulls are equal, and null against a non-null state is unequal. A null b is handled
        /// by Equals returning false.
        /// </summary>
        public static bool operator ==(BatchQueueState a, BatchQueueState b)
        {
            if (!ReferenceEquals(a, null))
            {
                return a.Equals(b);
            }

            return ReferenceEquals(b, null);
        }

        public static bool operator !=(BatchQueueState a, BatchQueueState b)
        {
            return !(a == b);
        }

        /// <summary>
        /// The hash is built from the same six values that Equals compares, so two equal states
        /// always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return string.Format("{0}_{1}_{2}_{3}_{4}_{5}", ServiceStatus, JobCompleted, JobFailed,
                                 JobEnqueued, JobSuspended, JobRunning).GetHashCode();
        }
    }
}
