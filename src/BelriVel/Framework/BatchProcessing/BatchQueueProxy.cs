/*
 * Polls the batch queue on a background task and turns what it sees into events. Start calls
 * Initialize, which records the current queue state and the highest Version already in
 * FW_QueuedJobInfo. It then loops over Update and a sleep of PollingInterval until the token is
 * cancelled, and raises ProxyStopped after the loop ends. Update raises ChangeState when the fresh
 * state differs from LastState. It then walks each job row whose Version is above LastUpdate and
 * raises per-job events. All events fire on the polling task's thread, not the caller's.
 */
using System;
using System.Linq;
using System.Threading;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.BatchProcessing
{
    using System.Threading.Tasks;


    public class BatchQueueProxy
    {
        //Attributes
        private int delay;
        /// <summary>
        /// Token source of the running polling loop. It is null before the first Start and after
        /// Stop.
        /// </summary>
        private CancellationTokenSource updateTimer;

        //Constructor

        public BatchQueueProxy(SystemConnection connection)
        {
            Connection = connection;
            // The interval is passed to Thread.Sleep, so it is in milliseconds.
            delay = BatchProcessingSettings.PollingInterval;
            LastState = null;
        }

        /// <summary>
        /// If the proxy is finalized while a token source is still held, this cancels that loop.
        /// </summary>
        ~BatchQueueProxy()
        {
            Stop();
        }

        //Public
        public void Start()
        {
            // Initialize runs before any earlier loop is stopped, and Stop then clears LastState.
            // The first Update after a restart therefore compares against null and raises
            // ChangeState, unless GetState itself returns null.
            Initialize();

            if (updateTimer != null)
                Stop();

            updateTimer = new CancellationTokenSource();
            var ct = updateTimer.Token;
            Task.Factory.StartNew(() =>
                                      {
                                          do
                                          {
                                              UpdateTimerFunction();
                                          }
                                          while (!ct.IsCancellationRequested);

                                          DoProxyStopped();
                                      }, ct);
        }

        public void Stop()
        {
            if (updateTimer != null)
            {
                updateTimer.Cancel();
                updateTimer = null;
            }
            LastState = null;
        }

        public BatchQueueState GetCurrentState()
        {
            return LastState;
        }

        //Private
        private SystemConnection Connection { get; set; }
        /// <summary>
        /// The highest Version already reported, as an Int64. Rows at or below it are not reported
        /// again.
        /// </summary>
        private long LastUpdate { get; set; }
        private BatchQueueState LastState { get; set; }

        private void Initialize()
        {
            if (LastState == null)
            {
                LastState = BatchQueueManager.Instance(Connection).GetState(Connection, null);
                LastUpdate = 0;
                using (var cmd = new AlrilixCommand())
                {
                    var stmt = new SelectStatement();
                    stmt.SelectsList.AddField("FW_QueuedJobInfo", "Version");
                    stmt.FromsList.AddElement("FW_QueuedJobInfo");
                    stmt.OrderByList.AddElement("FW_QueuedJobInfo", "Version", OrderTypes.Desc);
                    cmd.SetStatement(stmt, Connection);
                    var value = (byte[]) cmd.ExecuteScalar();
                    // An empty table yields null here. LastUpdate then stays 0, so the first
                    // Update reports all rows whose Version is above 0.
                    if (value != null)
                    {
                        // The 8 bytes are read in big-endian order, so on a little-endian machine
                        // they are reversed for BitConverter. For example, 00 00 00 00 00 00 01 02
                        // becomes 0x0102, which is 258.
                        LastUpdate =
                            BitConverter.ToInt64(
                                value.Reverse().ToArray(), 0);
                    }
                }
            }
        }
        #region Timer

        private void UpdateTimerFunction()
        {
            Update();
            // The sleep comes after Update, so a cancellation is only noticed once the sleep ends.
            // ProxyStopped can therefore lag Stop by up to one interval.
            Thread.Sleep(delay);
        }

        private void Update()
        {
            var state = BatchQueueManager.Instance(Connection).GetState(Connection, null);
            // This uses BatchQueueState's overloaded !=, so only a change in the status or one of
            // the five counters raises the event.
            if (state != LastState)
            {
                DoChangeState(state);
            }
            LastState = state;

            using (var cmd = new AlrilixCommand())
            {
                var stmt = new SelectStatement();
                stmt.SelectsList.AddField("FW_QueuedJobInfo", "JobId");
                stmt.SelectsList.AddField("FW_QueuedJobInfo", "JobStatus");
                stmt.SelectsList.AddField("FW_QueuedJobInfo", "Version");
                stmt.FromsList.AddElement("FW_QueuedJobInfo");
                stmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_QueuedJobInfo", "Version",
                                                   CompareOperators.GreaterThan, LastUpdate);
                stmt.OrderByList.AddElement("FW_QueuedJobInfo", "Version", OrderTypes.Asc);
                cmd.SetStatement(stmt, Connection);
                using (var dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        var guid = (Guid) (BaseTypes.AlrilixGuid) dr["JobId"];
                        var jobStatus = (BaseTypes.AlrilixInt) dr["JobStatus"];
                        // Statuses other than Completed and Failed raise only JobChangeState.
                        switch ((Enumerators.JobStatus) (int) jobStatus)
                        {
                            case Enumerators.JobStatus.Completed:
                                DoJobSuccess(guid);
                                break;
                            case Enumerators.JobStatus.Failed:
                                DoJobFailed(guid);
                                break;
                        }
                        DoJobChangeState(guid);

                        var value = BitConverter.ToInt64(((byte[]) dr["Version"]).Reverse().ToArray(), 0);
                        // Rows come in ascending Version order, so LastUpdate ends at the highest
                        // one read. The guard keeps it from ever moving backwards.
                        if (LastUpdate < value)
                            LastUpdate = value;
                    }
                }
            }
        }

        #endregion
        #region DoEvent

        /// <summary>
        /// Each Do method raises its event only when at least one handler is attached.
        /// </summary>
        private void DoChangeState(BatchQueueState state)
        {
            if (ChangeState != null)
            {
                ChangeState(this, new BatchQueueProxyEventArgs(state));
            }
        }

        private void DoJobSuccess(Guid jobId)
        {
            if (JobSuccess != null)
            {
                JobSuccess(this, new BatchQueueProxyJobEventArgs(jobId));
            }
        }


        private void DoJobFailed(Guid jobId)
        {
            if (JobFailed != null)
            {
                JobFailed(this, new BatchQueueProxyJobEventArgs(jobId));
            }
        }


        private void DoJobChangeState(Guid jobId)
        {
            if (JobChangeState != null)
            {
                JobChangeState(this, new BatchQueueProxyJobEventArgs(jobId));
            }
        }


        private void DoProxyStopped()
        {
            if (ProxyStopped != null)
            {
                ProxyStopped(this, new EventArgs());
            }
        }

        #endregion
        #region ChangeState

        /// <summary>
        /// Carries the new state whenever a poll finds one different from the previous.
        /// </summary>
        public event BatchQueueProxyEventHandler ChangeState;

        #endregion
        #region JobSuccess

        /// <summary>
        /// Raised for a Completed row, before JobChangeState for the same job.
        /// </summary>
        public event BatchQueueProxyJobEventHandler JobSuccess;

        #endregion
        #region JobJobFailed

        public event BatchQueueProxyJobEventHandler JobFailed;

        #endregion
        #region JobJobChangeState

        public event BatchQueueProxyJobEventHandler JobChangeState;

        #endregion
        #region ProxyStopped

        /// <summary>
        /// Raised once, after the polling loop exits because of cancellation.
        /// </summary>
        public event EventHandler ProxyStopped;

        #endregion
  }
}
