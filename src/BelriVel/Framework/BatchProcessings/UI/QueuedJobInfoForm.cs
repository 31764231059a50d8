/*
 * Shows one queued background job in a read-only modal dialog and lets the user modify or delete
 * it. The constructor fills the status combo with the localized JobStatus items. Show(jobId)
 * stores the id, and UpdateData loads the job and its messages through
 * BatchQueueManager.Instance(connection) before ShowDialog opens. Binding the message list makes
 * the grid raise InitializeLayout, which sets the visible columns and adds a button column, and
 * InitializeRow, which colours error rows. The Modify and Delete handlers act on the jobId stored
 * by Show, so Show must run before either of them.
 */
using BelriVel.Framework.BatchProcessing;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Enumerators;
using BelriVel.Framework.Enums;
using BelriVel.Framework.Exceptions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.BatchProcessings.UI
{
	public partial class QueuedJobInfoForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Key of the unbound button column; AddButtonColumn creates it, InitializeLayout positions
		/// it and ClickCellButton recognizes clicks by it, so all three must use the same key.
		/// </summary>
		private const string GRID_MODIFYBUTTON_COLUMN_NAME = "MODIFYBUTTON";

		private BelriVel.Framework.Connections.Connection connection;
		private BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem;
		/// <summary>
		/// Set by Show before UpdateData; the Modify and Delete handlers act on the job identified
		/// here.
		/// </summary>
		private System.Guid jobId;

		/// <summary>
		/// Job loaded by UpdateData; its CompanyName is compared with the current company to enable
		/// ModifyBtn.
		/// </summary>
		private BelriVel.Framework.BatchProcessing.QueuedJobInfo info;

		/// <summary>
		/// The combo is filled once here with each JobStatus value paired with its description in
		/// the working culture, so assigning info.JobStatus to its Value in UpdateData displays the
		/// localized text.
		/// </summary>
		public QueuedJobInfoForm(BelriVel.Framework.Connections.Connection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
		{
			this.InitializeComponent();

			this.connection = connection;
			this.infoSystem = infoSystem;

			EnumManager enumManager = new EnumManager(typeof(JobStatus), infoSystem.WorkingCulture);
			foreach (EnumItem enumItem in enumManager)
			{
				this.JobStatusComboBox.ValueList.ValueListItems.Add(enumItem.Value, enumItem.Description);
			}
		}

		/// <summary>
		/// Loads the data before ShowDialog, so the controls are already filled when the dialog
		/// appears; the call returns only after the dialog closes.
		/// </summary>
		public void Show(System.Guid jobId)
		{
			this.jobId = jobId;
			this.UpdateData();

			this.ShowDialog();
		}

		private void UpdateData()
		{
			// Descrittivi principali lavoro
			this.info = BatchQueueManager.Instance(this.connection).GetJob(this.jobId);
			// Each field of the loaded job is copied into a read-only control; nothing is bound,
			// so later changes to the job are not reflected until UpdateData runs again.
			this.DescriptionTextEdit.Text = this.info.Description;
			this.ActionTextEdit.Text = this.info.Action;
			this.JobStatusComboBox.Value = this.info.JobStatus;
			this.ExecutionOrderEdit.Value = this.info.ExecutionOrder;

			// Proprietò lavoro
			this.CampanyNameTextEdit.Text = this.info.CompanyName;
			// Name and id are shown together, e.g. name "admin" with id 12 gives "admin (12)".
			this.UserTextEdit.Text = this.info.UserName + " (" + this.info.UserId + ")";
			this.WorkstationNameTextEdit.Text = this.info.WorkstationName;

			// Tempistiche lavoro
			this.EnqueuedDateEdit.Value = info.EnqueuedDate;
			this.StartedTimeEdit.Value = info.StartedTime;
			this.CompletedTimeEdit.Value = info.CompletedTime;

			// Messaggi
			List<QueuedJobInfoMsg> queuedJobInfoMsgList = BatchQueueManager.Instance(this.connection).GetJobMessages(this.jobId);
			// Assigning the list makes the grid raise InitializeLayout and then InitializeRow once
			// for each message.
			this.QueuedJobInfoMsgGrid.DataSource = queuedJobInfoMsgList;

			// Disable  if different company
			this.ModifyBtn.Enabled = this.info.CompanyName.Equals(this.infoSystem.CompanyName);
		}

		/// <summary>
		/// Hides this dialog while BatchQueueManager.ShowForm edits the job; a true result closes
		/// it, otherwise it becomes visible again through the parameterless Form.Show, without
		/// reloading the data. Any exception is reported in ErrorWarningForm.
		/// </summary>
		private void ModifyBtn_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Hide();

				if (BatchQueueManager.Instance(this.connection).ShowForm(this.jobId, this.connection, this.infoSystem))
				{
					this.Close();
				}
				else
				{
					this.Show();
				}
			}
			catch (System.Exception exception)
			{
				// Gestore della form di error
				ErrorWarningForm errorWarningForm = new ErrorWarningForm();
				errorWarningForm.ShowDialog(exception);
			}
		}

		/// <summary>
		/// Deletes only when the user answers Yes; on No the dialog stays open unchanged.
		/// </summary>
		private void DeleteBtn_Click(object sender, System.EventArgs e)
		{
			// Chiede conferma
			System.Windows.Forms.DialogResult dialogResult = ErrorWarningForm.ShowStandardDialog
				(System.Windows.Forms.MessageBoxButtons.YesNo,
				System.Windows.Forms.MessageBoxIcon.Question,
				"Procedere con la cancellazione?");

			if (dialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				// Cancella
				BatchQueueManager.Instance(this.connection).DeleteJob(this.jobId);

				// Chiude la form
				this.Close();
			}

		}

		/// <summary>
		/// Gestisce l'evento onLoad
		/// </summary>
		/// <param name="e">Argomenti dell'evento</param>
		protected override void OnLoad(System.EventArgs e)
		{
			// La grid della form non è abilitata al multiselect
			this.QueuedJobInfoMsgGrid.DisableBehavior = true;
			// La grid non deve essere impostata al classico itneso di default del context menu
			this.QueuedJobInfoMsgGrid.DisableContextMenu = true;

			// The base call comes last, so both grid flags are already set when Load handlers run.
			base.OnLoad(e);
		}

		/// <summary>
		/// Builds a drop-down that maps MessageType values to localized descriptions. It then hides
		/// and disables every column and shows five of them again in a fixed order. AddButtonColumn
		/// runs before the loop, so the button column goes through the same reset before it is
		/// shown again.
		/// </summary>
		private void QueuedJobInfoMsgGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Value list per il campo messageType
			IValueList messageTypeValueList;
			UltraDropDown messageTypeDropDown = new UltraDropDown();
			EnumManager messageTypeEnumManager = new EnumManager(typeof(JobMessageType), this.infoSystem.WorkingCulture);
			// An empty data member binds the drop-down to the list itself; "Value" and
			// "Description" then name properties of each EnumItem.
			messageTypeDropDown.SetDataBinding(new List<EnumItem>(messageTypeEnumManager), string.Empty);
			messageTypeDropDown.ValueMember = "Value";
			messageTypeDropDown.DisplayMember = "Description";
			messageTypeValueList = messageTypeDropDown;

			// Espone le informazioni di errore su celle e righe
			this.QueuedJobInfoMsgGrid.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;

			// Abilità l'inserimento delle righe
			this.QueuedJobInfoMsgGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;

			this.QueuedJobInfoMsgGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.QueuedJobInfoMsgGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;

			UltraGridBand band = this.QueuedJobInfoMsgGrid.DisplayLayout.Bands[0];

			this.AddButtonColumn();

			// Tutte le colonne
			foreach (UltraGridColumn column in band.Columns)
			{
				// Di default nessuna colonna è visibile
				column.Hidden = true;

				// Le colonne non sono editabili
				column.CellActivation = Activation.Disabled;
			}

			// Post-increment gives MessageType 0, Attempt 1, MessageText 2, the button 3 and Date
			// 4.
			int visiblePosition = 0;

			// Colonna messageType
			UltraGridColumn messageTypeColumn = band.Columns["MessageType"];
			messageTypeColumn.Header.VisiblePosition = visiblePosition++;
			messageTypeColumn.Hidden = false;
			messageTypeColumn.Header.Caption = "Tipo";
			messageTypeColumn.ValueList = messageTypeValueList;
			messageTypeColumn.Width = 80;

			// Colonna attempt
			UltraGridColumn attemptColumn = band.Columns["Attempt"];
			attemptColumn.Header.VisiblePosition = visiblePosition++;
			attemptColumn.Hidden = false;
			attemptColumn.Header.Caption = "Tentativo";

			// Colonna messageText
			UltraGridColumn messageTextColumn = band.Columns["MessageText"];
			messageTextColumn.Header.VisiblePosition = visiblePosition++;
			messageTextColumn.Hidden = false;
			messageTextColumn.Header.Caption = "Messaggio";
			messageTextColumn.Width = 300;

			// Colonna messageTextButton
			UltraGridColumn messageTextButtonColumn = band.Columns[GRID_MODIFYBUTTON_COLUMN_NAME];
			messageTextButtonColumn.Header.VisiblePosition = visiblePosition++;
			messageTextButtonColumn.Hidden = false;
			messageTextButtonColumn.Header.Caption = "...";
			messageTextButtonColumn.Width = 25;

			// Colonna date
			UltraGridColumn dateColumn = band.Columns["Date"];
			dateColumn.Header.VisiblePosition = visiblePosition++;
			dateColumn.Hidden = false;
			dateColumn.Header.Caption = "Data";
			// "G" is the general date pattern with long time, so seconds are shown.
			dateColumn.Format = "G";
			dateColumn.Width = 120;
		}

		/// <summary>
		/// Only the MessageType cell of Error rows is coloured. The selected appearance gets the
		/// same colour, so the highlight stays visible while the row is selected.
		/// </summary>
		private void QueuedJobInfoMsgGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
		{
			// Eventualmente modifico la grafica dei messaggi di errore
			if (e.Row.Cells["MessageType"].Value.Equals(JobMessageType.Error))
			{
				e.Row.Cells["MessageType"].Appearance.BackColor = System.Drawing.Color.Tomato;
				e.Row.Cells["MessageType"].SelectedAppearance.BackColor = System.Drawing.Color.Tomato;
			}
		}

		/// <summary>
		/// Ignores clicks on every other column. ListObject is the QueuedJobInfoMsg bound to the
		/// row, so its full MessageText appears in a message box even when the 300-pixel column
		/// cuts it off.
		/// </summary>
		private void QueuedJobInfoMsgGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Gestisco il click sul bottone di modifica
			if (e.Cell.Column.Key.Equals(GRID_MODIFYBUTTON_COLUMN_NAME))
			{
				QueuedJobInfoMsg queuedJobInfoMsg = (QueuedJobInfoMsg)e.Cell.Row.ListObject;

				System.Windows.Forms.MessageBox.Show(queuedJobInfoMsg.MessageText, "Testo del messaggio");
			}
		}

		/// <summary>
		/// Aggiunge alla griglia la colonna bottone
		/// </summary>
		private void AddButtonColumn()
		{
			// Aggiunge la colonna se non è presente già
			if (!this.QueuedJobInfoMsgGrid.DisplayLayout.Bands[0].Columns.Exists(GRID_MODIFYBUTTON_COLUMN_NAME))
			{
				// Aggiunge la colonna
				this.QueuedJobInfoMsgGrid.DisplayLayout.Bands[0].Columns.Add(GRID_MODIFYBUTTON_COLUMN_NAME);
				// The Exists check above keeps a repeated InitializeLayout from adding a second
				// column with the same key.
				UltraGridColumn buttonColumn = this.QueuedJobInfoMsgGrid.DisplayLayout.Bands[0].Columns[GRID_MODIFYBUTTON_COLUMN_NAME];
				buttonColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
				buttonColumn.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
				buttonColumn.Header.Caption = "...";
				buttonColumn.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
				buttonColumn.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			}
		}
	}
}
