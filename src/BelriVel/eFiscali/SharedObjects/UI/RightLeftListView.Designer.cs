namespace BelriVel.eFiscali.SharedObjects.UI
{
    partial class RightLeftListView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uBMoveSelectedFromRightToLeft = new Infragistics.Win.Misc.UltraButton();
            this.uBMoveAllFromRightToLeft = new Infragistics.Win.Misc.UltraButton();
            this.uBMoveSelectedFromLeftToRight = new Infragistics.Win.Misc.UltraButton();
            this.uBMoveAllFromLeftToRight = new Infragistics.Win.Misc.UltraButton();
            this.ultraListViewRight = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraListViewLeft = new Infragistics.Win.UltraWinListView.UltraListView();
            this.gbMiddle = new System.Windows.Forms.GroupBox();
            this.gbLeft = new System.Windows.Forms.GroupBox();
            this.gbRight = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewLeft)).BeginInit();
            this.gbMiddle.SuspendLayout();
            this.gbLeft.SuspendLayout();
            this.gbRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // uBMoveSelectedFromRightToLeft
            // 
            this.uBMoveSelectedFromRightToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right));
            this.uBMoveSelectedFromRightToLeft.Location = new System.Drawing.Point(17, 144);
            this.uBMoveSelectedFromRightToLeft.Name = "uBMoveSelectedFromRightToLeft";
            this.uBMoveSelectedFromRightToLeft.Size = new System.Drawing.Size(57, 20);
            this.uBMoveSelectedFromRightToLeft.TabIndex = 63;
            this.uBMoveSelectedFromRightToLeft.Text = "<";
            this.uBMoveSelectedFromRightToLeft.Click += new System.EventHandler(this.uBMoveSelectedFromRightToLeft_Click);
            // 
            // uBMoveAllFromRightToLeft
            // 
            this.uBMoveAllFromRightToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right));
            this.uBMoveAllFromRightToLeft.Location = new System.Drawing.Point(17, 118);
            this.uBMoveAllFromRightToLeft.Name = "uBMoveAllFromRightToLeft";
            this.uBMoveAllFromRightToLeft.Size = new System.Drawing.Size(57, 20);
            this.uBMoveAllFromRightToLeft.TabIndex = 62;
            this.uBMoveAllFromRightToLeft.Text = "<<";
            this.uBMoveAllFromRightToLeft.Click += new System.EventHandler(this.uBMoveAllFromRightToLeft_Click);
            // 
            // uBMoveSelectedFromLeftToRight
            // 
            this.uBMoveSelectedFromLeftToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right));
            this.uBMoveSelectedFromLeftToRight.Location = new System.Drawing.Point(17, 92);
            this.uBMoveSelectedFromLeftToRight.Name = "uBMoveSelectedFromLeftToRight";
            this.uBMoveSelectedFromLeftToRight.Size = new System.Drawing.Size(57, 20);
            this.uBMoveSelectedFromLeftToRight.TabIndex = 61;
            this.uBMoveSelectedFromLeftToRight.Text = ">";
            this.uBMoveSelectedFromLeftToRight.Click += new System.EventHandler(this.uBMoveSelectedFromLeftToRight_Click);
            // 
            // uBMoveAllFromLeftToRight
            // 
            this.uBMoveAllFromLeftToRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
								| System.Windows.Forms.AnchorStyles.Right));
            this.uBMoveAllFromLeftToRight.Location = new System.Drawing.Point(17, 66);
            this.uBMoveAllFromLeftToRight.Name = "uBMoveAllFromLeftToRight";
            this.uBMoveAllFromLeftToRight.Size = new System.Drawing.Size(57, 20);
            this.uBMoveAllFromLeftToRight.TabIndex = 60;
            this.uBMoveAllFromLeftToRight.Text = ">>";
            this.uBMoveAllFromLeftToRight.Click += new System.EventHandler(this.uBMoveAllFromLeftToRight_Click);
            // 
            // ultraListViewRight
            // 
            this.ultraListViewRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewRight.Location = new System.Drawing.Point(3, 16);
            this.ultraListViewRight.Name = "ultraListViewRight";
            this.ultraListViewRight.Size = new System.Drawing.Size(190, 228);
            this.ultraListViewRight.TabIndex = 64;
            this.ultraListViewRight.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewRight.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraListViewRight_MouseDoubleClick);
            // 
            // ultraListViewLeft
            // 
            this.ultraListViewLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewLeft.Location = new System.Drawing.Point(3, 16);
            this.ultraListViewLeft.Name = "ultraListViewLeft";
            this.ultraListViewLeft.Size = new System.Drawing.Size(190, 228);
            this.ultraListViewLeft.TabIndex = 59;
            this.ultraListViewLeft.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewLeft.ViewSettingsList.MultiColumn = false;
            this.ultraListViewLeft.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraListViewLeft_MouseDoubleClick);
            this.ultraListViewLeft.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.ultraListViewLeft_ItemActivated);
            // 
            // gbMiddle
            // 
            this.gbMiddle.Controls.Add(this.uBMoveAllFromLeftToRight);
            this.gbMiddle.Controls.Add(this.uBMoveSelectedFromRightToLeft);
            this.gbMiddle.Controls.Add(this.uBMoveSelectedFromLeftToRight);
            this.gbMiddle.Controls.Add(this.uBMoveAllFromRightToLeft);
            this.gbMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMiddle.Location = new System.Drawing.Point(196, 0);
            this.gbMiddle.Name = "gbMiddle";
            this.gbMiddle.Size = new System.Drawing.Size(89, 247);
            this.gbMiddle.TabIndex = 65;
            this.gbMiddle.TabStop = false;
            // 
            // gbLeft
            // 
            this.gbLeft.Controls.Add(this.ultraListViewLeft);
            this.gbLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbLeft.Location = new System.Drawing.Point(0, 0);
            this.gbLeft.Name = "gbLeft";
            this.gbLeft.Size = new System.Drawing.Size(196, 247);
            this.gbLeft.TabIndex = 66;
            this.gbLeft.TabStop = false;
            // 
            // gbRight
            // 
            this.gbRight.Controls.Add(this.ultraListViewRight);
            this.gbRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbRight.Location = new System.Drawing.Point(285, 0);
            this.gbRight.Name = "gbRight";
            this.gbRight.Size = new System.Drawing.Size(196, 247);
            this.gbRight.TabIndex = 67;
            this.gbRight.TabStop = false;
            // 
            // RightLeftListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMiddle);
            this.Controls.Add(this.gbRight);
            this.Controls.Add(this.gbLeft);
            this.Name = "RightLeftListView";
            this.Size = new System.Drawing.Size(481, 247);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewLeft)).EndInit();
            this.gbMiddle.ResumeLayout(false);
            this.gbLeft.ResumeLayout(false);
            this.gbRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton uBMoveSelectedFromRightToLeft;
        private Infragistics.Win.Misc.UltraButton uBMoveAllFromRightToLeft;
        private Infragistics.Win.Misc.UltraButton uBMoveSelectedFromLeftToRight;
        private Infragistics.Win.Misc.UltraButton uBMoveAllFromLeftToRight;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewRight;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewLeft;
        private System.Windows.Forms.GroupBox gbMiddle;
        private System.Windows.Forms.GroupBox gbLeft;
        private System.Windows.Forms.GroupBox gbRight;
    }
}
