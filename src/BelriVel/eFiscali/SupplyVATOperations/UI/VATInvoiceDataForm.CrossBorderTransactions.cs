/*
 * Keeps the form's cancellation flag and cross-border setting consistent with the invoice data
 * grids. Validating the cancelled editor asks for confirmation before a communication whose file
 * sendings show a cancellation is marked not cancelled. Toggling the cross-border check box locks
 * or unlocks the same permanent-establishment, fiscal-representative and deductibility columns in
 * the issued and received header and row grids. In inserted state, turning it on also blanks or
 * resets those cells.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Objects;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.UserInterfaces;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public partial class VATInvoiceDataForm : BelriVel.eFiscali.SupplyVATOperations.UI.VATInvoiceDataTypedForm
	{
		/// <summary>
		/// Acts only when the editor is being switched off. Setting the flag on never triggers the
		/// check.
		/// </summary>
		private void alrilixCECanceled_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((AlrilixBool)alrilixCECanceled.Value == false)
			{
				// A sending whose generation type is CANCELED or REQUEST_CANCELED counts as a
				// prior cancellation. With no such sending, or no sendings at all, the change goes
				// through without a prompt.
				if (BusinessStateFullInstanceTyped.VATInvoiceDataFileSendings.Where(p => p.FileGenerationType == VATInvoiceDataFileGenerationType.CANCELED || p.FileGenerationType == VATInvoiceDataFileGenerationType.REQUEST_CANCELED).Count() > 0)
				{
					// The Italian prompt warns that the communication is already cancelled and
					// asks whether to return it to a not-cancelled state.
					DialogResult dr = MessageBox.Show("Attenzione, la comunicazione risulta già annullata. Si desidera procedere riportando la comunicazione in uno stato di non annullata?", this.Text, MessageBoxButtons.YesNo);
					if (dr == DialogResult.No)
					{
						// On No, the editor is put back to true and validation is cancelled, so
						// the user's change is discarded and focus stays on the editor.
						alrilixCECanceled.Value = true;
						e.Cancel = true;
						// Only in MODIFYING state is the state manager told Validated and then
						// Saved, in that order, after the value has been restored.
						if (StateFormManager.CurrentState == FormState.MODIFYING)
						{
							StateFormManager.Validated();
							StateFormManager.Saved();
						}
					}
				}
			}
		}

		private void alrilixCheckEditCrossBorderTransactions_CheckedChanged(object sender, EventArgs e)
		{
			SetDepencencyCrossBorderTransactions();
		}

		/// <summary>
		/// Checked applies NoEdit to the dependent columns and unchecked applies AllowEdit. The
		/// data is changed only in inserted state.
		/// </summary>
		private void SetDepencencyCrossBorderTransactions()
		{
			if (alrilixCheckEditCrossBorderTransactions.Checked)
			{
				SetCellActivationDepencencyCrossBorderTransactions(Infragistics.Win.UltraWinGrid.Activation.NoEdit);

				// Cells are cleared only while the form is in INSERTED state. In any other state,
				// existing values stay in place and are just made read-only.
				if (StateFormManager.CurrentState == FormState.INSERTED)
				{
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in alrilixUltraGridInvoiceDataIssued.Rows)
					{
						ugr.Cells["OfficeProvince"].Value = null;
						ugr.Cells["PermEstabAddress"].Value = null;
						ugr.Cells["PermEstabStreetNumber"].Value = null;
						ugr.Cells["PermEstabPostalCode"].Value = null;
						ugr.Cells["PermEstabCity"].Value = null;
						ugr.Cells["PermEstabProvince"].Value = null;
						ugr.Cells["PermEstabCountry"].Value = null;
						ugr.Cells["FiscalRepCountryId"].Value = null;
						ugr.Cells["FiscalRepVATFiscalCodeId"].Value = null;
						ugr.Cells["FiscalRepCompanyName"].Value = null;
						ugr.Cells["FiscalRepName"].Value = null;
						ugr.Cells["FiscalRepSurname"].Value = null;
					}
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in alrilixUltraGridInvoiceDataIssuedRows.Rows)
					{
						// Row grids are not blanked like the header grids. Each row gets a
						// deductible rate of 0 and IsDeductible set to false.
						ugr.Cells["DeductibleRate"].Value = 0;
						ugr.Cells["IsDeductible"].Value = false;
					}

					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in alrilixUltraGridInvoiceDataReceived.Rows)
					{
						ugr.Cells["OfficeProvince"].Value = null;
						ugr.Cells["PermEstabAddress"].Value = null;
						ugr.Cells["PermEstabStreetNumber"].Value = null;
						ugr.Cells["PermEstabPostalCode"].Value = null;
						ugr.Cells["PermEstabCity"].Value = null;
						ugr.Cells["PermEstabProvince"].Value = null;
						ugr.Cells["PermEstabCountry"].Value = null;
						ugr.Cells["FiscalRepCountryId"].Value = null;
						ugr.Cells["FiscalRepVATFiscalCodeId"].Value = null;
						ugr.Cells["FiscalRepCompanyName"].Value = null;
						ugr.Cells["FiscalRepName"].Value = null;
						ugr.Cells["FiscalRepSurname"].Value = null;
					}
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in alrilixUltraGridInvoiceDataReceivedRows.Rows)
					{
						ugr.Cells["DeductibleRate"].Value = 0;
						ugr.Cells["IsDeductible"].Value = false;
					}
				}
			}
			else
			{
				// Unchecking only re-enables editing. Values cleared earlier are not restored.
				SetCellActivationDepencencyCrossBorderTransactions(Infragistics.Win.UltraWinGrid.Activation.AllowEdit);
			}
		}

		/// <summary>
		/// Sets one activation on the same column set in all four grids, touching only band 0 of
		/// each. The keys listed here match the cells cleared in
		/// SetDepencencyCrossBorderTransactions, so any column added to one method belongs in the
		/// other too.
		/// </summary>
		private void SetCellActivationDepencencyCrossBorderTransactions(Infragistics.Win.UltraWinGrid.Activation activation)
		{

			Infragistics.Win.UltraWinGrid.ColumnsCollection cc = alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[0].Columns;

			cc["OfficeProvince"].CellActivation = activation;
			cc["PermEstabAddress"].CellActivation = activation;
			cc["PermEstabStreetNumber"].CellActivation = activation;
			cc["PermEstabPostalCode"].CellActivation = activation;
			cc["PermEstabCity"].CellActivation = activation;
			cc["PermEstabProvince"].CellActivation = activation;
			cc["PermEstabCountry"].CellActivation = activation;
			cc["FiscalRepCountryId"].CellActivation = activation;
			cc["FiscalRepVATFiscalCodeId"].CellActivation = activation;
			cc["FiscalRepCompanyName"].CellActivation = activation;
			cc["FiscalRepName"].CellActivation = activation;
			cc["FiscalRepSurname"].CellActivation = activation;

			cc = alrilixUltraGridInvoiceDataIssuedRows.DisplayLayout.Bands[0].Columns;

			cc["DeductibleRate"].CellActivation = activation;
			cc["IsDeductible"].CellActivation = activation;

			cc = alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[0].Columns;
				
			cc["OfficeProvince"].CellActivation = activation;
			cc["PermEstabAddress"].CellActivation = activation;
			cc["PermEstabStreetNumber"].CellActivation = activation;
			cc["PermEstabPostalCode"].CellActivation = activation;
			cc["PermEstabCity"].CellActivation = activation;
			cc["PermEstabProvince"].CellActivation = activation;
			cc["PermEstabCountry"].CellActivation = activation;
			cc["FiscalRepCountryId"].CellActivation = activation;
			cc["FiscalRepVATFiscalCodeId"].CellActivation = activation;
			cc["FiscalRepCompanyName"].CellActivation = activation;
			cc["FiscalRepName"].CellActivation = activation;
			cc["FiscalRepSurname"].CellActivation = activation;

			cc = alrilixUltraGridInvoiceDataReceivedRows.DisplayLayout.Bands[0].Columns;

			cc["DeductibleRate"].CellActivation = activation;
			cc["IsDeductible"].CellActivation = activation;
		}

		#region components

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose. The base class is
			// always called afterwards so its own cleanup runs on both paths.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion components
	}
}
