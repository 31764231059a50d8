using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	/// <summary>
	/// Elenco dei messaggi (errori, avvisi, log) di un'elaborazione, con il dettaglio del messaggio scelto
	/// e l'apertura del file di log dell'elaborazione, se c'è.
	/// </summary>
	public class MessagesLogListDisplayForm : Form
	{
		private readonly ListView listMessages = new ListView();
		private readonly TextBox txtDetails = new TextBox();
		private readonly Button btShowLog = new Button();
		private readonly Button btClose = new Button();
		private readonly string logFileName;

		public MessagesLogListDisplayForm(ReportResultManager reportResultManager)
			: this(reportResultManager, null)
		{
		}

		/// <param name="reportResultManager">Messaggi dell'elaborazione</param>
		/// <param name="logFileIdentifier">Identificativo del log (LogWriter) dell'elaborazione; null se non c'è</param>
		public MessagesLogListDisplayForm(ReportResultManager reportResultManager, string logFileIdentifier)
		{
			if (!string.IsNullOrEmpty(logFileIdentifier))
				this.logFileName = LogWriter.Instance.GetFileName(logFileIdentifier);

			InitializeComponent();

			if (reportResultManager != null)
			{
				foreach (ReportResultElement element in reportResultManager)
				{
					ListViewItem item = new ListViewItem(GetTypeDescription(element.Type));
					item.SubItems.Add(element.Message);
					this.listMessages.Items.Add(item);
				}
			}
			this.btShowLog.Enabled = this.logFileName != null && File.Exists(this.logFileName);
			this.DetailsVisible = false;
		}

		/// <summary>
		/// Mostra il riquadro con il testo completo del messaggio scelto.
		/// </summary>
		public bool DetailsVisible
		{
			get { return this.txtDetails.Visible; }
			set { this.txtDetails.Visible = value; }
		}

		/// <summary>
		/// Mostra la finestra con i primi maxMessages messaggi (l'elenco completo è nel file di log).
		/// </summary>
		public void Show(int maxMessages)
		{
			while (this.listMessages.Items.Count > maxMessages)
				this.listMessages.Items.RemoveAt(maxMessages);
			this.Show();
		}

		private void InitializeComponent()
		{
			this.Text = "Messaggi";
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(640, 400);
			this.MinimizeBox = false;

			this.listMessages.Dock = DockStyle.Fill;
			this.listMessages.View = View.Details;
			this.listMessages.FullRowSelect = true;
			this.listMessages.MultiSelect = false;
			this.listMessages.Columns.Add("Tipo", 110);
			this.listMessages.Columns.Add("Messaggio", 500);
			this.listMessages.SelectedIndexChanged += new EventHandler(this.listMessages_SelectedIndexChanged);

			this.txtDetails.Dock = DockStyle.Bottom;
			this.txtDetails.Height = 90;
			this.txtDetails.Multiline = true;
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = ScrollBars.Vertical;

			Panel panelButtons = new Panel();
			panelButtons.Dock = DockStyle.Bottom;
			panelButtons.Size = new System.Drawing.Size(this.ClientSize.Width, 36); // the window's width, so Chiudi anchored right stays inside

			this.btShowLog.Text = "Visualizza Log";
			this.btShowLog.Size = new System.Drawing.Size(110, 25);
			this.btShowLog.Location = new System.Drawing.Point(8, 6);
			this.btShowLog.Click += new EventHandler(this.btShowLog_Click);

			this.btClose.Text = "Chiudi";
			this.btClose.Size = new System.Drawing.Size(90, 25);
			this.btClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btClose.Location = new System.Drawing.Point(this.ClientSize.Width - 98, 6);
			this.btClose.DialogResult = DialogResult.OK;
			this.btClose.Click += new EventHandler(this.btClose_Click);

			panelButtons.Controls.Add(this.btShowLog);
			panelButtons.Controls.Add(this.btClose);

			this.Controls.Add(this.listMessages);
			this.Controls.Add(this.txtDetails);
			this.Controls.Add(panelButtons);
			this.AcceptButton = this.btClose;
			this.CancelButton = this.btClose;
		}

		private static string GetTypeDescription(ReportResultElementType type)
		{
			switch (type)
			{
				case ReportResultElementType.Exception:
				case ReportResultElementType.AlrilixException:
					return "Errore";
				case ReportResultElementType.Warning:
					return "Avviso";
				case ReportResultElementType.Log:
					return "Informazione";
				default:
					return string.Empty;
			}
		}

		private void listMessages_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.txtDetails.Text = this.listMessages.SelectedItems.Count > 0 ? this.listMessages.SelectedItems[0].SubItems[1].Text : string.Empty;
		}

		private void btShowLog_Click(object sender, EventArgs e)
		{
			if (File.Exists(this.logFileName))
				Process.Start(this.logFileName);
		}

		private void btClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
