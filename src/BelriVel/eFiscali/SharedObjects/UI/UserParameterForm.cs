using System;
using System.Windows.Forms;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.Configurations;

namespace BelriVel.eFiscali.SharedObjects.UI
{
	/// <summary>
	/// Valore di un parametro di configurazione per l'utente corrente.
	/// </summary>
	public class UserParameterForm : Form
	{
		private readonly ApplicationConfigurations configurations;
		private readonly InfoSystem infoSystem;
		private readonly string parameterName;
		private readonly bool isPath;
		private readonly bool isDirectory;
		private readonly TextBox txtValue = new TextBox();
		private readonly Button btChoose = new Button();
		private readonly Button btOk = new Button();
		private readonly Button btCancel = new Button();

		public UserParameterForm(Connection connection, InfoSystem infoSystem, string parameterName, bool isPath)
			: this(connection, infoSystem, parameterName, isPath, true)
		{
		}

		/// <param name="parameterName">Nome del parametro di configurazione</param>
		/// <param name="isPath">Il valore è un percorso (salvato relativo alla cartella documenti dell'utente)</param>
		/// <param name="isDirectory">Il percorso è una cartella (altrimenti un file)</param>
		public UserParameterForm(Connection connection, InfoSystem infoSystem, string parameterName, bool isPath, bool isDirectory)
		{
			this.configurations = new ApplicationConfigurations(connection, infoSystem);
			this.infoSystem = infoSystem;
			this.parameterName = parameterName;
			this.isPath = isPath;
			this.isDirectory = isDirectory;
			InitializeComponent();
		}

		/// <summary>
		/// Valore proposto quando l'utente non ha un proprio valore del parametro.
		/// </summary>
		public string DefaultParameterValue { get; set; }

		private void InitializeComponent()
		{
			this.Text = "Parametri utente - " + this.parameterName;
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ClientSize = new System.Drawing.Size(520, 100);
			this.MinimizeBox = false;
			this.MaximizeBox = false;

			Label lblUser = new Label();
			lblUser.AutoSize = true;
			lblUser.Location = new System.Drawing.Point(8, 12);
			lblUser.Text = "Utente: " + this.infoSystem.UserName;

			this.txtValue.Location = new System.Drawing.Point(8, 36);
			this.txtValue.Width = this.isPath ? 404 : 504;

			this.btChoose.Text = "Sfoglia...";
			this.btChoose.Size = new System.Drawing.Size(90, 23);
			this.btChoose.Location = new System.Drawing.Point(422, 35);
			this.btChoose.Visible = this.isPath;
			this.btChoose.Click += new EventHandler(this.btChoose_Click);

			this.btOk.Text = "OK";
			this.btOk.Size = new System.Drawing.Size(90, 25);
			this.btOk.Location = new System.Drawing.Point(324, 68);
			this.btOk.Click += new EventHandler(this.btOk_Click);

			this.btCancel.Text = "Annulla";
			this.btCancel.Size = new System.Drawing.Size(90, 25);
			this.btCancel.Location = new System.Drawing.Point(422, 68);
			this.btCancel.DialogResult = DialogResult.Cancel;

			this.Controls.Add(lblUser);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.btChoose);
			this.Controls.Add(this.btOk);
			this.Controls.Add(this.btCancel);
			this.AcceptButton = this.btOk;
			this.CancelButton = this.btCancel;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			string value = null;
			UserConfigurationElement element = this.configurations.GetElement(this.parameterName) as UserConfigurationElement;
			if (element != null)
				value = this.isPath ? PathSelector.ToFull(element.UserValue) : element.UserValue;
			this.txtValue.Text = string.IsNullOrEmpty(value) ? this.DefaultParameterValue : value;
		}

		private void btChoose_Click(object sender, EventArgs e)
		{
			if (this.isDirectory)
			{
				this.txtValue.Text = PathChooser.Choose(this.txtValue.Text);
			}
			else
			{
				using (OpenFileDialog dialog = new OpenFileDialog())
				{
					dialog.FileName = this.txtValue.Text;
					if (dialog.ShowDialog(this) == DialogResult.OK)
						this.txtValue.Text = dialog.FileName;
				}
			}
		}

		private void btOk_Click(object sender, EventArgs e)
		{
			string value = this.txtValue.Text;
			this.configurations.SetUserValue(this.parameterName, this.isPath ? PathSelector.FromFull(value) : value);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
