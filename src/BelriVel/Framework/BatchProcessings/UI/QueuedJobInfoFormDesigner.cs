/*
 * Builds the dialog's controls. The "Informazioni", "Proprietario" and "Tempistiche" group boxes
 * are docked to the top of a fill panel, and the "Messaggi" group box takes the remaining space
 * with the message grid. It also predeclares the grid band's columns and wires the grid events and
 * button clicks to the handlers in the other half of the class. Every edit control is disabled and
 * read-only.
 */
namespace BelriVel.Framework.BatchProcessings.UI
{
	partial class QueuedJobInfoForm
	{
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components, including the two binding sources created in the container, are
			// released only on an explicit Dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base Form then disposes the controls in its Controls tree.
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("QueuedJobInfoMsg", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CounterHId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobId");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MessageText");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MessageType");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueuedJobInfoForm));
			this.QueuedJobInfoMsgGrid = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
			this.queuedJobInfoMsgsBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.queuedJobInfoMsgsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.EnqueuedDateEditLabel = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.EnqueuedDateEdit = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.CompletedTimeLabel = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.CompletedTimeEdit = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.StartedTimeEditLabel = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.StartedTimeEdit = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
			this.JobStatusComboBox = new BelriVel.Framework.ListControls.AlrilixComboBox();
			this.ModifyBtn = new Infragistics.Win.Misc.UltraButton();
			this.UserIdIntEditLabel = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.WorkstationNameTextEditLabel = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.WorkstationNameTextEdit = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.ExecutionOrderEdit = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
			this.CampanyNameTextEdit = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.alrilixLabel3 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.BaseForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.UserTextEdit = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.DeleteBtn = new Infragistics.Win.Misc.UltraButton();
			this.alrilixLabel5 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.ActionTextEdit = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			this.DescriptionTextEditLabel = new BelriVel.Framework.BaseControls.AlrilixLabel();
			this.DescriptionTextEdit = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.QueuedJobInfoMsgGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.queuedJobInfoMsgsBindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.queuedJobInfoMsgsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EnqueuedDateEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CompletedTimeEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartedTimeEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.JobStatusComboBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WorkstationNameTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ExecutionOrderEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CampanyNameTextEdit)).BeginInit();
			this.BaseForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UserTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// QueuedJobInfoMsgGrid
			// 
			this.QueuedJobInfoMsgGrid.AutoResize = true;
			this.QueuedJobInfoMsgGrid.DisableBehavior = false;
			this.QueuedJobInfoMsgGrid.DisableContextMenu = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn10.Header.VisiblePosition = 2;
			ultraGridColumn11.Header.VisiblePosition = 3;
			ultraGridColumn12.Header.VisiblePosition = 4;
			ultraGridColumn13.Header.VisiblePosition = 5;
			ultraGridColumn14.Header.VisiblePosition = 6;
			ultraGridColumn15.Header.VisiblePosition = 7;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn6,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
			this.QueuedJobInfoMsgGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.QueuedJobInfoMsgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.QueuedJobInfoMsgGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
			this.QueuedJobInfoMsgGrid.Location = new System.Drawing.Point(3, 16);
			this.QueuedJobInfoMsgGrid.MasterBindingSource = null;
			this.QueuedJobInfoMsgGrid.MasterDataMember = null;
			this.QueuedJobInfoMsgGrid.Name = "QueuedJobInfoMsgGrid";
			this.QueuedJobInfoMsgGrid.SaveLayout = true;
			this.QueuedJobInfoMsgGrid.Size = new System.Drawing.Size(636, 271);
			this.QueuedJobInfoMsgGrid.TabIndex = 5;
			this.QueuedJobInfoMsgGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.QueuedJobInfoMsgGrid_InitializeLayout);
			this.QueuedJobInfoMsgGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.QueuedJobInfoMsgGrid_InitializeRow);
			this.QueuedJobInfoMsgGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.QueuedJobInfoMsgGrid_ClickCellButton);
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.EnqueuedDateEditLabel);
			this.ultraGroupBox2.Controls.Add(this.EnqueuedDateEdit);
			this.ultraGroupBox2.Controls.Add(this.CompletedTimeLabel);
			this.ultraGroupBox2.Controls.Add(this.CompletedTimeEdit);
			this.ultraGroupBox2.Controls.Add(this.StartedTimeEditLabel);
			this.ultraGroupBox2.Controls.Add(this.StartedTimeEdit);
			this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox2.Location = new System.Drawing.Point(0, 180);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(642, 76);
			this.ultraGroupBox2.TabIndex = 16;
			this.ultraGroupBox2.Text = "Tempistiche";
			// 
			// EnqueuedDateEditLabel
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.EnqueuedDateEditLabel.Appearance = appearance1;
			this.EnqueuedDateEditLabel.Location = new System.Drawing.Point(12, 19);
			this.EnqueuedDateEditLabel.Name = "EnqueuedDateEditLabel";
			this.EnqueuedDateEditLabel.Size = new System.Drawing.Size(100, 20);
			this.EnqueuedDateEditLabel.TabIndex = 13;
			this.EnqueuedDateEditLabel.Text = "Accodato il";
			// 
			// EnqueuedDateEdit
			// 
			this.EnqueuedDateEdit.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.DateTime;
			this.EnqueuedDateEdit.Enabled = false;
			this.EnqueuedDateEdit.Location = new System.Drawing.Point(132, 18);
			this.EnqueuedDateEdit.Margin = new System.Windows.Forms.Padding(2);
			this.EnqueuedDateEdit.MasterBindingSource = null;
			this.EnqueuedDateEdit.MasterDataMember = null;
			this.EnqueuedDateEdit.Name = "EnqueuedDateEdit";
			this.EnqueuedDateEdit.NullText = null;
			this.EnqueuedDateEdit.ReadOnly = true;
			this.EnqueuedDateEdit.Size = new System.Drawing.Size(144, 21);
			this.EnqueuedDateEdit.TabIndex = 12;
			this.EnqueuedDateEdit.TabStop = false;
			// 
			// CompletedTimeLabel
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.CompletedTimeLabel.Appearance = appearance2;
			this.CompletedTimeLabel.AssociatedControl = this.CompletedTimeEdit;
			this.CompletedTimeLabel.Location = new System.Drawing.Point(316, 43);
			this.CompletedTimeLabel.Name = "CompletedTimeLabel";
			this.CompletedTimeLabel.Size = new System.Drawing.Size(100, 23);
			this.CompletedTimeLabel.TabIndex = 11;
			this.CompletedTimeLabel.Text = "Fine elaborazione";
			// 
			// CompletedTimeEdit
			// 
			this.CompletedTimeEdit.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.DateTime;
			this.CompletedTimeEdit.Enabled = false;
			this.CompletedTimeEdit.Location = new System.Drawing.Point(450, 45);
			this.CompletedTimeEdit.Margin = new System.Windows.Forms.Padding(2);
			this.CompletedTimeEdit.MasterBindingSource = null;
			this.CompletedTimeEdit.MasterDataMember = null;
			this.CompletedTimeEdit.Name = "CompletedTimeEdit";
			this.CompletedTimeEdit.NullText = null;
			this.CompletedTimeEdit.ReadOnly = true;
			this.CompletedTimeEdit.Size = new System.Drawing.Size(144, 21);
			this.CompletedTimeEdit.TabIndex = 10;
			this.CompletedTimeEdit.TabStop = false;
			// 
			// StartedTimeEditLabel
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.StartedTimeEditLabel.Appearance = appearance3;
			this.StartedTimeEditLabel.AssociatedControl = this.StartedTimeEdit;
			this.StartedTimeEditLabel.Location = new System.Drawing.Point(12, 45);
			this.StartedTimeEditLabel.Name = "StartedTimeEditLabel";
			this.StartedTimeEditLabel.Size = new System.Drawing.Size(100, 23);
			this.StartedTimeEditLabel.TabIndex = 9;
			this.StartedTimeEditLabel.Text = "Inizio elaborazione";
			// 
			// StartedTimeEdit
			// 
			this.StartedTimeEdit.DateTimeFormat = BelriVel.Framework.BaseTypes.AlrilixDateTimeTypes.DateTime;
			this.StartedTimeEdit.Enabled = false;
			this.StartedTimeEdit.Location = new System.Drawing.Point(132, 45);
			this.StartedTimeEdit.Margin = new System.Windows.Forms.Padding(2);
			this.StartedTimeEdit.MasterBindingSource = null;
			this.StartedTimeEdit.MasterDataMember = null;
			this.StartedTimeEdit.Name = "StartedTimeEdit";
			this.StartedTimeEdit.NullText = null;
			this.StartedTimeEdit.ReadOnly = true;
			this.StartedTimeEdit.Size = new System.Drawing.Size(144, 21);
			this.StartedTimeEdit.TabIndex = 8;
			this.StartedTimeEdit.TabStop = false;
			// 
			// JobStatusComboBox
			// 
			this.JobStatusComboBox.DisplayMember = "Description";
			this.JobStatusComboBox.Enabled = false;
			this.JobStatusComboBox.Location = new System.Drawing.Point(132, 71);
			this.JobStatusComboBox.Margin = new System.Windows.Forms.Padding(2);
			this.JobStatusComboBox.MasterBindingSource = null;
			this.JobStatusComboBox.MasterDataMember = null;
			this.JobStatusComboBox.Name = "JobStatusComboBox";
			this.JobStatusComboBox.ReadOnly = true;
			this.JobStatusComboBox.Size = new System.Drawing.Size(179, 21);
			this.JobStatusComboBox.TabIndex = 0;
			this.JobStatusComboBox.TabStop = false;
			this.JobStatusComboBox.ValueMember = "Value";
			// 
			// ModifyBtn
			// 
			this.ModifyBtn.Location = new System.Drawing.Point(450, 71);
			this.ModifyBtn.Name = "ModifyBtn";
			this.ModifyBtn.Size = new System.Drawing.Size(113, 23);
			this.ModifyBtn.TabIndex = 15;
			this.ModifyBtn.Text = "Modifica";
			this.ModifyBtn.Click += new System.EventHandler(this.ModifyBtn_Click);
			// 
			// UserIdIntEditLabel
			// 
			appearance4.TextVAlignAsString = "Middle";
			this.UserIdIntEditLabel.Appearance = appearance4;
			this.UserIdIntEditLabel.Location = new System.Drawing.Point(12, 46);
			this.UserIdIntEditLabel.Name = "UserIdIntEditLabel";
			this.UserIdIntEditLabel.Size = new System.Drawing.Size(100, 21);
			this.UserIdIntEditLabel.TabIndex = 25;
			this.UserIdIntEditLabel.Text = "Utente";
			// 
			// WorkstationNameTextEditLabel
			// 
			appearance5.TextVAlignAsString = "Middle";
			this.WorkstationNameTextEditLabel.Appearance = appearance5;
			this.WorkstationNameTextEditLabel.Location = new System.Drawing.Point(316, 46);
			this.WorkstationNameTextEditLabel.Name = "WorkstationNameTextEditLabel";
			this.WorkstationNameTextEditLabel.Size = new System.Drawing.Size(100, 21);
			this.WorkstationNameTextEditLabel.TabIndex = 20;
			this.WorkstationNameTextEditLabel.Text = "Terminale";
			// 
			// WorkstationNameTextEdit
			// 
			this.WorkstationNameTextEdit.Enabled = false;
			this.WorkstationNameTextEdit.Location = new System.Drawing.Point(450, 46);
			this.WorkstationNameTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.WorkstationNameTextEdit.MasterBindingSource = null;
			this.WorkstationNameTextEdit.MasterDataMember = null;
			this.WorkstationNameTextEdit.Name = "WorkstationNameTextEdit";
			this.WorkstationNameTextEdit.ReadOnly = true;
			this.WorkstationNameTextEdit.Size = new System.Drawing.Size(179, 21);
			this.WorkstationNameTextEdit.TabIndex = 18;
			this.WorkstationNameTextEdit.TabStop = false;
			this.WorkstationNameTextEdit.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.WorkstationNameTextEdit.ZeroFilled = false;
			// 
			// alrilixLabel1
			// 
			appearance6.TextVAlignAsString = "Middle";
			this.alrilixLabel1.Appearance = appearance6;
			this.alrilixLabel1.Location = new System.Drawing.Point(316, 46);
			this.alrilixLabel1.Name = "alrilixLabel1";
			this.alrilixLabel1.Size = new System.Drawing.Size(129, 21);
			this.alrilixLabel1.TabIndex = 19;
			this.alrilixLabel1.Text = "Ordine di esecuzione";
			// 
			// ExecutionOrderEdit
			// 
			this.ExecutionOrderEdit.CustomPromptChar = false;
			this.ExecutionOrderEdit.DecimalSettingDependent = false;
			this.ExecutionOrderEdit.Enabled = false;
			this.ExecutionOrderEdit.InsertMode = true;
			this.ExecutionOrderEdit.Location = new System.Drawing.Point(450, 46);
			this.ExecutionOrderEdit.Margin = new System.Windows.Forms.Padding(2);
			this.ExecutionOrderEdit.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
			this.ExecutionOrderEdit.MasterBindingSource = null;
			this.ExecutionOrderEdit.MasterDataMember = null;
			this.ExecutionOrderEdit.Name = "ExecutionOrderEdit";
			this.ExecutionOrderEdit.Nullable = true;
			this.ExecutionOrderEdit.NullText = null;
			this.ExecutionOrderEdit.PromptChar = ' ';
			this.ExecutionOrderEdit.ReadOnly = true;
			this.ExecutionOrderEdit.ShowDigitGroupingSymbol = true;
			this.ExecutionOrderEdit.Size = new System.Drawing.Size(179, 21);
			this.ExecutionOrderEdit.TabIndex = 17;
			this.ExecutionOrderEdit.TabStop = false;
			// 
			// CampanyNameTextEdit
			// 
			this.CampanyNameTextEdit.Enabled = false;
			this.CampanyNameTextEdit.Location = new System.Drawing.Point(132, 19);
			this.CampanyNameTextEdit.MasterBindingSource = null;
			this.CampanyNameTextEdit.MasterDataMember = null;
			this.CampanyNameTextEdit.Name = "CampanyNameTextEdit";
			this.CampanyNameTextEdit.ReadOnly = true;
			this.CampanyNameTextEdit.Size = new System.Drawing.Size(179, 21);
			this.CampanyNameTextEdit.TabIndex = 29;
			this.CampanyNameTextEdit.TabStop = false;
			this.CampanyNameTextEdit.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.CampanyNameTextEdit.ZeroFilled = false;
			// 
			// alrilixLabel3
			// 
			this.alrilixLabel3.Location = new System.Drawing.Point(12, 20);
			this.alrilixLabel3.Name = "alrilixLabel3";
			this.alrilixLabel3.Size = new System.Drawing.Size(106, 19);
			this.alrilixLabel3.TabIndex = 30;
			this.alrilixLabel3.Text = "Azienda";
			// 
			// BaseForm_Fill_Panel
			// 
			this.BaseForm_Fill_Panel.CausesValidation = false;
			this.BaseForm_Fill_Panel.Controls.Add(this.ultraGroupBox4);
			this.BaseForm_Fill_Panel.Controls.Add(this.ultraGroupBox2);
			this.BaseForm_Fill_Panel.Controls.Add(this.ultraGroupBox3);
			this.BaseForm_Fill_Panel.Controls.Add(this.ultraGroupBox1);
			this.BaseForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.BaseForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.BaseForm_Fill_Panel.Name = "BaseForm_Fill_Panel";
			this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(642, 546);
			this.BaseForm_Fill_Panel.TabIndex = 0;
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.Controls.Add(this.QueuedJobInfoMsgGrid);
			this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox4.Location = new System.Drawing.Point(0, 256);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(642, 290);
			this.ultraGroupBox4.TabIndex = 34;
			this.ultraGroupBox4.Text = "Messaggi";
			// 
			// ultraGroupBox3
			// 
			this.ultraGroupBox3.Controls.Add(this.UserTextEdit);
			this.ultraGroupBox3.Controls.Add(this.alrilixLabel3);
			this.ultraGroupBox3.Controls.Add(this.WorkstationNameTextEdit);
			this.ultraGroupBox3.Controls.Add(this.WorkstationNameTextEditLabel);
			this.ultraGroupBox3.Controls.Add(this.CampanyNameTextEdit);
			this.ultraGroupBox3.Controls.Add(this.UserIdIntEditLabel);
			this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox3.Location = new System.Drawing.Point(0, 102);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(642, 78);
			this.ultraGroupBox3.TabIndex = 33;
			this.ultraGroupBox3.Text = "Proprietario";
			// 
			// UserTextEdit
			// 
			this.UserTextEdit.Enabled = false;
			this.UserTextEdit.Location = new System.Drawing.Point(132, 46);
			this.UserTextEdit.MasterBindingSource = null;
			this.UserTextEdit.MasterDataMember = null;
			this.UserTextEdit.Name = "UserTextEdit";
			this.UserTextEdit.ReadOnly = true;
			this.UserTextEdit.Size = new System.Drawing.Size(179, 21);
			this.UserTextEdit.TabIndex = 31;
			this.UserTextEdit.TabStop = false;
			this.UserTextEdit.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.UserTextEdit.ZeroFilled = false;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.DeleteBtn);
			this.ultraGroupBox1.Controls.Add(this.alrilixLabel5);
			this.ultraGroupBox1.Controls.Add(this.alrilixLabel4);
			this.ultraGroupBox1.Controls.Add(this.ModifyBtn);
			this.ultraGroupBox1.Controls.Add(this.ActionTextEdit);
			this.ultraGroupBox1.Controls.Add(this.DescriptionTextEditLabel);
			this.ultraGroupBox1.Controls.Add(this.DescriptionTextEdit);
			this.ultraGroupBox1.Controls.Add(this.ExecutionOrderEdit);
			this.ultraGroupBox1.Controls.Add(this.JobStatusComboBox);
			this.ultraGroupBox1.Controls.Add(this.alrilixLabel1);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(642, 102);
			this.ultraGroupBox1.TabIndex = 32;
			this.ultraGroupBox1.Text = "Informazioni";
			// 
			// DeleteBtn
			// 
			this.DeleteBtn.Location = new System.Drawing.Point(568, 71);
			this.DeleteBtn.Name = "DeleteBtn";
			this.DeleteBtn.Size = new System.Drawing.Size(63, 23);
			this.DeleteBtn.TabIndex = 37;
			this.DeleteBtn.Text = "Cancella";
			this.DeleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
			// 
			// alrilixLabel5
			// 
			appearance7.TextVAlignAsString = "Middle";
			this.alrilixLabel5.Appearance = appearance7;
			this.alrilixLabel5.Location = new System.Drawing.Point(12, 73);
			this.alrilixLabel5.Name = "alrilixLabel5";
			this.alrilixLabel5.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel5.TabIndex = 36;
			this.alrilixLabel5.Text = "Stato";
			// 
			// alrilixLabel4
			// 
			appearance8.TextVAlignAsString = "Middle";
			this.alrilixLabel4.Appearance = appearance8;
			this.alrilixLabel4.Location = new System.Drawing.Point(12, 46);
			this.alrilixLabel4.Name = "alrilixLabel4";
			this.alrilixLabel4.Size = new System.Drawing.Size(100, 21);
			this.alrilixLabel4.TabIndex = 34;
			this.alrilixLabel4.Text = "Azione";
			// 
			// ActionTextEdit
			// 
			this.ActionTextEdit.Enabled = false;
			this.ActionTextEdit.Location = new System.Drawing.Point(132, 46);
			this.ActionTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.ActionTextEdit.MasterBindingSource = null;
			this.ActionTextEdit.MasterDataMember = null;
			this.ActionTextEdit.Name = "ActionTextEdit";
			this.ActionTextEdit.ReadOnly = true;
			this.ActionTextEdit.Size = new System.Drawing.Size(179, 21);
			this.ActionTextEdit.TabIndex = 33;
			this.ActionTextEdit.TabStop = false;
			this.ActionTextEdit.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.ActionTextEdit.ZeroFilled = false;
			// 
			// DescriptionTextEditLabel
			// 
			appearance26.TextVAlignAsString = "Middle";
			this.DescriptionTextEditLabel.Appearance = appearance26;
			this.DescriptionTextEditLabel.Location = new System.Drawing.Point(12, 19);
			this.DescriptionTextEditLabel.Name = "DescriptionTextEditLabel";
			this.DescriptionTextEditLabel.Size = new System.Drawing.Size(100, 21);
			this.DescriptionTextEditLabel.TabIndex = 32;
			this.DescriptionTextEditLabel.Text = "Descrizione";
			// 
			// DescriptionTextEdit
			// 
			this.DescriptionTextEdit.Enabled = false;
			this.DescriptionTextEdit.Location = new System.Drawing.Point(132, 19);
			this.DescriptionTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.DescriptionTextEdit.MasterBindingSource = null;
			this.DescriptionTextEdit.MasterDataMember = null;
			this.DescriptionTextEdit.Name = "DescriptionTextEdit";
			this.DescriptionTextEdit.ReadOnly = true;
			this.DescriptionTextEdit.Size = new System.Drawing.Size(497, 21);
			this.DescriptionTextEdit.TabIndex = 31;
			this.DescriptionTextEdit.TabStop = false;
			this.DescriptionTextEdit.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
			this.DescriptionTextEdit.ZeroFilled = false;
			// 
			// QueuedJobInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(642, 546);
			this.Controls.Add(this.BaseForm_Fill_Panel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "QueuedJobInfoForm";
			this.Text = "Background: Informazioni";
			((System.ComponentModel.ISupportInitialize)(this.QueuedJobInfoMsgGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.queuedJobInfoMsgsBindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.queuedJobInfoMsgsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.EnqueuedDateEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CompletedTimeEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartedTimeEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.JobStatusComboBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WorkstationNameTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ExecutionOrderEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CampanyNameTextEdit)).EndInit();
			this.BaseForm_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UserTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ActionTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel BaseForm_Fill_Panel;
		/// <summary>
		/// The designer leaves DisableBehavior and DisableContextMenu false; OnLoad sets both to
		/// true before the form loads.
		/// </summary>
		private BelriVel.Framework.GridControls.AlrilixUltraGrid QueuedJobInfoMsgGrid;
		private System.Windows.Forms.BindingSource queuedJobInfoMsgsBindingSource;
		/// <summary>
		/// Created inside the components container, so they are disposed with it.
		/// </summary>
		private System.Windows.Forms.BindingSource queuedJobInfoMsgsBindingSource1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Its Enabled state is reset by UpdateData on every load, so the designer value is
		/// overwritten.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton ModifyBtn;
		private BelriVel.Framework.BaseControls.AlrilixLabel EnqueuedDateEditLabel;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit EnqueuedDateEdit;
		private BelriVel.Framework.BaseControls.AlrilixLabel CompletedTimeLabel;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit CompletedTimeEdit;
		private BelriVel.Framework.BaseControls.AlrilixLabel StartedTimeEditLabel;
		private BelriVel.Framework.BaseControls.AlrilixDateTimeEdit StartedTimeEdit;
		/// <summary>
		/// Items come from the constructor, and ValueMember "Value" matches the JobStatus values
		/// assigned in UpdateData.
		/// </summary>
		private BelriVel.Framework.ListControls.AlrilixComboBox JobStatusComboBox;
		private BelriVel.Framework.BaseControls.AlrilixLabel UserIdIntEditLabel;
		private BelriVel.Framework.BaseControls.AlrilixLabel WorkstationNameTextEditLabel;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit WorkstationNameTextEdit;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
		/// <summary>
		/// Nullable, with a mask allowing a sign and grouped digits; it only displays
		/// ExecutionOrder.
		/// </summary>
		private BelriVel.Framework.BaseControls.AlrilixIntEdit ExecutionOrderEdit;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel3;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit CampanyNameTextEdit;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel5;
		private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel4;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit ActionTextEdit;
		private BelriVel.Framework.BaseControls.AlrilixLabel DescriptionTextEditLabel;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit DescriptionTextEdit;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private BelriVel.Framework.BaseControls.AlrilixTextEdit UserTextEdit;
		private Infragistics.Win.Misc.UltraButton DeleteBtn;
	}
}
