/*
 * Controls which cells of the detail grid and which header editors the user may change, and shows
 * or hides parts of the layout. When the grid binds, InitializeLayout fixes which columns appear
 * and in what order, and InitializeRow sets each row's cell activation from the company code and
 * the row's customer/supplier data. Validated handlers for header editors call UpdateFieldState
 * with a string alias. Focus-loss handlers refresh the period layout. Validating and
 * AfterCellUpdate ask the user to confirm a company code change or a differing customer/supplier.
 * The rules share the state object's CompanyCode, its BLFileDataHeads count and
 * WarningMessageLogListToIgnore.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelriVel.eFiscali.SharedObjects.UI;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.Exceptions;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.BaseBusinessStateFull;
using Infragistics.Win;
using BelriVel.Framework.BaseTypes;
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
  /// <summary>
  /// Simple Form for BLCountryCommunication.
  /// </summary>
  public partial class BLCountryCommunicationForm: BLCountryCommunicationTypedForm
  {
    /// <summary>
    /// Builds the visible column set of band 0. Every column is hidden first, so only the columns
    /// named below are shown. The counter i assigns VisiblePosition in statement order, so moving a
    /// block changes the left-to-right order on screen.
    /// </summary>
    private void alrilixUGDetail_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      ColumnsCollection cols = e.Layout.Bands[0].Columns;

      // Header wrapping lets long captions, including the 150-pixel amount columns, show on
      // several lines instead of being cut.
      this.alrilixUGDetail.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

      int i = 0;
      foreach (UltraGridColumn col in cols)
      {
        col.Hidden = true;
      }

      // Only this first column, at position 0, gets a custom caption; the other columns keep their
      // default headers.
      UltraGridColumn targetColumn = cols[nameof(BLFileDataRows.ModuleNumber)];
      targetColumn.Hidden = false;
      targetColumn.Header.Caption = "Progressivo riga";
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.CustSourceApplType)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.CustCode)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.SupplSourceApplType)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.SupplCode)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.CompanyName)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.FirstName)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.BirthDate)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.BirthCity)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.BirthProvince)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.ForeignStateCode)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.CountyName)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.ResidenceCity)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.ForeignAddress)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.VATRegNo)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      targetColumn = cols[nameof(BLFileDataRows.FiscalCode)];
      targetColumn.Hidden = false;
      targetColumn.Header.VisiblePosition = i++;

      // Amount columns A2 through A35 inclusive are 34 columns. After the 16 named columns, i is
      // 16, so they take positions 16 to 49. Any amount column outside 2..35 stays hidden from the
      // first loop.
      for (int amountColumn = 2; amountColumn <= 35; amountColumn++)
      {
        targetColumn = cols["A" + amountColumn];
        targetColumn.Hidden = false;
        targetColumn.Header.VisiblePosition = i++;
        targetColumn.Header.Column.Width = 150;
      }
    }

    /// <summary>
    /// Applies the same activation rules as UpdateRowCellState, but to rows bound to SPFileRowsBL
    /// and its cell keys. The direct cast throws if the row holds another type, while a null list
    /// object skips the data-dependent part.
    /// </summary>
    private void UpdateRowCellStatePolivalente(UltraGridRow row)
    {
      SPFileRowsBL rowEntity = (SPFileRowsBL)row.ListObject;

      // The progressive row number is always read-only, whatever the data.
      row.Cells[nameof(SPFileRowsBL.SupplyRowProgr)].Activation = Activation.NoEdit;

      // Source application type cells are editable only when the state holds a non-empty company
      // code. A null or empty code locks them.
      Activation CompanyCodeOrIstatDepositCodeActivation = String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CompanyCode) ? Activation.NoEdit : Activation.AllowEdit;
      row.Cells[nameof(SPFileRowsBL.SourceApplTypeC)].Activation = CompanyCodeOrIstatDepositCodeActivation;
      row.Cells[nameof(SPFileRowsBL.SourceApplTypeS)].Activation = CompanyCodeOrIstatDepositCodeActivation;

      if (rowEntity != null)
      {
        // With the cells locked, the entity values are cleared so the row keeps no source type the
        // user can no longer see being edited.
        if (CompanyCodeOrIstatDepositCodeActivation == Activation.NoEdit)
        {
          rowEntity.SourceApplTypeC = null;
          rowEntity.SourceApplTypeS = null;
        }

        // Default is anagraphic fields editable and code fields locked; the branches below only
        // tighten or open these two flags.
        Activation CustomerAnagActivation = Activation.AllowEdit;
        Activation CustomerCodeActivation = Activation.NoEdit;

        // A row that already has a customer or supplier locks its anagraphic cells. Its code cells
        // open when a company code exists in the editor's Value or in the state.
        if (rowEntity.IsCustOrSuppValorized())
        {
          if (!String.IsNullOrEmpty((string)this.alrilixTECompanyCode.Value) || !String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CompanyCode))
          {
            CustomerCodeActivation = Activation.AllowEdit;
          }

          CustomerAnagActivation = Activation.NoEdit;
        }
        else
        {
          // Without customer or supplier the anagraphic cells stay editable. The code cells open
          // under the same company-code test, here read from the editor's Text.
          if (!String.IsNullOrEmpty(this.alrilixTECompanyCode.Text) || !String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CompanyCode))
          {
            CustomerCodeActivation = Activation.AllowEdit;
          }
        }

        row.Cells[nameof(SPFileRowsBL.CustSupplCodeC)].Activation = CustomerCodeActivation;
        row.Cells[nameof(SPFileRowsBL.CustSupplCodeS)].Activation = CustomerCodeActivation;

        row.Cells[nameof(SPFileRowsBL.FamilyName)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.FirstName)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.BirthDate)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.BirthCity)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.BirthProvince)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.ForeignStateCode)].Activation = CustomerAnagActivation;

        row.Cells[nameof(SPFileRowsBL.CompanyName)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.LegalCity)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.LegalStateCode)].Activation = CustomerAnagActivation;
        row.Cells[nameof(SPFileRowsBL.LegalAddress)].Activation = CustomerAnagActivation;
      }
    }


    /// <summary>
    /// Runs for each row as the grid binds or refreshes. Once any row is initialized, the company
    /// code editor is made read-only, and the row's cell activation is then recomputed.
    /// </summary>
    private void alrilixUGDetail_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      this.alrilixTECompanyCode.ReadOnly = true;
      this.UpdateRowCellState(e.Row);
    }

    /// <summary>
    /// Decides per cell of a BLFileDataRows row whether it is editable. Example: with state
    /// CompanyCode empty, an empty editor and a row with a customer set, both code cells and all
    /// anagraphic cells end up NoEdit. With the same row and a non-empty state code, the codes
    /// become AllowEdit and the anagraphic cells stay NoEdit.
    /// </summary>
    private void UpdateRowCellState(UltraGridRow row)
      {
      BLFileDataRows rowEntity = (BLFileDataRows)row.ListObject;

      // The module number is never editable.
      row.Cells[nameof(BLFileDataRows.ModuleNumber)].Activation = Activation.NoEdit;

      // Both source application type cells follow the state's company code: a null or empty code
      // gives NoEdit, any other value gives AllowEdit.
      Activation CompanyCodeOrIstatDepositCodeActivation = String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CompanyCode) ? Activation.NoEdit : Activation.AllowEdit;
      row.Cells[nameof(BLFileDataRows.SupplSourceApplType)].Activation = CompanyCodeOrIstatDepositCodeActivation;
      row.Cells[nameof(BLFileDataRows.CustSourceApplType)].Activation = CompanyCodeOrIstatDepositCodeActivation;

      if (rowEntity != null)
      {
        // Locked source types are also wiped from the entity, so saved rows match what the user
        // can edit.
        if (CompanyCodeOrIstatDepositCodeActivation == Activation.NoEdit)
        {
          rowEntity.SupplSourceApplType = null;
          rowEntity.CustSourceApplType = null;
        }

        Activation CustomerAnagActivation = Activation.AllowEdit;
        Activation CustomerCodeActivation = Activation.NoEdit;

        // IsCustOrSuppValorized picks between the coded path and the free anagraphic path. The
        // company code test differs only in using Value here and Text in the else branch.
        if (rowEntity.IsCustOrSuppValorized())
        {
          if (!String.IsNullOrEmpty((string)this.alrilixTECompanyCode.Value) || !String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CompanyCode))
          {
            CustomerCodeActivation = Activation.AllowEdit;
          }

          CustomerAnagActivation = Activation.NoEdit;
        }
        else
        {
          if (!String.IsNullOrEmpty(this.alrilixTECompanyCode.Text) || !String.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CompanyCode))
          {
            CustomerCodeActivation = Activation.AllowEdit;
          }
        }

        // Customer and supplier codes share one flag, so both open or close together.
        row.Cells[nameof(BLFileDataRows.CustCode)].Activation = CustomerCodeActivation;
        row.Cells[nameof(BLFileDataRows.SupplCode)].Activation = CustomerCodeActivation;

        // All anagraphic cells share one flag. They are locked whenever the row already references
        // a customer or supplier.
        row.Cells[nameof(BLFileDataRows.FiscalCode)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.VATRegNo)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.CompanyName)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.FirstName)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.BirthDate)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.BirthCity)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.BirthProvince)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.CountyName)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.ResidenceCity)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.ForeignAddress)].Activation = CustomerAnagActivation;
        row.Cells[nameof(BLFileDataRows.ForeignStateCode)].Activation = CustomerAnagActivation;
      }
    }
    /// <summary>
    /// Each Validated handler passes a literal alias that UpdateFieldState compares with
    /// case-sensitive Equals. A changed spelling on either side makes the update silently do
    /// nothing.
    /// </summary>
    private void alrilixTECompanyCode_Validated(object sender, EventArgs e)
    {
      this.UpdateFieldState("CompanyCode");
    }

    private void alrilixTEFamilyName_Validated(object sender, EventArgs e)
    {
      this.UpdateFieldState("FamilyName");
    }

    private void alrilixTECompanyName_Validated(object sender, EventArgs e)
    {
      this.UpdateFieldState("CompanyName");
    }

    private void alrilixCBSendingType_Validated(object sender, EventArgs e)
    {
      this.UpdateFieldState("SendingType");
    }

    private void alrilixIEReferenceYear_Validated(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Reference year, month and quarter refresh the layout on focus loss rather than on
    /// validation.
    /// </summary>
    private void alrilixIEReferenceYear_LostFocus(object sender, EventArgs e)
    {
      this.UpdateLayoutMultiCommunication();
    }

    private void alrilixCBReferenceMonth_Validated(object sender, EventArgs e)
    {
    }

    private void alrilixCBReferenceMonth_LostFocus(object sender, EventArgs e)
    {
      this.UpdateLayoutMultiCommunication();
    }

    private void alrilixCBReferenceQuarter_LostFocus(object sender, EventArgs e)
    {
      this.UpdateLayoutMultiCommunication();
    }


    /// <summary>
    /// Guards a company code change only once at least one file head exists; with zero heads any
    /// value passes. When CheckCompanyCodeChange rejects the new value, the user is asked to
    /// confirm. Answering No restores the state's code into the editor and cancels validation, so
    /// focus stays on the editor.
    /// </summary>
    private void alrilixTECompanyCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (this.BusinessStateFullInstanceTyped.BLFileDataHeads.Count != 0)
      {
        if (!this.BusinessStateFullInstanceTyped.CheckCompanyCodeChange((string)this.alrilixTECompanyCode.Value))
        {
          BusinessStateFullInstance.WarningMessageLogListToIgnore.Add(new CompanyChangeNotPermitted());

          Warning warn = new CompanyChangeNotPermitted();
          ErrorWarningForm errorWarningForm = new ErrorWarningForm();
          // The dialog result decides the outcome. Any answer other than No keeps the new value
          // and lets validation continue.
          if (errorWarningForm.ShowDialog(warn) == DialogResult.No)
          {
            this.alrilixTECompanyCode.Text = this.BusinessStateFullInstanceTyped.CompanyCode;
            e.Cancel = true;
          }

          BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warn);
        }
      }
    }


    /// <summary>
    /// Update the state of the input fields
    /// </summary>
    private void UpdateFieldState(String fieldAlias)
    {
      // Starts read-only; each branch below sets false only when its condition holds.
      bool readOnly = true;

      // For the company code alias, the whole header block is editable only when heads exist and
      // the state has no company code. In every other case the block is read-only. The block
      // covers identity, subscriber, residence, procedure dates and activity code.
      if (fieldAlias.Equals("CompanyCode"))
      {
        if (this.BusinessStateFullTyped.BLFileDataHeads.Count > 0 && String.IsNullOrEmpty(this.BusinessStateFullTyped.CompanyCode))
        {
          readOnly = false;
        }

        this.alrilixTEVATRegNo.ReadOnly = readOnly;
        this.alrilixTEFiscalCode.ReadOnly = readOnly;
        this.alrilixTEEMail.ReadOnly = readOnly;
        this.alrilixTEPhoneNumber.ReadOnly = readOnly;
        this.alrilixTEFaxNumber.ReadOnly = readOnly;

        this.alrilixTEFamilyName.ReadOnly = readOnly;
        this.alrilixTECompanyName.ReadOnly = readOnly;
        this.alrilixTEFirstName.ReadOnly = readOnly;
        this.alrilixCBGender.ReadOnly = readOnly;
        this.alrilixDTBirthDate.ReadOnly = readOnly;
        this.alrilixTEBirthCity.ReadOnly = readOnly;
        this.alrilixTEBirthProvince.ReadOnly = readOnly;
        this.alrilixTEJuridicalNature.ReadOnly = readOnly;

        this.alrilixTEForeignStateResidence.ReadOnly = readOnly;
        this.alrilixTEForeignStateCode.ReadOnly = readOnly;
        this.alrilixTEForeignStateVATRegNo.ReadOnly = readOnly;
        this.alrilixTESubscriberFiscalCode.ReadOnly = readOnly;
        this.alrilixTEPositionCode.ReadOnly = readOnly;
        this.alrilixTERegistrantFiscalCode.ReadOnly = readOnly;

        this.alrilixTESubscriberFamilyName.ReadOnly = readOnly;
        this.alrilixTESubscriberFirstName.ReadOnly = readOnly;
        this.alrilixCBSubscriberBirthSex.ReadOnly = readOnly;
        this.alrilixDTSubscriberBirthDate.ReadOnly = readOnly;
        this.alrilixTESubscriberBirthCity.ReadOnly = readOnly;
        this.alrilixTESubscriberBirthProvince.ReadOnly = readOnly;

        this.alrilixTEResidenceCity.ReadOnly = readOnly;
        this.alrilixTEResidenceProvince.ReadOnly = readOnly;
        this.alrilixTEResidenceZIPCode.ReadOnly = readOnly;
        this.alrilixTEResidenceAddress.ReadOnly = readOnly;
        this.alrilixTESubscriberPhoneNumber.ReadOnly = readOnly;
        this.alrilixTESubscriberCompanyName.ReadOnly = readOnly;

        this.alrilixDTProcStartDate.ReadOnly = readOnly;
        this.alrilixDTProcEndDate.ReadOnly = readOnly;
        this.alrilixTEAtecoCode.ReadOnly = readOnly;
        this.alrilixTEAtecoName.ReadOnly = readOnly;
        // The anagraphic button state receives both the company code editor's own read-only flag
        // and the flag just computed.
        this.SetBtAnag(alrilixTECompanyCode.ReadOnly, readOnly);
      }


      // Second pass, under the same heads/company condition. It chooses between the person group
      // and the company group. The CompanyCode alias also reaches here, so it refines the flags
      // set by the block above.
      if (this.BusinessStateFullTyped.BLFileDataHeads.Count > 0 && String.IsNullOrEmpty(this.BusinessStateFullTyped.CompanyCode))
      {
        if (fieldAlias.Equals("CompanyName") ||
           fieldAlias.Equals("CompanyCode") ||
           fieldAlias.Equals("FamilyName"))
        {
          readOnly = true;
          // With both family name and company name empty, both groups are editable, so the user
          // can start either kind of subject.
          if (String.IsNullOrEmpty((string)this.alrilixTEFamilyName.Value) && String.IsNullOrEmpty((string)this.alrilixTECompanyName.Value))
          {
            readOnly = false;
            this.alrilixTEFamilyName.ReadOnly = readOnly;
            this.alrilixTEFirstName.ReadOnly = readOnly;
            this.alrilixCBGender.ReadOnly = readOnly;
            this.alrilixDTBirthDate.ReadOnly = readOnly;
            this.alrilixTEBirthCity.ReadOnly = readOnly;
            this.alrilixTEBirthProvince.ReadOnly = readOnly;
            this.alrilixTECompanyName.ReadOnly = readOnly;
            this.alrilixTEJuridicalNature.ReadOnly = readOnly;
          }
          else if (String.IsNullOrEmpty((string)this.alrilixTEFamilyName.Value))
          {
            // Family name empty but company name filled: company fields open and readOnly is
            // flipped to true for the person fields.
            readOnly = false;
            this.alrilixTECompanyName.ReadOnly = readOnly;
            this.alrilixTEJuridicalNature.ReadOnly = readOnly;
            readOnly = !readOnly;
            this.alrilixTEFamilyName.ReadOnly = readOnly;
            this.alrilixTEFirstName.ReadOnly = readOnly;
            this.alrilixCBGender.ReadOnly = readOnly;
            this.alrilixDTBirthDate.ReadOnly = readOnly;
            this.alrilixTEBirthCity.ReadOnly = readOnly;
            this.alrilixTEBirthProvince.ReadOnly = readOnly;
          }
          else
          {
            // Family name filled: person fields open and company fields lock, even when a company
            // name is also present.
            readOnly = false;
            this.alrilixTEFamilyName.ReadOnly = readOnly;
            this.alrilixTEFirstName.ReadOnly = readOnly;
            this.alrilixCBGender.ReadOnly = readOnly;
            this.alrilixDTBirthDate.ReadOnly = readOnly;
            this.alrilixTEBirthCity.ReadOnly = readOnly;
            this.alrilixTEBirthProvince.ReadOnly = readOnly;
            readOnly = !readOnly;
            this.alrilixTECompanyName.ReadOnly = readOnly;
            this.alrilixTEJuridicalNature.ReadOnly = readOnly;
          }
        }
      }

      // Runs only for the SendingType alias with a selected value, because the value is cast
      // straight to the enum.
      if (fieldAlias.Equals("SendingType") && this.alrilixCBSendingType.Value != null)
      {
        // Normal and Ordinaria sending types unlock the protocol number fields.
        if ((Enumerations.SendingType)this.alrilixCBSendingType.Value == Enumerations.SendingType.Normal ||
            (Enumerations.SendingType)this.alrilixCBSendingType.Value == Enumerations.SendingType.Ordinaria)
        {
          this.alrilixTEProtocolNumber.ReadOnly = false;
          this.alrilixTEProtocolDocNumber.ReadOnly = false;

          // Ordinaria clears the over-threshold check and hides its group, so no threshold value
          // stays set while hidden.
          if ((Enumerations.SendingType)this.alrilixCBSendingType.Value == Enumerations.SendingType.Ordinaria)
          {
            this.alrilixCEOverThreshold.Value = false;
            this.gbThreshold.Visible = false;
          }
          else if (this.BusinessStateFullInstanceTyped.Company_BLPeriodicity == Enumerations.BLPeriodicity.Quarterly
                     || (this.BusinessStateFullInstanceTyped.Company_BLPeriodicity == Enumerations.BLPeriodicity.Monthly && this.BusinessStateFullInstanceTyped.VATYear >= (AlrilixInt)2015))
          {
            // For Normal, the threshold group shows for quarterly periodicity, or for monthly from
            // VATYear 2015. For example, Monthly with 2014 hides it and Monthly with 2015 shows
            // it.
            this.gbThreshold.Visible = true;
          }
          else
          {
            this.gbThreshold.Visible = false;
          }
        }
        else
        {
          // Any other sending type locks the protocol fields. The threshold group follows the same
          // periodicity rule, and the over-threshold value is left unchanged.
          this.alrilixTEProtocolNumber.ReadOnly = true;
          this.alrilixTEProtocolDocNumber.ReadOnly = true;

          if (this.BusinessStateFullInstanceTyped.Company_BLPeriodicity == Enumerations.BLPeriodicity.Quarterly
                     || (this.BusinessStateFullInstanceTyped.Company_BLPeriodicity == Enumerations.BLPeriodicity.Monthly && this.BusinessStateFullInstanceTyped.VATYear >= (AlrilixInt)2015))
          {
            this.gbThreshold.Visible = true;
          }
          else
          {
            this.gbThreshold.Visible = false;
          }
        }
      }

    }

    /// <summary>
    /// Reacts only to edits of the customer or supplier code cells; the event argument is cast to
    /// CellEventArgs.
    /// </summary>
    private void alrilixUGDetail_AfterCellUpdate(object sender, EventArgs e)
    {
      CellEventArgs cellEventArgs = (CellEventArgs)e;

      if (cellEventArgs.Cell.Column.Key.Equals(nameof(BLFileDataRows.CustCode)) ||
          cellEventArgs.Cell.Column.Key.Equals(nameof(BLFileDataRows.SupplCode)))
      {
        Warning warning = new DifferentCustomerSupplier();

        // Acts only when a DifferentCustomerSupplier warning sits in the ignore list. It removes
        // the warning before asking, so each recorded warning is handled once. Answering No clears
        // the just-edited code on the bound row entity.
        if (this.BusinessStateFullInstance.WarningMessageLogListToIgnore.ContainsWarning(warning))
        {
          ErrorWarningForm errorWarningForm = new ErrorWarningForm();
          this.BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warning);
          if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, warning.Message) == DialogResult.No)
          {
            if (cellEventArgs.Cell.Column.Key.Equals(nameof(BLFileDataRows.CustCode)))
            {
              ((BLFileDataRows)cellEventArgs.Cell.Row.ListObject).CustCode = null;
            }
            else
            {
              ((BLFileDataRows)cellEventArgs.Cell.Row.ListObject).SupplCode = null;
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns true when VerifyBlacklistModule completes. Any exception is shown as an error
    /// message and turned into false instead of being rethrown.
    /// </summary>
    private Boolean VerifyModule()
    {
      try
      {
        PKC.ProtectKey protectKey = new PKC.ProtectKey();
        protectKey.VerifyBlacklistModule();
      }
      catch (Exception ex)
      {
        MessageView.Show(MessageView.Level.Error, ex.Message);
        return false;
      }

      return true;
    }
  }
}
