/*
 * Plain data holders for one queued job and for one message logged against a job. QueuedJobInfo
 * fixes JobId at construction and leaves every other field settable. GroupId, StartedTime and
 * CompletedTime are nullable, so a job without a group, or one not yet started or finished,
 * carries null there. QueuedJobInfoMsg ties its message text to an attempt number, a type and a
 * date.
 */
using System;
using BelriVel.Framework.Enumerators;

namespace BelriVel.Framework.BatchProcessing
{
    public class QueuedJobInfo
    {
        public QueuedJobInfo(Guid jobId)
        {
            JobId = jobId;
        }

        public Guid JobId { get; private set; }
        public string QueueName { get; set; }
        public JobStatus JobStatus { get; set; }
        public Guid? GroupId { get; set; }
        public int ExecutionOrder { get; set; }
        public string Action { get; set; }
        public string FormFullName { get; set; }
        public string BusinessFullName { get; set; }
        public string Description { get; set; }
        public string CompanyName { get; set; }
        public string WorkstationName { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public DateTime EnqueuedDate { get; set; }
        public DateTime? StartedTime { get; set; }
        public DateTime? CompletedTime { get; set; }
        public int Attempt { get; set; }
    }

    public class QueuedJobInfoMsg
    {
        public JobMessageType MessageType { get; set; }
        public int Attempt { get; set; }
        public DateTime Date { get; set; }
        public string MessageText { get; set; }
    }
}
