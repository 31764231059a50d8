using System;
using System.Linq;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Authentication;
using BelriVel.Framework.BatchProcessing;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Enumerators;
using BelriVel.Framework.Generated.BS;
using BelriVel.Framework.Generated.Objects;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// 014 BatchQueueManager: a business is enqueued (its data serialized in FW_QueuedJobInfoData), the queue's loop
    /// (Dequeue, as BatchDequeuer calls it) takes it, runs its action and records the outcome, in the seeded database.
    /// </summary>
    public class BatchQueueTests
    {
        public class ProgramQueue : MarshalByRefObject
        {
            /// <summary>Enqueues a change of TESTBS's description, runs the queue; returns status, messages and the description read back.</summary>
            public string EnqueueAndRun(string description)
            {
                ILogin login = LoginFactory.CreateILoginInstance();
                var connection = new Connection();
                var infoSystem = new InfoSystem();
                var elabSystem = new BatchProcessInfoSystem();
                login.ConnectCompany("ADMIN", "admin", "LIC", "EFISCALI", "AZ01", ref connection, ref infoSystem, ref elabSystem);
                var key = new FW_UsersKey { Code = "TESTBS" };
                var job = new UsersBS(connection, infoSystem);
                job.Read(key);
                job.Description = description;

                BatchQueueManager queue = BatchQueueManager.Instance(connection);
                Guid jobId = queue.Enqueue(job, QueueableJobStandardAction.Save, "TESTBS", null, false);
                while (queue.GetJob(jobId).JobStatus == JobStatus.Enqueued)
                    queue.Dequeue(connection, infoSystem);

                var again = new UsersBS(connection, infoSystem);
                again.Read(key);
                return queue.GetJob(jobId).JobStatus + "|" + string.Join(";", queue.GetJobMessages(jobId).Select(m => m.MessageText)) + "|" + again.Description;
            }
        }

        [Fact]
        public void TheQueueTakesAnEnqueuedJobAndRunsItsAction()
        {
            string description = "Batch " + DateTime.Now.Ticks % 100000;
            Assert.Equal("Completed|Elaborazione completata.|" + description, ProgramDomain.Create<ProgramQueue>().EnqueueAndRun(description));
        }
    }
}
