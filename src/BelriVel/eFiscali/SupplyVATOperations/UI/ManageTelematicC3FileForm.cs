/*
 * Collects telematic files and the protocol numbers they replace, then passes them to a business
 * object that processes them during the base form's background elaboration. On load it checks the
 * C3 module key, opens its own cloned connection, and picks the SP or C3 business object from the
 * Spesometro global flag; either one is used only through ITelematicSupplyManage. The grid is
 * bound to a BindingList that the file dialog and the delete button edit. When the elaboration
 * runs, the list becomes a params object, the business object fills a ReportResultManager, and on
 * completion that manager is shown in a log form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using BelriVel.Framework;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Elaboration;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.PKC;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public class ManageTelematicC3FileForm : ElaborationForm
	{
		#region Variable declaration

		/// <summary>
		/// Business object chosen in OnLoad by the Spesometro flag and set only there; it runs the
		/// background work, and its progress event is unhooked on closing.
		/// </summary>
		ITelematicSupplyManage telematicFileBS; 
		/// <summary>
		/// Created fresh for each background run and read by OnWorkCompleted, so each run gets its
		/// own instance.
		/// </summary>
		ReportResultManager repResMgr;
		/// <summary>
		/// Cloned from the form's connection and opened in OnLoad, then kept open for the business
		/// object until the form closes.
		/// </summary>
		Connection cnnClone;
		
		#endregion

		#region Constructors

		public ManageTelematicC3FileForm() 
		{
			InitializeComponent();
		}

		public ManageTelematicC3FileForm(Connection connection, InfoSystem infoSystem) 
			: base(connection, infoSystem)
		{
			InitializeComponent();
		}

		#endregion
		
		#region Event handlers

		protected override void OnLoad(EventArgs e)
		{
			if (!DesignMode)
			{
				try
				{
					// The key check runs before base.OnLoad; if it throws, the catch shows the
					// message and closes the form, skipping the base load and all setup below.
					ProtectKey protectKey = new ProtectKey();
					protectKey.VerifyC3Module();

                    base.OnLoad(e);

					InfoSystem infoSystem = new InfoSystem(InfoSystemIstance.SaveXML());

					//connessione clonata, chiusa quando la form viene chiusa
					cnnClone = new Connection(ConnectionIstance);
					cnnClone.Open();

                    if (GlobalParam.Instance.Spesometro)
					    this.telematicFileBS = (ITelematicSupplyManage)BusinessObjectFactory.CreateInstance(typeof(SPFileCommunicationBS).FullName, cnnClone, infoSystem, null);
                    else
                        this.telematicFileBS = (ITelematicSupplyManage)BusinessObjectFactory.CreateInstance(typeof(C3FileCommunicationBS).FullName, cnnClone, infoSystem, null);

					// Progress reported by the business object drives the base form's progress
					// bar; OnClosing removes this handler.
					this.telematicFileBS.ProgressChanged += new ProgressElaborationEventHandler(telematicFileBS_ProgressChanged);

					this.openTelematicFileDialog.Multiselect = true;
					this.openTelematicFileDialog.FileOk += new CancelEventHandler(openTelematicFileDialog_FileOk);

					TelematicFilesListGrid.DataSource = telematicFileList;
					EnableDisableDeleteButton();
				}
				catch (Exception exc)
				{
					MessageView.Show(MessageView.Level.Error, exc.Message);
					this.Close();
				}
			}
		}

		private void telematicFileBS_ProgressChanged(ProgressElaborationArgs args)
		{
			base.SetProgressMaximum(args.Maximum);
			base.SetProgressValue(args.Value);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			// base.OnClosing runs first so any Cancel it sets is seen; cleanup is skipped when
			// closing is cancelled or when OnLoad never created the connection, as in design mode.
			if (this.cnnClone != null && !e.Cancel)
			{
				this.telematicFileBS.ProgressChanged -= new ProgressElaborationEventHandler(telematicFileBS_ProgressChanged);
				this.cnnClone.Close();
			}
		}

		private void openTelematicFileDialog_FileOk(Object sender, CancelEventArgs e)
		{
			foreach (string fileToProcess in this.openTelematicFileDialog.FileNames)
			{
				// Each selected path becomes a row with no protocol number; choosing the same file
				// twice adds two rows.
				telematicFileList.Add(new TelematicFileItem(fileToProcess, null));
			}			
		}
        
		protected override object CreateDoWorkArgument()
		{
			ManageTelematicFileParams currParams = new ManageTelematicFileParams();
			// Files enter the params in list order, and the VAT year is the current year from the
			// global parameters.
			foreach (TelematicFileItem telematicFileItem in telematicFileList)
			{
				currParams.AddTelematicFile(telematicFileItem.FileName, telematicFileItem.ProtocolNumber);
			}
			currParams.VatYear = GlobalParam.Instance.CurrentYear;
			return currParams;
		}

		protected override void OnRunElaboration(RunElaborationEventArgs e)
		{
			base.OnRunElaboration(e);
		}
		
		protected override void OnDoWorkBackground(DoWorkEventArgs e)
		{
			// recupera parametri applicazione
			ManageTelematicFileParams currParams = (ManageTelematicFileParams)e.Argument;

			//esegue la manipolazione dei telematici
			this.repResMgr = new ReportResultManager();
			telematicFileBS.ManageTelematicFile(currParams, this.repResMgr);


			base.OnDoWorkBackground (e);
		}

		protected override  void OnWorkCompleted(RunWorkerCompletedEventArgs e)
		{
			// Opens a non-modal log form over the messages collected by the last run.
			MessagesLogListDisplayForm msgLogForm = new MessagesLogListDisplayForm(this.repResMgr, null);
			msgLogForm.Show();
		}

		private void btFolderBrowser_Click(object sender, EventArgs e)
		{			
			this.openTelematicFileDialog.RestoreDirectory = true;	
			// The dialog result is ignored: rows are added only by the FileOk handler on
			// confirmation, and the delete button is refreshed either way.
			this.openTelematicFileDialog.ShowDialog(this);	
			
			EnableDisableDeleteButton();
		}

		private void btDeleteRow_Click(object sender, EventArgs e)
		{
			if (this.TelematicFilesListGrid.ActiveRow != null)
			{
				this.telematicFileList.Remove((TelematicFileItem)this.TelematicFilesListGrid.ActiveRow.ListObject);
				EnableDisableDeleteButton();
			}
		}

		#endregion

		#region Event executers

		private void EnableDisableDeleteButton()
		{
			// The button stays enabled while the list has any row, even with no active row, in
			// which case btDeleteRow_Click does nothing.
			if (this.telematicFileList.Count>0)
				btDeleteRow.Enabled = true;
			else
				btDeleteRow.Enabled = false;
		}
		#endregion

		#region Specific private methods

		private BindingList<TelematicFileItem> telematicFileList = new BindingList<TelematicFileItem>();

		#endregion

		#region Initialization methods

		private void TelematicFilesListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			StringFieldDescriptor protocolFieldDescr = new StringFieldDescriptor();
			protocolFieldDescr.AllowedChars = AllowedChars.AlfaNumeric;
			protocolFieldDescr.Length = 17;
			protocolFieldDescr.LabelDescription = "Numero protocollo";
			// Index 1 is ProtocolNumber in the designer band, so this 17-character alphanumeric
			// descriptor reaches the protocol column only while that column order holds.
			AlrilixUltraGrid.SetColumnProperty(e.Layout.Bands[0].Columns[1], protocolFieldDescr);
		}
		
		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn col0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProtocolNumber", 1);
            this.openTelematicFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbTelematicFiles = new System.Windows.Forms.GroupBox();
            this.TelematicFilesListGrid = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.btDeleteRow = new System.Windows.Forms.Button();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbTelematicFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TelematicFilesListGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(560, 241);
            this.btExecute.TabIndex = 3;
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbTelematicFiles);
            this.tabPParameters.Size = new System.Drawing.Size(717, 207);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(725, 233);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 270);
            this.progressElaboration.Size = new System.Drawing.Size(725, 20);
            // 
            // gbTelematicFiles
            // 
            this.gbTelematicFiles.Controls.Add(this.TelematicFilesListGrid);
            this.gbTelematicFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTelematicFiles.Location = new System.Drawing.Point(3, 3);
            this.gbTelematicFiles.Name = "gbTelematicFiles";
            this.gbTelematicFiles.Size = new System.Drawing.Size(711, 201);
            this.gbTelematicFiles.TabIndex = 32;
            this.gbTelematicFiles.TabStop = false;
            this.gbTelematicFiles.Text = "Lista file telematici";
            // 
            // TelematicFilesListGrid
            // 
            this.TelematicFilesListGrid.AutoResize = true;
            this.TelematicFilesListGrid.DisableBehavior = false;
            this.TelematicFilesListGrid.DisableContextMenu = false;
            col0.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            col0.Header.Caption = "File telematico";
            col0.Header.VisiblePosition = 0;
            col0.Width = 525;
            col1.Header.Caption = "Protocollo da sostituire";
            col1.Header.VisiblePosition = 1;
            col1.MaskInput = "";
            col1.MaxLength = 10;
            col1.Width = 158;
            Band.Columns.AddRange(new object[] {
            col0,
            col1});
            this.TelematicFilesListGrid.DisplayLayout.BandsSerializer.Add(Band);
            this.TelematicFilesListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TelematicFilesListGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.TelematicFilesListGrid.Location = new System.Drawing.Point(3, 16);
            this.TelematicFilesListGrid.MasterBindingSource = null;
            this.TelematicFilesListGrid.MasterDataMember = null;
            this.TelematicFilesListGrid.Name = "TelematicFilesListGrid";
            this.TelematicFilesListGrid.SaveLayout = true;
            this.TelematicFilesListGrid.Size = new System.Drawing.Size(705, 182);
            this.TelematicFilesListGrid.TabIndex = 0;
            this.TelematicFilesListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TelematicFilesListGrid_InitializeLayout);
            // 
            // btFolderBrowser
            // 
            this.btFolderBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFolderBrowser.Location = new System.Drawing.Point(7, 242);
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.Size = new System.Drawing.Size(117, 22);
            this.btFolderBrowser.TabIndex = 1;
            this.btFolderBrowser.Text = "Inserisci riga ...";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // btDeleteRow
            // 
            this.btDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDeleteRow.Location = new System.Drawing.Point(130, 242);
            this.btDeleteRow.Name = "btDeleteRow";
            this.btDeleteRow.Size = new System.Drawing.Size(117, 22);
            this.btDeleteRow.TabIndex = 2;
            this.btDeleteRow.Text = "Cancella riga";
            this.btDeleteRow.UseVisualStyleBackColor = true;
            this.btDeleteRow.Click += new System.EventHandler(this.btDeleteRow_Click);
            // 
            // ManageTelematicC3FileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 293);
            this.Controls.Add(this.btDeleteRow);
            this.Controls.Add(this.btFolderBrowser);
            this.Name = "ManageTelematicC3FileForm";
            this.Text = "Manipolazione file telematico";
            this.Controls.SetChildIndex(this.tabParameters, 0);
            this.Controls.SetChildIndex(this.btFolderBrowser, 0);
            this.Controls.SetChildIndex(this.btExecute, 0);
            this.Controls.SetChildIndex(this.progressElaboration, 0);
            this.Controls.SetChildIndex(this.btDeleteRow, 0);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbTelematicFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TelematicFilesListGrid)).EndInit();
            this.ResumeLayout(false);
        }

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.OpenFileDialog openTelematicFileDialog;
		private System.Windows.Forms.GroupBox gbTelematicFiles;
		private AlrilixUltraGrid TelematicFilesListGrid;
		private System.Windows.Forms.Button btFolderBrowser;
		private Button btDeleteRow;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
