/*
 * Runs a long elaboration on a BackgroundWorker from a process-parameter form and shows query
 * results, either page by page or all at once. The execute button is both start and stop: it
 * checks AllowExecute, builds the worker argument, lets OnRunElaboration veto the run, then starts
 * OnDoWorkBackground on the worker thread, and OnWorkCompleted runs back on the UI thread. Worker
 * code reports progress through SetProgressMaximum and SetProgressValue, which marshal to the UI
 * thread. Execute keeps one QueryExecutor between paginated calls and types the DataTable columns
 * from cached entity definitions; ProcessQuery drops that executor so reading starts over.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using BelriVel.Framework.Connections;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseProcess;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.Menu;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;

using Infragistics.Win.UltraWinProgressBar;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	public class ElaborationQueryForm : BaseProcessParameterForm
	{
		/// <summary>
		/// Set false when a cancellable run starts and true when the user asks to stop; this class
		/// never reads it, so derived work code must check it.
		/// </summary>
		protected bool operationCancelByUser;
		/// <summary>
		/// True after either constructor; when false, the button is disabled for the whole run
		/// instead of becoming a stop button.
		/// </summary>
		protected bool enableCancelOperation;
		/// <summary>
		/// The worker thread, captured in DoWork so OnClosing can abort it; null until the first
		/// run starts.
		/// </summary>
		private Thread ElaborationThread;
        /// <summary>
        /// Kept between paginated Execute calls so each call reads the next page; null means the
        /// next call opens a new read.
        /// </summary>
        private QueryExecutor queryExecutor;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Button btExecute;
        protected System.ComponentModel.BackgroundWorker bgwElaborationBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Company;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CompanySelection;
        private System.Windows.Forms.Button btSelectAllCompanies;
        private System.Windows.Forms.Button btDeselectAllCompanies;
        protected Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressElaboration;
        protected System.Windows.Forms.Panel panelDown;
        /// <summary>
        /// Windows message sent to top-level windows when the user session is ending.
        /// </summary>
        private static int WM_QUERYENDSESSION = 0x0011;
        
        protected override void WndProc(ref Message message)
        {
            // OnClosing reads SystemShutdown.IsTrue to close without the confirmation prompt
            // during a session end.
            if (message.Msg == ElaborationQueryForm.WM_QUERYENDSESSION)
            {
                SystemShutdown.Shutdown();
            }
            
            base.WndProc(ref message);
        }

        /// <summary>
        /// Maps business name to entity definition so GetFieldType creates each business object
        /// only once per form instance.
        /// </summary>
        private Dictionary<string, EntityDefinition> entityCache =
         new Dictionary<string, EntityDefinition>();

		#region  Codice generato da Progettazione Windows Form 
		// NOTA: la procedura che segue è richiesta da Progettazione Windows Form
		public ElaborationQueryForm(): base()
		{
			//Questa chiamata è richiesta da Progettazione Windows Form.
			InitializeComponent();
			enableCancelOperation = true;
			// Must match ExecuteButtonText, because InternalExecuteClick compares the label
			// against it to tell idle from running.
			btExecute.Text = ExecuteButtonText;
		}

		public ElaborationQueryForm(Connection connection, InfoSystem infoSystem):base(connection, infoSystem)
		{
			//Questa chiamata è richiesta da Progettazione Windows Form.
			InitializeComponent();
			enableCancelOperation = true;
			btExecute.Text = ExecuteButtonText;
		}

        /// <summary>
        /// Crea il parametro che verrà passato alla funzione "OnDoWorkBackground"
        /// </summary>
        /// <returns>Parametro da elaborare</returns>
        protected virtual object CreateDoWorkArgument()
        {
            // Subclasses override this; the value reaches OnDoWorkBackground as e.Argument.
            object arg = new object();

            return arg;
        }

        /// <summary>
        /// Runs on the UI thread after the argument is created and before the worker starts;
        /// setting e.Cancel to true stops the run.
        /// </summary>
        protected virtual void OnRunElaboration(RunElaborationEventArgs e)
        { 
        
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls directly; progress goes through
        /// SetProgressValue and SetProgressMaximum.
        /// </summary>
        protected virtual void OnDoWorkBackground(DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after the button is reset and the bar is filled to its maximum.
        /// </summary>
        protected virtual void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
        }

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (bgwElaborationBase.IsBusy)
			{
                // While a run is busy, a shutdown closes without asking; otherwise Yes aborts the
                // captured thread and No keeps the form open.
                if (SystemShutdown.IsTrue || MessageBox.Show("Attenzione : elaborazione in corso. Terminare l'elaborazione ?", "eFiscali", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					if (this.ElaborationThread != null)
					{
						ElaborationThread.Abort();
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

		#region Proprietà

        /// <summary>
        /// Abilita/disabilita la possibilità di interrompere il processo associato
        /// </summary>
        protected bool EnableCancelOperation
        {
            get { return enableCancelOperation; }
            set { enableCancelOperation = value; }
        }

		#endregion

		#region Gestione del bottone per eseguire l'elaborazione associata

        /// <summary>
        /// Gestisce l'evento sul bottone di esecuzione
        /// </summary>
        /// <param name="sender">Vedi .NET Framework'</param>
        /// <param name="e">Vedi .NET Framework'</param>
		protected void btExecute_Click(object sender, EventArgs e)
		{
			InternalExecuteClick();
		}

        /// <summary>
        /// Specifica se l'utente può eseguire l'azione di elaborazione.
        /// </summary>
        /// <returns>True se deve eseguire altrimenti false</returns>
        protected virtual bool AllowExecute()
        {
            return true;
        }

        /// <summary>
        /// Gestisce la pressione sul tasto di esecuzione
        /// </summary>
		protected void InternalExecuteClick()
		{
			try
			{
				// The button label is the run state: equal to ExecuteButtonText means idle, any
				// other text means a run is in progress.
				if (btExecute.Text == ExecuteButtonText)
				{
                    if (AllowExecute() == true)
                    {
                        object doWorkArg = CreateDoWorkArgument();
                        RunElaborationEventArgs e = new RunElaborationEventArgs();
                        OnRunElaboration(e);
                        if (e.Cancel == false)
                        {
                            // With cancellation on, the label changes to the stop text, so the
                            // next click takes the else branch.
                            if (enableCancelOperation)
                            {
                                operationCancelByUser = false;
                                btExecute.Text = "Interrompi";
                            }
                            else
                            {
                                btExecute.Enabled = false;
                            }
                            bgwElaborationBase.RunWorkerAsync(doWorkArg);
                        }
                    }
				}
				else
				{
					// The button stays disabled until RunWorkerCompleted re-enables it.
					// CancelAsync only sets CancellationPending, so the work stops only if
					// OnDoWorkBackground checks it.
					btExecute.Text = "Richiesta interruzione. Attendi.";
					btExecute.Enabled = false;
					bgwElaborationBase.CancelAsync();
					operationCancelByUser = true;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message);					
			}		
		}

        private void bgwElaborationBase_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Captured before the hook runs so that an abort from OnClosing hits this thread.
                ElaborationThread = Thread.CurrentThread;
                OnDoWorkBackground(e);
            }
            catch (ThreadAbortException)
            {
                // Cancels the abort so the exception does not travel beyond DoWork.
                Thread.ResetAbort();
            }
        }

        /// <summary>
        /// Testo che appare nel bottone di elaborazione
        /// </summary>
        protected virtual string ExecuteButtonText
        {
            get
            {
                return "Esegui";
            }
        }

        private void InternalOnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted may come on a non-UI thread, so the call is sent again through
            // Invoke before any control is touched.
            if (this.InvokeRequired)
            {
                MethodInvoker invoker = delegate { InternalOnWorkCompleted(e); };
                this.Invoke(invoker);
            }
            else
            {
                btExecute.Text = ExecuteButtonText;
                btExecute.Enabled = true;
                // The bar is filled to its maximum whether the run finished, was cancelled or
                // failed.
                progressElaboration.Value = progressElaboration.Maximum;
                OnWorkCompleted(e);
            }
        }

        private void bgwElaborationBase_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            InternalOnWorkCompleted(e);
        }

		#endregion

		#region Gestione della progress bar nel thread

        /// <summary>
        /// Informa la form del valore raggiunto dal progresso. 
        /// </summary>
		public void SetProgressValue(int value)
		{
			// Invoke blocks the worker until the UI thread has applied the value.
			if(this.progressElaboration.InvokeRequired)
			{
				MethodInvoker invoker = delegate {SetProgressValue(value);};
				this.progressElaboration.Invoke(invoker);
			}
			else
			{
                // Values above Maximum are ignored: with Maximum 100, a value of 120 leaves the
                // bar where it was. Call SetProgressMaximum first.
                if (value <= progressElaboration.Maximum)
                {
                    progressElaboration.Value = value;
                }
			}
		}

        /// <summary>
        /// Informa il sistema qual'è il valore massimo che rappresenta il valore massimo della progress bar. 
        /// </summary>
		public void SetProgressMaximum(int maximum)
		{
			if(this.progressElaboration.InvokeRequired)
			{
				MethodInvoker invoker = delegate {SetProgressMaximum(maximum);};
				this.progressElaboration.Invoke(invoker);
			}
			else
			{
				progressElaboration.Maximum = maximum;
			}
		}

		#endregion

        /// <summary>
        /// On the first call for a business name, creates the business object with a null
        /// transaction and caches its definition. It then finds the table by element alias and the
        /// field by field alias, and maps that field's database type to a .NET type.
        /// </summary>
        private Type GetFieldType(string businessName,
          string elementAlias, string fieldAlias)
        {
            if (!entityCache.ContainsKey(businessName))
            {
                IEntityHost entityHost = (IEntityHost)
                  BusinessObjectFactory.CreateInstance(
                    businessName, this.ConnectionInstance,
                    this.InfoSystemInstance, (GenericTransaction)null);
                entityCache.Add(businessName, entityHost.DefinitionEntity);
            }

            return AlrilixTypeConverter_GetSystemTypeFromEnum(
              entityCache[businessName].Tables[elementAlias].
              AllFieldsList[fieldAlias].Type);
        }

        /// <summary>
        /// Date, DateTime and Time all map to DateTime; Variant and any value not listed map to
        /// object.
        /// </summary>
        protected static Type AlrilixTypeConverter_GetSystemTypeFromEnum(AlrilixDbTypes alrilixDbType)
        {
            switch (alrilixDbType)
            {
                case AlrilixDbTypes.BitStatus:
                    return typeof(Boolean);
                case AlrilixDbTypes.Date:
                    return typeof(DateTime);
                case AlrilixDbTypes.DateTime:
                    return typeof(DateTime);
                case AlrilixDbTypes.Decimal:
                    return typeof(Decimal);
                case AlrilixDbTypes.GuidType:
                    return typeof(Guid);
                case AlrilixDbTypes.Integer:
                    return typeof(int);
                case AlrilixDbTypes.LongInteger:
                    return typeof(Int64);
                case AlrilixDbTypes.ShortInteger:
                    return typeof(Int16);
                case AlrilixDbTypes.Time:
                    return typeof(DateTime);
                case AlrilixDbTypes.Variant:
                    return typeof(object);
                case AlrilixDbTypes.VarChar:
                    return typeof(string);
                default:
                    return typeof(object);
            }
        }

        public override void ProcessQuery()
        {
            if (queryExecutor != null)
            {
                // The kept executor is disposed before the base runs, so the next paginated
                // Execute starts from the first page with a new Data table.
                queryExecutor.Dispose();
                queryExecutor = null;
            }
            base.ProcessQuery();
        }

        public virtual void OnStatementBuilt(ref SelectStatement statementInstance, QueryResultInfoFields infoFieldsInstance)
        {
            
        }

        protected override void Execute()
        {
            // Viene visulizzato il numero di righe numerate per pagina
            // altrimenti viene visulizzato il totale delle righe
            if (IsPaginated)
            {
                // Starting a new read also clears Data, so the table below is rebuilt with this
                // query's columns.
                if (queryExecutor == null)
                {
                    Data = null;
                    ExecutableQuery exQuery = Query.GetSimpleInstance();
                    queryExecutor = CreateQueryExecutor(exQuery, ConnectionInstance, InfoSystemInstance);
                    queryExecutor.BuildStatementDelegate = OnStatementBuilt;
                }
                QueryResultSet set = queryExecutor.ReadNextRows(RowForPage);

                // Columns are built once, from the first page's InfoFields. Each column is named
                // by field.Key and typed from the entity definition, and custom columns are added
                // after them.
                if (Data == null)
                {
                    Data = new QueryDataTableResultSet();

                    Data.DataTable = new AlrilixDataTable();
                    Data.InfoFields = set.InfoFields;
                    foreach (QueryResultInfoField field in Data.InfoFields.Values())
                    {
                        Data.DataTable.Columns.Add(field.Key,
                          GetFieldType(field.BusinessName,
                          field.TableAlias, field.FieldAlias));
                    }

                    AddCustomColumn(Data);
                }

                IsAllData = false;

                // A short page means there is nothing more to read: with RowForPage 50 and 30 rows
                // returned, IsAllData becomes true and the executor is released. A full page of 50
                // keeps the executor, so the next call may return 0 rows and end then.
                if (set.Count < RowForPage)
                {
                    queryExecutor.Dispose();
                    IsAllData = true;
                    queryExecutor = null;
                }
                
                Data = AddData(Data, set);
            }
            else
            {
                // Without paging, the whole table is read in one call and the executor is disposed
                // at once.
                QueryExecutor execution = CreateQueryExecutor(Query.GetSimpleInstance(), ConnectionInstance, InfoSystemInstance);
                QueryDataTableResultSet set = execution.ReadDataTable();
                AddCustomColumn(set);
                execution.Dispose();
                Data = set;
            }
            IsExecuted = true;
        }

        private QueryDataTableResultSet AddData(QueryDataTableResultSet data, QueryResultSet set)
        {
            // Rows.Add places values by position, so each row's values follow the order of
            // InfoFields.Keys().
            string[] keys = new string[data.InfoFields.Count];
            object[] values = new object[data.InfoFields.Count];

            int i = 0;

            foreach (string keyName in data.InfoFields.Keys())
            {
                keys[i++] = keyName;
            }

            foreach (QueryResultRow row in set)
            {
                for (int j = 0; j < values.Length; j++)
                {
                    values[j] = row[keys[j]].Value;
                }
                // Called once for each appended row, with the DataRow that was added.
                RowAdded(data.DataTable.Rows.Add(values));
            }

            return data;
        }

        /// <summary>
        /// Cosa fare quando viene aggiunta una nuova riga
        /// </summary>
        /// <param name="dataRow">Informazioni sulla riga</param>
        protected virtual void RowAdded(DataRow dataRow)
        { 
        
        }

        /// <summary>
        /// Rilascia le risorse occupate dalla struttura
        /// </summary>
        /// <param name="disposing">False se il comando viene chiamato dal metodo Finalize</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // NOTA: la procedura che segue è richiesta da Progettazione Windows Form
        // Può essere modificata in Progettazione Windows Form.  
        // Non modificarla nell'editor del codice.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElaborationQueryForm));
            this.btExecute = new System.Windows.Forms.Button();
            this.bgwElaborationBase = new System.ComponentModel.BackgroundWorker();
            this.CompanyDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanySelection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btSelectAllCompanies = new System.Windows.Forms.Button();
            this.btDeselectAllCompanies = new System.Windows.Forms.Button();
            this.progressElaboration = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.panelDown = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
            this.tabControlProcess.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.BaseProcessForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
            this.panelDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlProcess
            // 
            this.tabControlProcess.Size = new System.Drawing.Size(701, 362);
            this.tabControlProcess.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            this.tabControlProcess.TabPageMargins.ForceSerialization = true;
            // 
            // processQueryExecutorInputParameters
            // 
            this.processQueryExecutorInputParameters.CommandPanelVisible = true;
            this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
            this.processQueryExecutorInputParameters.Size = new System.Drawing.Size(697, 336);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Size = new System.Drawing.Size(697, 336);
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(697, 336);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(697, 336);
            // 
            // BaseProcessForm_Fill_Panel
            // 
            this.BaseProcessForm_Fill_Panel.Controls.Add(this.panelDown);
            this.BaseProcessForm_Fill_Panel.Location = new System.Drawing.Point(0, 23);
            this.BaseProcessForm_Fill_Panel.Size = new System.Drawing.Size(701, 420);
            this.BaseProcessForm_Fill_Panel.Controls.SetChildIndex(this.panelDown, 0);
            this.BaseProcessForm_Fill_Panel.Controls.SetChildIndex(this.tabControlProcess, 0);
            // 
            // toolbarsManager
            // 
            this.toolbarsManager.MenuSettings.ForceSerialization = true;
            this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
            this.toolbarsManager.Visible = false;
            // 
            // btExecute
            // 
            this.btExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExecute.Location = new System.Drawing.Point(530, 3);
            this.btExecute.Name = "btExecute";
            this.btExecute.Size = new System.Drawing.Size(168, 23);
            this.btExecute.TabIndex = 32;
            this.btExecute.Text = "Esegui";
            this.btExecute.UseVisualStyleBackColor = true;
            this.btExecute.Click += new System.EventHandler(this.btExecute_Click);
            // 
            // bgwElaborationBase
            // 
            this.bgwElaborationBase.WorkerReportsProgress = true;
            this.bgwElaborationBase.WorkerSupportsCancellation = true;
            this.bgwElaborationBase.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwElaborationBase_DoWork);
            this.bgwElaborationBase.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwElaborationBase_RunWorkerCompleted);
            // 
            // CompanyDes
            // 
            this.CompanyDes.HeaderText = "Descrizione";
            this.CompanyDes.Name = "CompanyDes";
            this.CompanyDes.ReadOnly = true;
            this.CompanyDes.Width = 300;
            // 
            // Company
            // 
            this.Company.HeaderText = "Azienda";
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            // 
            // CompanySelection
            // 
            this.CompanySelection.Frozen = true;
            this.CompanySelection.HeaderText = "Selezione azienda";
            this.CompanySelection.Name = "CompanySelection";
            // 
            // btSelectAllCompanies
            // 
            this.btSelectAllCompanies.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btSelectAllCompanies.Location = new System.Drawing.Point(178, 176);
            this.btSelectAllCompanies.Name = "btSelectAllCompanies";
            this.btSelectAllCompanies.Size = new System.Drawing.Size(166, 23);
            this.btSelectAllCompanies.TabIndex = 26;
            this.btSelectAllCompanies.Text = "Seleziona tutte le aziende";
            this.btSelectAllCompanies.UseVisualStyleBackColor = true;
            // 
            // btDeselectAllCompanies
            // 
            this.btDeselectAllCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDeselectAllCompanies.Location = new System.Drawing.Point(6, 176);
            this.btDeselectAllCompanies.Name = "btDeselectAllCompanies";
            this.btDeselectAllCompanies.Size = new System.Drawing.Size(166, 23);
            this.btDeselectAllCompanies.TabIndex = 28;
            this.btDeselectAllCompanies.Text = "Deseleziona tutte le aziende";
            this.btDeselectAllCompanies.UseVisualStyleBackColor = true;
            // 
            // progressElaboration
            // 
            this.progressElaboration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressElaboration.Location = new System.Drawing.Point(3, 32);
            this.progressElaboration.Name = "progressElaboration";
            this.progressElaboration.Size = new System.Drawing.Size(695, 22);
            this.progressElaboration.TabIndex = 34;
            this.progressElaboration.Text = "[Formatted]";
            // 
            // panelDown
            // 
            this.panelDown.Controls.Add(this.progressElaboration);
            this.panelDown.Controls.Add(this.btExecute);
            this.panelDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDown.Location = new System.Drawing.Point(0, 362);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new System.Drawing.Size(701, 58);
            this.panelDown.TabIndex = 35;
            // 
            // ElaborationQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 443);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ElaborationQueryForm";
            this.Text = "ElaborationForm";
            ((System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
            this.tabControlProcess.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
            this.panelDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}

    /// <summary>
    /// Passed to OnRunElaboration; Cancel starts false, and setting it to true stops the
    /// elaboration before the worker starts.
    /// </summary>
    public class RunElaborationEventArgs
    {
        private bool cancel;

        public RunElaborationEventArgs()
        {
            cancel = false;
        }

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }
}
