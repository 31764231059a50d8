/*
 * Lays out three Infragistics grids for an invoice-data communication: the received-invoice grid,
 * its VAT rows grid and the file-sendings grid. Each layout method hides bookkeeping columns, then
 * shows the remaining columns in the order its blocks appear, using a shared position counter, and
 * sets fixed widths and read-only cells. The button handlers follow one pattern: refuse to run
 * unless the form is in VISUALIZATION, call an export, send or cancellation method on
 * BusinessStateFullInstanceTyped, show the message it returns, and call Save. They then bring
 * StateFormManager in line with the business object's state. The InitializeLayout handlers set a
 * default sort order and drop the first DocumentType choice from each grid's combo.
 */
#region using
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BelriVel.Framework;
using BelriVel.Framework.EncodeWr;
using BelriVel.Framework.Enums;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.DL;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.PKC;
#endregion
 
namespace BelriVel.eFiscali.SupplyVATOperations.UI
{
	public partial class VATInvoiceDataForm : VATInvoiceDataTypedForm
	{
        #region event handling

        /// <summary>
        /// Lays out the received-invoice grid. Clicking a header sorts on that one column, and long
        /// headers wrap. Band 1, the child band, is hidden, so only the top-level invoice rows are
        /// shown. Every key used below must match a column in the bound band.
        /// </summary>
        private void SetDetailsReceivedBehaviour()
        {
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[1].Hidden = true;

            // Each visible column takes the next value of this counter, so the order of the blocks
            // below is the left-to-right order on screen. For example, SupplyRowProgr gets 0,
            // SourceApplType 1 and CustSupplCode 2. Moving a block moves its column.
            int visiblePosition = 0;
            UltraGridColumn ugc = null;
            Infragistics.Win.UltraWinGrid.ColumnsCollection ugccs = this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[0].Columns;

            // These columns stay in the data source for keys, audit and lookups but are never
            // shown. The rest of the band is made visible explicitly below.
            ugccs["SupplyProgr"].Hidden = true;
            ugccs["MadeDate"].Hidden = true;
            ugccs["MadeUser"].Hidden = true;
            ugccs["UpdateDate"].Hidden = true;
            ugccs["UpdateUser"].Hidden = true;
            ugccs["CustSupplType"].Hidden = true;
            ugccs["CompanyCode"].Hidden = true;
            ugccs["VATYear"].Hidden = true;
            ugccs["CustomerSupplier_SourceApplType"].Hidden = true;
            ugccs["CustomerSupplier_PhysicalPerson"].Hidden = true;
            ugccs["CustomerSupplier_VATDataExclusion"].Hidden = true;
            ugccs["CustomerSupplier_ForeignFiscalCode"].Hidden = true;
            ugccs["CustomerSupplier_CrossBorderTransactionsInclusion"].Hidden = true;
            ugccs["VATRegister_VATRegisterType"].Hidden = true;

            // ActivateOnly lets the user select and copy the cell but not edit it. Columns without
            // this line keep the grid's default activation.
            ugc = ugccs["SupplyRowProgr"];
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["SourceApplType"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["CustSupplCode"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 60;

            ugc = ugccs["CountryId"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["VATFiscalCodeId"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["FiscalCode"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["CompanyName"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["Name"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["Surname"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["DocumentType"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["DocumentRegistrationDate"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 100;

            ugc = ugccs["DocumentDate"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 100;

            ugc = ugccs["DocumentNumber"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 100;

            ugc = ugccs["ProtocolNumber"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 100;

            ugc = ugccs["VATRegisterId"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 100;

            ugc = ugccs["OfficeAddress"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["OfficeStreetNumber"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["OfficePostalCode"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["OfficeCity"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["OfficeProvince"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["OfficeCountry"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["PermEstabAddress"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["PermEstabStreetNumber"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["PermEstabPostalCode"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["PermEstabCity"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["PermEstabProvince"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["PermEstabCountry"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            // The fiscal-representative block follows both address blocks, taking positions 27 to
            // 31.
            ugc = ugccs["FiscalRepCountryId"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["FiscalRepVATFiscalCodeId"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["FiscalRepCompanyName"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["FiscalRepName"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["FiscalRepSurname"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            // FileName and FilePosition come last, at positions 32 and 33, giving 34 visible
            // columns in all. Both are read-only, like SupplyRowProgr.
            ugc = ugccs["FileName"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 200;

            ugc = ugccs["FilePosition"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 100;
        }

        /// <summary>
        /// Lays out the VAT rows grid in the same way as the received grid, but only band 0 is
        /// touched and no child band is hidden. Ten columns are shown, at positions 0 to 9.
        /// </summary>
        private void SetDetailsReceivedRowsBehaviour()
        {
            this.alrilixUltraGridInvoiceDataReceivedRows.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.alrilixUltraGridInvoiceDataReceivedRows.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

            int visiblePosition = 0;
            UltraGridColumn ugc = null;
            Infragistics.Win.UltraWinGrid.ColumnsCollection ugccs = this.alrilixUltraGridInvoiceDataReceivedRows.DisplayLayout.Bands[0].Columns;

            // Hides the key, year, source and audit columns that tie each VAT row to its parent
            // invoice.
            ugccs["SupplyProgr"].Hidden = true;
            ugccs["SupplyRowProgr"].Hidden = true;
            ugccs["CompanyGroupCode"].Hidden = true;
            ugccs["VATYear"].Hidden = true;
            ugccs["SourceApplType"].Hidden = true;
            ugccs["MadeDate"].Hidden = true;
            ugccs["MadeUser"].Hidden = true;
            ugccs["UpdateDate"].Hidden = true;
            ugccs["UpdateUser"].Hidden = true;

            // The row counter is the only read-only column in this grid and sits first, at
            // position 0.
            ugc = ugccs["SupplyVatRowProgr"];
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["VATCode"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 120;

            // This column appears to carry a joined VAT code description and sits right after the
            // VATCode column, at position 2.
            ugc = ugccs["VATCodeCode_VATName"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 180;

            ugc = ugccs["TaxableAmount"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["VATAmount"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["TaxRate"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["Nature"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["ChargeabilityTax"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            ugc = ugccs["DeductibleRate"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 150;

            // IsDeductible is the last column, at position 9.
            ugc = ugccs["IsDeductible"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 80;
        }

        /// <summary>
        /// Lays out the file-sendings grid. Users may add rows but not delete them. Unlike the
        /// other two grids, this one gets no header-sort or header-wrap setting here.
        /// </summary>
        private void SetDetailsFileSendings()
        {
            this.alrilixUltraGridInvoiceDataFileSendings.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.alrilixUltraGridInvoiceDataFileSendings.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;

            int visiblePosition = 0;
            UltraGridColumn ugc = null;
            Infragistics.Win.UltraWinGrid.ColumnsCollection ugccs = this.alrilixUltraGridInvoiceDataFileSendings.DisplayLayout.Bands[0].Columns;

            // FileContent, HubLink and Note are hidden, but their cell values are still read by
            // alrilixUltraGridInvoiceDataFileSendings_ClickCellButton for the note and link
            // buttons.
            ugccs["SupplyProgr"].Hidden = true;
            ugccs["SupplyRowProgr"].Hidden = true;
            ugccs["FileContent"].Hidden = true;
            ugccs["HubLink"].Hidden = true;
            ugccs["Note"].Hidden = true;
            ugccs["MadeDate"].Hidden = true;
            ugccs["MadeUser"].Hidden = true;
            ugccs["UpdateDate"].Hidden = true;
            ugccs["UpdateUser"].Hidden = true;

            // The generation columns, from FileName to FileValidated at positions 0 to 3, are
            // read-only. FileSendingDate, FileState and FileId at 4 to 6 keep the default
            // activation.
            ugc = ugccs["FileName"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 200;
            
            ugc = ugccs["FileGenerationType"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 130;

            ugc = ugccs["FileGenerationDate"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 130;

            ugc = ugccs["FileValidated"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 50;

            ugc = ugccs["FileSendingDate"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 130;

            ugc = ugccs["FileState"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 180;

            ugc = ugccs["FileId"];
            ugc.Hidden = false;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 140;

            // Only the positions of the two button columns are set, at 7 and 8, placing them
            // between FileId and CanceledFileName. Their keys are the same constants the
            // ClickCellButton handler compares against.
            ugccs[AgyoStateLinkFieldName].Header.VisiblePosition = visiblePosition++;
            ugccs[ViewNoteFieldName].Header.VisiblePosition = visiblePosition++;

            // CanceledFileName and HubId close the layout at positions 9 and 10, both read-only.
            ugc = ugccs["CanceledFileName"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 200;

            ugc = ugccs["HubId"];
            ugc.Hidden = false;
            ugc.CellActivation = Activation.ActivateOnly;
            ugc.Header.VisiblePosition = visiblePosition++;
            ugc.Width = 100;
        }

        /// <summary>
        /// Returns false after showing the exception text as an error if ProtectKey's module check
        /// throws. It returns true otherwise, so success means only that no exception was raised.
        /// </summary>
        private bool VerifyModule()
        {
            try
            {
                ProtectKey protectKey = new ProtectKey();
                protectKey.VerifyInvoiceDataCommunicationModule();
            }
            catch (Exception e)
            {
                MessageView.Show(MessageView.Level.Error, e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the telematic files to disk and saves the result. It runs only when no edit is
        /// pending and the communication is not marked Canceled.
        /// </summary>
        private void btSaveFileOnDisk_Click(object sender, EventArgs e)
        {
            if (this.StateFormManager.CurrentState != FormState.VISUALIZATION)
            {
                MessageBox.Show("Attenzione! ci sono modifiche in corso non ancora confermate. Per eseguire l'operazione di esportazione file su disco è necessario prima confermare le modifiche");
                return;
            }

            try
            {
                // Canceled is compared with true, so a false value lets the export go ahead.
                if (this.BusinessStateFullInstanceTyped.Canceled == true)
                {
                    MessageBox.Show("Attenzione, operazione non ammessa, la comunicazione è già stata precedentemente annullata");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Starts empty, so if the export returns no results no message box is shown.
                    string exportResult = string.Empty;

                    VATInvoiceDataExportResult[] results = this.BusinessStateFullInstanceTyped.ExportTelematicFiles();
                    foreach (VATInvoiceDataExportResult result in results)
                    {
                        // Each result description is followed by a blank line. For example,
                        // results with descriptions "A" and "B" build "A\n\nB\n\n".
                        exportResult = exportResult + result.ToDescription() + "\n\n";
                    }

                    if (!string.IsNullOrEmpty(exportResult))
                    {
                        MessageBox.Show(exportResult);
                    }

                    // The flag stays true only for the duration of this Save. It is reset just
                    // below and also in the catch block, so a failing export or save does not
                    // leave it set.
                    this.BusinessStateFullInstanceTyped.CheckModeBulkUpdate = true;

                    // Save is called first. Validated and Saved are raised only if it succeeds and
                    // the form has moved to MODIFYING, which returns the form to its saved state.
                    if (this.Save() && this.StateFormManager.CurrentState == FormState.MODIFYING)
                    {
                        this.StateFormManager.Validated();
                        this.StateFormManager.Saved();
                    }

                    this.BusinessStateFullInstanceTyped.CheckModeBulkUpdate = false;

                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception err)
            {
                // Restores the cursor here because the normal reset is skipped when the export or
                // save throws.
                Cursor.Current = Cursors.Default;

                MessageBox.Show(err.Message);
                this.BusinessStateFullInstanceTyped.CheckModeBulkUpdate = false;
            }

            // Runs after both success and a caught exception. If the business object still holds
            // unsaved changes, the form is moved to Editing and then Validated so those changes
            // show as pending.
            if (this.BusinessStateFullInstanceTyped.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Modified)
            {
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }
        }

        /// <summary>
        /// Exports a total cancellation of the communication. The guards match
        /// btSaveFileOnDisk_Click: no pending edits and not already Canceled. Unlike that handler,
        /// it asks for confirmation and does not touch CheckModeBulkUpdate.
        /// </summary>
        private void btCancelAll_Click(object sender, EventArgs e)
        {
            if (this.StateFormManager.CurrentState != FormState.VISUALIZATION)
            {
                MessageBox.Show("Attenzione! ci sono modifiche in corso non ancora confermate. Per eseguire l'operazione di annullamento è necessario prima confermare le modifiche");
                return;
            }

            try
            {
                if (this.BusinessStateFullInstanceTyped.Canceled == true)
                {
                    MessageBox.Show("Attenzione, operazione non ammessa, la comunicazione è già stata precedentemente annullata");
                }
                else
                {
                    // Answering No returns from inside the try block, which also skips the final
                    // state check at the end of the method.
                    if (MessageBox.Show("Attenzione! l'operazione comporta l'annullamento totale della comunicazione. Sei sicuro di volere continuare?", this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    } 

                    // The cancellation result is shown before saving, so the user sees it even if
                    // Save then fails and the catch reports that error.
                    VATInvoiceDataTotalCancellationResult result = this.BusinessStateFullInstanceTyped.ExportTotalCancellation();
                    MessageBox.Show(result.ToDescription());

                    if (this.Save() && this.StateFormManager.CurrentState == FormState.MODIFYING)
                    {
                        this.StateFormManager.Validated();
                        this.StateFormManager.Saved();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (this.BusinessStateFullInstanceTyped.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Modified)
            {
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }
        }

        /// <summary>
        /// Sends the telematic files and shows the message returned through the out parameter.
        /// Unlike the disk export, this handler does not check Canceled.
        /// </summary>
        private void btUploadToAgyo_Click(object sender, EventArgs e)
        {
            if (this.StateFormManager.CurrentState != FormState.VISUALIZATION)
            {
                MessageBox.Show("Attenzione! ci sono modifiche in corso non ancora confermate. Per eseguire l'operazione di invio file su LorbeZo è necessario prima confermare le modifiche");
                return;
            }

            try
            {
                string message = null;
                this.BusinessStateFullInstanceTyped.SendTelematicFiles(out message);

                // The message comes only from SendTelematicFiles. If that call throws, the catch
                // shows the exception text instead.
                MessageBox.Show(message);

                if (this.Save() && this.StateFormManager.CurrentState == FormState.MODIFYING)
                {
                    this.StateFormManager.Validated();
                    this.StateFormManager.Saved();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            if (this.BusinessStateFullInstanceTyped.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Modified)
            {
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }
        }

        /// <summary>
        /// Sends a total cancellation after a Yes/No confirmation. Unlike btCancelAll_Click, it
        /// does not check Canceled first.
        /// </summary>
        private void btCancelAllToAgyo_Click(object sender, EventArgs e)
        {
            if (this.StateFormManager.CurrentState != FormState.VISUALIZATION)
            {
                MessageBox.Show("Attenzione! ci sono modifiche in corso non ancora confermate. Per eseguire l'operazione di annullamento è necessario prima confermare le modifiche");
                return;
            }

            try
            {
                // Answering No returns before anything is sent and skips the final state check
                // below.
                if (MessageBox.Show("Attenzione! l'operazione comporta l'annullamento totale della comunicazione. Sei sicuro di volere continuare?", this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                } 

                string message = null;
                this.BusinessStateFullInstanceTyped.SendTotalCancellation(out message);

                MessageBox.Show(message);
                
                if (this.Save() && this.StateFormManager.CurrentState == FormState.MODIFYING)
                {
                    this.StateFormManager.Validated();
                    this.StateFormManager.Saved();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            // Same closing step as the other handlers: pending business changes put the form back
            // into Editing and then Validated.
            if (this.BusinessStateFullInstanceTyped.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Modified)
            {
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }
        }

        /// <summary>
        /// Reads the console link from the application configurations for the current connection.
        /// If the link is null or empty, it tells the user and stops.
        /// </summary>
        private void btAgyoConsoleLink_Click(object sender, EventArgs e)
        {
            ApplicationConfigurations appConfig = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
            string agyoLinkURN = appConfig.GetAgyoConsoleLink();

            if (string.IsNullOrEmpty(agyoLinkURN))
            {
                MessageBox.Show("Collegamento a console LorbeZo non indicata nei Parametri comunicazioni trimestrali");
                return;
            }

            // Process.Start hands the configured string to the operating system shell, which opens
            // it with its associated program.
            Process.Start(agyoLinkURN);
        }

        /// <summary>
        /// Shows the communication's Note text in the notepad helper, titled with the form caption.
        /// </summary>
        private void btSummary_Click(object sender, EventArgs e)
        {
            NotepadHelper.ShowMessage(this.BusinessStateFullInstanceTyped.Note, this.Text);
        }

        /// <summary>
        /// Handles the two button columns of the file-sendings grid, dispatching on the clicked
        /// column key. Clicks in any other column do nothing.
        /// </summary>
        private void alrilixUltraGridInvoiceDataFileSendings_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == ViewNoteFieldName)
            {
                // Reads the hidden Note cell of the clicked row and casts its value to string
                // before showing it.
                NotepadHelper.ShowMessage((string)this.alrilixUltraGridInvoiceDataFileSendings.Rows[e.Cell.Row.Index].Cells["Note"].Value, this.Text);
                return;
            }
            else if (e.Cell.Column.Key == AgyoStateLinkFieldName)
            {
                // The hidden HubLink cell is opened only when its value is not null. Otherwise the
                // user is told no link is available.
                if (this.alrilixUltraGridInvoiceDataFileSendings.Rows[e.Cell.Row.Index].Cells["HubLink"].Value != null)
                {
                    string link = (string)this.alrilixUltraGridInvoiceDataFileSendings.Rows[e.Cell.Row.Index].Cells["HubLink"].Value;
                    Process.Start(link);
                    return;
                }
                else
                {
                    MessageBox.Show("Collegamento a console LorbeZo non disponibile");
                }
            }
        }

        /// <summary>
        /// Sets the issued grid's default sort to CustSupplCode, then DocumentDate, then
        /// DocumentNumber, all ascending because the second argument is false. Existing sort
        /// columns are cleared first so the three keys are not added twice.
        /// </summary>
        private void alrilixUltraGridInvoiceDataIssued_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[0].SortedColumns.Add("CustSupplCode", false);
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[0].SortedColumns.Add("DocumentDate", false);
            this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[0].SortedColumns.Add("DocumentNumber", false);

            // The DocumentType editor is cast to AlrilixComboBox with an EnumManager data source.
            // Its first entry is then removed from that list, so it cannot be chosen in this grid.
            AlrilixComboBox comboBox = ((AlrilixComboBox)this.alrilixUltraGridInvoiceDataIssued.DisplayLayout.Bands[0].Columns["DocumentType"].EditorComponent);
            EnumManager enumManager = (EnumManager)comboBox.DataSource;
            enumManager.RemoveAt(0);
        }

        /// <summary>
        /// Same as the issued-grid handler, but received invoices sort by CustSupplCode,
        /// DocumentRegistrationDate and ProtocolNumber, ascending.
        /// </summary>
        private void alrilixUltraGridInvoiceDataReceived_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[0].SortedColumns.Add("CustSupplCode", false);
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[0].SortedColumns.Add("DocumentRegistrationDate", false);
            this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[0].SortedColumns.Add("ProtocolNumber", false);

            // Removes the first DocumentType entry from this grid's combo list as well.
            AlrilixComboBox comboBox = ((AlrilixComboBox)this.alrilixUltraGridInvoiceDataReceived.DisplayLayout.Bands[0].Columns["DocumentType"].EditorComponent);
            EnumManager enumManager = (EnumManager)comboBox.DataSource;
            enumManager.RemoveAt(0);
        }

        #endregion
    }
}
