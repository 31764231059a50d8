namespace BelriVel.Framework.BasePresentations
{
    partial class ImageContainerUI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageContainerUI));
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("loadFile");
            this.imageInfoList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.button_ok = new Infragistics.Win.Misc.UltraButton();
            this.button_cancel = new Infragistics.Win.Misc.UltraButton();
            this.controlPanel = new System.Windows.Forms.Panel();
            this.button_save = new Infragistics.Win.Misc.UltraButton();
            this.button_new = new Infragistics.Win.Misc.UltraButton();
            this.button_delete = new Infragistics.Win.Misc.UltraButton();
            this.panel_property = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.control_applicationCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.control_level = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label_applicationCode = new Infragistics.Win.Misc.UltraLabel();
            this.control_standard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label_fileName = new Infragistics.Win.Misc.UltraLabel();
            this.control_fileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel_imageList = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageInfoList)).BeginInit();
            this.controlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_property)).BeginInit();
            this.panel_property.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.control_applicationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.control_level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.control_fileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_imageList)).BeginInit();
            this.panel_imageList.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageInfoList
            // 
            resources.ApplyResources(this.imageInfoList, "imageInfoList");
            this.imageInfoList.Name = "imageInfoList";
            this.imageInfoList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.imageInfoList.ViewSettingsList.MultiColumn = false;
            this.imageInfoList.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.imageInfoList_ItemDoubleClick);
            this.imageInfoList.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(this.imageInfoList_ItemActivating);
            this.imageInfoList.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.imageInfoList_ItemActivated);
            // 
            // button_ok
            // 
            resources.ApplyResources(this.button_ok, "button_ok");
            this.button_ok.Name = "button_ok";
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            resources.ApplyResources(this.button_cancel, "button_cancel");
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // controlPanel
            // 
            this.controlPanel.Controls.Add(this.button_save);
            this.controlPanel.Controls.Add(this.button_ok);
            this.controlPanel.Controls.Add(this.button_cancel);
            this.controlPanel.Controls.Add(this.button_new);
            this.controlPanel.Controls.Add(this.button_delete);
            resources.ApplyResources(this.controlPanel, "controlPanel");
            this.controlPanel.Name = "controlPanel";
            // 
            // button_save
            // 
            resources.ApplyResources(this.button_save, "button_save");
            this.button_save.Name = "button_save";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_new
            // 
            resources.ApplyResources(this.button_new, "button_new");
            this.button_new.Name = "button_new";
            this.button_new.Click += new System.EventHandler(this.button_new_Click);
            // 
            // button_delete
            // 
            resources.ApplyResources(this.button_delete, "button_delete");
            this.button_delete.Name = "button_delete";
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // panel_property
            // 
            this.panel_property.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            resources.ApplyResources(this.panel_property, "panel_property");
            this.panel_property.ExpandedSize = new System.Drawing.Size(438, 104);
            this.panel_property.Name = "panel_property";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.control_applicationCode);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.control_level);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label_applicationCode);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.control_standard);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label_fileName);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.control_fileName);
            resources.ApplyResources(this.ultraExpandableGroupBoxPanel1, "ultraExpandableGroupBoxPanel1");
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            // 
            // control_applicationCode
            // 
            resources.ApplyResources(this.control_applicationCode, "control_applicationCode");
            this.control_applicationCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.control_applicationCode.Name = "control_applicationCode";
            this.control_applicationCode.SyncWithCurrencyManager = false;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // control_level
            // 
            resources.ApplyResources(this.control_level, "control_level");
            this.control_level.Name = "control_level";
            this.control_level.PromptChar = ' ';
            // 
            // label_applicationCode
            // 
            resources.ApplyResources(this.label_applicationCode, "label_applicationCode");
            this.label_applicationCode.Name = "label_applicationCode";
            // 
            // control_standard
            // 
            resources.ApplyResources(this.control_standard, "control_standard");
            this.control_standard.Name = "control_standard";
            this.control_standard.CheckedChanged += new System.EventHandler(this.control_standard_CheckedChanged);
            // 
            // label_fileName
            // 
            resources.ApplyResources(this.label_fileName, "label_fileName");
            this.label_fileName.Name = "label_fileName";
            // 
            // control_fileName
            // 
            resources.ApplyResources(this.control_fileName, "control_fileName");
            editorButton1.Key = "loadFile";
            resources.ApplyResources(editorButton1, "editorButton1");
            this.control_fileName.ButtonsRight.Add(editorButton1);
            this.control_fileName.Name = "control_fileName";
            this.control_fileName.ReadOnly = true;
            this.control_fileName.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.control_fileName_EditorButtonClick);
            // 
            // panel_imageList
            // 
            this.panel_imageList.Controls.Add(this.imageInfoList);
            resources.ApplyResources(this.panel_imageList, "panel_imageList");
            this.panel_imageList.Name = "panel_imageList";
            // 
            // ImageContainerUI
            // 
            this.AcceptButton = this.button_ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel;
            this.Controls.Add(this.panel_imageList);
            this.Controls.Add(this.panel_property);
            this.Controls.Add(this.controlPanel);
            this.Name = "ImageContainerUI";
            ((System.ComponentModel.ISupportInitialize)(this.imageInfoList)).EndInit();
            this.controlPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_property)).EndInit();
            this.panel_property.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.control_applicationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.control_level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.control_fileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_imageList)).EndInit();
            this.panel_imageList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinListView.UltraListView imageInfoList;
        private Infragistics.Win.Misc.UltraButton button_ok;
        private Infragistics.Win.Misc.UltraButton button_cancel;
        private System.Windows.Forms.Panel controlPanel;
        private Infragistics.Win.Misc.UltraExpandableGroupBox panel_property;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraGroupBox panel_imageList;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor control_fileName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor control_standard;
        private Infragistics.Win.Misc.UltraButton button_delete;
        private Infragistics.Win.Misc.UltraButton button_new;
        private Infragistics.Win.Misc.UltraLabel label_fileName;
        private Infragistics.Win.Misc.UltraLabel label_applicationCode;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor control_level;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor control_applicationCode;
        private Infragistics.Win.Misc.UltraButton button_save;
    }
}
