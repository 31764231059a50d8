/*
 * Holds the table and column name constants for four tables: the job table FW_QueuedJobInfo, its
 * data table, its message table and a link table. Each constant is prefixed by the table it
 * belongs to, except for the job table's columns. BatchQueueProxy spells the job table, JobId,
 * JobStatus and Version as literals rather than using these constants, so a rename has to be made
 * in both places.
 */
namespace BelriVel.Framework.BatchProcessing
{
    public class QueuedJobInfoDefinition
    {
        public const string TableName = "FW_QueuedJobInfo";
        public const string JobId = "JobId";
        public const string GroupId = "GroupId";
        public const string ExecutionOrder = "ExecutionOrder";
        public const string JobStatus = "JobStatus";
        public const string Action = "Action";
        public const string QueueName = "QueueName";
        public const string UserId = "UserId";
        public const string CompanyName = "CompanyName";
        public const string WorkstationName = "WorkstationName";
        public const string FormFullName = "FormFullName";
        public const string BusinessFullName = "BusinessFullName";
        public const string Attempt = "Attempt";
        public const string Description = "Description";
        public const string EnqueuedDate = "EnqueuedDate";
        public const string StartedTime = "StartedTime";
        public const string CompletedTime = "CompletedTime";
        /// <summary>
        /// BatchQueueProxy reads this column as 8 big-endian bytes and selects rows whose Version
        /// is above the highest one it has seen.
        /// </summary>
        public const string Version = "Version";

        public const string Data_TableName = "FW_QueuedJobInfoData";
        /// <summary>
        /// The data table keys its serialized payload by the same JobId column name as the job
        /// table.
        /// </summary>
        public const string Data_JobId = "JobId";
        public const string Data_SerializedData = "SerializedData";

        public const string Msg_TableName = "FW_QueuedJobInfoMsg";
        public const string Msg_JobId = "JobId";
        /// <summary>
        /// A message row is identified by job and attempt, matching the Attempt field of
        /// QueuedJobInfoMsg.
        /// </summary>
        public const string Msg_Attempt = "Attempt";
        public const string Msg_MessageType = "MessageType";
        public const string Msg_MessageText = "MessageText";
        public const string Msg_Date = "Date";

        public const string Link_TableName = "FW_QueueOutworkLink";
        public const string Link_OutworkElabId = "OutworkElabId";
        /// <summary>
        /// Each link row pairs an OutworkElabId with a QueuedJobId.
        /// </summary>
        public const string Link_QueuedJobId = "QueuedJobId";
    }
}
