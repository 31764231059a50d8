/*
 * Lists BLCountryCommunicationBS supplies for a chosen year and month or quarter in the supplies
 * table inherited from the base communication form. On load it sets the year field to the current
 * year and binds the month and quarter combos to enum lists in the working culture. It then
 * creates the business service through the factory and starts the base loading. Both
 * FillDataSource overloads ask that service for the period's supplies and pass each one through
 * AddSupply, which lets a subclass veto it via OnAddSupply and copies its fields into DtSupplies
 * by column position. The service must exist before either FillDataSource runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.BS;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.Enums;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using Infragistics.Win;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.ObjectsLibrary;
using System.Collections.Generic;
using BelriVel.Framework.BusinessObjects;
using System.Drawing;
using System.Drawing.Printing;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public class BLCountryCommunicationElaborationForm : CommunicationElaborationBaseForm
    {
        private System.ComponentModel.IContainer components;
        private GroupBox gbParameters;
        protected Label lblYear;
        protected BelriVel.Framework.BaseControls.AlrilixIntEdit alrilixNEditYear;
        private GroupBox periodParameterGroup;
        private Label quarterLabel;
        private Label monthLabel;
        protected BelriVel.Framework.ListControls.AlrilixComboBox monthCombo;
        protected BelriVel.Framework.ListControls.AlrilixComboBox quarterCombo;
        /// <summary>
        /// Created in OnLoad, not in the constructors, so it stays null until the form loads;
        /// calling FillDataSource earlier ends in a NullReferenceException.
        /// </summary>
        BLCountryCommunicationBS blCommunicationBS;

        /// <summary>
        /// Only the Export value changes filtering in FillDataSource; nothing in this class assigns
        /// it, so callers or subclasses must set it before loading.
        /// </summary>
        private SPPrintType printType;
        protected SPPrintType PrintType 
        {
            get
            {
                return printType;
            }
            set
            {
                printType = value;
            }
        }

        protected GenericMonth SelectedMonth
        {
            // Unboxing cast: it throws if the combo has no value or holds another type, which is
            // why OnLoad binds the combo and selects index 0 before any loading.
            get { return (GenericMonth)monthCombo.Value; }
        }
        protected GenericQuarter SelectedQuarter
        {
            get { return (GenericQuarter)quarterCombo.Value; }
        }

        public BLCountryCommunicationElaborationForm()
        {
            InitializeComponent();
        }
        public BLCountryCommunicationElaborationForm(Connection connection, InfoSystem infoSystem) :
            base(connection, infoSystem)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Keeps the designer from reaching GlobalParam, the object factory and the data
            // loading when the form is opened at design time.
            if (!this.DesignMode)
            {
                // Replaces the designer's long signed mask with four digits, so the field takes
                // only a year.
                alrilixNEditYear.MaskInput = "nnnn";
                alrilixNEditYear.Value = GlobalParam.Instance.CurrentYear;
                // filling comboMonth and comboQuarter
                EnumManager enumMng = null;
                // Month.
                enumMng = new EnumManager(typeof(GenericMonth), InfoSystemIstance.WorkingCulture);
                monthCombo.DataSource = enumMng;
                monthCombo.DisplayMember = "Description";
                monthCombo.ValueMember = "Value";
                monthCombo.SelectedIndex = 0;
                // Quarter.
                enumMng = new EnumManager(typeof(GenericQuarter), InfoSystemIstance.WorkingCulture);
                quarterCombo.DataSource = enumMng;
                quarterCombo.DisplayMember = "Description";
                quarterCombo.ValueMember = "Value";
                quarterCombo.SelectedIndex = 0;

                blCommunicationBS =
                                (BLCountryCommunicationBS)BusinessObjectFactory.CreateInstance(
                                    typeof(BLCountryCommunicationBS).FullName,
                                    ConnectionIstance,
                                    InfoSystemIstance);
                // Calls the base implementation directly, so the first load skips this class's
                // pre-2015 empty-period check in LoadAllSupplies.
                base.LoadAllSupplies();
            }
        }
        /// <summary>
        /// From 2015 onward, with Export printing, keeps only supplies that are over threshold or
        /// corrective; otherwise every supply is added. Column 9 is never filled here. Example: in
        /// 2016 under Export, a supply that is not over threshold and not corrective is skipped,
        /// while the same supply in 2014 is added.
        /// </summary>
        protected override void FillDataSource()
        {
            List<ITelematicSupply> suppliesBsList;
            suppliesBsList = blCommunicationBS.GetTelematicSupplies((AlrilixInt)alrilixNEditYear.Value,
                                                                    SelectedMonth,
                                                                   SelectedQuarter);
            for (int i = 0; i < suppliesBsList.Count; i++)
            {
                if ((AlrilixInt)alrilixNEditYear.Value >= 2015)
                {
                    if (PrintType == SPPrintType.Export) //Stampa Operazioni INTRA(CORRETTIVA)
                    {
                        // Throws InvalidCastException if the service returns any other
                        // ITelematicSupply implementation.
                        var supply = (BLCountryCommunicationBS)suppliesBsList[i];
                        if (supply.OverThreshold == true || supply.SendingType == SendingType.Corrective)
                        { 
                            AddSupply(supply);
                        }
                    }
                    else
                    {
                        AddSupply((BLCountryCommunicationBS)suppliesBsList[i]);
                    }
                }
                else
                {
                    AddSupply((BLCountryCommunicationBS)suppliesBsList[i]);
                }
            }
        }
        
        /// <summary>
        /// A call with no arguments binds to the parameterless overload, because C# prefers the
        /// candidate with no omitted optional parameters. This overload always fills column 9. With
        /// false under Export from 2015, it adds every supply without threshold filtering.
        /// </summary>
        protected override void FillDataSource(bool selectOverThreshold = true)
        {
            List<ITelematicSupply> suppliesBsList;
            suppliesBsList = blCommunicationBS.GetTelematicSupplies((AlrilixInt)alrilixNEditYear.Value,
                                                                    SelectedMonth,
                                                                   SelectedQuarter);
            for (int i = 0; i < suppliesBsList.Count; i++)
            {
                //dal 2015 in poi la stampa tiene conto del fatto che si siano superate o 
                //meno delle soglie definite da normativa
                if ((AlrilixInt)alrilixNEditYear.Value >= 2015)
                {
                    if (PrintType == SPPrintType.Export) //Stampa Operazioni INTRA(CORRETTIVA)
                    {
                        var supply = (BLCountryCommunicationBS)suppliesBsList[i];
                        if (selectOverThreshold == true)
                        {
                            if (supply.OverThreshold == true || supply.SendingType == SendingType.Corrective)
                            {
                                AddSupply(supply, true);
                            }
                        }
                        else
                        {
                            AddSupply((BLCountryCommunicationBS)suppliesBsList[i], true);
                        }
                    }
                    else
                    {
                        AddSupply((BLCountryCommunicationBS)suppliesBsList[i], true);
                    }
                }
                else
                {
                    AddSupply((BLCountryCommunicationBS)suppliesBsList[i], true);
                }
            }
        }

        /// <summary>
        /// Indexes 0 to 9 must match the column order of DtSupplies defined in the base form.
        /// Column 0 starts false. Column 2 holds the company name, or, when it is null or empty,
        /// the family name, a space and the first name. Null dates leave their columns at DBNull.
        /// </summary>
        private void AddSupply(BLCountryCommunicationBS vatFile, bool selectOverThreshold = false)
        {
            bool cancel = false;
            // The base hook never cancels; a subclass sets cancel to true to keep a supply out of
            // the table.
            OnAddSupply(vatFile, ref cancel);
            if (!cancel)
            {
                DataRow drSupplyToInsert = DtSupplies.NewRow();
                drSupplyToInsert[0] = false;
                drSupplyToInsert[1] = vatFile.SupplyProgr;
                if (string.IsNullOrEmpty(vatFile.CompanyName))
                {
                    drSupplyToInsert[2] = vatFile.FamilyName + " " + vatFile.FirstName;
                }
                else
                {
                    drSupplyToInsert[2] = vatFile.CompanyName;
                }
                drSupplyToInsert[3] = vatFile.VATRegNo;
                drSupplyToInsert[4] = vatFile.FiscalCode;
                if (!vatFile.MadeDate.IsNull)
                {
                    drSupplyToInsert[5] = vatFile.MadeDate;
                }
                drSupplyToInsert[6] = vatFile.CreationType;
                if (!vatFile.FileGenerationDate.IsNull)
                {
                    drSupplyToInsert[7] = (AlrilixDate)vatFile.FileGenerationDate;
                }
                if (!vatFile.ReportGenerationDate.IsNull)
                {
                    drSupplyToInsert[8] = (AlrilixDate)vatFile.ReportGenerationDate;
                }
                // With false, column 9 keeps its DBNull default instead of the over-threshold
                // flag.
                if (selectOverThreshold)
                {
                    drSupplyToInsert[9] = vatFile.OverThreshold;
                }
                DtSupplies.Rows.Add(drSupplyToInsert);
            }
        }

        protected virtual void OnAddSupply(BLCountryCommunicationBS supply, ref bool cancel)
        {
        }

        /// <summary>
        /// With neither a month nor a quarter chosen, years before 2015 show an empty-result
        /// warning and load nothing. Example: 2014 with both Undefined stops here, while 2015 with
        /// both Undefined loads. Choosing either period always loads.
        /// </summary>
        protected override void LoadAllSupplies()
        {
            if (this.SelectedMonth == GenericMonth.Undefined && this.SelectedQuarter == GenericQuarter.Undefined)
            {
                if ((AlrilixInt)alrilixNEditYear.Value < 2015)
                {
                    var emptyResultMsg = new ApplicationMessaging(ApplicationMessages.EmptyResult);
                    MessageView.Show(MessageView.Level.Warning, emptyResultMsg.Message);
                    return;
                }
            }

            base.LoadAllSupplies();
        }
      
        /// <summary>
        /// Empty hooks wired to the combos' ValueChanged events in InitializeComponent; subclasses
        /// override them to react to a period change.
        /// </summary>
        protected virtual void monthCombo_ValueChanged(object sender, EventArgs e)
        {
        }

        protected virtual void quarterCombo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Adds the year group and the period group to the inherited parameters tab and sets the
        /// appearance of the inherited grid. The year field is read-only and not a tab stop, so the
        /// user sees the value OnLoad puts there but cannot type in it. The combos' ValueChanged
        /// events are also hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.alrilixNEditYear = new BelriVel.Framework.BaseControls.AlrilixIntEdit();
            this.lblYear = new System.Windows.Forms.Label();
            this.periodParameterGroup = new System.Windows.Forms.GroupBox();
            this.quarterCombo = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.monthCombo = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.quarterLabel = new System.Windows.Forms.Label();
            this.monthLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).BeginInit();
            this.gbButtons.SuspendLayout();
            this.groupBoxCompanies.SuspendLayout();
            this.tabPParameters.SuspendLayout();
            this.tabParameters.SuspendLayout();
            this.gbParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).BeginInit();
            this.periodParameterGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSupplies
            // 
            this.gridSupplies.AutoResize = true;
            this.gridSupplies.DisableBehavior = false;
            this.gridSupplies.DisableContextMenu = false;
            this.gridSupplies.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.AlphaLevel = ((short)(125));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance3.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.gridSupplies.DisplayLayout.Override.CellAppearance = appearance3;
            appearance1.BackColor = System.Drawing.Color.Azure;
            this.gridSupplies.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            this.gridSupplies.DisplayLayout.Override.RowAppearance = appearance2;
            this.gridSupplies.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSupplies.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.gridSupplies.Location = new System.Drawing.Point(3, 16);
            this.gridSupplies.MasterBindingSource = null;
            this.gridSupplies.MasterDataMember = null;
            this.gridSupplies.Name = "gridSupplies";
            this.gridSupplies.SaveLayout = true;
            this.gridSupplies.Size = new System.Drawing.Size(679, 174);
            this.gridSupplies.TabIndex = 30;
            this.gridSupplies.Text = "alrilixUltraGrid1";
            // 
            // tabPParameters
            // 
            this.tabPParameters.Controls.Add(this.periodParameterGroup);
            this.tabPParameters.Controls.Add(this.gbParameters);
            // 
            // gbParameters
            // 
            this.gbParameters.Controls.Add(this.alrilixNEditYear);
            this.gbParameters.Controls.Add(this.lblYear);
            this.gbParameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbParameters.Location = new System.Drawing.Point(3, 3);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new System.Drawing.Size(685, 43);
            this.gbParameters.TabIndex = 14;
            this.gbParameters.TabStop = false;
            // 
            // alrilixNEditYear
            // 
            this.alrilixNEditYear.CustomPromptChar = false;
            this.alrilixNEditYear.DecimalSettingDependent = false;
            this.alrilixNEditYear.InsertMode = true;
            this.alrilixNEditYear.Location = new System.Drawing.Point(71, 16);
            this.alrilixNEditYear.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixNEditYear.MaskInput = "-nnn,nnn,nnn,nnn,nnn,nnn,nnn";
            this.alrilixNEditYear.MasterBindingSource = null;
            this.alrilixNEditYear.MasterDataMember = null;
            this.alrilixNEditYear.Name = "alrilixNEditYear";
            this.alrilixNEditYear.Nullable = true;
            this.alrilixNEditYear.NullText = null;
            this.alrilixNEditYear.PromptChar = ' ';
            this.alrilixNEditYear.ReadOnly = true;
            this.alrilixNEditYear.ShowDigitGroupingSymbol = true;
            this.alrilixNEditYear.Size = new System.Drawing.Size(76, 21);
            this.alrilixNEditYear.TabIndex = 16;
            this.alrilixNEditYear.TabStop = false;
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
            // periodParameterGroup
            // 
            this.periodParameterGroup.Controls.Add(this.quarterCombo);
            this.periodParameterGroup.Controls.Add(this.monthCombo);
            this.periodParameterGroup.Controls.Add(this.quarterLabel);
            this.periodParameterGroup.Controls.Add(this.monthLabel);
            this.periodParameterGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.periodParameterGroup.Location = new System.Drawing.Point(3, 46);
            this.periodParameterGroup.Name = "periodParameterGroup";
            this.periodParameterGroup.Size = new System.Drawing.Size(685, 43);
            this.periodParameterGroup.TabIndex = 16;
            this.periodParameterGroup.TabStop = false;
            // 
            // quarterCombo
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.quarterCombo.Appearance = appearance4;
            this.quarterCombo.BackColor = System.Drawing.SystemColors.Window;
            this.quarterCombo.DisplayMember = "Description";
            this.quarterCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.quarterCombo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.quarterCombo.Location = new System.Drawing.Point(365, 16);
            this.quarterCombo.MasterBindingSource = null;
            this.quarterCombo.MasterDataMember = null;
            this.quarterCombo.Name = "quarterCombo";
            this.quarterCombo.Size = new System.Drawing.Size(144, 21);
            this.quarterCombo.TabIndex = 34;
            this.quarterCombo.ValueMember = "Value";
            this.quarterCombo.ValueChanged += new System.EventHandler(this.quarterCombo_ValueChanged);
            // 
            // monthCombo
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.monthCombo.Appearance = appearance5;
            this.monthCombo.BackColor = System.Drawing.SystemColors.Window;
            this.monthCombo.DisplayMember = "Description";
            this.monthCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.monthCombo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.monthCombo.Location = new System.Drawing.Point(71, 16);
            this.monthCombo.MasterBindingSource = null;
            this.monthCombo.MasterDataMember = null;
            this.monthCombo.Name = "monthCombo";
            this.monthCombo.Size = new System.Drawing.Size(144, 21);
            this.monthCombo.TabIndex = 33;
            this.monthCombo.ValueMember = "Value";
            this.monthCombo.ValueChanged += new System.EventHandler(this.monthCombo_ValueChanged);
            // 
            // quarterLabel
            // 
            this.quarterLabel.AutoSize = true;
            this.quarterLabel.Location = new System.Drawing.Point(291, 19);
            this.quarterLabel.Name = "quarterLabel";
            this.quarterLabel.Size = new System.Drawing.Size(50, 13);
            this.quarterLabel.TabIndex = 3;
            this.quarterLabel.Text = "Trimestre";
            // 
            // monthLabel
            // 
            this.monthLabel.AutoSize = true;
            this.monthLabel.Location = new System.Drawing.Point(15, 19);
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(33, 13);
            this.monthLabel.TabIndex = 2;
            this.monthLabel.Text = "Mese";
            // 
            // BLCountryCommunicationElaborationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 369);
            this.Name = "BLCountryCommunicationElaborationForm";
            this.Text = "Forniture";
            ((System.ComponentModel.ISupportInitialize)(this.gridSupplies)).EndInit();
            this.gbButtons.ResumeLayout(false);
            this.groupBoxCompanies.ResumeLayout(false);
            this.tabPParameters.ResumeLayout(false);
            this.tabParameters.ResumeLayout(false);
            this.gbParameters.ResumeLayout(false);
            this.gbParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNEditYear)).EndInit();
            this.periodParameterGroup.ResumeLayout(false);
            this.periodParameterGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quarterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthCombo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
