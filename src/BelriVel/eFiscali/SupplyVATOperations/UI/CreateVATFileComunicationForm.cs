/*
 * Lets the user pick a year, a quarter and a set of companies, then builds the telematic VAT
 * communication file for them in a background run and shows the messages it produced. OnLoad runs
 * a module check, fills the quarter list, copies the connection and InfoSystem, and creates the
 * business object on those copies. CreateDoWorkArgument packs the inputs into a
 * CreateTelematicFileParams, which OnDoWorkBackground reads back from e.Argument and passes to
 * CreateTelematicFile with the shared ReportResultManager. OnWorkCompleted opens a log window over
 * that same manager, and closing the form closes the copied connection.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.ComponentModel;

using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessObjects;

using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.PKC;
using BelriVel.eFiscali.SupplyVATOperations.BS.Elaborations;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Builds on CompaniesElaborationForm, which supplies the year editor, the companies grid and
    /// the parameters tab that InitializeComponent adjusts here.
    /// </summary>
    public class CreateVATFileComunicationForm : CompaniesElaborationForm
    {
        //--------------------------------------------------------------------
        private BelriVel.eFiscali.SupplyVATOperations.BS.ITelematicSupply telematicSupply;
        /// <summary>
        /// Collects the messages of one generation run; it is emptied at the start of each run and
        /// then handed to the log window.
        /// </summary>
        private BelriVel.eFiscali.Messages.ReportResultManager repResMgr;

        //---
        private BelriVel.Framework.Connections.Connection cnnClone;
        /// <summary>
        /// Copies of the form's InfoSystem and connection made in OnLoad; the business object works
        /// only through these, and the connection copy is closed when the form closes.
        /// </summary>
        private BelriVel.Framework.AlrilixSystem.InfoSystem infoSystemClone;

        //---
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Protected so derived forms can reach the quarter selector; its list is filled in OnLoad,
        /// not by the designer.
        /// </summary>
        protected BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxQuarter;
        private System.Windows.Forms.Label quarterLabel;

        //--------------------------------------------------------------------
        public CreateVATFileComunicationForm()
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------
        public CreateVATFileComunicationForm(Connection connection, InfoSystem infoSystem)
            :
            base(connection, infoSystem)
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------
        protected override void OnLoad(EventArgs e)
        {
            // In design mode none of the setup below runs, so the designer never opens a
            // connection.
            if (!DesignMode)
            {
                try
                {
                    //Controllo che non siano stati toccati i file del modulo di comunicazione IVA
                    ProtectKey pk = new ProtectKey();
                    // If this check throws, the catch below reports it and closes the form before
                    // any connection is opened.
                    pk.VerifyVATCommunicationModule();

                    BelriVel.Framework.Enums.EnumManager em = new BelriVel.Framework.Enums.EnumManager(typeof(GenericQuarter), this.InfoSystemInstance.WorkingCulture);
                    // Drops the first entry of the enum list so it cannot be chosen; SelectedIndex
                    // 0 below then selects what was the second value.
                    em.RemoveAt(0);

                    this.alrilixComboBoxQuarter.DataSource = em;
                    this.alrilixComboBoxQuarter.DisplayMember = "Description";
                    this.alrilixComboBoxQuarter.ValueMember = "Value";
                    this.alrilixComboBoxQuarter.SelectedIndex = 0;

                    //--------------------------------------------------------------------
                    //Clono le classi necessarie per la comunicazione
                    this.infoSystemClone = new InfoSystem(this.InfoSystemInstance.SaveXML());
                    // The business object gets its own connection, built from the form's one and
                    // opened here, while InfoSystem is copied through its XML form.
                    this.cnnClone = new Connection(this.ConnectionIstance);
                    this.cnnClone.Open();

                    // Created by full type name through the factory and used only through the
                    // ITelematicSupply interface.
                    this.telematicSupply =
                        (BelriVel.eFiscali.SupplyVATOperations.BS.ITelematicSupply)BusinessObjectFactory.CreateInstance
                        (typeof(BelriVel.eFiscali.SupplyVATOperations.BS.VATFileComunicationBS).FullName,
                        this.cnnClone,
                        this.infoSystemClone);
                    //--------------------------------------------------------------------

                    this.repResMgr = new ReportResultManager();

                    // The base load runs only after every step above has succeeded.
                    base.OnLoad(e);
                }
                catch (Exception ex)
                {
                    // Any setup failure, including the module check, is shown as an error and the
                    // form is closed rather than left half set up.
                    MessageView.Show(MessageView.Level.Error, ex.Message);
                    this.Close();
                }
            }
        }
        //--------------------------------------------------------------------
        protected override object CreateDoWorkArgument()
        {
            // The year editor is masked to four digits in InitializeComponent.
            BelriVel.Framework.BaseTypes.AlrilixInt vatYear = (BelriVel.Framework.BaseTypes.AlrilixInt)this.alrilixIntEditYear.Value;
            ReadOnlyCollection<String> allSelectedcompanyCode = base.GetAllSelectedCompanies();

            CreateTelematicFileParams cTFParam = new CreateTelematicFileParams();
            cTFParam.AddCompanies(allSelectedcompanyCode);
            cTFParam.VatYear = vatYear;
            // Value is the enum member bound through ValueMember, so the cast yields the chosen
            // quarter.
            cTFParam.Quarter = (GenericQuarter)alrilixComboBoxQuarter.Value;

            // This object comes back as e.Argument in OnDoWorkBackground, which casts it to
            // CreateTelematicFileParams, so both sides must keep that type.
            return cTFParam;
        }
        //--------------------------------------------------------------------
        protected virtual bool ValidateCustomParameters()
        {
            return true;
        }
        //--------------------------------------------------------------------
        protected override void OnDoWorkBackground(DoWorkEventArgs e)
        {
            // Emptied first so the log shows only messages from this run.
            this.repResMgr.Clear();

            // Runs through the copied connection and InfoSystem held by telematicSupply, not the
            // form's own.
            this.telematicSupply.CreateTelematicFile((CreateTelematicFileParams)e.Argument, this.repResMgr);

            base.OnDoWorkBackground(e);
        }
        //--------------------------------------------------------------------
        protected override void OnWorkCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // Opens a non-modal window over the same ReportResultManager filled during the run.
            MessagesLogListDisplayForm mldForm = new MessagesLogListDisplayForm(this.repResMgr);
            mldForm.Show();
        }
        //--------------------------------------------------------------------
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // The copy is null if OnLoad never reached it, and it stays open when the close is
            // cancelled, so the form can still run again.
            if (this.cnnClone != null && !e.Cancel)
                this.cnnClone.Close();
        }
        //--------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //--------------------------------------------------------------------
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.alrilixComboBoxQuarter = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.quarterLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxQuarter)).BeginInit();
            this.SuspendLayout();
            // 
            // alrilixIntEditYear
            // 
            this.alrilixIntEditYear.MaskInput = "nnnn";
            // 
            // gridCompanies
            // 
            this.gridCompanies.AutoResize = true;
            this.gridCompanies.DisableBehavior = false;
            this.gridCompanies.DisableContextMenu = false;
            this.gridCompanies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.AlphaLevel = ((short)(125));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridCompanies.DisplayLayout.Override.CellAppearance = appearance1;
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
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.alrilixComboBoxQuarter);
            this.tabPParameters.Controls.Add(this.quarterLabel);
            this.tabPParameters.Controls.SetChildIndex(this.quarterLabel, 0);
            this.tabPParameters.Controls.SetChildIndex(this.alrilixComboBoxQuarter, 0);
            // 
            // alrilixComboBoxQuarter
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxQuarter.Appearance = appearance4;
            this.alrilixComboBoxQuarter.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxQuarter.DisplayMember = "Description";
            this.alrilixComboBoxQuarter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.alrilixComboBoxQuarter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxQuarter.Location = new System.Drawing.Point(74, 52);
            this.alrilixComboBoxQuarter.MasterBindingSource = null;
            this.alrilixComboBoxQuarter.MasterDataMember = null;
            this.alrilixComboBoxQuarter.Name = "alrilixComboBoxQuarter";
            this.alrilixComboBoxQuarter.Size = new System.Drawing.Size(144, 21);
            this.alrilixComboBoxQuarter.TabIndex = 36;
            this.alrilixComboBoxQuarter.ValueMember = "Value";
            // 
            // quarterLabel
            // 
            this.quarterLabel.AutoSize = true;
            this.quarterLabel.Location = new System.Drawing.Point(18, 56);
            this.quarterLabel.Name = "quarterLabel";
            this.quarterLabel.Size = new System.Drawing.Size(50, 13);
            this.quarterLabel.TabIndex = 35;
            this.quarterLabel.Text = "Trimestre";
            // 
            // CreateVATFileComunicationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 328);
            this.Name = "CreateVATFileComunicationForm";
            this.Text = "Generazione comunicazione Liquidazione IVA";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompanies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabPParameters.PerformLayout();
            this.tabParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxQuarter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
