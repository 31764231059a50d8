namespace BelriVel.Framework.Menu
{
    public partial class QueryTreeView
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("findButton");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryTreeView));
            this.findBox = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.treeControl = new Infragistics.Win.UltraWinTree.UltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.findBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeControl)).BeginInit();
            this.SuspendLayout();
            // 
            // findBox
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            editorButton1.Appearance = appearance1;
            editorButton1.Key = "findButton";
            this.findBox.ButtonsRight.Add(editorButton1);
            this.findBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.findBox.Location = new System.Drawing.Point(0, 0);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(150, 21);
            this.findBox.SyncWithCurrencyManager = false;
            this.findBox.TabIndex = 1;
            this.findBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.findBox_KeyDown);
            this.findBox.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.findBox_EditorButtonClick);
            // 
            // treeControl
            // 
            this.treeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeControl.Location = new System.Drawing.Point(0, 21);
            this.treeControl.Name = "treeControl";
            this.treeControl.Size = new System.Drawing.Size(150, 129);
            this.treeControl.TabIndex = 2;
            // 
            // QueryTreeView
            // 
            this.Controls.Add(this.treeControl);
            this.Controls.Add(this.findBox);
            this.Name = "QueryTreeView";
            ((System.ComponentModel.ISupportInitialize)(this.findBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor findBox;
        private Infragistics.Win.UltraWinTree.UltraTree treeControl;
    }
}
