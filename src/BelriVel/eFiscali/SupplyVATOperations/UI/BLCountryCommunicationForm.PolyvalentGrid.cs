/*
 * Configures and handles a grid of supply rows on the country communication form, plus two command
 * buttons. When the grid binds, the layout handler hides every column, then shows and orders a
 * fixed set of identity, address and amount columns. Editing a customer or supplier code re-checks
 * warnings pending in the business state's ignore list and may clear the code after asking the
 * user. A code that fails to set is sent to a smart lookup, and the resolved code replaces the
 * typed one. The buttons recompute the over-threshold flag or reapply the company code and save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.UserInterfaces;

using BelriVel.Framework.StateManager;
using BelriVel.Framework.Exceptions;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.BaseControls;
using BelriVel.Framework.GridControls;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.Exceptions;

using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.UI;

namespace BelriVel.eFiscali.SupplyVATOperations.UI 
{ 
	public partial class BLCountryCommunicationForm : BLCountryCommunicationTypedForm
	{ 

        #region table polivalente
        #region COLUMNs

        /// <summary>
        /// Hides every column first, so any column not named below stays hidden. A single counter
        /// then hands out visible positions in listing order, 0 for SupplyRowProgr up to 28 for
        /// VariationNoteVATAmountDB. Each key is looked up by name in band 0.
        /// </summary>
        void alrilixUGPolivalente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the root band is configured; any child band keeps its default layout.
            ColumnsCollection collection = e.Layout.Bands[0].Columns;
            // Lets long headers wrap onto several lines instead of widening the column.
            alrilixUGPolivalente.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

            UltraGridColumn col;
            int cnt = 0;

            //set all columns as invisible
            foreach (UltraGridColumn column in collection)
            {
                // Hiding by default means a property added to the row object later does not appear
                // unless it is listed here.
                column.Hidden = true;
            }

            // SupplyRowProgr
            col = collection["SupplyRowProgr"];
            col.Hidden = false;
            // This is the only column given an explicit caption; the others keep their default
            // header text.
            col.Header.Caption = "Progressivo riga";
            col.Header.VisiblePosition = cnt++;

            // SourceApplTypeC
            col = collection["SourceApplTypeC"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            // CustSupplTypeC
            col = collection["CustSupplTypeC"];
            // This column stays hidden but still takes position 2, so visible positions jump from
            // 1 to 3. Its value is read from the active row when a CustSupplCodeC lookup runs.
            col.Hidden = true;
            col.Header.VisiblePosition = cnt++;

            // CustSupplCodeC
            col = collection["CustSupplCodeC"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            //-----------
            // SourceApplTypeS
            col = collection["SourceApplTypeS"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            // CustSupplTypeS
            col = collection["CustSupplTypeS"];
            // Hidden like CustSupplTypeC, it takes position 5 and supplies the type for the
            // CustSupplCodeS lookup.
            col.Hidden = true;
            col.Header.VisiblePosition = cnt++;

            // CustSupplCodeS
            col = collection["CustSupplCodeS"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            // FamilyName
            col = collection["FamilyName"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            // FirstName
            col = collection["FirstName"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["BirthDate"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["BirthCity"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["BirthProvince"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["ForeignStateCode"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["CompanyName"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["LegalCity"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["LegalStateCode"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            col = collection["LegalAddress"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            // VATCode
            col = collection["VATCode"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;

            // TaxableAmountCR
            col = collection["TaxableAmountCR"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            // Width is set on the column reached through its header. This amount column and each
            // one after it gets a width of 150.
            col.Header.Column.Width = 150;

            // VATAmountCR
            col = collection["VATAmountCR"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // GoodsAmountCR
            col = collection["GoodsAmountCR"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // ServicesAmountCR
            col = collection["ServicesAmountCR"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // VariationNoteTaxableAmountCR
            col = collection["VariationNoteTaxableAmountCR"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // VariationNoteVATAmountCR
            col = collection["VariationNoteVATAmountCR"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;


            // TaxableOperationDB
            col = collection["TaxableOperationDB"];
            // The DB amount columns continue the same sequence, from position 24 to 28.
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // VATAmountDB
            col = collection["VATAmountDB"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // NoTaxableAmountDB
            col = collection["NoTaxableAmountDB"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // VariationNoteTaxableAmountDB
            col = collection["VariationNoteTaxableAmountDB"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;

            // VariationNoteVATAmountDB
            col = collection["VariationNoteVATAmountDB"];
            col.Hidden = false;
            col.Header.VisiblePosition = cnt++;
            col.Header.Column.Width = 150;
        }
        #endregion

        /// <summary>
        /// Runs for each row the grid initializes. The read-only flag it sets belongs to the form's
        /// company code editor, not to the row, so it is simply set again for every row.
        /// </summary>
        void alrilixUGPolivalente_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            alrilixTECompanyCode.ReadOnly = true;

            // The row's cell-level state is worked out by the shared helper for this grid.
            UpdateRowCellStatePolivalente(e.Row);
        }
        /// <summary>
        /// Acts only on the two code columns and makes two checks in a fixed order: first the
        /// different customer/supplier warning, then the blacklist exclusion. For each one found in
        /// the ignore list, the entry is removed and the user is asked. Answering No sets the
        /// edited code property on the row's SPFileRowsBL object back to null.
        /// </summary>
        void alrilixUGPolivalente_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.Equals("CustSupplCodeC") || e.Cell.Column.Key.Equals("CustSupplCodeS"))
            {
                Warning warning = new DifferentCustomerSupplier();
                if (this.BusinessStateFullInstance.WarningMessageLogListToIgnore.ContainsWarning(warning))
                {
                    new ErrorWarningForm();
                    // The entry is removed before the dialog opens, so it is used up whatever the
                    // user answers, and later edits do not ask about it again.
                    this.BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warning);
                    // Only the column that was edited is cleared. A Yes answer keeps the value.
                    if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, warning.Message) == DialogResult.No)
                    {
                        if (e.Cell.Column.Key.Equals("CustSupplCodeC"))
                            ((SPFileRowsBL)e.Cell.Row.ListObject).CustSupplCodeC = null;
                        else
                            ((SPFileRowsBL)e.Cell.Row.ListObject).CustSupplCodeS = null;
                   }
                } 
                // The warning is built with the row's progressive number, so row 12 gives "Riga
                // 12". This check still runs if the first one has just cleared the code.
                warning = new CustomerSupplierExclusionBlackList("Riga " + ((SPFileRowsBL)e.Cell.Row.ListObject).SupplyRowProgr.ToString(), "Cliente/Fornitore", string.Empty);
                if (this.BusinessStateFullInstance.WarningMessageLogListToIgnore.ContainsWarning(warning))
                {
                    new ErrorWarningForm();
                    this.BusinessStateFullInstance.WarningMessageLogListToIgnore.Remove(warning);
                    // Unlike the first prompt, this one adds a question to the warning text before
                    // asking Yes/No.
                    if (ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.YesNo, MessageBoxIcon.Question, warning.Message + " Continuare?") == DialogResult.No)
                    {
                        if (e.Cell.Column.Key.Equals("CustSupplCodeC"))
                            ((SPFileRowsBL)e.Cell.Row.ListObject).CustSupplCodeC = null;
                        else
                            ((SPFileRowsBL)e.Cell.Row.ListObject).CustSupplCodeS = null;
                    }
                }     
            
            }
        }

        /// <summary>
        /// Handles a value the grid could not put into a code cell. Only CustSupplCodeC and
        /// CustSupplCodeS are handled, and any other column is left as it is. The rejected text
        /// goes to the shared smart lookup together with the business service class name, the
        /// object type name and the property name.
        /// </summary>
        void alrilixUGPolivalente_SettingCellValueOnError(object sender, SetCellValueOnErrorEventArgs arg)
        {
            if (arg.Cell.Column.Key == "CustSupplCodeC")
            {
                // Recupero il valore del CustSupplCode "incriminato" col l'errore
                string toEvaluateValue = (string)arg.Value;
                
                // Istanzio l'oggetto relativo alla riga al quale recupero le informazioni relative alla property CustSupplCode
                IPropertiesCache spfileRowsToEvaluate = arg.Cell.Row.ListObject as IPropertiesCache;

                // The lookup works on the row through its IPropertiesCache view. The resolved code
                // is then read back from that same object with GetValue, not taken from the
                // lookup's return. The customer/supplier type comes from the grid's ActiveRow
                // rather than from arg.Cell.Row.
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(this.ConnectionInstance,
                                                                                  this.InfoSystemInstance,
                                                                                  "BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS",
                                                                                    "SPFileRowsBL",
                                                                                    "CustSupplCodeC",
                                                                                    this.Identity,
                                                                                    spfileRowsToEvaluate,
                                                                                    (CustSupplType)alrilixUGPolivalente.ActiveRow.Cells["CustSupplTypeC"].Value,
                                                                                    toEvaluateValue);
              
                // Assegno alla cella il valore aggiustato ed imposto treaty a true
                arg.Value = spfileRowsToEvaluate.GetValue("CustSupplCodeC");
                arg.Treaty = true;
            }
            else if (arg.Cell.Column.Key == "CustSupplCodeS")
            {
                // Recupero il valore del CustSupplCode "incriminato" col l'errore
                string toEvaluateValue = (string)arg.Value;

                // Istanzio l'oggetto relativo alla riga al quale recupero le informazioni relative alla property CustSupplCode
                IPropertiesCache spfileRowsToEvaluate = arg.Cell.Row.ListObject as IPropertiesCache;

                // Same as the CustSupplCodeC branch, but the property name and the type column use
                // the S suffix.
                CustomerSupplierUtility.ExecuteCustomerSupplierBSSmartLookUp(this.ConnectionInstance,
                                                                                  this.InfoSystemInstance,
                                                                                  "BelriVel.eFiscali.SupplyVATOperations.BS.BLCountryCommunicationBS",
                                                                                    "SPFileRowsBL",
                                                                                    "CustSupplCodeS",
                                                                                    this.Identity,
                                                                                    spfileRowsToEvaluate,
                                                                                    (CustSupplType)alrilixUGPolivalente.ActiveRow.Cells["CustSupplTypeS"].Value,
                                                                                    toEvaluateValue);

                // Assegno alla cella il valore aggiustato ed imposto treaty a true
                arg.Value = spfileRowsToEvaluate.GetValue("CustSupplCodeS");
                arg.Treaty = true;
            }
        }
        #endregion

        /// <summary>
        /// Recomputes the over-threshold flag for the current supply progressive and VAT year, with
        /// VATYear cast to int. It starts as false, so it becomes true only when CheckOverThreshold
        /// returns true.
        /// </summary>
        void alrilixBTChkSoglia_Click(object sender, EventArgs e)
        {
            bool overThreshold = false;

            if (this.BusinessStateFullInstanceTyped.CheckOverThreshold(this.BusinessStateFullInstanceTyped.SupplyProgr,
                                                                                 (int)this.BusinessStateFullInstanceTyped.VATYear,
                                                                                 true))
            {
                overThreshold = true;
            }

            // The business state and the checkbox get the same value, so the screen matches the
            // stored flag.
            this.BusinessStateFullInstanceTyped.SetOverThreshold(overThreshold, true);
            this.alrilixCEOverThreshold.Checked = overThreshold;

            // Editing is signalled before Validated, so the form passes through the editing state
            // and then ends in the validated state.
            this.StateFormManager.Editing();
            this.StateFormManager.Validated();
        }
        /// <summary>
        /// Switches off field and row auto-validation while the company code is reapplied, puts
        /// back the earlier settings, and then saves. Because the flags are restored before Save,
        /// the save runs with the caller's validation settings.
        /// </summary>
        private void btAnag_Click(object sender, EventArgs e)
        {            
            bool oldAutoValidateField = this.BusinessStateFullInstanceTyped.AutoValidateField;
            bool oldAutoValidateRow = this.BusinessStateFullInstanceTyped.AutoValidateRow;
            this.BusinessStateFullInstanceTyped.AutoValidateField = false;
            this.BusinessStateFullInstanceTyped.AutoValidateRow = false;                
            
            // Reapplies the code already held by the first file header, so BLFileDataHeads must
            // have at least one element.
            this.BusinessStateFullInstanceTyped.SetCompanyCode(this.BusinessStateFullInstanceTyped.BLFileDataHeads[0].CompanyCode, false);

            this.BusinessStateFullInstanceTyped.AutoValidateField = oldAutoValidateField;
            this.BusinessStateFullInstanceTyped.AutoValidateRow = oldAutoValidateRow;
            this.BusinessStateFullInstanceTyped.Save();   
        }

        /// <summary>
        /// Disables the button first, so any case that fails a check leaves it off. It is enabled
        /// only when the company code is read-only, not empty, and the form is in VISUALIZATION.
        /// For example, read-only and non-empty while editing still leaves it disabled.
        /// </summary>
        private void SetBtAnag(bool isCompanyCodeReadOnly, bool isCompanyCodeNotEmpty)
        {
            btAnag.Enabled = false;

            if (isCompanyCodeReadOnly)
            {
                if (isCompanyCodeNotEmpty && this.StateFormManager.CurrentState == FormState.VISUALIZATION)
                {
                    btAnag.Enabled = true;
                }
            }
        }
        /// <summary>
        /// The designer components are disposed only on an explicit dispose, and only when the
        /// container exists. The base dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }    
	} 
}
