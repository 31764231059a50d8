/*
 * Dialog that shows and edits one help mapping: the context in three text boxes, and the id in two
 * combo boxes plus a topic box. Leaving the form or field box re-resolves the mapping through
 * HelpManager.GetHelpMapId for the edited context and refreshes the id controls. The caller reads
 * myContext and myContextId after the dialog closes with OK.
 */
namespace BelriVel.Framework.Utilities
{
    using System;
    using System.Collections.Specialized;
    using System.IO;
    using System.Windows.Forms;

    using BelriVel.Framework.Configuration;

    public class HelpSelectForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblBusiness;
        private TextBox edtBusiness;
        private TextBox edtForm;
        private Label lblForm;
        private TextBox edtField;
        private Label lblField;
        private Label lblFileId;
        private TextBox edtContext;
        private Label lblContext;
        private Label lblContextType;
        private ComboBox cmbContextType;
        private ComboBox cmdHelpFile;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// Built from the trimmed text box values on each read, so it reflects edits made in the
        /// dialog.
        /// </summary>
        public HelpContext myContext
        {
            get { return new HelpContext() { business = edtBusiness.Text.Trim(), form = edtForm.Text.Trim(), field = edtField.Text.Trim() }; }
        }

        public HelpID myContextId
        {
            // The file key is null when no help file is selected, and the cast reads the selected
            // context type item.
            get { return new HelpID() { fileId = (string)cmdHelpFile.SelectedItem, contextType = (HelpContextType)cmbContextType.SelectedItem, contextId = edtContext.Text.Trim() }; }
        }

        /// <summary>
        /// Only help files whose path exists are offered, and the one matching the incoming file
        /// key is preselected; the type combo holds the three types that HelpManager.ShowHelp
        /// handles.
        /// </summary>
        public HelpSelectForm(HelpContext helpContext, HelpID helpContextId)
        {
            this.InitializeComponent();
            edtBusiness.Text = helpContext.business;
            edtForm.Text = helpContext.form;
            edtField.Text = helpContext.field;

            StringDictionary helpFiles = SystemSettings.HelpFiles;
            foreach (string key in helpFiles.Keys)
            {
                string file = helpFiles[key];
                if (!string.IsNullOrEmpty(file) && File.Exists(file))
                {
                    cmdHelpFile.Items.Add(key);

                    if (helpContextId.fileId == key)
                    {
                        cmdHelpFile.SelectedItem = key;
                    }
                }
            }

            cmbContextType.Items.Add(HelpContextType.KeywordIndex);
            cmbContextType.Items.Add(HelpContextType.Topic);
            cmbContextType.Items.Add(HelpContextType.TopicId);

            edtContext.Text = string.Empty;

            SetContextValues(helpContextId);
        }

        /// <summary>
        /// Shows the mapping that would apply to the edited context, including fallbacks to less
        /// specific entries.
        /// </summary>
        private void UpdateContextValues()
        {
            HelpID contextId = HelpManager.GetHelpMapId(this.myContext);
            SetContextValues(contextId);
        }

        /// <summary>
        /// If no offered file matches fileId, the current file selection is left as it was rather
        /// than cleared.
        /// </summary>
        private void SetContextValues(HelpID helpContextId)
        {
            StringDictionary helpFiles = SystemSettings.HelpFiles;
            foreach (string key in helpFiles.Keys)
            {
                string file = helpFiles[key];
                if (!string.IsNullOrEmpty(file) && File.Exists(file))
                {
                    if (helpContextId.fileId == key)
                    {
                        cmdHelpFile.SelectedItem = key;
                        break;
                    }
                }
            }

            cmbContextType.SelectedItem = helpContextId.contextType;
            edtContext.Text = helpContextId.contextId;
        }

        private void OnLeaveField(object sender, EventArgs e)
        {
            UpdateContextValues();
        }

        private void OnLeaveForm(object sender, EventArgs e)
        {
            UpdateContextValues();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The business box is read-only, the Leave handlers on the form and field boxes trigger
        /// re-resolution, and the OK and Cancel buttons carry DialogResult values, so clicking one
        /// closes the dialog with the result ShowHelpSelect checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBusiness = new Label();
            this.edtBusiness = new TextBox();
            this.edtForm = new TextBox();
            this.lblForm = new Label();
            this.edtField = new TextBox();
            this.lblField = new Label();
            this.lblFileId = new Label();
            this.edtContext = new TextBox();
            this.lblContext = new Label();
            this.lblContextType = new Label();
            this.cmbContextType = new ComboBox();
            this.cmdHelpFile = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            //// lblBusiness
            this.lblBusiness.AutoSize = true;
            this.lblBusiness.Location = new System.Drawing.Point(12, 9);
            this.lblBusiness.Name = "lblBusiness";
            this.lblBusiness.Size = new System.Drawing.Size(49, 13);
            this.lblBusiness.TabIndex = 0;
            this.lblBusiness.Text = "Business";

            //// edtBusiness
            this.edtBusiness.Location = new System.Drawing.Point(127, 9);
            this.edtBusiness.Name = "edtBusiness";
            this.edtBusiness.ReadOnly = true;
            this.edtBusiness.Size = new System.Drawing.Size(209, 20);
            this.edtBusiness.TabIndex = 1;

            //// edtForm
            this.edtForm.Location = new System.Drawing.Point(127, 35);
            this.edtForm.Name = "edtForm";
            this.edtForm.Size = new System.Drawing.Size(209, 20);
            this.edtForm.TabIndex = 3;
            this.edtForm.Leave += new EventHandler(this.OnLeaveForm);

            //// lblForm
            this.lblForm.AutoSize = true;
            this.lblForm.Location = new System.Drawing.Point(12, 35);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(30, 13);
            this.lblForm.TabIndex = 2;
            this.lblForm.Text = "Form";

            //// edtField
            this.edtField.Location = new System.Drawing.Point(127, 61);
            this.edtField.Name = "edtField";
            this.edtField.Size = new System.Drawing.Size(209, 20);
            this.edtField.TabIndex = 5;
            this.edtField.Leave += new EventHandler(this.OnLeaveField);

            //// lblField
            this.lblField.AutoSize = true;
            this.lblField.Location = new System.Drawing.Point(12, 61);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(29, 13);
            this.lblField.TabIndex = 4;
            this.lblField.Text = "Field";

            //// lblFileId
            this.lblFileId.AutoSize = true;
            this.lblFileId.Location = new System.Drawing.Point(12, 115);
            this.lblFileId.Name = "lblFileId";
            this.lblFileId.Size = new System.Drawing.Size(48, 13);
            this.lblFileId.TabIndex = 6;
            this.lblFileId.Text = "Help File";

            //// edtContext
            this.edtContext.Location = new System.Drawing.Point(127, 167);
            this.edtContext.Name = "edtContext";
            this.edtContext.Size = new System.Drawing.Size(209, 20);
            this.edtContext.TabIndex = 11;

            //// lblContext
            this.lblContext.AutoSize = true;
            this.lblContext.Location = new System.Drawing.Point(12, 167);
            this.lblContext.Name = "lblContext";
            this.lblContext.Size = new System.Drawing.Size(43, 13);
            this.lblContext.TabIndex = 10;
            this.lblContext.Text = "Context";

            //// lblContextType
            this.lblContextType.AutoSize = true;
            this.lblContextType.Location = new System.Drawing.Point(12, 141);
            this.lblContextType.Name = "lblContextType";
            this.lblContextType.Size = new System.Drawing.Size(67, 13);
            this.lblContextType.TabIndex = 8;
            this.lblContextType.Text = "ContextType";

            //// cmbContextType
            this.cmbContextType.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbContextType.FormattingEnabled = true;
            this.cmbContextType.Location = new System.Drawing.Point(127, 141);
            this.cmbContextType.Name = "cmbContextType";
            this.cmbContextType.Size = new System.Drawing.Size(209, 21);
            this.cmbContextType.TabIndex = 9;

            //// cmdHelpFile
            this.cmdHelpFile.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmdHelpFile.FormattingEnabled = true;
            this.cmdHelpFile.Location = new System.Drawing.Point(127, 115);
            this.cmdHelpFile.Name = "cmdHelpFile";
            this.cmdHelpFile.Size = new System.Drawing.Size(209, 21);
            this.cmdHelpFile.TabIndex = 7;

            //// btnOk
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(87, 208);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;

            //// btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(187, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;

            //// HelpSelectForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 242);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmdHelpFile);
            this.Controls.Add(this.cmbContextType);
            this.Controls.Add(this.lblContextType);
            this.Controls.Add(this.edtContext);
            this.Controls.Add(this.lblContext);
            this.Controls.Add(this.lblFileId);
            this.Controls.Add(this.edtField);
            this.Controls.Add(this.lblField);
            this.Controls.Add(this.edtForm);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.edtBusiness);
            this.Controls.Add(this.lblBusiness);
            this.Name = "HelpSelectForm";
            this.Text = "Help Select";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
