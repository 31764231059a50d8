/*
 * Event handlers and helpers for the form that edits a CEE account situation: its header fields,
 * heading grid, rows grid, footnotes and XBRL links. F6 key handlers open lookups with keys built
 * from the company group, company and balance sheet model codes of BusinessStateFullTyped, and a
 * returned XBRL lookup writes back into that same object. Typed XBRL codes are decoded by reading
 * accountSituationCEEBSLookup, and the result decides whether the description editor may be typed
 * into. The definitive-situation checkbox locks or unlocks the rows grid and several header
 * fields. Font edits on headings and footnote changes mark the form as edited through
 * StateFormManager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using BelriVel.Framework.Menu;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.DocumentControls;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.LookUp;

using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.Objects;

using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.SharedObjects.LookUp;
using BelriVel.eFiscali.SharedObjects.UI;

namespace BelriVel.eFiscali.XBRL.UI
{
    public partial class AccountSituationCEEForm : AccountSituationCEETypedForm, ILookUpCheckParameters
    {

        #region Delegates
      

        #region Lookup

        #region Lookup Situazione CEE XBRL

        /// <summary>
        /// Runs when the XBRL account situation lookup returns a selection; nothing happens unless
        /// the lookup holds a current key. The code is copied into the business object before
        /// decoding because DecodeAccountSituationCeeXbrl calls Read on this same lookup and
        /// replaces its current values. Any exception is shown in the error dialog instead of being
        /// rethrown.
        /// </summary>
        private void lookUp_LookUpReturnXBRLAccountSituationCode(object sender, IBusinessObject business)
        {
        

            if (this.accountSituationCEEBSLookup.CurrentKey != null)
            {
                try
                {

                    this.BusinessStateFullTyped.XBRLAccountSituationCode = accountSituationCEEBSLookup.AccountSituationCode;


                    // The decode reads with BalanceSheetCodeXBRLLinked as the model code, so the
                    // description is found only if the picked code exists under that linked model.
                    this.alrilixTextEditXBRLAccountSituationDescription.Value = this.DecodeAccountSituationCeeXbrl(this.BusinessStateFullTyped.XBRLAccountSituationCode);

                    // Recomputed after the description changes, because whether the description is
                    // editable depends on it being empty.
                    this.EnableXBRLAccountSituationDescription();
                }
                catch (Exception e)
                {
                    this.errorWarningForm.ShowDialog(e);
                }
            }
        }
        

        private void alrilixTextEditPreviousAccountSituationCode_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 opens the previous-situation lookup. The key is scoped to the document's own
            // company group, company and balance sheet model, with the text already typed as the
            // starting code.
            if (e.KeyCode == Keys.F6)
            {

                AccountSituationCEEKey accountSituationCEEKeyLk = new AccountSituationCEEKey();

                accountSituationCEEKeyLk.CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode;
                accountSituationCEEKeyLk.CompanyCode = this.BusinessStateFullTyped.CompanyCode;
                accountSituationCEEKeyLk.BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetModelCode;
                // A direct cast, so the editor value must be a string or null.
                accountSituationCEEKeyLk.AccountSituationCode = (string)alrilixTextEditPreviousAccountSituationCode.Value;


                previousSituationCeeLookUp.Show(accountSituationCEEKeyLk);

            }
        }
        #endregion

        #region Lookup Bilancio XBRL
        private void alrilixTextEditBalanceSheetCodeXBRLLinked_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 opens the linked XBRL balance sheet model lookup within the current company group
            // only.
            if (e.KeyCode == Keys.F6)
            {

                BalanceSheetModelKey balanceSheetModelKeyLk = new BalanceSheetModelKey();

                balanceSheetModelKeyLk.CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode;
                // Model code left null so the lookup starts from no particular model instead of
                // the one already typed.
                balanceSheetModelKeyLk.BalanceSheetModelCode = null;

                this.balanceSheetModelXbrlLinkedLookUp.Show(balanceSheetModelKeyLk);
            }
        }
        #endregion

        #endregion


        /// <summary>
        /// Refreshes the four buttons and the area section every time the flag changes; the grid
        /// and header-field locks below apply only when the situation already has rows, so with
        /// zero rows they are left as they were.
        /// </summary>
        private void alrilixCheckEditDefinitiveSituationFlag_CheckedValueChanged(object sender, EventArgs e)
        {
            EnableDisableCreateBalanceRowsButton();

            EnableDisableUpdateBalanceRows();

            EnableDisableCalcolaSaldiButton();

            EnableDisableGeneraBilancioXBRLButton();

            EnableDisableControlsOfAreaSection();

            // Ci sono righe da aggiornare
            if (this.BusinessStateFullTyped.AccountSituationCEEs != null && this.BusinessStateFullTyped.AccountSituationCEEs.Count > 0)
            {
                // Situazione definitiva
                if (this.alrilixCheckEditDefinitiveSituationFlag.Checked)
                {
                    // Checkbox checked: the rows grid becomes read-only, with no add, delete or
                    // edit.
                    this.gridAccountSituationCEERows.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                    this.gridAccountSituationCEERows.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
                    this.gridAccountSituationCEERows.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                }
                else
                {
                    // Checkbox cleared: the heading flag is re-enabled and the rows grid accepts
                    // add, delete and edit again. The checked branch does not touch the heading
                    // flag.
                    this.alrilixCheckEditDefinitiveHeadingFlag.Enabled = true;
                    this.gridAccountSituationCEERows.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
                    this.gridAccountSituationCEERows.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
                    this.gridAccountSituationCEERows.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;

                }

                // Controlla che il valore del campo non sia gia' settato
                if (BusinessStateFullTyped.DefinitiveSituationFlag.IsTrue)
                {
                    // These header fields follow DefinitiveSituationFlag on the business object,
                    // not the checkbox, so the two checks above and below can read different
                    // sources.
                    this.alrilixIntEditAccountingPeriod.Enabled = false;
                }
                else
                {
                    // When not definitive the accounting period is first enabled, then the
                    // activity-code rule may disable it again; the order matters because the
                    // second call has the last word.
                    this.alrilixIntEditAccountingPeriod.Enabled = true;
                    // Condizioning su codice attivita' principale
                    this.EnableAccountingPeriodDipendingOnActivityCode();
                }

                // Controlla che il valore del campo non sia gia' settato
                alrilixDateTimeEditFinalDate.Enabled = BusinessStateFullTyped.DefinitiveSituationFlag.IsFalse;

                // Controlla che il valore del campo non sia gia' settato
                alrilixDateTimeEditStartDate.Enabled = BusinessStateFullTyped.DefinitiveSituationFlag.IsFalse;

                // Controlla che il valore del campo non sia gia' settato
                if (BusinessStateFullTyped.DefinitiveSituationFlag.IsTrue)
                {
                    alrilixTextEditActivityCode.Enabled = false;
                }
                else
                {
                    // Same pattern as the accounting period: enable first, then let the activities
                    // rule override.
                    alrilixTextEditActivityCode.Enabled = true;
                    // Condizioning su codice attivita' principale
                    this.DisableActivityCodeDipendingOnActivities();
                }

                // Controlla che il valore del campo non sia gia' settato
                this.alrilixTextEditLocationCode.Enabled = BusinessStateFullTyped.DefinitiveSituationFlag.IsFalse;

                // Controlla che il valore del campo non sia gia' settato
                this.alrilixTextEditPreviousAccountSituationCode.Enabled = BusinessStateFullTyped.DefinitiveSituationFlag.IsFalse;
            }
        }


        /// <summary>
        /// Moving items between the area lists counts as an edit: the form is put into editing
        /// state and then validated at once, in that order.
        /// </summary>
        private void rightLeftViewAree_ChangedLists()
        {
            this.StateFormManager.Editing();
            this.StateFormManager.Validated();
        }

        private void gridAccountSituationCEEHeading_KeyDown(object sender, KeyEventArgs e)
        {

            // F11 opens the font dialog for the active heading row, only while the heading grid
            // has focus and a row is active.
            if (e.KeyCode == Keys.F11 && this.gridAccountSituationCEEHeading.ContainsFocus && this.gridAccountSituationCEEHeading.ActiveRow != null)
            {
                BindingManagerBase bindingManagerBase = this.BindingContext[this.gridAccountSituationCEEHeading.DataSource];

                this.fontDialogHeadingSettings.ShowEffects = false;

                // Cast ad un oggetto AccountSituationCEEHeadings
                AccountSituationCEEHeading accountSituationCEEHeading = (AccountSituationCEEHeading)this.gridAccountSituationCEEHeading.ActiveRow.ListObject;


                // The heading's stored font name may not build a FontFamily; in that case the
                // dialog opens on Arial instead of failing.
                FontFamily fontFamilySaved;

                // Forzature per poter visualizzare la fontDialog
                try
                {
                    fontFamilySaved = new FontFamily(accountSituationCEEHeading.CharacterType);
                }
                catch
                {
                    fontFamilySaved = new FontFamily("Arial");
                }

                // The stored dimension is cast to int before becoming the float point size, so any
                // fraction is dropped, e.g. 10.7 becomes 10.
                float sizeSaved = (int)accountSituationCEEHeading.CharacterDimension;

                // The style starts as Italic or Regular; XOR then adds Underline and Bold because
                // neither bit is set yet. Example: italic and bold flags give Italic ^ Bold, i.e.
                // Italic | Bold.
                FontStyle fontStyle;
                if (accountSituationCEEHeading.ItalicsFlag.IsTrue)
                {
                    fontStyle = FontStyle.Italic;
                }
                else
                    fontStyle = FontStyle.Regular;

                if (accountSituationCEEHeading.UnderlinedFlag.IsTrue)
                {
                    fontStyle = fontStyle ^ FontStyle.Underline;
                }

                if (accountSituationCEEHeading.BoldLettersFlag.IsTrue)
                {
                    fontStyle = fontStyle ^ FontStyle.Bold;
                }


                Font fontSaved = null;
                try
                {

                    // Font creation sits inside the try, so a style the family does not support
                    // ends in the error message below rather than an unhandled exception.
                    fontSaved = new Font(fontFamilySaved, sizeSaved, fontStyle);




                    // Seeds the dialog with the heading's current font so Cancel leaves everything
                    // as it was.
                    this.fontDialogHeadingSettings.Font = fontSaved;

                    // Mostro la finestra di dialogo di selezione, se si vuole cambiare il carattere
                    if (this.fontDialogHeadingSettings.ShowDialog(this) == DialogResult.OK)
                    {
                        // Imposto l'oggetto cliente come modificato, se non lo era gia
                        this.StateFormManager.Editing();

                        // Setto nuovo carattere
                        accountSituationCEEHeading.CharacterType = this.fontDialogHeadingSettings.Font.Name;
                        // The chosen point size goes through an AlrilixDecimal with twelve-digit
                        // precision and scale zero, and is then cast to int before being stored as
                        // CharacterDimension.
                        AlrilixDecimal decimalValue = (AlrilixDecimal)(decimal)this.fontDialogHeadingSettings.Font.SizeInPoints;
                        decimalValue.SetRules(Precisions.Twelve, Scales.Zero, Roundings.NoRounding);
                        accountSituationCEEHeading.CharacterDimension = (AlrilixInt)(int)(decimal)decimalValue;
                        // The three style flags are read back separately from the chosen font, so
                        // clearing bold in the dialog clears BoldLettersFlag.
                        accountSituationCEEHeading.BoldLettersFlag = (AlrilixBool)this.fontDialogHeadingSettings.Font.Bold;
                        accountSituationCEEHeading.ItalicsFlag = (AlrilixBool)this.fontDialogHeadingSettings.Font.Italic;
                        accountSituationCEEHeading.UnderlinedFlag = (AlrilixBool)this.fontDialogHeadingSettings.Font.Underline;

                        // Faccio la convalida
                        this.StateFormManager.Validated();
                    }
                }
                catch (Exception exc)
                {
                    // On failure the font built above is released, if it was created, and the
                    // message is shown; the heading keeps its old values unless the failure came
                    // after assignment began.
                    if (fontSaved != null)
                    {
                        fontSaved.Dispose();
                    }
                    MessageView.Show(MessageView.Level.Error, exc.Message);
                }

            }
        }



   
        #region Aggiornamento Precedenze

        /// <summary>
        /// Row activation and leaving edit mode both refresh the status bar from the same label.
        /// </summary>
        private void gridAccountSituationCEEHeading_AfterRowActivate(object sender, EventArgs e)
        {
            this.SetStatusBarDescriptiongridAccountSituationCEEHeadingDetail();
        }

        private void gridAccountSituationCEEHeading_AfterExitEditMode(object sender, EventArgs e)
        {
            this.SetStatusBarDescriptiongridAccountSituationCEEHeadingDetail();
        }

        /// <summary>
        /// Builds a StatusBarInfo whose description is the current text of labelStatusBar and hands
        /// it to SetStatusBarInfo.
        /// </summary>
        private void SetStatusBarDescriptiongridAccountSituationCEEHeadingDetail()
        {
            // Preparo lo StatusBarInfo
            StatusBarInfo statusBarInfoShow = new StatusBarInfo();
            statusBarInfoShow.Description = this.labelStatusBar.Text;

            // Setto i valori della stausBar
            this.SetStatusBarInfo(statusBarInfoShow);
        }

        #endregion

        #region Evidenziazione colonne

        /// <summary>
        /// Character size and type cells are made non-editable on every row as it is initialized,
        /// which leaves the F11 font dialog as the way this form writes them.
        /// </summary>
        private void gridAccountSituationCEEHeading_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Dimensione carattere
            e.Row.Cells["CharacterDimension"].Activation = Activation.NoEdit;

            // Tipo carattere
            e.Row.Cells["CharacterType"].Activation = Activation.NoEdit;
        }

        #endregion



        #region Gestione campi XBRL

        #region Bilancio Codice XBRL - corrente e precedente

        /// <summary>
        /// After the current XBRL code is accepted, its description is looked up again and the
        /// editability of the description is recomputed.
        /// </summary>
        private void alrilixTextEditXBRLAccountSituationCode_Validated(object sender, EventArgs e)
        {

            this.alrilixTextEditXBRLAccountSituationDescription.Value = this.DecodeAccountSituationCeeXbrl(((string)this.alrilixTextEditXBRLAccountSituationCode.Value));

            this.EnableXBRLAccountSituationDescription();
        }

        /// <summary>
        /// Same as the current-code handler, but for the previous XBRL code and its own description
        /// editor.
        /// </summary>
        private void alrilixTextEditPreviousXBRLAccountSituationCode_Validated(object sender, EventArgs e)
        {
            this.alrilixTextEditPreviousXBRLAccountSituationDescription.Value = this.DecodeAccountSituationCeeXbrl(((string)this.alrilixTextEditPreviousXBRLAccountSituationCode.Value));

            this.EnablePreviousXBRLAccountSituationDescription();
        }

        /// <summary>
        /// Returns the description of an account situation under the linked XBRL model, or an empty
        /// string. Null or empty input returns empty without reading. A read that finds no record
        /// leaves CurrentKey null and also returns empty. Side effect: the lookup's current record
        /// is replaced by this read.
        /// </summary>
        private string DecodeAccountSituationCeeXbrl(string xbrlAccountSituationCode)
        {
            string result = string.Empty;

            if (!string.IsNullOrEmpty(xbrlAccountSituationCode))
            {

                AccountSituationCEEKey accountSituationCEEKey = new AccountSituationCEEKey();
                accountSituationCEEKey.CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode;
                accountSituationCEEKey.CompanyCode = this.BusinessStateFullTyped.CompanyCode;
                accountSituationCEEKey.BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetCodeXBRLLinked;
                accountSituationCEEKey.AccountSituationCode = xbrlAccountSituationCode;
                // Leggo il bilancio
                this.accountSituationCEEBSLookup.Read(accountSituationCEEKey, DeserializationLevel.MasterNoExternals);
                // CurrentKey is the only signal checked for a successful read.
                if (this.accountSituationCEEBSLookup.CurrentKey != null)
                {
                    result = this.accountSituationCEEBSLookup.AccountSituationDescription;
                }

            }
            return result;
        }

        /// <summary>
        /// The description may be typed only when decoding gave nothing and the code editor is
        /// enabled. Example: code "X1" not found gives an empty description, so it becomes
        /// editable; a found description stays locked.
        /// </summary>
        private void EnablePreviousXBRLAccountSituationDescription()
        {

            if (string.IsNullOrEmpty((string)this.alrilixTextEditPreviousXBRLAccountSituationDescription.Value) &&
                this.alrilixTextEditPreviousXBRLAccountSituationCode.Enabled)
            {
                this.alrilixTextEditPreviousXBRLAccountSituationDescription.Enabled = true;
            }
            else
            {
                this.alrilixTextEditPreviousXBRLAccountSituationDescription.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the previous-code variant, applied to the current XBRL code and
        /// description.
        /// </summary>
        private void EnableXBRLAccountSituationDescription()
        {

            if (string.IsNullOrEmpty((string)this.alrilixTextEditXBRLAccountSituationDescription.Value) &&
                this.alrilixTextEditXBRLAccountSituationCode.Enabled)
            {
                this.alrilixTextEditXBRLAccountSituationDescription.Enabled = true;
            }
            else
            {
                this.alrilixTextEditXBRLAccountSituationDescription.Enabled = false;
            }
        }

        #endregion

        #region Bilancio Schema XBRL - corrente
        /// <summary>
        /// Clearing the linked XBRL model blanks both decoded descriptions, since they were read
        /// under that model. The codes themselves are left in place and the descriptions' enabled
        /// state is not recomputed here.
        /// </summary>
        private void alrilixTextEditBalanceSheetCodeXBRLLinked_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty((string)this.alrilixTextEditBalanceSheetCodeXBRLLinked.Value))
            {
                this.alrilixTextEditXBRLAccountSituationDescription.Value = string.Empty;
                this.alrilixTextEditPreviousXBRLAccountSituationDescription.Value = string.Empty;
            }
        }
        #endregion

        #endregion

        #region ILookCheckParameters Members

        /// <summary>
        /// Always accepts values a lookup returns; no field is filtered.
        /// </summary>
        public bool ReturnParameters(object sender, ref LookUpInfo info)
        {
            return true;
        }

        /// <summary>
        /// Returns false only for the PreviousAccountSituationCode and BalanceSheetCodeXBRLLinked
        /// fields of the AccountSituationCEE table, the two fields whose F6 handlers above build
        /// their own lookup keys; every other element or field returns true.
        /// </summary>
        public bool SetParameters(object sender, ref LookUpInfo info)
        {
            if (((LookUpSerializatorIdentifier)info.Bind).ElementAlias.Equals(this.BusinessStateFullTyped.DocumentAlrilixDataSet.AccountSituationCEE.TableName))
            {
                if (((LookUpSerializatorIdentifier)info.Bind).FieldAlias.Equals(this.BusinessStateFullTyped.DocumentAlrilixDataSet.AccountSituationCEE.PreviousAccountSituationCodeColumn.ColumnName) ||
                    ((LookUpSerializatorIdentifier)info.Bind).FieldAlias.Equals(this.BusinessStateFullTyped.DocumentAlrilixDataSet.AccountSituationCEE.BalanceSheetCodeXBRLLinkedColumn.ColumnName))
                {
                    return false;
                }
            }

            return true;
        }


        #endregion

        /// <summary>
        /// On entering the description editor, an empty description is filled in by
        /// ComposeAccountSituationDescription; a non-empty one is never overwritten.
        /// </summary>
        private void alrilixTextEditAccountSituationDescription_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.BusinessStateFullTyped.AccountSituationDescription))
            {
                this.BusinessStateFullTyped.ComposeAccountSituationDescription();
            }
        }

        /// <summary>
        /// Rows are sorted ascending by printing position; the false argument is the descending
        /// flag.
        /// </summary>
        private void gridAccountSituationCEERows_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.gridAccountSituationCEERows.DisplayLayout.Bands[0].SortedColumns.Add("PrintingPositionNumber", false);
        }

        /// <summary>
        /// Headings sort ascending by type indicator first, then by line number within each type,
        /// so the order of the two Add calls matters.
        /// </summary>
        private void gridAccountSituationCEEHeading_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.gridAccountSituationCEEHeading.DisplayLayout.Bands[0].SortedColumns.Add("HeadingTypeIndicator", false);
            this.gridAccountSituationCEEHeading.DisplayLayout.Bands[0].SortedColumns.Add("HeadingLineNumber", false);
        }

        /// <summary>
        /// The typed previous code is passed through FillSituationCode before validation completes,
        /// so lookups and saves see the normalized form.
        /// </summary>
        private void alrilixTextEditPreviousAccountSituationCode_Validating(object sender, CancelEventArgs e)
        {
            this.alrilixTextEditPreviousAccountSituationCode.Value = this.BusinessStateFullTyped.FillSituationCode((string)this.alrilixTextEditPreviousAccountSituationCode.Value);
        }

        #region Footnote
        /// <summary>
        /// Every footnote column is set to ActivateOnly, on every layout initialization.
        /// </summary>
        private void gridAccountSituationCEERowsMasterFootnote_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Rendo le colonne sempre attive, cosi' si puo' anche copiare il testo e non solo inserirlo.
            foreach (UltraGridColumn gridColumn in this.gridAccountSituationCEERowsMasterFootnote.DisplayLayout.Bands[0].Columns)
            {
                gridColumn.CellActivation = Activation.ActivateOnly;
            }
        }

        /// <summary>
        /// Keeps the footnote list of the active row in step with the two text editors. Nothing
        /// happens if no row is active or it is not an AccountSituationCEERows. With no footnotes
        /// and any text present, one footnote is added; with footnotes and both texts empty, all
        /// are deleted; otherwise the list is left alone.
        /// </summary>
        private void ManageAccountSituationCEEFootnotes(string currentText, string previousText)
        {
            if (this.gridAccountSituationCEERowsMasterFootnote.ActiveRow != null)
            {
                // Cast sulla riga attiva nella griglia Notes
                AccountSituationCEERows accountSituationCEERows = this.gridAccountSituationCEERowsMasterFootnote.ActiveRow.ListObject as AccountSituationCEERows;
                if (accountSituationCEERows != null)
                {
                    // Se cambia il testo del footnotes, e non aveva footnotes, allora aggiungiamo la language di default al current 
                    // e lo accodiamo al precedente
                    if (accountSituationCEERows.AccountSituationCEEFootnotes.Count == 0)
                    {
                        // Either text being non-empty is enough to create the footnote, but only
                        // currentText is written into it here, with Italian as the language.
                        if (!string.IsNullOrEmpty(currentText) || (!string.IsNullOrEmpty(previousText)))
                        {
                            AccountSituationCEEFootnote currentFootnote = accountSituationCEERows.AccountSituationCEEFootnotes.AddNew();
                            currentFootnote.CurrentText = currentText;
                            currentFootnote.CurrentLanguage = Language.Italian;
                        }
                    }
                    else
                    {
                        if (accountSituationCEERows.AccountSituationCEEFootnotes.Count != 0)
                        {
                            // Se non ci sono piu' testi di footenote, cancelliamo tutta l'eventuale lista
                            if (string.IsNullOrEmpty(currentText) && string.IsNullOrEmpty(previousText))
                            {
                                accountSituationCEERows.AccountSituationCEEFootnotes.DeleteAllItems();
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Both editors pass both texts, so the add-or-delete decision always looks at the pair,
        /// whichever one the user left.
        /// </summary>
        private void alrilixTextEditCurrentText_Validating(object sender, CancelEventArgs e)
        {
            this.ManageAccountSituationCEEFootnotes(this.alrilixTextEditCurrentText.Text, this.alrilixTextEditPreviousText.Text);
        }

        private void alrilixTextEditPreviousText_Validating(object sender, CancelEventArgs e)
        {
            this.ManageAccountSituationCEEFootnotes(this.alrilixTextEditCurrentText.Text, this.alrilixTextEditPreviousText.Text);

        }
        #endregion

        #endregion

        #region Dichiarazione Constructors

        #endregion

        #region Dichiarazione Metodi e Eventi

        private void AccountSituationCEEForm_Load(object sender, EventArgs e)
        {

        }



        #endregion

        /// <summary>
        /// Release resources used.
        /// </summary>
        /// <param name="disposing">If true dispose all resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Release resources used.
            if (disposing && this.components != null)
            {
                // Disposes the designer-created components container only on an explicit dispose,
                // not from a finalizer, before the base class releases its own resources.
                this.components.Dispose();

            }

            // Release inherited resources.
            base.Dispose(disposing);
        }
    }
}
