/*
 * Lets the user edit "_NEW" copies of VAT row fields in the query grid and writes the selected
 * rows back to storage in a background job. When an edit leaves a cell different from its
 * "VATAttachmentRow_0_" counterpart in the same row, the row's COLUMN_SELECTED flag is set.
 * SelectedRow then supplies those flagged rows both to the bulk-replace buttons and to
 * CreateDoWorkArgument. OnDoWorkBackground reads, overwrites and saves each row, and
 * OnWorkCompleted reports the outcome. Per-counterparty totals live in the shared totals
 * dictionary, and the reason-code lookup keeps the target row in lookUpSender until its return
 * event fires.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.BaseProcess;
using BelriVel.Framework.UserInterfaces;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;
using BelriVel.eFiscali.Environment;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SupplyVATOperations.Enumerations;
using BelriVel.Framework.BaseControls;



using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.PKC;

namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
    /// <summary>
    /// Form tab "data" per gestione righe IVA.
    /// </summary>
    public partial class ManageVATRowsForm : ElaborationQueryForm
    {
        /// <summary>
        /// Evento di uscita dalla modifica di una cella della griglia.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryData_AfterExitEditMode(object sender, EventArgs e)
        {
            // The label is hidden at the end of every edit, before the active-cell check, so it
            // disappears even when the handler returns early.
            lbMessageF12.Visible = false;

            // With no active cell there is nothing to compare, so the handler stops.
            if (queryData.ActiveCell == null)
            {
                return;
            }

            // Each case compares a "_NEW" column with its "VATAttachmentRow_0_" counterpart in the
            // same row. A difference sets COLUMN_SELECTED to true. A matching value leaves the
            // flag as it was and never clears it, so a row stays selected after being edited back
            // to its original value.
            switch (queryData.ActiveCell.Column.Key)
            {
                case "OperationType_NEW":
                    {
                        OperationType newValue = (OperationType)queryData.ActiveCell.Value;
                        OperationType value = (OperationType)queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_OperationType"].Value;
                        // UpdateOperationTypeNewRow runs on the underlying DataRow for every
                        // operation type edit, before the comparison, so it runs even when the
                        // value is unchanged.
                        UpdateOperationTypeNewRow(((DataRowView)queryData.ActiveCell.Row.ListObject).Row, newValue);
                        if (newValue != value)
                        {
                            queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }

                        break;
                    }

                case "C3UsageType_NEW":
                    if ((C3UsageType)queryData.ActiveCell.Value != (C3UsageType)queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_C3UsageType"].Value)
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "ReceiptPaymentType_NEW":
                    if ((ReceiptPaymentType)queryData.ActiveCell.Value != (ReceiptPaymentType)queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_ReceiptPaymentType"].Value)
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "PaymentType_NEW":
                    if ((PaymentType)queryData.ActiveCell.Value != (PaymentType)queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_PaymentType"].Value)
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "GroupingCode_NEW":
                    // This column and the ones below are compared with ValueChecker.Equals on the
                    // raw cell values rather than by casting to an enum type.
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_GroupingCode"].Value))
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "VariationNoteRefDate_NEW":
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_VariationNoteRefDate"].Value))
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "ReasonCode_NEW":
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_ReasonCode"].Value))
                    {
                        // A changed reason code is checked by reading it through accountingRsnBS.
                        // The key takes company group, model and source type from the active row
                        // and the year from GlobalParam.
                        AccountingRsnKey key = FillKeyAccountingRsn(queryData.ActiveCell.Value as string, queryData.ActiveRow);
                        accountingRsnBS.Read(key);

                        // A null CurrentKey after Read is treated as "code not found".
                        if (accountingRsnBS.CurrentKey == null)
                        {
                            MessageView.Show(MessageView.Level.Error, "Codice Causale inesistente");
                            // An unknown code is reverted to the original value, and the row's
                            // selection flag is left unchanged.
                            queryData.ActiveCell.Value = queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_ReasonCode"].Value;
                        }
                        else
                        {
                            queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }
                    }

                    break;

                case "VATTaxable_NEWROW":
                    {
                        AlrilixDecimal newValue = new AlrilixDecimal(queryData.ActiveCell.Value);
                        AlrilixDecimal value = new AlrilixDecimal(queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_VATTaxable"].Value);

                        // Trace for an original taxable amount of 100. Typing 150 sets the cell
                        // back to 100 and selects the row. Typing -5 becomes 0 and the selection
                        // is not touched. Typing 40 is kept and the row is selected.
                        if (newValue > value)
                        {
                            queryData.ActiveCell.Value = value;
                            queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }
                        else
                        {
                            // Zero, negative or null values are forced to 0, and this branch does
                            // not set the selection flag.
                            if (newValue <= 0 || newValue.IsNull)
                            {
                                queryData.ActiveCell.Value = 0;
                            }
                            else
                            {
                                queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                            }
                        }

                        break;
                    }

                case "VATAmount_NEWROW":
                    {
                        AlrilixDecimal newValue = new AlrilixDecimal(queryData.ActiveCell.Value);
                        AlrilixDecimal value = new AlrilixDecimal(queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_VATAmount"].Value);

                        // This uses the same clamp as the taxable amount, bounded by the row's
                        // original VAT amount.
                        if (newValue > value)
                        {
                            queryData.ActiveCell.Value = value;
                            queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                        }
                        else
                        {
                            if (newValue <= 0 || newValue.IsNull)
                            {
                                queryData.ActiveCell.Value = 0;
                            }
                            else
                            {
                                queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                            }
                        }

                        break;
                    }

                case "SummaryDoc_NEW":
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_SummaryDoc"].Value))
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "TourismDoc_NEW":
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_TourismDoc"].Value))
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "SelfInvoiceType_NEW":
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_SelfInvoiceType"].Value))
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "RentType_NEW":
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_RentType"].Value))
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;

                case "ReverseChargeType_NEW":
                    if (!ValueChecker.Equals(queryData.ActiveCell.Value, queryData.ActiveCell.Row.Cells["VATAttachmentRow_0_ReverseChargeType"].Value))
                    {
                        queryData.ActiveCell.Row.Cells[COLUMN_SELECTED].Value = true;
                    }

                    break;
            }
        }

        private void btOperationType_Click(object sender, EventArgs e)
        {
            // The bulk replace needs both an old and a new value picked. Choosing the same value
            // for both is a no-op.
            if (alrilixCBOldOperationType.SelectedItem == null || alrilixCBNewOperationType.SelectedItem == null)
            {
                return;
            }

            OperationType oldValue = (OperationType)alrilixCBOldOperationType.SelectedItem.DataValue;
            OperationType newValue = (OperationType)alrilixCBNewOperationType.SelectedItem.DataValue;

            if (oldValue == newValue)
            {
                return;
            }

            // Only rows from SelectedRow are touched, so they are already flagged and the flag is
            // not set again. Among them, only rows whose current "_NEW" value equals the old value
            // are rewritten.
            foreach (UltraGridRow row in SelectedRow())
            {
                if ((OperationType)row.Cells["OperationType_NEW"].Value != oldValue)
                {
                    continue;
                }

                row.Cells["OperationType_NEW"].Value = newValue;
                // Setting the cell is followed by UpdateOperationTypeNewRow on the DataRow, the
                // same call the grid edit handler makes for this column.
                UpdateOperationTypeNewRow(((DataRowView)row.ListObject).Row, newValue);
            }

            // After the replace, the data tab is brought forward if it is visible so the changed
            // rows are on screen.
            if (tabControlProcess.Tabs["data"].Visible)
            {
                tabControlProcess.SelectedTab = tabControlProcess.Tabs["data"];
            }
        }

        private void btC3UsageType_Click(object sender, EventArgs e)
        {
            // This follows the same guard and replace rules as the operation type button, but with
            // no follow-up call on the DataRow.
            if (alrilixCBOldC3UsageType.SelectedItem == null || alrilixCBNewC3UsageType.SelectedItem == null)
            {
                return;
            }

            C3UsageType oldValue = (C3UsageType)alrilixCBOldC3UsageType.SelectedItem.DataValue;
            C3UsageType newValue = (C3UsageType)alrilixCBNewC3UsageType.SelectedItem.DataValue;

            if (oldValue == newValue)
            {
                return;
            }

            foreach (UltraGridRow row in SelectedRow())
            {
                if ((C3UsageType)row.Cells["C3UsageType_NEW"].Value != oldValue)
                {
                    continue;
                }

                row.Cells["C3UsageType_NEW"].Value = newValue;
            }

            if (tabControlProcess.Tabs["data"].Visible)
            {
                tabControlProcess.SelectedTab = tabControlProcess.Tabs["data"];
            }
        }

        private void btReceiptPaymentType_Click(object sender, EventArgs e)
        {
            // This follows the same guard and replace rules as the operation type button, applied
            // to the receipt payment type column.
            if (alrilixCBOldReceiptPaymentType.SelectedItem == null || alrilixCBNewReceiptPaymentType.SelectedItem == null)
            {
                return;
            }

            ReceiptPaymentType oldValue = (ReceiptPaymentType)alrilixCBOldReceiptPaymentType.SelectedItem.DataValue;
            ReceiptPaymentType newValue = (ReceiptPaymentType)alrilixCBNewReceiptPaymentType.SelectedItem.DataValue;

            if (oldValue == newValue)
            {
                return;
            }

            foreach (UltraGridRow row in SelectedRow())
            {
                if ((ReceiptPaymentType)row.Cells["ReceiptPaymentType_NEW"].Value != oldValue)
                {
                    continue;
                }

                row.Cells["ReceiptPaymentType_NEW"].Value = newValue;
            }

            if (tabControlProcess.Tabs["data"].Visible)
            {
                tabControlProcess.SelectedTab = tabControlProcess.Tabs["data"];
            }
        }

        private void btGroupingCode_Click(object sender, EventArgs e)
        {
            // Since && binds tighter than ||, this returns when both texts are empty or when they
            // are equal. An empty old code with a non-empty new one goes ahead.
            if (string.IsNullOrEmpty(alrilixTEOldGroupingCode.Text) && string.IsNullOrEmpty(alrilixTENewGroupingCode.Text) ||
                alrilixTEOldGroupingCode.Text.Equals(alrilixTENewGroupingCode.Text))
            {
                return;
            }

            string oldValue = alrilixTEOldGroupingCode.Text;
            string newValue = alrilixTENewGroupingCode.Text;

            foreach (UltraGridRow row in SelectedRow())
            {
                // Prefixing string.Empty turns a null or DBNull cell into "". With an empty old
                // code, blank cells match and receive the new code.
                if (string.Equals(string.Empty + row.Cells["GroupingCode_NEW"].Value, oldValue))
                {
                    row.Cells["GroupingCode_NEW"].Value = newValue;
                }
            }

            if (tabControlProcess.Tabs["data"].Visible)
            {
                tabControlProcess.SelectedTab = tabControlProcess.Tabs["data"];
            }
        }

        /// <summary>
        /// Runs each single-field replace in sequence. Each one applies its own guards, so a pair
        /// of old/new controls left unset or equal is simply skipped while the others still apply.
        /// </summary>
        private void btAll_Click(object sender, EventArgs e)
        {
            btOperationType_Click(sender, e);
            btC3UsageType_Click(sender, e);
            btReceiptPaymentType_Click(sender, e);
            btGroupingCode_Click(sender, e);
            btPaymentType_Click(sender, e);
            btSummaryDoc_Click(sender, e);
            btTourismDoc_Click(sender, e);
            btSelfInvoiceType_Click(sender, e);
            btRentType_Click(sender, e);
            btReverseChargeType_Click(sender, e);
        }

        /// <summary>
        /// Moving to another grid row refreshes the totals shown for that row's counterparty.
        /// </summary>
        private void queryData_DataNavigatorCurrentChanged(object sender)
        {
            UpdateTotals();
        }

        private void ubNextPage_Click(object sender, EventArgs e)
        {
            Execute();
        }


        /// <summary>
        /// AddTotals accumulates into the existing dictionary entries. Without clearing first, sums
        /// from a previous fill would carry over.
        /// </summary>
        private void ClearTotals()
        {
            totals.Clear();
        }

        /// <summary>
        /// The key is the counterparty type and code joined by an underscore, for example type "C"
        /// and code "123" give "C_123". A null row yields an empty string, which is looked up like
        /// any other key.
        /// </summary>
        private string GetKey(DataRow row)
        {
            if (row == null)
            {
                return string.Empty;
            }

            return string.Format("{0}_{1}", row["VATAttachmentRow_0_CustSupplType"], row["VATAttachmentRow_0_CustSupplCode"]);
        }

        private void AddTotals(DataRow row)
        {
            string key = GetKey(row);

            // The first row seen for a counterparty creates its entry, and later rows add to it.
            if (!totals.ContainsKey(key))
            {
                totals.Add(key, new TotalsItem());
            }

            int counter = 0;
            // The sign comes from the reason's ValueOperation: Positive adds, Negative subtracts,
            // and Memorandum or any other value contributes zero.
            switch ((ValueOperation)row["AccountingRsn_2_ValueOperation"])
            {
                case ValueOperation.Positive:
                    counter = 1;
                    break;

                case ValueOperation.Negative:
                    counter = -1;
                    break;

                case ValueOperation.Memorandum:
                    counter = 0;
                    break;
            }

            // Example for one counterparty: a positive row with taxable 100 and a negative row
            // with taxable 30 leave a total taxable of 70.
            totals[key].VATTaxable += counter * (decimal)row["VATAttachmentRow_0_VATTaxable"];
            totals[key].VATAmount += counter * (decimal)row["VATAttachmentRow_0_VATAmount"];
        }

        private TotalsItem GetTotals(DataRow row)
        {
            string key = GetKey(row);

            // Returns null for a counterparty with no accumulated rows, which UpdateTotals treats
            // as "nothing to show".
            return totals.ContainsKey(key) ? totals[key] : null;
        }

        private void UpdateTotals()
        {
            // The totals editors show the active row's counterparty totals only when the row is
            // bound to a DataRowView and has an entry.
            if (queryData.ActiveRow != null)
            {
                DataRowView rowView = queryData.ActiveRow.ListObject as DataRowView;

                if (rowView != null)
                {
                    TotalsItem currentTotals = GetTotals(rowView.Row);
                    if (currentTotals != null)
                    {
                        alrilixDETotalVATTaxable.Value = currentTotals.VATTaxable;
                        alrilixDETotalVATAmount.Value = currentTotals.VATAmount;
                        return;
                    }
                }
            }

            // In every other case both editors are blanked, so stale totals from a previous row
            // are not left on screen.
            alrilixDETotalVATTaxable.Value = null;
            alrilixDETotalVATAmount.Value = null;
        }

        #region ServicesMethods
        /// <summary>
        /// Evento di ritorno della LookUp della causale.
        /// </summary>
        /// <param name="result"></param>
        private void lookUp_SimpleLookUpReturn(object sender, BaseBusinessKey result)
        {
            // The chosen code is written only when the result carries the expected field.
            // lookUpSender is cleared only in that case and otherwise keeps its row.
            if (result.ContainsKey(lookUpReturnField))
            {
                lookUpSender.Cells["ReasonCode_NEW"].Value = result[lookUpReturnField];
                lookUpSender = null;
            }
        }

        protected void ShowLookUpReasonCode(String value, UltraGridRow lookUpSender)
        {
            // The lookup is built and its return handler attached once, on first use, then reused
            // for later calls.
            if (lookUpReasonCode == null)
            {
                lookUpReasonCode = new SimpleLookUp(ConnectionInstance, InfoSystemInstance, typeof(AccountingRsnBS).FullName, "AccountingRsn", "ReasonCode");
                lookUpReasonCode.SimpleLookUpReturn += new SimpleLookUp.SimpleLookUpReturnEventHandler(lookUp_SimpleLookUpReturn);
            }

            // The target row and return field are stored in fields because the result arrives
            // later through lookUp_SimpleLookUpReturn.
            this.lookUpSender = lookUpSender;

            this.lookUpReturnField = "ReasonCode";
                                                               
            // The key is built from queryData.ActiveRow, while the chosen code is written to the
            // lookUpSender row passed in.
            AccountingRsnKey key = FillKeyAccountingRsn(value, queryData.ActiveRow);

            lookUpReasonCode.Show(key);
        }

        private AccountingRsnKey FillKeyAccountingRsn(String value, UltraGridRow lookUpSender)
        {
            AccountingRsnKey key = new AccountingRsnKey();
            // Company group and model come straight from the row's cells, and the year always
            // comes from GlobalParam.
            key.CompanyGroupCode = (string)lookUpSender.Cells["VATAttachmentRow_0_CompanyGroupCode"].Value;
            key.ModelCode = (string)lookUpSender.Cells["VATAttachmentRow_0_ModelCode"].Value;
            key.VATYear = GlobalParam.Instance.CurrentYear;
            // The source type is set only when its cell is not null. Otherwise the key keeps
            // whatever default AccountingRsnKey has.
            if (lookUpSender.Cells["VATAttachmentRow_0_SourceApplType"].Value != null)
            {
                key.SourceApplType = (SourceApplType)lookUpSender.Cells["VATAttachmentRow_0_SourceApplType"].Value;
            }
            // A null or empty code leaves ReasonCode null in the key.
            if (!ValueChecker.IsNullOrEmpty(value))
            {
                key.ReasonCode = value;
            }
            else
            {
                key.ReasonCode = null;
            }
            return key;
        }
        #endregion

        #region Salvataggio
        /// <summary>
        /// Costruisce l'argomento del salvataggio con i nuovi valori delle righe selezionate
        /// </summary>
        protected override object CreateDoWorkArgument()
        {
            // Each flagged row becomes one item, identified by year, company, document cumulative
            // and document cumulative row. It carries every "_NEW" value the background save
            // writes.
            ManageVATRowsArgument argument = new ManageVATRowsArgument();

            // SelectedRow is enumerated here, so only rows that pass the grid filter and have
            // COLUMN_SELECTED set are saved.
            foreach (UltraGridRow gridRow in SelectedRow())
            {
                DataRow row = ((DataRowView)gridRow.ListObject).Row;
                ManageVATRowsArgumentItem item = new ManageVATRowsArgumentItem(new AlrilixInt(row["VATAttachmentRow_0_VATYear"]), (string)row["VATAttachmentRow_0_CompanyCode"], new AlrilixInt(row["VATAttachmentRow_0_DocCumulative"]), new AlrilixInt(row["VATAttachmentRow_0_DocCumulativeRow"]));
                item.OperationType = (OperationType)row["OperationType_NEW"];
                item.C3UsageType = (C3UsageType)row["C3UsageType_NEW"];
                item.ReceiptPaymentType = (ReceiptPaymentType)row["ReceiptPaymentType_NEW"];
                item.PaymentType = (PaymentType)row["PaymentType_NEW"];
                item.GroupingCode = row["GroupingCode_NEW"] as string;
                item.VariationNoteRefDate = new AlrilixDate(row["VariationNoteRefDate_NEW"]);
                item.ReasonCode = row["ReasonCode_NEW"] as string;
                item.SummaryDoc = new AlrilixBool(row["SummaryDoc_NEW"]);
                item.TourismDoc = new AlrilixBool(row["TourismDoc_NEW"]);
                item.SelfInvoiceType = (SelfInvoiceType)row["SelfInvoiceType_NEW"];
                item.RentType = (RentType)row["RentType_NEW"];
                item.ReverseChargeType = (ReverseChargeType)row["ReverseChargeType_NEW"];
                argument.Items.Add(item);
            }

            return argument;
        }

        /// <summary>
        /// Legge ogni riga IVA dell'argomento, ne sostituisce i valori e la salva
        /// </summary>
        protected override void OnDoWorkBackground(System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // A missing or wrongly typed argument skips the save loop but still reaches the
                // base call.
                ManageVATRowsArgument argument = e.Argument as ManageVATRowsArgument;
                if (argument != null)
                {
                    // One business object instance is used for every item. Each iteration first
                    // reads the item's key and then overwrites the fields.
                    using (VATAttachmentRowBS bs = BelriVel.Framework.Factory.Factory.CreateInstance<VATAttachmentRowBS>(this.ConnectionInstance, null, this.ConnectionInstance, this.InfoSystemInstance))
                    {
                        // The progress bar runs from 0 to the item count and is advanced after
                        // each save, so with 3 items it reports 1, 2, then 3.
                        this.SetProgressMaximum(argument.Items.Count);
                        for (int index = 0; index < argument.Items.Count; index++)
                        {
                            ManageVATRowsArgumentItem item = argument.Items[index];
                            bs.Read(item.Key);
                            bs.OperationType = item.OperationType;
                            bs.C3UsageType = item.C3UsageType;
                            bs.ReceiptPaymentType = item.ReceiptPaymentType;
                            bs.PaymentType = item.PaymentType;
                            bs.GroupingCode = item.GroupingCode;
                            bs.VariationNoteRefDate = item.VariationNoteRefDate;
                            bs.ReasonCode = item.ReasonCode;
                            bs.SummaryDoc = item.SummaryDoc;
                            bs.TourismDoc = item.TourismDoc;
                            bs.SelfInvoiceType = item.SelfInvoiceType;
                            bs.RentType = item.RentType;
                            bs.ReverseChargeType = item.ReverseChargeType;
                            // Each row is saved on its own, so rows saved before a failing one
                            // stay saved.
                            bs.Save();
                            this.SetProgressValue(index + 1);
                        }
                    }
                }

                // e.Result is set only after the loop and the base call succeed. A thrown
                // exception leaves it at its default null.
                base.OnDoWorkBackground(e);
                e.Result = argument;
            }
            catch (Exception ex)
            {
                // Errors from reading or saving are shown as a message instead of propagating out
                // of the worker.
                MessageView.Show(MessageView.Level.Error, ex.Message);
            }
        }

        protected override void OnWorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            base.OnWorkCompleted(e);

            // A null Result, from an exception or a missing argument, suppresses the completion
            // message. Otherwise operationCancelByUser chooses between the interrupted and
            // finished texts.
            if (e.Result != null)
            {
                MessageView.Show(MessageView.Level.Ok, base.operationCancelByUser ? "Operazione interrotta dall'utente." : "Operazione terminata.");
            }
        }
        #endregion

        #region UtilityMethods
        protected IEnumerable<UltraGridRow> SelectedRow()
        {
            // The iterator is lazy and reads the grid when enumerated. It walks the filtered-in,
            // non-group-by rows, so ticked rows hidden by a filter are excluded.
            foreach (UltraGridRow row in queryData.Rows.GetFilteredInNonGroupByRows())
            {
                // The selection cell is cast directly to bool for each visited row.
                if ((bool)row.Cells[COLUMN_SELECTED].Value)
                {
                    yield return row;
                }
            }
        }
        #endregion
    }
}
