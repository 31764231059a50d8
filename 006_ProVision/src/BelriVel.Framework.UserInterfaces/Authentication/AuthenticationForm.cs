using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.Authentication
{
    /// <summary>
    /// Finestra di accesso: utente e password, poi licenziatario, applicazione e azienda fra quelli
    /// che il servizio di login offre all'utente; OK collega l'azienda (ILogin.ConnectCompany) sugli oggetti
    /// di sistema ricevuti e chiude con DialogResult.OK.
    /// </summary>
    public class AuthenticationForm : Form
    {
        private readonly Connection connection;
        private readonly InfoSystem infoSystem;
        private readonly BatchProcessInfoSystem elabSystem;
        private readonly ILogin login = LoginFactory.CreateILoginInstance();

        private readonly TextBox userName = new TextBox();
        private readonly TextBox password = new TextBox();
        private readonly ComboBox licensor = NewCombo();
        private readonly ComboBox application = NewCombo();
        private readonly ComboBox company = NewCombo();
        private string loadedCredential;

        public AuthenticationForm(Connection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            this.elabSystem = elabSystem;

            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            password.UseSystemPasswordChar = true;
            userName.Width = password.Width = 250;
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            cancel.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
            AcceptButton = ok;
            CancelButton = cancel;

            TableLayoutPanel panel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            AddRow(panel, "User", userName);
            AddRow(panel, "Password", password);
            AddRow(panel, "Licensor", licensor);
            AddRow(panel, "Application", application);
            AddRow(panel, "Company", company);
            panel.Controls.Add(ok);
            panel.Controls.Add(cancel);
            Controls.Add(panel);

            password.Leave += delegate { LoadLicensors(); };
            licensor.SelectedIndexChanged += delegate { LoadApplications(); };
            application.SelectedIndexChanged += delegate { LoadCompanies(); };
        }

        private static ComboBox NewCombo()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key", Width = 250 };
        }

        private static void AddRow(TableLayoutPanel panel, string label, Control control)
        {
            panel.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(control);
        }

        private static string Code(ComboBox combo)
        {
            return combo.SelectedItem == null ? null : ((KeyValuePair<string, string>)combo.SelectedItem).Key;
        }

        /// <summary>Riempie l'elenco; seleziona la voce predefinita indicata dal servizio, o la prima.</summary>
        private static void Fill(ComboBox combo, StringCollection codes, StringCollection descriptions, string defaultCode)
        {
            combo.Items.Clear();
            for (int i = 0; i < codes.Count; i++)
                combo.Items.Add(new KeyValuePair<string, string>(codes[i], descriptions != null && i < descriptions.Count ? descriptions[i] : codes[i]));
            int index = defaultCode == null ? -1 : codes.IndexOf(defaultCode);
            if (index < 0 && combo.Items.Count > 0)
                index = 0;
            combo.SelectedIndex = index;
        }

        private void LoadLicensors()
        {
            string credential = userName.Text + "\n" + password.Text;
            if (userName.Text.Length == 0 || credential == loadedCredential)
                return;
            Run(delegate
            {
                StringCollection licensors;
                string defaultLicensor = login.GetLicCollection(userName.Text, password.Text, out licensors);
                loadedCredential = credential;
                Fill(licensor, licensors, null, defaultLicensor);
            });
        }

        private void LoadApplications()
        {
            if (Code(licensor) == null)
                return;
            Run(delegate
            {
                StringCollection codes, descriptions;
                string defaultCode = login.GetApplicationCollection(userName.Text, password.Text, Code(licensor), out codes, out descriptions);
                Fill(application, codes, descriptions, defaultCode);
            });
        }

        private void LoadCompanies()
        {
            if (Code(application) == null)
                return;
            Run(delegate
            {
                StringCollection codes, descriptions;
                string defaultCode = login.GetCompanyCollection(userName.Text, password.Text, Code(licensor), Code(application), out codes, out descriptions);
                Fill(company, codes, descriptions, defaultCode);
            });
        }

        private void ok_Click(object sender, EventArgs e)
        {
            LoadLicensors();
            Run(delegate
            {
                Connection connectionRef = connection;
                InfoSystem infoSystemRef = infoSystem;
                BatchProcessInfoSystem elabSystemRef = elabSystem;
                login.ConnectCompany(userName.Text, password.Text, Code(licensor), Code(application), Code(company), ref connectionRef, ref infoSystemRef, ref elabSystemRef);
                DialogResult = DialogResult.OK;
                Close();
            });
        }

        private static void Run(MethodInvoker action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                new ErrorWarningForm().ShowDialog(ex);
            }
        }
    }
}
