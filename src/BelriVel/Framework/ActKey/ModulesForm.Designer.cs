namespace BelriVel.Framework.ActKey
{
    partial class ModulesForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModulesForm));
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            this.cmbCompanyCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxApplicationCode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.treeModules = new Infragistics.Win.UltraWinTree.UltraTree();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnApplicationActKey = new Infragistics.Win.Misc.UltraButton();
            this.btnCompanyActKey = new Infragistics.Win.Misc.UltraButton();
            this.labelTitle = new Infragistics.Win.Misc.UltraLabel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.command_panel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxApplicationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeModules)).BeginInit();
            this.command_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbCompanyCode
            // 
            resources.ApplyResources(this.cmbCompanyCode, "cmbCompanyCode");
            this.cmbCompanyCode.Name = "cmbCompanyCode";
            this.cmbCompanyCode.ValueChanged += new System.EventHandler(this.cmbCompanyCode_ValueChanged);
            this.cmbCompanyCode.EnabledChanged += new System.EventHandler(this.cmbCompanyCode_EnabledChanged);
            // 
            // ultraComboEditor2
            // 
            resources.ApplyResources(this.ultraComboEditor2, "ultraComboEditor2");
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            // 
            // ultraComboEditor3
            // 
            resources.ApplyResources(this.ultraComboEditor3, "ultraComboEditor3");
            this.ultraComboEditor3.Name = "ultraComboEditor3";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraComboEditor3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraComboEditor2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel4, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraComboEditor4
            // 
            resources.ApplyResources(this.ultraComboEditor4, "ultraComboEditor4");
            this.ultraComboEditor4.Name = "ultraComboEditor4";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.treeModules, 0, 2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.cmbCompanyCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ultraLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxApplicationCode, 2, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // checkBoxApplicationCode
            // 
            resources.ApplyResources(this.checkBoxApplicationCode, "checkBoxApplicationCode");
            this.checkBoxApplicationCode.Name = "checkBoxApplicationCode";
            this.checkBoxApplicationCode.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.checkBoxApplicationCode_BeforeCheckStateChanged);
            this.checkBoxApplicationCode.CheckedChanged += new System.EventHandler(this.checkBoxApplicationCode_CheckedChanged);
            // 
            // treeModules
            // 
            resources.ApplyResources(this.treeModules, "treeModules");
            this.treeModules.ImageList = this.imageList1;
            this.treeModules.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.treeModules.Name = "treeModules";
            this.treeModules.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            this.treeModules.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Inset;
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.treeModules.Override = _override1;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "modelli");
            // 
            // btnApplicationActKey
            // 
            resources.ApplyResources(this.btnApplicationActKey, "btnApplicationActKey");
            this.btnApplicationActKey.Name = "btnApplicationActKey";
            this.btnApplicationActKey.Click += new System.EventHandler(this.btnApplicationActKey_Click);
            // 
            // btnCompanyActKey
            // 
            resources.ApplyResources(this.btnCompanyActKey, "btnCompanyActKey");
            this.btnCompanyActKey.Name = "btnCompanyActKey";
            // 
            // labelTitle
            // 
            resources.ApplyResources(this.labelTitle, "labelTitle");
            this.labelTitle.Name = "labelTitle";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // command_panel
            // 
            this.command_panel.Controls.Add(this.labelTitle);
            this.command_panel.Controls.Add(this.btnSave);
            this.command_panel.Controls.Add(this.btnApplicationActKey);
            this.command_panel.Controls.Add(this.btnCompanyActKey);
            resources.ApplyResources(this.command_panel, "command_panel");
            this.command_panel.Name = "command_panel";
            // 
            // ModulesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.command_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ModulesForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxApplicationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeModules)).EndInit();
            this.command_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompanyCode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Infragistics.Win.UltraWinTree.UltraTree treeModules;
        private Infragistics.Win.Misc.UltraButton btnApplicationActKey;
        private Infragistics.Win.Misc.UltraButton btnCompanyActKey;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxApplicationCode;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.Misc.UltraLabel labelTitle;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private System.Windows.Forms.Panel command_panel;
    }
}
