/*
 * Windows Forms dialog that loads, edits and saves the settings for the 3000 euro communication:
 * option flags, export folder paths, general and per-company default codes, and a grid of dated
 * threshold amounts. OnLoad reads every value from the shared configuration objects and the
 * company record, filling the combo boxes before it selects their values. F6 on the code fields
 * opens a lazily created lookup, which writes its result back into whichever field started it. Ok
 * validates, writes each setting back, saves the thresholds and closes only if that save succeeds;
 * Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Enums;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.ListControls;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// 3000 euro Parameters UI class
    /// </summary>
    public class C3ParametersForm : BelriVel.eFiscali.SharedObjects.UI.ParametersForm
    {
        /// <summary>
        /// Group's code
        /// </summary>
        private string companyGroupCode = null;

        /// <summary>
        /// Model's code
        /// </summary>
        private string modelCode = null;

        /// <summary>
        /// Control for lookup reasonCode
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender = null;

        /// <summary>
        /// Key of the lookup result field to copy into lookUpSender. It is set together with
        /// lookUpSender by each ShowLookUp method and read by the shared return handler.
        /// </summary>
        private string lookUpReturnField = null;

        /// <summary>
        /// LookUp multigroup reasonCode
        /// </summary>
        private BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUpReasonCode = null;

        /// <summary>
        /// LookUp multigroup vatRegisterId
        /// </summary>
        private BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUpVATRegisterId = null;

        /// <summary>
        /// LookUp multigroup vatCode
        /// </summary>
        private BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp lookUpVATCode = null;

        /// <summary>
        /// ThresholdAmounts
        /// </summary>
        private C3ThresholdAmount thresholdAmount = new C3ThresholdAmount();

        /// <summary>
        /// Source application type of the current company, read in OnLoad. It stays null when no
        /// company record is found, and the lookup keys then leave their own SourceApplType
        /// untouched.
        /// </summary>
        private SourceApplType? sourceApplType = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public C3ParametersForm()
        {
            // Builds the controls only. The threshold data and configuration values are loaded
            // later, in OnLoad.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor with parameters
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="infoSystem"></param>
        public C3ParametersForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            // Same control setup as the default constructor; the connection and info system are
            // handed to the base form, which exposes them to OnLoad and the lookups.
            InitializeComponent();
        }

        /// <summary>
        /// On form load
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so the base form's configuration and connection members
            // are in place before any value below is read from them.
            base.OnLoad(e);

            // The four check boxes mirror boolean configuration flags; btOk_Click writes them back
            // through the matching Set methods.
            alrilixCEVATAttachmentRowModify.Checked = ApplicationConfigurationsInstance.GetVATAttachmentRowModify();
            alrilixCEDistinctCommunicationsForVATActivities.Checked = ApplicationConfigurationsInstance.GetDistinctCommunicationsForVATActivities();
            alrilixCEOnlyBalanceForConnectedOperations.Checked = ApplicationConfigurationsInstance.GetOnlyBalanceForConnectedOperations();
            alrilixCEForcePaymentType.Checked = ApplicationConfigurationsInstance.GetForcePaymentType();

            // The two checks are combined so the threshold read is skipped whenever the form is
            // hosted by a designer, where no database connection exists.
            if (!DesignMode && System.ComponentModel.LicenseManager.UsageMode
                != System.ComponentModel.LicenseUsageMode.Designtime)
            {
                // Loads the threshold rows. The list read here is the one bound to the grid below
                // and later written by thresholdAmount.Save in btOk_Click.
                thresholdAmount.Read(ConnectionIstance, null);
            }

            // Binding the list makes the grid raise InitializeLayout and InitializeRow, which set
            // up the columns and enforce the validity date rules.
            alrilixUGThreshold.DataSource = thresholdAmount.ThresholdList;

            //General parameters
            generalReasonCode.Value = ApplicationConfigurationsInstance.GeneralDefaultReasonCode;
            // Text fields take the stored strings as they are; a null setting leaves the field
            // empty.
            generalVATRegisterId.Value = ApplicationConfigurationsInstance.GeneralDefaultVATRegisterId;
            generalVATCode.Value = ApplicationConfigurationsInstance.GeneralDefaultVATCode;

            // Each combo box must be filled before its value is selected, because
            // SelectComboBoxValue searches the items that are already bound.
            PopulateComboBoxValue(generalOperationType,
                typeof(OperationType), true);
            SelectComboBoxValue(generalOperationType,
                ApplicationConfigurationsInstance.GeneralDefaultOperationType);

            PopulateComboBoxValue(generalC3UsageType,
                typeof(C3UsageType), true);
            SelectComboBoxValue(generalC3UsageType,
                ApplicationConfigurationsInstance.GeneralDefaultC3UsageType);

            PopulateComboBoxValue(generalReceiptPaymentType,
                typeof(ReceiptPaymentType), true);
            SelectComboBoxValue(generalReceiptPaymentType,
                ApplicationConfigurationsInstance.GeneralDefaultReceiptPaymentType);

            PopulateComboBoxValue(alrilixComboBoxGeneralTransportDateType,
                typeof(TransportDateType), true);
            SelectComboBoxValue(alrilixComboBoxGeneralTransportDateType,
                ApplicationConfigurationsInstance.GeneralDefaultTransportDateType);

            //Company parameters
            ApplicationCompanyConfigurations appCompanyConfig = new ApplicationCompanyConfigurations(ConnectionIstance, InfoSystemIstance);
            // Company defaults come from a fresh ApplicationCompanyConfigurations built on the
            // current connection and info system, not from the general configuration instance.
            companyReasonCode.Value = appCompanyConfig.CompanyDefaultReasonCode;
            companyVATRegisterId.Value = appCompanyConfig.CompanyDefaultVATRegisterId;
            companyVATCode.Value = appCompanyConfig.CompanyDefaultVATCode;

            PopulateComboBoxValue(companyOperationType,
                typeof(OperationType), true);
            SelectComboBoxValue(companyOperationType,
                appCompanyConfig.CompanyDefaultOperationType);

            PopulateComboBoxValue(companyC3UsageType,
                typeof(C3UsageType), true);
            SelectComboBoxValue(companyC3UsageType,
                appCompanyConfig.CompanyDefaultC3UsageType);

            PopulateComboBoxValue(companyReceiptPaymentType,
                typeof(ReceiptPaymentType), true);
            SelectComboBoxValue(companyReceiptPaymentType,
                appCompanyConfig.CompanyDefaultReceiptPaymentType);

            // Unlike the other company combos, this one takes its stored value from
            // ApplicationConfigurationsInstance instead of appCompanyConfig.
            PopulateComboBoxValue(alrilixComboBoxCompanyTransportDateType,
                typeof(TransportDateType), true);
            SelectComboBoxValue(alrilixComboBoxCompanyTransportDateType,
                ApplicationConfigurationsInstance.CompanyDefaultTransportDateType);
            
            // The company business object is created through the factory and disposed by the using
            // block once its fields have been copied.
            using (CompanyBS companyBS = (CompanyBS)
                BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(
                    typeof(CompanyBS).FullName, ConnectionIstance, InfoSystemInstance, null))
            {
                // The key is the current year plus the logged company name, so the record read
                // belongs to the active company for that year.
                CompanyKey key = new CompanyKey();
                key.VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
                key.CompanyCode = InfoSystemInstance.CompanyName;
                companyBS.Read(key);
                // A null CurrentKey means no record was read. The group code, model code and
                // source type then keep their previous values (null on first load), and the
                // lookups filter with them as they are.
                if (companyBS.CurrentKey != null)
                {
                    companyGroupCode = companyBS.CompanyGroupCode;
                    modelCode = companyBS.ModelCode;
                    sourceApplType = companyBS.SourceApplType;
                }
            }

            //form tabbed
            if (BelriVel.eFiscali.Environment.GlobalParam.Instance.Spesometro)
            {
                // In Spesometro mode the controls that belong only to the plain 3000 euro
                // communication are hidden. Their values are still loaded above and saved on Ok.
                alrilixCEOnlyBalanceForConnectedOperations.Visible = false;
                alrilixCEForcePaymentType.Visible = false;

                this.generalC3UsageType.Visible = false;
                this.companyC3UsageType.Visible = false;
                this.alrilixLabel5.Visible = false;

                // The tab keys must match the Key values given to the tabs in InitializeComponent;
                // a key that is not found would not select the intended page.
                tCCom3000.SelectedTab = tCCom3000.Tabs["tPSpesometro"];
                tCCom3000.ActiveTab = tCCom3000.Tabs["tPSpesometro"];
            }
            else
            {
                tCCom3000.SelectedTab = tCCom3000.Tabs["tPCom3000"];
                tCCom3000.ActiveTab = tCCom3000.Tabs["tPCom3000"];
            }
            
            // nuovi campi esporta telematico e report
            alrilixTextPathTelematicFile.ReadOnly = true;
            // The path boxes are read-only, so they change only through the folder chooser
            // buttons.
            alrilixTextPathReportFile.ReadOnly = true;
            // Stored paths are expanded with PathSelector.ToFull for display. btOk_Click converts
            // them back with PathSelector.FromFull, so the two calls must stay paired.
            alrilixTextPathTelematicFile.Value = BelriVel.eFiscali.Configurations.PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathSPTelematicFile());
            alrilixTextPathReportFile.Value = BelriVel.eFiscali.Configurations.PathSelector.ToFull(ApplicationConfigurationsInstance.GetApplicationPathSPReportFile());
        }


        /// <summary>
        /// Binds an enum's values and localized descriptions to a combo box. With insValueNull
        /// true, an item with a null value and empty text is put at index 0, which lets the user
        /// clear the field; btOk_Click then reads a null Value and stores a null setting. The combo
        /// boxes show Description and return Value, as set in InitializeComponent.
        /// </summary>
        protected void PopulateComboBoxValue(AlrilixComboBox control, Type type, bool insValueNull = true)
        {
            EnumManager item = new EnumManager(type, InfoSystemInstance.WorkingCulture);
            if (insValueNull)
            {
                EnumItem enumItem = new EnumItem();
                enumItem.Value = null;
                enumItem.Description = "";
                item.Insert(0, enumItem);
            }

            control.DataSource = item;
        }

        /// <summary>
        /// Selects the item whose value equals the stored integer. A null setting clears the combo;
        /// a value with no matching item leaves the current selection unchanged.
        /// </summary>
        protected void SelectComboBoxValue(AlrilixComboBox control, AlrilixInt value)
        {
            if (value.IsNull)
            {
                control.Value = null;
            }
            else
            {
                foreach (Infragistics.Win.ValueListItem item in control.Items)
                {
                    // The blank item inserted by PopulateComboBoxValue has a null DataValue and is
                    // skipped here, so the int cast runs only on real enum values.
                    if (item.DataValue != null
                        && (int)item.DataValue == value)
                    {
                        control.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Collects every rule violation before showing them together in one stop dialog, and
        /// returns false if there is at least one. Both checks reject No_scontrino_ricevuta as a
        /// receipt payment type, one for the general field and one for the company field; an empty
        /// field passes.
        /// </summary>
        private bool ValidateData()
        {
            StringBuilder message = new StringBuilder();

            if (generalReceiptPaymentType.Value != null
                && (ReceiptPaymentType)generalReceiptPaymentType.Value == ReceiptPaymentType.No_scontrino_ricevuta)
            {
                message.AppendLine("Il Tipo incasso scontrino (Generale) non può assumere il valore No_scontrino_ricevuta");
            }
            if (companyReceiptPaymentType.Value != null
                && (ReceiptPaymentType)companyReceiptPaymentType.Value == ReceiptPaymentType.No_scontrino_ricevuta)
            {
                message.AppendLine("Il Tipo incasso scontrino (Aziendale) non può assumere il valore No_scontrino_ricevuta");
            }

            if (message.Length > 0)
            {
                ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Stop, message.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validation runs before anything is written, so a rejected form leaves every
        /// configuration value as it was.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (!ValidateData())
            {
                return;
            }

            // Flags and paths are assigned first. If the threshold save below throws, these
            // assignments and the defaults that follow stay in place while the form remains open.
            ApplicationConfigurationsInstance.SetVATAttachmentRowModify(alrilixCEVATAttachmentRowModify.Checked);
            ApplicationConfigurationsInstance.SetDistinctCommunicationsForVATActivities(alrilixCEDistinctCommunicationsForVATActivities.Checked);
            ApplicationConfigurationsInstance.SetOnlyBalanceForConnectedOperations(alrilixCEOnlyBalanceForConnectedOperations.Checked);
            ApplicationConfigurationsInstance.SetForcePaymentType(alrilixCEForcePaymentType.Checked);
            ApplicationConfigurationsInstance.SetApplicationPathSPTelematicFile(
                BelriVel.eFiscali.Configurations.PathSelector.FromFull(alrilixTextPathTelematicFile.Text));
            ApplicationConfigurationsInstance.SetApplicationPathSPReportFile(
                BelriVel.eFiscali.Configurations.PathSelector.FromFull(alrilixTextPathReportFile.Text));

            //Default
            string stringValue = "" + generalReasonCode.Value;
            if (stringValue != ApplicationConfigurationsInstance.GeneralDefaultReasonCode)
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    ApplicationConfigurationsInstance.GeneralDefaultReasonCode = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.GeneralDefaultReasonCode = stringValue;
                }
            }

            stringValue = "" + generalVATRegisterId.Value;
            if (stringValue != ApplicationConfigurationsInstance.GeneralDefaultVATRegisterId)
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    ApplicationConfigurationsInstance.GeneralDefaultVATRegisterId = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.GeneralDefaultVATRegisterId = stringValue;
                }
            }

            stringValue = "" + generalVATCode.Value;
            if (stringValue != ApplicationConfigurationsInstance.GeneralDefaultVATCode)
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    ApplicationConfigurationsInstance.GeneralDefaultVATCode = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.GeneralDefaultVATCode = stringValue;
                }
            }

            // Combo values follow the same rule as integers: a null selection, which is the blank
            // item, becomes AlrilixInt.Null and is stored as null, and any other value is cast to
            // int and stored only when it differs from the current setting.
            AlrilixInt intValue = generalOperationType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)generalOperationType.Value);
            if (intValue != ApplicationConfigurationsInstance.GeneralDefaultOperationType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.GeneralDefaultOperationType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.GeneralDefaultOperationType = intValue;
                }
            }

            intValue = alrilixComboBoxGeneralTransportDateType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)alrilixComboBoxGeneralTransportDateType.Value);
            if (intValue != ApplicationConfigurationsInstance.GeneralDefaultTransportDateType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.GeneralDefaultTransportDateType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.GeneralDefaultTransportDateType = intValue;
                }
            }

            intValue = generalC3UsageType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)generalC3UsageType.Value);
            if (intValue != ApplicationConfigurationsInstance.GeneralDefaultC3UsageType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.GeneralDefaultC3UsageType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.GeneralDefaultC3UsageType = intValue;
                }
            }

            intValue = generalReceiptPaymentType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)generalReceiptPaymentType.Value);
            if (intValue != ApplicationConfigurationsInstance.GeneralDefaultReceiptPaymentType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.GeneralDefaultReceiptPaymentType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.GeneralDefaultReceiptPaymentType = intValue;
                }
            }

            //Company
            ApplicationCompanyConfigurations appCompanyConfig = new ApplicationCompanyConfigurations(ConnectionIstance, InfoSystemIstance);

            // Company values are compared against the per-company configuration read here but
            // assigned to the Company properties of ApplicationConfigurationsInstance, using the
            // same empty-to-null rules as the general block.
            stringValue = "" + companyReasonCode.Value;
            if (stringValue != appCompanyConfig.CompanyDefaultReasonCode)
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    ApplicationConfigurationsInstance.CompanyDefaultReasonCode = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.CompanyDefaultReasonCode = stringValue;
                }
            }

            stringValue = "" + companyVATRegisterId.Value;
            if (stringValue != appCompanyConfig.CompanyDefaultVATRegisterId)
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    ApplicationConfigurationsInstance.CompanyDefaultVATRegisterId = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.CompanyDefaultVATRegisterId = stringValue;
                }
            }

            stringValue = "" + companyVATCode.Value;
            if (stringValue != appCompanyConfig.CompanyDefaultVATCode)
            {
                if (string.IsNullOrEmpty(stringValue))
                {
                    ApplicationConfigurationsInstance.CompanyDefaultVATCode = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.CompanyDefaultVATCode = stringValue;
                }
            }

            intValue = companyOperationType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)companyOperationType.Value);
            if (intValue != appCompanyConfig.CompanyDefaultOperationType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.CompanyDefaultOperationType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.CompanyDefaultOperationType = intValue;
                }
            }

            intValue = alrilixComboBoxCompanyTransportDateType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)alrilixComboBoxCompanyTransportDateType.Value);
            if (intValue != appCompanyConfig.CompanyDefaultTransportDateType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.CompanyDefaultTransportDateType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.CompanyDefaultTransportDateType = intValue;
                }
            }

            intValue = companyC3UsageType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)companyC3UsageType.Value);
            if (intValue != appCompanyConfig.CompanyDefaultC3UsageType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.CompanyDefaultC3UsageType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.CompanyDefaultC3UsageType = intValue;
                }
            }

            intValue = companyReceiptPaymentType.Value == null
                ? AlrilixInt.Null : new AlrilixInt((int)companyReceiptPaymentType.Value);
            if (intValue != appCompanyConfig.CompanyDefaultReceiptPaymentType)
            {
                if (intValue.IsNull)
                {
                    ApplicationConfigurationsInstance.CompanyDefaultReceiptPaymentType = null;
                }
                else
                {
                    ApplicationConfigurationsInstance.CompanyDefaultReceiptPaymentType = intValue;
                }
            }

            // Only the threshold save is guarded. On failure the error is shown and the form stays
            // open so the user can correct the grid and press Ok again.
            try
            {
                thresholdAmount.Save(ConnectionIstance, null);

                // Close is reached only after a successful save.
                Close();
            }
            catch (Exception exc)
            {
                ErrorWarningForm errorWarningForm = new ErrorWarningForm();
                errorWarningForm.ShowDialog(exc);
            }
        }

        /// <summary>
        /// Nothing is written to configuration here, and edits made in the threshold grid are not
        /// saved.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets captions, display order and editors for the threshold columns, and hides State and
        /// Periodicity, which are internal to the threshold rows. The column keys must match the
        /// property names of the bound threshold objects, or the lookups by key will not find them.
        /// </summary>
        private void alrilixUGThreshold_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridColumn column = e.Layout.Bands[0].Columns["InitialValidityDate"];
            column.Header.Caption = "Data inizio validità";
            column.Header.VisiblePosition = 0;
            column.Width = 150; //small to be able to modify it
            column.EditorControl = new BelriVel.Framework.BaseControls.AlrilixDateTimeEdit();
            ((BelriVel.Framework.BaseControls.AlrilixDateTimeEdit)column.EditorControl).DateTimeFormat = AlrilixDateTimeTypes.AlrilixDate;

            // Both amount columns use a decimal editor with 16 digits, 2 of them decimals, and no
            // rounding.
            column = e.Layout.Bands[0].Columns["TaxableThreshold"];
            column.Header.Caption = "Importo soglia Imponibile";
            column.Header.VisiblePosition = 1;
            column.EditorControl = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            ((BelriVel.Framework.BaseControls.AlrilixDecimalEdit)column.EditorControl).NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(AlrilixNumericTypes.Decimal, 16, 2, Roundings.None);

            column = e.Layout.Bands[0].Columns["CashThreshold"];
            column.Header.Caption = "Importo soglia Corrispettivo";
            column.Header.VisiblePosition = 2;
            column.EditorControl = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            ((BelriVel.Framework.BaseControls.AlrilixDecimalEdit)column.EditorControl).NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(AlrilixNumericTypes.Decimal, 16, 2, Roundings.None);

            // State is hidden but InitializeRow still reads it to tell new rows from stored ones.
            column = e.Layout.Bands[0].Columns["State"];
            column.Hidden = true;

            column = e.Layout.Bands[0].Columns["Periodicity"];
            column.Hidden = true;
        }

        /// <summary>
        /// Runs for each bound row. Rows not in the Inserted state keep their validity date
        /// readable but not editable, since ActivateOnly allows focus without editing. New rows
        /// have their date moved to 1 January: a date in March of year Y becomes 1 January of Y,
        /// and an empty date becomes 1 January of the VAT year from GetVatYear.
        /// </summary>
        private void alrilixUGThreshold_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            BelriVel.eFiscali.Configurations.ThresholdAmount threshold
                = e.Row.ListObject as BelriVel.eFiscali.Configurations.ThresholdAmount;

            if (threshold != null && threshold.State != BelriVel.eFiscali.Configurations.ThresholdAmount.ThresholdAmountState.Inserted)
            {
                e.Row.Cells["InitialValidityDate"].Activation = Activation.ActivateOnly;
            }

            // Only rows added in this session get a default or corrected start date.
            if (threshold != null && threshold.State == BelriVel.eFiscali.Configurations.ThresholdAmount.ThresholdAmountState.Inserted)
            {
                //select by default 1-01 of the current year
                if ((AlrilixDate)(e.Row.Cells["InitialValidityDate"].Value) != AlrilixDate.Null)
                {
                    BelriVel.Framework.BaseTypes.AlrilixDate value = (AlrilixDate)(e.Row.Cells["InitialValidityDate"].Value);
                    if (value.Day != 1 || value.Month != 1)
                    {
                        e.Row.Cells["InitialValidityDate"].Value = new AlrilixDate((short)value.Year, 1, 1);
                    }
                }
                else
                {
                    // The short cast applies because AlrilixDate takes the year as a short.
                    e.Row.Cells["InitialValidityDate"].Value = new AlrilixDate((short)BelriVel.eFiscali.Environment.GlobalParam.GetVatYear(), 1, 1);
                }
            }
        }

        /// <summary>
        /// Warning at the insertion of wrong data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alrilixUGThreshold_AfterExitEditMode(object sender, System.EventArgs e)
        {
            // Reacts only when the edited cell is the validity date of a bound row and holds a
            // date. Any day other than 1 January triggers a warning and is replaced by 1 January
            // of the same year, matching the rule InitializeRow applies to new rows.
            if (alrilixUGThreshold.ActiveCell.Column.Key.Equals("InitialValidityDate")
                && alrilixUGThreshold.ActiveRow != null
                && alrilixUGThreshold.ActiveRow.ListObject != null
                && (AlrilixDate)alrilixUGThreshold.ActiveCell.Value != AlrilixDate.Null)
            {
                BelriVel.Framework.BaseTypes.AlrilixDate value = (AlrilixDate)alrilixUGThreshold.ActiveCell.Value;
                if (value.Day != 1 || value.Month != 1)
                {
                    //autoselect of 1-01 of the year
                    ShowWarning("Attenzione: la data di inizio validità deve partire dal 01/01");
                    // Writing to ActiveCell changes the value after the warning, so the user sees
                    // the message first and then the corrected date.
                    alrilixUGThreshold.ActiveCell.Value = new AlrilixDate((short)value.Year, 1, 1);
                }
            }
        }

        /// <summary>
        /// LookUp return
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="result"></param>
        private void lookUp_SimpleLookUpReturn(object sender, BaseBusinessKey result)
        {
            // Shared by all three lookups. The field copied is the one set by the most recent
            // ShowLookUp call. If the result lacks that key, nothing is written and lookUpSender
            // is kept.
            if (result.ContainsKey(lookUpReturnField))
            {
                lookUpSender.Value = result[lookUpReturnField];
                // Clearing the sender means a later result with no new ShowLookUp call cannot
                // overwrite a field.
                lookUpSender = null;
            }
        }

        /// <summary>
        /// The lookup is created and its return handler attached only on first use, so repeated F6
        /// presses reuse one instance and never add the handler twice.
        /// </summary>
        protected void ShowLookUpReasonCode(BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender)
        {
            if (lookUpReasonCode == null)
            {
                lookUpReasonCode = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(
                    ConnectionIstance, InfoSystemInstance,
                    typeof(AccountingRsnBS).FullName,
                    "AccountingRsn", "ReasonCode");

                lookUpReasonCode.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(lookUp_SimpleLookUpReturn);
            }

            // The sender and return field are set before Show, because the return handler depends
            // on them when the user picks a row.
            this.lookUpSender = lookUpSender;
            lookUpReturnField = "ReasonCode";

            // The reason key is scoped by group, model and current year, using the values read
            // from the company record in OnLoad.
            AccountingRsnKey key = new AccountingRsnKey();
            key.CompanyGroupCode = companyGroupCode;
            key.ModelCode = modelCode;
            key.VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            if (sourceApplType.HasValue)
            {
                key.SourceApplType = sourceApplType.Value;
            }
            // The field's current text becomes the starting filter for the lookup.
            key.ReasonCode = ((BelriVel.Framework.BaseControls.AlrilixTextEdit)lookUpSender).Text;
            lookUpReasonCode.Show(key);
        }

        /// <summary>
        /// Shared by the general and company reason code fields; only F6 opens the lookup, and
        /// every other key passes through unchanged.
        /// </summary>
        private void reasonCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ShowLookUpReasonCode(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        /// <summary>
        /// Same lazy pattern as ShowLookUpReasonCode, returning the VATRegisterId field.
        /// </summary>
        protected void ShowLookUpVATRegisterId(BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender)
        {
            if (lookUpVATRegisterId == null)
            {
                lookUpVATRegisterId = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(
                    ConnectionIstance, InfoSystemInstance,
                    typeof(VATRegisterBS).FullName,
                    "VATRegister", "VATRegisterId");

                lookUpVATRegisterId.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(lookUp_SimpleLookUpReturn);
            }

            this.lookUpSender = lookUpSender;
            lookUpReturnField = "VATRegisterId";

            // VAT registers are keyed by company name and year rather than by group code.
            VATRegisterKey key = new VATRegisterKey();
            key.CompanyCode = InfoSystemInstance.CompanyName;
            key.VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            if (sourceApplType.HasValue)
            {
                key.SourceApplType = sourceApplType.Value;
            }
            key.VATRegisterId = ((BelriVel.Framework.BaseControls.AlrilixTextEdit)lookUpSender).Text;
            lookUpVATRegisterId.Show(key);
        }

        /// <summary>
        /// Shared by both VAT register fields; only F6 opens the lookup.
        /// </summary>
        private void vatRegisterId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ShowLookUpVATRegisterId(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        /// <summary>
        /// Same lazy pattern, returning VATCodeCode. The key is scoped by company group and year,
        /// with no model code.
        /// </summary>
        protected void ShowLookUpVATCode(BelriVel.Framework.BaseControls.AlrilixTextEdit lookUpSender)
        {
            if (lookUpVATCode == null)
            {
                lookUpVATCode = new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp(
                    ConnectionIstance, InfoSystemInstance,
                    typeof(VATCodeBS).FullName,
                    "VATCode", "VATCodeCode");

                lookUpVATCode.SimpleLookUpReturn += new BelriVel.eFiscali.SharedObjects.LookUp.SimpleLookUp.SimpleLookUpReturnEventHandler(lookUp_SimpleLookUpReturn);
            }

            this.lookUpSender = lookUpSender;
            lookUpReturnField = "VATCodeCode";

            VATCodeKey key = new VATCodeKey();
            key.CompanyGroupCode = companyGroupCode;
            key.VATYear = BelriVel.eFiscali.Environment.GlobalParam.Instance.CurrentYear;
            if (sourceApplType.HasValue)
            {
                key.SourceApplType = sourceApplType.Value;
            }
            key.VATCodeCode = ((BelriVel.Framework.BaseControls.AlrilixTextEdit)lookUpSender).Text;
            lookUpVATCode.Show(key);
        }

        /// <summary>
        /// Shared by both VAT code fields; only F6 opens the lookup.
        /// </summary>
        private void vatCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                ShowLookUpVATCode(sender as BelriVel.Framework.BaseControls.AlrilixTextEdit);
            }
        }

        /// <summary>
        /// Warning dialog with a single OK button, used when the validity date is corrected.
        /// </summary>
        protected void ShowWarning(string msg)
        {
            BelriVel.Framework.Exceptions.ErrorWarningForm.ShowStandardDialog(
              MessageBoxButtons.OK, MessageBoxIcon.Warning, msg);
        }

        /// <summary>
        /// Opens the folder chooser starting at the current path. The text box is read-only, so
        /// this is how the telematic path changes, and the value is persisted only when Ok is
        /// pressed.
        /// </summary>
        private void buttonChooseDirTelematicFile_Click(object sender, EventArgs e)
        {
            alrilixTextPathTelematicFile.Text = BelriVel.eFiscali.Configurations.PathChooser.Choose(alrilixTextPathTelematicFile.Text);
        }

        /// <summary>
        /// Opens the company parameter form for the telematic file path identifier. Whatever it
        /// saves is handled by that form, independently of Ok or Cancel here.
        /// </summary>
        private void btCompanyParameterTelematicFile_Click(object sender, EventArgs e)
        {
            String ident = "SP_FilePath";
            BelriVel.eFiscali.SharedObjects.UI.CompanyParameterForm form = new BelriVel.eFiscali.SharedObjects.UI.CompanyParameterForm(
                    ConnectionIstance, InfoSystemInstance, ident, true);
            form.ShowDialog();
        }

        /// <summary>
        /// The user parameter form gets the path currently shown as its default value, so an
        /// unsaved choice made with the folder button is offered there.
        /// </summary>
        private void btUserParametersTelematicFile_Click(object sender, EventArgs e)
        {
            String ident = "SP_FilePath";
            BelriVel.eFiscali.SharedObjects.UI.UserParameterForm ufrm = new BelriVel.eFiscali.SharedObjects.UI.UserParameterForm(
                    ConnectionIstance, InfoSystemInstance, ident, true);
            ufrm.DefaultParameterValue = alrilixTextPathTelematicFile.Text;
            ufrm.ShowDialog();
        }

        /// <summary>
        /// Folder chooser for the report path, the same as for the telematic path.
        /// </summary>
        private void buttonChooseDirReport_Click(object sender, EventArgs e)
        {
            alrilixTextPathReportFile.Text = BelriVel.eFiscali.Configurations.PathChooser.Choose(alrilixTextPathReportFile.Text);
        }

        /// <summary>
        /// Company parameter form for the report path identifier.
        /// </summary>
        private void btCompanyParameterReportFile_Click(object sender, EventArgs e)
        {
            String ident = "SP_ReportPath";
            BelriVel.eFiscali.SharedObjects.UI.CompanyParameterForm form = new BelriVel.eFiscali.SharedObjects.UI.CompanyParameterForm(
                    ConnectionIstance, InfoSystemInstance, ident, true);
            form.ShowDialog();
        }

        /// <summary>
        /// User parameter form for the report path, seeded with the path currently shown.
        /// </summary>
        private void btUserParametersReportFile_Click(object sender, EventArgs e)
        {
            String ident = "SP_ReportPath";
            BelriVel.eFiscali.SharedObjects.UI.UserParameterForm ufrm = new BelriVel.eFiscali.SharedObjects.UI.UserParameterForm(
                    ConnectionIstance, InfoSystemInstance, ident, true);
            ufrm.DefaultParameterValue = alrilixTextPathReportFile.Text;
            ufrm.ShowDialog();
        }

        #region Dispose member
        /// <summary>
        /// Releases the designer container's components before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.buttonChooseDirReport = new System.Windows.Forms.Button();
            this.btUserParametersReportFile = new System.Windows.Forms.Button();
            this.btCompanyParameterReportFile = new System.Windows.Forms.Button();
            this.alrilixLabelPathReportFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathReportFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.buttonChooseDirTelematicFile = new System.Windows.Forms.Button();
            this.btUserParametersTelematicFile = new System.Windows.Forms.Button();
            this.btCompanyParameterTelematicFile = new System.Windows.Forms.Button();
            this.alrilixLabelPathTelematicFile = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextPathTelematicFile = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixComboBoxGeneralTransportDateType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixComboBoxCompanyTransportDateType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelRentType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel9 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel10 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixCEOnlyBalanceForConnectedOperations = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCEForcePaymentType = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.alrilixCEVATAttachmentRowModify = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixUGThreshold = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.generalReasonCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.companyReasonCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel1 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel2 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.companyVATRegisterId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.generalVATRegisterId = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel3 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.companyVATCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.generalVATCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabel4 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.generalOperationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.companyOperationType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.companyC3UsageType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.generalC3UsageType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabel5 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.companyReceiptPaymentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.generalReceiptPaymentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabel6 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel7 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabel8 = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCEDistinctCommunicationsForVATActivities = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tCCom3000 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathReportFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTelematicFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxGeneralTransportDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCompanyTransportDateType)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOnlyBalanceForConnectedOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEForcePaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATAttachmentRowModify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalReasonCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyReasonCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyVATRegisterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalVATRegisterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyC3UsageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalC3UsageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyReceiptPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalReceiptPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEDistinctCommunicationsForVATActivities)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tCCom3000)).BeginInit();
            this.tCCom3000.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.buttonChooseDirReport);
            this.ultraTabPageControl1.Controls.Add(this.btUserParametersReportFile);
            this.ultraTabPageControl1.Controls.Add(this.btCompanyParameterReportFile);
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelPathReportFile);
            this.ultraTabPageControl1.Controls.Add(this.alrilixTextPathReportFile);
            this.ultraTabPageControl1.Controls.Add(this.buttonChooseDirTelematicFile);
            this.ultraTabPageControl1.Controls.Add(this.btUserParametersTelematicFile);
            this.ultraTabPageControl1.Controls.Add(this.btCompanyParameterTelematicFile);
            this.ultraTabPageControl1.Controls.Add(this.alrilixLabelPathTelematicFile);
            this.ultraTabPageControl1.Controls.Add(this.alrilixTextPathTelematicFile);
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(727, 129);
            // 
            // buttonChooseDirReport
            // 
            this.buttonChooseDirReport.Location = new System.Drawing.Point(561, 39);
            this.buttonChooseDirReport.Name = "buttonChooseDirReport";
            this.buttonChooseDirReport.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirReport.TabIndex = 11;
            this.buttonChooseDirReport.Text = "...";
            this.buttonChooseDirReport.UseVisualStyleBackColor = true;
            this.buttonChooseDirReport.Click += new System.EventHandler(this.buttonChooseDirReport_Click);
            // 
            // btUserParametersReportFile
            // 
            this.btUserParametersReportFile.Location = new System.Drawing.Point(661, 39);
            this.btUserParametersReportFile.Name = "btUserParametersReportFile";
            this.btUserParametersReportFile.Size = new System.Drawing.Size(62, 21);
            this.btUserParametersReportFile.TabIndex = 13;
            this.btUserParametersReportFile.Text = "Utente";
            this.btUserParametersReportFile.UseVisualStyleBackColor = true;
            this.btUserParametersReportFile.Click += new System.EventHandler(this.btUserParametersReportFile_Click);
            // 
            // btCompanyParameterReportFile
            // 
            this.btCompanyParameterReportFile.Location = new System.Drawing.Point(593, 39);
            this.btCompanyParameterReportFile.Name = "btCompanyParameterReportFile";
            this.btCompanyParameterReportFile.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParameterReportFile.TabIndex = 12;
            this.btCompanyParameterReportFile.Text = "Aziende";
            this.btCompanyParameterReportFile.UseVisualStyleBackColor = true;
            this.btCompanyParameterReportFile.Click += new System.EventHandler(this.btCompanyParameterReportFile_Click);
            // 
            // alrilixLabelPathReportFile
            // 
            this.alrilixLabelPathReportFile.Location = new System.Drawing.Point(3, 39);
            this.alrilixLabelPathReportFile.Name = "alrilixLabelPathReportFile";
            this.alrilixLabelPathReportFile.Size = new System.Drawing.Size(185, 21);
            this.alrilixLabelPathReportFile.TabIndex = 77;
            this.alrilixLabelPathReportFile.Text = "Percorso salvataggio stampe";
            // 
            // alrilixTextPathReportFile
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathReportFile.Appearance = appearance1;
            this.alrilixTextPathReportFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathReportFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixTextPathReportFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathReportFile.Location = new System.Drawing.Point(199, 39);
            this.alrilixTextPathReportFile.MasterBindingSource = null;
            this.alrilixTextPathReportFile.MasterDataMember = null;
            this.alrilixTextPathReportFile.Name = "alrilixTextPathReportFile";
            this.alrilixTextPathReportFile.Size = new System.Drawing.Size(356, 21);
            this.alrilixTextPathReportFile.TabIndex = 10;
            this.alrilixTextPathReportFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextPathReportFile.ZeroFilled = false;
            // 
            // buttonChooseDirTelematicFile
            // 
            this.buttonChooseDirTelematicFile.Location = new System.Drawing.Point(561, 12);
            this.buttonChooseDirTelematicFile.Name = "buttonChooseDirTelematicFile";
            this.buttonChooseDirTelematicFile.Size = new System.Drawing.Size(25, 21);
            this.buttonChooseDirTelematicFile.TabIndex = 7;
            this.buttonChooseDirTelematicFile.Text = "...";
            this.buttonChooseDirTelematicFile.UseVisualStyleBackColor = true;
            this.buttonChooseDirTelematicFile.Click += new System.EventHandler(this.buttonChooseDirTelematicFile_Click);
            // 
            // btUserParametersTelematicFile
            // 
            this.btUserParametersTelematicFile.Location = new System.Drawing.Point(661, 12);
            this.btUserParametersTelematicFile.Name = "btUserParametersTelematicFile";
            this.btUserParametersTelematicFile.Size = new System.Drawing.Size(62, 21);
            this.btUserParametersTelematicFile.TabIndex = 9;
            this.btUserParametersTelematicFile.Text = "Utente";
            this.btUserParametersTelematicFile.UseVisualStyleBackColor = true;
            this.btUserParametersTelematicFile.Click += new System.EventHandler(this.btUserParametersTelematicFile_Click);
            // 
            // btCompanyParameterTelematicFile
            // 
            this.btCompanyParameterTelematicFile.Location = new System.Drawing.Point(593, 12);
            this.btCompanyParameterTelematicFile.Name = "btCompanyParameterTelematicFile";
            this.btCompanyParameterTelematicFile.Size = new System.Drawing.Size(62, 21);
            this.btCompanyParameterTelematicFile.TabIndex = 8;
            this.btCompanyParameterTelematicFile.Text = "Aziende";
            this.btCompanyParameterTelematicFile.UseVisualStyleBackColor = true;
            this.btCompanyParameterTelematicFile.Click += new System.EventHandler(this.btCompanyParameterTelematicFile_Click);
            // 
            // alrilixLabelPathTelematicFile
            // 
            this.alrilixLabelPathTelematicFile.Location = new System.Drawing.Point(3, 12);
            this.alrilixLabelPathTelematicFile.Name = "alrilixLabelPathTelematicFile";
            this.alrilixLabelPathTelematicFile.Size = new System.Drawing.Size(190, 21);
            this.alrilixLabelPathTelematicFile.TabIndex = 72;
            this.alrilixLabelPathTelematicFile.Text = "Percorso salvataggio file telematico";
            // 
            // alrilixTextPathTelematicFile
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathTelematicFile.Appearance = appearance2;
            this.alrilixTextPathTelematicFile.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextPathTelematicFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixTextPathTelematicFile.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextPathTelematicFile.Location = new System.Drawing.Point(199, 12);
            this.alrilixTextPathTelematicFile.MasterBindingSource = null;
            this.alrilixTextPathTelematicFile.MasterDataMember = null;
            this.alrilixTextPathTelematicFile.Name = "alrilixTextPathTelematicFile";
            this.alrilixTextPathTelematicFile.Size = new System.Drawing.Size(356, 21);
            this.alrilixTextPathTelematicFile.TabIndex = 6;
            this.alrilixTextPathTelematicFile.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.alrilixTextPathTelematicFile.ZeroFilled = false;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.alrilixComboBoxGeneralTransportDateType);
            this.ultraGroupBox1.Controls.Add(this.alrilixComboBoxCompanyTransportDateType);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabelRentType);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabel9);
            this.ultraGroupBox1.Controls.Add(this.alrilixLabel10);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 63);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(715, 66);
            this.ultraGroupBox1.TabIndex = 71;
            this.ultraGroupBox1.Text = "Solo per aziende in regime Iva speciale autotrasportatori ";
            // 
            // alrilixComboBoxGeneralTransportDateType
            // 
            this.alrilixComboBoxGeneralTransportDateType.DisplayMember = "Description";
            this.alrilixComboBoxGeneralTransportDateType.Location = new System.Drawing.Point(155, 38);
            this.alrilixComboBoxGeneralTransportDateType.MasterBindingSource = null;
            this.alrilixComboBoxGeneralTransportDateType.MasterDataMember = "";
            this.alrilixComboBoxGeneralTransportDateType.Name = "alrilixComboBoxGeneralTransportDateType";
            this.alrilixComboBoxGeneralTransportDateType.SelectedValueMember = null;
            this.alrilixComboBoxGeneralTransportDateType.Size = new System.Drawing.Size(189, 21);
            this.alrilixComboBoxGeneralTransportDateType.TabIndex = 65;
            this.alrilixComboBoxGeneralTransportDateType.ValueMember = "Value";
            // 
            // alrilixComboBoxCompanyTransportDateType
            // 
            this.alrilixComboBoxCompanyTransportDateType.DisplayMember = "Description";
            this.alrilixComboBoxCompanyTransportDateType.Location = new System.Drawing.Point(350, 38);
            this.alrilixComboBoxCompanyTransportDateType.MasterBindingSource = null;
            this.alrilixComboBoxCompanyTransportDateType.MasterDataMember = "";
            this.alrilixComboBoxCompanyTransportDateType.Name = "alrilixComboBoxCompanyTransportDateType";
            this.alrilixComboBoxCompanyTransportDateType.SelectedValueMember = null;
            this.alrilixComboBoxCompanyTransportDateType.Size = new System.Drawing.Size(189, 21);
            this.alrilixComboBoxCompanyTransportDateType.TabIndex = 71;
            this.alrilixComboBoxCompanyTransportDateType.ValueMember = "Value";
            // 
            // alrilixLabelRentType
            // 
            this.alrilixLabelRentType.AssociatedControl = this.alrilixComboBoxGeneralTransportDateType;
            this.alrilixLabelRentType.Location = new System.Drawing.Point(3, 42);
            this.alrilixLabelRentType.Name = "alrilixLabelRentType";
            this.alrilixLabelRentType.Size = new System.Drawing.Size(146, 14);
            this.alrilixLabelRentType.TabIndex = 70;
            this.alrilixLabelRentType.Text = "Data per selezione righe Iva   ";
            // 
            // alrilixLabel9
            // 
            this.alrilixLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixLabel9.Location = new System.Drawing.Point(155, 19);
            this.alrilixLabel9.Name = "alrilixLabel9";
            this.alrilixLabel9.Size = new System.Drawing.Size(164, 13);
            this.alrilixLabel9.TabIndex = 31;
            this.alrilixLabel9.Text = "Generali";
            // 
            // alrilixLabel10
            // 
            this.alrilixLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixLabel10.Location = new System.Drawing.Point(350, 19);
            this.alrilixLabel10.Name = "alrilixLabel10";
            this.alrilixLabel10.Size = new System.Drawing.Size(164, 13);
            this.alrilixLabel10.TabIndex = 32;
            this.alrilixLabel10.Text = "Aziendali";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.alrilixCEOnlyBalanceForConnectedOperations);
            this.ultraTabPageControl2.Controls.Add(this.alrilixCEForcePaymentType);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(727, 129);
            // 
            // alrilixCEOnlyBalanceForConnectedOperations
            // 
            this.alrilixCEOnlyBalanceForConnectedOperations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alrilixCEOnlyBalanceForConnectedOperations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixCEOnlyBalanceForConnectedOperations.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEOnlyBalanceForConnectedOperations.Location = new System.Drawing.Point(0, 3);
            this.alrilixCEOnlyBalanceForConnectedOperations.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEOnlyBalanceForConnectedOperations.MasterBindingSource = null;
            this.alrilixCEOnlyBalanceForConnectedOperations.MasterDataMember = null;
            this.alrilixCEOnlyBalanceForConnectedOperations.Name = "alrilixCEOnlyBalanceForConnectedOperations";
            this.alrilixCEOnlyBalanceForConnectedOperations.SelectionLength = 0;
            this.alrilixCEOnlyBalanceForConnectedOperations.Size = new System.Drawing.Size(623, 20);
            this.alrilixCEOnlyBalanceForConnectedOperations.TabIndex = 32;
            this.alrilixCEOnlyBalanceForConnectedOperations.Text = "Riporta solo il saldo delle operazioni collegate";
            // 
            // alrilixCEForcePaymentType
            // 
            this.alrilixCEForcePaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alrilixCEForcePaymentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixCEForcePaymentType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEForcePaymentType.Location = new System.Drawing.Point(0, 27);
            this.alrilixCEForcePaymentType.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEForcePaymentType.MasterBindingSource = null;
            this.alrilixCEForcePaymentType.MasterDataMember = null;
            this.alrilixCEForcePaymentType.Name = "alrilixCEForcePaymentType";
            this.alrilixCEForcePaymentType.SelectionLength = 0;
            this.alrilixCEForcePaymentType.Size = new System.Drawing.Size(623, 20);
            this.alrilixCEForcePaymentType.TabIndex = 33;
            this.alrilixCEForcePaymentType.Text = "Forza modalità di pagamento = \"Importo frazionato\" su operazioni inferiori alla s" +
                "oglia";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Location = new System.Drawing.Point(667, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Annulla";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(586, 3);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 6;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // alrilixCEVATAttachmentRowModify
            // 
            this.alrilixCEVATAttachmentRowModify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alrilixCEVATAttachmentRowModify.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixCEVATAttachmentRowModify.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEVATAttachmentRowModify.Location = new System.Drawing.Point(6, 18);
            this.alrilixCEVATAttachmentRowModify.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEVATAttachmentRowModify.MasterBindingSource = null;
            this.alrilixCEVATAttachmentRowModify.MasterDataMember = null;
            this.alrilixCEVATAttachmentRowModify.Name = "alrilixCEVATAttachmentRowModify";
            this.alrilixCEVATAttachmentRowModify.SelectionLength = 0;
            this.alrilixCEVATAttachmentRowModify.Size = new System.Drawing.Size(728, 20);
            this.alrilixCEVATAttachmentRowModify.TabIndex = 4;
            this.alrilixCEVATAttachmentRowModify.Text = "Consenti modifiche su Righe IVA importate";
            // 
            // alrilixUGThreshold
            // 
            this.alrilixUGThreshold.AutoResize = true;
            this.alrilixUGThreshold.DisableBehavior = false;
            this.alrilixUGThreshold.DisableContextMenu = false;
            this.alrilixUGThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alrilixUGThreshold.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUGThreshold.Location = new System.Drawing.Point(3, 16);
            this.alrilixUGThreshold.MasterBindingSource = null;
            this.alrilixUGThreshold.MasterDataMember = null;
            this.alrilixUGThreshold.Name = "alrilixUGThreshold";
            this.alrilixUGThreshold.SaveLayout = true;
            this.alrilixUGThreshold.Size = new System.Drawing.Size(739, 141);
            this.alrilixUGThreshold.TabIndex = 8;
            this.alrilixUGThreshold.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUGThreshold_InitializeLayout);
            this.alrilixUGThreshold.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUGThreshold_InitializeRow);
            this.alrilixUGThreshold.AfterExitEditMode += new System.EventHandler(this.alrilixUGThreshold_AfterExitEditMode);
            // 
            // generalReasonCode
            // 
            this.generalReasonCode.Location = new System.Drawing.Point(133, 44);
            this.generalReasonCode.MasterBindingSource = null;
            this.generalReasonCode.MasterDataMember = null;
            this.generalReasonCode.Name = "generalReasonCode";
            this.generalReasonCode.Size = new System.Drawing.Size(194, 21);
            this.generalReasonCode.TabIndex = 9;
            this.generalReasonCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.generalReasonCode.ZeroFilled = false;
            this.generalReasonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reasonCode_KeyDown);
            // 
            // companyReasonCode
            // 
            this.companyReasonCode.Location = new System.Drawing.Point(333, 44);
            this.companyReasonCode.MasterBindingSource = null;
            this.companyReasonCode.MasterDataMember = null;
            this.companyReasonCode.Name = "companyReasonCode";
            this.companyReasonCode.Size = new System.Drawing.Size(194, 21);
            this.companyReasonCode.TabIndex = 10;
            this.companyReasonCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.companyReasonCode.ZeroFilled = false;
            this.companyReasonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reasonCode_KeyDown);
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.Location = new System.Drawing.Point(6, 44);
            this.alrilixLabel1.Name = "alrilixLabel1";
            this.alrilixLabel1.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabel1.TabIndex = 11;
            this.alrilixLabel1.Text = "Causale";
            // 
            // alrilixLabel2
            // 
            this.alrilixLabel2.Location = new System.Drawing.Point(6, 71);
            this.alrilixLabel2.Name = "alrilixLabel2";
            this.alrilixLabel2.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabel2.TabIndex = 14;
            this.alrilixLabel2.Text = "Registro IVA";
            // 
            // companyVATRegisterId
            // 
            this.companyVATRegisterId.Location = new System.Drawing.Point(333, 71);
            this.companyVATRegisterId.MasterBindingSource = null;
            this.companyVATRegisterId.MasterDataMember = null;
            this.companyVATRegisterId.Name = "companyVATRegisterId";
            this.companyVATRegisterId.Size = new System.Drawing.Size(194, 21);
            this.companyVATRegisterId.TabIndex = 13;
            this.companyVATRegisterId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.companyVATRegisterId.ZeroFilled = false;
            this.companyVATRegisterId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vatRegisterId_KeyDown);
            // 
            // generalVATRegisterId
            // 
            this.generalVATRegisterId.Location = new System.Drawing.Point(133, 71);
            this.generalVATRegisterId.MasterBindingSource = null;
            this.generalVATRegisterId.MasterDataMember = null;
            this.generalVATRegisterId.Name = "generalVATRegisterId";
            this.generalVATRegisterId.Size = new System.Drawing.Size(194, 21);
            this.generalVATRegisterId.TabIndex = 12;
            this.generalVATRegisterId.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.generalVATRegisterId.ZeroFilled = false;
            this.generalVATRegisterId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vatRegisterId_KeyDown);
            // 
            // alrilixLabel3
            // 
            this.alrilixLabel3.Location = new System.Drawing.Point(6, 98);
            this.alrilixLabel3.Name = "alrilixLabel3";
            this.alrilixLabel3.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabel3.TabIndex = 17;
            this.alrilixLabel3.Text = "Codice IVA";
            // 
            // companyVATCode
            // 
            this.companyVATCode.Location = new System.Drawing.Point(333, 98);
            this.companyVATCode.MasterBindingSource = null;
            this.companyVATCode.MasterDataMember = null;
            this.companyVATCode.Name = "companyVATCode";
            this.companyVATCode.Size = new System.Drawing.Size(194, 21);
            this.companyVATCode.TabIndex = 16;
            this.companyVATCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.companyVATCode.ZeroFilled = false;
            this.companyVATCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vatCode_KeyDown);
            // 
            // generalVATCode
            // 
            this.generalVATCode.Location = new System.Drawing.Point(133, 98);
            this.generalVATCode.MasterBindingSource = null;
            this.generalVATCode.MasterDataMember = null;
            this.generalVATCode.Name = "generalVATCode";
            this.generalVATCode.Size = new System.Drawing.Size(194, 21);
            this.generalVATCode.TabIndex = 15;
            this.generalVATCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.None;
            this.generalVATCode.ZeroFilled = false;
            this.generalVATCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vatCode_KeyDown);
            // 
            // alrilixLabel4
            // 
            this.alrilixLabel4.Location = new System.Drawing.Point(6, 125);
            this.alrilixLabel4.Name = "alrilixLabel4";
            this.alrilixLabel4.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabel4.TabIndex = 20;
            this.alrilixLabel4.Text = "Oggetto operazione";
            // 
            // generalOperationType
            // 
            this.generalOperationType.DisplayMember = "Description";
            this.generalOperationType.Location = new System.Drawing.Point(133, 125);
            this.generalOperationType.MasterBindingSource = null;
            this.generalOperationType.MasterDataMember = null;
            this.generalOperationType.Name = "generalOperationType";
            this.generalOperationType.SelectedValueMember = null;
            this.generalOperationType.Size = new System.Drawing.Size(194, 21);
            this.generalOperationType.TabIndex = 21;
            this.generalOperationType.ValueMember = "Value";
            // 
            // companyOperationType
            // 
            this.companyOperationType.DisplayMember = "Description";
            this.companyOperationType.Location = new System.Drawing.Point(333, 125);
            this.companyOperationType.MasterBindingSource = null;
            this.companyOperationType.MasterDataMember = null;
            this.companyOperationType.Name = "companyOperationType";
            this.companyOperationType.SelectedValueMember = null;
            this.companyOperationType.Size = new System.Drawing.Size(194, 21);
            this.companyOperationType.TabIndex = 22;
            this.companyOperationType.ValueMember = "Value";
            // 
            // companyC3UsageType
            // 
            this.companyC3UsageType.DisplayMember = "Description";
            this.companyC3UsageType.Location = new System.Drawing.Point(333, 180);
            this.companyC3UsageType.MasterBindingSource = null;
            this.companyC3UsageType.MasterDataMember = null;
            this.companyC3UsageType.Name = "companyC3UsageType";
            this.companyC3UsageType.SelectedValueMember = null;
            this.companyC3UsageType.Size = new System.Drawing.Size(194, 21);
            this.companyC3UsageType.TabIndex = 30;
            this.companyC3UsageType.ValueMember = "Value";
            // 
            // generalC3UsageType
            // 
            this.generalC3UsageType.DisplayMember = "Description";
            this.generalC3UsageType.Location = new System.Drawing.Point(133, 180);
            this.generalC3UsageType.MasterBindingSource = null;
            this.generalC3UsageType.MasterDataMember = null;
            this.generalC3UsageType.Name = "generalC3UsageType";
            this.generalC3UsageType.SelectedValueMember = null;
            this.generalC3UsageType.Size = new System.Drawing.Size(194, 21);
            this.generalC3UsageType.TabIndex = 29;
            this.generalC3UsageType.ValueMember = "Value";
            // 
            // alrilixLabel5
            // 
            this.alrilixLabel5.Location = new System.Drawing.Point(6, 180);
            this.alrilixLabel5.Name = "alrilixLabel5";
            this.alrilixLabel5.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabel5.TabIndex = 23;
            this.alrilixLabel5.Text = "Com. 3000 euro";
            // 
            // companyReceiptPaymentType
            // 
            this.companyReceiptPaymentType.DisplayMember = "Description";
            this.companyReceiptPaymentType.Location = new System.Drawing.Point(333, 152);
            this.companyReceiptPaymentType.MasterBindingSource = null;
            this.companyReceiptPaymentType.MasterDataMember = null;
            this.companyReceiptPaymentType.Name = "companyReceiptPaymentType";
            this.companyReceiptPaymentType.SelectedValueMember = null;
            this.companyReceiptPaymentType.Size = new System.Drawing.Size(194, 21);
            this.companyReceiptPaymentType.TabIndex = 28;
            this.companyReceiptPaymentType.ValueMember = "Value";
            // 
            // generalReceiptPaymentType
            // 
            this.generalReceiptPaymentType.DisplayMember = "Description";
            this.generalReceiptPaymentType.Location = new System.Drawing.Point(133, 152);
            this.generalReceiptPaymentType.MasterBindingSource = null;
            this.generalReceiptPaymentType.MasterDataMember = null;
            this.generalReceiptPaymentType.Name = "generalReceiptPaymentType";
            this.generalReceiptPaymentType.SelectedValueMember = null;
            this.generalReceiptPaymentType.Size = new System.Drawing.Size(194, 21);
            this.generalReceiptPaymentType.TabIndex = 27;
            this.generalReceiptPaymentType.ValueMember = "Value";
            // 
            // alrilixLabel6
            // 
            this.alrilixLabel6.Location = new System.Drawing.Point(6, 152);
            this.alrilixLabel6.Name = "alrilixLabel6";
            this.alrilixLabel6.Size = new System.Drawing.Size(121, 21);
            this.alrilixLabel6.TabIndex = 26;
            this.alrilixLabel6.Text = "Tipo incasso scontrino";
            // 
            // alrilixLabel7
            // 
            this.alrilixLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixLabel7.Location = new System.Drawing.Point(133, 19);
            this.alrilixLabel7.Name = "alrilixLabel7";
            this.alrilixLabel7.Size = new System.Drawing.Size(194, 21);
            this.alrilixLabel7.TabIndex = 29;
            this.alrilixLabel7.Text = "Generali";
            // 
            // alrilixLabel8
            // 
            this.alrilixLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixLabel8.Location = new System.Drawing.Point(333, 19);
            this.alrilixLabel8.Name = "alrilixLabel8";
            this.alrilixLabel8.Size = new System.Drawing.Size(194, 21);
            this.alrilixLabel8.TabIndex = 30;
            this.alrilixLabel8.Text = "Aziendali";
            // 
            // alrilixCEDistinctCommunicationsForVATActivities
            // 
            this.alrilixCEDistinctCommunicationsForVATActivities.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alrilixCEDistinctCommunicationsForVATActivities.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixCEDistinctCommunicationsForVATActivities.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCEDistinctCommunicationsForVATActivities.Location = new System.Drawing.Point(372, 18);
            this.alrilixCEDistinctCommunicationsForVATActivities.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixCEDistinctCommunicationsForVATActivities.MasterBindingSource = null;
            this.alrilixCEDistinctCommunicationsForVATActivities.MasterDataMember = null;
            this.alrilixCEDistinctCommunicationsForVATActivities.Name = "alrilixCEDistinctCommunicationsForVATActivities";
            this.alrilixCEDistinctCommunicationsForVATActivities.SelectionLength = 0;
            this.alrilixCEDistinctCommunicationsForVATActivities.Size = new System.Drawing.Size(352, 20);
            this.alrilixCEDistinctCommunicationsForVATActivities.TabIndex = 31;
            this.alrilixCEDistinctCommunicationsForVATActivities.Text = "Comunicazioni distinte a fronte di più Attività IVA";
            this.alrilixCEDistinctCommunicationsForVATActivities.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tCCom3000);
            this.groupBox1.Controls.Add(this.alrilixCEVATAttachmentRowModify);
            this.groupBox1.Controls.Add(this.alrilixCEDistinctCommunicationsForVATActivities);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(745, 175);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            // 
            // tCCom3000
            // 
            this.tCCom3000.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tCCom3000.Controls.Add(this.ultraTabPageControl1);
            this.tCCom3000.Controls.Add(this.ultraTabPageControl2);
            this.tCCom3000.Location = new System.Drawing.Point(6, 43);
            this.tCCom3000.Name = "tCCom3000";
            this.tCCom3000.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tCCom3000.Size = new System.Drawing.Size(727, 129);
            this.tCCom3000.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tCCom3000.TabIndex = 5;
            ultraTab1.Key = "tPSpesometro";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Com. 3000 euro (Spesometro)";
            ultraTab2.Key = "tPCom3000";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Com. 3000 euro";
            this.tCCom3000.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(727, 129);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.alrilixUGThreshold);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 175);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(745, 160);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Importi di soglia";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.alrilixLabel7);
            this.groupBox3.Controls.Add(this.generalReasonCode);
            this.groupBox3.Controls.Add(this.companyReasonCode);
            this.groupBox3.Controls.Add(this.alrilixLabel8);
            this.groupBox3.Controls.Add(this.alrilixLabel1);
            this.groupBox3.Controls.Add(this.generalVATRegisterId);
            this.groupBox3.Controls.Add(this.companyReceiptPaymentType);
            this.groupBox3.Controls.Add(this.companyVATRegisterId);
            this.groupBox3.Controls.Add(this.generalReceiptPaymentType);
            this.groupBox3.Controls.Add(this.alrilixLabel2);
            this.groupBox3.Controls.Add(this.alrilixLabel6);
            this.groupBox3.Controls.Add(this.generalVATCode);
            this.groupBox3.Controls.Add(this.companyC3UsageType);
            this.groupBox3.Controls.Add(this.companyVATCode);
            this.groupBox3.Controls.Add(this.generalC3UsageType);
            this.groupBox3.Controls.Add(this.alrilixLabel3);
            this.groupBox3.Controls.Add(this.alrilixLabel5);
            this.groupBox3.Controls.Add(this.alrilixLabel4);
            this.groupBox3.Controls.Add(this.companyOperationType);
            this.groupBox3.Controls.Add(this.generalOperationType);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 335);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(745, 211);
            this.groupBox3.TabIndex = 35;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Proposte su scontrini";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 546);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(745, 29);
            this.panel1.TabIndex = 36;
            // 
            // C3ParametersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 575);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "C3ParametersForm";
            this.Text = "Parametri 3000 euro";
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathReportFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextPathTelematicFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxGeneralTransportDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCompanyTransportDateType)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEOnlyBalanceForConnectedOperations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEForcePaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEVATAttachmentRowModify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUGThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalReasonCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyReasonCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyVATRegisterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalVATRegisterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyC3UsageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalC3UsageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyReceiptPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalReceiptPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCEDistinctCommunicationsForVATActivities)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tCCom3000)).EndInit();
            this.tCCom3000.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        /// <summary>
        /// Mirrors the VAT attachment row modify flag and is shown on both tabs.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEVATAttachmentRowModify;
        /// <summary>
        /// Threshold grid
        /// </summary>
        private BelriVel.Framework.GridControls.AlrilixUltraGrid alrilixUGThreshold;
        /// <summary>
        /// General and company reason code fields open the reason lookup on F6.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit generalReasonCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit companyReasonCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel1;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel2;
        /// <summary>
        /// Both VAT register fields open the register lookup on F6.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit companyVATRegisterId;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit generalVATRegisterId;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel3;
        /// <summary>
        /// Both VAT code fields open the VAT code lookup on F6.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit companyVATCode;
        private BelriVel.Framework.BaseControls.AlrilixTextEdit generalVATCode;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel4;
        /// <summary>
        /// Operation type combos, filled from OperationType with a blank first item.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox generalOperationType;
        private BelriVel.Framework.ListControls.AlrilixComboBox companyOperationType;
        /// <summary>
        /// Usage type combos, hidden together with alrilixLabel5 in Spesometro mode.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox companyC3UsageType;
        private BelriVel.Framework.ListControls.AlrilixComboBox generalC3UsageType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel5;
        /// <summary>
        /// Receipt payment type combos, checked by ValidateData before saving.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox companyReceiptPaymentType;
        private BelriVel.Framework.ListControls.AlrilixComboBox generalReceiptPaymentType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel6;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel7;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel8;
        /// <summary>
        /// Hidden in the designer, yet still loaded and saved with its flag.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEDistinctCommunicationsForVATActivities;
        /// <summary>
        /// On the plain 3000 euro tab; hidden in Spesometro mode.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEOnlyBalanceForConnectedOperations;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// On the plain 3000 euro tab; hidden in Spesometro mode.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCEForcePaymentType;
        /// <summary>
        /// Tab control whose pages are keyed "tPSpesometro" and "tPCom3000"; OnLoad selects one of
        /// them from the Spesometro flag.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabControl tCCom3000;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        /// <summary>
        /// Spesometro page holding the export paths and the transport date combos.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelRentType;
        /// <summary>
        /// General transport date type combo, filled from TransportDateType.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxGeneralTransportDateType;
        /// <summary>
        /// Plain 3000 euro page holding the two check boxes hidden in Spesometro mode.
        /// </summary>
        protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel9;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabel10;
        /// <summary>
        /// Company transport date type combo, saved by comparison with appCompanyConfig.
        /// </summary>
        private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxCompanyTransportDateType;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPathTelematicFile;
        /// <summary>
        /// Read-only path box filled through PathSelector.ToFull and the folder chooser.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextPathTelematicFile;
        private System.Windows.Forms.Button buttonChooseDirTelematicFile;
        private System.Windows.Forms.Button btUserParametersTelematicFile;
        private System.Windows.Forms.Button btCompanyParameterTelematicFile;
        private System.Windows.Forms.Button buttonChooseDirReport;
        private System.Windows.Forms.Button btUserParametersReportFile;
        private System.Windows.Forms.Button btCompanyParameterReportFile;
        private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelPathReportFile;
        /// <summary>
        /// Read-only report path box, paired with the report folder and parameter buttons.
        /// </summary>
        private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextPathReportFile;
    }
}
