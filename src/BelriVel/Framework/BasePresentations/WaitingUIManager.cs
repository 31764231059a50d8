/*
 * Shows a wait cursor while a delegate supplied by the caller runs, and can drive an Infragistics
 * status-bar panel as a looping progress bar. StartVoid or StartValueReturn stores one delegate
 * and clears the other. InternalStart then creates a fresh WaitCursor and runs
 * workerThread_DoWork, which raises ProgressReporting with ThreadState.Running, invokes the
 * delegate and calls Stop to dispose the cursor. With enableThreading false the delegate runs
 * synchronously on the calling thread, so the caller blocks until it returns. Start only shows the
 * cursor, and the caller must call Stop afterwards to restore it.
 */
namespace BelriVel.Framework.BasePresentations
{
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinStatusBar;

    using BelriVel.Framework.BaseControls.Design;

    internal class WaitingUIManager
    {
        public delegate void DoOperationVoid();
        /// <summary>
        /// Operations passed to StartValueReturn; workerThread_DoWork invokes them but does not
        /// read the returned bool.
        /// </summary>
        public delegate bool DoOperationValueReturn();
        
        public delegate void OperationStartedEventHandler(object sender, WaitingUIEventArgs e);
        public delegate void OperationEndedEventHandler(object sender, WaitingUIEventArgs e);

        /// <summary>
        /// Current wait cursor. BaseStart replaces it, and Stop disposes it and sets it back to
        /// null, so at most one is held at a time.
        /// </summary>
        private WaitCursor cursor;
        private readonly bool enableThreading = false;
        private readonly Control form;
        /// <summary>
        /// Null when no status bar is given or the bar has no panel with the given key.
        /// </summary>
        private readonly UltraStatusPanel progressPanel;
        private readonly UltraStatusBar statusBar;
        /// <summary>
        /// Ticks reach IncProgressBar only when enableThreading is set, because the Tick handler is
        /// attached only then.
        /// </summary>
        internal System.Windows.Forms.Timer myTimer;

        /// <summary>
        /// At most one of these two is non-null, because each Start method sets one and clears the
        /// other.
        /// </summary>
        private DoOperationValueReturn operationValueReturnToThread;
        private DoOperationVoid operationVoidToThread;

        public WaitingUIManager(Control form, string key): this(form,null,key)
        { 
        }

        public WaitingUIManager(Control form, UltraStatusBar statusBar, string key)
        {
            this.form = form;
            this.statusBar = statusBar;

            // Panels.Exists guards the indexer, so a missing key leaves the manager working with
            // the cursor only.
            if (statusBar != null && statusBar.Panels.Exists(key))
            {
                this.progressPanel = statusBar.Panels[key];
                this.SetPanelProperties(); 
            }

            this.myTimer = new System.Windows.Forms.Timer(new System.ComponentModel.Container());

            if (enableThreading)
            {
                // Reuses MaxValue as the tick interval, so the bar advances one step every 100 ms.
                this.myTimer.Interval = MaxValue;
                this.myTimer.Tick += this.myTimer_Tick;
            }
        } 
  
        private void myTimer_Tick(object sender, EventArgs e)
        {
            this.IncProgressBar();
        }
        
        /// <summary>
        /// Sets the bar to run from MinValue (1) to MaxValue (100) with no label, hidden until a
        /// threaded start shows it.
        /// </summary>
        private void SetPanelProperties()
        {
            this.progressPanel.Style = PanelStyle.ProgressBar;
            this.progressPanel.ProgressBarInfo.Maximum = MaxValue;
            this.progressPanel.ProgressBarInfo.Minimum = MinValue;
            this.progressPanel.ProgressBarInfo.Label = "";
            this.progressPanel.ProgressBarInfo.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.progressPanel.Visible = false;          
        }

        /// <summary>
        /// Runs on a worker thread or inline depending on enableThreading, and the void delegate
        /// wins if both are set. Stop is not in a finally block, so an exception from the operation
        /// propagates before the cursor is disposed.
        /// </summary>
        private void workerThread_DoWork() 
        {
            this.InvokeProgressReporting(new WaitingUIEventArgs(ThreadState.Running));
            if (operationVoidToThread != null)
            {
                operationVoidToThread();
            }
            else if (operationValueReturnToThread != null)
            {
                operationValueReturnToThread();
            }

            this.Stop();
        }

        /// <summary>
        /// Disposing the cursor restores the normal pointer, and clearing the field makes a second
        /// call skip that step. Any exception raised here is swallowed.
        /// </summary>
        public void Stop()
        {
            try
            {
                if (cursor != null)
                {
                    cursor.Dispose();
                    cursor = null;
                }

                if (enableThreading)
                {
                    InvokeProgressReporting(new WaitingUIEventArgs(ThreadState.Stopped));
                    progressPanel.Visible = false;
                }                
            }
            catch (Exception)
            {
            }
        }
    
        /// <summary>
        /// Cycles the bar: each tick adds 1 until the value equals MaxValue, then wraps to 0. For
        /// example, 99 becomes 100 and the next tick sets 0. Exceptions, such as those from a
        /// missing panel or status bar, are swallowed.
        /// </summary>
        private void IncProgressBar()
        {
            try
            {
                if (progressPanel.ProgressBarInfo.Value == MaxValue)
                {
                    progressPanel.ProgressBarInfo.Value = 0;
                }
                else
                {
                    progressPanel.ProgressBarInfo.Value += 1;
                }
                statusBar.Refresh();
            }
            catch (Exception)
            {
            }
        }

        public void StartVoid(DoOperationVoid m)
        {
            this.operationVoidToThread = m;
            this.operationValueReturnToThread = null;
            this.InternalStart();
        }

        /// <summary>
        /// Clearing the void delegate matters because workerThread_DoWork checks it first; a
        /// delegate left from an earlier StartVoid would otherwise run instead of m.
        /// </summary>
        public void StartValueReturn(DoOperationValueReturn m)
        {
            this.operationValueReturnToThread = m;
            this.operationVoidToThread = null;
            this.InternalStart();
        }

        /// <summary>
        /// The cursor is created before the operation starts, so it shows for the whole run. In the
        /// threaded path the panel is reset to MinValue and the timer is started after the thread
        /// is launched.
        /// </summary>
        private void InternalStart()
        {
            this.BaseStart();
            if (enableThreading)
            {
                Thread workerThread = new Thread(workerThread_DoWork);
                workerThread.Start();
                this.progressPanel.Visible = true;
                this.progressPanel.ProgressBarInfo.Value = MinValue;
                this.myTimer.Start();
            }
            else
            {
                this.workerThread_DoWork();
            }
        }

        /// <summary>
        /// Disposes any cursor still held, so repeated starts do not stack cursors.
        /// </summary>
        private void BaseStart()
        {
            if (cursor != null)
            {
                cursor.Dispose();
                cursor = null;
            }
            cursor = new WaitCursor();              
        }

        private event OperationEndedEventHandler progressReporting;
        /// <summary>
        /// Raised with Running before the operation and, when threading is on, with Stopped from
        /// Stop.
        /// </summary>
        public event OperationEndedEventHandler ProgressReporting
        {
            add
            {
                this.progressReporting += value;
            }
            remove
            {
                this.progressReporting -= value;
            }
        }

        private void InvokeProgressReporting(WaitingUIEventArgs e)
        {
            if (this.progressReporting != null)
            {
                this.progressReporting(this, e);
            }
        }

        /// <summary>
        /// Shows only the wait cursor, without running anything or raising ProgressReporting; pair
        /// it with Stop.
        /// </summary>
        public void Start()
        {
            BaseStart();
        }

        // UI properties, these should change according to visual representation
        private const int MaxValue = 100;
        private const int MinValue = 1;    
    }

    /// <summary>
    /// Carries the ThreadState reported through ProgressReporting: Running before the operation,
    /// and Stopped when Stop runs with threading on.
    /// </summary>
    internal class WaitingUIEventArgs : EventArgs
    {
        private readonly ThreadState state;

        public WaitingUIEventArgs(ThreadState state)
        {
            this.state = state;
        }

        public ThreadState State
        {
            get
            {
                return this.state;
            }
        }
    }
}
