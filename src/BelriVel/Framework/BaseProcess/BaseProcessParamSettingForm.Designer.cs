namespace BelriVel.Framework.BaseProcess {
  partial class BaseProcessParamSettingForm {
    private global::System.ComponentModel.IContainer components;

    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    protected global::System.Windows.Forms.Panel panelSettings;
    protected global::System.Windows.Forms.Panel TopPanelForSettings;

    private void InitializeComponent() {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(BaseProcessParamSettingForm));
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.panelSettings = new global::System.Windows.Forms.Panel();
      this.TopPanelForSettings = new global::System.Windows.Forms.Panel();
      ((global::System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
      this.tabControlProcess.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.BaseProcessForm_Fill_Panel.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
      this.ultraTabPageControl3.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControlProcess
      // 
      this.tabControlProcess.Controls.Add(this.ultraTabPageControl3);
      resources.ApplyResources(this.tabControlProcess, "tabControlProcess");
      this.tabControlProcess.TabPageMargins.ForceSerialization = true;
      ultraTab1.Key = "settings";
      ultraTab1.TabPage = this.ultraTabPageControl3;
      resources.ApplyResources(ultraTab1, "ultraTab1");
      ultraTab1.ForceApplyResources = "";
      this.tabControlProcess.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
      this.tabControlProcess.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
      this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
      this.tabControlProcess.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
      // 
      // processQueryExecutorInputParameters
      // 
      this.processQueryExecutorInputParameters.CommandPanelVisible = true;
      this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
      resources.ApplyResources(this.processQueryExecutorInputParameters, "processQueryExecutorInputParameters");
      // 
      // ultraTabPageControl2
      // 
      resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      // 
      // ultraTabSharedControlsPage1
      // 
      resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
      // 
      // BaseProcessForm_Fill_Panel
      // 
      resources.ApplyResources(this.BaseProcessForm_Fill_Panel, "BaseProcessForm_Fill_Panel");
      this.toolbarsManager.MenuSettings.ForceSerialization = true; 
      this.toolbarsManager.ToolbarSettings.ForceSerialization = true; 
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.panelSettings);
      resources.ApplyResources(this.ultraTabPageControl3, "ultraTabPageControl3");
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      // 
      // panelSettings
      // 
      resources.ApplyResources(this.panelSettings, "panelSettings");
      this.panelSettings.Name = "panelSettings";
      // 
      // TopPanelForSettings
      // 
      resources.ApplyResources(this.TopPanelForSettings, "TopPanelForSettings");
      this.TopPanelForSettings.Name = "TopPanelForSettings";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.TopPanelForSettings);
      this.Name = "BaseProcessParamSettingForm";
      this.Controls.SetChildIndex(this.TopPanelForSettings, 0);
      this.Controls.SetChildIndex(this.BaseProcessForm_Fill_Panel, 0);
      ((global::System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
      this.tabControlProcess.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
      this.ultraTabPageControl3.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
