/*
 * Starts and stops a single BatchDequeuer over a login that this manager owns. StartQueue first
 * calls StopQueue, which drops any running dequeuer and logs out, so every start logs in afresh.
 * The new dequeuer is kept and started only when CheckActivation passes. If the check fails, the
 * login stays open with no dequeuer until the next StopQueue.
 */
namespace BelriVel.Framework.BatchProcessing
{
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.AlrilixSystem;

    public class BatchDequeuerManager
    {
        private BatchDequeuer Dequeuer;
        private SystemConnection systemConnection;
        private Connection connection;
        private InfoSystem infoSystem;

        public void StartQueue()
        {
            StopQueue();
            if (this.systemConnection == null)
            {
                this.systemConnection = BatchProcessingSettings.LogIn(out this.connection, out this.infoSystem);
                systemConnection.Open();
            }

            var dequeuer = new BatchDequeuer(this.systemConnection, this.connection, this.infoSystem);

            // A refused dequeuer is simply discarded, and Dequeuer stays null.
            if (dequeuer.CheckActivation(this.connection, this.infoSystem))
            {
                this.Dequeuer = dequeuer;
                this.Dequeuer.Start();
            }
        }

        public void StopQueue()
        {
            if (Dequeuer != null)
            {
                Dequeuer.Stop();
                Dequeuer = null;
            }

            if (this.systemConnection != null)
            {
                // The logout goes first, while connection and infoSystem are still undisposed.
                // Then both connections are released and systemConnection is cleared, which makes
                // the next StartQueue log in again.
                BatchProcessingSettings.Logout(this.connection, this.infoSystem);
                this.connection.Dispose();
                this.systemConnection.Dispose();
                this.systemConnection = null;
            }
        }
    }
}
