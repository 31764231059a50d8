/*
 * Base form that runs a long job on a BackgroundWorker, started and stopped by one button whose
 * caption doubles as its state. A click calls CreateDoWorkArgument, then the OnRunElaboration
 * hook, which may cancel. If not cancelled, the button switches to stop mode (or is disabled when
 * cancelling is off) and the worker runs OnDoWorkBackground. On completion the button is reset on
 * the UI thread, the progress bar is filled and OnWorkCompleted runs. Progress setters marshal to
 * the UI thread, so worker code or an IProgressElaborationEvent source can drive them. Closing
 * during a run asks for confirmation, skipped during system shutdown, and aborts the recorded
 * worker thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.eFiscali.Elaboration;
using System.Threading;
using Infragistics.Win.UltraWinProgressBar;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    public partial class ElaborationForm : Form, IProcessForm, IProvidesInfosystem
    {
        #region Variables
        /// <summary>
        /// Message id compared in WndProc.
        /// </summary>
        static int WM_QUERYENDSESSION = 0x11;
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Reset to false when a run starts and set to true once the user asks to stop; it is
        /// protected so derived code can tell a user stop from a normal end.
        /// </summary>
        protected bool operationCancelByUser;
        /// <summary>
        /// Both constructors set this to true. When false, the button is disabled during a run
        /// instead of offering to stop it.
        /// </summary>
        protected bool enableCancelOperation;
        /// <summary>
        /// Null until the first run's DoWork stores its thread; OnClosing aborts it.
        /// </summary>
        private Thread ElaborationThread;
        private ExecutableQuery query;
        private ProcessLeafData processLeafData;
        #endregion

        #region Constructors
        protected override void WndProc(ref Message message)
        {
          // The message is always passed on to base afterwards. OnClosing separately checks
          // SystemShutdown.IsTrue to skip its question.
          if (message.Msg == WM_QUERYENDSESSION)
          {
            // the system is shutting down now, so we must not
            // prevent this from happining...

            // send a shutdown message to locked tasks
            BelriVel.Framework.Menu.SystemShutdown.Shutdown();
          }
          base.WndProc(ref message);
        }
        public ElaborationForm()
        {
            this.InitializeComponent();
            this.enableCancelOperation = true;
        }

        public ElaborationForm(Connection connection, InfoSystem infoSystem)
        {
            // The connection and info system are stored before InitializeComponent runs.
            this.ConnectionIstance = connection;
            this.InfoSystemInstance = infoSystem;
            InitializeComponent();
            this.enableCancelOperation = true;

        }
        #endregion

        /// <summary>Closing validates the active control, as .NET Framework's does (Mono's WM_CLOSE validates every control, even one never edited).</summary>
        public override bool ValidateChildren() { return Validate(); }

        /// <summary>Mono scales every child again at each derived form's InitializeComponent (.NET only the ones it has just laid out, so
        /// once): under Mono the children are scaled once, when the form is loaded, by the factor the form was scaled by.</summary>
        protected override bool ScaleChildren { get { return Type.GetType("Mono.Runtime") == null && base.ScaleChildren; } }
        /// <summary>
        /// Keeps the last factor passed to ScaleControl; (1, 1) leaves children unchanged if the
        /// form is never scaled.
        /// </summary>
        private System.Drawing.SizeF childrenScale = new System.Drawing.SizeF(1, 1);
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified) { childrenScale = factor; base.ScaleControl(factor, specified); }
        protected override void OnLoad(EventArgs e)
        {
            // Only direct children are scaled, and only when ScaleChildren is false, that is under
            // Mono. For example, a form scaled by (1.25, 1.25) scales each child by 1.25 here.
            // This runs before base.OnLoad, so Load handlers and derived OnLoad code see the
            // scaled layout.
            if (!ScaleChildren) foreach (Control child in Controls) child.Scale(childrenScale);
            base.OnLoad(e);
        }

        #region Protected Methods
        /// <summary>
        /// Created before OnRunElaboration runs and passed to RunWorkerAsync, so OnDoWorkBackground
        /// receives it as e.Argument.
        /// </summary>
        protected virtual object CreateDoWorkArgument()
        {
            object parameters = new object();
            return parameters;
        }


        /// <summary>
        /// Runs on the UI thread before the worker starts; setting e.Cancel keeps the worker from
        /// starting.
        /// </summary>
        protected virtual void OnRunElaboration(RunElaborationEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker thread, so controls must be updated through SetProgressValue and
        /// SetProgressMaximum. CancelAsync only raises CancellationPending, which this method has
        /// to poll; e.Result reaches OnWorkCompleted.
        /// </summary>
        protected virtual void OnDoWorkBackground(DoWorkEventArgs e)
        {
        }
 
        /// <summary>
        /// Called on the UI thread after the button is reset and the bar is full.
        /// </summary>
        protected virtual void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
        }
          
        /// <summary>
        /// Only a busy worker triggers the question. No sets Cancel and keeps the form open; Yes
        /// aborts the recorded thread. base.OnClosing runs in every case.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (this.bgwElaborationBase.IsBusy)
            {
              if (SystemShutdown.IsTrue || MessageBox.Show("Attenzione : elaborazione in corso. Terminare l'elaborazione ?", "eFiscali", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (this.ElaborationThread != null)
                    {
                        this.ElaborationThread.Abort();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            base.OnClosing(e);
        }
        #endregion
        #region Properties
        protected bool EnableCancelOperation
        {
            get { return enableCancelOperation; }
            set { enableCancelOperation = value; }
        }

        public Connection ConnectionIstance
        {
            get { return connection; }
            set { connection = value; }
        }

        /// <summary>
        /// Shares the same field as ConnectionIstance.
        /// </summary>
        Connection IProcessForm.ConnectionInstance
        {
            get { return connection; }
            set { connection = value; }
        }

        public ProcessLeafData ElaborationData
        {
            get
            {
                return this.processLeafData;
            }
            set
            {
                this.processLeafData = value;
            }
        }

        [Obsolete("Sostituito da InfoSystemInstance")]
        public InfoSystem InfoSystemIstance
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }

        /// <summary>
        /// Forwards to the obsolete property, so both names read and write the same field.
        /// </summary>
        public InfoSystem InfoSystemInstance
        {
          get { return InfoSystemIstance; }
          set { InfoSystemIstance = value; }
        }
        public BelriVel.Framework.QueryBuilder.ExecutableQuery Query
        {
            get { return query; }
            set { query = value; }
        }
        #endregion

        #region Event Methods

        private void btExecute_Click(object sender, EventArgs e)
        {
          try
          {
            // The caption is the state: start while it reads "Esegui", otherwise stop. Changing
            // the literal captions would break this test.
            if (btExecute.Text == "Esegui")
            {
              object TwParameters = this.CreateDoWorkArgument();
              RunElaborationEventArgs EAERunElaborationArgs = new RunElaborationEventArgs();
              this.OnRunElaboration(EAERunElaborationArgs);
              if (!EAERunElaborationArgs.Cancel)
              {
                if (this.enableCancelOperation)
                {
                  operationCancelByUser = false;
                  btExecute.Text = "Interrompi";
                }
                else
                {
                  btExecute.Enabled = false;
                }
                this.bgwElaborationBase.RunWorkerAsync(TwParameters);
              }
            }
            else
            {
              // The button stays disabled until InternalOnWorkCompleted re-enables it.
              this.btExecute.Text = "Richiesta interruzione. Attendi.";
              this.btExecute.Enabled = false;
              bgwElaborationBase.CancelAsync();
              operationCancelByUser = true;
            }
          }
          catch(Exception ex)
          {
            MessageBox.Show(ex.Message);
          }
        }

        #endregion

        private void bgwElaborationBase_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // ResetAbort turns an abort from OnClosing into a normal return, so
                // RunWorkerCompleted still fires.
                ElaborationThread = Thread.CurrentThread;
                this.OnDoWorkBackground(e);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }
        }

        private void InternalOnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            // Re-enters on the UI thread when called from another thread, before touching the
            // button.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { InternalOnWorkCompleted(e); }));
                return;
            }
            btExecute.Text = "Esegui";
            this.btExecute.Enabled = true;
            // The bar is filled whether the run ended normally, was cancelled or failed.
            this.SetProgressValue(progressElaboration.Maximum);
            OnWorkCompleted(e);
        }


        private void bgwElaborationBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            InternalOnWorkCompleted(e);
        }

        public void SetProgressValue(int value)
        {
            if (this.InvokeRequired)
            {
                // ripeto questo metodo sul thread dell'applicazione
                this.Invoke(new MethodInvoker(delegate { SetProgressValue(value); }));
                return;
            }
            // Values above Maximum are ignored; with Maximum 100, a value of 150 leaves the bar
            // unchanged.
            if (value <= progressElaboration.Maximum)
            {
                progressElaboration.Value = value;
            }
        }

        public void SetProgressMaximum(int maximum)
        {
            if (this.InvokeRequired)
            {
                // ripeto questo metodo sul thread dell'applicazione
                this.Invoke(new MethodInvoker(delegate { SetProgressMaximum(maximum); }));
                return;
            }
            progressElaboration.Maximum = maximum;
        }

        public void RegisterProgressElaborationEvent(IProgressElaborationEvent sender)
        {
            sender.ProgressChanged += new ProgressElaborationEventHandler(sender_ProgressChanged);
        }

        /// <summary>
        /// Value is set before Maximum, so with Maximum 100, an event carrying Value 150 and
        /// Maximum 200 leaves the value unchanged and raises the maximum to 200.
        /// </summary>
        void sender_ProgressChanged(ProgressElaborationArgs args )
        {
            this.SetProgressValue(args.Value);
            this.SetProgressMaximum(args.Maximum);
        }

        /// <summary>
        /// Removing works with a new delegate instance because delegates compare equal by target
        /// and method.
        /// </summary>
        public void UnRegisterProgressElaborationEvent(IProgressElaborationEvent sender)
        {
            sender.ProgressChanged -= new ProgressElaborationEventHandler(sender_ProgressChanged);
        }

        /// <summary>
        /// Forwards the interface call to Form.Show.
        /// </summary>
        void IProcessForm.Show()
        {
            this.Show();
        }
    }
}
