namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
  partial class VATAttachmentRowTicketForm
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.alrilixDETotalAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.alrilixLTotalAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.alrilixDEFinalTotalAmount = new BelriVel.Framework.BaseControls.AlrilixDecimalEdit();
            this.alrilixLFinalTotalAmount = new BelriVel.Framework.BaseControls.AlrilixLabel();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProtocolNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditRecordingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegisterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditVATDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPreviousYearsChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeVariationNoteRefDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboOperationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditVATYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckImportedFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVatCodeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBLCustSupplCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBLCustSupplType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBLCustSupplName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBReceiptPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditFinalVATTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditFinalVATAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditSummaryDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEGroupingCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboC3UsageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditTourismDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCCom3000)).BeginInit();
            this.tCCom3000.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSelfInvoiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditSummaryDocNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxReverseChargeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDETotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDEFinalTotalAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // alrilixTextEditCompanyCode
            // 
            this.alrilixTextEditCompanyCode.TabIndex = 2;
            // 
            // alrilixComboBoxCustSupplType
            // 
            this.alrilixComboBoxCustSupplType.Location = new System.Drawing.Point(487, 426);
            this.alrilixComboBoxCustSupplType.Size = new System.Drawing.Size(16, 21);
            this.alrilixComboBoxCustSupplType.TabIndex = 26;
            this.alrilixComboBoxCustSupplType.Visible = false;
            // 
            // alrilixTextEditCustSupplCode
            // 
            this.alrilixTextEditCustSupplCode.Location = new System.Drawing.Point(158, 65);
            this.alrilixTextEditCustSupplCode.TabIndex = 3;
            this.alrilixTextEditCustSupplCode.Validated += new System.EventHandler(this.alrilixTextEditCustSupplCode_Validated);
            // 
            // alrilixTextEditCustSupplName
            // 
            this.alrilixTextEditCustSupplName.Location = new System.Drawing.Point(285, 65);
            this.alrilixTextEditCustSupplName.TabIndex = 31;
            // 
            // alrilixTextEditCompanyName
            // 
            this.alrilixTextEditCompanyName.TabIndex = 30;
            // 
            // alrilixTextEditProtocolNumber
            // 
            this.alrilixTextEditProtocolNumber.Location = new System.Drawing.Point(419, 454);
            this.alrilixTextEditProtocolNumber.Size = new System.Drawing.Size(21, 21);
            this.alrilixTextEditProtocolNumber.Visible = false;
            // 
            // alrilixDateTimeEditRecordingDate
            // 
            this.alrilixDateTimeEditRecordingDate.Location = new System.Drawing.Point(158, 91);
            this.alrilixDateTimeEditRecordingDate.TabIndex = 4;
            this.alrilixDateTimeEditRecordingDate.AfterExitEditMode += new System.EventHandler(this.alrilixDateTimeEditRecordingDate_AfterExitEditMode);
            // 
            // alrilixTextEditLocationName
            // 
            this.alrilixTextEditLocationName.Location = new System.Drawing.Point(486, 453);
            this.alrilixTextEditLocationName.Size = new System.Drawing.Size(17, 21);
            this.alrilixTextEditLocationName.TabIndex = 34;
            this.alrilixTextEditLocationName.Visible = false;
            // 
            // alrilixTextEditLocationCode
            // 
            this.alrilixTextEditLocationCode.Location = new System.Drawing.Point(467, 452);
            this.alrilixTextEditLocationCode.Size = new System.Drawing.Size(14, 21);
            this.alrilixTextEditLocationCode.TabIndex = 18;
            this.alrilixTextEditLocationCode.Visible = false;
            // 
            // alrilixTextEditReasonDescription
            // 
            this.alrilixTextEditReasonDescription.Location = new System.Drawing.Point(232, 117);
            this.alrilixTextEditReasonDescription.TabIndex = 32;
            // 
            // alrilixTextEditReasonCode
            // 
            this.alrilixTextEditReasonCode.Location = new System.Drawing.Point(158, 117);
            this.alrilixTextEditReasonCode.TabIndex = 5;
            // 
            // alrilixTextEditVATRegisterId
            // 
            this.alrilixTextEditVATRegisterId.Location = new System.Drawing.Point(158, 144);
            this.alrilixTextEditVATRegisterId.TabIndex = 6;
            // 
            // alrilixDateTimeEditVATDate
            // 
            this.alrilixDateTimeEditVATDate.Location = new System.Drawing.Point(158, 450);
            this.alrilixDateTimeEditVATDate.TabIndex = 17;
            this.alrilixDateTimeEditVATDate.AfterExitEditMode += new System.EventHandler(this.alrilixDateTimeEditVATDate_AfterExitEditMode);
            // 
            // alrilixTextEditVATCode
            // 
            this.alrilixTextEditVATCode.Location = new System.Drawing.Point(158, 171);
            this.alrilixTextEditVATCode.TabIndex = 7;
            // 
            // alrilixCheckEditPreviousYearsChange
            // 
            this.alrilixCheckEditPreviousYearsChange.Location = new System.Drawing.Point(402, 425);
            this.alrilixCheckEditPreviousYearsChange.Size = new System.Drawing.Size(30, 20);
            this.alrilixCheckEditPreviousYearsChange.TabIndex = 24;
            // 
            // alrilixDateTimeEditDocumentDate
            // 
            this.alrilixDateTimeEditDocumentDate.Location = new System.Drawing.Point(158, 398);
            this.alrilixDateTimeEditDocumentDate.TabIndex = 14;
            this.alrilixDateTimeEditDocumentDate.AfterExitEditMode += new System.EventHandler(this.alrilixDateTimeEditDocumentDate_AfterExitEditMode);
            // 
            // alrilixDateTimeVariationNoteRefDate
            // 
            this.alrilixDateTimeVariationNoteRefDate.Location = new System.Drawing.Point(158, 478);
            this.alrilixDateTimeVariationNoteRefDate.Size = new System.Drawing.Size(144, 21);
            this.alrilixDateTimeVariationNoteRefDate.TabIndex = 18;
            // 
            // alrilixComboOperationType
            // 
            this.alrilixComboOperationType.Location = new System.Drawing.Point(158, 223);
            this.alrilixComboOperationType.TabIndex = 9;
            // 
            // alrilixIntEditVATYear
            // 
            this.alrilixIntEditVATYear.MaskInput = "nnnn";
            this.alrilixIntEditVATYear.TabIndex = 1;
            // 
            // alrilixCheckImportedFlag
            // 
            this.alrilixCheckImportedFlag.Location = new System.Drawing.Point(441, 454);
            this.alrilixCheckImportedFlag.Size = new System.Drawing.Size(22, 20);
            this.alrilixCheckImportedFlag.TabIndex = 25;
            this.alrilixCheckImportedFlag.Visible = false;
            // 
            // alrilixTextEditVatCodeName
            // 
            this.alrilixTextEditVatCodeName.Location = new System.Drawing.Point(264, 171);
            this.alrilixTextEditVatCodeName.TabIndex = 33;
            // 
            // alrilixTextEditDocumentNumber
            // 
            this.alrilixTextEditDocumentNumber.Location = new System.Drawing.Point(158, 425);
            this.alrilixTextEditDocumentNumber.TabIndex = 15;
            // 
            // alrilixTextEditBLCustSupplCode
            // 
            this.alrilixTextEditBLCustSupplCode.Location = new System.Drawing.Point(348, 398);
            this.alrilixTextEditBLCustSupplCode.Size = new System.Drawing.Size(16, 21);
            this.alrilixTextEditBLCustSupplCode.TabIndex = 19;
            this.alrilixTextEditBLCustSupplCode.Visible = false;
            // 
            // alrilixComboBoxBLCustSupplType
            // 
            this.alrilixComboBoxBLCustSupplType.Location = new System.Drawing.Point(415, 400);
            this.alrilixComboBoxBLCustSupplType.Size = new System.Drawing.Size(17, 21);
            this.alrilixComboBoxBLCustSupplType.TabIndex = 21;
            this.alrilixComboBoxBLCustSupplType.Visible = false;
            // 
            // alrilixTextEditBLCustSupplName
            // 
            this.alrilixTextEditBLCustSupplName.Location = new System.Drawing.Point(370, 398);
            this.alrilixTextEditBLCustSupplName.Size = new System.Drawing.Size(14, 21);
            this.alrilixTextEditBLCustSupplName.TabIndex = 20;
            this.alrilixTextEditBLCustSupplName.Visible = false;
            // 
            // alrilixCBReceiptPaymentType
            // 
            this.alrilixCBReceiptPaymentType.Location = new System.Drawing.Point(158, 250);
            this.alrilixCBReceiptPaymentType.Size = new System.Drawing.Size(226, 21);
            this.alrilixCBReceiptPaymentType.TabIndex = 11;
            this.alrilixCBReceiptPaymentType.Visible = true;
            // 
            // alrilixLabelCustSupplCode
            // 
            this.alrilixLabelCustSupplCode.Location = new System.Drawing.Point(8, 65);
            this.alrilixLabelCustSupplCode.Text = "Codice cliente";
            // 
            // alrilixLabelCustSupplType
            // 
            this.alrilixLabelCustSupplType.Location = new System.Drawing.Point(468, 431);
            this.alrilixLabelCustSupplType.Size = new System.Drawing.Size(13, 14);
            this.alrilixLabelCustSupplType.Visible = false;
            // 
            // alrilixLabelDocumentNumber
            // 
            this.alrilixLabelDocumentNumber.Location = new System.Drawing.Point(8, 425);
            // 
            // alrilixLabelDocumentDate
            // 
            this.alrilixLabelDocumentDate.Location = new System.Drawing.Point(8, 398);
            // 
            // alrilixLabelProtocolNumber
            // 
            this.alrilixLabelProtocolNumber.Location = new System.Drawing.Point(394, 459);
            this.alrilixLabelProtocolNumber.Size = new System.Drawing.Size(15, 14);
            this.alrilixLabelProtocolNumber.Visible = false;
            // 
            // alrilixLabelRecordingDate
            // 
            this.alrilixLabelRecordingDate.Location = new System.Drawing.Point(8, 91);
            // 
            // alrilixLabelLocationCode
            // 
            this.alrilixLabelLocationCode.Location = new System.Drawing.Point(446, 432);
            this.alrilixLabelLocationCode.Size = new System.Drawing.Size(17, 21);
            this.alrilixLabelLocationCode.Visible = false;
            // 
            // alrilixLabelReasonCode
            // 
            this.alrilixLabelReasonCode.Location = new System.Drawing.Point(8, 117);
            // 
            // alrilixLabelVATRegisterId
            // 
            this.alrilixLabelVATRegisterId.Location = new System.Drawing.Point(8, 144);
            // 
            // alrilixLabelVATDate
            // 
            this.alrilixLabelVATDate.Location = new System.Drawing.Point(8, 450);
            // 
            // alrilixLabelVATTaxable
            // 
            this.alrilixLabelVATTaxable.Location = new System.Drawing.Point(437, 400);
            this.alrilixLabelVATTaxable.Size = new System.Drawing.Size(13, 21);
            this.alrilixLabelVATTaxable.Visible = false;
            // 
            // alrilixLabelVATCode
            // 
            this.alrilixLabelVATCode.Location = new System.Drawing.Point(8, 171);
            // 
            // alrilixLabelVATAmount
            // 
            this.alrilixLabelVATAmount.Location = new System.Drawing.Point(472, 400);
            this.alrilixLabelVATAmount.Size = new System.Drawing.Size(10, 21);
            this.alrilixLabelVATAmount.Visible = false;
            // 
            // alrilixLabelVariationNoteRefDate
            // 
            this.alrilixLabelVariationNoteRefDate.Location = new System.Drawing.Point(8, 477);
            this.alrilixLabelVariationNoteRefDate.Size = new System.Drawing.Size(144, 22);
            // 
            // alrilixLabelOperationType
            // 
            this.alrilixLabelOperationType.Location = new System.Drawing.Point(8, 223);
            // 
            // alrilixLabelBLCustSupplCode
            // 
            this.alrilixLabelBLCustSupplCode.Location = new System.Drawing.Point(329, 398);
            this.alrilixLabelBLCustSupplCode.Size = new System.Drawing.Size(13, 23);
            this.alrilixLabelBLCustSupplCode.Visible = false;
            // 
            // alrilixLabelBLCustSupplType
            // 
            this.alrilixLabelBLCustSupplType.Location = new System.Drawing.Point(397, 400);
            this.alrilixLabelBLCustSupplType.Size = new System.Drawing.Size(12, 14);
            this.alrilixLabelBLCustSupplType.Visible = false;
            // 
            // alrilixLReceiptPaymentType
            // 
            this.alrilixLReceiptPaymentType.Location = new System.Drawing.Point(8, 248);
            this.alrilixLReceiptPaymentType.Size = new System.Drawing.Size(137, 23);
            this.alrilixLReceiptPaymentType.Visible = true;
            // 
            // alrilixNumericEditVATTaxable
            // 
            this.alrilixNumericEditVATTaxable.Location = new System.Drawing.Point(450, 400);
            this.alrilixNumericEditVATTaxable.Size = new System.Drawing.Size(16, 21);
            this.alrilixNumericEditVATTaxable.TabIndex = 22;
            this.alrilixNumericEditVATTaxable.Visible = false;
            // 
            // alrilixNumericEditVATAmount
            // 
            this.alrilixNumericEditVATAmount.Location = new System.Drawing.Point(487, 400);
            this.alrilixNumericEditVATAmount.Size = new System.Drawing.Size(16, 21);
            this.alrilixNumericEditVATAmount.TabIndex = 23;
            this.alrilixNumericEditVATAmount.Visible = false;
            // 
            // alrilixNumericEditFinalVATTaxable
            // 
            this.alrilixNumericEditFinalVATTaxable.Location = new System.Drawing.Point(507, 400);
            this.alrilixNumericEditFinalVATTaxable.Size = new System.Drawing.Size(19, 21);
            // 
            // alrilixNumericEditFinalVATAmount
            // 
            this.alrilixNumericEditFinalVATAmount.Location = new System.Drawing.Point(508, 426);
            this.alrilixNumericEditFinalVATAmount.Size = new System.Drawing.Size(21, 21);
            // 
            // alrilixLabel1
            // 
            this.alrilixLabel1.Location = new System.Drawing.Point(511, 452);
            this.alrilixLabel1.Size = new System.Drawing.Size(18, 21);
            // 
            // alrilixLabel2
            // 
            this.alrilixLabel2.Location = new System.Drawing.Point(509, 478);
            this.alrilixLabel2.Size = new System.Drawing.Size(22, 21);
            // 
            // alrilixCheckEditSummaryDoc
            // 
            this.alrilixCheckEditSummaryDoc.Location = new System.Drawing.Point(0, 29);
            this.alrilixCheckEditSummaryDoc.Size = new System.Drawing.Size(163, 20);
            this.alrilixCheckEditSummaryDoc.TabIndex = 13;
            // 
            // alrilixLPaymentType
            // 
            this.alrilixLPaymentType.Location = new System.Drawing.Point(0, 52);
            // 
            // alrilixCBPaymentType
            // 
            this.alrilixCBPaymentType.Location = new System.Drawing.Point(150, 53);
            // 
            // alrilixLGroupingCode
            // 
            this.alrilixLGroupingCode.Location = new System.Drawing.Point(0, 27);
            // 
            // alrilixTEGroupingCode
            // 
            this.alrilixTEGroupingCode.Location = new System.Drawing.Point(150, 27);
            // 
            // alrilixLabelC3UsageType
            // 
            this.alrilixLabelC3UsageType.Location = new System.Drawing.Point(8, 276);
            // 
            // alrilixComboC3UsageType
            // 
            this.alrilixComboC3UsageType.Location = new System.Drawing.Point(158, 276);
            this.alrilixComboC3UsageType.TabIndex = 12;
            // 
            // alrilixCheckEditTourismDoc
            // 
            this.alrilixCheckEditTourismDoc.Location = new System.Drawing.Point(0, 5);
            this.alrilixCheckEditTourismDoc.Size = new System.Drawing.Size(163, 20);
            this.alrilixCheckEditTourismDoc.TabIndex = 14;
            this.alrilixCheckEditTourismDoc.Validated += new System.EventHandler(this.alrilixCheckEditTourismDoc_Validated);
            // 
            // tCCom3000
            // 
            this.tCCom3000.Location = new System.Drawing.Point(8, 303);
            this.tCCom3000.TabIndex = 13;
            this.tCCom3000.TabPageMargins.ForceSerialization = true;
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixDEFinalTotalAmount);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLFinalTotalAmount);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixDETotalAmount);
            this.BaseForm_Fill_Panel.Controls.Add(this.alrilixLTotalAmount);
            this.BaseForm_Fill_Panel.Controls.Add(this.panel1);
            this.BaseForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
            this.BaseForm_Fill_Panel.Size = new System.Drawing.Size(557, 504);
            this.BaseForm_Fill_Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.BaseForm_Fill_Panel_Paint);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixComboC3UsageType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelC3UsageType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.tCCom3000, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelVATDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixDateTimeEditVATDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelDocumentNumber, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelProtocolNumber, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditProtocolNumber, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelDocumentDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelVariationNoteRefDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixDateTimeVariationNoteRefDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelLocationCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixNumericEditFinalVATTaxable, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditLocationCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditLocationName, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditDocumentNumber, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabel2, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabel1, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixNumericEditFinalVATAmount, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixCheckEditPreviousYearsChange, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelCustSupplType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixComboBoxCustSupplType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixCheckImportedFlag, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelVATAmount, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixNumericEditVATAmount, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixComboBoxBLCustSupplType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelVATTaxable, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixNumericEditVATTaxable, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelBLCustSupplType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelBLCustSupplCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditBLCustSupplCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditBLCustSupplName, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixDateTimeEditDocumentDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLTotalAmount, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixComboOperationType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixCBReceiptPaymentType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLReceiptPaymentType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelOperationType, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixDETotalAmount, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditVATCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelVATCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditVatCodeName, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelVATRegisterId, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditVATRegisterId, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditReasonCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelReasonCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditReasonDescription, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelRecordingDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixDateTimeEditRecordingDate, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditCustSupplName, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelCustSupplCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditCustSupplCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelVATYear, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLabelCompanyCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixIntEditVATYear, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditCompanyCode, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixTextEditCompanyName, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixLFinalTotalAmount, 0);
            this.BaseForm_Fill_Panel.Controls.SetChildIndex(this.alrilixDEFinalTotalAmount, 0);
            // 
            // documentStatusBar
            // 
            this.documentStatusBar.Location = new System.Drawing.Point(0, 552);
            this.documentStatusBar.Size = new System.Drawing.Size(557, 23);
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // alrilixDETotalAmount
            // 
            this.alrilixDETotalAmount.CustomPromptChar = false;
            this.alrilixDETotalAmount.InsertMode = true;
            this.alrilixDETotalAmount.Location = new System.Drawing.Point(158, 197);
            this.alrilixDETotalAmount.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDETotalAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDETotalAmount.MasterBindingSource = null;
            this.alrilixDETotalAmount.MasterDataMember = null;
            this.alrilixDETotalAmount.Name = "alrilixDETotalAmount";
            this.alrilixDETotalAmount.NullText = null;
            this.alrilixDETotalAmount.PromptChar = ' ';
            this.alrilixDETotalAmount.Size = new System.Drawing.Size(150, 21);
            this.alrilixDETotalAmount.TabIndex = 8;
            this.alrilixDETotalAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.alrilixDETotalAmount.ValueChanged += new System.EventHandler(this.alrilixDETotalAmount_ValueChanged);
            // 
            // alrilixLTotalAmount
            // 
            this.alrilixLTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixLTotalAmount.Location = new System.Drawing.Point(8, 197);
            this.alrilixLTotalAmount.Name = "alrilixLTotalAmount";
            this.alrilixLTotalAmount.Size = new System.Drawing.Size(144, 20);
            this.alrilixLTotalAmount.TabIndex = 56;
            this.alrilixLTotalAmount.Text = "Corrispettivo";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(12, 388);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 4);
            this.panel1.TabIndex = 57;
            // 
            // alrilixDEFinalTotalAmount
            // 
            this.alrilixDEFinalTotalAmount.CustomPromptChar = false;
            this.alrilixDEFinalTotalAmount.InsertMode = true;
            this.alrilixDEFinalTotalAmount.Location = new System.Drawing.Point(503, 5);
            this.alrilixDEFinalTotalAmount.Margin = new System.Windows.Forms.Padding(2);
            this.alrilixDEFinalTotalAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixDEFinalTotalAmount.MasterBindingSource = null;
            this.alrilixDEFinalTotalAmount.MasterDataMember = null;
            this.alrilixDEFinalTotalAmount.Name = "alrilixDEFinalTotalAmount";
            this.alrilixDEFinalTotalAmount.NullText = null;
            this.alrilixDEFinalTotalAmount.PromptChar = ' ';
            this.alrilixDEFinalTotalAmount.Size = new System.Drawing.Size(23, 21);
            this.alrilixDEFinalTotalAmount.TabIndex = 61;
            this.alrilixDEFinalTotalAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.alrilixDEFinalTotalAmount.Visible = false;
            this.alrilixDEFinalTotalAmount.ValueChanged += new System.EventHandler(this.alrilixDEFinalTotalAmount_ValueChanged);
            // 
            // alrilixLFinalTotalAmount
            // 
            this.alrilixLFinalTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alrilixLFinalTotalAmount.Location = new System.Drawing.Point(475, 6);
            this.alrilixLFinalTotalAmount.Name = "alrilixLFinalTotalAmount";
            this.alrilixLFinalTotalAmount.Size = new System.Drawing.Size(20, 20);
            this.alrilixLFinalTotalAmount.TabIndex = 62;
            this.alrilixLFinalTotalAmount.Text = "Importo totale operazione";
            this.alrilixLFinalTotalAmount.Visible = false;
            // 
            // VATAttachmentRowTicketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(557, 575);
            this.Name = "VATAttachmentRowTicketForm";
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxCustSupplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCustSupplName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditProtocolNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditRecordingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditLocationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditReasonCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATRegisterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditVATDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditPreviousYearsChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeEditDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDateTimeVariationNoteRefDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboOperationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditVATYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckImportedFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditVatCodeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBLCustSupplCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxBLCustSupplType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBLCustSupplName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBReceiptPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditVATAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditFinalVATTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditFinalVATAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditSummaryDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCBPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTEGroupingCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboC3UsageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditTourismDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCCom3000)).EndInit();
            this.tCCom3000.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSelfInvoiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixIntEditSummaryDocNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxReverseChargeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            this.BaseForm_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDETotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixDEFinalTotalAmount)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDETotalAmount;
    protected System.Windows.Forms.Panel panel1;
    protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLTotalAmount;
    protected BelriVel.Framework.BaseControls.AlrilixDecimalEdit alrilixDEFinalTotalAmount;
    protected BelriVel.Framework.BaseControls.AlrilixLabel alrilixLFinalTotalAmount;
  }
}
