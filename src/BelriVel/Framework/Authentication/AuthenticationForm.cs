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
    /// I controlli sono figli diretti della finestra e protetti: le finestre derivate (LoginForm) li dispongono.
    /// </summary>
    public class AuthenticationForm : Form
    {
        private readonly Connection connection;
        private readonly InfoSystem infoSystem;
        private readonly BatchProcessInfoSystem elabSystem;
        private readonly ILogin login = LoginFactory.CreateILoginInstance();
        private string loadedCredential;

        protected Label lblUser, lblPassword, lblLicensor, lblAppl, lblCompany, lblPOS, lblDate, lblCulture, labelAccessWithTsId;
        protected TextBox txtUser = new TextBox();
        protected TextBox txtPwd = new TextBox();
        protected ComboBox cmbLicensor = NewCombo();
        protected ComboBox cmbApplications = NewCombo();
        protected ComboBox cmbCompany = NewCombo();
        protected ComboBox cmbPOS = NewCombo();
        protected ComboBox cmbCulture = NewCombo();
        protected DateTimePicker dtWorkingDate = new DateTimePicker { Format = DateTimePickerFormat.Short };
        protected Button btnOk = new Button { Text = "OK" };
        protected Button btnAnnulla = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        protected Button btnReimposta = new Button { Text = "Reset" };
        protected Panel panelSolraDexID = new Panel { Visible = false };
        protected CheckBox alrilixCheckAccessWithTsId = new CheckBox { Visible = false };
        protected CheckBox checkBoxRequestNewUserMapping = new CheckBox { Visible = false };

        public AuthenticationForm() : this(null, null, null) { }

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
            Padding = new Padding(8);

            txtPwd.UseSystemPasswordChar = true;
            txtUser.Width = txtPwd.Width = 250;
            btnOk.Click += delegate { SubmitCompany(); };
            btnAnnulla.Click += delegate { Cancel(); };
            btnReimposta.Click += delegate { ResetForm(); };
            AcceptButton = btnOk;
            CancelButton = btnAnnulla;

            int y = 12;
            lblUser = AddRow("User", txtUser, ref y);
            lblPassword = AddRow("Password", txtPwd, ref y);
            lblLicensor = AddRow("Licensor", cmbLicensor, ref y);
            lblAppl = AddRow("Application", cmbApplications, ref y);
            lblCompany = AddRow("Company", cmbCompany, ref y);
            // punto vendita, data di lavoro e cultura: disponibili alle finestre derivate, qui nascosti
            lblPOS = AddRow("Point of sale", cmbPOS, ref y);
            lblDate = AddRow("Working date", dtWorkingDate, ref y);
            lblCulture = AddRow("Culture", cmbCulture, ref y);
            lblPOS.Visible = cmbPOS.Visible = lblDate.Visible = dtWorkingDate.Visible = lblCulture.Visible = cmbCulture.Visible = false;
            y -= 3 * 28;
            labelAccessWithTsId = new Label { Visible = false };
            btnOk.Location = new System.Drawing.Point(12, y + 4);
            btnAnnulla.Location = new System.Drawing.Point(btnOk.Right + 6, y + 4);
            btnReimposta.Location = new System.Drawing.Point(btnAnnulla.Right + 6, y + 4);
            Controls.AddRange(new Control[] { btnOk, btnAnnulla, btnReimposta, panelSolraDexID, alrilixCheckAccessWithTsId, checkBoxRequestNewUserMapping, labelAccessWithTsId });

            txtPwd.Leave += delegate { LoadLicensors(); };
            cmbLicensor.SelectedIndexChanged += delegate { SubmitLic(); };
            cmbApplications.SelectedIndexChanged += delegate { SubmitAppl(); };
            alrilixCheckAccessWithTsId.CheckedChanged += delegate { login.SetSolraDexIdAccess(alrilixCheckAccessWithTsId.Checked); };

            ResetForm();
        }

        /// <summary>Servizio di login che la finestra usa.</summary>
        protected ILogin Login
        {
            get { return login; }
        }

        /// <summary>Connessione ricevuta, che OK collega all'azienda scelta.</summary>
        protected Connection ConnectionInstance
        {
            get { return connection; }
        }

        private static ComboBox NewCombo()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", ValueMember = "Key", Width = 250 };
        }

        private Label AddRow(string text, Control control, ref int y)
        {
            Label label = new Label { Text = text, AutoSize = true, Location = new System.Drawing.Point(12, y + 3) };
            control.Location = new System.Drawing.Point(110, y);
            Controls.Add(label);
            Controls.Add(control);
            y += 28;
            return label;
        }

        private static string Code(ComboBox combo)
        {
            return combo.SelectedValue as string;
        }

        /// <summary>Riempie l'elenco; seleziona la voce predefinita indicata dal servizio, o la prima.</summary>
        private static void Fill(ComboBox combo, StringCollection codes, StringCollection descriptions, string defaultCode)
        {
            List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < codes.Count; i++)
                items.Add(new KeyValuePair<string, string>(codes[i], descriptions != null && i < descriptions.Count ? descriptions[i] : codes[i]));
            combo.DisplayMember = "Value";
            combo.ValueMember = "Key";
            combo.DataSource = items;
            int index = defaultCode == null ? -1 : codes.IndexOf(defaultCode);
            if (index < 0 && combo.Items.Count > 0)
                index = 0;
            combo.SelectedIndex = index;
        }

        private void LoadLicensors()
        {
            string credential = txtUser.Text + "\n" + txtPwd.Text;
            if (txtUser.Text.Length == 0 || credential == loadedCredential)
                return;
            Run(delegate
            {
                StringCollection licensors;
                string defaultLicensor = login.GetLicCollection(txtUser.Text, txtPwd.Text, out licensors);
                loadedCredential = credential;
                Fill(cmbLicensor, licensors, null, defaultLicensor);
            });
            // il servizio verifica la password solo con le aziende (licenziatario e applicazione noti): se rifiutata non restano
            // elenchi, e le stesse credenziali non si ritentano (OK dopo l'uscita dalla password)
            if (Code(cmbCompany) == null)
            {
                ResetForm();
                loadedCredential = credential;
            }
        }

        /// <summary>Licenziatario scelto: carica le applicazioni.</summary>
        protected virtual void SubmitLic()
        {
            if (Code(cmbLicensor) == null)
                return;
            Run(delegate
            {
                StringCollection codes, descriptions;
                string defaultCode = login.GetApplicationCollection(txtUser.Text, txtPwd.Text, Code(cmbLicensor), out codes, out descriptions);
                Fill(cmbApplications, codes, descriptions, defaultCode);
            });
        }

        /// <summary>Applicazione scelta: carica le aziende.</summary>
        protected virtual void SubmitAppl()
        {
            if (Code(cmbApplications) == null)
                return;
            Run(delegate
            {
                StringCollection codes, descriptions;
                string defaultCode = login.GetCompanyCollection(txtUser.Text, txtPwd.Text, Code(cmbLicensor), Code(cmbApplications), out codes, out descriptions);
                Fill(cmbCompany, codes, descriptions, defaultCode);
            });
        }

        /// <summary>Azienda scelta (OK): collega l'azienda e chiude con DialogResult.OK.</summary>
        protected virtual void SubmitCompany()
        {
            LoadLicensors();
            if (Code(cmbCompany) == null)
                return;
            Run(delegate
            {
                Connection connectionRef = connection;
                InfoSystem infoSystemRef = infoSystem;
                BatchProcessInfoSystem elabSystemRef = elabSystem;
                login.ConnectCompany(txtUser.Text, txtPwd.Text, Code(cmbLicensor), Code(cmbApplications), Code(cmbCompany), ref connectionRef, ref infoSystemRef, ref elabSystemRef);
                DialogResult = DialogResult.OK;
                Close();
            });
        }

        /// <summary>Svuota licenziatari, applicazioni e aziende: si riparte dalle credenziali.</summary>
        protected virtual void ResetForm()
        {
            loadedCredential = null;
            cmbCompany.DataSource = null;
            cmbApplications.DataSource = null;
            cmbLicensor.DataSource = null;
        }

        protected virtual void Cancel()
        {
            DialogResult = DialogResult.Cancel;
            Close();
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
