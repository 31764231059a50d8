/*
 * Shows the batch job queue in a grid that is refreshed whenever the queue proxy reports a change.
 * The constructor opens its own connection, starts a BatchQueueProxy and subscribes to its events.
 * Proxy events may arrive off the UI thread, so each handler re-invokes itself on the form thread
 * before touching controls. The toolbar's status toggle buttons build the filter passed to
 * BatchQueueManager.GetJobs. The edit menu requeues or deletes jobs, but only those whose
 * CompanyName matches the current InfoSystem. Closing happens in two steps: the first close stops
 * the proxy and only hides the form, and the real close follows once ProxyStopped arrives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BelriVel.Framework.BatchProcessing;
using BelriVel.Framework.BatchProcessing.Properties;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Enumerators;
using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Factory;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Security.Permissions;

namespace BelriVel.Framework.BatchProcessings.UI {
    public partial class JobsViewerForm : Form, IProvidesConnectionInfosystem {
        /// <summary>
        /// Name of the unbound grid column that holds each row's status icon; it is added by
        /// AddImageColumn and filled in JobsGrid_InitializeRow.
        /// </summary>
        private const string GRID_IMAGE_COLUMN_NAME = "StateImage";

        /// <summary>
        /// Stays false until ProxyStopped is handled; while false, OnClosing cancels the close and
        /// hides the form instead.
        /// </summary>
        private bool canClose = false;
        /// <summary>
        /// Re-entrancy guard for the filter buttons: a handler sets Checked on sibling buttons,
        /// which raises their CheckedChanged, and this flag makes those nested calls return without
        /// refreshing.
        /// </summary>
        private bool breakCheckedChanging = false;

        public string Identity { get { return "BelriVel.Framework.BatchProcessings.UI.JobsViewerForm"; } }

        public Connection ConnectionInstance { get; set; }
        public InfoSystem InfoSystemInstance { get; set; }

        private BatchQueueProxy QueueProxy { get; set; }

        private WarningMessageLogList warningToIgnore = new WarningMessageLogList();

        /// <summary>
        /// Designer-only constructor: no connection or proxy is created, so the grid is never
        /// refreshed by queue events.
        /// </summary>
        public JobsViewerForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a dedicated SystemConnection for the proxy, subscribes to ChangeState and
        /// ProxyStopped, and only then calls Start, so no early event is missed.
        /// </summary>
        public JobsViewerForm(Connection connection, InfoSystem infoSystem) {
            InitializeComponent();

            ConnectionInstance = connection;
            InfoSystemInstance = infoSystem;
            JobsGrid.SaveLayout = true;

            if (QueueProxy == null) {
                SystemConnection newConnection = new SystemConnection(ConnectionInstance);
                newConnection.Open();
                this.QueueProxy = new BatchQueueProxy(newConnection);
                this.QueueProxy.ChangeState += new BatchQueueProxyEventHandler(QueueProxy_ChangeState);
                this.QueueProxy.ProxyStopped += new EventHandler(QueueProxy_ProxyStopped);
                this.QueueProxy.Start();
                this.canClose = false;
            }
        }


        /// <summary>
        /// On the first close the proxy is stopped and dropped, and the close is cancelled and the
        /// form hidden. When ProxyStopped later calls Close with canClose true, QueueProxy is
        /// already null, so the close goes through.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e) {
            if (QueueProxy != null) {
                this.QueueProxy.ChangeState -= new BatchQueueProxyEventHandler(QueueProxy_ChangeState);
                this.QueueProxy.Stop();
                this.QueueProxy = null;
            }

            e.Cancel = !canClose;
            if (e.Cancel) {
                Hide();
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Marshals to the UI thread with Invoke, then sets canClose and closes for real.
        /// </summary>
        private void QueueProxy_ProxyStopped(object sender, EventArgs e) {
            if (InvokeRequired) {
                EventHandler event1 = new EventHandler(this.QueueProxy_ProxyStopped);
                base.Invoke(event1, new object[] { sender, e});
            } else {
                this.Show(); // on the form's thread: .NET shows a window on the thread that made it, Mono's X11 hangs shown from another
                this.canClose = true;
                this.Close();
            }
        }

        /// <summary>
        /// Each queue change reloads the whole grid on the UI thread.
        /// </summary>
        private void QueueProxy_ChangeState(object sender, BatchQueueProxyEventArgs e) {
            if (InvokeRequired) {
                BatchQueueProxyEventHandler event1 = new BatchQueueProxyEventHandler(this.QueueProxy_ChangeState);
                base.Invoke(event1, new object[] { sender, e});
            } else {
                UpdateGrid();
            }
        }

        /// <summary>
        /// Adds the icon column once; Exists keeps a second layout initialization from adding a
        /// duplicate.
        /// </summary>
        private void AddImageColumn() {
            if (!JobsGrid.DisplayLayout.Bands[0].Columns.Exists(GRID_IMAGE_COLUMN_NAME)) {
                UltraGridColumn lastColumn = JobsGrid.DisplayLayout.Bands[0].Columns.Add(GRID_IMAGE_COLUMN_NAME);
                lastColumn.DataType = typeof(Image);
                lastColumn.Header.Caption = "";
                lastColumn.CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                lastColumn.CellAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            }
        }

        /// <summary>
        /// Builds the status filter from the toggle buttons, in the order Completed, Failed,
        /// Suspended, Enqueued, Running. Returns null when "All" is checked or no status button is
        /// checked. Example: Waiting and Error checked gives [Failed, Suspended, Enqueued].
        /// </summary>
        private JobStatus[] GetJobFilter() {
            if (!ToolBtnAll.Checked) {
                List<JobStatus> jobFilter = new List<JobStatus>();
                if (this.ToolBtnCompleted.Checked)
                    jobFilter.Add(JobStatus.Completed);
                if (this.ToolBtnError.Checked)
                    jobFilter.Add(JobStatus.Failed);
                // A single "waiting" button covers two states, Suspended and Enqueued.
                if (this.ToolBtnWaiting.Checked) {
                    jobFilter.Add(JobStatus.Suspended);
                    jobFilter.Add(JobStatus.Enqueued);
                }
                if (this.ToolBtnRunning.Checked)
                    jobFilter.Add(JobStatus.Running);

                if (jobFilter.Count > 0)
                    return jobFilter.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Rebinding the DataSource replaces every row and loses the active row. The JobId of the
        /// active row is saved first and matched again afterwards. Guid.Empty means there was no
        /// active row to restore.
        /// </summary>
        private void UpdateGrid() {
            // The service icon is refreshed on every grid reload, including each proxy change
            // event.
            UpdateServiceState();

            Guid activeRowGuid = Guid.Empty;
            if (JobsGrid.ActiveRow != null && JobsGrid.ActiveRow.Cells.Exists("JobId"))
                activeRowGuid = (Guid)JobsGrid.ActiveRow.Cells["JobId"].Value;

            // The filter is read from the toolbar each time, so the current button state decides
            // which jobs are loaded.
            JobsGrid.DataSource = BatchQueueManager.Instance(ConnectionInstance).GetJobs(GetJobFilter());

            if (activeRowGuid != Guid.Empty) {
                // The row is matched by JobId rather than by index, because the order and count of
                // rows can change between loads.
                foreach (UltraGridRow row in JobsGrid.Rows) {
                    if ((Guid)row.Cells["JobId"].Value == activeRowGuid) {
                        row.Activate();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Makes the grid read-only with multi-row selection of up to 100 rows. Every column is
        /// hidden, then eleven are shown in a fixed order, with visiblePosition counting up from 0
        /// (icon) to 10 (Description). Filtering is turned off on the icon, status, date and
        /// attempt columns.
        /// </summary>
        private void JobsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand band = JobsGrid.DisplayLayout.Bands[0];
            band.Override.RowSelectors = DefaultableBoolean.True;

            JobsGrid.DisplayLayout.Override.MaxSelectedRows = 100;
            JobsGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            JobsGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            JobsGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            band.Override.AllowRowFiltering = DefaultableBoolean.True;
            band.Override.RowFilterMode = RowFilterMode.AllRowsInBand;

            // The image column must exist before the hide loop and the lookup by
            // GRID_IMAGE_COLUMN_NAME below.
            AddImageColumn();

            foreach (UltraGridColumn column in band.Columns) {
                column.Hidden = true;
            }

            // The dropdown works as a value list: the grid stores the JobStatus value but shows
            // the enum's description in the InfoSystem's working culture.
            UltraDropDown dropDown = new UltraDropDown();
            EnumManager enumJob = new EnumManager(typeof(JobStatus), InfoSystemInstance.WorkingCulture);
            dropDown.SetDataBinding(new List<EnumItem>(enumJob), string.Empty);
            dropDown.ValueMember = "Value";
            dropDown.DisplayMember = "Description";

            IValueList jobListValues = dropDown;
            int visiblePosition = 0;

            UltraGridColumn column1 = band.Columns[GRID_IMAGE_COLUMN_NAME];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "";
            column1.AllowRowFiltering = DefaultableBoolean.False;

            column1 = band.Columns["CompanyName"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Azienda";

            column1 = band.Columns["Action"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Operazione";

            column1 = band.Columns["JobStatus"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Stato";
            column1.AllowRowFiltering = DefaultableBoolean.False;
            column1.ValueList = jobListValues;

            column1 = band.Columns["EnqueuedDate"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Accodato il";
            column1.AllowRowFiltering = DefaultableBoolean.False;
            // "G" shows the full date and time; the same format is used for the start and end
            // columns.
            column1.Format = "G";

            column1 = band.Columns["Attempt"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Tentativo";
            column1.AllowRowFiltering = DefaultableBoolean.False;

            column1 = band.Columns["StartedTime"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Inizio elaborazione";
            column1.AllowRowFiltering = DefaultableBoolean.False;
            column1.Format = "G";

            column1 = band.Columns["CompletedTime"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Fine elaborazione";
            column1.AllowRowFiltering = DefaultableBoolean.False;
            column1.Format = "G";

            column1 = band.Columns["WorkstationName"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Terminale";

            column1 = band.Columns["UserName"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Utente";

            column1 = band.Columns["Description"];
            column1.Header.VisiblePosition = visiblePosition++;
            column1.Hidden = false;
            column1.Header.Caption = "Note";
        }

        /// <summary>
        /// Runs for each row on binding and again on re-initialization. Before a new icon is
        /// assigned, the old cell image is disposed.
        /// </summary>
        private void JobsGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            if (e.ReInitialize) {
                Image image = (Image)e.Row.Cells[GRID_IMAGE_COLUMN_NAME].Value;
                image.Dispose();
            }

            // Maps each status to its icon; any status without a case gets the JobAll icon.
            switch ((JobStatus)e.Row.Cells["JobStatus"].Value) {
                case JobStatus.Completed:
                    e.Row.Cells[GRID_IMAGE_COLUMN_NAME].Value = Resources.JobCompleted;
                    break;
                case JobStatus.Failed:
                    e.Row.Cells[GRID_IMAGE_COLUMN_NAME].Value = Resources.JobFailed;
                    break;
                case JobStatus.Enqueued:
                    e.Row.Cells[GRID_IMAGE_COLUMN_NAME].Value = Resources.JobEnqueued;
                    break;
                case JobStatus.Running:
                    e.Row.Cells[GRID_IMAGE_COLUMN_NAME].Value = Resources.JobRunning;
                    break;
                case JobStatus.Suspended:
                    e.Row.Cells[GRID_IMAGE_COLUMN_NAME].Value = Resources.JobSuspended;
                    break;
                default:
                    e.Row.Cells[GRID_IMAGE_COLUMN_NAME].Value = Resources.JobAll;
                    break;
            }

            // Rows belonging to another company are marked with an orange CompanyName cell. The
            // requeue and delete actions skip these rows.
            if (!InfoSystemInstance.CompanyName.Equals(e.Row.Cells["CompanyName"].Value)) {
                e.Row.Cells["CompanyName"].Activation = Activation.NoEdit;
                e.Row.Cells["CompanyName"].Appearance.BackColorDisabled = Color.Orange;
            }
        }

        /// <summary>
        /// Opens the detail form for the active row's JobId. Any exception is shown in the error
        /// dialog rather than propagated out of the grid event.
        /// </summary>
        private void OpenForm() {
            try {
                if (JobsGrid.ActiveRow != null) {
                    QueuedJobInfoForm infoForm = Factory.Factory.CreateInstance<QueuedJobInfoForm>(ConnectionInstance, null, ConnectionInstance, InfoSystemInstance);
                    infoForm.Show((Guid)JobsGrid.ActiveRow.Cells["JobId"].Value);
                }

            } catch (Exception exc) {
                ErrorWarningForm eForm = new ErrorWarningForm();
                eForm.ShowDialog(exc);
            }
        }

        private void JobsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            OpenForm();
        }

        /// <summary>
        /// A plain left click on a cell toggles that row's selection, so several rows can be
        /// selected without modifier keys.
        /// </summary>
        private void JobsGrid_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                UltraGridCell cell = JobsGrid.GetCellFromPoint(e.Location);
                if (cell != null)
                    cell.Row.Selected = !cell.Row.Selected;
            }
        }

        /// <summary>
        /// While Ctrl or Shift is held, the active row is not allowed to change, so extended
        /// selection keeps its anchor row.
        /// </summary>
        private void JobsGrid_BeforeRowDeactivate(object sender, CancelEventArgs e) {
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control || (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                e.Cancel = true;
        }

        /// <summary>
        /// Shared by the filter handlers and SelectAllVisible so that a new filter or a select-all
        /// starts with no leftover selection.
        /// </summary>
        private void ClearActivateAndSelectedRows() {
            if (JobsGrid.ActiveRow != null)
                JobsGrid.ActiveRow.Activated = false;

            if (JobsGrid.Selected.Rows != null)
                JobsGrid.Selected.Rows.Clear();
        }

        /// <summary>
        /// After reloading, the first row is activated and selected when there is one; an empty
        /// result leaves nothing active.
        /// </summary>
        private void UpdateFilter() {
            UpdateGrid();

            if (JobsGrid.DisplayLayout.Rows != null && JobsGrid.DisplayLayout.Rows.Count > 0) {
                JobsGrid.DisplayLayout.Rows[0].Activate();
                JobsGrid.DisplayLayout.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Like the other status buttons: any change unchecks "All" and reloads once. The guard
        /// stops the "All" handler from running again.
        /// </summary>
        private void ToolBtnWaiting_CheckedChanged(object sender, EventArgs e) {
            if (!breakCheckedChanging) {
                breakCheckedChanging = true;

                ClearActivateAndSelectedRows();
                ToolBtnAll.Checked = false;
                UpdateFilter();

                breakCheckedChanging = false;
            }
        }

        private void ToolBtnRunning_CheckedChanged(object sender, EventArgs e) {
            if (!breakCheckedChanging) {
                breakCheckedChanging = true;

                ClearActivateAndSelectedRows();
                ToolBtnAll.Checked = false;
                UpdateFilter();

                breakCheckedChanging = false;
            }
        }

        private void ToolBtnCompleted_CheckedChanged(object sender, EventArgs e) {
            if (!breakCheckedChanging) {
                breakCheckedChanging = true;

                ClearActivateAndSelectedRows();
                ToolBtnAll.Checked = false;
                UpdateFilter();

                breakCheckedChanging = false;
            }
        }

        private void ToolBtnError_CheckedChanged(object sender, EventArgs e) {
            if (!breakCheckedChanging) {
                breakCheckedChanging = true;

                ClearActivateAndSelectedRows();
                ToolBtnAll.Checked = false;
                UpdateFilter();

                breakCheckedChanging = false;
            }
        }

        /// <summary>
        /// Checking or unchecking "All" clears the four status buttons. Either way GetJobFilter
        /// then returns null.
        /// </summary>
        private void ToolBtnAll_CheckedChanged(object sender, EventArgs e) {
            if (!breakCheckedChanging) {
                breakCheckedChanging = true;

                ClearActivateAndSelectedRows();
                ToolBtnError.Checked = false;
                ToolBtnCompleted.Checked = false;
                ToolBtnRunning.Checked = false;
                ToolBtnWaiting.Checked = false;

                UpdateFilter();

                breakCheckedChanging = false;
            }
        }

        private void ToolBtnSelectAll_Click(object sender, EventArgs e) {
            SelectAllVisible();
        }

        private void ToolBtnDeleteSelected_Click(object sender, EventArgs e) {
            if (JobsGrid.Selected.Rows.Count > 0) {
                // Asks for confirmation only when at least one row is selected; with an empty
                // selection the click does nothing.
                DialogResult result = ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, "Vuoi eliminare i job selezionati?");
                if (result == DialogResult.Yes) {
                    DeleteAllSelectedJobs();
                }
            }
        }

        /// <summary>
        /// Confirms, then deletes completed jobs of the current company, read fresh from the
        /// manager whatever the grid shows.
        /// </summary>
        private void ToolBtnDeleteCompleted_Click(object sender, EventArgs e) {
            DialogResult result = ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, "Vuoi eliminare tutti i job in coda?");
            if (result == DialogResult.Yes) {
                DeleteAllCompletedJobs();
            }
        }

        private void RequeueSelectedButton_Click(object sender, EventArgs e) {
            RequeueSelectedJobs();
        }

        /// <summary>
        /// GetFilteredInNonGroupByRows limits the selection to rows that pass the grid's row
        /// filters.
        /// </summary>
        private void SelectAllVisible() {
            ClearActivateAndSelectedRows();
            JobsGrid.Selected.Rows.AddRange(JobsGrid.Rows.GetFilteredInNonGroupByRows(), true, true);
        }

        /// <summary>
        /// Only selected rows that belong to the current company and are in Failed state are
        /// requeued; other rows are skipped without notice. Equals on the boxed enum matches only
        /// if the cell holds a JobStatus value.
        /// </summary>
        private void RequeueSelectedJobs() {
            foreach (UltraGridRow row in JobsGrid.Selected.Rows) {
                if (InfoSystemInstance.CompanyName.Equals(row.Cells["CompanyName"].Value) &&
                    JobStatus.Failed.Equals(row.Cells["JobStatus"].Value)) {
                    BatchQueueManager.Instance(ConnectionInstance).ReEnqueue((Guid)row.Cells["JobId"].Value);
                }
            }
        }

        /// <summary>
        /// Deletes selected jobs one by one through the manager, skipping rows from other
        /// companies. The grid is not reloaded here; it changes when the proxy reports the change.
        /// </summary>
        private void DeleteAllSelectedJobs() {
            foreach (UltraGridRow row in JobsGrid.Selected.Rows) {
                if (InfoSystemInstance.CompanyName.Equals(row.Cells["CompanyName"].Value)) {
                    BatchQueueManager.Instance(ConnectionInstance).DeleteJob((Guid)row.Cells["JobId"].Value);
                }
            }
        }

        private void DeleteAllCompletedJobs() {
            foreach (QueuedJobInfo job in BatchQueueManager.Instance(ConnectionInstance).GetJobs(new JobStatus[] { JobStatus.Completed })) {
                if (InfoSystemInstance.CompanyName.Equals(job.CompanyName)) {
                    BatchQueueManager.Instance(ConnectionInstance).DeleteJob(job.JobId);
                }
            }
        }


        /// <summary>
        /// Sets the starting filter after the base load. Each change raises its handler and a
        /// reload: Error gives [Failed], Waiting gives [Failed, Suspended, Enqueued], and Running
        /// adds Running.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            ToolBtnAll.Checked = false;
            ToolBtnError.Checked = true;
            ToolBtnWaiting.Checked = true;
            ToolBtnRunning.Checked = true;
            ToolBtnCompleted.Checked = false;
        }

        /// <summary>
        /// Toggles the service: Running becomes stopped and Stopped becomes started. In any other
        /// state only the icon is refreshed.
        /// </summary>
        private void serviceStatus_Click(object sender, EventArgs e) {
            ServiceStatus status = BatchQueueManager.Instance(ConnectionInstance).GetServiceStatus();
            if (status == ServiceStatus.Running)
                BatchQueueManager.Instance(ConnectionInstance).Stop();
            else if (status == ServiceStatus.Stopped)
                BatchQueueManager.Instance(ConnectionInstance).Start();
            UpdateServiceState();
        }

        /// <summary>
        /// Reads the service state and picks the icon; any state other than Running or Stopped
        /// shows the unavailable image.
        /// </summary>
        private void UpdateServiceState() {
            ServiceStatus status = BatchQueueManager.Instance(ConnectionInstance).GetServiceStatus();
            if (status == ServiceStatus.Running)
                serviceStatus.Image = Resources.ServiceRunning;
            else if (status == ServiceStatus.Stopped)
                serviceStatus.Image = Resources.ServiceStopped;
            else
                serviceStatus.Image = Resources.ServiceUnavailable;
        }
    }
}
