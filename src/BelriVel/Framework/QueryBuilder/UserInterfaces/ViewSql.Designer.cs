namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    partial class ViewSql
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSql));
            this.textArea = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.textArea)).BeginInit();
            this.SuspendLayout();
            // 
            // textArea
            // 
            resources.ApplyResources(this.textArea, "textArea");
            this.textArea.Name = "textArea";
            this.textArea.ReadOnly = true;
            this.textArea.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            // 
            // ViewSql
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textArea);
            this.Name = "ViewSql";
            ((System.ComponentModel.ISupportInitialize)(this.textArea)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor textArea;
    }
}
