namespace BelriVel.Framework.UserInterfaces
{
    partial class ConfigurationsForm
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

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationsForm));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StandardValue", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SystemValue", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ApplicationValue", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyValue", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserValue", 6);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.dataGrid = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.labelName = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelStandardValue = new System.Windows.Forms.Label();
            this.labelSystemValue = new System.Windows.Forms.Label();
            this.labelApplicationValue = new System.Windows.Forms.Label();
            this.labelCompanyValue = new System.Windows.Forms.Label();
            this.labelUserValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AutoResize = true;
            this.dataGrid.DisableBehavior = false;
            this.dataGrid.DisableContextMenu = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.dataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.BackColorDisabled2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.dataGrid.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.dataGrid.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.dataGrid.DisplayLayout.Override.RowAppearance = appearance3;
            this.dataGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.dataGrid, "dataGrid");
            this.dataGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.dataGrid.MasterBindingSource = null;
            this.dataGrid.MasterDataMember = null;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.SaveLayout = true;
            this.dataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dataGrid_InitializeLayout);
            this.dataGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.dataGrid_BeforeCellUpdate);
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // labelStandardValue
            // 
            resources.ApplyResources(this.labelStandardValue, "labelStandardValue");
            this.labelStandardValue.Name = "labelStandardValue";
            // 
            // labelSystemValue
            // 
            resources.ApplyResources(this.labelSystemValue, "labelSystemValue");
            this.labelSystemValue.Name = "labelSystemValue";
            // 
            // labelApplicationValue
            // 
            resources.ApplyResources(this.labelApplicationValue, "labelApplicationValue");
            this.labelApplicationValue.Name = "labelApplicationValue";
            // 
            // labelCompanyValue
            // 
            resources.ApplyResources(this.labelCompanyValue, "labelCompanyValue");
            this.labelCompanyValue.Name = "labelCompanyValue";
            // 
            // labelUserValue
            // 
            resources.ApplyResources(this.labelUserValue, "labelUserValue");
            this.labelUserValue.Name = "labelUserValue";
            // 
            // ConfigurationsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelUserValue);
            this.Controls.Add(this.labelCompanyValue);
            this.Controls.Add(this.labelApplicationValue);
            this.Controls.Add(this.labelSystemValue);
            this.Controls.Add(this.labelStandardValue);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.dataGrid);
            this.Name = "ConfigurationsForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BelriVel.Framework.GridControls.AlrilixUltraGrid dataGrid;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelStandardValue;
        private System.Windows.Forms.Label labelSystemValue;
        private System.Windows.Forms.Label labelApplicationValue;
        private System.Windows.Forms.Label labelCompanyValue;
        private System.Windows.Forms.Label labelUserValue;
    }
}
