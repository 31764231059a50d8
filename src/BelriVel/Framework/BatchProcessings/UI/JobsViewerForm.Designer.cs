namespace BelriVel.Framework.BatchProcessings.UI {
    partial class JobsViewerForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobsViewerForm));
            this.JobsGrid = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.ToolBtnWaiting = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnRunning = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnError = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnCompleted = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.serviceStatus = new System.Windows.Forms.ToolStripButton();
            this.ServiceStatusLabel = new System.Windows.Forms.ToolStripLabel();
            this.ToolBtnEditMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.SelectAllButton = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.RequeueSelectedButton = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteSelectedButton = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteCompletedButton = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.JobsGrid)).BeginInit();
            this.ToolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // JobsGrid
            // 
            this.JobsGrid.AutoResize = true;
            this.JobsGrid.DisableBehavior = false;
            this.JobsGrid.DisableContextMenu = false;
            this.JobsGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.JobsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JobsGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.JobsGrid.Location = new System.Drawing.Point(0, 25);
            this.JobsGrid.MasterBindingSource = null;
            this.JobsGrid.MasterDataMember = null;
            this.JobsGrid.Name = "JobsGrid";
            this.JobsGrid.SaveLayout = true;
            this.JobsGrid.Size = new System.Drawing.Size(1080, 387);
            this.JobsGrid.TabIndex = 0;
            this.JobsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.JobsGrid_InitializeLayout);
            this.JobsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.JobsGrid_InitializeRow);
            this.JobsGrid.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.JobsGrid_BeforeRowDeactivate);
            this.JobsGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.JobsGrid_DoubleClickRow);
            this.JobsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JobsGrid_MouseDown);
            // 
            // ToolBar
            // 
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBtnWaiting,
            this.ToolBtnRunning,
            this.ToolBtnError,
            this.ToolBtnCompleted,
            this.ToolBtnAll,
            this.toolStripSeparator1,
            this.serviceStatus,
            this.ServiceStatusLabel,
            this.ToolBtnEditMenu});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Size = new System.Drawing.Size(1080, 25);
            this.ToolBar.TabIndex = 2;
            this.ToolBar.Text = "ToolBar";
            // 
            // ToolBtnWaiting
            // 
            this.ToolBtnWaiting.CheckOnClick = true;
            this.ToolBtnWaiting.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtnWaiting.Image")));
            this.ToolBtnWaiting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnWaiting.Name = "ToolBtnWaiting";
            this.ToolBtnWaiting.Size = new System.Drawing.Size(71, 22);
            this.ToolBtnWaiting.Text = "In attesa";
            this.ToolBtnWaiting.CheckedChanged += new System.EventHandler(this.ToolBtnWaiting_CheckedChanged);
            // 
            // ToolBtnRunning
            // 
            this.ToolBtnRunning.CheckOnClick = true;
            this.ToolBtnRunning.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.JobRunning;
            this.ToolBtnRunning.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnRunning.Name = "ToolBtnRunning";
            this.ToolBtnRunning.Size = new System.Drawing.Size(98, 22);
            this.ToolBtnRunning.Text = "In esecuzione";
            this.ToolBtnRunning.CheckedChanged += new System.EventHandler(this.ToolBtnRunning_CheckedChanged);
            // 
            // ToolBtnError
            // 
            this.ToolBtnError.CheckOnClick = true;
            this.ToolBtnError.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.JobFailed;
            this.ToolBtnError.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnError.Name = "ToolBtnError";
            this.ToolBtnError.Size = new System.Drawing.Size(71, 22);
            this.ToolBtnError.Text = "In errore";
            this.ToolBtnError.CheckedChanged += new System.EventHandler(this.ToolBtnError_CheckedChanged);
            // 
            // ToolBtnCompleted
            // 
            this.ToolBtnCompleted.CheckOnClick = true;
            this.ToolBtnCompleted.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.JobCompleted;
            this.ToolBtnCompleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnCompleted.Name = "ToolBtnCompleted";
            this.ToolBtnCompleted.Size = new System.Drawing.Size(86, 22);
            this.ToolBtnCompleted.Text = "Completati";
            this.ToolBtnCompleted.CheckedChanged += new System.EventHandler(this.ToolBtnCompleted_CheckedChanged);
            // 
            // ToolBtnAll
            // 
            this.ToolBtnAll.CheckOnClick = true;
            this.ToolBtnAll.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.JobAll;
            this.ToolBtnAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnAll.Name = "ToolBtnAll";
            this.ToolBtnAll.Size = new System.Drawing.Size(52, 22);
            this.ToolBtnAll.Text = "Tutti";
            this.ToolBtnAll.CheckedChanged += new System.EventHandler(this.ToolBtnAll_CheckedChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // serviceStatus
            // 
            this.serviceStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.serviceStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.serviceStatus.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.ServiceUnavailable;
            this.serviceStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.serviceStatus.Name = "serviceStatus";
            this.serviceStatus.Size = new System.Drawing.Size(23, 22);
            this.serviceStatus.Click += new System.EventHandler(this.serviceStatus_Click);
            // 
            // ServiceStatusLabel
            // 
            this.ServiceStatusLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ServiceStatusLabel.Name = "ServiceStatusLabel";
            this.ServiceStatusLabel.Size = new System.Drawing.Size(98, 22);
            this.ServiceStatusLabel.Text = "Stato del servizio:";
            // 
            // ToolBtnEditMenu
            // 
            this.ToolBtnEditMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectAllButton,
            this.toolStripSeparator2,
            this.RequeueSelectedButton,
            this.toolStripSeparator3,
            this.DeleteSelectedButton,
            this.DeleteCompletedButton});
            this.ToolBtnEditMenu.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.EditMenu;
            this.ToolBtnEditMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnEditMenu.Name = "ToolBtnEditMenu";
            this.ToolBtnEditMenu.Size = new System.Drawing.Size(83, 22);
            this.ToolBtnEditMenu.Text = "Modifica";
            // 
            // SelectAllButton
            // 
            this.SelectAllButton.Name = "SelectAllButton";
            this.SelectAllButton.Size = new System.Drawing.Size(227, 22);
            this.SelectAllButton.Text = "Seleziona tutto";
            this.SelectAllButton.Click += new System.EventHandler(this.ToolBtnSelectAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(224, 6);
            // 
            // RequeueSelectedButton
            // 
            this.RequeueSelectedButton.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.Requeue;
            this.RequeueSelectedButton.Name = "RequeueSelectedButton";
            this.RequeueSelectedButton.Size = new System.Drawing.Size(227, 22);
            this.RequeueSelectedButton.Text = "Riaccoda selezionati in errore";
            this.RequeueSelectedButton.Click += new System.EventHandler(this.RequeueSelectedButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(224, 6);
            // 
            // DeleteSelectedButton
            // 
            this.DeleteSelectedButton.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.Delete;
            this.DeleteSelectedButton.Name = "DeleteSelectedButton";
            this.DeleteSelectedButton.Size = new System.Drawing.Size(227, 22);
            this.DeleteSelectedButton.Text = "Elimina selezionati";
            this.DeleteSelectedButton.Click += new System.EventHandler(this.ToolBtnDeleteSelected_Click);
            // 
            // DeleteCompletedButton
            // 
            this.DeleteCompletedButton.Image = BelriVel.Framework.BatchProcessing.Properties.Resources.Delete;
            this.DeleteCompletedButton.Name = "DeleteCompletedButton";
            this.DeleteCompletedButton.Size = new System.Drawing.Size(227, 22);
            this.DeleteCompletedButton.Text = "Elimina completati";
            this.DeleteCompletedButton.Click += new System.EventHandler(this.ToolBtnDeleteCompleted_Click);
            // 
            // JobsViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 412);
            this.Controls.Add(this.JobsGrid);
            this.Controls.Add(this.ToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "JobsViewerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Background";
            ((System.ComponentModel.ISupportInitialize)(this.JobsGrid)).EndInit();
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BelriVel.Framework.GridControls.AlrilixUltraGrid JobsGrid;
        private System.Windows.Forms.ToolStrip ToolBar;
        private System.Windows.Forms.ToolStripButton ToolBtnWaiting;
        private System.Windows.Forms.ToolStripButton ToolBtnRunning;
        private System.Windows.Forms.ToolStripButton ToolBtnCompleted;
        private System.Windows.Forms.ToolStripButton ToolBtnError;
        private System.Windows.Forms.ToolStripButton ToolBtnAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton serviceStatus;
        private System.Windows.Forms.ToolStripLabel ServiceStatusLabel;
        private System.Windows.Forms.ToolStripDropDownButton ToolBtnEditMenu;
        private System.Windows.Forms.ToolStripMenuItem SelectAllButton;
        private System.Windows.Forms.ToolStripMenuItem DeleteSelectedButton;
        private System.Windows.Forms.ToolStripMenuItem DeleteCompletedButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem RequeueSelectedButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
