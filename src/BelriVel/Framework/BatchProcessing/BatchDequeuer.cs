/*
 * Runs a background polling loop that hands queued batch jobs to BatchQueueManager, which is
 * reached through the system connection. The worker connection passed to Dequeue is opened once in
 * the constructor. Start cancels any earlier loop, then loops until Stop cancels the token and
 * waits for the loop to finish. CheckActivation separately asks a factory-made vetoer whether the
 * queue may be used.
 */
using System;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.BatchProcessing
{
    using System.Threading;
    using System.Threading.Tasks;

    public class BatchDequeuer
    {
        //Attributes
        private Connection connection;
        /// <summary>
        /// MinValue makes the first pass delete old completed jobs at once.
        /// </summary>
        private DateTime lastDeleteOldCompletedJob = DateTime.MinValue;
        private InfoSystem infoSystem;

        private CancellationTokenSource updateTimer;
        private Task dequeueTask;

        //Constructor
        public BatchDequeuer(SystemConnection sysConnection, Connection connection, InfoSystem infoSystem)
        {
            Connection = sysConnection;
            this.connection = connection;
            this.infoSystem = infoSystem;
            // Opened once here and reused by every Dequeue call.
            this.connection.Open();
        }

        ~BatchDequeuer()
        {
            Stop();
        }

        //Public
        public void Start()
        {
            if (updateTimer != null)
                Stop();

            updateTimer = new CancellationTokenSource();
            var ct = updateTimer.Token;
            dequeueTask = Task.Factory.StartNew(() =>
                                      {
                                          // Runs once per Start, before the first pass.
                                          BatchQueueManager.Instance(Connection).ClearRunning();
                                          do
                                          {
                                              // Cancellation is checked only after a whole pass,
                                              // so Stop waits for the current sleep and dequeue to
                                              // end.
                                              DequeueTimerFunction();
                                          } while (!ct.IsCancellationRequested);
                                      }, ct);
        }

        public void Stop()
        {
            if (updateTimer != null)
            {
                updateTimer.Cancel();
                // Blocks until the loop exits; clearing the source afterwards makes a second Stop
                // a no-op.
                Task.WaitAny(dequeueTask);
                updateTimer = null;
            }
        }

        //Private
        private SystemConnection Connection { get; set; }

        #region Timer

        private void DequeueTimerFunction()
        {
            // Cleanup runs every half of ObsolescentDays; with 10 days, at most every 5 days.
            if (lastDeleteOldCompletedJob.AddDays(BatchProcessingSettings.ObsolescentDays/2) < DateTime.Now)
            {
                lastDeleteOldCompletedJob = DateTime.Now;
                BatchQueueManager.Instance(Connection).DeleteOldCompletedJob();
            }

            Thread.Sleep(500);
            if (BatchProcessingSettings.StopQueueOnJobError)
            {
                if (BatchQueueManager.Instance(Connection).ExistJobInError())
                {
                    // Skips only this pass, so polling continues until no job is in error.
                    return;
                }
            }

            BatchQueueManager.Instance(Connection).Dequeue(connection, infoSystem);
        }

        #endregion

        #region CheckActivation

        public bool CheckActivation(Connection connectionInstance, InfoSystem infoSystemInstance)
        {
            var vetoer =
                BelriVel.Framework.Factory.Factory.CreateInstance<BatchQueueVetoer>(connectionInstance, null);
            return vetoer.AllowUseQueue(connectionInstance, infoSystemInstance);
        }

        #endregion
    }
}
