/*
 * Sets which grid cells the user may edit in a C3 file communication form, picking the rules by
 * the row's data type. It also warns about inconsistent dates after edits in the VCVN and NFCVN
 * grids, and opens an Ateco 2007 code lookup on F6. VerifyModule reports a failed module check as
 * an error message. The edit rules depend on two shared inputs: the form's CompanyCode, and each
 * row's CustSupplCode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    public partial class C3FileCommunicationForm : C3FileCommunicationTypedForm
    {
        #region Methods

        /// <summary>
        /// Tries the row's ListObject against each supported row type in turn and returns after the
        /// first match. A row of any other type keeps its current cell activations.
        /// </summary>
        private void UpdateRowCellState(UltraGridRow row)
        {
            // With a null or empty CompanyCode, SourceApplType and CustSupplCode are locked for
            // every row type. Once a company code is set, both cells become editable.
            Activation operationActivation = string.IsNullOrEmpty(this.BusinessStateFullInstanceTyped.CompanyCode)? Activation.NoEdit: Activation.AllowEdit;
            C3FileDataNVCRows nonVatTypedRow = row.ListObject as C3FileDataNVCRows;
            if (nonVatTypedRow != null)
            {
                // SupplyRowProgr is locked for every row type handled here, so the progressive
                // number can't be changed from the grid.
                row.Cells["SupplyRowProgr"].Activation = Activation.NoEdit;
                row.Cells["SourceApplType"].Activation = operationActivation;
                row.Cells["CustSupplCode"].Activation = operationActivation;
                // With no customer/supplier code, the name and fiscal code must be typed by hand,
                // so they stay editable. Once a code is present, both cells are locked. For
                // example, clearing CustSupplCode and re-running this method unlocks them again.
                if (string.IsNullOrEmpty(nonVatTypedRow.CustSupplCode))
                {
                    row.Cells["CompanyName"].Activation = Activation.AllowEdit;
                    row.Cells["FiscalCode"].Activation = Activation.AllowEdit;
                }
                else
                {
                    row.Cells["CompanyName"].Activation = Activation.NoEdit;
                    row.Cells["FiscalCode"].Activation = Activation.NoEdit;                
                }
                return;
            }
            // VC rows also lock OperationType and use VATRegNo where NVC rows use FiscalCode.
            C3FileDataVCRows vatTypedRow = row.ListObject as C3FileDataVCRows;
            if (vatTypedRow != null)
            {
                row.Cells["SupplyRowProgr"].Activation = Activation.NoEdit;
                row.Cells["OperationType"].Activation = Activation.NoEdit;
                row.Cells["SourceApplType"].Activation = operationActivation;
                row.Cells["CustSupplCode"].Activation = operationActivation;
                if (string.IsNullOrEmpty(vatTypedRow.CustSupplCode))
                {
                    row.Cells["CompanyName"].Activation = Activation.AllowEdit;
                    row.Cells["VATRegNo"].Activation = Activation.AllowEdit;
                }
                else
                {
                    row.Cells["CompanyName"].Activation = Activation.NoEdit;
                    row.Cells["VATRegNo"].Activation = Activation.NoEdit;
                }
                return;
            }
            // VCVN rows lock or unlock all three identity cells (CompanyName, VATRegNo and
            // FiscalCode) together, based on CustSupplCode.
            C3FileDataVCVNRows vatVNTypedRow = row.ListObject as C3FileDataVCVNRows;
            if (vatVNTypedRow != null)
            {
                row.Cells["SupplyRowProgr"].Activation = Activation.NoEdit;
                row.Cells["SourceApplType"].Activation = operationActivation;
                row.Cells["CustSupplCode"].Activation = operationActivation;
                if (string.IsNullOrEmpty(vatVNTypedRow.CustSupplCode))
                {
                    row.Cells["CompanyName"].Activation = Activation.AllowEdit;
                    row.Cells["VATRegNo"].Activation = Activation.AllowEdit;
                    row.Cells["FiscalCode"].Activation = Activation.AllowEdit;
                }
                else
                {
                    row.Cells["CompanyName"].Activation = Activation.NoEdit;
                    row.Cells["VATRegNo"].Activation = Activation.NoEdit;
                    row.Cells["FiscalCode"].Activation = Activation.NoEdit;
                }
                return;
            }        
            // For NFC and NFCVN rows, the common cells are set here. The activation of the
            // remaining cells is left to the dedicated NFC/NFCVN methods.
            C3FileDataNFCRows nonVatFCTypedRow = row.ListObject as C3FileDataNFCRows;
            if (nonVatFCTypedRow != null)
            {
                row.Cells["SupplyRowProgr"].Activation = Activation.NoEdit;
                row.Cells["OperationType"].Activation = Activation.NoEdit;
                row.Cells["SourceApplType"].Activation = operationActivation;
                row.Cells["CustSupplCode"].Activation = operationActivation;
                UpdateNFCCellActivation(row);
                return;
            }   
            C3FileDataNFCVNRows nonVatFCVNTypedRow = row.ListObject as C3FileDataNFCVNRows;
            if (nonVatFCVNTypedRow != null)
            {
                row.Cells["SupplyRowProgr"].Activation = Activation.NoEdit;
                row.Cells["SourceApplType"].Activation = operationActivation;
                row.Cells["CustSupplCode"].Activation = operationActivation;
                UpdateNFCVNCellActivation(row);
                return;
            }   
        }
        /// <summary>
        /// Returns true when ProtectKey.VerifyC3Module completes without throwing. Any exception
        /// has its message shown as an error and yields false.
        /// </summary>
        private bool VerifyModule()
        {
            try
            {
                ProtectKey protectKey = new ProtectKey();
                protectKey.VerifyC3Module();
            }
            catch (Exception exc)
            {
                MessageView.Show(MessageView.Level.Error, exc.Message);
                return false;
            }
            return true;
        }

        #endregion
    
        #region Properties

        /// <summary>
        /// Creates the lookup on first access only. Because of that, the return handler is
        /// subscribed exactly once and repeated F6 presses reuse the same instance.
        /// </summary>
        private SimpleLookUp Ateco2007CodeLookUp
        {
            get
            {
                if (this.ateco2007CodeLookUp == null)
                {
                    this.ateco2007CodeLookUp = new SimpleLookUp(this.ConnectionInstance, this.InfoSystemInstance, "BelriVel.eFiscali.SharedObjects.BS.Ateco2007CodeBS", "Ateco2007Code", "AtecoCode");
                    this.ateco2007CodeLookUp.SimpleLookUpReturn += this.ateco2007CodeLookUp_SimpleLookUpReturn;
                }
                return this.ateco2007CodeLookUp;
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Records that the Ateco code came from the lookup, then copies the chosen key's AtecoCode
        /// into the text box. The value is cast directly to string.
        /// </summary>
        private void ateco2007CodeLookUp_SimpleLookUpReturn(object sender, BaseBusinessKey result)
        {
            this.BusinessStateFullInstanceTyped.AtecoCodeType = AtecoCodeType.LookUp;
            alrilixTEAtecoCode.Text = (string)result["AtecoCode"];
        }

        /// <summary>
        /// Pressing F6 in the Ateco code box opens the lookup, using the text already typed as the
        /// starting key.
        /// </summary>
        private void alrilixTEAtecoCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                Ateco2007CodeKey key = new Ateco2007CodeKey();
                key.AtecoCode = alrilixTEAtecoCode.Text;
                this.Ateco2007CodeLookUp.Show(key);
            }
        }
    
        #endregion

        #region NFCVN

        private void UpdateNFCCellActivation(UltraGridRow ultraRow)
        {
        }
        private void UpdateNFCVNCellActivation(UltraGridRow ultraRow)
        {
        }

        #endregion       
    
        #region Misc

        /// <summary>
        /// Only the Dirty state yields AllowEdit. Every other FieldStates value maps to NoEdit.
        /// </summary>
        private Activation GetActivationFromFieldState(FieldStates state)
        {
            if (state == FieldStates.Dirty)
                return Activation.AllowEdit;
            else
                return Activation.NoEdit;
        }

        private void alrilixCBSendingType_AfterExitEditMode(object sender, EventArgs e)
        {
            // Validate runs first so that the new sending type reaches the bound data before the
            // field states are read. It reads the first head row, so at least one head must exist.
            this.Validate();
            // Each protocol text box is read-only exactly when the head reports ReadOnly for its
            // field. Any other state leaves the box editable.
            alrilixTEProtocolNumber.ReadOnly = this.BusinessStateFullTyped.C3FileDataHeads[0].GetFieldState("ProtocolNumber") == FieldStates.ReadOnly;
            alrilixTEProtocolDocNumber.ReadOnly = this.BusinessStateFullTyped.C3FileDataHeads[0].GetFieldState("ProtocolDocNumber") == FieldStates.ReadOnly;
        }
        #endregion

        private void alrilixUGVCVN_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Both grids use SupplyRowProgr as the key column. Each grid passes its own sets of
            // visible and amount columns.
            this.InizializeGridLayout(alrilixUGVCVN, "SupplyRowProgr", visibleColumnsVCVN, amountColumnsVCVN);
        }

        private void alrilixUGNFCVN_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.InizializeGridLayout(alrilixUGNFCVN, "SupplyRowProgr", visibleColumnsNFCVN, amountColumnsNFCVN);
        }

        /// <summary>
        /// Only the OperationDate and InvoiceRectifiedDate columns are checked. A null edited date
        /// skips every check. The problems found are shown as warnings only; the entered value is
        /// kept.
        /// </summary>
        private void alrilixUGVCVN_AfterExitEditMode(object sender, EventArgs e)
        {
            if (alrilixUGVCVN.ActiveCell.Column.Key.Equals("OperationDate"))
            {
                AlrilixDate date = (AlrilixDate)this.alrilixUGVCVN.ActiveCell.Value;
                if (!date.IsNull)
                {
                    // Accepts the VAT year and the year before it. For example, with VATYear Y,
                    // dates in Y or Y-1 pass, while a date in Y+1 or Y-2 triggers the warning.
                    if (date.Year != this.BusinessStateFullInstanceTyped.VATYear && date.Year != this.BusinessStateFullInstanceTyped.VATYear-1)
                    {
                        this.ShowWarning("La data operazione non appartiene nè all'anno di riferimento nè a quello precedente");
                    }
                    // The rectified invoice date must not be later than the operation (variation
                    // note) date. The check is skipped when the rectified date is null.
                    AlrilixDate rectifiedDate = (AlrilixDate)this.alrilixUGVCVN.ActiveRow.Cells["InvoiceRectifiedDate"].Value;
                    if (rectifiedDate != AlrilixDate.Null && rectifiedDate > date)
                    {
                        this.ShowWarning("La data fattura è maggiore della data nota di variazione");
                    }
                }
            }
            // This is the same ordering rule seen from the other cell: a new invoice date later
            // than the row's existing operation date triggers the same warning.
            if (alrilixUGVCVN.ActiveCell.Column.Key.Equals("InvoiceRectifiedDate"))
            {
                AlrilixDate date = (AlrilixDate)this.alrilixUGVCVN.ActiveCell.Value;
                if (!date.IsNull)
                {
                    AlrilixDate operationdate = (AlrilixDate)this.alrilixUGVCVN.ActiveRow.Cells["OperationDate"].Value;
                    if (operationdate != AlrilixDate.Null && date > operationdate)
                    {
                        this.ShowWarning("La data fattura è maggiore della data nota di variazione");
                    }
                }
            }
        }

        private void alrilixUGNFCVN_AfterExitEditMode(object sender, EventArgs e)
        {
            // Cell activation is refreshed for the edited row on every exit from edit mode, before
            // the date checks run, whichever column was edited.
            this.UpdateNFCVNCellActivation(this.alrilixUGNFCVN.ActiveCell.Row);
            if (alrilixUGNFCVN.ActiveCell.Column.Key.Equals("OperationDate"))
            {
                AlrilixDate date = (AlrilixDate)this.alrilixUGNFCVN.ActiveCell.Value;
                if (!date.IsNull)
                {
                    // This year check matches the one in the VCVN grid: the VAT year or the year
                    // before passes.
                    if (date.Year != this.BusinessStateFullInstanceTyped.VATYear && date.Year != this.BusinessStateFullInstanceTyped.VATYear - 1)
                    {
                        this.ShowWarning("La data operazione non appartiene nè all'anno di riferimento nè a quello precedente");
                    }
                    AlrilixDate rectifiedDate = (AlrilixDate)this.alrilixUGNFCVN.ActiveRow.Cells["InvoiceRectifiedDate"].Value;
                    if (rectifiedDate != AlrilixDate.Null && rectifiedDate > date)
                    {
                        this.ShowWarning("La data fattura è maggiore della data nota di variazione");
                    }
                }
            }
            if (alrilixUGNFCVN.ActiveCell.Column.Key.Equals("InvoiceRectifiedDate"))
            {
                AlrilixDate date = (AlrilixDate)this.alrilixUGNFCVN.ActiveCell.Value;
                if (!date.IsNull)
                {
                    AlrilixDate operationdate = (AlrilixDate)this.alrilixUGNFCVN.ActiveRow.Cells["OperationDate"].Value;
                    if (operationdate != AlrilixDate.Null && date > operationdate)
                    {
                        this.ShowWarning("La data fattura è maggiore della data nota di variazione");
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container only when called with disposing true. The
        /// base form is always disposed afterward.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }
    }

}
