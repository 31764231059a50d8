/*
 * Runs edit-time checks for the form's detail grids and header combos. After a cell leaves edit
 * mode in one of six grids, the grid's handler reads the edited column key and the row's bound
 * object, and calls ShowWarning when the chosen customer or supplier has the wrong C3 subject
 * type, is not a physical person, or has a date outside the reporting VAT year. In the SA grid it
 * also checks the amount against a cash threshold read from configuration. Header handlers set
 * whether the protocol fields are read-only, rebuild the detail tab after a confirmed format
 * change, and reapply the company data before saving.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using System.Collections.Generic;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	/// <summary>
	///Classe SPFileCommunicationForm, form di estensione del SPFileCommunicationTypedForm e generalmente utilizzata per personalizzazioni
	/// </summary>
    public partial class SPFileCommunicationForm : SPFileCommunicationTypedForm
    {
        #region EDIT_UI

        #region EDIT_UI EVENTS

        #region EDIT_UI CUSTOM CONTROL EVENTS

        #region alrilixUGTU

        /// <summary>
        /// Refreshes the TU row's cell activation for every edited column, then branches on the
        /// column key. For CustSupplCode, two separate checks run only when the code is non-empty,
        /// and a code that fails both raises both warnings. For DocumentDate and RecordingDate, the
        /// date's year is compared with the business state's VATYear. A date one year before
        /// VATYear warns, and a cleared date is skipped.
        /// </summary>
        private void alrilixUGTU_AfterExitEditMode(object sender, EventArgs e)
        {
            if (alrilixUGTU.ActiveCell != null)
            {
                // Runs before the per-column checks and regardless of which column was edited, so
                // the row's cell activation follows every change.
                UpdateTUCellActivation(alrilixUGTU.ActiveCell.Row);
                if (alrilixUGTU.ActiveCell.Column.Key.Equals("CustSupplCode")
                    && alrilixUGTU.ActiveRow != null && alrilixUGTU.ActiveRow.ListObject != null)
                {
                    // The bound ListObject is cast to SPFileRowsTU, so the row's customer flags
                    // are read from the business object rather than from grid cells.
                    if (!string.IsNullOrEmpty((string)alrilixUGTU.ActiveCell.Value) && ((SPFileRowsTU)alrilixUGTU.ActiveRow.ListObject).CustomerSupplier_PhysicalPerson == false)
                        ShowWarning("Attenzione: il Cliente deve essere una persona fisica");
                    if (!string.IsNullOrEmpty((string)alrilixUGTU.ActiveCell.Value)
                        && ((SPFileRowsTU)alrilixUGTU.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.NonResident)
                        ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
                }
                if (alrilixUGTU.ActiveCell.Column.Key.Equals("DocumentDate"))
                {
                    // The cell value is cast straight to AlrilixDate; IsNull is checked next so an
                    // emptied date produces no warning.
                    Framework.BaseTypes.AlrilixDate date =
                        ((Framework.BaseTypes.AlrilixDate)alrilixUGTU.ActiveCell.Value);
                    // Year is converted to AlrilixInt so it can be compared with VATYear, and any
                    // mismatch in either direction warns.
                    if (!date.IsNull
                        && (Framework.BaseTypes.AlrilixInt)date.Year != BusinessStateFullInstanceTyped.VATYear)
                        ShowWarning("La data documento/fattura non appartiene all'anno di riferimento");
                }
                if (alrilixUGTU.ActiveCell.Column.Key.Equals("RecordingDate"))
                {
                    Framework.BaseTypes.AlrilixDate date =
                        ((Framework.BaseTypes.AlrilixDate)alrilixUGTU.ActiveCell.Value);
                    if (!date.IsNull
                        && (Framework.BaseTypes.AlrilixInt)date.Year != BusinessStateFullInstanceTyped.VATYear)
                        ShowWarning("La data registrazione fattura non appartiene all'anno di riferimento");
                }
            }
        }

        #endregion

        #region alrilixUGFA

        /// <summary>
        /// Handles the FA grid's customer (C) and supplier (S) code columns. If the business
        /// state's ignore list holds a DifferentCustomerSupplierData warning, it is removed and the
        /// user is asked Yes/No. Answering No nulls the edited code on the bound row. After that,
        /// each column gets its own C3 subject type check.
        /// </summary>
        private void alrilixUGFA_AfterExitEditMode(object sender, EventArgs e)
        {
            if (alrilixUGFA.ActiveCell != null)
            {
                if ((alrilixUGFA.ActiveCell.Column.Key.Equals("CustSupplCodeC")
                    || alrilixUGFA.ActiveCell.Column.Key.Equals("CustSupplCodeS")))
                {
                    // A fresh instance is used only as the lookup key for ContainsWarning and
                    // Remove; whether it matches a logged entry depends on how that list compares
                    // warnings.
                    Framework.Exceptions.Warning warning = new Exceptions.DifferentCustomerSupplierData();
                    if (BusinessStateFullInstance.WarningMessageLogListToIgnore.ContainsWarning(warning))
                    {
                        Framework.Exceptions.ErrorWarningForm warningForm = new Framework.Exceptions.ErrorWarningForm();
                        // Removal comes before the dialog, so the question is asked once for each
                        // logged warning rather than again on the next edit.
                        BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warning);
                        if (Framework.Exceptions.ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, warning.Message) == DialogResult.No)
                        {
                            // The column key picks which of the two codes to clear, and the value
                            // is set on the bound SPFileRowsFA object instead of on the cell.
                            if (alrilixUGFA.ActiveCell.Column.Key.Equals("CustSupplCodeC"))
                                ((SPFileRowsFA)alrilixUGFA.ActiveCell.Row.ListObject).CustSupplCodeC = null;
                            else
                                ((SPFileRowsFA)alrilixUGFA.ActiveCell.Row.ListObject).CustSupplCodeS = null;
                        }
                    }
                    // The customer passes if its C3 type is either HoldsLaw or NotHoldsLaw; any
                    // other type, with a non-empty code, warns.
                    if (alrilixUGFA.ActiveCell.Column.Key.Equals("CustSupplCodeC")
                        && alrilixUGFA.ActiveRow != null && alrilixUGFA.ActiveRow.ListObject != null
                        && !string.IsNullOrEmpty((string)alrilixUGFA.ActiveCell.Value)
                        && (((SPFileRowsFA)alrilixUGFA.ActiveRow.ListObject).Customer_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.HoldsLaw
                        && ((SPFileRowsFA)alrilixUGFA.ActiveRow.ListObject).Customer_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.NotHoldsLaw))
                        ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto titolare di partita IVA' e da 'Soggetto non titolare di partita IVA'");
                    // The supplier is stricter than the customer: only HoldsLaw passes.
                    if (alrilixUGFA.ActiveCell.Column.Key.Equals("CustSupplCodeS")
                        && alrilixUGFA.ActiveRow != null && alrilixUGFA.ActiveRow.ListObject != null
                        && !string.IsNullOrEmpty((string)alrilixUGFA.ActiveCell.Value)
                        && ((SPFileRowsFA)alrilixUGFA.ActiveRow.ListObject).Supplier_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.HoldsLaw)
                        ShowWarning("Attenzione: per il Fornitore movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto titolare di partita IVA'");
                }
            }
        }

        #endregion

        #region alrilixUGSA

        /// <summary>
        /// For the SA grid, it refreshes the row's cell activation and then checks two columns.
        /// CustSupplCode warns unless the customer's C3 type is NotHoldsLaw. TotalAmount is
        /// compared with the cash threshold for the reporting year.
        /// </summary>
        private void alrilixUGSA_AfterExitEditMode(object sender, EventArgs e)
        {
            if (alrilixUGSA.ActiveCell != null)
            {
                UpdateSACellActivation(alrilixUGSA.ActiveCell.Row);
                if (alrilixUGSA.ActiveCell.Column.Key.Equals("CustSupplCode")
                    && alrilixUGSA.ActiveRow != null && alrilixUGSA.ActiveRow.ListObject != null
                    && !string.IsNullOrEmpty((string)alrilixUGSA.ActiveCell.Value)
                    && ((SPFileRowsSA)alrilixUGSA.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.NotHoldsLaw)
                    ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non titolare di partita IVA'");
                if (alrilixUGSA.ActiveCell.Column.Key.Equals("TotalAmount"))
                {
                    // The threshold configuration is read through ConnectionInstance again on
                    // every TotalAmount edit, then GetThreshold selects the entry for VATYear.
                    Configurations.C3ThresholdAmount C3ThresholdAmounts =
                        new Configurations.C3ThresholdAmount();
                    C3ThresholdAmounts.Read(ConnectionInstance, null);
                    Configurations.ThresholdAmount TA =
                        C3ThresholdAmounts.GetThreshold((int)BusinessStateFullInstanceTyped.VATYear);
                    // The comparison is strict: an amount exactly equal to CashThreshold passes,
                    // and one a cent below warns. The message formats the threshold as currency in
                    // the current culture.
                    if (alrilixUGSA.ActiveRow != null && alrilixUGSA.ActiveRow.ListObject != null
                        && (Framework.BaseTypes.AlrilixDecimal)alrilixUGSA.ActiveCell.Value < TA.CashThreshold)
                        ShowWarning("Attenzione: sono consentiti solo importi >= "
                            + TA.CashThreshold.ToString("C", System.Globalization.CultureInfo.CurrentCulture));
                }
            }
        }

        #endregion

        #region alrilixUGBL1

        /// <summary>
        /// Follows the same flow as the FA handler: the DifferentCustomerSupplierData warning is
        /// taken off the ignore list and confirmed, and No clears the code. Here, though, both
        /// customer and supplier must have C3 type NonResident.
        /// </summary>
        private void alrilixUGBL1_AfterExitEditMode(object sender, EventArgs e)
        {
            if (alrilixUGBL1.ActiveCell != null)
            {
                if ((alrilixUGBL1.ActiveCell.Column.Key.Equals("CustSupplCodeC")
                    || alrilixUGBL1.ActiveCell.Column.Key.Equals("CustSupplCodeS")))
                {
                    // Serves only as the key for ContainsWarning and Remove on the ignore list, as
                    // in the FA handler.
                    Framework.Exceptions.Warning warning = new Exceptions.DifferentCustomerSupplierData();
                    if (BusinessStateFullInstance.WarningMessageLogListToIgnore.ContainsWarning(warning))
                    {
                        Framework.Exceptions.ErrorWarningForm warningForm =
                            new Framework.Exceptions.ErrorWarningForm();
                        // Removed before asking, so the same logged warning does not prompt twice.
                        BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warning);
                        if (Framework.Exceptions.ErrorWarningForm.ShowStandardDialog(
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, warning.Message) == DialogResult.No)
                        {
                            if (alrilixUGBL1.ActiveCell.Column.Key.Equals("CustSupplCodeC"))
                                ((SPFileRowsBL1)alrilixUGBL1.ActiveCell.Row.ListObject).CustSupplCodeC = null;
                            else
                                ((SPFileRowsBL1)alrilixUGBL1.ActiveCell.Row.ListObject).CustSupplCodeS = null;
                        }
                    }

                    // Customer check: a non-empty code whose C3 type is not NonResident warns.
                    if (alrilixUGBL1.ActiveCell.Column.Key.Equals("CustSupplCodeC")
                        && alrilixUGBL1.ActiveRow != null && alrilixUGBL1.ActiveRow.ListObject != null
                        && !string.IsNullOrEmpty((string)alrilixUGBL1.ActiveCell.Value)
                        && ((SPFileRowsBL1)alrilixUGBL1.ActiveRow.ListObject).Customer_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.NonResident)
                    {
                        ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
                    }

                    // Supplier check: applies the same NonResident rule to Supplier_C3SubjectType.
                    if (alrilixUGBL1.ActiveCell.Column.Key.Equals("CustSupplCodeS")
                        && alrilixUGBL1.ActiveRow != null && alrilixUGBL1.ActiveRow.ListObject != null
                        && !string.IsNullOrEmpty((string)alrilixUGBL1.ActiveCell.Value)
                        && ((SPFileRowsBL1)alrilixUGBL1.ActiveRow.ListObject).Supplier_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.NonResident)
                    {
                        ShowWarning("Attenzione: per il Fornitore movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
                    } 
                }
            }
        }

        #endregion

        #region alrilixUGBL2

        /// <summary>
        /// The BL2 grid has a single check and does not refresh cell activation. A non-empty
        /// CustSupplCode warns unless the bound row's C3 type is NonResident, and the message names
        /// the supplier.
        /// </summary>
        private void alrilixUGBL2_AfterExitEditMode(object sender, System.EventArgs e)
        {
            if (alrilixUGBL2.ActiveCell != null
                && alrilixUGBL2.ActiveCell.Column.Key.Equals("CustSupplCode")
                && alrilixUGBL2.ActiveRow != null && alrilixUGBL2.ActiveRow.ListObject != null
                && !string.IsNullOrEmpty((string)alrilixUGBL2.ActiveCell.Value)
                && ((SPFileRowsBL2)alrilixUGBL2.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.NonResident)
            {
                ShowWarning("Attenzione: per il Fornitore movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
            }
        }

        #endregion

        #region alrilixUGTUAggregate

        /// <summary>
        /// Repeats the TU grid's checks for the aggregate grid. It uses the same
        /// UpdateTUCellActivation and casts rows to SPFileRowsTU, so both grids are handled with
        /// the same row type and the same rules.
        /// </summary>
        private void alrilixUGTUAggregate_AfterExitEditMode(object sender, EventArgs e)
        {
            if (alrilixUGTUAggregate.ActiveCell != null)
            {
                // Activation is refreshed before the column checks, for any edited column.
                UpdateTUCellActivation(alrilixUGTUAggregate.ActiveCell.Row);
                if (alrilixUGTUAggregate.ActiveCell.Column.Key.Equals("CustSupplCode")
                    && alrilixUGTUAggregate.ActiveRow != null && alrilixUGTUAggregate.ActiveRow.ListObject != null)
                {
                    if (!string.IsNullOrEmpty((string)alrilixUGTUAggregate.ActiveCell.Value) && ((SPFileRowsTU)alrilixUGTUAggregate.ActiveRow.ListObject).CustomerSupplier_PhysicalPerson == false)
                        ShowWarning("Attenzione: il Cliente deve essere una persona fisica");
                    if (!string.IsNullOrEmpty((string)alrilixUGTUAggregate.ActiveCell.Value)
                        && ((SPFileRowsTU)alrilixUGTUAggregate.ActiveRow.ListObject).CustomerSupplier_C3SubjectType != SharedObjects.Enumerations.C3SubjectType.NonResident)
                        ShowWarning("Attenzione: per il Cliente movimentato l’indicatore Comunicazione 3000 euro risulta diverso da 'Soggetto non residente'");
                }
                // A non-null DocumentDate whose year differs from VATYear warns; RecordingDate
                // below follows the same rule.
                if (alrilixUGTUAggregate.ActiveCell.Column.Key.Equals("DocumentDate"))
                {
                    Framework.BaseTypes.AlrilixDate date =
                        ((Framework.BaseTypes.AlrilixDate)alrilixUGTUAggregate.ActiveCell.Value);
                    if (!date.IsNull
                        && (Framework.BaseTypes.AlrilixInt)date.Year != BusinessStateFullInstanceTyped.VATYear)
                        ShowWarning("La data documento/fattura non appartiene all'anno di riferimento");
                }
                if (alrilixUGTUAggregate.ActiveCell.Column.Key.Equals("RecordingDate"))
                {
                    Framework.BaseTypes.AlrilixDate date =
                        ((Framework.BaseTypes.AlrilixDate)alrilixUGTUAggregate.ActiveCell.Value);
                    if (!date.IsNull
                        && (Framework.BaseTypes.AlrilixInt)date.Year != BusinessStateFullInstanceTyped.VATYear)
                        ShowWarning("La data registrazione fattura non appartiene all'anno di riferimento");
                }
            }
        }

        #endregion

        #endregion

        #region EDIT_UI FORM EVENTS

        private void businessBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validate runs first so the combo's pending value is validated and pushed through binding
        /// before the head's field states are read. Without it, the read-only flags would follow
        /// the previous sending type.
        /// </summary>
        private void alrilixCBSendingType_AfterExitEditMode(object sender, EventArgs e)
        {
            Validate();
            SendingType_AfterExitEditMode();
        }

        /// <summary>
        /// Reads field states only from the first SPFileHead. Each text editor becomes read-only
        /// exactly when its field's state is ReadOnly, and any other state leaves it editable.
        /// </summary>
        private void SendingType_AfterExitEditMode()
        {
            alrilixTEProtocolNumber.ReadOnly = BusinessStateFullTyped.SPFileHeads[0].GetFieldState(nameof(Objects.SPFileHead.ProtocolNumber)) == Framework.BaseBusiness.FieldStates.ReadOnly;
            alrilixTEProtocolDocNumber.ReadOnly = BusinessStateFullTyped.SPFileHeads[0].GetFieldState(nameof(Objects.SPFileHead.ProtocolDocNumber)) == Framework.BaseBusiness.FieldStates.ReadOnly;
        }

        /// <summary>
        /// Holds the format type whose detail tab was last built. It stays null until SetTabDetails
        /// first runs, so until then every validation prompts.
        /// </summary>
        private object formatTypeShown;

        /// <summary>
        /// Skips the prompt when the value equals the one already shown. Otherwise it asks for
        /// confirmation, and answering No sets e.Cancel, which keeps the combo in validation so
        /// Validated does not run and the tab is not rebuilt.
        /// </summary>
        private void alrilixCBFormatType_Validating(object sender, CancelEventArgs e)
        {
            if (formatTypeShown != null && Equals(alrilixCBFormatType.Value, formatTypeShown))
                return;
            if (Framework.Exceptions.ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, "Attenzione: la modifica di questo parametro porterà alla perdita dei dati di dettaglio attualmente presenti nella comunicazione. Continuare?") == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same guard as Validating, so the tab is rebuilt only after a confirmed
        /// change of format.
        /// </summary>
        private void alrilixCBFormatType_Validated(object sender, EventArgs e)
        {
            if (formatTypeShown != null && Equals(alrilixCBFormatType.Value, formatTypeShown))
                return;
            SetTabDetails();
        }

        /// <summary>
        /// Clears every tab page and records the current value in formatTypeShown before adding
        /// pages. Analitico and Aggregato each get their own page, and any other value leaves the
        /// tab empty. HandleControlsForm is then called after the pages are set.
        /// </summary>
        private void SetTabDetails()
        {
            tabDetails.TabPages.Clear();
            formatTypeShown = alrilixCBFormatType.Value;
            if ((Enumerations.FormatType)alrilixCBFormatType.Value == Enumerations.FormatType.Analitico)
                tabDetails.TabPages.Add(Analitico);
            else if ((Enumerations.FormatType)alrilixCBFormatType.Value == Enumerations.FormatType.Aggregato)
                tabDetails.TabPages.Add(Aggregato);
            HandleControlsForm();
        }

        #region code temporary response
        /// <summary>
        /// Saves both auto-validation flags and turns them off while SetCompanyCode reapplies the
        /// first head's current company code. The flags are restored afterwards, and then the
        /// business state is saved.
        /// </summary>
        private void btAnag_Click(object sender, EventArgs e)
        {
            bool tmpAutoValidateField = BusinessStateFullInstanceTyped.AutoValidateField;
            bool tmpAutoValidateRow = BusinessStateFullInstanceTyped.AutoValidateRow;
            BusinessStateFullInstanceTyped.AutoValidateField = false;
            BusinessStateFullInstanceTyped.AutoValidateRow = false;
            // Called with the code already on the head, so the company code stays the same while
            // SetCompanyCode runs again with validation switched off.
            BusinessStateFullInstanceTyped.SetCompanyCode(BusinessStateFullInstanceTyped.SPFileHeads[0].CompanyCode, false);
            BusinessStateFullInstanceTyped.AutoValidateField = tmpAutoValidateField;
            BusinessStateFullInstanceTyped.AutoValidateRow = tmpAutoValidateRow;
            // Save runs only after both flags are back to their earlier values.
            BusinessStateFullInstanceTyped.Save();
        }
        #endregion

        #endregion

        #endregion

        #region EDIT_UI METHODS

        /// <summary>
        /// The button starts disabled and is enabled only when the company code is read-only,
        /// non-empty and the form is in VISUALIZATION state. For example, read-only and non-empty
        /// while in another state leaves it disabled.
        /// </summary>
        private void SetBtAnag(bool isCompanyCodeReadOnly, bool isCompanyCodeNotEmpty)
        {
            btAnag.Enabled = false;
            if (isCompanyCodeReadOnly)
            {
                if (isCompanyCodeNotEmpty && StateFormManager.CurrentState == Framework.StateManager.FormState.VISUALIZATION)
                    btAnag.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion

        #endregion
    }
}
