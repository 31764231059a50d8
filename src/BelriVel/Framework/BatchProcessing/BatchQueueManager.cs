/*
 * Keeps a database-backed queue of background jobs in three tables. FW_QueuedJobInfo holds one row
 * per job with its status, order and metadata, FW_QueuedJobInfoData holds the binary-serialized
 * QueueableJobData, and FW_QueuedJobInfoMsg holds one message per recorded attempt. Enqueue writes
 * the job row with the next ExecutionOrder together with the payload. Dequeue takes the
 * lowest-ordered Enqueued job, marks it Running, commits, then calls Execute, which rebuilds the
 * IQueueableJob, runs its action in a transaction on the job's own connection and records
 * Completed or Failed through AddMessage. A shared instance obtained through Instance runs every
 * queue query on its opened Connection, and writes that span tables share one GenericTransaction
 * that is rolled back and rethrown on error. Other members list, count and delete jobs, open a
 * job's form, and start, stop or query the Windows service named by SERVICE_NAME on a configured
 * server.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceProcess;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Enumerators;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Menu;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;


namespace BelriVel.Framework.BatchProcessing
{
    /// <summary>
    /// Gestisce la coda di processi.
    /// </summary>
    public class BatchQueueManager
    {

        #region - Const -

        /// <summary>
        /// Nome Servizio.
        /// </summary>
        private const String SERVICE_NAME = "AlrilixBatchDequeuer";

        #endregion


        #region - Properties -

        /// <summary>
        /// Connessione.
        /// </summary>
        private SystemConnection Connection { get; set; }

        #endregion


        #region - Instance -

        // A static variable that holds a reference
        // to a BatchQueueManager instance
        private static BatchQueueManager instance;

        // A static variable for the locking mechanism
        private static readonly object syncRoot = new Object();

        // A dictionary of user ids and names
        private Dictionary<Int32, string> userNames = new Dictionary<int, string>();


        /// <summary>
        /// Restituisce l'istanza del Gestore.
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <returns>Istanza del Gestore</returns>
        public static BatchQueueManager Instance(Connection connection)
        {
            // Double-checked locking: the outer test avoids taking the lock once the instance
            // exists, and the inner test stops a second thread that waited on the lock from
            // building another one. Only the first call uses its connection argument; every later
            // call returns the existing instance whatever connection is passed.
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        // The caller's connection is not used directly: a new SystemConnection is
                        // built from it and opened, so the singleton stores an opened connection
                        // of its own for all queue queries.
                        var systemConnection = new SystemConnection(connection);
                        systemConnection.Open();
                        instance = new BatchQueueManager(systemConnection);
                    }
                }
            }

            return instance;
        }


        /// <summary>
        /// Restituisce l'istanza del Gestore.
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <returns>Istanza del Gestore</returns>
        public static BatchQueueManager Instance(SystemConnection connection)
        {
            // Same double-checked creation as the Connection overload, for callers that already
            // hold a SystemConnection; here too only the first call's argument takes effect.
            if (instance == null)
            {
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        // A new SystemConnection is built from the one passed in and opened,
                        // rather than storing the caller's object.
                        var systemConnection = new SystemConnection(connection);
                        systemConnection.Open();
                        instance = new BatchQueueManager(systemConnection);
                    }
                }
            }

            return instance;
        }


        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connection">Connessione</param>
        public BatchQueueManager(SystemConnection connection)
        {
            // The constructor is public, so code can also build instances outside the shared one;
            // the connection is stored as given and is not opened here, unlike in Instance.
            this.Connection = connection;
        }

        #endregion


        #region - Count Jobs -

        /// <summary>
        /// Conteggia i processi accodati da parte di una Azienda.
        /// </summary>
        /// <param name="companyName">Nome Azienda</param>
        /// <param name="listStatus">Lista status inclusi nel conteggio</param>
        /// <returns>Conteggio processi</returns>
        public Int32 CountJobsByCompanyName(string companyName, JobStatus[] listStatus = null)
        {
            // Builds SELECT COUNT(*) FROM FW_QueuedJobInfo WHERE CompanyName = companyName, adding
            // AND JobStatus IN (...) only when a non-empty status array is given; null or an empty
            // array counts jobs in every status.
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddCount();
                select.FromsList.AddElement("FW_QueuedJobInfo");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "CompanyName", CompareOperators.EqualTo, companyName);
                if (listStatus != null)
                {
                    if (listStatus.Length > 0)
                    {
                        // A JobStatus[] cannot be handed to AddIn as object[], so CopyTo boxes
                        // each enum value into a new object array; for example { Enqueued, Running
                        // } becomes two boxed entries for the IN list.
                        object[] objectList = new object[listStatus.Length];
                        listStatus.CopyTo(objectList, 0);
                        // And joins this filter to the CompanyName comparison added earlier.
                        select.ClausesList.AddIn(BinaryLogicalOperators.And, "JobStatus", objectList);
                    }
                }
                cmd.SetStatement(select, Connection);
                object result = cmd.ExecuteScalar();
                // A null scalar gives 0; otherwise the result is cast straight to Int32, so the
                // count must come back as a 32-bit integer.
                if (result != null)
                {
                    return (Int32)result;
                }
            }
            return 0;
        }


        /// <summary>
        /// Conteggia i processi accodati da parte di un Utente.
        /// </summary>
        /// <param name="userId">Id Utente</param>
        /// <param name="listStatus">Lista status inclusi nel conteggio</param>
        /// <returns>Conteggio processi</returns>
        public Int32 CountJobsByUserId(Int32 userId, JobStatus[] listStatus = null)
        {
            // Same count as CountJobsByCompanyName but filtered on UserId; a null or empty status
            // array counts jobs in every status.
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddCount();
                select.FromsList.AddElement("FW_QueuedJobInfo");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "UserId", CompareOperators.EqualTo, userId);
                if (listStatus != null)
                {
                    if (listStatus.Length > 0)
                    {
                        // Boxes the enum values into object[] for the IN clause, as in the company
                        // count.
                        object[] objectList = new object[listStatus.Length];
                        listStatus.CopyTo(objectList, 0);
                        select.ClausesList.AddIn(BinaryLogicalOperators.And, "JobStatus", objectList);
                    }
                }
                cmd.SetStatement(select, Connection);
                object result = cmd.ExecuteScalar();
                // A null scalar returns 0 through the fall-through below.
                if (result != null)
                {
                    return (Int32)result;
                }
            }
            return 0;
        }

        #endregion


        #region - Job Info -

        /// <summary>
        /// Restituisce la lista dei processi
        /// </summary>
        /// <param name="listStatus">Lista di filtro degli status</param>
        /// <returns>Lista dei processi</returns>
        public List<QueuedJobInfo> GetJobs(JobStatus[] listStatus = null)
        {
            // Returns every job row, optionally limited to the given statuses, ordered by
            // ExecutionOrder ascending, the same order Dequeue uses to pick the next Enqueued job.
            List<QueuedJobInfo> list = new List<QueuedJobInfo>();
            QueuedJobInfo item;
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddAllField("FW_QueuedJobInfo");
                select.FromsList.AddElement("FW_QueuedJobInfo");
                select.OrderByList.AddElement("ExecutionOrder", OrderTypes.Asc);
                if (listStatus != null)
                {
                    if (listStatus.Length > 0)
                    {
                        object[] objectList = new object[listStatus.Length];
                        listStatus.CopyTo(objectList, 0);
                        // Here the IN list is the only clause, so it takes
                        // BinaryLogicalOperators.None; with a null or empty array no WHERE clause
                        // is added and all jobs are returned.
                        select.ClausesList.AddIn(BinaryLogicalOperators.None, "JobStatus", objectList);
                    }
                }
                cmd.SetStatement(select, Connection);
                using (var rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        // Each row is mapped through FillQueuedJobInfo, which may also run a login
                        // query to resolve the user name.
                        item = FillQueuedJobInfo(rd);
                        list.Add(item);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Restituisce info di un processo.
        /// </summary>
        /// <param name="jobId">Id processo</param>
        /// <returns>info processo</returns>
        public QueuedJobInfo GetJob(Guid jobId)
        {
            // Looks up one job by id; when no row matches, the result is a QueuedJobInfo built
            // with Guid.Empty rather than null.
            QueuedJobInfo item;
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddAllField("FW_QueuedJobInfo");
                select.FromsList.AddElement("FW_QueuedJobInfo");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                cmd.SetStatement(select, Connection);
                using (var rd = cmd.ExecuteReader())
                {
                    if (rd.Read())
                    {
                        item = FillQueuedJobInfo(rd);
                    }
                    else
                    {
                        // Placeholder for a missing job: callers can detect the not-found case by
                        // comparing the id with Guid.Empty.
                        item = new QueuedJobInfo(Guid.Empty);
                    }
                }
            }
            return item;
        }


        /// <summary>
        /// Riempie item da reader
        /// </summary>
        /// <param name="rd">lettura database</param>
        /// <returns>Item</returns>
        private QueuedJobInfo FillQueuedJobInfo(AlrilixDataReader rd)
        {
            // Maps one reader row to a QueuedJobInfo by column name. GroupId, StartedTime and
            // CompletedTime are checked for the database null marker and turned into null; every
            // other column is read as a non-null value.
            var item = new QueuedJobInfo((Guid)(AlrilixGuid)rd["JobId"]);
            AlrilixGuid groupId = (AlrilixGuid)rd["GroupId"];
            // A job has a GroupId only after GroupAssign, so a null column is mapped to null here.
            item.GroupId = !groupId.IsNull ? groupId : null;
            item.QueueName = (String)rd["QueueName"];
            item.JobStatus = (JobStatus)(Int32)(AlrilixInt)rd["JobStatus"];
            item.ExecutionOrder = (Int32)(AlrilixInt)rd["ExecutionOrder"];
            item.Action = (String)rd["Action"];
            item.Attempt = (Int32)(AlrilixInt)rd["Attempt"];
            item.Description = (String)rd["Description"];
            item.FormFullName = (String)rd["FormFullName"];
            item.BusinessFullName = (String)rd["BusinessFullName"];
            item.CompanyName = (String)rd["CompanyName"];
            item.WorkstationName = (String)rd["WorkstationName"];
            item.UserId = (Int32)(AlrilixInt)rd["UserId"];
            // The name comes from the per-instance cache, so a list of many jobs by the same user
            // needs only one login lookup.
            item.UserName = GetUserNameFromId(item.UserId);
            item.EnqueuedDate = (DateTime)((AlrilixDateTime)rd["EnqueuedDate"]);
            AlrilixDateTime dt = (AlrilixDateTime)rd["StartedTime"];
            // StartedTime is written by Dequeue when the job is marked Running, so it stays null
            // for jobs that have never been dequeued.
            item.StartedTime = !dt.IsNull ? dt : null;
            dt = (AlrilixDateTime)rd["CompletedTime"];
            // CompletedTime is set only by AddMessage with JobStatus.Completed, so failed or
            // pending jobs read it as null unless an earlier run completed.
            item.CompletedTime = !dt.IsNull ? dt : null;
            return item;
        }


        /// <summary>
        /// return username from user id
        /// </summary>
        /// <param name="id">Id utente</param>
        /// <returns>Nome utente</returns>
        private string GetUserNameFromId(int id)
        {
            // Entries are added on the first lookup of each id and never removed, so a name cached
            // here keeps its first value for the life of this instance.
            if (!userNames.ContainsKey(id))
            {
                BelriVel.Framework.Authentication.Login login = new BelriVel.Framework.Authentication.Login();
                // The looked-up name is stored even if the lookup returns null, so repeated ids do
                // not query again.
                userNames.Add(id, login.GetUserNameFromUserId(id));
            }
            return userNames[id];
        }

        /// <summary>
        /// Restituisce i messaggi di un processo.
        /// </summary>
        /// <param name="jobId">Id processo</param>
        /// <returns>Lista dei messaggi</returns>
        public List<QueuedJobInfoMsg> GetJobMessages(Guid jobId)
        {
            // Reads every message row for the job. There is no ORDER BY, so the rows come back in
            // whatever order the database returns them.
            List<QueuedJobInfoMsg> list = new List<QueuedJobInfoMsg>();
            QueuedJobInfoMsg item;
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddAllField("FW_QueuedJobInfoMsg");
                select.FromsList.AddElement("FW_QueuedJobInfoMsg");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                cmd.SetStatement(select, Connection);
                using (var rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        item = new QueuedJobInfoMsg();
                        // Attempt is the attempt number written by AddMessage, which lets messages
                        // be matched to the run that produced them.
                        item.Attempt = (Int32)(AlrilixInt)rd["Attempt"];
                        item.Date = (DateTime)((AlrilixDateTime)rd["Date"]);
                        item.MessageText = (String)rd["MessageText"];
                        // MessageType is stored as an integer and cast back to the enum.
                        item.MessageType = (JobMessageType)(Int32)(AlrilixInt)rd["MessageType"];
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        #endregion


        #region - Delete -

        /// <summary>
        /// Rimuove un processo.
        /// </summary>
        /// <param name="jobId">Id processo</param>
        public void DeleteJob(Guid jobId)
        {
            // Deletes the job from all three tables in one transaction; if any statement fails,
            // everything is rolled back and the exception rethrown, so either all of the job's
            // rows go or none do. An unknown id deletes nothing and still commits.
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // delete from FW_QueuedJobInfo
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    DeleteStatement deletestmt = new DeleteStatement("FW_QueuedJobInfo");
                    // This overload qualifies JobId with its table name.
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(deletestmt, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // delete from FW_QueuedJobInfoData
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    DeleteStatement deletestmt = new DeleteStatement("FW_QueuedJobInfoData");
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfoData", "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(deletestmt, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // delete from FW_QueuedJobInfoMsg
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    DeleteStatement deletestmt = new DeleteStatement("FW_QueuedJobInfoMsg");
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfoMsg", "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(deletestmt, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }
                // Commit only after all three deletes have succeeded.
                transaction.Commit();
            }
            catch
            {
                // The rollback undoes any deletes that already ran before the failure; throw keeps
                // the original exception.
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Delete of all the old completed jobs
        /// </summary>
        public void DeleteOldCompletedJob()
        {
            // converts the ObsolescentDays integer in a date
            DateTime dt = DateTime.Now.AddDays(BatchProcessingSettings.ObsolescentDays * -1);

            // The cutoff is now minus BatchProcessingSettings.ObsolescentDays days; with a value
            // of 30, a job completed 31 days ago is removed and one completed 29 days ago stays.
            // The three deletes share one transaction and are undone together on error.
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // delete from FW_QueuedJobInfoData
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    // The child tables are cleared first because their filter reaches JobStatus
                    // and CompletedTime through a join to FW_QueuedJobInfo; if the parent rows
                    // were deleted first, these deletes would find nothing to match.
                    DeleteStatement deletestmt = new DeleteStatement("FW_QueuedJobInfoData");
                    deletestmt.FromsList.AddElement("FW_QueuedJobInfoData");
                    // Although the join is left outer, the WHERE conditions on FW_QueuedJobInfo
                    // columns only match data rows that have a parent job.
                    deletestmt.FromsList.AddJoin("FW_QueuedJobInfoData", RelationsType.LeftOuterJoin, "FW_QueuedJobInfo", new string[] { "JobId" }, new string[] { "JobId" });
                    // JobStatus is stored as an integer, so the enum is cast before comparing.
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "JobStatus", CompareOperators.EqualTo, (Int32)JobStatus.Completed);
                    // LessThanOrEqual means a job completed exactly at the cutoff instant is also
                    // deleted.
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_QueuedJobInfo", "CompletedTime", CompareOperators.LessThanOrEqual, dt);
                    cmd.SetStatement(deletestmt, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // delete from FW_QueuedJobInfoMsg
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    // Same join and filter as above, applied to the message rows of old completed
                    // jobs.
                    DeleteStatement deletestmt = new DeleteStatement("FW_QueuedJobInfoMsg");
                    deletestmt.FromsList.AddElement("FW_QueuedJobInfoMsg");
                    deletestmt.FromsList.AddJoin("FW_QueuedJobInfoMsg", RelationsType.LeftOuterJoin, "FW_QueuedJobInfo", new string[] { "JobId" }, new string[] { "JobId" });
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "JobStatus", CompareOperators.EqualTo, (Int32)JobStatus.Completed);
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_QueuedJobInfo", "CompletedTime", CompareOperators.LessThanOrEqual, dt);
                    cmd.SetStatement(deletestmt, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // delete from FW_QueuedJobInfo
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    // The parent rows are deleted last, with the same status and age filter, once
                    // their children are gone.
                    DeleteStatement deletestmt = new DeleteStatement("FW_QueuedJobInfo");
                    deletestmt.FromsList.AddElement("FW_QueuedJobInfo");
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "JobStatus", CompareOperators.EqualTo, (Int32)JobStatus.Completed);
                    deletestmt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "FW_QueuedJobInfo", "CompletedTime", CompareOperators.LessThanOrEqual, dt);
                    cmd.SetStatement(deletestmt, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // Commit only when all three deletes succeed; otherwise the catch rolls back and
                // rethrows.
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        #endregion


        #region - Missing Update -

        /// <summary>
        /// Restituisce se esiste un processo in errore.
        /// </summary>
        /// <returns><c>true</c> se esiste un processo in errore altrimenti <c>false</c></returns>
        public bool ExistJobInError()
        {
            // Counts jobs whose JobStatus is Failed; true when there is at least one.
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddCount("FW_QueuedJobInfo", "JobStatus");
                select.FromsList.AddElement("FW_QueuedJobInfo");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobStatus", CompareOperators.EqualTo, (Int32)JobStatus.Failed);
                cmd.SetStatement(select, Connection);
                object obj = cmd.ExecuteScalar();
                // A null scalar or a count of 0 both fall through to false.
                if (!ValueChecker.IsNull(obj))
                {
                    if ((Int32)obj > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion


        #region - Enqueue Methods -

        /// <summary>
        /// Mette in coda un processo asyncrono.
        /// </summary>
        /// <param name="business">Classe di tipo IJobable</param>
        /// <param name="action">Azione eseguita</param>
        /// <param name="description">Descrizione del processo</param>
        /// <param name="formFullName">Nome completo della form</param>
        /// <param name="isSuspended">Imposta stato processo sospeso</param>
        /// <returns>Id processo</returns>
        public Guid Enqueue(IQueueableJob business, String action, String description, String formFullName, Boolean isSuspended)
        {
            // The new id is set on the business object before anything is written. On failure it
            // is reset to Guid.Empty, so the caller can tell from the object whether the enqueue
            // took place.
            Guid jobId = Guid.NewGuid();
            business.JobEnqueuedId = jobId;
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // The next order is MAX(ExecutionOrder) + 1, read inside the same transaction as
                // the insert. An empty table gives a null max, so the first job gets 1; a max of 7
                // gives 8.
                Int32 executionOrder = 0;

                //get max execution order
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    SelectStatement select = new SelectStatement();
                    select.FromsList.AddElement("FW_QueuedJobInfo");
                    select.SelectsList.AddMax("FW_QueuedJobInfo", "ExecutionOrder");
                    cmd.SetStatement(select, Connection);
                    cmd.Transaction = transaction;
                    object obj = cmd.ExecuteScalar();
                    // IsNullOrEmpty covers the null MAX returned when the table has no rows.
                    if (!ValueChecker.IsNullOrEmpty(obj))
                    {
                        executionOrder = (Int32)obj;
                    }
                }
                executionOrder++;

                //insert into FW_QueuedJobInfo 
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    InsertStatement insert = new InsertStatement("FW_QueuedJobInfo");
                    insert.InsertsList.SetValueToField("JobId", jobId);
                    insert.InsertsList.SetValueToField("ExecutionOrder", executionOrder);
                    insert.InsertsList.SetValueToField("Action", action);
                    insert.InsertsList.SetValueToField("Attempt", 0);
                    // A suspended job is never picked by Dequeue, which selects only Enqueued
                    // rows; it waits until GroupEnqueue or ReEnqueue sets it to Enqueued.
                    if (isSuspended)
                    {
                        insert.InsertsList.SetValueToField("JobStatus", JobStatus.Suspended);
                    }
                    else
                    {
                        insert.InsertsList.SetValueToField("JobStatus", JobStatus.Enqueued);
                    }
                    // The business type's full name is recorded for display; the job is rebuilt
                    // later from the serialized data, not from this column.
                    insert.InsertsList.SetValueToField("BusinessFullName", business.GetType().FullName);
                    insert.InsertsList.SetValueToField("FormFullName", formFullName);
                    insert.InsertsList.SetValueToField("Description", description);
                    // Every job goes into the queue named "DEFAULT".
                    insert.InsertsList.SetValueToField("QueueName", "DEFAULT");
                    insert.InsertsList.SetValueToField("CompanyName", business.InfoSystemInstance.CompanyName);
                    // WorkstationName is the machine of the process that enqueues, not the one
                    // that will run the job.
                    insert.InsertsList.SetValueToField("WorkstationName", System.Environment.MachineName);
                    // Company and user come from the business object's InfoSystemInstance.
                    insert.InsertsList.SetValueToField("UserId", business.InfoSystemInstance.UserID);
                    insert.InsertsList.SetValueToField("EnqueuedDate", DateTime.Now);
                    cmd.SetStatement(insert, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // insert into FW_QueuedJobInfoData
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    // The payload is a QueueableJobData built from the business object plus the
                    // form name, serialized to bytes by Serialize; Execute and ShowForm read it
                    // back with Deserialize.
                    QueueableJobData data = new QueueableJobData(business);
                    data.FormName = formFullName;
                    InsertStatement insert = new InsertStatement("FW_QueuedJobInfoData");
                    insert.InsertsList.SetValueToField("JobId", jobId);
                    // SerializedData holds the whole binary-formatted payload; Execute and
                    // ShowForm read it back with Deserialize.
                    insert.InsertsList.SetValueToField("SerializedData", Serialize(data));
                    cmd.SetStatement(insert, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }
                // The job row and its payload become visible together at commit.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // The log still shows the new id, because the reset to Guid.Empty happens after
                // this line.
                BatchQueueManagerLog.LogError(String.Format("Job {0} not Enqueued!\n{1}", business.JobEnqueuedId, ex.Message));
                transaction.Rollback();
                // Clearing the id after the rollback tells the caller no job exists for this
                // object.
                business.JobEnqueuedId = Guid.Empty;
                throw;
            }

            return jobId;
        }


        /// <summary>
        /// Mette in coda un processo asyncrono.
        /// </summary>
        /// <param name="business">Classe di tipo IJobable</param>
        /// <param name="jobId">Id processo</param>
        public void ReEnqueue(IQueueableJob business, Guid jobId)
        {
            // Puts an existing job back in the queue: its status becomes Enqueued, EnqueuedDate is
            // refreshed and its payload is replaced with a fresh snapshot of the business object.
            // ExecutionOrder and Attempt are left unchanged, so the job keeps its original place
            // in the dequeue order.
            business.JobEnqueuedId = jobId;
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // update FW_QueuedJobInfo
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    UpdateStatement update = new UpdateStatement("FW_QueuedJobInfo");
                    // There is no filter on the current status, so a Completed, Failed, Suspended
                    // or Running job is moved to Enqueued alike.
                    update.UpdatesList.SetValueToField("JobStatus", (Int32)JobStatus.Enqueued);
                    update.UpdatesList.SetValueToField("EnqueuedDate", DateTime.Now);
                    update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(update, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }


                // update FW_QueuedJobInfoData
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    QueueableJobData data = new QueueableJobData(business);
                    // The new payload carries an empty form name; ShowForm decides whether to open
                    // a form from the FormFullName column, which this method leaves unchanged.
                    data.FormName = string.Empty;
                    UpdateStatement update = new UpdateStatement("FW_QueuedJobInfoData");
                    update.UpdatesList.SetValueToField("SerializedData", Serialize(data));
                    update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(update, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // Status and payload change together, or not at all if the catch rolls back.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                BatchQueueManagerLog.LogError(String.Format("Job {0} not ReEnqueued!\n{1}", business.JobEnqueuedId, ex.Message));
                transaction.Rollback();
                throw;
            }
        }


        /// <summary>
        /// Metti in coda un processo
        /// </summary>
        /// <param name="jobId">Id processo</param>
        public void ReEnqueue(Guid jobId)
        {
            // Re-queues a job without touching its payload: only JobStatus and EnqueuedDate
            // change, so the next run uses the data serialized at the last Enqueue or ReEnqueue.
            // Any current status is overwritten.
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // update FW_QueuedJobInfo
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    UpdateStatement update = new UpdateStatement("FW_QueuedJobInfo");
                    update.UpdatesList.SetValueToField("JobStatus", (Int32)JobStatus.Enqueued);
                    update.UpdatesList.SetValueToField("EnqueuedDate", DateTime.Now);
                    update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(update, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                transaction.Commit();
            }
            catch (Exception ex)
            {
                // The failure is logged with the id before the rollback and rethrow.
                BatchQueueManagerLog.LogError(String.Format("Job {0} not ReEnqueued!\n{1}", jobId, ex.Message));
                transaction.Rollback();
                throw;
            }
        }

        #endregion


        #region - Dequeue -

        /// <summary>
        /// Elimina il processo dalla coda.
        /// </summary>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        public void Dequeue(Connection connection, InfoSystem infoSystem)
        {

            // Two connections are in play: the Connection property, used for the queue tables, and
            // the connection parameter, which is passed to Execute to rebuild the job's business
            // object.
            Guid jobId = Guid.Empty;
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // selects the first enqueued job
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    // ExecuteScalar returns the first column of the first row, so with the
                    // ascending order this is the Enqueued job with the lowest ExecutionOrder, for
                    // example order 3 before order 5.
                    SelectStatement select = new SelectStatement();
                    select.SelectsList.AddField("FW_QueuedJobInfo", "JobId");
                    select.FromsList.AddElement("FW_QueuedJobInfo");
                    select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobStatus", CompareOperators.EqualTo, (Int32)JobStatus.Enqueued);
                    select.OrderByList.AddElement("ExecutionOrder", OrderTypes.Asc);
                    cmd.SetStatement(select, Connection);
                    cmd.Transaction = transaction;
                    object obj = cmd.ExecuteScalar();
                    // No Enqueued job leaves jobId as Guid.Empty; the empty transaction is still
                    // committed and nothing is executed.
                    if (!ValueChecker.IsNull(obj))
                    {
                        jobId = (Guid)obj;
                    }
                }


                if (jobId != Guid.Empty)
                {
                    // update FW_QueuedJobInfo
                    using (AlrilixCommand cmd = new AlrilixCommand())
                    {
                        // Marking the job Running with a StartedTime inside the same transaction
                        // as the select keeps it from being picked again by the next Dequeue.
                        UpdateStatement update = new UpdateStatement("FW_QueuedJobInfo");
                        update.UpdatesList.SetValueToField("JobStatus", (Int32)JobStatus.Running);
                        update.UpdatesList.SetValueToField("StartedTime", DateTime.Now);
                        update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                        cmd.SetStatement(update, Connection);
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();
                    }
                }
                // Committed before execution, so the Running status is stored while the job runs;
                // ClearRunning is the method that turns Running rows back into Enqueued.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                BatchQueueManagerLog.LogError(String.Format("Job {0} not Dequeued!\n{1}", jobId, ex.Message));
                transaction.Rollback();
                throw;
            }
            // Execution runs after the queue transaction has ended. Execute catches and logs its
            // own errors, so a failing job is recorded as Failed and does not make Dequeue throw.
            if (jobId != Guid.Empty)
            {
                BatchQueueManagerLog.Log(String.Format("Job {0} Dequeued!", jobId));
                Execute(jobId, connection, infoSystem);
            }
        }

        #endregion


        #region - Clear -

        /// <summary>
        /// Clears all running status to enqueued
        /// </summary>
        public void ClearRunning()
        {
            // Turns every Running job back into Enqueued in one update; StartedTime and Attempt
            // are left as they were. The next Dequeue then picks these jobs again by
            // ExecutionOrder.
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // update FW_QueuedJobInfo
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    UpdateStatement update = new UpdateStatement("FW_QueuedJobInfo");
                    update.UpdatesList.SetValueToField("JobStatus", (Int32)JobStatus.Enqueued);
                    update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobStatus", CompareOperators.EqualTo, (Int32)JobStatus.Running);
                    cmd.SetStatement(update, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        #endregion


        #region - Execute -

        /// <summary>
        /// Esegue il processo.
        /// </summary>
        /// <param name="jobId">Id processo</param>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Info di sistema</param>
        private void Execute(Guid jobId, Connection connection, InfoSystem infoSystem)
        {
            // Uses two transactions: transaction on the manager's Connection for the queue tables,
            // and transactionUser on the business object's own connection for the job's work. The
            // job's work is committed only when the queue row has been updated to Completed.
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            GenericTransaction transactionUser = null;
            try
            {
                // read data from FW_QueuedJobInfoData
                QueueableJobData data;
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    SelectStatement select = new SelectStatement();
                    select.SelectsList.AddField("FW_QueuedJobInfoData", "SerializedData");
                    select.FromsList.AddElement("FW_QueuedJobInfoData");
                    select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfoData", "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(select, Connection);
                    cmd.Transaction = transaction;
                    // The payload written by Enqueue or ReEnqueue is read and deserialized; if no
                    // data row exists the null scalar reaches MemoryStream, which throws
                    // ArgumentNullException, and the job is recorded as Failed below.
                    data = Deserialize<QueueableJobData>((byte[])cmd.ExecuteScalar());
                }

                string action;
                // read action from FW_QueuedJobInfo
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    SelectStatement select = new SelectStatement();
                    select.SelectsList.AddField("FW_QueuedJobInfo", "Action");
                    select.FromsList.AddElement("FW_QueuedJobInfo");
                    select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(select, Connection);
                    cmd.Transaction = transaction;
                    // The action string stored at enqueue time is what business.Execute receives.
                    action = (String)cmd.ExecuteScalar();
                }

                // execute business with different transaction
                bool doLoop;
                // The loop repeats only on DBConcurrencyException: the user transaction is rolled
                // back and a new business object is built from the same deserialized data for
                // another try. There is no retry counter, so it keeps trying as long as that
                // exception recurs.
                do
                {
                    doLoop = false;
                    // A fresh object is built on each pass, so state left by a failed attempt is
                    // not carried into the next one.
                    IQueueableJob business = data.GetBusiness(connection, infoSystem);
                    business.ConnectionInstance.Open();
                    // The business object receives the user transaction before running, so its
                    // database work can be rolled back as a unit.
                    transactionUser = business.ConnectionInstance.BeginGenericTransaction();
                    business.TransactionInstance = transactionUser;
                    try
                    {
                        business.Execute(action);
                        // The transaction reference is cleared once the action has run, before the
                        // commit or rollback below.
                        business.TransactionInstance = null;
                        // AddMessage runs in the queue transaction: it sets Completed, increments
                        // Attempt and adds the completion message. It returns false only when the
                        // job row no longer exists.
                        if (AddMessage(jobId, JobStatus.Completed, JobMessageType.Message, "Elaborazione completata.", transaction))
                        {
                            // The user work is committed first, then the queue update.
                            transactionUser.Commit();
                            transaction.Commit();
                        }
                        else
                        {
                            // With no job row to update, both the job's work and the queue changes
                            // are discarded.
                            transactionUser.Rollback();
                            transaction.Rollback();
                        }
                    }
                    catch (System.Data.DBConcurrencyException)
                    {
                        // Setting doLoop sends control back to rebuild the business object and run
                        // the action again; the queue transaction stays open across the retry.
                        doLoop = true;
                        transactionUser.Rollback();
                    }
                    finally
                    {
                        // The business connection opened at the start of the pass is closed on
                        // every path, including before a retry.
                        business.ConnectionInstance.Close();
                    }
                }
                while (doLoop);

                BatchQueueManagerLog.Log(String.Format("Job {0} Executed!", jobId));
            }
            catch (Exception ex)
            {
                // Any other exception, from reading the payload, building the business object or
                // running the action, lands here; the loop unwraps to the innermost exception so
                // the log and the stored message show the root error.
                System.Exception error = ex;
                while (error.InnerException != null)
                {
                    error = error.InnerException;
                }
                BatchQueueManagerLog.LogError(string.Format("Job {0} not Executed!\n{1}", jobId, error.Message + "\n\n" + error.StackTrace));
                try
                {
                    // transactionUser is still null if the failure happened before the first
                    // business connection was set up.
                    if(transactionUser != null)
                        transactionUser.Rollback();
                    if (transaction != null)
                        transaction.Rollback();

                    // The queue transaction has been rolled back, so AddMessage is called without
                    // one and opens and commits its own; it records Failed, increments Attempt and
                    // stores the error text.
                    AddMessage(jobId, JobStatus.Failed, JobMessageType.Error, error.Message);
                }
                catch (Exception ex2)
                {
                    // A failure while recording the error is only logged, so no exception leaves
                    // Execute and Dequeue returns normally.
                    BatchQueueManagerLog.LogError(string.Format("Job {0} not Executed Add message error!\n{1}", jobId, ex2.Message + "\n\n" + ex2.StackTrace));
                }
            }
        }

        /// <summary>
        /// Aggiunge un messaggio di stato del processo.
        /// </summary>
        /// <param name="jobId">Id job</param>
        /// <param name="jobStatus">Stato</param>
        /// <param name="jobMessageType">Tipo messaggio</param>
        /// <param name="messageText">Testo messaggio</param>
        /// <param name="transaction">Transazione (se nulla verrà eseguita una commit)</param>
        /// <returns>true se ok, false se errore</returns>
        private bool AddMessage(Guid jobId, JobStatus jobStatus, JobMessageType jobMessageType, String messageText, GenericTransaction transaction = null)
        {
            // With no transaction passed in, the method owns one: it opens it here and commits or
            // rolls it back itself. With a caller's transaction, it never commits or rolls back,
            // and the caller decides.
            bool isCommitRequired = false;
            if (transaction == null)
            {
                isCommitRequired = true;
                transaction = Connection.BeginGenericTransaction();
            }
            try
            {
                DateTime now = DateTime.Now;

                // aumenta il numero di tentativi
                int? attempt;
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    SelectStatement select = new SelectStatement();
                    select.FromsList.AddElement("FW_QueuedJobInfo");
                    select.SelectsList.AddField("FW_QueuedJobInfo", "Attempt");
                    select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(select, Connection);
                    cmd.Transaction = transaction;
                    // Attempt is read as int?; a missing job row gives null and leads to the false
                    // branch.
                    attempt = (int?)cmd.ExecuteScalar();
                }
                if (attempt.HasValue)
                {
                    // Each recorded outcome counts as one attempt: a job at 0 gets 1 after its
                    // first run, and a retried job goes from 1 to 2.
                    attempt = attempt + 1;
                    // update FW_QueuedJobInfo
                    using (AlrilixCommand cmd = new AlrilixCommand())
                    {
                        UpdateStatement update = new UpdateStatement("FW_QueuedJobInfo");
                        update.UpdatesList.SetValueToField("JobStatus", (int)jobStatus);
                        update.UpdatesList.SetValueToField("Attempt", attempt);
                        // CompletedTime is written only for Completed; a Failed outcome leaves any
                        // earlier value in place. DeleteOldCompletedJob ages jobs out by this
                        // column.
                        if (jobStatus == JobStatus.Completed)
                        {
                            update.UpdatesList.SetValueToField("CompletedTime", now);
                        }
                        update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                        cmd.SetStatement(update, Connection);
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();
                    }

                    // insert into FW_QueuedJobInfoMsg
                    using (AlrilixCommand cmd = new AlrilixCommand())
                    {
                        InsertStatement insert = new InsertStatement("FW_QueuedJobInfoMsg");
                        insert.InsertsList.SetValueToField("JobId", jobId);
                        insert.InsertsList.SetValueToField("MessageType", (int)jobMessageType);
                        insert.InsertsList.SetValueToField("MessageText", messageText);
                        // The message stores the same attempt number as the job row, which ties
                        // each message to the run that produced it.
                        insert.InsertsList.SetValueToField("Attempt", attempt);
                        insert.InsertsList.SetValueToField("Date", now);
                        cmd.SetStatement(insert, Connection);
                        cmd.Transaction = transaction;
                        cmd.ExecuteNonQuery();
                    }
                    // Commit only when this method opened the transaction; a caller's transaction
                    // is left for the caller to finish.
                    if (isCommitRequired)
                    {
                        transaction.Commit();
                    }
                    return true;
                }
                else
                {
                    // The job row is gone: nothing has been written, an owned transaction is
                    // rolled back, and false tells Execute to discard the job's work.
                    if (isCommitRequired)
                    {
                        transaction.Rollback();
                    }
                    return false;
                }
            }
            catch
            {
                // An owned transaction is rolled back before the exception is rethrown; a caller's
                // transaction is left to the caller.
                if (isCommitRequired)
                {
                    transaction.Rollback();
                }
                throw;
            }
        }

        #endregion


        #region - Show Form -

        /// <summary>
        /// Mostra la form del job.
        /// </summary>
        /// <param name="jobId">Id processo</param>
        /// <param name="connection">Connessione</param>
        /// <param name="infoSystem">Informazioni di sistema</param>
        /// <returns>true se è stato visualizzato qualcosa</returns>
        public bool ShowForm(Guid jobId, Connection connection, InfoSystem infoSystem)
        {
            // Reads the job's status and form name; if no row matches, formFullName stays null and
            // the method returns false without opening anything.
            String formFullName = null;
            JobStatus jobStatus = JobStatus.Enqueued;

            // read formfullname form db
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddField("FW_QueuedJobInfo", "JobStatus");
                select.SelectsList.AddField("FW_QueuedJobInfo", "FormFullName");
                select.FromsList.AddElement("FW_QueuedJobInfo");
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "JobId", CompareOperators.EqualTo, jobId);
                cmd.SetStatement(select, Connection);
                using (var rd = cmd.ExecuteReader())
                {
                    if (rd.Read())
                    {
                        // The stored status decides below whether the form opens in its completed
                        // mode.
                        jobStatus = (JobStatus)(Int32)(AlrilixInt)rd["JobStatus"];
                        formFullName = (String)rd["FormFullName"];
                    }
                }
            }

            // open form if exist
            if (!String.IsNullOrEmpty(formFullName))
            {
                // read data from FW_QueuedJobInfoData
                QueueableJobData data;
                // Only jobs enqueued with a form name reach here; their serialized payload is read
                // and deserialized to rebuild the form.
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    SelectStatement select = new SelectStatement();
                    select.SelectsList.AddField("FW_QueuedJobInfoData", "SerializedData");
                    select.FromsList.AddElement("FW_QueuedJobInfoData");
                    select.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfoData", "JobId", CompareOperators.EqualTo, jobId);
                    cmd.SetStatement(select, Connection);
                    data = Deserialize<QueueableJobData>((byte[])cmd.ExecuteScalar());
                }
                // The last argument is true only for Completed jobs, so the form can show the
                // job's finished state.
                Form form = data.GetForm(connection, infoSystem, jobStatus == JobStatus.Completed);
                // ShowDialog is modal and blocks the calling thread until the user closes the
                // form; true is returned after it closes.
                form.ShowDialog();
                return true;
            }
            return false;
        }

        #endregion


        #region - Serialize/Deserialize -

        /// <summary>
        /// Deserializza
        /// </summary>
        /// <typeparam name="T">Tipo dell'oggetto</typeparam>
        /// <param name="data">Dati serializzati</param>
        /// <returns>Oggetto deserializzato</returns>
        private static T Deserialize<T>(byte[] data)
        {
            // Reverses Serialize: the bytes are read through a MemoryStream by a BinaryFormatter
            // whose Binder is set to SerializationVersionBinder, so type resolution during reading
            // goes through that binder.
            var binaryFormatter = new BinaryFormatter();
            binaryFormatter.Binder = new SerializationVersionBinder();
            // A null array makes the MemoryStream constructor throw ArgumentNullException before
            // any deserialization.
            return (T)binaryFormatter.Deserialize(new System.IO.MemoryStream(data));
        }


        /// <summary>
        /// serialize
        /// </summary>
        /// <param name="value">Oggetto da serializzare</param>
        /// <returns>Dati serializzati</returns>
        private static byte[] Serialize(Object value)
        {
            // Writes the object with a BinaryFormatter into a MemoryStream and copies the whole
            // stream into a byte array of exactly ms.Length bytes, which is what the
            // SerializedData column receives.
            BinaryFormatter bf = new BinaryFormatter();
            using (var ms = new System.IO.MemoryStream())
            {
                bf.Serialize(ms, value);
                // After writing, the position is at the end, so the stream is rewound before being
                // read into the array.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                Byte[] bb = new Byte[ms.Length];
                ms.Read(bb, 0, (int)ms.Length);
                return bb;
            }
        }

        #endregion


        #region - Group Management -

        /// <summary>
        /// Assegna un group id a un processo.
        /// </summary>
        /// <param name="groupId">Group Id</param>
        /// <param name="jobId">Job Id</param>
        public void GroupAssign(Guid groupId, Guid jobId)
        {
            // Sets GroupId on one job in a single update with no transaction; an unknown jobId
            // changes no rows.
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                UpdateStatement update = new UpdateStatement("FW_QueuedJobInfo");
                update.UpdatesList.SetValueToField("GroupId", groupId);
                update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "JobId", CompareOperators.EqualTo, jobId);
                cmd.SetStatement(update, Connection);
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Enqueue all jobs with the groupid.
        /// </summary>
        /// <param name="groupId">Group Id</param>
        public void GroupEnqueue(Guid groupId)
        {
            // Releases a group: only members that are Suspended become Enqueued, and members in
            // any other status are left alone. A job enqueued with isSuspended and then given this
            // group with GroupAssign stays out of Dequeue until this call; EnqueuedDate is not
            // refreshed, unlike ReEnqueue.
            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                UpdateStatement update = new UpdateStatement("FW_QueuedJobInfo");
                update.UpdatesList.SetValueToField("JobStatus", (Int32)JobStatus.Enqueued);
                update.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "GroupId", CompareOperators.EqualTo, groupId);
                update.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, "JobStatus", CompareOperators.EqualTo, (Int32)JobStatus.Suspended);
                cmd.SetStatement(update, Connection);
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Cancella un gruppo di processi.
        /// </summary>
        /// <param name="groupId">Group Id</param>
        public void GroupDelete(Guid groupId)
        {
            // Deletes every job in the group from all three tables in one transaction. The child
            // tables go first because group membership is stored only in FW_QueuedJobInfo, which
            // the EXISTS subqueries need to find the rows.
            GenericTransaction transaction = Connection.BeginGenericTransaction();
            try
            {
                // delete from FW_QueuedJobInfoData
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    DeleteStatement delete = new DeleteStatement("FW_QueuedJobInfoData");
                    SelectStatement subSelect = new SelectStatement();
                    // The selected constant is only a placeholder; EXISTS tests whether the
                    // subquery returns any row.
                    subSelect.SelectsList.AddValue(1);
                    subSelect.FromsList.AddElement("FW_QueuedJobInfo");
                    subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "GroupId", CompareOperators.EqualTo, groupId);
                    // Correlates the subquery with the outer delete: a data row is removed when
                    // its JobId belongs to a job of this group.
                    subSelect.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "FW_QueuedJobInfo", "JobId", CompareOperators.EqualTo, "FW_QueuedJobInfoData", "JobId");
                    delete.ClausesList.AddExists(BinaryLogicalOperators.None, subSelect);
                    cmd.SetStatement(delete, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // delete from FW_QueuedJobInfoMsg
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    DeleteStatement delete = new DeleteStatement("FW_QueuedJobInfoMsg");
                    SelectStatement subSelect = new SelectStatement();
                    subSelect.SelectsList.AddValue(1);
                    subSelect.FromsList.AddElement("FW_QueuedJobInfo");
                    subSelect.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "GroupId", CompareOperators.EqualTo, groupId);
                    // Same correlation for message rows.
                    subSelect.ClausesList.AddCompareToField(BinaryLogicalOperators.And, "FW_QueuedJobInfo", "JobId", CompareOperators.EqualTo, "FW_QueuedJobInfoMsg", "JobId");
                    delete.ClausesList.AddExists(BinaryLogicalOperators.None, subSelect);
                    cmd.SetStatement(delete, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // delete from FW_QueuedJobInfo
                using (AlrilixCommand cmd = new AlrilixCommand())
                {
                    // Parent rows are removed last, once nothing is left that depends on their
                    // GroupId.
                    DeleteStatement delete = new DeleteStatement("FW_QueuedJobInfo");
                    delete.ClausesList.AddCompareToValue(BinaryLogicalOperators.None, "FW_QueuedJobInfo", "GroupId", CompareOperators.EqualTo, groupId);
                    cmd.SetStatement(delete, Connection);
                    cmd.Transaction = transaction;
                    cmd.ExecuteNonQuery();
                }

                // All three deletes commit together; any failure rolls them all back and rethrows.
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        #endregion


        #region - Controls -

        /// <summary>
        /// Avvia il servizio.
        /// </summary>
        public void Start()
        {
            // Starts the service only when it is Stopped or Paused, and returns without waiting
            // for it to reach Running. When the service cannot be found, nothing happens.
            ServiceController controller = GetServiceController();
            if (controller != null)
            {
                if ((controller.Status.Equals(ServiceControllerStatus.Stopped)) || (controller.Status.Equals(ServiceControllerStatus.Paused)))
                {
                    controller.Start();
                }
            }
        }


        /// <summary>
        /// Ferma il servizio.
        /// </summary>
        public void Stop()
        {
            // Asks the service to stop only if it accepts a stop, then waits with no timeout until
            // it reports Stopped. Any exception is swallowed, so Stop never throws and gives no
            // sign of failure.
            ServiceController controller = GetServiceController();
            if (controller != null)
            {
                try
                {
                    if (controller.CanStop)
                    {
                        controller.Stop();
                        controller.WaitForStatus(ServiceControllerStatus.Stopped);
                    }
                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// Restituisce se il servizio è attivo.
        /// </summary>
        /// <returns>Stato del servizio</returns>
        public ServiceStatus GetServiceStatus()
        {
            // Maps the service state to three values: Running only when the service reports
            // Running, Stopped for every other state including pending and paused ones, and
            // Unavailable when the service cannot be found or queried.
            ServiceController controller = GetServiceController();
            if (controller != null)
            {
                if (controller.Status == ServiceControllerStatus.Running)
                {
                    return ServiceStatus.Running;
                }
                else
                {
                    return ServiceStatus.Stopped;
                }
            }
            return ServiceStatus.Unavailable;
        }


        /// <summary>
        /// Read from the app settings key on every access; null when the key is missing.
        /// </summary>
        private string SERVER_NAME
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["BackgroundSettings.Server"];
            }
        }

        /// <summary>
        /// Restituisce il Service Controller.
        /// </summary>
        /// <returns>Service Controller</returns>
        private ServiceController GetServiceController()
        {
            // A missing, empty or "localhost" setting (compared in lower case, so "LocalHost"
            // matches too) falls back to this machine's name.
            string serverName = SERVER_NAME;
            if (string.IsNullOrEmpty(serverName) || serverName.ToLower().Equals("localhost"))
            {
                serverName = System.Environment.MachineName;
            }

            try
            {
                // Lists all services on the target machine and returns the first whose ServiceName
                // equals SERVICE_NAME, compared case-sensitively.
                ServiceController[] services = ServiceController.GetServices(serverName);
                foreach (ServiceController control in services)
                {
                    if (control.ServiceName.Equals(SERVICE_NAME))
                    {
                        return control;
                    }

                }
            }
            catch
            {
            }

            // Reached when no service matched or the listing threw, for example when the machine
            // cannot be reached; every caller treats null as the service being unavailable.
            return null;
        }

        #endregion


        #region - Get State -


        /// <summary>
        /// Restituisce lo stato generale della coda di lavoro (conteggi,stato 	servizio, ...).
        /// </summary>
        /// <param name="connection">Innesco di connessione</param>
        /// <param name="transaction">Transazione</param>
        /// <returns>Stato della coda</returns>
        public BatchQueueState GetState(SystemConnection connection, GenericTransaction transaction)
        {
            // Builds a snapshot of the queue. Unlike the other queries, it runs on the connection
            // and transaction passed in rather than on the instance's Connection.
            BatchQueueState state = new BatchQueueState();

            // The service status comes first and may involve a call to a remote machine.
            state.ServiceStatus = GetServiceStatus();

            using (AlrilixCommand cmd = new AlrilixCommand())
            {
                SelectStatement select = new SelectStatement();
                select.SelectsList.AddField("FW_QueuedJobInfo", "JobStatus");
                // The count is given the alias JobStatusCount so the reader can fetch it by name
                // below.
                select.SelectsList.AddCount("FW_QueuedJobInfo", "JobStatus", "JobStatusCount");
                select.FromsList.AddElement("FW_QueuedJobInfo");
                // Grouping by JobStatus returns one row per status that has at least one job.
                select.GroupByList.AddElement("FW_QueuedJobInfo", "JobStatus");
                cmd.SetStatement(select, connection);
                cmd.Transaction = transaction;
                using (var rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        Int32 count = (Int32)(AlrilixInt)rd["JobStatusCount"];
                        // A status with no jobs returns no row, so its property keeps the value
                        // BatchQueueState starts with; a status value not listed in the switch is
                        // skipped.
                        switch ((JobStatus)(Int32)(AlrilixInt)rd["JobStatus"])
                        {
                            case JobStatus.Completed:
                                state.JobCompleted = count;
                                break;
                            case JobStatus.Failed:
                                state.JobFailed = count;
                                break;
                            case JobStatus.Running:
                                state.JobRunning = count;
                                break;
                            case JobStatus.Enqueued:
                                state.JobEnqueued = count;
                                break;
                            case JobStatus.Suspended:
                                state.JobSuspended = count;
                                break;
                        }
                    }
                }
            }


            return state;
        }

        #endregion

    }
}
