/*
 * Provides a Windows Forms screen that creates, edits and deletes application users through
 * FwUsersFacade, but only when EFiscaliSettings.LoginIntegratedWithE is false. OnLoad opens a
 * private SystemConnection copied from the base connection and builds the facade on it, and
 * OnClosed closes that connection. A State field decides whether Save creates or updates a user.
 * Typing an existing user name or picking one from the lookup dialog (button or F6) switches the
 * form to Modify, while New and a successful delete return it to Insert. Each create, update or
 * delete that the facade accepts is followed by a GDPR log entry written through the base
 * connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.ObjectsLibrary;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    /// <summary>
    /// Relies on BaseProcessForm for ConnectionIstance and InfoSystemInstance, which supply the
    /// connection copy, the licensor and application codes and the acting user for the GDPR log.
    /// </summary>
    public class UserForm : BaseProcessForm
    {
        #region States
        /// <summary>
        /// In Insert the user name is editable and Save creates a user. In Modify the name is
        /// locked and Save updates the user's licensor data.
        /// </summary>
        private enum State { Insert = 1, Modify = 2, Delete = 3 }
        #endregion

        #region Constructors
        /// <summary>
        /// MaxLength is set after InitializeComponent because the editors only exist from that
        /// point. User names are capped at 20 characters and descriptions at 40.
        /// </summary>
        public UserForm()
        {
            InitializeComponent();

            alrilixTEUserName.MaxLength = 20;
            alrilixEditUserDescription.MaxLength = 40;
        }

        /// <summary>
        /// Hands the connection and system info to the base class, which OnLoad and the GDPR
        /// loggers read later.
        /// </summary>
        public UserForm(Framework.Connections.Connection connection, Framework.AlrilixSystem.InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
            alrilixTEUserName.MaxLength = 20;
            alrilixEditUserDescription.MaxLength = 40;
        }
        #endregion

        #region Methods
        /// <summary>
        /// In integrated-login mode base.OnLoad is skipped and the form closes, so neither
        /// systemConnection nor usersFacade is ever created. In stand-alone mode the form starts in
        /// Insert with Delete disabled, because no user is loaded yet.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (EFiscaliSettings.LoginIntegratedWithE == false)
            {
                base.OnLoad(e);

                // Builds a separate connection from the serialized settings of the base
                // connection. The facade and the lookup dialog use it, while the GDPR loggers keep
                // using ConnectionIstance.
                systemConnection = new Framework.Connections.SystemConnection(ConnectionIstance.SaveXML());
                systemConnection.Open();

                usersFacade = new FwUsersFacade(systemConnection, InfoSystemInstance);

                state = State.Insert;
                btDelete.Enabled = false;
            }
            else
            {
                MessageView.Show(MessageView.Level.Info, "Funzionalità attiva solo in modalità stand-alone.");
                Close();
            }
        }

        /// <summary>
        /// The null check covers integrated-login mode, where OnLoad never opened the connection.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (systemConnection != null)
                systemConnection.Close();
        }
        #endregion

        #region Events
        private void btNew_Click(object sender, EventArgs e)
        {
            InsertingUser();
        }

        /// <summary>
        /// Checks name, description, password and confirmation in that order; the first failure
        /// shows a message and returns without saving. string.Compare is case-sensitive, so "abc"
        /// against "ABC" fails the match, and a null confirmation against a non-empty password also
        /// fails. Save is disabled only after a successful save, so a failed attempt can be
        /// retried.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            #region Validation
            string userName = alrilixTEUserName.Value as string;
            if (string.IsNullOrEmpty(userName))
            {
                MessageBox.Show("Il campo utente non può essere nullo.", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                alrilixTEUserName.Focus();
                return;
            }

            string userDescription = alrilixEditUserDescription.Value as string;
            if (string.IsNullOrEmpty(userDescription))
            {
                MessageBox.Show("Il campo descrizione utente non può essere nullo.", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                alrilixEditUserDescription.Focus();
                return;
            }

            string userPassword = alrilixTEPassword.Value as string;
            if (string.IsNullOrEmpty(userPassword))
            {
                MessageBox.Show("Il campo password non può essere nullo.", string.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                alrilixTEPassword.Focus();
                return;
            }

            string userConfirmPassword = alrilixTEConfirmPassword.Value as string;
            if (string.Compare(userPassword, userConfirmPassword) != 0)
            {
                MessageBox.Show("Le password non corrispondono.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            if (Save())
                btSave.Enabled = false;
        }

        /// <summary>
        /// Each of these loggers builds a fresh GdprLogger from the base connection and the current
        /// session's application code, SolraDexID and user name, then records the target user and
        /// the company name.
        /// </summary>
        private void WriteGdprLogCreatedUser(string createdUserName)
        {
            Framework.Gdpr.Logging.GdprLogger gdprLog = new Framework.Gdpr.Logging.GdprLogger(ConnectionIstance, InfoSystemInstance.ApplicationCode, InfoSystemInstance.SolraDexID, InfoSystemInstance.UserName);
            gdprLog.WriteCreatedNewUser(createdUserName, InfoSystemInstance.CompanyName);
        }

        private void WriteGdprLogModifiedUser(string modifierUserName)
        {
            Framework.Gdpr.Logging.GdprLogger gdprLog = new Framework.Gdpr.Logging.GdprLogger(ConnectionIstance, InfoSystemInstance.ApplicationCode, InfoSystemInstance.SolraDexID, InfoSystemInstance.UserName);
            gdprLog.WriteModifiedExistingUser(modifierUserName, InfoSystemInstance.CompanyName);
        }

        private void WriteGdprLogRemovedUser(string removedUserName)
        {
            Framework.Gdpr.Logging.GdprLogger gdprLog = new Framework.Gdpr.Logging.GdprLogger(ConnectionIstance, InfoSystemInstance.ApplicationCode, InfoSystemInstance.SolraDexID, InfoSystemInstance.UserName);
            gdprLog.WriteRemovedExistingUser(removedUserName, InfoSystemInstance.CompanyName);
        }

        /// <summary>
        /// Exceptions from the facade or the logger are shown and swallowed. The result is true
        /// only if the success flag was reached, so a logger failure after a successful facade call
        /// still returns true. When state holds no handled value, nothing happens and false is
        /// returned.
        /// </summary>
        private bool Save()
        {
            bool saveSuccessful = false;

            switch (state)
            {
                case State.Insert:

                    try
                    {
                        if (!string.IsNullOrEmpty(alrilixTEUserName.Value as string))
                        {
                            CreateUser();
                            alrilixTEUserName.ReadOnly = true;
                            btDelete.Enabled = true;
                            // Moving to Modify makes a second Save update the user just created
                            // instead of trying to create it again.
                            state = State.Modify;
                            saveSuccessful = true;

                            this.WriteGdprLogCreatedUser(alrilixTEUserName.Value as string);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageView.Show(MessageView.Level.Error, ex.Message);
                    }

                    break;

                case State.Modify:

                    try
                    {
                        // UpdateUser sends only code, description and password, so a user's
                        // application and company rows are left as they are.
                        UpdateUser();
                        alrilixTEUserName.ReadOnly = true;
                        btDelete.Enabled = true;
                        saveSuccessful = true;

                        this.WriteGdprLogModifiedUser(alrilixTEUserName.Value as string);
                    }
                    catch (Exception ex)
                    {
                        MessageView.Show(MessageView.Level.Error, ex.Message);
                    }

                    break;
            }

            return saveSuccessful;
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            // Blocks deleting the logged-in account by exact string comparison with
            // InfoSystemInstance.UserName.
            if (InfoSystemInstance.UserName == alrilixTEUserName.Value as string)
            {
                MessageBox.Show("Cancellazione impossibile. L'utente è correntemente connesso",
                    this.Text, MessageBoxButtons.OK);
                return;
            }
            DialogResult res = MessageBox.Show("Attenzione l'utente selezionato verrà eliminato. Procedure con l'eliminazione dell'utente ?",
                this.Text, MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                // The name is copied first because InsertingUser, called just before logging,
                // clears the text box.
                string removedUserName = alrilixTEUserName.Value as string;
                if (DeleteUser())
                {
                    InsertingUser();
                    this.WriteGdprLogRemovedUser(removedUserName);
                }
            }
        }

        /// <summary>
        /// Builds one licensor row, keyed by InfoSystemInstance.LicName and holding description and
        /// password, plus one row for the current application. It then adds one company row per
        /// entry in GlobalParam.Instance.CompanyInfoCollection, so three configured companies yield
        /// three UserCompanies rows. Each row comes from CreateNewRow and must still be added to
        /// its collection explicitly.
        /// </summary>
        private void CreateUser()
        {
            FwUser user = new FwUser();

            user.Code = alrilixTEUserName.Value as string;

            FwUserLicensor licensor = user.UserLicensors.CreateNewRow();
            licensor.LicensorCode = InfoSystemInstance.LicName;
            licensor.Description = alrilixEditUserDescription.Value as string;
            licensor.Password = alrilixTEPassword.Value as string;
            user.UserLicensors.Add(licensor);

            FwUserApplication app = user.UserApplications.CreateNewRow();
            app.ApplicationCode = InfoSystemInstance.ApplicationCode;
            user.UserApplications.Add(app);

            FwUserCompany company = null;
            List<GlobalParam.CompanyInfo> companies = GlobalParam.Instance.CompanyInfoCollection;
            foreach (GlobalParam.CompanyInfo c in companies)
            {
                company = user.UserCompanies.CreateNewRow();
                company.CompanyCode = c.Code;
                user.UserCompanies.Add(company);
            }
            usersFacade.CreateUser(user);
        }

        /// <summary>
        /// Returns the form to Insert: all four fields are emptied, the name is unlocked, Delete is
        /// disabled, Save is enabled and the focus moves to the name.
        /// </summary>
        private void InsertingUser()
        {
            ClearInputControls();
            alrilixTEUserName.ReadOnly = false;
            btDelete.Enabled = false;
            btSave.Enabled = true;
            state = State.Insert;

            alrilixTEUserName.Focus();
        }

        private void UpdateUser()
        {
            FwUserLicensor fwUser = new FwUserLicensor();

            fwUser.UserCode = alrilixTEUserName.Value as string;
            fwUser.Description = alrilixEditUserDescription.Value as string;
            fwUser.Password = alrilixTEPassword.Value as string;
            usersFacade.UpdateUser(fwUser);
        }

        private void ClearInputControls()
        {
            alrilixTEUserName.Value = string.Empty;
            alrilixTEPassword.Value = string.Empty;
            alrilixTEConfirmPassword.Value = string.Empty;
            alrilixEditUserDescription.Value = string.Empty;
        }

        /// <summary>
        /// Returns false after showing the error, so btDelete_Click neither resets the form nor
        /// writes a removal log.
        /// </summary>
        private bool DeleteUser()
        {
            bool successful = false;

            FwUserKey key = new FwUserKey();
            key.Code = alrilixTEUserName.Value as string;

            try
            {
                usersFacade.DeleteUser(key);
                successful = true;
            }
            catch (Exception ex)
            {
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }

            return successful;
        }

        private void btChoiceUser_Click(object sender, EventArgs e)
        {
            ExecuteUsersLookUp();
        }

        /// <summary>
        /// The dialog runs on the private connection. If it closes without a selection,
        /// SelectedUser is null and the form keeps its current contents and state.
        /// </summary>
        private void ExecuteUsersLookUp()
        {
            UsersLookUp dlg = new UsersLookUp(systemConnection, InfoSystemIstance);
            dlg.ShowDialog();
            FwUser user = dlg.SelectedUser;
            if (user != null)
                ModifyUser(user);
        }

        /// <summary>
        /// The stored password fills both password boxes, so saving without changes passes the
        /// confirmation check. The name is locked because Modify updates the user by that code.
        /// </summary>
        private void ModifyUser(FwUser user)
        {
            alrilixTEUserName.Value = user.Code;
            alrilixTEPassword.Value = user.Password;
            alrilixTEConfirmPassword.Value = user.Password;
            alrilixEditUserDescription.Value = user.Description;

            alrilixTEUserName.ReadOnly = true;
            btDelete.Enabled = true;
            btSave.Enabled = true;
            state = State.Modify;
        }

        /// <summary>
        /// Runs when focus leaves the name field, for any value including an empty one. When the
        /// code matches an existing user, the form loads it in Modify; otherwise the state is
        /// unchanged, so a later Save in Insert creates a new user.
        /// </summary>
        private void alrilixTEUserName_Validated(object sender, EventArgs e)
        {
            FwUserKey key = new FwUserKey();
            key.Code = alrilixTEUserName.Value as string;

            FwUser user = usersFacade.RetrieveUser(key);
            if (user != null)
                ModifyUser(user);
        }

        private void alrilixTEUserName_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 gives keyboard access to the same lookup as the user list button.
            if (e.KeyCode == Keys.F6)
                ExecuteUsersLookUp();
        }

        /// <summary>
        /// Editing description or either password re-enables Save after a successful save has
        /// disabled it.
        /// </summary>
        private void alrilixEditUserDescription_Validated(object sender, EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void alrilixTEPassword_Validated(object sender, EventArgs e)
        {
            btSave.Enabled = true;
        }

        private void alrilixTEConfirmPassword_Validated(object sender, EventArgs e)
        {
            btSave.Enabled = true;
        }
        #endregion

        #region Generic methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.lblIntermediaryCode = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCofirmPassword = new System.Windows.Forms.Label();
            this.alrilixTEConfirmPassword = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.alrilixTEPassword = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixEditUserDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTEUserName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btDelete = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.btChoiceUser = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEConfirmPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditUserDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEUserName)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIntermediaryCode
            // 
            this.lblIntermediaryCode.AutoSize = true;
            this.lblIntermediaryCode.Location = new System.Drawing.Point(-156, 123);
            this.lblIntermediaryCode.Name = "lblIntermediaryCode";
            this.lblIntermediaryCode.Size = new System.Drawing.Size(102, 13);
            this.lblIntermediaryCode.TabIndex = 30;
            this.lblIntermediaryCode.Text = "Codice intermediario";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCofirmPassword);
            this.groupBox1.Controls.Add(this.alrilixTEConfirmPassword);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.alrilixTEPassword);
            this.groupBox1.Controls.Add(this.alrilixEditUserDescription);
            this.groupBox1.Controls.Add(this.alrilixTEUserName);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(644, 104);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            // 
            // lblCofirmPassword
            // 
            this.lblCofirmPassword.AutoSize = true;
            this.lblCofirmPassword.Location = new System.Drawing.Point(13, 73);
            this.lblCofirmPassword.Name = "lblCofirmPassword";
            this.lblCofirmPassword.Size = new System.Drawing.Size(100, 13);
            this.lblCofirmPassword.TabIndex = 46;
            this.lblCofirmPassword.Text = "Conferma password";
            // 
            // alrilixTEConfirmPassword
            // 
            
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEConfirmPassword.Appearance = appearance1;
            
            this.alrilixTEConfirmPassword.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEConfirmPassword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEConfirmPassword.Location = new System.Drawing.Point(133, 73);
            this.alrilixTEConfirmPassword.MasterBindingSource = null;
            this.alrilixTEConfirmPassword.MasterDataMember = null;
            this.alrilixTEConfirmPassword.Name = "alrilixTEConfirmPassword";
            this.alrilixTEConfirmPassword.PasswordChar = '*';
            this.alrilixTEConfirmPassword.Size = new System.Drawing.Size(170, 21);
            this.alrilixTEConfirmPassword.TabIndex = 45;
            this.alrilixTEConfirmPassword.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Both;
            this.alrilixTEConfirmPassword.ZeroFilled = false;
            this.alrilixTEConfirmPassword.Validated += new System.EventHandler(this.alrilixTEConfirmPassword_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Utente";
            // 
            // alrilixTEPassword
            // 
            
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPassword.Appearance = appearance2;
            
            this.alrilixTEPassword.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEPassword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEPassword.Location = new System.Drawing.Point(133, 46);
            this.alrilixTEPassword.MasterBindingSource = null;
            this.alrilixTEPassword.MasterDataMember = null;
            this.alrilixTEPassword.Name = "alrilixTEPassword";
            this.alrilixTEPassword.PasswordChar = '*';
            this.alrilixTEPassword.Size = new System.Drawing.Size(170, 21);
            this.alrilixTEPassword.TabIndex = 42;
            this.alrilixTEPassword.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Both;
            this.alrilixTEPassword.ZeroFilled = false;
            this.alrilixTEPassword.Validated += new System.EventHandler(this.alrilixTEPassword_Validated);
            // 
            // alrilixEditUserDescription
            // 
            this.alrilixEditUserDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditUserDescription.Appearance = appearance3;
            
            this.alrilixEditUserDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixEditUserDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditUserDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditUserDescription.Location = new System.Drawing.Point(309, 19);
            this.alrilixEditUserDescription.MasterBindingSource = null;
            this.alrilixEditUserDescription.MasterDataMember = null;
            this.alrilixEditUserDescription.Name = "alrilixEditUserDescription";
            this.alrilixEditUserDescription.Size = new System.Drawing.Size(327, 21);
            this.alrilixEditUserDescription.TabIndex = 41;
            this.alrilixEditUserDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Both;
            this.alrilixEditUserDescription.ZeroFilled = false;
            this.alrilixEditUserDescription.Validated += new System.EventHandler(this.alrilixEditUserDescription_Validated);
            // 
            // alrilixTEUserName
            // 
            
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEUserName.Appearance = appearance4;
            
            this.alrilixTEUserName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTEUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTEUserName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTEUserName.Location = new System.Drawing.Point(134, 19);
            this.alrilixTEUserName.MasterBindingSource = null;
            this.alrilixTEUserName.MasterDataMember = null;
            this.alrilixTEUserName.Name = "alrilixTEUserName";
            this.alrilixTEUserName.Size = new System.Drawing.Size(169, 21);
            this.alrilixTEUserName.TabIndex = 40;
            this.alrilixTEUserName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Both;
            this.alrilixTEUserName.ZeroFilled = false;
            this.alrilixTEUserName.Validated += new System.EventHandler(this.alrilixTEUserName_Validated);
            this.alrilixTEUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTEUserName_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btDelete);
            this.groupBox2.Controls.Add(this.btNew);
            this.groupBox2.Controls.Add(this.btSave);
            this.groupBox2.Controls.Add(this.btChoiceUser);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(644, 50);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDelete.Location = new System.Drawing.Point(561, 17);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(75, 23);
            this.btDelete.TabIndex = 44;
            this.btDelete.Text = "Elimina";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btNew
            // 
            this.btNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btNew.Location = new System.Drawing.Point(398, 17);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(75, 23);
            this.btNew.TabIndex = 40;
            this.btNew.Text = "Nuovo";
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btSave.Location = new System.Drawing.Point(479, 17);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 42;
            this.btSave.Text = "Salva";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btChoiceUser
            // 
            this.btChoiceUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btChoiceUser.Location = new System.Drawing.Point(293, 17);
            this.btChoiceUser.Name = "btChoiceUser";
            this.btChoiceUser.Size = new System.Drawing.Size(99, 23);
            this.btChoiceUser.TabIndex = 38;
            this.btChoiceUser.Text = "Elenco utenti";
            this.btChoiceUser.UseVisualStyleBackColor = true;
            this.btChoiceUser.Click += new System.EventHandler(this.btChoiceUser_Click);
            // 
            // UserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 154);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblIntermediaryCode);
            this.Controls.Add(this.groupBox2);
            this.Name = "UserForm";
            this.Text = "Utenti";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEConfirmPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditUserDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEUserName)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Private fields
        /// <summary>
        /// Stays null until OnLoad runs in stand-alone mode.
        /// </summary>
        private FwUsersFacade usersFacade = null;
        private Framework.Connections.SystemConnection systemConnection = null;
        /// <summary>
        /// Holds its default of 0, which matches no State value, until OnLoad sets Insert.
        /// </summary>
        private State state;
        #endregion

        #region Inner controls
        private IContainer components;
        private Label lblIntermediaryCode;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private Framework.BaseControls.AlrilixTextEdit alrilixTEPassword;
        private Framework.BaseControls.AlrilixTextEdit alrilixEditUserDescription;
        private Framework.BaseControls.AlrilixTextEdit alrilixTEUserName;
        private GroupBox groupBox2;
        private Button btDelete;
        private Button btNew;
        private Button btSave;
        private Button btChoiceUser;
        private Label lblCofirmPassword;
        private Framework.BaseControls.AlrilixTextEdit alrilixTEConfirmPassword;
        #endregion
    }
}
