/*
 * Edits receipt-type VAT attachment rows, where the user enters a gross total with VAT included
 * instead of separate taxable and VAT amounts. UpdateTotalAmount fills the total fields from the
 * business object's taxable plus VAT values whenever the form changes state, refreshes or starts a
 * record. Before Save or SaveAndNew, PreSave validates the fields, copies the payment combos into
 * the business object and calls DecompositionTotalAmount. That method splits the totals back into
 * taxable and VAT parts, using the percentage read for the row's VAT code. New and SaveAndNew also
 * apply company defaults through SetDefault, and a mapping-field handler keeps the party type at
 * Customer.
 */
using System;
using System.Windows.Forms;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseBusinessStateFull;
using System.ComponentModel;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Environment;
using BelriVel.Framework.BaseTypes;

using BelriVel.eFiscali.SupplyVATOperations.Objects;


namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
  public partial class VATAttachmentRowTicketForm : VATAttachmentRowForm
  {
    //VATCodeBS
    private VATCodeBS vatCodeBS = null;

    /// <summary>
    /// Created only in the connection constructor outside design mode, so it stays null when the
    /// form is built with no connection.
    /// </summary>
    private ApplicationCompanyConfigurations applicationConfigurations;

    public VATAttachmentRowTicketForm()
      :
      this(null, null)
    {

    }

    public VATAttachmentRowTicketForm(Connection connection, InfoSystem infoSystem)
      : base(connection, infoSystem)
    {
      InitializeComponent();

      this.Text = "Scontrini";
      if (!this.DesignMode && (connection != null))
      {
        this.applicationConfigurations = new ApplicationCompanyConfigurations(base.ConnectionInstance, base.InfoSystemInstance);
      }

      // Narrows the seven-decimal mask set in InitializeComponent to two decimals, matching the
      // two-place rounding in DecompositionTotalAmount; it must run after InitializeComponent or
      // the designer mask would win.
      alrilixDETotalAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
      alrilixDEFinalTotalAmount.MaskInput = "-nn,nnn,nnn,nnn,nnn.nn";
    
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      
      // Under the Spesometro setting, the summary-document, self-invoice and reverse-charge
      // controls are hidden and the rent label is renamed.
      base.BusinessStateFullInstanceTyped.MappingFieldChanged += new BelriVel.Framework.BaseBusinessStateFull.MappingFieldChangedEventHandler(BusinessStateFullInstanceTyped_MappingFieldChanged);
      if (GlobalParam.Instance.Spesometro)
      {
        this.alrilixCheckEditSummaryDoc.Visible = false;
        this.alrilixComboBoxSelfInvoiceType.Visible = false;
        this.alrilixIntEditSummaryDocNumber.Visible = false;
        this.alrilixLabelSummaryDocNumber.Visible = false;
        this.alrilixLabelSelfInvoiceType.Visible = false;
        this.alrilixLabelRentType.Text = "Noleggio/Leasing";

        this.alrilixComboBoxReverseChargeType.Visible = false;
        this.alrilixLabelReverseChargeType.Visible = false;

      }
    }

    /// <summary>
    /// Any change of CustSupplType to a non-customer value is reverted to Customer and the code is
    /// cleared, so a code chosen for another party type is not kept. If the reassignment raises
    /// this event again, the value is then Customer and the inner branch is skipped, so it does not
    /// loop.
    /// </summary>
    void BusinessStateFullInstanceTyped_MappingFieldChanged(object sender, BelriVel.Framework.BusinessObjects.MappingFieldChangeEventArgs e)
    {
      if (e.FieldAlias.Equals("CustSupplType"))
      {
        VATAttachmentRow row = (VATAttachmentRow)e.Row;
        if (row.CustSupplType != CustSupplType.Customer)
        {
          row.CustSupplType = CustSupplType.Customer;
          row.CustSupplCode = null;
        }
      }
    }

    public override string Identity
    {
      get
      {
        return "BelriVel.eFiscali.SupplyVATOperations.UI.VATAttachmentRowTicketForm";
      }
    }

    protected override void ManageCurrentStateForm(BelriVel.Framework.BasePresentations.BaseForm.RequestedOperation sourceOperation)
    {
      base.ManageCurrentStateForm(sourceOperation);

      // Reopens the receipt payment combo after the base state handling, then recomputes the
      // displayed totals from the business object.
      this.alrilixCBReceiptPaymentType.ReadOnly = false;
      UpdateTotalAmount();


    }

    /// <summary>
    /// Shows taxable plus VAT as the gross total, for example 100 + 22 gives 122, or 0 when the sum
    /// is Null. The final total stays 0 unless a payment type is chosen and it is not Cash; then it
    /// is FinalVATTaxable plus FinalVATAmount. The writes sit between StateFormManager.Suspend and
    /// Resume, and new control writes belong inside that pair.
    /// </summary>
    private void UpdateTotalAmount()
    {

      StateFormManager.Suspend();

      this.alrilixDETotalAmount.Value = this.BusinessStateFullInstanceTyped.VATTaxable + this.BusinessStateFullInstanceTyped.VATAmount;
      if ((AlrilixDecimal)this.alrilixDETotalAmount.Value == AlrilixDecimal.Null)
      {
        this.alrilixDETotalAmount.Value = 0;
      }

      this.alrilixDEFinalTotalAmount.Value = 0;
      if (this.alrilixCBPaymentType.Value != null && (PaymentType)this.alrilixCBPaymentType.Value != PaymentType.Cash)
      {
        this.alrilixDEFinalTotalAmount.Value = this.BusinessStateFullInstanceTyped.FinalVATTaxable + this.BusinessStateFullInstanceTyped.FinalVATAmount;
      }


      StateFormManager.Resume();

    }


   
    /// <summary>
    /// Creates the VATCodeBS on first use and reuses it for every later decomposition.
    /// </summary>
    private VATCodeBS vatCodeBSInstance
    {
      get
      {
        if (this.vatCodeBS == null)
        {
          this.vatCodeBS = (VATCodeBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(VATCodeBS).FullName, this.ConnectionInstance, this.InfoSystemInstance,null);
        }
        return this.vatCodeBS;
      }
    }



    /// <summary>
    /// Reads the VAT code for the row's company group, source application, year and code. If no key
    /// is found, the ratio stays 0 and the whole total goes to taxable.
    /// </summary>
    private void DecompositionTotalAmount()
    {

      decimal ratio = 0;

      VATCodeKey vatCodeKey = new VATCodeKey();
      vatCodeKey.CompanyGroupCode = this.BusinessStateFullInstanceTyped.CompanyGroupCode;
      vatCodeKey.SourceApplType = this.BusinessStateFullInstanceTyped.SourceApplType;
      vatCodeKey.VATYear = this.BusinessStateFullInstanceTyped.VATYear;
      vatCodeKey.VATCodeCode = this.BusinessStateFullInstanceTyped.VATCode;

      vatCodeBSInstance.Read(vatCodeKey);

      if (vatCodeBS.CurrentKey != null)
      {
        
          ratio = (decimal)vatCodeBS.VATPercentage;
          

      }


      decimal totalAmount = (decimal)new AlrilixDecimal(alrilixDETotalAmount.Value);

      // VAT is extracted from a VAT-inclusive total as total × rate / (100 + rate), rounded to 2
      // places away from zero. With rate 22, a total of 122 gives 22.00 VAT and 100.00 taxable; a
      // total of 100 gives 18.0327… → 18.03 VAT and 81.97 taxable.
      decimal propAmount = decimal.Round(totalAmount * ratio / (100 + ratio), 2, MidpointRounding.AwayFromZero);

      this.BusinessStateFullInstanceTyped.VATAmount = this.BusinessStateFullInstanceTyped.VATAmount.Assign(propAmount);
      this.BusinessStateFullInstanceTyped.VATTaxable = this.BusinessStateFullInstanceTyped.VATTaxable.Assign(totalAmount - propAmount);


      totalAmount = (decimal)new AlrilixDecimal(alrilixDEFinalTotalAmount.Value);

      // A zero final total, as forced for Cash payments, falls back to the main total, so the
      // final figures then equal the main ones.
      if (totalAmount == 0)
      {
        totalAmount = (decimal)new AlrilixDecimal(alrilixDETotalAmount.Value);
      }

      propAmount = decimal.Round(totalAmount * ratio / (100 + ratio), 2, MidpointRounding.AwayFromZero);

      this.BusinessStateFullInstanceTyped.FinalVATAmount = this.BusinessStateFullInstanceTyped.VATAmount.Assign(propAmount);
      this.BusinessStateFullInstanceTyped.FinalVATTaxable = this.BusinessStateFullInstanceTyped.VATTaxable.Assign(totalAmount - propAmount);

    }


    /// <summary>
    /// Acts only when the entered date differs from the stored one. It copies the date to document
    /// and VAT dates too, and warns without blocking unless the year is VATYear or VATYear − 1.
    /// </summary>
    private void alrilixDateTimeEditRecordingDate_AfterExitEditMode(object sender, EventArgs e)
    {
      AlrilixDate recordingDate = (AlrilixDate)this.alrilixDateTimeEditRecordingDate.Value;

      if (this.BusinessStateFullInstanceTyped != null && BusinessStateFullInstanceTyped.RecordingDate != recordingDate)
      {
        this.BusinessStateFullInstanceTyped.RecordingDate = recordingDate;
        this.BusinessStateFullInstanceTyped.DocumentDate = recordingDate;
        this.BusinessStateFullInstanceTyped.VATDate = recordingDate;

        if ((AlrilixInt)recordingDate.Year != this.BusinessStateFullInstanceTyped.VATYear &&
          (AlrilixInt)recordingDate.Year != this.BusinessStateFullInstanceTyped.VATYear - 1)
        {
          ShowWarning("La data di registrazione non appartiene nè all'anno di riferimento nè a quello precedente");
        }

      }
    }

    private void alrilixDateTimeEditDocumentDate_AfterExitEditMode(object sender, EventArgs e)
    {

    }

    private void alrilixDateTimeEditVATDate_AfterExitEditMode(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Shows a modal warning with a single OK button; callers continue afterwards.
    /// </summary>
    protected void ShowWarning(string msg)
    {


      Framework.Exceptions.ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Warning, msg);

    }
    protected ApplicationCompanyConfigurations ApplicationConfigurationsInstance
    {
      get
      {
        return this.applicationConfigurations;
      }



    }


    /// <summary>
    /// Sets customer type and the fixed location first, then copies each configured enum default
    /// only when it is not Null, converting through int to the local enum.
    /// </summary>
    private void SetDefault()
    {


      //Clienti
      this.BusinessStateFullInstanceTyped.CustSupplType = CustSupplType.Customer;

      //Sede/Unità
      this.BusinessStateFullInstanceTyped.LocationCode = "Unica";

      if (!ApplicationConfigurationsInstance.DefaultOperationType.IsNull)
      {
        this.BusinessStateFullInstanceTyped.OperationType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.OperationType)
                 (int)this.ApplicationConfigurationsInstance.DefaultOperationType;

      }

      if (!ApplicationConfigurationsInstance.DefaultC3UsageType.IsNull)
      {
        this.BusinessStateFullInstanceTyped.C3UsageType = (BelriVel.eFiscali.SupplyVATOperations.Enumerations.C3UsageType)
                 (int)this.ApplicationConfigurationsInstance.DefaultC3UsageType;

      }



      if (!ApplicationConfigurationsInstance.DefaultReceiptPaymentType.IsNull)
      {
        this.BusinessStateFullInstanceTyped.ReceiptPaymentType = (BelriVel.eFiscali.SharedObjects.Enumerations.ReceiptPaymentType)
            (int)this.ApplicationConfigurationsInstance.DefaultReceiptPaymentType;

      }

      // Reason, register and VAT code are each assigned in their own try block, so a failure on
      // one assignment still lets the later ones run; caught exceptions go into exceptionList.
      var exceptionList = new Framework.Exceptions.BaseExceptionList();

      //Reason    
      try
      {
        if (!string.IsNullOrEmpty(this.ApplicationConfigurationsInstance.DefaultReasonCode))
          this.BusinessStateFullInstanceTyped.ReasonCode = this.ApplicationConfigurationsInstance.DefaultReasonCode;
      }
      catch (Exception ex)
      {
        exceptionList.Add(ex);
      }


      //VATREgister      
      try
      {
        if (!string.IsNullOrEmpty(this.ApplicationConfigurationsInstance.DefaultVATRegisterId))
          this.BusinessStateFullInstanceTyped.VATRegisterId = this.ApplicationConfigurationsInstance.DefaultVATRegisterId;

      }
      catch (Exception ex)
      {
        exceptionList.Add(ex);
      }


      //VatCode      
      try
      {
        if (!string.IsNullOrEmpty(this.ApplicationConfigurationsInstance.DefaultVATCode))
          this.BusinessStateFullInstanceTyped.VATCode = this.ApplicationConfigurationsInstance.DefaultVATCode;

      }
      catch (Exception ex)
      {
        exceptionList.Add(ex);
      }



    }

    /// <summary>
    /// Defaults and totals are applied only when the base successfully created the new record.
    /// </summary>
    protected override bool New()
    {
      bool retValue = base.New();
      if (retValue)
      {
        this.SetDefault();
        this.UpdateTotalAmount();
      }

      return retValue;

    }


    /// <summary>
    /// The steps run in order, and any exception stops the save because callers run this before the
    /// base save. The receipt payment type is copied from the combo first, so the NoReceipt check
    /// tests the user's choice. The total must be non-null; the final total must also be non-null,
    /// but it can be 0. Decomposition runs last, once validation has passed.
    /// </summary>
    protected virtual void PreSave()
    {

   
      
          if (((ReceiptPaymentType)this.alrilixCBReceiptPaymentType.Value != this.BusinessStateFullInstanceTyped.ReceiptPaymentType))
          {
              this.BusinessStateFullInstanceTyped.ReceiptPaymentType = (ReceiptPaymentType)this.alrilixCBReceiptPaymentType.Value;
        }
       

      if (new AlrilixDecimal(alrilixDETotalAmount.Value).IsNull)
      {
        throw new Exception("Il campo Corrispettivo è obbligatorio");
      }


      if (this.BusinessStateFullInstanceTyped.ReceiptPaymentType == ReceiptPaymentType.NoReceipt)
      {
        throw new Exception("Il Tipo incasso scontrino non può assumere il valore No_scontrino_ricevuta");
      }

      if ((PaymentType)this.alrilixCBPaymentType.Value != this.BusinessStateFullInstanceTyped.PaymentType)
      {
        this.BusinessStateFullInstanceTyped.PaymentType = (PaymentType)this.alrilixCBPaymentType.Value;
      }


      if (new AlrilixDecimal(alrilixDEFinalTotalAmount.Value).IsNull)
      {
        throw new Exception("Il campo Importo totale operazione è obbligatorio");
      }

      DecompositionTotalAmount();

    }

    protected override bool Save()
    {
      // If PreSave throws, base.Save is never reached.
      PreSave();
     

     
      return base.Save();
    }



    protected override bool SaveAndNew()
    {      
      // Validation and decomposition apply to the record being saved; after a successful save the
      // defaults and totals are reset for the next record.
      PreSave();
      bool retValue = base.SaveAndNew();
      if (retValue)
      {
        this.SetDefault();
        this.UpdateTotalAmount();
      }

      return retValue;

    }

    protected override bool DocumentRefresh()
    {
      // Reloaded data replaces the business values, so the displayed totals are rebuilt only after
      // a successful refresh.
      bool retValue = base.DocumentRefresh();
      if (retValue)
      {
        this.UpdateTotalAmount();
      }
      return retValue;
    }

    private void alrilixCheckEditTourismDoc_Validated(object sender, EventArgs e)
    {
      // Warns only when a customer code is both typed and stored, the tourism flag is checked and
      // the receipt type is not NoReceipt. The customer's C3 subject type must then be
      // NotResident.
      if (
          !string.IsNullOrEmpty(alrilixTextEditCustSupplCode.Text) &&
          !string.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CustSupplCode) &&
          this.alrilixCheckEditTourismDoc.Checked &&
          this.BusinessStateFullInstanceTyped.ReceiptPaymentType != ReceiptPaymentType.NoReceipt
          )
      {
        if (this.BusinessStateFullInstanceTyped.CustomerSupplier_C3SubjectType != C3SubjectType.NotResident)
        {
          ShowWarning("Attenzione: Operazione legata al turismo effettuata con un Cliente avente indicatore  Comunicazione 3000 euro diverso da 'Soggetto non residente'");
        }
      }
    }

    private void alrilixTextEditCustSupplCode_Validated(object sender, EventArgs e)
    {
      // Same preconditions as the tourism check, without the flag. Both NotAHolder and NotResident
      // are accepted here, and any other subject type triggers the warning.
      if (!string.IsNullOrEmpty(this.alrilixTextEditCustSupplCode.Text) &&
          !string.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CustSupplCode) &&
          this.BusinessStateFullInstanceTyped.ReceiptPaymentType != ReceiptPaymentType.NoReceipt
          )
      {
        if (this.BusinessStateFullInstanceTyped.CustomerSupplier_C3SubjectType != C3SubjectType.NotAHolder &&
            this.BusinessStateFullInstanceTyped.CustomerSupplier_C3SubjectType != C3SubjectType.NotResident)
        {
          ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non titolare di partita IVA' e da 'Soggetto non residente'");
        }
      }
    }

    private void alrilixDEFinalTotalAmount_ValueChanged(object sender, EventArgs e)
    {

     
    }

    private void alrilixDETotalAmount_ValueChanged(object sender, EventArgs e)
    {

    }

    private void alrilixCBPaymentType_ValueChanged(object sender, EventArgs e)
    {
      // A null payment type leaves the final total untouched. Cash disables the field and zeroes
      // it, which makes DecompositionTotalAmount fall back to the main total; any other type
      // enables it.
      if (alrilixCBPaymentType.Value != null)
      {
        bool showFinalTotalAmount = (PaymentType)this.alrilixCBPaymentType.Value != PaymentType.Cash;
        alrilixDEFinalTotalAmount.Enabled = showFinalTotalAmount;
        if (!showFinalTotalAmount)
          alrilixDEFinalTotalAmount.Value = 0;
        
      }

    }

    private void BaseForm_Fill_Panel_Paint(object sender, PaintEventArgs e)
    {

    }

  



  }
}
