/*
 * A Windows Forms dialog that clears the data of a chosen company group. On load it fills the
 * read-only year field, clones the session info through its XML, and opens a second connection
 * that the removal service uses; the company group business object stays on the form's own
 * connection. Before work starts, CreateDoWorkArgument validates the code field and builds the
 * parameter object, which OnDoWorkBackground reads back from e.Argument and passes to the service
 * together with a new message list. When the work completes, that list is shown in a log form, and
 * the clone connection is closed when the form closes.
 */
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.BS.Services;
using BelriVel.eFiscali.Messages;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.LookUp;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form per l'elaborazione di azzeramento.
    /// </summary>
    public class RemoveAllCompanyGroupDataForm : ElaborationForm
    {
        #region Form Member

        /// <summary>
        /// Shared by the lookup, its return handler and DecodeCompanyGroup; after a Read or a
        /// lookup, its current record supplies the group name shown on the form.
        /// </summary>
        CompanyGroupBS companyGroupBS;
        RemoveAllVatOperationsDataService removeAllDataService;
        /// <summary>
        /// Replaced at the start of each background run and filled by the service, then handed to
        /// the log form in OnWorkCompleted.
        /// </summary>
        ReportResultManager elabMessages;
        /// <summary>
        /// Opened in OnLoad and used only by the removal service, so its work does not run on the
        /// form's own connection.
        /// </summary>
        Framework.Connections.Connection cnnClone;
        private System.ComponentModel.IContainer components;
        private Framework.BaseControls.AlrilixTextEdit alrilixEditCompanyGroupName;
        private Framework.BaseControls.AlrilixTextEdit alrilixEditCompanyGroupCode;
        private Framework.BaseControls.AlrilixNumericEdit alrilixNEditYear;
        private Label lblCompanyGroupCode;
        private Label lblVATYear;

        #endregion

        /// <summary>
        /// Creating a new instance each run keeps messages from an earlier run out of the next log
        /// form.
        /// </summary>
        private void initializeElaborationMessagesList()
        {
            elabMessages = new ReportResultManager();
        }

        private void customInitializeForm()
        {           
        }

        public RemoveAllCompanyGroupDataForm()
        {            
            InitializeComponent();
        }

        public RemoveAllCompanyGroupDataForm(Framework.Connections.Connection connection, InfoSystem infoSystem): base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            customInitializeForm();

            alrilixNEditYear.Value     = GlobalParam.Instance.CurrentYear;

            // The session info is rebuilt from its XML, so the service gets its own InfoSystem
            // instance rather than the form's.
            InfoSystem cloneis = new InfoSystem(this.InfoSystemIstance.SaveXML());
            cnnClone = new Framework.Connections.Connection(this.ConnectionIstance);
            cnnClone.Open();

            removeAllDataService = new RemoveAllVatOperationsDataService(cnnClone,cloneis);
            // Created on the form's connection rather than the clone, for the lookup and decoding
            // on the UI side.
            companyGroupBS = (CompanyGroupBS)Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CompanyGroupBS).FullName, 
                                                                                                          this.ConnectionIstance, 
                                                                                                          this.InfoSystemIstance,
                                                                                                         null);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // The null check covers a form closed before OnLoad ran; a cancelled close leaves the
            // form open, so the service keeps its connection.
            if (cnnClone != null && !e.Cancel)
            {
                cnnClone.Close();
            }
        }

        private void validateElaborationInputParameters()
        {
            // Emptiness is checked first, since DecodeCompanyGroup treats an empty code as a
            // success.
            if (String.IsNullOrEmpty(alrilixEditCompanyGroupCode.Text))
            {
                throw new Exception("E' necessario selezionare un gruppo.");
            }

            string currentCompanyGroup = CompanyBS.GetCurrentCompanyGroup(this.ConnectionIstance, this.InfoSystemIstance, null);

            // Both comparisons ignore case, so for example "DEMO" or "Demo" is rejected like
            // "demo".
            if ((String.Compare(alrilixEditCompanyGroupCode.Text, currentCompanyGroup, true) == 0) ||
                String.Compare(alrilixEditCompanyGroupCode.Text, "demo", true) == 0)
            {
                throw new Exception("E' necessario selezionare un gruppo che non corrisponda al gruppo di appartenenza dell'azienda corrente o al gruppo precaricato (\"demo\")");
            }
            // Besides checking that the code exists, this refreshes the name field from the record
            // it reads.
            if (!DecodeCompanyGroup())
            {
                throw new Exception("Codice gruppo inesistente");
            }
        }

        private void buildUpElaborationParams(ref RemoveAllVatOperationsGroupDataElabParams elabParams)
        {
            // The same value that OnLoad shows in the read-only year field.
            elabParams.VATYear                  = GlobalParam.Instance.CurrentYear;
            elabParams.CompanyGroupCode  = alrilixEditCompanyGroupCode.Text;
        }

        protected override object CreateDoWorkArgument()
        {
            // Any exception thrown here leaves this method before the parameter object is built.
            validateElaborationInputParameters();

            RemoveAllVatOperationsGroupDataElabParams elabParams = new RemoveAllVatOperationsGroupDataElabParams();

            buildUpElaborationParams(ref elabParams);

            return elabParams;
        }

        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // The cast matches the type built in CreateDoWorkArgument.
            RemoveAllVatOperationsGroupDataElabParams elabParams = (RemoveAllVatOperationsGroupDataElabParams)e.Argument;

            initializeElaborationMessagesList();

            // Runs on the cloned connection and session info, writing its results into
            // elabMessages.
            removeAllDataService.RemoveCompanyGroup(elabParams, elabMessages);
        }

        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Shown modeless, so the elaboration form stays usable while the log is open.
            MessagesLogListDisplayForm form = new MessagesLogListDisplayForm(elabMessages);
            form.Show();
        }

        #region Utilities

        private void alrilixTextEditCompanyGroupCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F6 opens the lookup; other keys pass through unchanged.
            if (e.KeyCode == Keys.F6)
            {
                ShowCompanyGroupLookUp();
            }
        }

        private void ShowCompanyGroupLookUp()
        {
            // The lookup works on the shared companyGroupBS, which is why the return handler reads
            // the chosen group from that object.
            SharedObjects.LookUp.LookUp companyGroupLookUp = new SharedObjects.LookUp.LookUp(companyGroupBS, this.ConnectionIstance, this.InfoSystemIstance);

            companyGroupLookUp.LookUpReturn += new SharedObjects.LookUp.LookUp.LookUpReturnEventHandler(lookUp_LookUpReturn);

            BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey companyGroupKey = new BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey();

            // The current code is passed as the starting key for the lookup.
            companyGroupKey.CompanyGroupCode = (string)alrilixEditCompanyGroupCode.Value;

            companyGroupLookUp.Show(companyGroupKey);
        }

        private void lookUp_LookUpReturn(object sender, Framework.BusinessObjects.IBusinessObject business)
        {
            // The business argument is not used; a null CurrentKey means nothing was selected, and
            // both fields are left unchanged.
            if (companyGroupBS.CurrentKey != null)
            {
                alrilixEditCompanyGroupCode.Value = companyGroupBS.CompanyGroupCode;
                alrilixEditCompanyGroupName.Value = companyGroupBS.CompanyGroupName;
            }
        }
        private void alrilixEditCompanyGroupCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!DecodeCompanyGroup())
            {
                AlrilixException alrilixException = new AlrilixException(SystemErrors.ES2010_Assoc_Not_Found_ByPrimaryKey);
                MessageView.Show(MessageView.Level.Error, alrilixException.Message);
                // Cancelling keeps focus in the code field until it holds an existing group or is
                // emptied.
                e.Cancel = true;
            }
        }

        private bool DecodeCompanyGroup()
        {
            bool returnResult = true;
            // Cleared first, so an unknown code leaves the name blank instead of showing the
            // previous group's name.
            alrilixEditCompanyGroupName.Value = string.Empty;

            string companyGroupCode = (string)this.alrilixEditCompanyGroupCode.Value;
            // An empty code skips the read and returns true; only a non-empty code with no record
            // returns false.
            if (!string.IsNullOrEmpty(companyGroupCode))
            {
                BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey companyGroupKey = new BelriVel.eFiscali.SharedObjects.Objects.CompanyGroupKey();
                companyGroupKey.CompanyGroupCode = companyGroupCode;

                companyGroupBS.Read(companyGroupKey);
                if (companyGroupBS.CurrentKey != null)
                {
                    alrilixEditCompanyGroupName.Value = companyGroupBS.CompanyGroupName;
                }
                else
                {
                    returnResult = false;
                }
            }
            return returnResult;
        }
        #endregion

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.alrilixEditCompanyGroupName = new Framework.BaseControls.AlrilixTextEdit();
            this.alrilixEditCompanyGroupCode = new Framework.BaseControls.AlrilixTextEdit();
            this.alrilixNEditYear = new Framework.BaseControls.AlrilixNumericEdit();
            this.lblCompanyGroupCode = new System.Windows.Forms.Label();
            this.lblVATYear = new System.Windows.Forms.Label();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(471, 192);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixEditCompanyGroupName);
            this.tabPParameters.Controls.Add(this.alrilixEditCompanyGroupCode);
            this.tabPParameters.Controls.Add(this.alrilixNEditYear);
            this.tabPParameters.Controls.Add(this.lblCompanyGroupCode);
            this.tabPParameters.Controls.Add(this.lblVATYear);
            this.tabPParameters.Size = new System.Drawing.Size(628, 150);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(636, 176);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 221);
            this.progressElaboration.Size = new System.Drawing.Size(636, 20);
            // 
            // alrilixEditCompanyGroupName
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditCompanyGroupName.Appearance = appearance1;
            this.alrilixEditCompanyGroupName.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixEditCompanyGroupName.Enabled = false;
            this.alrilixEditCompanyGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditCompanyGroupName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixEditCompanyGroupName.Location = new System.Drawing.Point(236, 41);
            this.alrilixEditCompanyGroupName.MasterBindingSource = null;
            this.alrilixEditCompanyGroupName.MasterDataMember = null;
            this.alrilixEditCompanyGroupName.Name = "alrilixEditCompanyGroupName";
            this.alrilixEditCompanyGroupName.ReadOnly = true;
            this.alrilixEditCompanyGroupName.Size = new System.Drawing.Size(381, 21);
            this.alrilixEditCompanyGroupName.TabIndex = 27;
            this.alrilixEditCompanyGroupName.TabStop = false;
            this.alrilixEditCompanyGroupName.TrimType = Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixEditCompanyGroupName.ZeroFilled = false;
            // 
            // alrilixEditCompanyGroupCode
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditCompanyGroupCode.Appearance = appearance9;
            this.alrilixEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixEditCompanyGroupCode.Location = new System.Drawing.Point(104, 41);
            this.alrilixEditCompanyGroupCode.MasterBindingSource = null;
            this.alrilixEditCompanyGroupCode.MasterDataMember = null;
            this.alrilixEditCompanyGroupCode.Name = "alrilixEditCompanyGroupCode";
            this.alrilixEditCompanyGroupCode.Size = new System.Drawing.Size(126, 21);
            this.alrilixEditCompanyGroupCode.TabIndex = 26;
            this.alrilixEditCompanyGroupCode.TrimType = Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixEditCompanyGroupCode.ZeroFilled = false;
            this.alrilixEditCompanyGroupCode.Validating += new System.ComponentModel.CancelEventHandler(this.alrilixEditCompanyGroupCode_Validating);
            this.alrilixEditCompanyGroupCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixTextEditCompanyGroupCode_KeyDown);
            // 
            // alrilixNEditYear
            // 
            appearance10.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNEditYear.Appearance = appearance10;
            this.alrilixNEditYear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixNEditYear.CustomPromptChar = false;
            this.alrilixNEditYear.DecimalSettingDependent = false;
            this.alrilixNEditYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNEditYear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNEditYear.InsertMode = true;
            this.alrilixNEditYear.Location = new System.Drawing.Point(104, 14);
            this.alrilixNEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNEditYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
            this.alrilixNEditYear.MasterBindingSource = null;
            this.alrilixNEditYear.MasterDataMember = null;
            this.alrilixNEditYear.Name = "alrilixNEditYear";
            this.alrilixNEditYear.Nullable = true;
            this.alrilixNEditYear.NullText = null;
            this.alrilixNEditYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.alrilixNEditYear.PromptChar = ' ';
            this.alrilixNEditYear.ReadOnly = true;
            this.alrilixNEditYear.ShowDigitGroupingSymbol = false;
            this.alrilixNEditYear.Size = new System.Drawing.Size(67, 21);
            this.alrilixNEditYear.TabIndex = 25;
            this.alrilixNEditYear.TabStop = false;
            // 
            // lblCompanyGroupCode
            // 
            this.lblCompanyGroupCode.AutoSize = true;
            this.lblCompanyGroupCode.Location = new System.Drawing.Point(13, 49);
            this.lblCompanyGroupCode.Name = "lblCompanyGroupCode";
            this.lblCompanyGroupCode.Size = new System.Drawing.Size(76, 13);
            this.lblCompanyGroupCode.TabIndex = 24;
            this.lblCompanyGroupCode.Text = "Codice gruppo";
            // 
            // lblVATYear
            // 
            this.lblVATYear.AutoSize = true;
            this.lblVATYear.Location = new System.Drawing.Point(13, 22);
            this.lblVATYear.Name = "lblVATYear";
            this.lblVATYear.Size = new System.Drawing.Size(32, 13);
            this.lblVATYear.TabIndex = 23;
            this.lblVATYear.Text = "Anno";
            // 
            // RemoveAllCompanyGroupDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 256);
            this.Name = "RemoveAllCompanyGroupDataForm";
            this.Text = "Azzera dati gruppo";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixEditCompanyGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
