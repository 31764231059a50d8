/*
 * Runs the XBRL actions of the CEE account situation form. It enables XBRL controls from flags on
 * the business object, fills a two-sided area list from the company's account areas, and writes
 * the chosen areas back before each save. Button commands calculate balances, create headings and
 * balance rows, generate the XBRL balance and create the XBRL instance. Each long command shows a
 * wait cursor, calls the business object, shows collected messages in a log dialog and restores
 * the cursor in a finally block. Generation may save with the onlyUpdate field set, so the Save
 * override updates the business object without persisting it.
 */
#pragma warning disable 1591

namespace BelriVel.eFiscali.XBRL.UI
{ 
    using System;
    using System.Windows.Forms;
    using BelriVel.eFiscali.Configurations;
	using BelriVel.eFiscali.Xbrl.Import.Ascii;
	using BelriVel.eFiscali.SharedObjects.LookUp;
    using BelriVel.eFiscali.PKC;
	using Messages = BelriVel.eFiscali.Messages;
    using BelriVel.eFiscali.ObjectsLibrary;    
    using ED = BelriVel.eFiscali.XBRL.ED;
    using DL = BelriVel.eFiscali.XBRL.DL;
    using OB = BelriVel.eFiscali.XBRL.Objects;
    using BS = BelriVel.eFiscali.XBRL.BS;
    using UI = BelriVel.eFiscali.XBRL.UI;
    using BelriVel.Framework.BasePresentations;
    using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BaseControls;
    using BelriVel.Framework.GridControls;
    using BelriVel.Framework.GenericDataProvider;
    using BelriVel.Framework.BusinessObjects;
    using BelriVel.Framework.Exceptions;
    using BelriVel.eFiscali.Exceptions;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinGrid;
    using BelriVel.eFiscali.SharedObjects.UI;

    public partial class AccountSituationCEEForm : AccountSituationCEETypedForm, ILookUpCheckParameters
    {
        #region private
        /// <summary>
        /// Sets which XBRL controls can be edited. When the balance sheet XBRL flag is not true,
        /// the XBRL group is enabled and the current text editor is disabled. When the flag is
        /// true, the group is disabled and only the current text editor is enabled. In both cases
        /// the three command buttons are then re-evaluated.
        /// </summary>
        private void SetBehavioursXbrlControls()
        {
            // Gestisco la mostra del gruppo XBRL
            if (!BusinessStateFullTyped.IsBalanceSheetXBRLFlagTrue())
            {
                // Read once and reused below: the linked balance sheet code and the XBRL situation
                // codes depend on the same accounting period check.
                bool enablingByAccountingPeriod = BusinessStateFullTyped.IsXBRLValidAccountPeriod();
                this.ugbXbrlData.Enabled = true;
                if (enablingByAccountingPeriod)
                {
                    this.alrilixTextEditBalanceSheetCodeXBRLLinked.Enabled = true;
                }
                else
                {
                    this.alrilixTextEditBalanceSheetCodeXBRLLinked.Enabled = false;
                }
                // Both XBRL situation codes stay disabled until the period is valid and a linked
                // balance sheet code is set. For example, a valid period with an empty linked code
                // still disables both.
                if (enablingByAccountingPeriod && (!string.IsNullOrEmpty(BusinessStateFullTyped.BalanceSheetCodeXBRLLinked)))
                {
                    this.alrilixTextEditXBRLAccountSituationCode.Enabled = true;
                    this.alrilixTextEditPreviousXBRLAccountSituationCode.Enabled = true;
                }
                else
                {
                    this.alrilixTextEditXBRLAccountSituationCode.Enabled = false;
                    this.alrilixTextEditPreviousXBRLAccountSituationCode.Enabled = false;
                }
                alrilixTextEditCurrentText.Enabled = false;
            }
            else
            {
                this.ugbXbrlData.Enabled = false;
                alrilixTextEditCurrentText.Enabled = true; 
            }

            // The button state helpers run after the control states are set, so they work from the
            // same business object flags.
            EnableDisableGeneraBilancioXBRLButton();
            EnableDisableCreaIstanzaXBRLButton();
            EnableDisableCreateBalanceRowsButton();
        }

        /// <summary>
        /// For a new situation, the right-hand (selected) list is cleared and refilled with every
        /// balance-type area of the company. So all balance areas start out selected.
        /// </summary>
        private void PopulateSelectedAccountAreaListViewForCreation()
        {
            string accountAreaListViewItemText = string.Empty;
            // Only the right list is cleared; the left list is filled separately by the matching
            // Selectable method.
            this.rightLeftViewAree.RemoveAllRightList();
            BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS businessObject = (BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS)BusinessStateFullInstance;
           
            foreach (BS.AccountAreaBS item in accountAreasFacade.GetAllAccountingAreas(businessObject.CompanyCode, BS.AreaTypeIndicator.Bilancio))
            {
                accountAreaListViewItemText = this.ComputeAccountAreaListViewItemText(item.AreaCode, item.AreaDescription);
                this.rightLeftViewAree.AddToRightList(item.AreaCode, accountAreaListViewItemText);
            }
        }

        /// <summary>
        /// For an existing situation, the right list is rebuilt from the areas already stored on
        /// the business object, rather than from the company's area catalogue.
        /// </summary>
        private void PopulateSelectedAccountAreaListViewForEdit()
        {
            string accountAreaListViewItemText = string.Empty;
            this.rightLeftViewAree.RemoveAllRightList();
            BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS businessObject = (BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS)BusinessStateFullInstance;
            foreach (BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEArea item in businessObject.AccountSituationCEEAreas)
            {
                accountAreaListViewItemText = this.ComputeAccountAreaListViewItemText(item.AreaCode, item.AccountArea_AreaDescription);
                this.rightLeftViewAree.AddToRightList(item.AreaCode, accountAreaListViewItemText);
            }
        }

        /// <summary>
        /// For a new situation, the left (selectable) list gets every management-type area. It is
        /// not filtered against the right list, because that list holds only balance-type areas at
        /// creation.
        /// </summary>
        private void PopulateSelectableAccountAreaListViewForCreation()
        {
            string accountAreaListViewItemText = string.Empty;
            this.rightLeftViewAree.RemoveAllLeftList();
            BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS businessObject = (BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS)BusinessStateFullInstance;
            foreach (BS.AccountAreaBS item in accountAreasFacade.GetAllAccountingAreas(businessObject.CompanyCode, BS.AreaTypeIndicator.Gestionale))
            {
                accountAreaListViewItemText = this.ComputeAccountAreaListViewItemText(item.AreaCode, item.AreaDescription);
                this.rightLeftViewAree.AddToLeftList(item.AreaCode, accountAreaListViewItemText);
            }
        }

        /// <summary>
        /// For an existing situation, the left list gets both balance-type and management-type
        /// areas, leaving out any code already on the right. Call it after
        /// PopulateSelectedAccountAreaListViewForEdit, or the ExistInRightList checks run against a
        /// stale right list.
        /// </summary>
        private void PopulateSelectableAccountAreaListViewForEdit()
        {
            string accountAreaListViewItemText = string.Empty;
            this.rightLeftViewAree.RemoveAllLeftList();
            BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS businessObject = (BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS)BusinessStateFullInstance;
            foreach (BS.AccountAreaBS item in accountAreasFacade.GetAllAccountingAreas(businessObject.CompanyCode, BS.AreaTypeIndicator.Bilancio))
            {
                // Keeps a code from appearing on both sides. An area saved on the situation shows
                // only as selected.
                if (!rightLeftViewAree.ExistInRightList(item.AreaCode))
                {
                    accountAreaListViewItemText = this.ComputeAccountAreaListViewItemText(item.AreaCode, item.AreaDescription);
                    this.rightLeftViewAree.AddToLeftList(item.AreaCode, accountAreaListViewItemText);
                }
            }

            foreach (BS.AccountAreaBS item in accountAreasFacade.GetAllAccountingAreas(businessObject.CompanyCode, BS.AreaTypeIndicator.Gestionale))
            {
                if (!rightLeftViewAree.ExistInRightList(item.AreaCode))
                {
                    accountAreaListViewItemText = this.ComputeAccountAreaListViewItemText(item.AreaCode, item.AreaDescription);
                    this.rightLeftViewAree.AddToLeftList(item.AreaCode, accountAreaListViewItemText);
                }
            }
        }

        /// <summary>
        /// Builds the list item text as code, then CodeDescriptionSeparator, then description, with
        /// nothing else added. For code A01 and description Cash, the text is A01 followed by the
        /// separator and Cash.
        /// </summary>
        private string ComputeAccountAreaListViewItemText(string code, string description)
        {
            return string.Format("{0}{1}{2}", code, CodeDescriptionSeparator, description);
        }

        /// <summary>
        /// Copies the selected areas into the business object first, so both branches see the
        /// current list view choices. When onlyUpdate is set, the business object is updated
        /// without persistence and the method returns true. Otherwise the calculate-balances
        /// setting is passed on and the base save decides the result.
        /// </summary>
        protected override bool Save()
        {
            bool saveOk = true;
            UpdateBusinessSelectedAccountAreas();
            if (onlyUpdate)
            {
                BusinessStateFullTyped.UpdateWithoutPersistence();
            }
            else
            {
                // The calculate-balances setting is handed over only on a full save; the
                // update-only path leaves the business object's value as it is.
                BusinessStateFullTyped.EnableCalculateBalances = this.enableCalculateBalances;
                saveOk = base.Save();
            }            
            return saveOk;
        }

        /// <summary>
        /// Replaces the business object's area collection with the keys on the right list. Every
        /// existing item is deleted, then one item is built per key, carrying the situation's
        /// group, company and situation codes.
        /// </summary>
        private void UpdateBusinessSelectedAccountAreas()
        {
            BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS businessObject = (BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS)BusinessStateFullInstance;
            // Deleting first makes the right list the only source: areas moved back to the left
            // list disappear from the business object.
            businessObject.AccountSituationCEEAreas.DeleteAllItems();

            System.Collections.ObjectModel.Collection<string> rightListKeys = rightLeftViewAree.GetAllRightKeys();
            BelriVel.eFiscali.XBRL.Objects.AccountSituationCEEArea myItem;

            foreach (string key in rightListKeys)
            {
                myItem = businessObject.AccountSituationCEEAreas.NewItem();
                myItem.CompanyGroupCode = businessObject.CompanyGroupCode;
                myItem.CompanyCode = businessObject.CompanyCode;
                myItem.AccountSituationCode = businessObject.AccountSituationCode;
                myItem.AreaCode = key;

                // An item is added only when IndexOf does not find it already present. So whether
                // a repeated key yields a second row depends on how the collection compares items.
                if (businessObject.AccountSituationCEEAreas.IndexOf(myItem) < 0)
                {
                    businessObject.AccountSituationCEEAreas.Add(myItem);
                }
            }
        }
        #endregion private

        #region events
        /// <summary>
        /// A change to the definitive heading checkbox only re-evaluates the create-headers button.
        /// </summary>
        private void alrilixCheckEditDefinitiveHeadingFlag_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableCreateHeadersButton();
        }

        /// <summary>
        /// Runs the row rules each time the grid initializes a row, so rows loaded or refreshed
        /// later get the same read-only handling.
        /// </summary>
        private void gridAccountSituationCEERows_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            this.SetSituationCeeRowBehaviour(e.Row);
        }

        /// <summary>
        /// A row whose item is not elementary, or is a formula, becomes read-only except for
        /// PrintingPositionNumber, unless it is the add row. A null flag value does not count. Any
        /// value other than a boxed false (or true for the formula flag) also leaves the row
        /// editable.
        /// </summary>
        private void SetSituationCeeRowBehaviour(UltraGridRow row)
        {
            bool setReadOnlyrow = false;

            if (row.Cells["ItemBalanceSheetCEERows_ElementaryItemFlag"].Value != null &&
                row.Cells["ItemBalanceSheetCEERows_ElementaryItemFlag"].Value.Equals(false))
            {
                setReadOnlyrow = true;
            }

            if (row.Cells["ItemBalanceSheetCEERows_FormulaFlag"].Value != null &&
                row.Cells["ItemBalanceSheetCEERows_FormulaFlag"].Value.Equals(true))
            {
                setReadOnlyrow = true;
            }

            // The early return skips the account rule below, since every cell of such a row is
            // already NoEdit apart from the printing position.
            if (setReadOnlyrow && !row.IsAddRow)
            {
                foreach (UltraGridCell c in row.Cells)
                {
                    c.Activation = Activation.NoEdit;
                }
                // Re-enabled after the loop because the loop had just locked every cell, including
                // this one.
                row.Cells["PrintingPositionNumber"].Activation = Activation.AllowEdit;
                return;
            }

            // On imported situations, the CEE account cell is locked when the application
            // configuration turns its editing off. Otherwise the cell keeps its grid activation.
            if (BusinessStateFullTyped.ImportedSituationFlag.IsTrue)
            {
                if (applicationConfigurations.GetBalanceSheetCEEAccountEnable().IsFalse)
                {
                    row.Cells["BalanceSheetCEEAccount"].Activation = Activation.NoEdit;
                }
            } 
        }

        /// <summary>
        /// Applies the row rules to rows already in the grid, for use when the rules must be re-run
        /// without a row initialization.
        /// </summary>
        private void SetSituationCeeGridBehaviour()
        {
            foreach (UltraGridRow row in this.gridAccountSituationCEERows.Rows)
            {
                this.SetSituationCeeRowBehaviour(row);
            }
        }

        /// <summary>
        /// Calculates balances into a new report manager, shows the balance rows tab and refreshes
        /// the grid so the new values appear, then shows the collected messages with details open.
        /// After the dialog, the form state manager goes through Editing then Validated. Any
        /// exception, including one from the dialog, is shown as a plain message box.
        /// </summary>
        private void ultraButtonCalcolaSaldi_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Messages.ReportResultManager reportResultManager = new Messages.ReportResultManager();
                BusinessStateFullTyped.CalculateBalances(reportResultManager);
                this.ultraTabControlAccountSituation.SelectedTab = this.ultraTabControlAccountSituation.Tabs["VociBilancio"];
                this.gridAccountSituationCEERows.Refresh();
                BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm messagesListForm =
                    new BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm(reportResultManager, null);
                // The log title joins the form title and the button caption with the same
                // separator used for list items.
                messagesListForm.Text = this.Text + CodeDescriptionSeparator + this.ultraButtonCalcolaSaldi.Text;
                messagesListForm.DetailsVisible = true;
                messagesListForm.ShowDialog();
                StateFormManager.Editing();
                StateFormManager.Validated();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks the business object to create the heading and switches to the heading tab. It then
        /// moves the form state through Editing and Validated, as the other commands do.
        /// </summary>
        private void ultraButtonCreaIntestazione_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BusinessStateFullTyped.CreateHeading();
                this.ultraTabControlAccountSituation.SelectedTab = this.ultraTabControlAccountSituation.Tabs["Intestazione"];
                StateFormManager.Editing();
                StateFormManager.Validated();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Both checks run before the try block and stop the command with an error dialog: a final
        /// date on or after the maximum XBRL date, and a company code whose serial number does not
        /// match. Only after that does generation start.
        /// </summary>
        private void ultraButtonGeneraBilancioXBRL_Click(object sender, EventArgs e)
        {		
			if (BusinessStateFullTyped.FinalDate >= ProtectKey.MaxXbrlDateAllowed)
            {
                SituationCeeNotValidFinalDateException exception = new SituationCeeNotValidFinalDateException(ProtectKey.MaxXbrlDateAllowed);
                this.errorWarningForm.ShowDialog(exception);
                return;
            }
            
            if (!protectKey.IsRightSerialNumber(BusinessStateFullTyped.CompanyCode))
            {
                NotTheSameSerialNumberOfImportException exception = new NotTheSameSerialNumberOfImportException();
                this.errorWarningForm.ShowDialog(exception);
                return;
            }

            try
            {
                bool cancelGeneration = false;
                Cursor.Current = Cursors.WaitCursor;
                // When a situation already exists for the group, linked balance sheet, company and
                // XBRL situation code, the user must confirm. Answering No skips both the save and
                // the generation.
                if (BusinessStateFullTyped.ExistAccountSituationCee(BusinessStateFullTyped.CompanyGroupCode,
                                                                     BusinessStateFullTyped.BalanceSheetCodeXBRLLinked,
                                                                     BusinessStateFullTyped.CompanyCode,
                                                                     this.BusinessStateFullTyped.XBRLAccountSituationCode))
                {                 
                    DialogResult dr = MessageBox.Show("Attenzione. La situazione XBRL è già esistente. Si vuole proseguire?", this.Text, MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
	                {
		                 cancelGeneration = true;
	                }
                }

                if (!cancelGeneration)
                {
                    bool isNotPreviousXBRLAccountSituation = false;

                    // Only the current XBRL code decides when it parses as an integer: "0" gives
                    // true and "12" gives false. Only when it does not parse is the previous XBRL
                    // code tried in the same way. With both unparsable, the flag stays false.
                    int current, previus;
                    if (int.TryParse(BusinessStateFullInstanceTyped.XBRLAccountSituationCode, out current))
                    {
                        isNotPreviousXBRLAccountSituation = current == 0;
                    }
                    else if (int.TryParse(BusinessStateFullInstanceTyped.PreviousXBRLAccountSituationCode, out previus))
                    {
                        isNotPreviousXBRLAccountSituation = previus == 0;
                    }

                    // A save happens when the form has savable changes or when the parse above
                    // found a zero code. Otherwise generation goes on with the business object as
                    // it is.
                    if (StateFormManager.CanSave || isNotPreviousXBRLAccountSituation)
                    {
                        try
                        {
                            // The XBRL situation codes are created before saving, so the save
                            // includes them.
                            BusinessStateFullInstanceTyped.CreateXbrlAccountSituationCodes();
                            if (BusinessStateFullInstanceTyped.ExistsAccountSituazionXBRLClone())
                            {
                                // If an XBRL clone of the situation already exists, onlyUpdate
                                // routes the Save override to the non-persisting update instead of
                                // a full save.
                                onlyUpdate = true;
                            }
                            this.Save();
                            // onlyUpdate is cleared both after the save and in the catch, so a
                            // failed save does not leave later saves in update-only mode. The
                            // rethrow reaches the outer catch, which shows the message.
                            onlyUpdate = false;
                        }
                        catch (Exception)
                        {
                            onlyUpdate = false;
                            throw;
                        }
                    }

                    Messages.ReportResultManager reportResultManager = new Messages.ReportResultManager();
                    // The two description editors are cast straight to string: a null value passes
                    // on as null.
                    BusinessStateFullTyped.CreateXbrlBalance(reportResultManager, (string)(this.alrilixTextEditXBRLAccountSituationDescription.Value), (string)(this.alrilixTextEditPreviousXBRLAccountSituationDescription.Value));
                    MessagesLogListDisplayForm messagesListForm = new MessagesLogListDisplayForm(reportResultManager, null);
                    messagesListForm.Text = this.Text + CodeDescriptionSeparator + this.ultraButtonGeneraBilancioXBRL.Text;
                    // Unlike the other commands, details open only when the report manager holds
                    // messages.
                    if (!reportResultManager.IsEmpty) { messagesListForm.DetailsVisible = true; }
                    messagesListForm.ShowDialog();
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks up the integrative note situation numbers for the current situation code and, when
        /// one is filled in, for the previous code. Each lookup runs first with a final argument of
        /// false, then with true only if the first gave zero. Both numbers are returned through the
        /// ref parameters. When a previous code is given, the return value reflects only the
        /// previous lookup; otherwise it is whether the current number is non-zero.
        /// </summary>
        private bool CheckNIXbrl(ref AlrilixInt prgProgrSituation, ref AlrilixInt prgProgrSituationPrevious)
        {
            bool result = true;
            // The business object is created through the factory on this form's connection and
            // info system, so the lookups use the same context as the form.
            BS.INSituationBS nis = (BS.INSituationBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BS.INSituationBS).FullName,
                                                                                                                     this.ConnectionInstance,
                                                                                                                     this.InfoSystemInstance,
                                                                                                                     null);
            prgProgrSituation = nis.SearchSituationProgrByAccountSituationCode(this.alrilixTextEditAccountSituationCode.Text,
                                                                               this.alrilixTextEditBalanceSheetModelCode.Text,
                                                                               this.alrilixTextEditCompanyGroupCode.Text,
                                                                               this.alrilixTextEditCompanyCode.Text, false);
            if (prgProgrSituation == 0)
            {
                prgProgrSituation = nis.SearchSituationProgrByAccountSituationCode(this.alrilixTextEditAccountSituationCode.Text,
                                                                                   this.alrilixTextEditBalanceSheetModelCode.Text,
                                                                                   this.alrilixTextEditCompanyGroupCode.Text,
                                                                                   this.alrilixTextEditCompanyCode.Text, true);
            }
            result = prgProgrSituation!=0;

            // With an empty previous code, prgProgrSituationPrevious keeps the value passed in,
            // which is zero from the caller below.
            if (!string.IsNullOrEmpty(this.alrilixTextEditPreviousAccountSituationCode.Text))
            {
                prgProgrSituationPrevious = nis.SearchSituationProgrByAccountSituationCode(this.alrilixTextEditPreviousAccountSituationCode.Text,
                                                                                           this.alrilixTextEditBalanceSheetModelCode.Text,
                                                                                           this.alrilixTextEditCompanyGroupCode.Text,
                                                                                           this.alrilixTextEditCompanyCode.Text, false);
                if (prgProgrSituationPrevious == 0)
                {
                    prgProgrSituationPrevious = nis.SearchSituationProgrByAccountSituationCode(this.alrilixTextEditPreviousAccountSituationCode.Text,
                                                                                               this.alrilixTextEditBalanceSheetModelCode.Text,
                                                                                               this.alrilixTextEditCompanyGroupCode.Text,
                                                                                               this.alrilixTextEditCompanyCode.Text, true);
                }
                result = prgProgrSituationPrevious != 0;
            }
            return result;
        }

        /// <summary>
        /// Checks the final date and the serial number as generation does. It then finds the
        /// integrative note situation numbers, passes both in the parameters object to create the
        /// XBRL instance, and shows the log. The validator opens only when no exception was
        /// recorded.
        /// </summary>
        private void ultraButtonCreaIstanzaXBRL_Click(object sender, EventArgs e)
        {
            AlrilixInt situationProgr = 0, situationProgrPrevious = 0;
            bool cancelCreation = false;
            string message = string.Empty;

            if (BusinessStateFullTyped.FinalDate >= ProtectKey.MaxXbrlDateAllowed)
            {
                SituationCeeNotValidFinalDateException exception = new SituationCeeNotValidFinalDateException(ProtectKey.MaxXbrlDateAllowed);
                this.errorWarningForm.ShowDialog(exception);
                return;
            }

            if (!protectKey.IsRightSerialNumber(BusinessStateFullTyped.CompanyCode))
            {
                NotTheSameSerialNumberOfImportException exception = new NotTheSameSerialNumberOfImportException();
                this.errorWarningForm.ShowDialog(exception);
                return;
            }

            try
            {
                // The confirmation appears only when the check fails and the current number is
                // zero. For example, with the current number found and the previous missing, the
                // check returns false, but no question is asked and creation goes on.
                if (!CheckNIXbrl(ref situationProgr, ref situationProgrPrevious) && situationProgr == 0)
                {
                    message = "Attenzione. Non è presente \n";
                    message += "- la Situazione Nota Integrativa Xbrl \n";
                    message += "Si vuole proseguire?";
                    DialogResult dr = MessageBox.Show(message, this.Text, MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                    {
                        cancelCreation = true;
                    }
                }
                if (!cancelCreation)
                {
                    // The wait cursor is set after the confirmation, so the question appears with
                    // the normal cursor.
                    Cursor.Current = Cursors.WaitCursor;
                    Messages.ReportResultManager reportResultManager = new Messages.ReportResultManager();
                    BS.AccountSituationCEEBSParams accountSituationCEEParams = new BS.AccountSituationCEEBSParams();
                    accountSituationCEEParams.InSituationProgr = situationProgr;
                    accountSituationCEEParams.InSituationProgrPrev = situationProgrPrevious;
                    BusinessStateFullTyped.CreateXbrlInstance(reportResultManager, accountSituationCEEParams);
                    BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm messagesListForm =
                        new BelriVel.eFiscali.SharedObjects.UI.MessagesLogListDisplayForm(reportResultManager, null);
                    messagesListForm.Text = this.Text + CodeDescriptionSeparator + this.ultraButtonCreaIstanzaXBRL.Text;
                    messagesListForm.DetailsVisible = true;
                    messagesListForm.ShowDialog();
                    // ExceptionCount, not IsEmpty, decides: messages that are not exceptions still
                    // let the validator open.
                    if (reportResultManager.ExceptionCount == 0)
                    {
                        BusinessStateFullTyped.OpenValidator();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion events

        /// <summary>
        /// Recovers the balance rows by calling CreateBalanceRows with true. It shows the balance
        /// rows tab and marks the form as edited and validated. elaborationInProgress is set for
        /// the duration and is reset in the finally block, even when the call fails.
        /// </summary>
        private void ultraButtonRecuperaSaldi_Click(object sender, EventArgs e)
        {
            try
            {                
                this.elaborationInProgress = true;              
                Cursor.Current = Cursors.WaitCursor;
                BusinessStateFullTyped.CreateBalanceRows(true);
                this.ultraTabControlAccountSituation.SelectedTab = this.ultraTabControlAccountSituation.Tabs["VociBilancio"];
                StateFormManager.Editing();
                StateFormManager.Validated();
                this.elaborationInProgress = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.elaborationInProgress = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same steps as the recover command, but CreateBalanceRows receives false.
        /// </summary>
        private void ultraButtonAggiornaVociCEE_Click(object sender, EventArgs e)
        {
            try
            {
                this.elaborationInProgress = true;
                Cursor.Current = Cursors.WaitCursor;
                BusinessStateFullTyped.CreateBalanceRows(false);
                this.ultraTabControlAccountSituation.SelectedTab = this.ultraTabControlAccountSituation.Tabs["VociBilancio"];
                StateFormManager.Editing();
                StateFormManager.Validated();
                this.elaborationInProgress = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.elaborationInProgress = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the chosen model from the balanceSheetModelXbrlLinkedBs field, not from the
        /// business argument. It copies that model's code into the linked XBRL balance sheet code,
        /// and any exception from setting it goes to the error form.
        /// </summary>
        private void balanceSheetModelXbrlLinkedLookUp_LookUpReturn(object sender, IBusinessObject business)
        {
            if (this.balanceSheetModelXbrlLinkedBs != null)
            {
                try
                {
                    BusinessStateFullTyped.BalanceSheetCodeXBRLLinked = this.balanceSheetModelXbrlLinkedBs.BalanceSheetModelCode;
                }
                catch (Exception exc)
                {
                    this.errorWarningForm.ShowDialog(exc);
                }
            }
        }

        /// <summary>
        /// Accepts a chosen previous situation only when it uses the same balance sheet model as
        /// the current one, then copies its situation code. With a different model, the exception
        /// object is built only for its message, which is shown in a standard error dialog without
        /// being thrown. A null or differently typed result is ignored.
        /// </summary>
        private void previousSituationCeeLookUp_LookUpReturn(object sender, IBusinessObject business)
        {
            BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS previousSituation = (business as BelriVel.eFiscali.XBRL.BS.AccountSituationCEEBS);
            if (previousSituation != null)
            {
                if (previousSituation.BalanceSheetModelCode == this.BusinessStateFullTyped.BalanceSheetModelCode)
                {
                    try
                    {
                        this.BusinessStateFullTyped.PreviousAccountSituationCode = previousSituation.AccountSituationCode;
                    }
                    catch (Exception exc)
                    {
                        this.errorWarningForm.ShowDialog(exc);
                    }
                }
                else
                {
                    BelriVel.eFiscali.Exceptions.PreviousModelDifferentFromCurrentModelException myException =
                        new BelriVel.eFiscali.Exceptions.PreviousModelDifferentFromCurrentModelException(previousSituation.BalanceSheetModelCode, this.BusinessStateFullTyped.BalanceSheetModelCode);
                    BelriVel.Framework.Exceptions.ErrorWarningForm.ShowStandardDialog(MessageBoxButtons.OK, MessageBoxIcon.Error, myException.Message);

                }
            }
        }

        /// <summary>
        /// F6 opens the situation lookup for the current XBRL code. Passing the column name lets
        /// the shared method pick the key value and the return handler.
        /// </summary>
        private void alrilixTextEditXBRLAccountSituationCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowAccountSituationCEELookUp(this.BusinessStateFullTyped.DocumentAlrilixDataSet.AccountSituationCEE.XBRLAccountSituationCodeColumn.ColumnName);
            }
        }

        private void alrilixTextEditPreviousXBRLAccountSituationCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6)
            {
                ShowAccountSituationCEELookUp(this.BusinessStateFullTyped.DocumentAlrilixDataSet.AccountSituationCEE.PreviousXBRLAccountSituationCodeColumn.ColumnName);
            }
        }

        /// <summary>
        /// Creates a new lookup and subscribes the return handler that matches the column, then
        /// fills the key and shows it. The key takes the chosen code with the company, the group
        /// and the linked XBRL balance sheet model, not the situation's own model. Any name other
        /// than the current XBRL column is treated as the previous XBRL column.
        /// </summary>
        private void ShowAccountSituationCEELookUp(string accountSituationCeeColumnName)
        {
            LookUp lookUp = new LookUp(this.accountSituationCEEBSLookup, this.ConnectionInstance, this.InfoSystemInstance);
            OB.AccountSituationCEEKey key = new OB.AccountSituationCEEKey();

            if (accountSituationCeeColumnName.Equals(this.BusinessStateFullTyped.DocumentAlrilixDataSet.AccountSituationCEE.XBRLAccountSituationCodeColumn.ColumnName))
            {
                key.AccountSituationCode = BusinessStateFullTyped.XBRLAccountSituationCode;
                lookUp.LookUpReturn += new LookUp.LookUpReturnEventHandler(lookUp_LookUpReturnXBRLAccountSituationCode);
            }
            else
            {
                lookUp.LookUpReturn += new LookUp.LookUpReturnEventHandler(lookUp_LookUpReturnPreviousXBRLAccountSituationCode);
                key.AccountSituationCode = BusinessStateFullTyped.PreviousXBRLAccountSituationCode;
            }

            key.CompanyCode = BusinessStateFullTyped.CompanyCode;
            key.CompanyGroupCode = BusinessStateFullTyped.CompanyGroupCode;
            key.BalanceSheetModelCode = BusinessStateFullTyped.BalanceSheetCodeXBRLLinked;

            lookUp.Show(key);
        }

        /// <summary>
        /// Acts only when the lookup business object has a current key. It copies the chosen code
        /// into the previous XBRL code and refreshes the description from it. The description
        /// editor is then enabled, and a failure at any step goes to the error form.
        /// </summary>
        void lookUp_LookUpReturnPreviousXBRLAccountSituationCode(object sender, IBusinessObject business)
        {
            if (accountSituationCEEBSLookup.CurrentKey != null)
            {
                try
                {
                    BusinessStateFullTyped.PreviousXBRLAccountSituationCode = accountSituationCEEBSLookup.AccountSituationCode;
                    this.alrilixTextEditPreviousXBRLAccountSituationDescription.Value = DecodeAccountSituationCeeXbrl(this.BusinessStateFullTyped.PreviousXBRLAccountSituationCode);
                    EnablePreviousXBRLAccountSituationDescription();
                }
                catch (Exception exc)
                {
                    this.errorWarningForm.ShowDialog(exc);
                }
            }
        }
    }
}


#pragma warning restore 1591
