/*
 * A Windows Forms editor for one accounting reason record, bound through businessBindingSource to
 * AccountingRsnBS. The constructor builds the controls, CustomInitialize subscribes to the
 * business object's ChangedDocument event, and OnLoad keeps or removes the "Com. Dati fatture" tab
 * according to GlobalParam.Instance.CurrentYear. After each ShowNew or ShowRead overload, and
 * after every state change, CheckCom3000Fields switches the inner tab according to
 * GlobalParam.Instance.Spesometro. On the VAT data tab, the InVATData check and the document type
 * combo control which sibling controls are enabled. When a value no longer applies, the form
 * resets it through BusinessStateFullInstanceTyped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Environment;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Log;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.Business;
using BelriVel.Framework.BusinessDescriptors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
  /// <summary>
  /// The base form supplies businessBindingSource, BusinessStateFullInstance and its typed
  /// counterpart, and the ShowNew/ShowRead and state-management hooks that this class overrides.
  /// </summary>
  public class AccountingRsnForm:AccountingRsnTypedForm
  {
      /// <summary>
      /// Container for designer components; Dispose releases it only when it is not null.
      /// </summary>
      private System.ComponentModel.IContainer components;

      private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditRsnCode;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelRsnCode;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelRsnName;
      private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditRsnName;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelYear;
      private BelriVel.Framework.BaseControls.AlrilixNumericEdit alrilixNumericEditYear;

      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelSourceApplType;
      private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelCode;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCompanyGroupCode;
      private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupCode;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelModelCode;
      private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxSourceApplType;

      private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditModelName;
      private BelriVel.Framework.BaseControls.AlrilixTextEdit alrilixTextEditCompanyGroupDescription;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInVATAttachment;
      /// <summary>
      /// Page index 0 is the black list / Com. 3000 page and index 1 is the VAT data page, in the
      /// order InitializeComponent adds them; OnLoad depends on this order.
      /// </summary>
      private System.Windows.Forms.TabControl tabControlBLorDF;
      private System.Windows.Forms.TabPage tabPageBlackList;
      /// <summary>
      /// Holds two tabs keyed "tPSpesometro" (the page with the reverse charge and self invoice
      /// checks) and "tPCom3000" (an empty page); CheckCom3000Fields selects between them by key.
      /// </summary>
      protected Infragistics.Win.UltraWinTabControl.UltraTabControl tCCom3000;
      private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
      protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditReverseCharge;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditSelfInvoice;
      protected Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditVariationNote;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditC3Type;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInBlackList;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInConsideration;
      private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxCounterOperation;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelValueOperation;
      private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxValueOperation;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelCounterOperation;
      private System.Windows.Forms.TabPage tabPageVATData;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelVATDocumentType;
      private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxVATDocumentType;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditVATVariationNote;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditVATReverseCharge;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditVATSelfInvoice;
      private BelriVel.Framework.BaseControls.AlrilixCheckEdit alrilixCheckEditInVATData;
      private BelriVel.Framework.BaseControls.AlrilixLabel alrilixLabelChargeabilityTax;
      private BelriVel.Framework.ListControls.AlrilixComboBox alrilixComboBoxChargeabilityTax;

      #region Overrides

      /// <summary>
      /// Runs the base state handling first so that the read-only flags set here are applied after
      /// it. For ReadItem and ReadNext, the year, company group code and model code fields become
      /// read-only and focus moves to the source application combo. ClearCancelledState only moves
      /// focus to the name field.
      /// </summary>
      protected override void ManageCurrentStateForm(BaseForm.RequestedOperation sourceOperation)
      {
          base.ManageCurrentStateForm(sourceOperation);

          // Reapplies the Com. 3000 tab choice on every state change, not only when the form is
          // shown.
          this.CheckCom3000Fields();

          switch (sourceOperation)
          {
              case RequestedOperation.ReadItem:
              case RequestedOperation.ReadNext:
                  this.alrilixNumericEditYear.ReadOnly = true;
                  this.alrilixTextEditCompanyGroupCode.ReadOnly = true;
                  this.alrilixTextEditModelCode.ReadOnly = true;
                  this.alrilixComboBoxSourceApplType.Focus();
                  break;
              case RequestedOperation.ClearCancelledState:
                  this.alrilixTextEditRsnName.Focus();
                  break;
          }
      }

      protected override void OnLoad(EventArgs e)
      {
          base.OnLoad(e);

          // The designer leaves this check visible on its tab, so it is hidden here at every load.
          this.alrilixCheckEditInConsideration.Visible = false;

          // Example: when CurrentYear is 2016, RemoveAt(1) drops tabPageVATData and only the black
          // list page remains. When CurrentYear is 2017 or later, the VAT data page is selected
          // and its enabled states are initialised from the current check value.
          if (GlobalParam.Instance.CurrentYear < 2017)
          {
              this.tabControlBLorDF.TabPages.RemoveAt(1);
          }
          else
          {
              this.tabControlBLorDF.SelectTab(1);
              this.SetVATDataControlDefaults();
          }
      }

      protected override void CustomInitialize(Connection conn, InfoSystem info)
      {
          base.CustomInitialize(conn, info);

          // The handler attached here has an empty body, so document changes currently have no
          // effect on the form.
          this.BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
      }

      private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
      {
      }

      #endregion

      #region Event Handling

      private void businessBindingSource_CurrentChanged(object sender, EventArgs e)
      {
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// Every ShowNew and ShowRead overload calls the base first and then reselects the Com. 3000
      /// tab, so the tab matches the global flag whenever a record is displayed.
      /// </summary>
      public override void ShowNew()
      {
          base.ShowNew();
          this.CheckCom3000Fields();
      }

      public override void ShowNew(BelriVel.Framework.Navigator.IDataNavigator navigator)
      {
          base.ShowNew(navigator);
          this.CheckCom3000Fields();
      }

      public override void ShowRead(BaseBusinessKey key)
      {
          base.ShowRead(key);
          this.CheckCom3000Fields();
      }

      public override void ShowRead(BelriVel.Framework.Navigator.IDataNavigator navigator)
      {
          base.ShowRead(navigator);
          this.CheckCom3000Fields();
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Sets both SelectedTab and ActiveTab to the same keyed tab. With Spesometro false, the
      /// empty "tPCom3000" page is shown; with Spesometro true, the page holding the reverse charge
      /// and self invoice checks is shown.
      /// </summary>
      private void CheckCom3000Fields()
      {
          if (!GlobalParam.Instance.Spesometro)
          {
              this.tCCom3000.SelectedTab = this.tCCom3000.Tabs["tPCom3000"];
              this.tCCom3000.ActiveTab = this.tCCom3000.Tabs["tPCom3000"];
          }
          else
          {
              this.tCCom3000.SelectedTab = this.tCCom3000.Tabs["tPSpesometro"];
              this.tCCom3000.ActiveTab = this.tCCom3000.Tabs["tPSpesometro"];
          }
      }

      /// <summary>
      /// A null combo value is treated as None, so the check stays disabled. Example: InVATData
      /// checked with CreditNote gives enabled; InVATData checked with None gives disabled;
      /// InVATData unchecked with DebitNote gives disabled.
      /// </summary>
      private void EnableCheckEditVATVariationNote()
      {
          VATInvoiceDataDocumentType documentType = (this.alrilixComboBoxVATDocumentType.Value == null)
              ? VATInvoiceDataDocumentType.None
              : (VATInvoiceDataDocumentType)this.alrilixComboBoxVATDocumentType.Value;

          this.alrilixCheckEditVATVariationNote.Enabled = this.alrilixCheckEditInVATData.Checked && (documentType == VATInvoiceDataDocumentType.DebitNote || documentType == VATInvoiceDataDocumentType.CreditNote);
      }

      /// <summary>
      /// Repeats the 2017 year test from OnLoad because the CheckedChanged handler can reach this
      /// method even when the tab was removed. Every VAT data control follows the InVATData check,
      /// except the variation note check, which also depends on the document type.
      /// </summary>
      private void SetVATDataControlDefaults()
      {
          if (GlobalParam.Instance.CurrentYear >= 2017)
          {
              this.alrilixLabelVATDocumentType.Enabled = this.alrilixCheckEditInVATData.Checked;
              this.alrilixComboBoxVATDocumentType.Enabled = this.alrilixCheckEditInVATData.Checked;
              this.EnableCheckEditVATVariationNote();
              this.alrilixCheckEditVATSelfInvoice.Enabled = this.alrilixCheckEditInVATData.Checked;
              this.alrilixCheckEditVATReverseCharge.Enabled = this.alrilixCheckEditInVATData.Checked;
              this.alrilixLabelChargeabilityTax.Enabled = this.alrilixCheckEditInVATData.Checked;
              this.alrilixComboBoxChargeabilityTax.Enabled = this.alrilixCheckEditInVATData.Checked;

              // When the check is cleared, the business object restores its VAT data defaults.
              // Enabling the check resets nothing.
              if (!this.alrilixCheckEditInVATData.Checked)
              {
                  this.BusinessStateFullInstanceTyped.ResetVATDataDefaults(false);
              }
          }
      }

      #endregion

      #region Util

      #endregion

      #region Event Handling

      /// <summary>
      /// Re-evaluates enabled states and defaults each time the InVATData check toggles.
      /// </summary>
      private void alrilixCheckEditInVATData_CheckedChanged(object sender, EventArgs e)
      {
          this.SetVATDataControlDefaults();
      }

      /// <summary>
      /// Updates only the enabled state; the stored value is reset later, in the Validated handler.
      /// </summary>
      private void alrilixComboBoxVATDocumentType_ValueChanged(object sender, EventArgs e)
      {
          this.EnableCheckEditVATVariationNote();
      }

      /// <summary>
      /// Runs once focus has left the combo after validation. If the selected type leaves the
      /// variation note check disabled, the business object's variation note value is reset, so no
      /// value remains behind a disabled control.
      /// </summary>
      private void alrilixComboBoxVATDocumentType_Validated(object sender, EventArgs e)
      {
          if (!this.alrilixCheckEditVATVariationNote.Enabled)
          {
              this.BusinessStateFullInstanceTyped.ResetVATVariationNoteValue();
          }
      }

      #endregion

      #region Constructors

      /// <summary>
      /// Chains to the two-argument constructor with a null connection and a null info system.
      /// </summary>
      public AccountingRsnForm()
          : this(null, null)
      {
      }

      public AccountingRsnForm(Framework.Connections.Connection connection, InfoSystem infoSystem)
          : base(connection, infoSystem)
      {
          // Creates and binds all controls; the handlers above rely on the fields it assigns.
          InitializeComponent();
      }

      #endregion

      #region Components

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
          // Disposes the designer container only on explicit disposal, then lets the base form
          // release its own resources.
          if (disposing && (this.components != null))
          {
              this.components.Dispose();
          }
          base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
          Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
          Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
          this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
          this.alrilixCheckEditReverseCharge = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixCheckEditSelfInvoice = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
          this.alrilixTextEditRsnCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
          this.alrilixLabelRsnCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixTextEditRsnName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
          this.alrilixLabelRsnName = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixNumericEditYear = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
          this.alrilixLabelYear = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixLabelSourceApplType = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixComboBoxSourceApplType = new BelriVel.Framework.ListControls.AlrilixComboBox();
          this.alrilixTextEditModelCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
          this.alrilixLabelModelCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
          this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixTextEditCompanyGroupDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
          this.alrilixTextEditModelName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
          this.alrilixCheckEditInVATAttachment = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.tabControlBLorDF = new System.Windows.Forms.TabControl();
          this.tabPageBlackList = new System.Windows.Forms.TabPage();
          this.tCCom3000 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
          this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
          this.alrilixCheckEditVariationNote = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixCheckEditC3Type = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixCheckEditInBlackList = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixCheckEditInConsideration = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixComboBoxCounterOperation = new BelriVel.Framework.ListControls.AlrilixComboBox();
          this.alrilixLabelValueOperation = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixComboBoxValueOperation = new BelriVel.Framework.ListControls.AlrilixComboBox();
          this.alrilixLabelCounterOperation = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.tabPageVATData = new System.Windows.Forms.TabPage();
          this.alrilixLabelChargeabilityTax = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixComboBoxChargeabilityTax = new BelriVel.Framework.ListControls.AlrilixComboBox();
          this.alrilixLabelVATDocumentType = new BelriVel.Framework.BaseControls.AlrilixLabel();
          this.alrilixComboBoxVATDocumentType = new BelriVel.Framework.ListControls.AlrilixComboBox();
          this.alrilixCheckEditVATVariationNote = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixCheckEditVATReverseCharge = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixCheckEditVATSelfInvoice = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          this.alrilixCheckEditInVATData = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
          ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
          this.BaseForm_Fill_Panel.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
          this.ultraTabPageControl1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditReverseCharge)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditSelfInvoice)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRsnCode)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRsnName)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditYear)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelCode)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupDescription)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelName)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATAttachment)).BeginInit();
          this.tabControlBLorDF.SuspendLayout();
          this.tabPageBlackList.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.tCCom3000)).BeginInit();
          this.tCCom3000.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVariationNote)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditC3Type)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInBlackList)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInConsideration)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCounterOperation)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxValueOperation)).BeginInit();
          this.tabPageVATData.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxChargeabilityTax)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVATDocumentType)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATVariationNote)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATReverseCharge)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATSelfInvoice)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATData)).BeginInit();
          this.SuspendLayout();
          // 
          // businessBindingSource
          // 
          this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.SupplyVATOperations.BS.AccountingRsnBS);
          this.businessBindingSource.CurrentChanged += new System.EventHandler(this.businessBindingSource_CurrentChanged);
          // 
          // BaseForm_Fill_Panel
          // 
          this.BaseForm_Fill_Panel.Controls.Add(this.tabControlBLorDF);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixCheckEditInVATAttachment);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditModelName);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupDescription);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixComboBoxSourceApplType);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelCompanyGroupCode);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditCompanyGroupCode);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelModelCode);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditModelCode);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelSourceApplType);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelYear);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixNumericEditYear);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelRsnName);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditRsnName);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLabelRsnCode);
          this.BaseForm_Fill_Panel.Controls.Add(this.alrilixTextEditRsnCode);
          this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
          this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(556, 457);
          // 
          // documentStatusBar
          // 
          this.documentStatusBar.Location = new System.Drawing.Point(0, 505);
          this.documentStatusBar.Size = new System.Drawing.Size(556, 23);
          // 
          // baseToolbarsManager
          // 
          this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
          this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
          // 
          // ultraTabPageControl1
          // 
          this.ultraTabPageControl1.Controls.Add(this.alrilixCheckEditReverseCharge);
          this.ultraTabPageControl1.Controls.Add(this.alrilixCheckEditSelfInvoice);
          this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
          this.ultraTabPageControl1.Name = "ultraTabPageControl1";
          this.ultraTabPageControl1.Size = new System.Drawing.Size(308, 74);
          // 
          // alrilixCheckEditReverseCharge
          // 
          this.alrilixCheckEditReverseCharge.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditReverseCharge.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReverseCharge", true));
          this.alrilixCheckEditReverseCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditReverseCharge.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditReverseCharge.Location = new System.Drawing.Point(111, 47);
          this.alrilixCheckEditReverseCharge.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditReverseCharge.MasterBindingSource = null;
          this.alrilixCheckEditReverseCharge.MasterDataMember = null;
          this.alrilixCheckEditReverseCharge.Name = "alrilixCheckEditReverseCharge";
          this.alrilixCheckEditReverseCharge.SelectionLength = 0;
          this.alrilixCheckEditReverseCharge.Size = new System.Drawing.Size(183, 20);
          this.alrilixCheckEditReverseCharge.TabIndex = 105;
          this.alrilixCheckEditReverseCharge.Text = "Reverse charge";
          // 
          // alrilixCheckEditSelfInvoice
          // 
          this.alrilixCheckEditSelfInvoice.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditSelfInvoice.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SelfInvoice", true));
          this.alrilixCheckEditSelfInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditSelfInvoice.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditSelfInvoice.Location = new System.Drawing.Point(111, 23);
          this.alrilixCheckEditSelfInvoice.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditSelfInvoice.MasterBindingSource = null;
          this.alrilixCheckEditSelfInvoice.MasterDataMember = null;
          this.alrilixCheckEditSelfInvoice.Name = "alrilixCheckEditSelfInvoice";
          this.alrilixCheckEditSelfInvoice.SelectionLength = 0;
          this.alrilixCheckEditSelfInvoice.Size = new System.Drawing.Size(183, 20);
          this.alrilixCheckEditSelfInvoice.TabIndex = 104;
          this.alrilixCheckEditSelfInvoice.Text = "Autofattura";
          // 
          // ultraTabPageControl2
          // 
          this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
          this.ultraTabPageControl2.Name = "ultraTabPageControl2";
          this.ultraTabPageControl2.Size = new System.Drawing.Size(308, 74);
          // 
          // alrilixTextEditRsnCode
          // 
          appearance28.BackColor = System.Drawing.SystemColors.Window;
          appearance28.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditRsnCode.Appearance = appearance28;
          this.alrilixTextEditRsnCode.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixTextEditRsnCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReasonCode", true));
          this.alrilixTextEditRsnCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixTextEditRsnCode.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditRsnCode.Location = new System.Drawing.Point(185, 127);
          this.alrilixTextEditRsnCode.MasterBindingSource = null;
          this.alrilixTextEditRsnCode.MasterDataMember = null;
          this.alrilixTextEditRsnCode.MaxLength = 5;
          this.alrilixTextEditRsnCode.Name = "alrilixTextEditRsnCode";
          this.alrilixTextEditRsnCode.Size = new System.Drawing.Size(48, 21);
          this.alrilixTextEditRsnCode.TabIndex = 70;
          this.alrilixTextEditRsnCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
          this.alrilixTextEditRsnCode.ZeroFilled = false;
          // 
          // alrilixLabelRsnCode
          // 
          appearance29.FontData.BoldAsString = "True";
          this.alrilixLabelRsnCode.Appearance = appearance29;
          this.alrilixLabelRsnCode.AssociatedControl = this.alrilixTextEditRsnCode;
          this.alrilixLabelRsnCode.Location = new System.Drawing.Point(13, 125);
          this.alrilixLabelRsnCode.Name = "alrilixLabelRsnCode";
          this.alrilixLabelRsnCode.Size = new System.Drawing.Size(124, 14);
          this.alrilixLabelRsnCode.TabIndex = 1;
          this.alrilixLabelRsnCode.Text = "Codice causale";
          // 
          // alrilixTextEditRsnName
          // 
          appearance30.BackColor = System.Drawing.SystemColors.Window;
          appearance30.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditRsnName.Appearance = appearance30;
          this.alrilixTextEditRsnName.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixTextEditRsnName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReasonName", true));
          this.alrilixTextEditRsnName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixTextEditRsnName.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditRsnName.Location = new System.Drawing.Point(185, 154);
          this.alrilixTextEditRsnName.MasterBindingSource = null;
          this.alrilixTextEditRsnName.MasterDataMember = null;
          this.alrilixTextEditRsnName.MaxLength = 50;
          this.alrilixTextEditRsnName.Multiline = true;
          this.alrilixTextEditRsnName.Name = "alrilixTextEditRsnName";
          this.alrilixTextEditRsnName.Size = new System.Drawing.Size(349, 90);
          this.alrilixTextEditRsnName.TabIndex = 75;
          this.alrilixTextEditRsnName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
          this.alrilixTextEditRsnName.ZeroFilled = false;
          // 
          // alrilixLabelRsnName
          // 
          this.alrilixLabelRsnName.AssociatedControl = this.alrilixTextEditRsnName;
          this.alrilixLabelRsnName.Location = new System.Drawing.Point(12, 154);
          this.alrilixLabelRsnName.Name = "alrilixLabelRsnName";
          this.alrilixLabelRsnName.Size = new System.Drawing.Size(135, 14);
          this.alrilixLabelRsnName.TabIndex = 3;
          this.alrilixLabelRsnName.Text = "Descrizione causale";
          // 
          // alrilixNumericEditYear
          // 
          appearance31.BackColor = System.Drawing.SystemColors.Window;
          appearance31.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixNumericEditYear.Appearance = appearance31;
          this.alrilixNumericEditYear.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixNumericEditYear.CustomPromptChar = false;
          this.alrilixNumericEditYear.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VATYear", true));
          this.alrilixNumericEditYear.DecimalSettingDependent = false;
          this.alrilixNumericEditYear.Enabled = false;
          this.alrilixNumericEditYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixNumericEditYear.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixNumericEditYear.InsertMode = true;
          this.alrilixNumericEditYear.Location = new System.Drawing.Point(185, 19);
          this.alrilixNumericEditYear.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixNumericEditYear.MaskInput = "-nnnnnnnnnnnnnn.nnnnnnn";
          this.alrilixNumericEditYear.MasterBindingSource = null;
          this.alrilixNumericEditYear.MasterDataMember = null;
          this.alrilixNumericEditYear.Name = "alrilixNumericEditYear";
          this.alrilixNumericEditYear.Nullable = true;
          this.alrilixNumericEditYear.NullText = null;
          this.alrilixNumericEditYear.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
          this.alrilixNumericEditYear.PromptChar = ' ';
          this.alrilixNumericEditYear.ShowDigitGroupingSymbol = false;
          this.alrilixNumericEditYear.Size = new System.Drawing.Size(40, 21);
          this.alrilixNumericEditYear.TabIndex = 10;
          // 
          // alrilixLabelYear
          // 
          appearance32.FontData.BoldAsString = "True";
          this.alrilixLabelYear.Appearance = appearance32;
          this.alrilixLabelYear.AssociatedControl = this.alrilixNumericEditYear;
          this.alrilixLabelYear.Location = new System.Drawing.Point(13, 19);
          this.alrilixLabelYear.Name = "alrilixLabelYear";
          this.alrilixLabelYear.Size = new System.Drawing.Size(43, 14);
          this.alrilixLabelYear.TabIndex = 5;
          this.alrilixLabelYear.Text = "Anno";
          // 
          // alrilixLabelSourceApplType
          // 
          appearance33.FontData.BoldAsString = "True";
          this.alrilixLabelSourceApplType.Appearance = appearance33;
          this.alrilixLabelSourceApplType.Location = new System.Drawing.Point(13, 100);
          this.alrilixLabelSourceApplType.Name = "alrilixLabelSourceApplType";
          this.alrilixLabelSourceApplType.Size = new System.Drawing.Size(166, 14);
          this.alrilixLabelSourceApplType.TabIndex = 9;
          this.alrilixLabelSourceApplType.Text = "Applicazione di provenienza";
          // 
          // alrilixComboBoxSourceApplType
          // 
          appearance34.BackColor = System.Drawing.SystemColors.Window;
          appearance34.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxSourceApplType.Appearance = appearance34;
          this.alrilixComboBoxSourceApplType.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixComboBoxSourceApplType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SourceApplType", true));
          this.alrilixComboBoxSourceApplType.DisplayMember = "Description";
          this.alrilixComboBoxSourceApplType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixComboBoxSourceApplType.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxSourceApplType.Location = new System.Drawing.Point(185, 100);
          this.alrilixComboBoxSourceApplType.MasterBindingSource = null;
          this.alrilixComboBoxSourceApplType.MasterDataMember = null;
          this.alrilixComboBoxSourceApplType.Name = "alrilixComboBoxSourceApplType";
          this.alrilixComboBoxSourceApplType.Size = new System.Drawing.Size(184, 21);
          this.alrilixComboBoxSourceApplType.TabIndex = 60;
          this.alrilixComboBoxSourceApplType.ValueMember = "Value";
          // 
          // alrilixTextEditModelCode
          // 
          appearance35.BackColor = System.Drawing.SystemColors.Window;
          appearance35.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditModelCode.Appearance = appearance35;
          this.alrilixTextEditModelCode.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixTextEditModelCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ModelCode", true));
          this.alrilixTextEditModelCode.Enabled = false;
          this.alrilixTextEditModelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixTextEditModelCode.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditModelCode.Location = new System.Drawing.Point(185, 73);
          this.alrilixTextEditModelCode.MasterBindingSource = null;
          this.alrilixTextEditModelCode.MasterDataMember = null;
          this.alrilixTextEditModelCode.MaxLength = 10;
          this.alrilixTextEditModelCode.Name = "alrilixTextEditModelCode";
          this.alrilixTextEditModelCode.Size = new System.Drawing.Size(121, 21);
          this.alrilixTextEditModelCode.TabIndex = 40;
          this.alrilixTextEditModelCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
          this.alrilixTextEditModelCode.ZeroFilled = false;
          // 
          // alrilixLabelModelCode
          // 
          appearance36.FontData.BoldAsString = "True";
          this.alrilixLabelModelCode.Appearance = appearance36;
          this.alrilixLabelModelCode.AssociatedControl = this.alrilixTextEditModelCode;
          this.alrilixLabelModelCode.Location = new System.Drawing.Point(13, 71);
          this.alrilixLabelModelCode.Name = "alrilixLabelModelCode";
          this.alrilixLabelModelCode.Size = new System.Drawing.Size(105, 14);
          this.alrilixLabelModelCode.TabIndex = 11;
          this.alrilixLabelModelCode.Text = "Codice modello";
          // 
          // alrilixTextEditCompanyGroupCode
          // 
          appearance37.BackColor = System.Drawing.SystemColors.Window;
          appearance37.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditCompanyGroupCode.Appearance = appearance37;
          this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
          this.alrilixTextEditCompanyGroupCode.Enabled = false;
          this.alrilixTextEditCompanyGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixTextEditCompanyGroupCode.Location = new System.Drawing.Point(185, 46);
          this.alrilixTextEditCompanyGroupCode.MasterBindingSource = null;
          this.alrilixTextEditCompanyGroupCode.MasterDataMember = null;
          this.alrilixTextEditCompanyGroupCode.MaxLength = 80;
          this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
          this.alrilixTextEditCompanyGroupCode.Size = new System.Drawing.Size(121, 21);
          this.alrilixTextEditCompanyGroupCode.TabIndex = 20;
          this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
          this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
          // 
          // alrilixLabelCompanyGroupCode
          // 
          appearance38.FontData.BoldAsString = "True";
          this.alrilixLabelCompanyGroupCode.Appearance = appearance38;
          this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
          this.alrilixLabelCompanyGroupCode.Location = new System.Drawing.Point(12, 46);
          this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
          this.alrilixLabelCompanyGroupCode.Size = new System.Drawing.Size(116, 14);
          this.alrilixLabelCompanyGroupCode.TabIndex = 13;
          this.alrilixLabelCompanyGroupCode.Text = "Gruppo di aziende";
          // 
          // alrilixTextEditCompanyGroupDescription
          // 
          appearance39.BackColor = System.Drawing.SystemColors.ButtonFace;
          appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
          this.alrilixTextEditCompanyGroupDescription.Appearance = appearance39;
          this.alrilixTextEditCompanyGroupDescription.BackColor = System.Drawing.SystemColors.ButtonFace;
          this.alrilixTextEditCompanyGroupDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroup_CompanyGroupName", true));
          this.alrilixTextEditCompanyGroupDescription.Enabled = false;
          this.alrilixTextEditCompanyGroupDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixTextEditCompanyGroupDescription.ForeColor = System.Drawing.SystemColors.ControlText;
          this.alrilixTextEditCompanyGroupDescription.Location = new System.Drawing.Point(312, 46);
          this.alrilixTextEditCompanyGroupDescription.MasterBindingSource = null;
          this.alrilixTextEditCompanyGroupDescription.MasterDataMember = null;
          this.alrilixTextEditCompanyGroupDescription.MaxLength = 0;
          this.alrilixTextEditCompanyGroupDescription.Name = "alrilixTextEditCompanyGroupDescription";
          this.alrilixTextEditCompanyGroupDescription.ReadOnly = true;
          this.alrilixTextEditCompanyGroupDescription.Size = new System.Drawing.Size(222, 21);
          this.alrilixTextEditCompanyGroupDescription.TabIndex = 30;
          this.alrilixTextEditCompanyGroupDescription.TabStop = false;
          this.alrilixTextEditCompanyGroupDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
          this.alrilixTextEditCompanyGroupDescription.ZeroFilled = false;
          // 
          // alrilixTextEditModelName
          // 
          appearance40.BackColor = System.Drawing.SystemColors.ButtonFace;
          appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
          this.alrilixTextEditModelName.Appearance = appearance40;
          this.alrilixTextEditModelName.BackColor = System.Drawing.SystemColors.ButtonFace;
          this.alrilixTextEditModelName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "AccountsChartModel_ModelName", true));
          this.alrilixTextEditModelName.Enabled = false;
          this.alrilixTextEditModelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixTextEditModelName.ForeColor = System.Drawing.SystemColors.ControlText;
          this.alrilixTextEditModelName.Location = new System.Drawing.Point(312, 73);
          this.alrilixTextEditModelName.MasterBindingSource = null;
          this.alrilixTextEditModelName.MasterDataMember = null;
          this.alrilixTextEditModelName.MaxLength = 0;
          this.alrilixTextEditModelName.Name = "alrilixTextEditModelName";
          this.alrilixTextEditModelName.ReadOnly = true;
          this.alrilixTextEditModelName.Size = new System.Drawing.Size(222, 21);
          this.alrilixTextEditModelName.TabIndex = 50;
          this.alrilixTextEditModelName.TabStop = false;
          this.alrilixTextEditModelName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.TrimStart;
          this.alrilixTextEditModelName.ZeroFilled = false;
          // 
          // alrilixCheckEditInVATAttachment
          // 
          this.alrilixCheckEditInVATAttachment.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditInVATAttachment.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InVATAttachment", true));
          this.alrilixCheckEditInVATAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditInVATAttachment.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditInVATAttachment.Location = new System.Drawing.Point(355, 13);
          this.alrilixCheckEditInVATAttachment.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditInVATAttachment.MasterBindingSource = null;
          this.alrilixCheckEditInVATAttachment.MasterDataMember = null;
          this.alrilixCheckEditInVATAttachment.Name = "alrilixCheckEditInVATAttachment";
          this.alrilixCheckEditInVATAttachment.SelectionLength = 0;
          this.alrilixCheckEditInVATAttachment.Size = new System.Drawing.Size(179, 20);
          this.alrilixCheckEditInVATAttachment.TabIndex = 92;
          this.alrilixCheckEditInVATAttachment.Text = "Considera in elenchi cli/for";
          this.alrilixCheckEditInVATAttachment.Visible = false;
          // 
          // tabControlBLorDF
          // 
          this.tabControlBLorDF.Controls.Add(this.tabPageBlackList);
          this.tabControlBLorDF.Controls.Add(this.tabPageVATData);
          this.tabControlBLorDF.Location = new System.Drawing.Point(13, 263);
          this.tabControlBLorDF.Name = "tabControlBLorDF";
          this.tabControlBLorDF.SelectedIndex = 0;
          this.tabControlBLorDF.Size = new System.Drawing.Size(521, 181);
          this.tabControlBLorDF.TabIndex = 80;
          // 
          // tabPageBlackList
          // 
          this.tabPageBlackList.Controls.Add(this.tCCom3000);
          this.tabPageBlackList.Controls.Add(this.alrilixCheckEditVariationNote);
          this.tabPageBlackList.Controls.Add(this.alrilixCheckEditC3Type);
          this.tabPageBlackList.Controls.Add(this.alrilixCheckEditInBlackList);
          this.tabPageBlackList.Controls.Add(this.alrilixCheckEditInConsideration);
          this.tabPageBlackList.Controls.Add(this.alrilixComboBoxCounterOperation);
          this.tabPageBlackList.Controls.Add(this.alrilixLabelValueOperation);
          this.tabPageBlackList.Controls.Add(this.alrilixComboBoxValueOperation);
          this.tabPageBlackList.Controls.Add(this.alrilixLabelCounterOperation);
          this.tabPageBlackList.Location = new System.Drawing.Point(4, 22);
          this.tabPageBlackList.Name = "tabPageBlackList";
          this.tabPageBlackList.Padding = new System.Windows.Forms.Padding(3);
          this.tabPageBlackList.Size = new System.Drawing.Size(513, 155);
          this.tabPageBlackList.TabIndex = 0;
          this.tabPageBlackList.Text = "Black list / Com. 3000";
          this.tabPageBlackList.UseVisualStyleBackColor = true;
          // 
          // tCCom3000
          // 
          this.tCCom3000.Controls.Add(this.ultraTabSharedControlsPage1);
          this.tCCom3000.Controls.Add(this.ultraTabPageControl1);
          this.tCCom3000.Controls.Add(this.ultraTabPageControl2);
          this.tCCom3000.Location = new System.Drawing.Point(199, 70);
          this.tCCom3000.Name = "tCCom3000";
          this.tCCom3000.SharedControlsPage = this.ultraTabSharedControlsPage1;
          this.tCCom3000.Size = new System.Drawing.Size(308, 74);
          this.tCCom3000.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ButtonAreaFlat;
          this.tCCom3000.TabIndex = 104;
          ultraTab2.Key = "tPSpesometro";
          ultraTab2.TabPage = this.ultraTabPageControl1;
          ultraTab2.Text = "Com. 3000 euro (Spesometro)";
          ultraTab1.Key = "tPCom3000";
          ultraTab1.TabPage = this.ultraTabPageControl2;
          ultraTab1.Text = "Com. 3000 euro";
          this.tCCom3000.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab1});
          // 
          // ultraTabSharedControlsPage1
          // 
          this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
          this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
          this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(308, 74);
          // 
          // alrilixCheckEditVariationNote
          // 
          this.alrilixCheckEditVariationNote.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditVariationNote.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "VariationNote", true));
          this.alrilixCheckEditVariationNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditVariationNote.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditVariationNote.Location = new System.Drawing.Point(11, 69);
          this.alrilixCheckEditVariationNote.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditVariationNote.MasterBindingSource = null;
          this.alrilixCheckEditVariationNote.MasterDataMember = null;
          this.alrilixCheckEditVariationNote.Name = "alrilixCheckEditVariationNote";
          this.alrilixCheckEditVariationNote.SelectionLength = 0;
          this.alrilixCheckEditVariationNote.Size = new System.Drawing.Size(183, 20);
          this.alrilixCheckEditVariationNote.TabIndex = 100;
          this.alrilixCheckEditVariationNote.Text = "Nota di variazione";
          // 
          // alrilixCheckEditC3Type
          // 
          this.alrilixCheckEditC3Type.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditC3Type.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InBlackList", true));
          this.alrilixCheckEditC3Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditC3Type.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditC3Type.Location = new System.Drawing.Point(11, 117);
          this.alrilixCheckEditC3Type.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditC3Type.MasterBindingSource = this.businessBindingSource;
          this.alrilixCheckEditC3Type.MasterDataMember = "InC3";
          this.alrilixCheckEditC3Type.Name = "alrilixCheckEditC3Type";
          this.alrilixCheckEditC3Type.SelectionLength = 0;
          this.alrilixCheckEditC3Type.Size = new System.Drawing.Size(183, 20);
          this.alrilixCheckEditC3Type.TabIndex = 103;
          this.alrilixCheckEditC3Type.Text = "Considera in Com. 3000 euro";
          // 
          // alrilixCheckEditInBlackList
          // 
          this.alrilixCheckEditInBlackList.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditInBlackList.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InBlackList", true));
          this.alrilixCheckEditInBlackList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditInBlackList.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditInBlackList.Location = new System.Drawing.Point(11, 93);
          this.alrilixCheckEditInBlackList.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditInBlackList.MasterBindingSource = null;
          this.alrilixCheckEditInBlackList.MasterDataMember = null;
          this.alrilixCheckEditInBlackList.Name = "alrilixCheckEditInBlackList";
          this.alrilixCheckEditInBlackList.SelectionLength = 0;
          this.alrilixCheckEditInBlackList.Size = new System.Drawing.Size(183, 20);
          this.alrilixCheckEditInBlackList.TabIndex = 101;
          this.alrilixCheckEditInBlackList.Text = "Considera in Black list";
          // 
          // alrilixCheckEditInConsideration
          // 
          this.alrilixCheckEditInConsideration.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditInConsideration.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InConsideration", true));
          this.alrilixCheckEditInConsideration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditInConsideration.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditInConsideration.Location = new System.Drawing.Point(310, 15);
          this.alrilixCheckEditInConsideration.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditInConsideration.MasterBindingSource = null;
          this.alrilixCheckEditInConsideration.MasterDataMember = null;
          this.alrilixCheckEditInConsideration.Name = "alrilixCheckEditInConsideration";
          this.alrilixCheckEditInConsideration.SelectionLength = 0;
          this.alrilixCheckEditInConsideration.Size = new System.Drawing.Size(183, 20);
          this.alrilixCheckEditInConsideration.TabIndex = 102;
          this.alrilixCheckEditInConsideration.Text = "Considera sui corrispettivi";
          this.alrilixCheckEditInConsideration.Visible = false;
          // 
          // alrilixComboBoxCounterOperation
          // 
          appearance41.BackColor = System.Drawing.SystemColors.Window;
          appearance41.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxCounterOperation.Appearance = appearance41;
          this.alrilixComboBoxCounterOperation.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixComboBoxCounterOperation.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CounterOperation", true));
          this.alrilixComboBoxCounterOperation.DisplayMember = "Description";
          this.alrilixComboBoxCounterOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixComboBoxCounterOperation.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxCounterOperation.Location = new System.Drawing.Point(183, 43);
          this.alrilixComboBoxCounterOperation.MasterBindingSource = null;
          this.alrilixComboBoxCounterOperation.MasterDataMember = null;
          this.alrilixComboBoxCounterOperation.Name = "alrilixComboBoxCounterOperation";
          this.alrilixComboBoxCounterOperation.Size = new System.Drawing.Size(121, 21);
          this.alrilixComboBoxCounterOperation.TabIndex = 90;
          this.alrilixComboBoxCounterOperation.ValueMember = "Value";
          // 
          // alrilixLabelValueOperation
          // 
          this.alrilixLabelValueOperation.Location = new System.Drawing.Point(11, 14);
          this.alrilixLabelValueOperation.Name = "alrilixLabelValueOperation";
          this.alrilixLabelValueOperation.Size = new System.Drawing.Size(134, 14);
          this.alrilixLabelValueOperation.TabIndex = 97;
          this.alrilixLabelValueOperation.Text = "Operazione su importi";
          // 
          // alrilixComboBoxValueOperation
          // 
          appearance42.BackColor = System.Drawing.SystemColors.Window;
          appearance42.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxValueOperation.Appearance = appearance42;
          this.alrilixComboBoxValueOperation.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixComboBoxValueOperation.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ValueOperation", true));
          this.alrilixComboBoxValueOperation.DisplayMember = "Description";
          this.alrilixComboBoxValueOperation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixComboBoxValueOperation.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxValueOperation.Location = new System.Drawing.Point(183, 14);
          this.alrilixComboBoxValueOperation.MasterBindingSource = null;
          this.alrilixComboBoxValueOperation.MasterDataMember = null;
          this.alrilixComboBoxValueOperation.Name = "alrilixComboBoxValueOperation";
          this.alrilixComboBoxValueOperation.Size = new System.Drawing.Size(121, 21);
          this.alrilixComboBoxValueOperation.TabIndex = 85;
          this.alrilixComboBoxValueOperation.ValueMember = "Value";
          // 
          // alrilixLabelCounterOperation
          // 
          this.alrilixLabelCounterOperation.Location = new System.Drawing.Point(11, 43);
          this.alrilixLabelCounterOperation.Name = "alrilixLabelCounterOperation";
          this.alrilixLabelCounterOperation.Size = new System.Drawing.Size(150, 14);
          this.alrilixLabelCounterOperation.TabIndex = 96;
          this.alrilixLabelCounterOperation.Text = "Operazione su contatori";
          // 
          // tabPageVATData
          // 
          this.tabPageVATData.Controls.Add(this.alrilixLabelChargeabilityTax);
          this.tabPageVATData.Controls.Add(this.alrilixComboBoxChargeabilityTax);
          this.tabPageVATData.Controls.Add(this.alrilixLabelVATDocumentType);
          this.tabPageVATData.Controls.Add(this.alrilixComboBoxVATDocumentType);
          this.tabPageVATData.Controls.Add(this.alrilixCheckEditVATVariationNote);
          this.tabPageVATData.Controls.Add(this.alrilixCheckEditVATReverseCharge);
          this.tabPageVATData.Controls.Add(this.alrilixCheckEditVATSelfInvoice);
          this.tabPageVATData.Controls.Add(this.alrilixCheckEditInVATData);
          this.tabPageVATData.Location = new System.Drawing.Point(4, 22);
          this.tabPageVATData.Name = "tabPageVATData";
          this.tabPageVATData.Padding = new System.Windows.Forms.Padding(3);
          this.tabPageVATData.Size = new System.Drawing.Size(513, 155);
          this.tabPageVATData.TabIndex = 1;
          this.tabPageVATData.Text = "Com. Dati fatture";
          this.tabPageVATData.UseVisualStyleBackColor = true;
          // 
          // alrilixLabelChargeabilityTax
          // 
          this.alrilixLabelChargeabilityTax.AssociatedControl = this.alrilixComboBoxChargeabilityTax;
          this.alrilixLabelChargeabilityTax.Location = new System.Drawing.Point(11, 129);
          this.alrilixLabelChargeabilityTax.Name = "alrilixLabelChargeabilityTax";
          this.alrilixLabelChargeabilityTax.Size = new System.Drawing.Size(184, 21);
          this.alrilixLabelChargeabilityTax.TabIndex = 131;
          this.alrilixLabelChargeabilityTax.Text = "Esigibilità IVA";
          // 
          // alrilixComboBoxChargeabilityTax
          // 
          appearance43.BackColor = System.Drawing.SystemColors.Window;
          appearance43.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxChargeabilityTax.Appearance = appearance43;
          this.alrilixComboBoxChargeabilityTax.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixComboBoxChargeabilityTax.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ValueOperation", true));
          this.alrilixComboBoxChargeabilityTax.DisplayMember = "Description";
          this.alrilixComboBoxChargeabilityTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixComboBoxChargeabilityTax.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxChargeabilityTax.Location = new System.Drawing.Point(201, 129);
          this.alrilixComboBoxChargeabilityTax.MasterBindingSource = this.businessBindingSource;
          this.alrilixComboBoxChargeabilityTax.MasterDataMember = "ChargeabilityTax";
          this.alrilixComboBoxChargeabilityTax.Name = "alrilixComboBoxChargeabilityTax";
          this.alrilixComboBoxChargeabilityTax.Size = new System.Drawing.Size(288, 21);
          this.alrilixComboBoxChargeabilityTax.TabIndex = 135;
          this.alrilixComboBoxChargeabilityTax.ValueMember = "Value";
          // 
          // alrilixLabelVATDocumentType
          // 
          this.alrilixLabelVATDocumentType.AssociatedControl = this.alrilixComboBoxVATDocumentType;
          this.alrilixLabelVATDocumentType.Location = new System.Drawing.Point(11, 33);
          this.alrilixLabelVATDocumentType.Name = "alrilixLabelVATDocumentType";
          this.alrilixLabelVATDocumentType.Size = new System.Drawing.Size(109, 21);
          this.alrilixLabelVATDocumentType.TabIndex = 107;
          this.alrilixLabelVATDocumentType.Text = "Tipo documento";
          // 
          // alrilixComboBoxVATDocumentType
          // 
          appearance44.BackColor = System.Drawing.SystemColors.Window;
          appearance44.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxVATDocumentType.Appearance = appearance44;
          this.alrilixComboBoxVATDocumentType.BackColor = System.Drawing.SystemColors.Window;
          this.alrilixComboBoxVATDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ValueOperation", true));
          this.alrilixComboBoxVATDocumentType.DisplayMember = "Description";
          this.alrilixComboBoxVATDocumentType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixComboBoxVATDocumentType.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixComboBoxVATDocumentType.Location = new System.Drawing.Point(201, 33);
          this.alrilixComboBoxVATDocumentType.MasterBindingSource = this.businessBindingSource;
          this.alrilixComboBoxVATDocumentType.MasterDataMember = "VATDocumentType";
          this.alrilixComboBoxVATDocumentType.Name = "alrilixComboBoxVATDocumentType";
          this.alrilixComboBoxVATDocumentType.Size = new System.Drawing.Size(288, 21);
          this.alrilixComboBoxVATDocumentType.TabIndex = 115;
          this.alrilixComboBoxVATDocumentType.ValueMember = "Value";
          this.alrilixComboBoxVATDocumentType.ValueChanged += new System.EventHandler(this.alrilixComboBoxVATDocumentType_ValueChanged);
          this.alrilixComboBoxVATDocumentType.Validated += new System.EventHandler(this.alrilixComboBoxVATDocumentType_Validated);
          // 
          // alrilixCheckEditVATVariationNote
          // 
          this.alrilixCheckEditVATVariationNote.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditVATVariationNote.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InBlackList", true));
          this.alrilixCheckEditVATVariationNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditVATVariationNote.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditVATVariationNote.Location = new System.Drawing.Point(11, 57);
          this.alrilixCheckEditVATVariationNote.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditVATVariationNote.MasterBindingSource = this.businessBindingSource;
          this.alrilixCheckEditVATVariationNote.MasterDataMember = "VATVariationNote";
          this.alrilixCheckEditVATVariationNote.Name = "alrilixCheckEditVATVariationNote";
          this.alrilixCheckEditVATVariationNote.SelectionLength = 0;
          this.alrilixCheckEditVATVariationNote.Size = new System.Drawing.Size(205, 21);
          this.alrilixCheckEditVATVariationNote.TabIndex = 120;
          this.alrilixCheckEditVATVariationNote.Text = "Nota di variazione intra comunitaria";
          // 
          // alrilixCheckEditVATReverseCharge
          // 
          this.alrilixCheckEditVATReverseCharge.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditVATReverseCharge.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ReverseCharge", true));
          this.alrilixCheckEditVATReverseCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditVATReverseCharge.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditVATReverseCharge.Location = new System.Drawing.Point(11, 105);
          this.alrilixCheckEditVATReverseCharge.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditVATReverseCharge.MasterBindingSource = this.businessBindingSource;
          this.alrilixCheckEditVATReverseCharge.MasterDataMember = "VATReverseCharge";
          this.alrilixCheckEditVATReverseCharge.Name = "alrilixCheckEditVATReverseCharge";
          this.alrilixCheckEditVATReverseCharge.SelectionLength = 0;
          this.alrilixCheckEditVATReverseCharge.Size = new System.Drawing.Size(205, 21);
          this.alrilixCheckEditVATReverseCharge.TabIndex = 130;
          this.alrilixCheckEditVATReverseCharge.Text = "Reverse charge";
          // 
          // alrilixCheckEditVATSelfInvoice
          // 
          this.alrilixCheckEditVATSelfInvoice.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditVATSelfInvoice.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SelfInvoice", true));
          this.alrilixCheckEditVATSelfInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditVATSelfInvoice.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditVATSelfInvoice.Location = new System.Drawing.Point(11, 81);
          this.alrilixCheckEditVATSelfInvoice.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditVATSelfInvoice.MasterBindingSource = this.businessBindingSource;
          this.alrilixCheckEditVATSelfInvoice.MasterDataMember = "VATSelfInvoice";
          this.alrilixCheckEditVATSelfInvoice.Name = "alrilixCheckEditVATSelfInvoice";
          this.alrilixCheckEditVATSelfInvoice.SelectionLength = 0;
          this.alrilixCheckEditVATSelfInvoice.Size = new System.Drawing.Size(205, 21);
          this.alrilixCheckEditVATSelfInvoice.TabIndex = 125;
          this.alrilixCheckEditVATSelfInvoice.Text = "Autofattura";
          // 
          // alrilixCheckEditInVATData
          // 
          this.alrilixCheckEditInVATData.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
          this.alrilixCheckEditInVATData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "InBlackList", true));
          this.alrilixCheckEditInVATData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
          this.alrilixCheckEditInVATData.ForeColor = System.Drawing.SystemColors.WindowText;
          this.alrilixCheckEditInVATData.Location = new System.Drawing.Point(11, 9);
          this.alrilixCheckEditInVATData.Margin = new System.Windows.Forms.Padding(2);
          this.alrilixCheckEditInVATData.MasterBindingSource = this.businessBindingSource;
          this.alrilixCheckEditInVATData.MasterDataMember = "InVATData";
          this.alrilixCheckEditInVATData.Name = "alrilixCheckEditInVATData";
          this.alrilixCheckEditInVATData.SelectionLength = 0;
          this.alrilixCheckEditInVATData.Size = new System.Drawing.Size(205, 21);
          this.alrilixCheckEditInVATData.TabIndex = 110;
          this.alrilixCheckEditInVATData.Text = "Considera in Comun. Dati fatture";
          this.alrilixCheckEditInVATData.CheckedChanged += new System.EventHandler(this.alrilixCheckEditInVATData_CheckedChanged);
          // 
          // AccountingRsnForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(556, 528);
          this.MaximizeBox = false;
          this.MinimumSize = new System.Drawing.Size(572, 567);
          this.Name = "AccountingRsnForm";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "Causali";
          ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
          this.BaseForm_Fill_Panel.ResumeLayout(false);
          this.BaseForm_Fill_Panel.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
          this.ultraTabPageControl1.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditReverseCharge)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditSelfInvoice)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRsnCode)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditRsnName)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditYear)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSourceApplType)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelCode)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupDescription)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditModelName)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATAttachment)).EndInit();
          this.tabControlBLorDF.ResumeLayout(false);
          this.tabPageBlackList.ResumeLayout(false);
          this.tabPageBlackList.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.tCCom3000)).EndInit();
          this.tCCom3000.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVariationNote)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditC3Type)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInBlackList)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInConsideration)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCounterOperation)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxValueOperation)).EndInit();
          this.tabPageVATData.ResumeLayout(false);
          this.tabPageVATData.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxChargeabilityTax)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxVATDocumentType)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATVariationNote)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATReverseCharge)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditVATSelfInvoice)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditInVATData)).EndInit();
          this.ResumeLayout(false);

      }

      #endregion

      #endregion

      #region Properties

      /// <summary>
      /// Returns the fully qualified type name of this form as a fixed string.
      /// </summary>
      public override string Identity
      {
          get
          {
              return "BelriVel.eFiscali.SupplyVATOperations.UI.AccountingRsnForm";
          }
      }

      #endregion

  }
}
