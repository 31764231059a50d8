namespace BelriVel.Framework.ActKey
{
    partial class SubModulesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubModulesForm));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.subModulesGrid = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.subModulesGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.AccessibleDescription = null;
            this.buttonSave.AccessibleName = null;
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.BackgroundImage = null;
            this.buttonSave.Font = null;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // subModulesGrid
            // 
            this.subModulesGrid.AccessibleDescription = null;
            this.subModulesGrid.AccessibleName = null;
            resources.ApplyResources(this.subModulesGrid, "subModulesGrid");
            this.subModulesGrid.AutoResize = true;
            this.subModulesGrid.BackgroundImage = null;
            this.subModulesGrid.DisableBehavior = false;
            this.subModulesGrid.DisableContextMenu = false;
            this.subModulesGrid.Font = null;
            this.subModulesGrid.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.subModulesGrid.MasterBindingSource = null;
            this.subModulesGrid.MasterDataMember = null;
            this.subModulesGrid.Name = "subModulesGrid";
            this.subModulesGrid.SaveLayout = true;
            this.subModulesGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.subModulesGrid_InitializeLayout);
            // 
            // SubModulesForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.subModulesGrid);
            this.Font = null;
            this.Icon = null;
            this.Name = "SubModulesForm";
            ((System.ComponentModel.ISupportInitialize)(this.subModulesGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BelriVel.Framework.GridControls.AlrilixUltraGrid subModulesGrid;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonSave;
    }
}
