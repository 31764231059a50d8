namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    partial class SelectGrid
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectGrid));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelColumnField = new System.Windows.Forms.Label();
            this.labelColumnEdit = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(SelectBusinessElement); // the item type: Mono's BindingSource takes a list type for its item type
            // 
            // labelColumnField
            // 
            this.labelColumnField.AccessibleDescription = null;
            this.labelColumnField.AccessibleName = null;
            resources.ApplyResources(this.labelColumnField, "labelColumnField");
            this.labelColumnField.Font = null;
            this.labelColumnField.Name = "labelColumnField";
            // 
            // labelColumnEdit
            // 
            this.labelColumnEdit.AccessibleDescription = null;
            this.labelColumnEdit.AccessibleName = null;
            resources.ApplyResources(this.labelColumnEdit, "labelColumnEdit");
            this.labelColumnEdit.Font = null;
            this.labelColumnEdit.Name = "labelColumnEdit";
            // 
            // SelectGrid
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.BackColorDisabled2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            resources.ApplyResources(appearance1, "appearance1");
            this.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            resources.ApplyResources(appearance2, "appearance2");
            this.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance3, "appearance3");
            this.DisplayLayout.Override.RowAppearance = appearance3;
            this.Font = null;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Label labelColumnField;
        private System.Windows.Forms.Label labelColumnEdit;
    }
}
