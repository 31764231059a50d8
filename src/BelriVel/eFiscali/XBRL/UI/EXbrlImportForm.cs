/*
 * A variant of XbrlImportForm that turns UseIntegratedEMode on in both constructors, after the
 * base constructor and its own designer setup. Its designer block gives it its own name and
 * caption. It also sets a 622-pixel-tall client area, where the base sets 617. Because the base
 * constructor runs first, the base's controls already exist when InitializeComponent suspends and
 * resumes their layout here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.DataImport;


namespace BelriVel.eFiscali.XBRL.UI
{
    public class EXbrlImportForm : XbrlImportForm
    {
        private System.ComponentModel.IContainer components;

        public EXbrlImportForm()
        {
            this.InitializeComponent();

            // Both constructors set this flag after InitializeComponent, so every instance ends up
            // with it on, whichever constructor is used.
            this.UseIntegratedEMode = true;
        }

        public EXbrlImportForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            this.InitializeComponent();

            this.UseIntegratedEMode = true;
        }

        #region Codice generato dai Windows Form Designer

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gBoxParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).BeginInit();
            this.gbProgress.SuspendLayout();
            this.gbExecute.SuspendLayout();
            this.SuspendLayout();
            // 
            // EXbrlImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 622); // as wide as XbrlImportForm's boxes (692 cut Percorso)
            this.Name = "EXbrlImportForm";
            this.Text = "Import diretto da E/";
            this.gBoxParams.ResumeLayout(false);
            this.gBoxParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSourceApplType)).EndInit();
            this.gbProgress.ResumeLayout(false);
            this.gbExecute.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
