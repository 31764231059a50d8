namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    using BelriVel.Framework.GridControls;
    using BelriVel.Framework.BaseControls;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SuppliesElaborationForm
    {
        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.tabPSuppliesSelection = new System.Windows.Forms.TabPage();
            this.gbSupplies = new System.Windows.Forms.GroupBox();
            this.gridSupplies = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.gbButtons = new System.Windows.Forms.GroupBox();
            this.btSelectOnlyNotGeneratedSupplies = new System.Windows.Forms.Button();
            this.btSelectAllSupplies = new System.Windows.Forms.Button();
            this.btDeselectAllSupplies = new System.Windows.Forms.Button();
            this.alrilixNEditYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.lblYear = new System.Windows.Forms.Label();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.tabPSuppliesSelection.SuspendLayout();
            this.gbSupplies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            this.SuspendLayout();
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(483, 282);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixNEditYear);
            this.tabPParameters.Controls.Add(this.lblYear);
            this.tabPParameters.Size = new System.Drawing.Size(644, 248);
            // 
            // tabParameters
            // 
            this.tabParameters.Controls.Add(this.tabPSuppliesSelection);
            this.tabParameters.Size = new System.Drawing.Size(652, 274);
            this.tabParameters.Controls.SetChildIndex(this.tabPSuppliesSelection, 0);
            this.tabParameters.Controls.SetChildIndex(this.tabPParameters, 0);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 311);
            this.progressElaboration.Size = new System.Drawing.Size(648, 20);
            // 
            // tabPSuppliesSelection
            // 
            this.tabPSuppliesSelection.Controls.Add(this.gbSupplies);
            this.tabPSuppliesSelection.Controls.Add(this.gbButtons);
            this.tabPSuppliesSelection.Location = new System.Drawing.Point(4, 22);
            this.tabPSuppliesSelection.Name = "tabPSuppliesSelection";
            this.tabPSuppliesSelection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPSuppliesSelection.Size = new System.Drawing.Size(644, 248);
            this.tabPSuppliesSelection.TabIndex = 1;
            this.tabPSuppliesSelection.Text = "Selezione forniture";
            this.tabPSuppliesSelection.UseVisualStyleBackColor = true;
            // 
            // gbSupplies
            // 
            this.gbSupplies.Controls.Add(this.gridSupplies);
            this.gbSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSupplies.Location = new System.Drawing.Point(3, 3);
            this.gbSupplies.Name = "gbSupplies";
            this.gbSupplies.Size = new System.Drawing.Size(638, 194);
            this.gbSupplies.TabIndex = 32;
            this.gbSupplies.TabStop = false;
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance3;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(632, 175);
            this.gridSupplies.TabIndex = 0;
            // 
            // gbButtons
            // 
            this.gbButtons.Controls.Add(this.btSelectOnlyNotGeneratedSupplies);
            this.gbButtons.Controls.Add(this.btSelectAllSupplies);
            this.gbButtons.Controls.Add(this.btDeselectAllSupplies);
            this.gbButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbButtons.Location = new System.Drawing.Point(3, 197);
            this.gbButtons.Name = "gbButtons";
            this.gbButtons.Size = new System.Drawing.Size(638, 48);
            this.gbButtons.TabIndex = 33;
            this.gbButtons.TabStop = false;
            // 
            // btSelectOnlyNotGeneratedSupplies
            // 
            this.btSelectOnlyNotGeneratedSupplies.Location = new System.Drawing.Point(372, 19);
            this.btSelectOnlyNotGeneratedSupplies.Name = "btSelectOnlyNotGeneratedSupplies";
            this.btSelectOnlyNotGeneratedSupplies.Size = new System.Drawing.Size(233, 23);
            this.btSelectOnlyNotGeneratedSupplies.TabIndex = 31;
            this.btSelectOnlyNotGeneratedSupplies.Text = "Seleziona solo le forniture da generare";
            this.btSelectOnlyNotGeneratedSupplies.UseVisualStyleBackColor = true;
            // 
            // btSelectAllSupplies
            // 
            this.btSelectAllSupplies.Location = new System.Drawing.Point(188, 19);
            this.btSelectAllSupplies.Name = "btSelectAllSupplies";
            this.btSelectAllSupplies.Size = new System.Drawing.Size(166, 23);
            this.btSelectAllSupplies.TabIndex = 30;
            this.btSelectAllSupplies.Text = "Seleziona tutte le forniture";
            this.btSelectAllSupplies.UseVisualStyleBackColor = true;
            // 
            // btDeselectAllSupplies
            // 
            this.btDeselectAllSupplies.Location = new System.Drawing.Point(6, 19);
            this.btDeselectAllSupplies.Name = "btDeselectAllSupplies";
            this.btDeselectAllSupplies.Size = new System.Drawing.Size(166, 23);
            this.btDeselectAllSupplies.TabIndex = 29;
            this.btDeselectAllSupplies.Text = "Deseleziona tutte le forniture";
            this.btDeselectAllSupplies.UseVisualStyleBackColor = true;
            // 
            // alrilixNEditYear
            // 
            appearance4.BackColor = System.Drawing.SystemColors.ButtonFace;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNEditYear.Appearance = appearance4;
            this.alrilixNEditYear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.alrilixNEditYear.CustomPromptChar = false;
            this.alrilixNEditYear.DecimalSettingDependent = false;
            this.alrilixNEditYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixNEditYear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alrilixNEditYear.InsertMode = true;
            this.alrilixNEditYear.Location = new System.Drawing.Point(68, 19);
            this.alrilixNEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNEditYear.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNEditYear.MasterBindingSource = null;
            this.alrilixNEditYear.MasterDataMember = null;
            this.alrilixNEditYear.Name = "alrilixNEditYear";
            this.alrilixNEditYear.Nullable = true;
            this.alrilixNEditYear.NullText = null;
            this.alrilixNEditYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNEditYear.PromptChar = ' ';
            this.alrilixNEditYear.ReadOnly = true;
            this.alrilixNEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixNEditYear.Size = new System.Drawing.Size(76, 21);
            this.alrilixNEditYear.TabIndex = 11;
            this.alrilixNEditYear.TabStop = false;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(22, 19);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 10;
            this.lblYear.Text = "Anno";
            // 
            // SuppliesElaborationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 343);
            this.Name = "SuppliesElaborationForm";
            this.Text = "SuppliesElaborationForm";
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            this.tabPSuppliesSelection.ResumeLayout(false);
            this.gbSupplies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabPage tabPSuppliesSelection;
        protected System.Windows.Forms.GroupBox gbButtons;
        protected AlrilixNumericEdit alrilixNEditYear;
        protected Label lblYear;
        /// <summary>
        /// Rappresenta la griglia delle forniture
        /// </summary>
        protected AlrilixUltraGrid gridSupplies;
        #endregion
        private GroupBox gbSupplies;
        protected Button btDeselectAllSupplies;
        protected Button btSelectAllSupplies;
        protected Button btSelectOnlyNotGeneratedSupplies;
    }
}
