/*
 * Part of the VAT telematic file form. It sets the display format of the grand-total amount
 * controls, and its two buttons ask the business object to recalculate customer or supplier totals
 * and then push the results back to the bound controls. The physical-person check box switches
 * between the physical-person and non-physical-person group boxes and tabs, but only while
 * GetAllowModifyGeneratedVatFile lets the file be edited. Dispose releases the designer's
 * component container before the base form is disposed.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Objects;

namespace BelriVel.eFiscali.SupplyVATOperations.UI {
    public partial class TelematicVATFileForm : TelematicVATFileTypedForm {
        #region Costanti
        #endregion Costanti

        #region Property
        #endregion Property

        #region Metodi esterni
        #endregion Metodi esterni

        #region Metodi locali
        /// <summary>
        /// Funzione che aggiorna la struttura di visualizzazione dei campi numerici c/totali
        /// </summary>
        private void SetNumericFormatOfGrandTotals() {
            // Each grand-total control is first detached from the decimal setting, then given a
            // new decimal format. The new format is built from the control's own current Precision
            // and Rounding, so those two values carry over unchanged. Only the third constructor
            // argument is forced to 0. The DEC and DES controls come in pairs: a current-year
            // control and a matching PrevYear control. The DES set has one extra pair
            // (TaxableOpWithVAT), so any control added to the layout needs its own pair of lines
            // here.
            alrilixDECAmountOp.DecimalSettingDependent = false;
            alrilixDECAmountOp.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDECAmountOp.NumericFormat.Precision, 0, alrilixDECAmountOp.NumericFormat.Rounding);
            alrilixDECAmountOpPrevYear.DecimalSettingDependent = false;
            // Same type and constructor as the line above, written with fully qualified global::
            // names. This is the PrevYear twin of the AmountOp control.
            alrilixDECAmountOpPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDECAmountOpPrevYear.NumericFormat.Precision, 0, alrilixDECAmountOpPrevYear.NumericFormat.Rounding);
            alrilixDECNotTaxableOp.DecimalSettingDependent = false;
            alrilixDECNotTaxableOp.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDECNotTaxableOp.NumericFormat.Precision, 0, alrilixDECNotTaxableOp.NumericFormat.Rounding);
            alrilixDECNotTaxableOpPrevYear.DecimalSettingDependent = false;
            alrilixDECNotTaxableOpPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDECNotTaxableOpPrevYear.NumericFormat.Precision, 0, alrilixDECNotTaxableOpPrevYear.NumericFormat.Rounding);
            alrilixDECOpExemptFromVAT.DecimalSettingDependent = false;
            alrilixDECOpExemptFromVAT.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDECOpExemptFromVAT.NumericFormat.Precision, 0, alrilixDECOpExemptFromVAT.NumericFormat.Rounding);
            alrilixDECOpExemptFromVATPrevYear.DecimalSettingDependent = false;
            alrilixDECOpExemptFromVATPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDECOpExemptFromVATPrevYear.NumericFormat.Precision, 0, alrilixDECOpExemptFromVATPrevYear.NumericFormat.Rounding);
            alrilixDECTaxableOp.DecimalSettingDependent = false;
            alrilixDECTaxableOp.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDECTaxableOp.NumericFormat.Precision, 0, alrilixDECTaxableOp.NumericFormat.Rounding);
            alrilixDECTaxableOpPrevYear.DecimalSettingDependent = false;
            alrilixDECTaxableOpPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDECTaxableOpPrevYear.NumericFormat.Precision, 0, alrilixDECTaxableOpPrevYear.NumericFormat.Rounding);
            alrilixDECTaxableOpWithVATNotInInvoice.DecimalSettingDependent = false;
            alrilixDECTaxableOpWithVATNotInInvoice.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDECTaxableOpWithVATNotInInvoice.NumericFormat.Precision, 0, alrilixDECTaxableOpWithVATNotInInvoice.NumericFormat.Rounding);
            alrilixDECTaxableOpWithVATNotInInvoicePrevYear.DecimalSettingDependent = false;
            alrilixDECTaxableOpWithVATNotInInvoicePrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDECTaxableOpWithVATNotInInvoicePrevYear.NumericFormat.Precision, 0, alrilixDECTaxableOpWithVATNotInInvoicePrevYear.NumericFormat.Rounding);
            // The DES group follows the same pattern as the DEC group above. Precision and
            // rounding are read from each control before its format is replaced.
            alrilixDESAmountOp.DecimalSettingDependent = false;
            alrilixDESAmountOp.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDESAmountOp.NumericFormat.Precision, 0, alrilixDESAmountOp.NumericFormat.Rounding);
            alrilixDESAmountOpPrevYear.DecimalSettingDependent = false;
            alrilixDESAmountOpPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDESAmountOpPrevYear.NumericFormat.Precision, 0, alrilixDESAmountOpPrevYear.NumericFormat.Rounding);
            alrilixDESNotTaxableOp.DecimalSettingDependent = false;
            alrilixDESNotTaxableOp.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDESNotTaxableOp.NumericFormat.Precision, 0, alrilixDESNotTaxableOp.NumericFormat.Rounding);
            alrilixDESNotTaxableOpPrevYear.DecimalSettingDependent = false;
            alrilixDESNotTaxableOpPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDESNotTaxableOpPrevYear.NumericFormat.Precision, 0, alrilixDESNotTaxableOpPrevYear.NumericFormat.Rounding);
            alrilixDESOpExemptFromVAT.DecimalSettingDependent = false;
            alrilixDESOpExemptFromVAT.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDESOpExemptFromVAT.NumericFormat.Precision, 0, alrilixDESOpExemptFromVAT.NumericFormat.Rounding);
            alrilixDESOpExemptFromVATPrevYear.DecimalSettingDependent = false;
            alrilixDESOpExemptFromVATPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDESOpExemptFromVATPrevYear.NumericFormat.Precision, 0, alrilixDESOpExemptFromVATPrevYear.NumericFormat.Rounding);
            alrilixDESTaxableOp.DecimalSettingDependent = false;
            alrilixDESTaxableOp.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDESTaxableOp.NumericFormat.Precision, 0, alrilixDESTaxableOp.NumericFormat.Rounding);
            alrilixDESTaxableOpPrevYear.DecimalSettingDependent = false;
            alrilixDESTaxableOpPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDESTaxableOpPrevYear.NumericFormat.Precision, 0, alrilixDESTaxableOpPrevYear.NumericFormat.Rounding);
            // This current-year control has no DEC counterpart. Its PrevYear twin is set last, at
            // the end of the method.
            alrilixDESTaxableOpWithVAT.DecimalSettingDependent = false;
            alrilixDESTaxableOpWithVAT.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDESTaxableOpWithVAT.NumericFormat.Precision, 0, alrilixDESTaxableOpWithVAT.NumericFormat.Rounding);
            alrilixDESTaxableOpWithVATNotInInvoice.DecimalSettingDependent = false;
            alrilixDESTaxableOpWithVATNotInInvoice.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.AlrilixDecimal, alrilixDESTaxableOpWithVATNotInInvoice.NumericFormat.Precision, 0, alrilixDESTaxableOpWithVATNotInInvoice.NumericFormat.Rounding);
            alrilixDESTaxableOpWithVATNotInInvoicePrevYear.DecimalSettingDependent = false;
            alrilixDESTaxableOpWithVATNotInInvoicePrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDESTaxableOpWithVATNotInInvoicePrevYear.NumericFormat.Precision, 0, alrilixDESTaxableOpWithVATNotInInvoicePrevYear.NumericFormat.Rounding);
            alrilixDESTaxableOpWithVATPrevYear.DecimalSettingDependent = false;
            alrilixDESTaxableOpWithVATPrevYear.NumericFormat = new global::BelriVel.Framework.BaseControls.AlrilixNumericFormat(global::BelriVel.Framework.BaseTypes.AlrilixNumericTypes.AlrilixDecimal, alrilixDESTaxableOpWithVATPrevYear.NumericFormat.Precision, 0, alrilixDESTaxableOpWithVATPrevYear.NumericFormat.Rounding);
        }
        #endregion Metodi locali

        #region Bottoni
        /// <summary>
        /// The totals are computed by the business object, not by the form. The CurrencyManager
        /// refresh afterwards makes the bound controls read the new values again. Without it, they
        /// could keep showing the totals from before the calculation.
        /// </summary>
        private void btCalculateCustomersGrandTotals_Click(object sender, EventArgs e) {
            BusinessStateFullTyped.CalculateCustomersGrandTotals();
            businessBindingSource.CurrencyManager.Refresh();
        }

        /// <summary>
        /// Mirrors the customers button, but for the supplier totals. The same rule holds:
        /// recalculate first, then refresh the binding.
        /// </summary>
        private void btCalculateSuppliersGrandTotals_Click(object sender, EventArgs e) {
            BusinessStateFullTyped.CalculateSuppliersGrandTotals();
            businessBindingSource.CurrencyManager.Refresh();
        }
        #endregion Bottoni

        #region Campi e relative proprietà
        /// <summary>
        /// Keeps the two person-type group boxes mutually exclusive: exactly one is enabled, and
        /// its tab is brought to the front. The enabled box is switched on before the tab changes,
        /// and the other box is switched off after.
        /// </summary>
        private void alrilixCEPhysicalPerson_CheckedValueChanged(object sender, EventArgs e) {
            // When editing is not allowed, the handler does nothing. The group boxes and the
            // selected tab then stay as they were, even though the check box value changed.
            if (GetAllowModifyGeneratedVatFile(BusinessStateFullTyped.CreationType)) {
                // The check box value is cast to AlrilixBool and compared with true. Checked
                // selects the physical-person layout; any other value falls to the else branch.
                if ((AlrilixBool)this.alrilixCEPhysicalPerson.Value == true) {
                    this.gbPhysicalPerson.Enabled = true;
                    // The tab is looked up by its key in TabPages. Renaming the "PhysicalPerson"
                    // tab key breaks this selection.
                    this.tcMaster.SelectedTab = this.tcMaster.TabPages["PhysicalPerson"];
                    this.gbNotPhysicalPerson.Enabled = false;
                } else {
                    this.gbNotPhysicalPerson.Enabled = true;
                    // The same key lookup, here for the "NotPhysicalPerson" tab.
                    this.tcMaster.SelectedTab = this.tcMaster.TabPages["NotPhysicalPerson"];
                    this.gbPhysicalPerson.Enabled = false;
                }
            }
        }
        #endregion Campi e relative proprietà
        /// <summary>
        /// Editing is allowed either when the allowModifyGeneratedVatFile field is set, or when the
        /// file was not produced by generation. For example, with the field false, a Generated
        /// creation type returns false and a different creation type returns true. With the field
        /// true, every creation type returns true.
        /// </summary>
        private bool GetAllowModifyGeneratedVatFile(VATFileCreationType creationType) {
            return this.allowModifyGeneratedVatFile || (creationType != VATFileCreationType.Generated);
        }

        #region Tabpage
        #endregion Tabpage

        /// <summary>
        /// Memorizza tutte le risorse in uso.
        /// </summary>
        /// <param name="disposing">true se le risorse gestite devono essere eliminate; false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            // components is only disposed when disposing is true, that is, on an explicit Dispose
            // call rather than a finalizer path. The null check covers a form whose designer
            // created no container.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base form's cleanup always runs, whether or not components existed.
            base.Dispose(disposing);
        }
    }
}
