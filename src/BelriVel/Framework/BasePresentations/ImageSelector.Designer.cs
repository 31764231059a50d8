namespace BelriVel.Framework.BasePresentations
{
    partial class ImageSelector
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
            this.imageBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.find = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // imageBox
            // 
            this.imageBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.imageBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.imageBox.Location = new System.Drawing.Point(0, 0);
            this.imageBox.Name = "imageBox";
            this.imageBox.Size = new System.Drawing.Size(32, 32);
            this.imageBox.TabIndex = 0;
            // 
            // find
            // 
            this.find.Location = new System.Drawing.Point(38, 9);
            this.find.Name = "find";
            this.find.Size = new System.Drawing.Size(24, 23);
            this.find.TabIndex = 1;
            this.find.Text = "...";
            this.find.Click += new System.EventHandler(this.find_Click);
            // 
            // ImageSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.find);
            this.Controls.Add(this.imageBox);
            this.Name = "ImageSelector";
            this.Size = new System.Drawing.Size(64, 32);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox imageBox;
        private Infragistics.Win.Misc.UltraButton find;
    }
}
