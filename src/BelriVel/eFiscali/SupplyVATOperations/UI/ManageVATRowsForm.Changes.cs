using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.ListControls;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Modifica massiva delle righe IVA: sostituzioni "vecchio valore -> nuovo valore" sulle righe selezionate
    /// e tasti della griglia (come le sostituzioni di tipo operazione, utilizzo C3, ...)
    /// </summary>
    public partial class ManageVATRowsForm
    {
        #region Sostituzioni
        private void btPaymentType_Click(object sender, EventArgs e)
        {
            ReplaceValue(alrilixCBOldPaymentType, alrilixCBNewPaymentType, "PaymentType_NEW");
        }

        private void btSelfInvoiceType_Click(object sender, EventArgs e)
        {
            ReplaceValue(alrilixCBOldSelfInvoiceType, alrilixCBNewSelfInvoiceType, "SelfInvoiceType_NEW");
        }

        private void btRentType_Click(object sender, EventArgs e)
        {
            ReplaceValue(alrilixCBOldRentType, alrilixCBNewRentType, "RentType_NEW");
        }

        private void btReverseChargeType_Click(object sender, EventArgs e)
        {
            ReplaceValue(alrilixCBOldReverseChargeType, alrilixCBNewReverseChargeType, "ReverseChargeType_NEW");
        }

        private void btSummaryDoc_Click(object sender, EventArgs e)
        {
            ReplaceValue(alrilixCBOldSummaryDoc, alrilixCBNewSummaryDoc, "SummaryDoc_NEW");
        }

        private void btTourismDoc_Click(object sender, EventArgs e)
        {
            ReplaceValue(alrilixCBOldTourismDoc, alrilixCBNewTourismDoc, "TourismDoc_NEW");
        }

        /// <summary>
        /// Sulle righe selezionate con il vecchio valore imposta il nuovo valore della colonna indicata
        /// </summary>
        private void ReplaceValue(AlrilixComboBox oldBox, AlrilixComboBox newBox, string columnKey)
        {
            if (oldBox.SelectedItem == null || newBox.SelectedItem == null ||
                oldBox.SelectedItem.DataValue == null || newBox.SelectedItem.DataValue == null)
            {
                return;
            }

            object oldValue = oldBox.SelectedItem.DataValue;
            object newValue = newBox.SelectedItem.DataValue;

            if (Convert.ToInt32(oldValue) == Convert.ToInt32(newValue))
            {
                return;
            }

            foreach (UltraGridRow row in SelectedRow())
            {
                object value = row.Cells[columnKey].Value;
                if (value == null || value == DBNull.Value || Convert.ToInt32(value) != Convert.ToInt32(oldValue))
                {
                    continue;
                }

                row.Cells[columnKey].Value = newValue;
            }

            if (tabControlProcess.Tabs["data"].Visible)
            {
                tabControlProcess.SelectedTab = tabControlProcess.Tabs["data"];
            }
        }
        #endregion

        #region Pulizia dei valori
        private void btClearOperationType_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldOperationType, alrilixCBNewOperationType);
        }

        private void btClearC3UsageType_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldC3UsageType, alrilixCBNewC3UsageType);
        }

        private void btClearReceiptPaymentType_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldReceiptPaymentType, alrilixCBNewReceiptPaymentType);
        }

        private void btClearPaymentType_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldPaymentType, alrilixCBNewPaymentType);
        }

        private void btClearSummaryDoc_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldSummaryDoc, alrilixCBNewSummaryDoc);
        }

        private void btClearTourismDoc_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldTourismDoc, alrilixCBNewTourismDoc);
        }

        private void btClearSelfInvoiceType_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldSelfInvoiceType, alrilixCBNewSelfInvoiceType);
        }

        private void btClearRentType_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldRentType, alrilixCBNewRentType);
        }

        private void btClearReverseChargeType_Click(object sender, EventArgs e)
        {
            ClearValues(alrilixCBOldReverseChargeType, alrilixCBNewReverseChargeType);
        }

        private void btClearGroupingCode_Click(object sender, EventArgs e)
        {
            this.alrilixTEOldGroupingCode.Value = null;
            this.alrilixTENewGroupingCode.Value = null;
        }

        private void btClearAll_Click(object sender, EventArgs e)
        {
            btClearOperationType_Click(sender, e);
            btClearC3UsageType_Click(sender, e);
            btClearReceiptPaymentType_Click(sender, e);
            btClearGroupingCode_Click(sender, e);
            btClearPaymentType_Click(sender, e);
            btClearSummaryDoc_Click(sender, e);
            btClearTourismDoc_Click(sender, e);
            btClearSelfInvoiceType_Click(sender, e);
            btClearRentType_Click(sender, e);
            btClearReverseChargeType_Click(sender, e);
        }

        private void ClearValues(AlrilixComboBox oldBox, AlrilixComboBox newBox)
        {
            oldBox.Value = null;
            newBox.Value = null;
        }

        // gruppi di sostituzione: nessuna azione all'ingresso
        private void groupReceiptPaymentType_Enter(object sender, EventArgs e)
        {
        }

        private void groupSelfInvoiceType_Enter(object sender, EventArgs e)
        {
        }

        private void groupSummaryDoc_Enter(object sender, EventArgs e)
        {
        }

        private void groupTourismDoc_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region Griglia
        private void queryData_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // righe arrivate con la paginazione: valori "nuovi" iniziali uguali agli attuali
            DataRowView rowView = e.Row.ListObject as DataRowView;
            if (rowView != null)
            {
                InitializeRow(rowView.Row);
            }
        }

        private void queryData_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (queryData.ActiveCell == null)
            {
                return;
            }

            string key = queryData.ActiveCell.Column.Key;
            lbMessageF12.Visible = key == "VATTaxable_NEWROW" || key == "VATAmount_NEWROW";
        }

        /// <summary>
        /// F12 sugli importi della nuova riga: riporta gli importi totali della riga sulle righe selezionate
        /// </summary>
        private void queryData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F12 || queryData.ActiveCell == null)
            {
                return;
            }

            string key = queryData.ActiveCell.Column.Key;
            if (key != "VATTaxable_NEWROW" && key != "VATAmount_NEWROW")
            {
                return;
            }

            queryData.PerformAction(UltraGridAction.ExitEditMode, false, false);
            queryData.ActiveRow.Cells[COLUMN_SELECTED].Value = true;
            foreach (UltraGridRow row in SelectedRow())
            {
                row.Cells["VATTaxable_NEWROW"].Value = row.Cells["VATAttachmentRow_0_VATTaxable"].Value;
                row.Cells["VATAmount_NEWROW"].Value = row.Cells["VATAttachmentRow_0_VATAmount"].Value;
            }
            lbMessageF12.Visible = false;
            e.Handled = true;
        }

        /// <summary>
        /// F6 sulla causale nuova: ricerca della causale contabile
        /// </summary>
        private void reasonCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && queryData.ActiveRow != null)
            {
                ShowLookUpReasonCode(queryData.ActiveRow.Cells["ReasonCode_NEW"].Text, queryData.ActiveRow);
            }
        }
        #endregion
    }
}
