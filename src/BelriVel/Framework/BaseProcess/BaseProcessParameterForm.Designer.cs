namespace BelriVel.Framework.BaseProcess {
  partial class BaseProcessParameterForm {
    private global::System.ComponentModel.IContainer components;

    protected Infragistics.Win.UltraWinTabControl.UltraTabControl tabControlProcess;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
    protected BelriVel.Framework.Menu.ExecutorParameters processQueryExecutorInputParameters;
    protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    protected global::System.Windows.Forms.Panel panel1;
    protected Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

    private void InitializeComponent() {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(BaseProcessParameterForm));
      this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.processQueryExecutorInputParameters = new BelriVel.Framework.Menu.ExecutorParameters();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.panel1 = new global::System.Windows.Forms.Panel();
      this.tabControlProcess = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.BaseProcessForm_Fill_Panel.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).BeginInit();
      this.ultraTabPageControl1.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      ((global::System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).BeginInit();
      this.tabControlProcess.SuspendLayout();
      this.SuspendLayout();
      // 
      // BaseProcessForm_Fill_Panel
      // 
      this.BaseProcessForm_Fill_Panel.Controls.Add(this.tabControlProcess);
      resources.ApplyResources(this.BaseProcessForm_Fill_Panel, "BaseProcessForm_Fill_Panel");
      this.toolbarsManager.MenuSettings.ForceSerialization = true;
      this.toolbarsManager.ToolbarSettings.ForceSerialization = true;
      // 
      // ultraTabPageControl1
      // 
      this.ultraTabPageControl1.Controls.Add(this.processQueryExecutorInputParameters);
      resources.ApplyResources(this.ultraTabPageControl1, "ultraTabPageControl1");
      this.ultraTabPageControl1.Name = "ultraTabPageControl1";
      // 
      // processQueryExecutorInputParameters
      // 
      this.processQueryExecutorInputParameters.CommandPanelVisible = true;
      this.processQueryExecutorInputParameters.ConfirmParametersButtonIsVisible = true;
      resources.ApplyResources(this.processQueryExecutorInputParameters, "processQueryExecutorInputParameters");
      this.processQueryExecutorInputParameters.Name = "processQueryExecutorInputParameters";
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.panel1);
      resources.ApplyResources(this.ultraTabPageControl2, "ultraTabPageControl2");
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // tabControlProcess
      // 
      this.tabControlProcess.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tabControlProcess.Controls.Add(this.ultraTabPageControl1);
      this.tabControlProcess.Controls.Add(this.ultraTabPageControl2);
      resources.ApplyResources(this.tabControlProcess, "tabControlProcess");
      this.tabControlProcess.Name = "tabControlProcess";
      this.tabControlProcess.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tabControlProcess.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
      ultraTab1.Key = "parameters";
      ultraTab1.TabPage = this.ultraTabPageControl1;
      resources.ApplyResources(ultraTab1, "ultraTab1");
      ultraTab1.ForceApplyResources = "";
      ultraTab2.Key = "data";
      ultraTab2.TabPage = this.ultraTabPageControl2;
      resources.ApplyResources(ultraTab2, "ultraTab2");
      ultraTab2.ForceApplyResources = "";
      this.tabControlProcess.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
      // 
      // ultraTabSharedControlsPage1
      // 
      resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "BaseProcessParameterForm";
      this.BaseProcessForm_Fill_Panel.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.toolbarsManager)).EndInit();
      this.ultraTabPageControl1.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      ((global::System.ComponentModel.ISupportInitialize)(this.tabControlProcess)).EndInit();
      this.tabControlProcess.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
