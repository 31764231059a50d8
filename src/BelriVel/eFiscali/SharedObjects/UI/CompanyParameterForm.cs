using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.Environment;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	/// <summary>
	/// Valori di un parametro di configurazione per ogni azienda.
	/// </summary>
	public class CompanyParameterForm : Form
	{
		private readonly ApplicationConfigurations configurations;
		private readonly string parameterName;
		private readonly bool isPath;
		private readonly bool isDirectory;
		private readonly DataGridView gridCompanies = new DataGridView();
		private readonly Button btChoose = new Button();
		private readonly Button btOk = new Button();
		private readonly Button btCancel = new Button();
		private List<UserCompanyParameter> parameters;

		public CompanyParameterForm(Connection connection, InfoSystem infoSystem, string parameterName, bool isPath)
			: this(connection, infoSystem, parameterName, isPath, true)
		{
		}

		/// <param name="parameterName">Nome del parametro di configurazione</param>
		/// <param name="isPath">Il valore è un percorso (salvato relativo alla cartella documenti dell'utente)</param>
		/// <param name="isDirectory">Il percorso è una cartella (altrimenti un file)</param>
		public CompanyParameterForm(Connection connection, InfoSystem infoSystem, string parameterName, bool isPath, bool isDirectory)
		{
			this.configurations = new ApplicationConfigurations(connection, infoSystem);
			this.parameterName = parameterName;
			this.isPath = isPath;
			this.isDirectory = isDirectory;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.Text = "Parametri per azienda - " + this.parameterName;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(600, 360);
			this.MinimizeBox = false;
			this.MaximizeBox = false;

			this.gridCompanies.Dock = DockStyle.Fill;
			this.gridCompanies.AllowUserToAddRows = false;
			this.gridCompanies.AllowUserToDeleteRows = false;
			this.gridCompanies.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.gridCompanies.MultiSelect = false;
			this.gridCompanies.RowHeadersVisible = false;
			this.gridCompanies.Columns.Add("CompanyCode", "Azienda");
			this.gridCompanies.Columns.Add("Value", "Valore");
			this.gridCompanies.Columns[0].ReadOnly = true;
			this.gridCompanies.Columns[0].Width = 120;
			this.gridCompanies.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			Panel panelButtons = new Panel();
			panelButtons.Dock = DockStyle.Bottom;
			panelButtons.Height = 36;

			this.btChoose.Text = "Sfoglia...";
			this.btChoose.Size = new System.Drawing.Size(90, 25);
			this.btChoose.Location = new System.Drawing.Point(8, 6);
			this.btChoose.Visible = this.isPath;
			this.btChoose.Click += new EventHandler(this.btChoose_Click);

			this.btOk.Text = "OK";
			this.btOk.Size = new System.Drawing.Size(90, 25);
			this.btOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btOk.Location = new System.Drawing.Point(this.ClientSize.Width - 196, 6);
			this.btOk.Click += new EventHandler(this.btOk_Click);

			this.btCancel.Text = "Annulla";
			this.btCancel.Size = new System.Drawing.Size(90, 25);
			this.btCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btCancel.Location = new System.Drawing.Point(this.ClientSize.Width - 98, 6);
			this.btCancel.DialogResult = DialogResult.Cancel;

			panelButtons.Controls.Add(this.btChoose);
			panelButtons.Controls.Add(this.btOk);
			panelButtons.Controls.Add(this.btCancel);
			this.Controls.Add(this.gridCompanies);
			this.Controls.Add(panelButtons);
			this.CancelButton = this.btCancel;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.parameters = this.configurations.GetParameterValuesForAllCompanies(this.parameterName);
			if (this.parameters != null)
			{
				foreach (UserCompanyParameter parameter in this.parameters)
				{
					string value = this.isPath ? PathSelector.ToFull((string)parameter.Value) : (string)parameter.Value;
					int rowIndex = this.gridCompanies.Rows.Add(parameter.CompanyCode, value);
					this.gridCompanies.Rows[rowIndex].Tag = parameter;
				}
			}

			// Integrati con E i parametri aziendali sono quelli di E: qui si consultano soltanto
			bool readOnly = EFiscaliSettings.LoginIntegratedWithE;
			this.gridCompanies.ReadOnly = readOnly;
			this.btChoose.Enabled = !readOnly;
			this.btOk.Enabled = !readOnly;
		}

		private void btChoose_Click(object sender, EventArgs e)
		{
			DataGridViewRow row = this.gridCompanies.CurrentRow;
			if (row == null)
				return;

			string path = row.Cells[1].Value as string;
			if (this.isDirectory)
			{
				row.Cells[1].Value = PathChooser.Choose(path);
			}
			else
			{
				using (OpenFileDialog dialog = new OpenFileDialog())
				{
					dialog.FileName = path;
					if (dialog.ShowDialog(this) == DialogResult.OK)
						row.Cells[1].Value = dialog.FileName;
				}
			}
		}

		private void btOk_Click(object sender, EventArgs e)
		{
			this.gridCompanies.EndEdit();
			if (this.parameters != null)
			{
				foreach (DataGridViewRow row in this.gridCompanies.Rows)
				{
					UserCompanyParameter parameter = (UserCompanyParameter)row.Tag;
					string value = row.Cells[1].Value as string;
					parameter.Value = this.isPath ? PathSelector.FromFull(value) : value;
				}
				this.configurations.SetCompanyParameterValues(this.parameters, this.parameterName);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
