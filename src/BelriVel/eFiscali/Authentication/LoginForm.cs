/*
 * Runs a login dialog built on the shared authentication form, adding a VAT-year selector, a
 * Windows-integrated sign-in path, a database server version label and two GDPR links. On load it
 * fills the year list and, when the login object reports Windows integration, runs
 * DoWindowAuthentication, which hides the credential fields, loads licensors for the current
 * Windows user and submits straight away when exactly one comes back. The overridden SubmitAppl
 * reveals the year controls and reads the server version, and SubmitCompany copies the chosen year
 * into GlobalParam before calling the base step. The context menu toggles
 * EFiscaliSettings.LoginIntegratedWithE, and Cancel restores the value captured at load.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;
using BelriVel.Framework.Authentication;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.UserInterfaces;
using UCInterop = Infragistics.Win;

namespace BelriVel.eFiscali.Authentication
{
    /// <summary>
    /// Summary description for LoginForm.
    /// </summary>
	public class LoginForm : AuthenticationForm
	{
	    /// <summary>
	    /// Holds LoginIntegratedWithE as read in OnLoad, so Cancel can write it back and undo any
	    /// menu toggle made while the dialog was open.
	    /// </summary>
	    bool eIntegrated;
	    /// <summary>
	    /// Set when the menu item changes the setting; InternalResetLogin acts only while it is
	    /// true and then clears it, so closing the menu without a change resets nothing.
	    /// </summary>
	    bool loginTypeChanged;
        private System.ComponentModel.IContainer components;

	    private ComboBox comboBoxYears;
		private Label labelCurrentYear;
		private Label lblRelease;
		private ContextMenuStrip cmseFiscaliLogin;
        private ToolStripMenuItem IntegratedWithEItem;
		private Panel panel1;
		private Label lblChangeLoginType;
        private Label lblDBversion;
        private Panel panel2;
		private LinkLabel LinkGdprFaq;
		private LinkLabel LinkGdprRegulationDetails;
		private RichTextBox RichTextGdprDisclaimer;

        public LoginForm(Connection connection, InfoSystem infoSystem, BatchProcessInfoSystem elabSystem)
			: base(connection,infoSystem,elabSystem)
		{
			
			InitializeComponent();			
			// InitializeComponent has already created labelCurrentYear here, so the guard in
			// ResetForm lets the reset run.
			ResetForm();
		}
		
		public LoginForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();			
			ResetForm();
		}
			
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblDBversion.Text = string.Empty;

			int year = GlobalParam.GetVatYear();
            // If GetVatYear returns Y, the list holds Y-5 through Y, six entries; the loop bound
            // calls GetVatYear again on every pass.
            year = year - 5;
			for (; year <= GlobalParam.GetVatYear(); year++)
			{
				this.comboBoxYears.Items.Add(year);
			}
            // Preselects the year already held in GlobalParam; SubmitCompany later reads this
            // selection back with an int cast.
            this.comboBoxYears.SelectedItem = GlobalParam.Instance.CurrentYear;
			var ilogin = this.Login as IWindowsIntegratedLogin;
			if (ilogin != null && ilogin.IsWindowsIntegrated)
			{
			    // SolraDexId access is switched off for the Windows authentication pass and then
			    // set to true, whatever it was before.
			    this.Login.SetSolraDexIdAccess( false);
				
                this.DoWindowAuthentication();
                this.Login.SetSolraDexIdAccess( true);
            }
        
			//Da configurazione
		    this.eIntegrated = EFiscaliSettings.LoginIntegratedWithE;

			// Each link label gets one Link whose LinkData holds the target string, which the
			// LinkClicked handlers pass to Process.Start.
			LinkGdprRegulationDetails.Links.Add(new LinkLabel.Link{LinkData = @"http://ec.europa.eu/justice/smedataprotect/index_it.htm"});
			LinkGdprFaq.Links.Add(new LinkLabel.Link{LinkData = @"https://www.vendor.example/gdpr/faq"});
		}

		protected void DoWindowAuthentication()
		{
			// Filled by GetLicensors through its out parameter and used as the licensor to
			// preselect.
			string goodLicensor = string.Empty;
			//Nascondo controlli relativi all'utente e alla password
			this.txtUser.Visible = false; 
			this.txtPwd.Visible = false;
			this.lblUser.Visible = false;
			this.lblPassword.Visible = false;			

			//Setto automaticamente i campi corretti 
			this.txtUser.Text = System.Environment.UserName;
			
			// The cast throws InvalidCastException if Login is not an EFiscaliLogin.
			EFiscaliLogin eLogin = (EFiscaliLogin)this.Login;

			//Parametri per l'automatismo
			if(EFiscaliSettings.UseAutomaticWindowsLogin)
			{
				// Records the Windows user name with an empty password for the automatic-login
				// settings.
				EFiscaliSettings.AutomaticWindowsLogin_User = this.txtUser.Text;
				EFiscaliSettings.AutomaticWindowsLogin_PW = string.Empty;
			}

			// The hidden password box's text is passed as is; the result becomes the data source,
			// shown by Description and keyed by Code.
			cmbLicensor.DataSource = eLogin.GetLicensors(txtUser.Text,txtPwd.Text,out goodLicensor);
			cmbLicensor.DisplayMember = "Description";
			cmbLicensor.ValueMember = "Code";
			// With no licensors nothing further happens, and the form stays with its credential
			// fields hidden.
			if (cmbLicensor.Items.Count > 0)
			{
				// With several licensors the user must choose, so the combo is enabled,
				// preselected with goodLicensor and focused.
				if (cmbLicensor.Items.Count > 1)
				{
					this.lblLicensor.Enabled = true;
					this.cmbLicensor.Enabled = true;
					this.cmbLicensor.SelectedValue = goodLicensor;
                    //Parametri per l'automatismo
                    if (EFiscaliSettings.UseAutomaticWindowsLogin)
                    {
                        EFiscaliSettings.AutomaticWindowsLogin_Licensor = (string)this.cmbLicensor.SelectedValue;
                    }
					this.cmbLicensor.Focus();
				}
				else
				{
					// With a single licensor there is no choice to make, so the combo is disabled
					// and the licensor is submitted at once.
					this.lblLicensor.Enabled = false;
					this.cmbLicensor.Enabled = false;
					this.cmbLicensor.SelectedValue = goodLicensor;
					this.SubmitLic();
				}
			}
		}

		protected override void SubmitLic()
		{
            base.SubmitLic();
		}

		protected override void SubmitAppl()
		{
            base.SubmitAppl();
            // The year controls appear only after the application step; ResetForm hides them
            // again.
            this.labelCurrentYear.Visible = true;

            // LeggiVersioneDB returns an empty string unless the connection already has a user
            // name.
            this.lblDBversion.Text = LeggiVersioneDB();
            this.comboBoxYears.Visible = true;
			
		}

		protected override void ResetForm()
        {
		    // The null check skips the whole reset, base reset included, until InitializeComponent
		    // has created labelCurrentYear.
		    if (this.labelCurrentYear != null)
		    {
                base.ResetForm();
                this.labelCurrentYear.Visible = false;
                this.comboBoxYears.Visible = false;
		    }
		}

		protected override void SubmitCompany()
		{
            // The year is written to GlobalParam before base.SubmitCompany runs; the cast needs a
            // selected item.
            GlobalParam.Instance.CurrentYear = (int)this.comboBoxYears.SelectedItem; 
            base.SubmitCompany();
		}

		private static void CheckExpirationDate()
		{
			if (ExpirationChecker.Test())
			{
				throw new Exception("Versione di valutazione scaduta ! ");
			}
		}

		private string LeggiVersioneDB()
		{
			string retValue = string.Empty;
            
			// la connessione ha il suo utente solo dopo il login dell'azienda (sul server Oracle: prima non si apre)
			if (this.ConnectionInstance != null && !string.IsNullOrEmpty(this.ConnectionInstance.UserName))
			{
                // SERVERPROPERTY returns the product version, level and edition of a SQL Server
                // instance as one row, aliased campo1 to campo3.
                string query = "SELECT SERVERPROPERTY('productversion') as campo1, SERVERPROPERTY ('productlevel') as campo2, SERVERPROPERTY ('edition') as campo3";
                UnCheckedStatement statement = new UnCheckedStatement(query);
				
				// A separate Connection is built from ConnectionInstance, opened here and closed
				// after the reader and command are disposed.
				Connection connection = new Connection(this.ConnectionInstance);
				connection.Open();
				
				using (AlrilixCommand command = new AlrilixCommand())
				{
					command.SetStatement(statement, connection);
					using (AlrilixDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
                            // A version starting with "8" is matched against exact strings; an
                            // unmatched one falls to default, which adds the product level before
                            // the version.
                            if (((string)reader["campo1"]).Substring(0, 1) == "8") //version 2000***
                            {
                                switch ((string)reader["campo1"])
                                {
                                    case "80.194.0":
                                        retValue = "SQL Server 2000 rel.: " + reader["campo1"];
                                        break;
                                    case "80.384.0":
                                        retValue = "SQL Server 2000 SP1 rel.: " + reader["campo1"];
                                        break;
                                    case "80.534.0":
                                        retValue = "SQL Server 2000 SP2 rel.: " + reader["campo1"];
                                        break;
                                    case "80.760.0":
                                        retValue = "SQL Server 2000 SP3 rel.: " + reader["campo1"];
                                        break;
                                    case "8.00.2039":
                                        retValue = "SQL Server 2000 SP4 rel.: " + reader["campo1"];
                                        break;
                                    default:
                                        retValue = "SQL Server 2000 " + reader["campo2"] + " rel.: " + reader["campo1"];
                                        break;

                                }
                            }
                            else if(((string)reader["campo1"]).Substring(6,1) == "9") //version 2005***
                            {
                                switch ((string)reader["campo1"])
                                {
                                    case "1":
                                        retValue = "SQL Server 2005 rel.: " + reader["campo1"];
                                        break;
                                    case "2":
                                        retValue = "SQL Server 2005 SP1 rel.: " + reader["campo1"];
                                        break;
                                    case "3":
                                        retValue = "SQL Server 2005 SP2 rel.: " + reader["campo1"];
                                        break;
                                    default:
                                        retValue = "SQL Server 2005 " + reader["campo2"] + " rel.: " + reader["campo1"];
                                        break;

                                }
                            }
                            else
                            {
                                // Any other version is shown as the version followed by the
                                // product level.
                                retValue = "SQL Server rel.: " + reader["campo1"] + " " + reader["campo2"]; 
                            }
                            // The edition is appended to each row's text, and a later row
                            // overwrites an earlier one. For version "8.00.2039" the result is
                            // "SQL Server 2000 SP4 rel.: 8.00.2039" followed by a space and the
                            // edition.
                            retValue =  retValue + " " + reader["campo3"];
						}
					}
				}
				connection.Close();
			}

			return retValue;
		}

		private void cmseFiscaliLogin_Opening(object sender, CancelEventArgs e)
		{
            // Mirrors the current setting in the check mark each time the menu opens.
            this.IntegratedWithEItem.Checked = EFiscaliSettings.LoginIntegratedWithE;
		}

		private void cmseFiscaliLogin_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

        private void IntegratedWithEItem_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when Opening sets Checked; because the value then equals
            // the setting, that case is not counted as a change.
            if (EFiscaliSettings.LoginIntegratedWithE != this.IntegratedWithEItem.Checked)
            {
                EFiscaliSettings.LoginIntegratedWithE = this.IntegratedWithEItem.Checked;
                this.loginTypeChanged = true;
                // While the menu is still open, the reset waits for the Closed handler.
                if (!this.cmseFiscaliLogin.Visible)
                {
                    this.InternalResetLogin();
                }
            }
        }

		private void cmseFiscaliLogin_Closed(object sender, ToolStripDropDownClosedEventArgs e)
		{
			// Runs on every close; InternalResetLogin does nothing unless loginTypeChanged is set.
			this.InternalResetLogin();
		}

		private void InternalResetLogin()
		{
			if(this.loginTypeChanged)
			{
				// Clears the form, reapplies the menu choice, resets the login object, restores
				// SolraDexId access from the checkbox and finally clears the flag.
				this.ResetForm();
                EFiscaliSettings.LoginIntegratedWithE = this.IntegratedWithEItem.Checked;
				
				((EFiscaliLogin) this.Login).Reset();
				this.Login.SetSolraDexIdAccess(this.alrilixCheckAccessWithTsId.Checked);

			    this.loginTypeChanged = false;
			}
		}

		private void lblChangeLoginType_Click(object sender, EventArgs e)
		{
		}

		private void lblUser_Click(object sender, EventArgs e)
		{

		}

        protected override void Cancel()
        {
            // Restores the setting read at load before the base cancel runs.
            EFiscaliSettings.LoginIntegratedWithE = this.eIntegrated;
            base.Cancel();
        }

		private void LinkGdprRegulationDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// LinkData is the string stored on the Link in OnLoad.
			System.Diagnostics.Process.Start (e.Link.LinkData as string);
		}

		private void LinkGdprFaq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Diagnostics.Process.Start (e.Link.LinkData as string);
		}

        #region WinForm Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the context menu, so disposing it releases the menu as well.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.comboBoxYears = new System.Windows.Forms.ComboBox();
            this.labelCurrentYear = new System.Windows.Forms.Label();
            this.lblRelease = new System.Windows.Forms.Label();
            this.cmseFiscaliLogin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.IntegratedWithEItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblChangeLoginType = new System.Windows.Forms.Label();
            this.lblDBversion = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LinkGdprFaq = new System.Windows.Forms.LinkLabel();
            this.LinkGdprRegulationDetails = new System.Windows.Forms.LinkLabel();
            this.RichTextGdprDisclaimer = new System.Windows.Forms.RichTextBox();
            this.cmseFiscaliLogin.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.ForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // txtUser
            // 
            resources.ApplyResources(this.txtUser, "txtUser");
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblLicensor
            // 
            resources.ApplyResources(this.lblLicensor, "lblLicensor");
            this.lblLicensor.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            // 
            // txtPwd
            // 
            resources.ApplyResources(this.txtPwd, "txtPwd");
            // 
            // cmbCompany
            // 
            resources.ApplyResources(this.cmbCompany, "cmbCompany");
            // 
            // lblPOS
            // 
            resources.ApplyResources(this.lblPOS, "lblPOS");
            // 
            // cmbPOS
            // 
            resources.ApplyResources(this.cmbPOS, "cmbPOS");
            this.cmbPOS.TabStop = false;
            // 
            // btnReimposta
            // 
            resources.ApplyResources(this.btnReimposta, "btnReimposta");
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            // 
            // btnAnnulla
            // 
            resources.ApplyResources(this.btnAnnulla, "btnAnnulla");
            // 
            // cmbLicensor
            // 
            resources.ApplyResources(this.cmbLicensor, "cmbLicensor");
            // 
            // cmbApplications
            // 
            resources.ApplyResources(this.cmbApplications, "cmbApplications");
            // 
            // lblAppl
            // 
            resources.ApplyResources(this.lblAppl, "lblAppl");
            this.lblAppl.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtWorkingDate
            // 
            resources.ApplyResources(this.dtWorkingDate, "dtWorkingDate");
            this.dtWorkingDate.TabStop = false;
            // 
            // cmbCulture
            // 
            resources.ApplyResources(this.cmbCulture, "cmbCulture");
            this.cmbCulture.TabStop = false;
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            // 
            // lblCulture
            // 
            resources.ApplyResources(this.lblCulture, "lblCulture");
            // 
            // panelSolraDexID
            // 
            resources.ApplyResources(this.panelSolraDexID, "panelSolraDexID");
            // 
            // alrilixCheckAccessWithTsId
            // 
            resources.ApplyResources(this.alrilixCheckAccessWithTsId, "alrilixCheckAccessWithTsId");
            // 
            // checkBoxRequestNewUserMapping
            // 
            resources.ApplyResources(this.checkBoxRequestNewUserMapping, "checkBoxRequestNewUserMapping");
            // 
            // labelAccessWithTsId
            // 
            resources.ApplyResources(this.labelAccessWithTsId, "labelAccessWithTsId");
            // 
            // comboBoxYears
            // 
            this.comboBoxYears.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYears.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxYears, "comboBoxYears");
            this.comboBoxYears.Name = "comboBoxYears";
            // 
            // labelCurrentYear
            // 
            resources.ApplyResources(this.labelCurrentYear, "labelCurrentYear");
            this.labelCurrentYear.BackColor = System.Drawing.Color.Transparent;
            this.labelCurrentYear.Name = "labelCurrentYear";
            // 
            // lblRelease
            // 
            resources.ApplyResources(this.lblRelease, "lblRelease");
            this.lblRelease.BackColor = System.Drawing.Color.Transparent;
            this.lblRelease.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRelease.Name = "lblRelease";
            // 
            // cmseFiscaliLogin
            // 
            this.cmseFiscaliLogin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.IntegratedWithEItem});
            this.cmseFiscaliLogin.Name = "cmseFiscaliLogin";
            resources.ApplyResources(this.cmseFiscaliLogin, "cmseFiscaliLogin");
            this.cmseFiscaliLogin.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmseFiscaliLogin_Closed);
            this.cmseFiscaliLogin.Opening += new System.ComponentModel.CancelEventHandler(this.cmseFiscaliLogin_Opening);
            this.cmseFiscaliLogin.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmseFiscaliLogin_ItemClicked);
            // 
            // IntegratedWithEItem
            // 
            this.IntegratedWithEItem.CheckOnClick = true;
            this.IntegratedWithEItem.Name = "IntegratedWithEItem";
            resources.ApplyResources(this.IntegratedWithEItem, "IntegratedWithEItem");
            this.IntegratedWithEItem.CheckedChanged += new System.EventHandler(this.IntegratedWithEItem_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblChangeLoginType);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblChangeLoginType
            // 
            resources.ApplyResources(this.lblChangeLoginType, "lblChangeLoginType");
            this.lblChangeLoginType.BackColor = System.Drawing.Color.Transparent;
            this.lblChangeLoginType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChangeLoginType.Name = "lblChangeLoginType";
            // 
            // lblDBversion
            // 
            resources.ApplyResources(this.lblDBversion, "lblDBversion");
            this.lblDBversion.BackColor = System.Drawing.Color.Transparent;
            this.lblDBversion.Name = "lblDBversion";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.LinkGdprFaq);
            this.panel2.Controls.Add(this.LinkGdprRegulationDetails);
            this.panel2.Controls.Add(this.RichTextGdprDisclaimer);
            this.panel2.Name = "panel2";
            // 
            // LinkGdprFaq
            // 
            resources.ApplyResources(this.LinkGdprFaq, "LinkGdprFaq");
            this.LinkGdprFaq.BackColor = System.Drawing.SystemColors.Window;
            this.LinkGdprFaq.Name = "LinkGdprFaq";
            this.LinkGdprFaq.TabStop = true;
            this.LinkGdprFaq.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkGdprFaq_LinkClicked);
            // 
            // LinkGdprRegulationDetails
            // 
            resources.ApplyResources(this.LinkGdprRegulationDetails, "LinkGdprRegulationDetails");
            this.LinkGdprRegulationDetails.BackColor = System.Drawing.SystemColors.Window;
            this.LinkGdprRegulationDetails.Name = "LinkGdprRegulationDetails";
            this.LinkGdprRegulationDetails.TabStop = true;
            this.LinkGdprRegulationDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkGdprRegulationDetails_LinkClicked);
            // 
            // RichTextGdprDisclaimer
            // 
            this.RichTextGdprDisclaimer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.RichTextGdprDisclaimer, "RichTextGdprDisclaimer");
            this.RichTextGdprDisclaimer.Name = "RichTextGdprDisclaimer";
            // 
            // LoginForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ContextMenuStrip = this.cmseFiscaliLogin;
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblDBversion);
            this.Controls.Add(this.lblRelease);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelCurrentYear);
            this.Controls.Add(this.comboBoxYears);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "LoginForm";
            this.Controls.SetChildIndex(this.labelAccessWithTsId, 0);
            this.Controls.SetChildIndex(this.comboBoxYears, 0);
            this.Controls.SetChildIndex(this.labelCurrentYear, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.lblRelease, 0);
            this.Controls.SetChildIndex(this.lblDBversion, 0);
            this.Controls.SetChildIndex(this.checkBoxRequestNewUserMapping, 0);
            this.Controls.SetChildIndex(this.panelSolraDexID, 0);
            this.Controls.SetChildIndex(this.alrilixCheckAccessWithTsId, 0);
            this.Controls.SetChildIndex(this.cmbCompany, 0);
            this.Controls.SetChildIndex(this.cmbLicensor, 0);
            this.Controls.SetChildIndex(this.txtPwd, 0);
            this.Controls.SetChildIndex(this.lblCompany, 0);
            this.Controls.SetChildIndex(this.lblPOS, 0);
            this.Controls.SetChildIndex(this.btnAnnulla, 0);
            this.Controls.SetChildIndex(this.lblLicensor, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.lblAppl, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.dtWorkingDate, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.cmbPOS, 0);
            this.Controls.SetChildIndex(this.lblCulture, 0);
            this.Controls.SetChildIndex(this.btnReimposta, 0);
            this.Controls.SetChildIndex(this.cmbApplications, 0);
            this.Controls.SetChildIndex(this.cmbCulture, 0);
            this.Controls.SetChildIndex(this.txtUser, 0);
            this.Controls.SetChildIndex(this.lblUser, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.cmseFiscaliLogin.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

	}
}
