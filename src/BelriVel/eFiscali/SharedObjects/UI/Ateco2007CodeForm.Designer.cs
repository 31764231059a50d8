using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BasePresentations;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.SharedObjects.UI
{
    public class Ateco2007CodeForm : Ateco2007CodeTypedForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private AlrilixTextEdit alrilixTextEditAteco2007Code;
        private AlrilixTextEdit alrilixTextEditAteco2007Description;
        private AlrilixLabel alrilixLabelAteco2007Code;
        private AlrilixLabel alrilixLabelAteco2007Description;
		
        /// <summary>
        /// Inizializza la form e si registra al cambiamento del documento
        /// </summary>
        protected override void CustomInitialize(Framework.Connections.Connection conn, Framework.AlrilixSystem.InfoSystem info)
        {
            base.CustomInitialize (conn, info);

            BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }

        /// <summary>
        /// Gestisce gli eventi di cambiamento del documento 
        /// </summary>
        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            if(BusinessStateFullInstance.CurrentKey != null)
            {
                alrilixTextEditAteco2007Code.Enabled = false;
            }
            else
            {
                alrilixTextEditAteco2007Code.Enabled = true;
                alrilixTextEditAteco2007Description.Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );	
        }
        #region	Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.alrilixTextEditAteco2007Code = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditAteco2007Description = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelAteco2007Code = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelAteco2007Description = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAteco2007Code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAteco2007Description)).BeginInit();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelAteco2007Description);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelAteco2007Code);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditAteco2007Description);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditAteco2007Code);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 44);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(720, 203);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 247);
            this.documentStatusBar.Size = new System.Drawing.Size(720, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixTextEditAteco2007Code
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAteco2007Code.Appearance = appearance1;
            this.alrilixTextEditAteco2007Code.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAteco2007Code.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AtecoCode", true));
            this.alrilixTextEditAteco2007Code.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAteco2007Code.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAteco2007Code.Location = new System.Drawing.Point(171, 21);
            this.alrilixTextEditAteco2007Code.MasterBindingSource = null;
            this.alrilixTextEditAteco2007Code.MasterDataMember = null;
            this.alrilixTextEditAteco2007Code.Name = "alrilixTextEditAteco2007Code";
            this.alrilixTextEditAteco2007Code.Size = new System.Drawing.Size(100, 21);
            this.alrilixTextEditAteco2007Code.TabIndex = 3;
            this.alrilixTextEditAteco2007Code.Text = "alrilixTextEditAteco2007Code";
            this.alrilixTextEditAteco2007Code.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.BothSides;
            this.alrilixTextEditAteco2007Code.ZeroFilled = false;
            // 
            // alrilixTextEditAteco2007Description
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAteco2007Description.Appearance = appearance2;
            this.alrilixTextEditAteco2007Description.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditAteco2007Description.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "Ateco2007Description", true));
            this.alrilixTextEditAteco2007Description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixTextEditAteco2007Description.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditAteco2007Description.Location = new System.Drawing.Point(171, 48);
            this.alrilixTextEditAteco2007Description.MasterBindingSource = null;
            this.alrilixTextEditAteco2007Description.MasterDataMember = null;
            this.alrilixTextEditAteco2007Description.Multiline = true;
            this.alrilixTextEditAteco2007Description.Name = "alrilixTextEditAteco2007Description";
            this.alrilixTextEditAteco2007Description.Size = new System.Drawing.Size(523, 108);
            this.alrilixTextEditAteco2007Description.TabIndex = 6;
            this.alrilixTextEditAteco2007Description.Text = "alrilixTextEditAteco2007Description";
            this.alrilixTextEditAteco2007Description.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.BothSides;
            this.alrilixTextEditAteco2007Description.ZeroFilled = false;
            // 
            // alrilixLabelAteco2007Code
            // 
            this.alrilixLabelAteco2007Code.AssociatedControl = this.alrilixTextEditAteco2007Code;
            this.alrilixLabelAteco2007Code.Location = new System.Drawing.Point(12, 21);
            this.alrilixLabelAteco2007Code.Name = "alrilixLabelAteco2007Code";
            this.alrilixLabelAteco2007Code.Size = new System.Drawing.Size(114, 21);
            this.alrilixLabelAteco2007Code.TabIndex = 7;
            this.alrilixLabelAteco2007Code.Text = "alrilixLabelAteco2007Code";
            // 
            // alrilixLabelAteco2007Description
            // 
            this.alrilixLabelAteco2007Description.AssociatedControl = this.alrilixTextEditAteco2007Description;
            this.alrilixLabelAteco2007Description.Location = new System.Drawing.Point(12, 48);
            this.alrilixLabelAteco2007Description.Name = "alrilixLabelAteco2007Description";
            this.alrilixLabelAteco2007Description.Size = new System.Drawing.Size(153, 16);
            this.alrilixLabelAteco2007Description.TabIndex = 8;
            this.alrilixLabelAteco2007Description.Text = "alrilixLabelAteco2007Description";
            // 
            // Ateco2007CodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 270);
            this.Name = "Ateco2007CodeForm";
            this.Text = "Gestione Ateco 2007";
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAteco2007Code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditAteco2007Description)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public Ateco2007CodeForm()
            : this(null, null)
        { }
	
        public Ateco2007CodeForm(Connection connection, InfoSystem infoSystem)
            : base (connection, infoSystem)
        {
		InitializeComponent();
		}


        public override string Identity
        {
            get
            {
                return "BelriVel.eFiscali.SharedObjects.UI.Ateco2007CodeForm";
            }
        }
    }
}
