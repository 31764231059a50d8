/*
 * Restricts the inherited company-elaboration form to companies that exist for a given year, and
 * shows that year read-only above the grid. CreateGridCompanies asks CompanyBS for the codes of
 * companies existing in CompanieYear and stores them before calling the base implementation.
 * OnAddCompany then cancels any company whose code is not in that list. This means
 * CreateGridCompanies must run before any company is added, otherwise the list is still null.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;

using Infragistics.Win;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;

#endregion

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// This class is the one that manage the form of the elaboration of the companies.
    /// </summary>
    public class CompaniesElaborationForm : BelriVel.eFiscali.SharedObjects.UI.CompaniesElaborationForm
    {
        #region Variables

        /// <summary>
        /// Codes valid for CompanieYear; null until CreateGridCompanies has run.
        /// </summary>
        private List<string> companiesCodes;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbParameters;
        protected System.Windows.Forms.Label lblYear;
        protected BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixIntEditYear;

        #endregion
        
        #region Constructors

        /// <summary>
        /// Create an instance of the CompaniesElaborationForm class.
        /// </summary>
		public CompaniesElaborationForm()
		{
			// Inizializzazione componenti form
			this.InitializeComponent();
		}
		
        /// <summary>
        /// Create an instance of the CompaniesElaborationForm class.
        /// </summary>
        /// <param name="connection">An instance of Connection class.</param>
        /// <param name="infoSystem">An instance of InfoSystem class.</param>
		public CompaniesElaborationForm(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
            // Inizializzazione componenti form
			this.InitializeComponent();
		}

        #endregion

        #region Override methods

        /// <summary>
        /// Force to load the data for the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Replaces the grouped mask set in InitializeComponent with four plain digits, so a
            // year such as 2024 shows without a group separator.
            this.alrilixIntEditYear.MaskInput = "nnnn";
            // The box is read-only, so this value is only for display and matches the default of
            // CompanieYear.
            alrilixIntEditYear.Value = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
        }

        /// <summary>
        /// Create the grid of the companies.
        /// </summary>
        protected override void CreateGridCompanies()
        {
            CompanyBS companyUT = (CompanyBS)Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, this.ConnectionIstance, this.InfoSystemIstance, null);

            List<GlobalParam.CompanyInfo> cmpInfo = GlobalParam.Instance.CompanyInfoCollection;
            // The list is filled before the base call so that it is ready when companies are
            // offered for adding.
            this.companiesCodes = companyUT.GetAllExistingCompaniesCodes(this.CompanieYear, cmpInfo);

            base.CreateGridCompanies();
        }

        /// <summary>
        /// Recupera l'anno delle aziende da mostrare 
        /// </summary>
        protected virtual Framework.BaseTypes.AlrilixInt CompanieYear
        {
            get
            {
                // Defaults to the global current year; a subclass can override it to filter by
                // another year.
                return (Framework.BaseTypes.AlrilixInt)BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            }
        }

        /// <summary>
        /// al click delle righe delle aziende, verifico se l'azienda è attiva nell'elaborazione
        /// </summary>
        /// <param name="args"></param>
        protected override void OnAddCompany(OnAddCompanyEventArgs args)
        {
            // List<string>.IndexOf compares by exact ordinal equality, so a code differing only in
            // case gives -1 and the add is cancelled.
            int index = this.companiesCodes.IndexOf(args.CompanyCode);
            if (index < 0)
            {
                args.Cancel = true;
                return;

            }
        }

        /// <summary>
        /// Releases the designer container when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Adds the year group to the parameters tab and restyles inherited controls, suspending
        /// their layout so it recalculates only once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.alrilixIntEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.lblYear = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCompanies
            // 
            this.gridCompanies.AutoResize = true;
            this.gridCompanies.DisableBehavior = false;
            this.gridCompanies.DisableContextMenu = false;
            this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.AlphaLevel = ((short)(125));
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance6.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance6;
            appearance2.BackColor = System.Drawing.Color.Azure;
            this.gridCompanies.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.White;
            this.gridCompanies.DisplayLayout.Override.RowAppearance = appearance3;
            this.gridCompanies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompanies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridCompanies.Location = new System.Drawing.Point(3, 16);
            this.gridCompanies.MasterBindingSource = null;
            this.gridCompanies.MasterDataMember = null;
            this.gridCompanies.Name = "gridCompanies";
            this.gridCompanies.SaveLayout = true;
            this.gridCompanies.Size = new System.Drawing.Size(626, 161);
            this.gridCompanies.TabIndex = 30;
            this.gridCompanies.Text = "alrilixUltraGrid1";
            // 
            // gbButtons
            // 
            this.gbButtons.Location = new System.Drawing.Point(3, 183);
            // 
            // groupBoxCompanies
            // 
            this.groupBoxCompanies.Size = new System.Drawing.Size(632, 180);
            // 
            // btExecute
            // 
            this.btExecute.Location = new System.Drawing.Point(477, 265);
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.gbParameters);
            this.tabPParameters.Size = new System.Drawing.Size(638, 231);
            // 
            // tabParameters
            // 
            this.tabParameters.Size = new System.Drawing.Size(646, 257);
            // 
            // progressElaboration
            // 
            this.progressElaboration.Location = new System.Drawing.Point(3, 294);
            // 
            // gbParameters
            // 
            this.gbParameters.Controls.Add(this.alrilixIntEditYear);
            this.gbParameters.Controls.Add(this.lblYear);
            this.gbParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbParameters.Location = new System.Drawing.Point(3, 3);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new System.Drawing.Size(632, 43);
            this.gbParameters.TabIndex = 14;
            this.gbParameters.TabStop = false;
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.CustomPromptChar = false;
            this.alrilixIntEditYear.DecimalSettingDependent = false;
            this.alrilixIntEditYear.InsertMode = true;
            this.alrilixIntEditYear.Location = new System.Drawing.Point(71, 16);
            this.alrilixIntEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixIntEditYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixIntEditYear.MasterBindingSource = null;
            this.alrilixIntEditYear.MasterDataMember = null;
            this.alrilixIntEditYear.Name = "alrilixIntEditYear";
            this.alrilixIntEditYear.Nullable = true;
            this.alrilixIntEditYear.NullText = null;
            this.alrilixIntEditYear.PromptChar = ' ';
            this.alrilixIntEditYear.ReadOnly = true;
            this.alrilixIntEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixIntEditYear.Size = new System.Drawing.Size(76, 21);
            this.alrilixIntEditYear.TabIndex = 16;
            this.alrilixIntEditYear.TabStop = false;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(15, 16);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(32, 13);
            this.lblYear.TabIndex = 14;
            this.lblYear.Text = "Anno";
            // 
            // CompaniesElaborationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 328);
            this.Name = "CompaniesElaborationForm";
            this.Text = "ElaborationForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbParameters.ResumeLayout(false);
            this.gbParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
