/*
 * Drives the editing screen for one account situation record and its rows, headings, account areas
 * and locations, keeping control states in step with the business object behind the form.
 * CustomInitialize builds helper business objects and two lookups and subscribes to the business
 * object's ChangedDocument and MappingFieldChanged events. OnShown then checks an ASCII protection
 * key and closes the form if the check throws. Each field change refreshes only the controls that
 * depend on that field. Each document change, for loaded or new records, fills the account area
 * lists and then re-evaluates the enabled and visible state of buttons, editors and tabs through
 * EnableDisableControls.
 */
#region Import references

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.Xbrl.Import.Ascii;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.LookUp;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Exceptions;

#endregion



namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Form for the insert, update, delete and browse of <see cref="AccountSituationCEE"/> DataSet.
    /// </summary>
    public partial class AccountSituationCEEForm : AccountSituationCEETypedForm, ILookUpCheckParameters
    {
        #region Private constant

        /// <summary>
        /// Code and description separator
        /// </summary>
        private const string CodeDescriptionSeparator = " - ";

        #endregion

        #region Private members

        /// <summary>
        /// Only read in EnableDisableUpdateBalanceRows, where GetBalanceSheetCEEAccountEnable can
        /// re-enable the update button for imported situations.
        /// </summary>
        private BelriVel.eFiscali.Configurations.ApplicationConfigurations applicationConfigurations;

        /// <summary>
        /// Balance sheet cee business object for lookup
        /// </summary>
        private AccountSituationCEEBS accountSituationCEEBSLookup;

        /// <summary>
        /// True if is active an elaboration
        /// </summary>
        private bool elaborationInProgress;

        /// <summary>
        /// Used to count how many activity codes the current company has, which decides whether the
        /// activity code editor stays editable.
        /// </summary>
        private AccountActivityBS accountActivityBS;

        #region Components

        /// <summary>
        /// Lookup for picking the previous situation; its selection arrives through
        /// previousSituationCeeLookUp_LookUpReturn.
        /// </summary>
        private LookUp previousSituationCeeLookUp;
        /// <summary>
        /// Lookup for picking the linked balance sheet model; its selection arrives through
        /// balanceSheetModelXbrlLinkedLookUp_LookUpReturn.
        /// </summary>
        private LookUp balanceSheetModelXbrlLinkedLookUp;
        /// <summary>
        /// Business object instance owned by previousSituationCeeLookUp, distinct from the form's
        /// document instance.
        /// </summary>
        private AccountSituationCEEBS previousAccountSituationCeeBs;
        /// <summary>
        /// Business object instance owned by balanceSheetModelXbrlLinkedLookUp.
        /// </summary>
        private BalanceSheetModelBS balanceSheetModelXbrlLinkedBs;

        #endregion

        private ErrorWarningForm errorWarningForm;

        private AccountAreasFacade accountAreasFacade;

        private FontDialog fontDialogHeadingSettings;

        /// <summary>
        /// Key of the last record whose XBRL situation descriptions were decoded; compared in
        /// BusinessStateFullInstance_ChangedDocument so repeated change events for the same record
        /// do not decode again.
        /// </summary>
        private BaseBusinessKey oldAccountSituationCeeKey;

        private bool onlyUpdate;

        /// <summary>
        /// Built in OnShown, not during initialization, and checked straight away.
        /// </summary>
        private XbrlAsciiProtectKey protectKey;

        /// <summary>
        /// Business object for INSituation lookup
        /// </summary>
        private INSituationBS inSituationLookup;

        /// <summary>
        /// In situation key for lookup
        /// </summary>
        private INSituationKey inSituationKeyLookup;


        SmartLookUp smartLookUpCurrent;
        SmartLookUp smartLookUpPrevious;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox ugbDetails;
        private Infragistics.Win.Misc.UltraGroupBox ugbTools;
        private Infragistics.Win.Misc.UltraButton ultraButtonGeneraBilancioXBRL;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreaIstanzaXBRL;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreaIntestazione;
        private Infragistics.Win.Misc.UltraButton ultraButtonCalcolaSaldi;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreateBalanceRows;
        private Infragistics.Win.Misc.UltraGroupBox ugbMaster;
        private AlrilixTextEdit alrilixTextEditCompanyGroupCode;
        private AlrilixLabel alrilixLabelCompanyGroupCode1;
        private AlrilixIntEdit alrilixIntEditAccountingPeriod;
        private AlrilixLabel alrilixLabelFinalDate;
        private AlrilixDateTimeEdit alrilixDateTimeEditFinalDate;
        private AlrilixLabel alrilixLabelStartDate;
        private AlrilixDateTimeEdit alrilixDateTimeEditStartDate;
        private AlrilixLabel alrilixLabelDescrizioneSituazioneContabile;
        private AlrilixTextEdit alrilixTextEditAccountSituationDescription;
        private AlrilixLabel alrilixLabelAccountingPeriod;
        private AlrilixLabel alrilixLabelActivityCode;
        private AlrilixTextEdit alrilixTextEditActivityCode;
        private AlrilixLabel alrilixLabelLocationCode;
        private AlrilixTextEdit alrilixTextEditLocationCode;
        private AlrilixLabel alrilixLabelBalanceSheetModelCode;
        private AlrilixTextEdit alrilixTextEditBalanceSheetModelCode;
        private AlrilixLabel alrilixLabelAccountSituationCode;
        private AlrilixTextEdit alrilixTextEditAccountSituationCode;
        private AlrilixTextEdit alrilixTextEditAccountingPeriodCompleteDescription;
        private AlrilixTextEdit alrilixTextEditAccountActivity_ActivityDescription;
        private AlrilixTextEdit alrilixTextEditLocationMaster_LocationName;
        private AlrilixTextEdit alrilixTextEditBalanceSheetModel_BalanceSheetModelDescription;
        private AlrilixTextEdit alrilixTextEditCompanyMaster_CompanyName;
        private AlrilixTextEdit alrilixTextEditCompanyCode;
        private AlrilixLabel alrilixLabelCompanyCode;
        private TextBox txtLastNumericSituationCode;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlAccountSituation;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDatiXBRL;
        private Infragistics.Win.Misc.UltraGroupBox ugbXbrlData;
        private AlrilixTextEdit alrilixTextEditBalanceSheetModelXBRL_BalanceSheetModelDescription;
        private AlrilixTextEdit alrilixTextEditBalanceSheetCodeXBRLLinked;
        private AlrilixLabel alrilixLabel1;
        private AlrilixLabel alrilixLabelPreviousXBRLAccountSituationCode;
        private AlrilixTextEdit alrilixTextEditPreviousXBRLAccountSituationCode;
        private AlrilixTextEdit alrilixTextEditPreviousXBRLAccountSituationDescription;
        private AlrilixTextEdit alrilixTextEditXBRLAccountSituationDescription;
        private AlrilixTextEdit alrilixTextEditXBRLAccountSituationCode;
        private AlrilixLabel alrilixLabelXBRLAccountSituationCode;
        private AlrilixCheckEdit alrilixCheckImportedSituation;
        private AlrilixTextEdit alrilixTextEditPreviousAccountSituationCode;
        private AlrilixTextEdit alrilixTextEditAccountSituationCEEPrev_AccountSituationDescription;
        private AlrilixLabel alrilixLabel2;
        private AlrilixCheckEdit alrilixCheckEditTrueBasilea2Flag;
        private AlrilixCheckEdit alrilixCheckEditDefinitiveHeadingFlag;
        private AlrilixCheckEdit alrilixCheckEditTrueIncomeTaxReturnFlag;
        private AlrilixCheckEdit alrilixCheckEditDefinitiveSituationFlag;
        private AlrilixLabel alrilixLabelNote;
        private AlrilixTextEdit alrilixTextEditNote;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private AlrilixUltraGrid gridAccountSituationCEERows;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private AlrilixUltraGrid gridAccountSituationCEEHeading;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAreeContabiliExtracontabili;
        private RightLeftListView rightLeftViewAree;
        private AlrilixLabel alrilixLabelAreeSelezionate;
        private AlrilixLabel alrilixLabelAreePresenti;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private SplitContainer splitContainer1;
        private AlrilixUltraGrid gridAccountSituationCEERowsMaster;
        private AlrilixUltraGrid gridaccountSituationCEELocations;
        private Infragistics.Win.Misc.UltraButton ultraButtonUpdateBalanceRows;
        private Label labelStatusBar;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFootnote;
        private AlrilixUltraGrid gridAccountSituationCEERowsMasterFootnote;
        private AlrilixTextEdit alrilixTextEditCurrentText;
        private AlrilixTextEdit alrilixTextEditPreviousText;
        private AlrilixLabel alrilixLabel3;
        private AlrilixLabel alrilixLabel4;
        private AlrilixLabel alrilixLabel5;

        #endregion

        #region Initialize

        /// <summary>
        /// Runs the base initialization first and then creates every helper this form keeps for its
        /// lifetime: configuration reader, activity and lookup business objects, the two lookups,
        /// the error form and the area facade.
        /// </summary>
        protected override void CustomInitialize( Connection conn, BelriVel.Framework.AlrilixSystem.InfoSystem info )
        {
            base.CustomInitialize( conn, info );

            applicationConfigurations = new BelriVel.eFiscali.Configurations.ApplicationConfigurations( conn, info );

            accountActivityBS = (AccountActivityBS)BusinessObjectFactory.CreateInstance( typeof( AccountActivityBS ).FullName, conn, info, null );

            accountSituationCEEBSLookup = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance( typeof( AccountSituationCEEBS ).FullName, conn, info, null );
            // These two handlers drive most of the form's control state: ChangedDocument after a
            // record is loaded or created, MappingFieldChanged after each field edit.
            this.BusinessStateFullInstance.ChangedDocument += this.BusinessStateFullInstance_ChangedDocument;
            this.BusinessStateFullInstance.MappingFieldChanged += this.BusinessStateFullInstance_MappingFieldChanged;

            // Each lookup gets its own freshly created business object rather than the form's
            // document instance; the LookUpReturn handler attached next receives the chosen row.
            previousAccountSituationCeeBs = (AccountSituationCEEBS)BusinessObjectFactory.CreateInstance( typeof( AccountSituationCEEBS ).FullName, this.ConnectionInstance, this.InfoSystemInstance, null );
            previousSituationCeeLookUp = new LookUp( previousAccountSituationCeeBs, this.ConnectionInstance, this.InfoSystemInstance );
            previousSituationCeeLookUp.LookUpReturn += this.previousSituationCeeLookUp_LookUpReturn;

            balanceSheetModelXbrlLinkedBs = (BalanceSheetModelBS)BusinessObjectFactory.CreateInstance( typeof( BalanceSheetModelBS ).FullName, this.ConnectionInstance, this.InfoSystemInstance, null );
            balanceSheetModelXbrlLinkedLookUp = new LookUp( balanceSheetModelXbrlLinkedBs, this.ConnectionInstance, this.InfoSystemInstance );
            balanceSheetModelXbrlLinkedLookUp.LookUpReturn += this.balanceSheetModelXbrlLinkedLookUp_LookUpReturn;

            errorWarningForm = new ErrorWarningForm();

            accountAreasFacade = new AccountAreasFacade(conn, info);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Shown"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            // The key check runs after the form is displayed, so any error message appears over a
            // visible form before it is closed.
            base.OnShown(e);
            protectKey = new XbrlAsciiProtectKey(ConnectionInstance, InfoSystemInstance);
            try
            {
                protectKey.CheckKey();
            }
            catch (System.Exception exception)
            {
                // Any exception from CheckKey is reduced to its message text, shown as an error,
                // and the form is closed rather than left usable.
                eFiscali.SharedObjects.UI.MessageView.Show(MessageView.Level.Error, exception.Message);
                this.Close();
            }
        }

        /// <summary>
        /// Overrides the OnLoad method in order to set parameters for grid behavior.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Grid permissions are applied once at load, after the base load, making the master
            // and location grids read-only.
            this.SetBehaviourLocationGrid();
        }


        #endregion

        #region Main Event

        /// <summary>
        /// Handling the MappingFieldChanged event.
        /// </summary>
        /// <param name="sender">The business object that sent the changed event.</param>
        /// <param name="e">An object containing all the information associated with the event.</param>
        private void BusinessStateFullInstance_MappingFieldChanged(object sender, MappingFieldChangeEventArgs e)
        {
            // Skipping here means none of the field-driven refreshes below run while the flag is
            // set.
            if (elaborationInProgress)
                return;

            // This check compares against a literal alias, while the later checks compare against
            // typed column names.
            if (e.FieldAlias.Equals("ActivityCode"))
            {
                EnableAccountingPeriodDipendingOnActivityCode();
                DisableActivityCodeDipendingOnActivities();
            }

            // The checks are separate if statements, not else-if, so one field can trigger several
            // blocks; a BalanceSheetModelCode change, for example, runs this block and also the
            // last-numeric-code block at the end.
            if (e.FieldAlias.Equals(this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.BalanceSheetModelCodeColumn.ColumnName) || e.FieldAlias.Equals(this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.AccountingPeriodColumn.ColumnName))
            {
                this.SetBehavioursXbrlControls();
            }

            if (e.FieldAlias.Equals(this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.BalanceSheetCodeXBRLLinkedColumn.ColumnName))
            {
                this.SetBehavioursXbrlControls();
            }

            if (e.FieldAlias.Equals(this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.AccountSituationCodeColumn.ColumnName))
            {
                // The editor is overwritten with whatever FillSituationCode returns for the stored
                // code, so the displayed text can differ from what the user typed.
                this.alrilixTextEditAccountSituationCode.Value = this.BusinessStateFullTyped.FillSituationCode(this.BusinessStateFullTyped.AccountSituationCode);
            }

            if (e.FieldAlias.Equals(this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.PreviousAccountSituationCodeColumn.ColumnName))
            {
                this.SetBehavioursXbrlControls();
            }

            if (e.FieldAlias.Equals(this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.XBRLAccountSituationCodeColumn.ColumnName))
            {
                // The generate button follows IsBalanceSheetXBRLFlagTrue: enabled only when that
                // flag is false.
                EnableDisableGeneraBilancioXBRLButton();
                this.alrilixTextEditXBRLAccountSituationCode.Value = this.BusinessStateFullTyped.FillSituationCode(this.BusinessStateFullTyped.XBRLAccountSituationCode);
            }

            if (e.FieldAlias.Equals(this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.PreviousXBRLAccountSituationCodeColumn.ColumnName))
            {
                this.alrilixTextEditPreviousXBRLAccountSituationCode.Value = this.BusinessStateFullTyped.FillSituationCode(this.BusinessStateFullTyped.PreviousXBRLAccountSituationCode);
            }

            if ( e.FieldAlias.Equals( this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.BalanceSheetModelCodeColumn.ColumnName ) ||
                 e.FieldAlias.Equals( this.BusinessStateFullInstanceTyped.DocumentAlrilixDataSet.AccountSituationCEE.CompanyCodeColumn.ColumnName ) )
            {
                // Clearing first means the box ends up blank whenever company or model code is
                // missing; for example, with a company code set but an empty model code, no query
                // runs and the text stays empty.
                this.txtLastNumericSituationCode.Text = string.Empty;
                if ( !string.IsNullOrEmpty( this.BusinessStateFullTyped.CompanyCode ) && !string.IsNullOrEmpty( this.BusinessStateFullTyped.BalanceSheetModelCode ) )
                {
                    this.txtLastNumericSituationCode.Text = this.BusinessStateFullTyped.GetLastNumericSituationCode();
                }
            }
        }

        /// <summary>
        /// Storing the task to be done after having completed the SaveDocument or DeleteDocument method.
        /// </summary>
        /// <param name="sender">The business object that sent the changed event.</param>
        /// <param name="e">An object containing all the information associated with the event.</param>
        private void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            // When the situation table has no rows, the handler does nothing and control states
            // are left as they were.
            AccountSituationCEEBS bs = (AccountSituationCEEBS)this.BusinessStateFullInstance;

            // Set behaviour of controls when is loaded a document
            if (bs.AccountSituationCEEs.Count > 0)
            {
                if (this.BusinessStateFullInstance.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Readed)
                {
                    // For a record read from storage, the situation code and balance sheet model
                    // code editors are locked.
                    alrilixTextEditAccountSituationCode.Enabled = false;
                    alrilixTextEditBalanceSheetModelCode.Enabled = false;

                    // Both account area lists are filled between Suspend and Resume of
                    // StateFormManager, so the population runs with the manager suspended.
                    this.StateFormManager.Suspend();

                    this.PopulateSelectedAccountAreaListViewForEdit();
                    this.PopulateSelectableAccountAreaListViewForEdit();

                    this.StateFormManager.Resume();

                    this.txtLastNumericSituationCode.Text = this.BusinessStateFullTyped.GetLastNumericSituationCode();

                    // Descriptions are decoded only when the current key differs from the stored
                    // one. A second change event for the same record skips both lookups, while
                    // moving to another record decodes both again and stores the new key.
                    if ( this.BusinessStateFullTyped.CurrentKey.Equals( oldAccountSituationCeeKey ) == false )
                    {
                        oldAccountSituationCeeKey = this.BusinessStateFullTyped.CurrentKey;

                        this.alrilixTextEditXBRLAccountSituationDescription.Value = DecodeAccountSituationCeeXbrl( this.BusinessStateFullTyped.XBRLAccountSituationCode );
                        EnableXBRLAccountSituationDescription();

                        this.alrilixTextEditPreviousXBRLAccountSituationDescription.Value = DecodeAccountSituationCeeXbrl( this.BusinessStateFullTyped.PreviousXBRLAccountSituationCode );
                        EnablePreviousXBRLAccountSituationDescription();
                    }
                }
                else if (this.BusinessStateFullInstance.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.NewData || this.BusinessStateFullInstance.StateManager.CurrentBusinessState == BelriVel.Framework.BusinessStates.BusinessState.Inserted)
                {
                    // New or just-inserted records fill the area lists with the creation variants
                    // instead of the edit variants, again with the state manager suspended.
                    this.StateFormManager.Suspend();

                    this.PopulateSelectedAccountAreaListViewForCreation();
                    this.PopulateSelectableAccountAreaListViewForCreation();

                    this.StateFormManager.Resume();
                }

                // Runs for every business state as long as rows exist, including states other than
                // the three handled above.
                this.EnableDisableControls();
            }
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Is the specialized method defined by <see cref="Form"/> to manage his current state.
        /// </summary>
        /// <remarks> This method is invoked also by manager <see cref="StateFormManager"/></remarks>
        /// <param name="sourceOperation">Source operation.</param>
        protected override void ManageCurrentStateForm(RequestedOperation sourceOperation)
        {
            // Base handling runs first. For Delete, ForceInput and Update, the company and group
            // code editors are then disabled and focus moves to the situation code editor. Other
            // operations leave those editors as the base set them.
            base.ManageCurrentStateForm(sourceOperation);

            if (sourceOperation == RequestedOperation.Delete || sourceOperation == RequestedOperation.ForceInput || sourceOperation == RequestedOperation.Update)
            {
                this.alrilixTextEditCompanyCode.Enabled = false;
                this.alrilixTextEditCompanyGroupCode.Enabled = false;

                this.alrilixTextEditAccountSituationCode.Focus();
            }
        }
        #endregion

        #region Private methods

        #region Helper methods

        /// <summary>
        /// Count All ActivityCodes By CompanyCodes
        /// </summary>
        private int CountAllActivityCodesByCompanyCodes()
        {
            // Delegates to the activity business object, passing the current company code; the
            // count decides whether the activity code editor is locked.
            int result=0;


            result = this.accountActivityBS.CountActivityCodesByCompanyCodes( this.BusinessStateFullTyped.CompanyCode );


            return result;
        }

        /// <summary>
        /// Enable/disable all controls on the form
        /// </summary>
        private void EnableDisableControls()
        {
            // Each helper sets one group of controls from the current flags. The XBRL controls are
            // evaluated after the activity-code rules, and the company and group code editors are
            // disabled last regardless of state.
            EnableDisableCalcolaSaldiButton();
            EnableDisableCreateBalanceRowsButton();
            EnableDisableUpdateBalanceRows();
            EnableDisableCreateHeadersButton();
            EnableAccountingPeriodDipendingOnActivityCode();
            DisableActivityCodeDipendingOnActivities();
            this.SetBehavioursXbrlControls();

            // The tab keyed "Sede" is shown only when MultipleLocation returns true.
            this.ultraTabControlAccountSituation.Tabs["Sede"].Visible = BusinessStateFullTyped.MultipleLocation();

            // The footnote tab follows the same flag that disables the generate-XBRL button, so it
            // is visible only when IsBalanceSheetXBRLFlagTrue returns true.
            this.ultraTabControlAccountSituation.Tabs["Footnote"].Visible = BusinessStateFullTyped.IsBalanceSheetXBRLFlagTrue();

            EnableDisableControlsOfAreaSection();

            this.alrilixTextEditCompanyCode.Enabled = false;
            this.alrilixTextEditCompanyGroupCode.Enabled = false;

            EnableXBRLAccountSituationDescription();
            EnablePreviousXBRLAccountSituationDescription();

        }

        /// <summary>
        /// Enable/disable generate xbrl balance sheet button
        /// </summary>
        private void EnableDisableGeneraBilancioXBRLButton()
        {
            // Enabled exactly when IsBalanceSheetXBRLFlagTrue is false.
            this.ultraButtonGeneraBilancioXBRL.Enabled = !BusinessStateFullTyped.IsBalanceSheetXBRLFlagTrue();
        }

        /// <summary>
        /// Enable/disable generate xbrl instance document button
        /// </summary>
        private void EnableDisableCreaIstanzaXBRLButton()
        {
            // Enabled exactly when IsBalanceSheetXBRLFlagTrue is true, the opposite condition from
            // the generate button.
            this.ultraButtonCreaIstanzaXBRL.Enabled = BusinessStateFullTyped.IsBalanceSheetXBRLFlagTrue();
        }

        /// <summary>
        /// Enable/disable createbalancecerows button
        /// </summary>
        private void EnableDisableCreateBalanceRowsButton()
        {
            // Both the imported and the definitive flags must be false; either one being true
            // disables row creation.
            this.ultraButtonCreateBalanceRows.Enabled = (BusinessStateFullTyped.ImportedSituationFlag.IsFalse && BusinessStateFullTyped.DefinitiveSituationFlag.IsFalse);
        }

        /// <summary>
        /// Enable AccountingPeriod depending on whether ActivityCode is null or not
        /// </summary>
        private void EnableAccountingPeriodDipendingOnActivityCode()
        {
            // An empty or null activity code disables the accounting period editor, and any
            // non-empty code enables it.
            this.alrilixIntEditAccountingPeriod.Enabled = !string.IsNullOrEmpty( BusinessStateFullTyped.ActivityCode );
        }

        /// <summary>
        /// If activityCode is not null disable activityCode depending on number of activitycode by company
        /// </summary>
        private void DisableActivityCodeDipendingOnActivities()
        {
            // This method only ever disables the editor and never re-enables it. With a non-empty
            // activity code and a company count of 1 it is disabled; with a count of 2, or an
            // empty code, its state is left unchanged.
            if (!string.IsNullOrEmpty(BusinessStateFullTyped.ActivityCode))
            {
                int count = 0;

                count = CountAllActivityCodesByCompanyCodes();

                if (count == 1)
                {
                    this.alrilixTextEditActivityCode.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Enable/disable calcola saldi button
        /// </summary>
        private void EnableDisableCalcolaSaldiButton()
        {
            // Reads the definitive checkbox on screen rather than the business flag; a checked box
            // disables the balance calculation.
            this.ultraButtonCalcolaSaldi.Enabled = (!this.alrilixCheckEditDefinitiveSituationFlag.Checked);
        }

        /// <summary>
        /// Enable/disable button to update account situation rows with the balancesheetmodel linked
        /// </summary>
        private void EnableDisableUpdateBalanceRows()
        {
            // A definitive situation always disables the button. Otherwise it is enabled for
            // non-imported situations, or for imported ones when the configuration setting is
            // true. For example, imported true, setting true and definitive false gives enabled,
            // while imported true and setting false gives disabled.
            this.ultraButtonUpdateBalanceRows.Enabled = (( BusinessStateFullTyped.ImportedSituationFlag.IsFalse || this.applicationConfigurations.GetBalanceSheetCEEAccountEnable() == true ) && 
                                                        BusinessStateFullTyped.DefinitiveSituationFlag.IsFalse);
        }


        /// <summary>
        /// Enable/disable create headings button
        /// </summary>
        private void EnableDisableCreateHeadersButton()
        {
            // Enabled only while the definitive heading checkbox is unchecked.
            this.ultraButtonCreaIntestazione.Enabled = (this.alrilixCheckEditDefinitiveHeadingFlag.Checked == false);
        }

        /// <summary>
        /// Set parameter to enable/disable certain operation
        /// </summary>
        private void SetBehaviourLocationGrid()
        {
            //Grid master 
            this.gridAccountSituationCEERowsMaster.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            // The master rows grid allows no adds, deletes or edits.
            this.gridAccountSituationCEERowsMaster.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridAccountSituationCEERowsMaster.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;

            // Requires band 0 of the master grid to contain a column with this exact key when the
            // form loads.
            this.gridAccountSituationCEERowsMaster.DisplayLayout.Bands[0].Columns["PrintingPositionNumber"].Hidden = true;

            //Grid detail 
            this.gridaccountSituationCEELocations.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            // The location detail grid gets the same read-only settings as the master grid.
            this.gridaccountSituationCEELocations.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridaccountSituationCEELocations.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
        }

        /// <summary>
        /// Enable/disable account area section controls
        /// </summary>
        private void EnableDisableControlsOfAreaSection()
        {
            // The area picker is disabled when the definitive checkbox is checked or when
            // ThereIsOnlyOneAccountArea returns true; both must be false for it to be usable.
            this.rightLeftViewAree.Enabled = !this.alrilixCheckEditDefinitiveSituationFlag.Checked && !this.BusinessStateFullTyped.ThereIsOnlyOneAccountArea();
        }

        #endregion

        #endregion
    }
}
