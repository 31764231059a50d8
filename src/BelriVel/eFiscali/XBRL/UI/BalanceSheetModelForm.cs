/*
 * Edits one balance-sheet model record, bound through businessBindingSource to
 * BalanceSheetModelBS, with header fields, heading and foot format fields, and three detail grids:
 * levels, heading lines, and linked XBRL models. CustomInitialize subscribes to the business
 * object's document-changed event, and its handler recomputes which fields and grid operations are
 * allowed for the loaded record. OnLoad wires the FieldCode key filter and builds the
 * configuration object that both taxonomy browse buttons read. Font name, size and style for the
 * heading, the foot and each level are chosen through one shared FontDialog, seeded from the
 * stored values and written back between StateFormManager.Editing and Validated. Per-row
 * InitializeRow handlers lock grid cells, and the XBRL flag switches between the linked-models
 * grid and the taxonomy link fields.
 */
namespace BelriVel.eFiscali.XBRL.UI
{
	#region Imports

	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Framework.Connections;
	using Framework.BaseControls;
	using Framework.BusinessDescriptors;
	using Framework.DocumentControls;
	using Framework.ListControls;
    using Infragistics.Win.Misc;
    using Framework.BaseTypes;
    using Infragistics.Win.UltraWinGrid;
    using Framework.GridControls;
    using eFiscali.XBRL.Objects;
    using Configurations;

	#endregion

    public class BalanceSheetModelForm : XBRL.UI.BalanceSheetModelTypedForm
    {
        /// <summary>
        /// Created only in OnLoad; btFolderBrowser_Click and btModelTaxonomyBrowser_Click read the
        /// taxonomy path and file name from it, so both depend on OnLoad having run.
        /// </summary>
        private ApplicationConfigurations applicationConfigurations;
        private System.ComponentModel.IContainer components;
        private UltraGroupBox ultraGroupBoxBalanceSheetModel;
        private AlrilixTextEdit alrilixTextEditCompanyGroupCode;
        private AlrilixLabel alrilixLabelCompanyGroupCode;
        private AlrilixTextEdit alrilixTextEditCompanyGroupName;
        private AlrilixTextEdit alrilixTextEditBalanceSheetModelDescription;
        private AlrilixTextEdit alrilixTextEditBalanceSheetModelCode;
        private AlrilixLabel alrilixLabelBalanceSheetModelCode;
        private AlrilixCheckEdit alrilixCheckEditBalanceSheetXBRLFlag;
        private AlrilixLabel alrilixLabelMaxNumberLevelsManaged;
        private AlrilixLabel alrilixLabelMaxCharacterNumber;
        private AlrilixLabel alrilixLabelElementaryLevelsNumber;
        private AlrilixLabel alrilixLabelSeparationItemIndicator;
        private AlrilixComboBox alrilixComboBoxSeparationItemIndicator;
        private AlrilixLabel alrilixLabelNegativeNumbersIndicator;
        private AlrilixComboBox alrilixComboBoxNegativeNumbersIndicator;
        private AlrilixNumericEdit alrilixNumericEditMaxNumberLevelsManaged;
        private AlrilixNumericEdit alrilixNumericEditMaxCharacterNumber;
        private AlrilixNumericEdit alrilixNumericEditElementaryLevelsNumber;
        /// <summary>
        /// Shared by three editors: the foot button, the heading button and F11 in the levels grid.
        /// Each caller sets its Font before showing it and reads Font back on OK.
        /// </summary>
        private System.Windows.Forms.FontDialog HeadingAndFootFontDialog;
        private AlrilixTextEdit alrilixTextEditTaxonomyLink;
        private AlrilixLabel alrilixLabelTaxonomyLink;
        private System.Windows.Forms.Button btFolderBrowser;
        private System.Windows.Forms.OpenFileDialog openFileTaxonomyLink;
        private System.Windows.Forms.GroupBox gbDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControlBalanceSheetModelDetails;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabControlBalanceSheetModelFormat;
        private UltraGroupBox ultraGroupBoxBalanceSheetModelItemFormat;
        private AlrilixCheckEdit alrilixCheckEditComebackValueFlag;
        private AlrilixCheckEdit alrilixCheckEditComebackDescriptionFlag;
        private UltraGroupBox ultraGroupBoxBalanceSheetModelFootFormat;
        private System.Windows.Forms.Button footFontDialogButton;
        private AlrilixTextEdit alrilixTextEditFootCharacterType;
        private AlrilixLabel alrilixLabelFootCharacterType;
        private AlrilixLabel alrilixLabelFootAlignmentIndicator;
        private AlrilixComboBox alrilixComboBoxFootAlignmentIndicator;
        private AlrilixNumericEdit alrilixNumericEditFootCharacterDimension;
        private AlrilixLabel alrilixLabelFootCharacterDimension;
        private AlrilixCheckEdit alrilixCheckEditFootUnderlinedFlag;
        private AlrilixCheckEdit alrilixCheckEditFootItalicsFlag;
        private AlrilixCheckEdit alrilixCheckEditFootBoldLettersFlag;
        private UltraGroupBox ultraGroupBoxBalanceSheetModelHeadingFormat;
        private System.Windows.Forms.Button headingFontDialogButton;
        private AlrilixTextEdit alrilixTextEditHeadingCharacterType;
        private AlrilixLabel alrilixLabelHeadingCharacterType;
        private AlrilixLabel alrilixLabelHeadingAlignmentIndicator;
        private AlrilixComboBox alrilixComboBoxHeadingAlignmentIndicator;
        private AlrilixNumericEdit alrilixNumericEditHeadingCharacterDimension;
        private AlrilixLabel alrilixLabelHeadingCharacterDimension;
        private AlrilixCheckEdit alrilixCheckEditHeadingUnderlinedFlag;
        private AlrilixCheckEdit alrilixCheckEditHeadingItalicsFlag;
        private AlrilixCheckEdit alrilixCheckEditHeadingBoldLettersFlag;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlBalanceSheetModelLevelData;
        private AlrilixUltraGrid alrilixUltraGridBalanceSheetModelLevelsDetail;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlBalanceSheetModelHeadingDetail;
        private AlrilixUltraGrid alrilixUltraGridBalanceSheetModelHeadingDetail;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlBalanceSheetLinkedXBRLModellData;
        private AlrilixUltraGrid alrilixUltraGridBalanceSheetLinkedXBRLModelDetail;
        /// <summary>
        /// Its Text is the only source for the description that
        /// SetStatusBarDescriptionesaUltraGridBalanceSheetModelLevelsDetail pushes to the base
        /// status bar.
        /// </summary>
        private System.Windows.Forms.Label labelStatusBar;
        private System.Windows.Forms.Button btModelTaxonomyBrowser;
        private AlrilixLabel eLblModelTaxonomyLink;
        private AlrilixTextEdit eTxtModelTaxonomyLink;
        private System.Windows.Forms.OpenFileDialog openFileModelTaxonomyLink;

        #region Forms functions

        /// <summary>
        /// Form loaded for each time
        /// </summary>
        /// <param name="e">Event Arguments</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The cast requires the FieldCode column editor to be an AlrilixTextEdit and throws
            // otherwise; hooking its KeyDown routes every keystroke typed in a FieldCode cell
            // through fieldCodeText_KeyDown.
            AlrilixTextEdit fieldCodeText = (AlrilixTextEdit)this.alrilixUltraGridBalanceSheetModelHeadingDetail.GetEditorControl("FieldCode");
            fieldCodeText.KeyDown += new KeyEventHandler(fieldCodeText_KeyDown);

            // With RestoreDirectory set, each file dialog puts the process current directory back
            // when it closes, so browsing for a taxonomy leaves relative paths elsewhere
            // unchanged.
            openFileTaxonomyLink.RestoreDirectory = true;
            this.openFileModelTaxonomyLink.RestoreDirectory = true;
            // Built from the form's connection and info system; it must exist before either browse
            // button is clicked.
            applicationConfigurations = new ApplicationConfigurations(this.ConnectionInstance, this.InfoSystemInstance);
        }

        
        /// <summary>
        /// Initializes the form
        /// </summary>
        /// <param name="conn">Connection</param>
        /// <param name="info">Info system data</param>
        protected override void CustomInitialize(Framework.Connections.Connection conn, 
            Framework.AlrilixSystem.InfoSystem info)
        {
            // REalizzata per gestire lo stato dei controlli 
            base.CustomInitialize(conn, info);
            // From here on, BusinessStateFullInstance_ChangedDocument runs on every document
            // change, and that handler is where the enabling rules below are reapplied.
            this.BusinessStateFullInstance.ChangedDocument += new Framework.BaseBusinessStateFull.DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
        }

        /// <summary>
        /// Recomputes editability for the current document. The defaults are reset first so that a
        /// lock set for a previous document does not carry over to the next one.
        /// </summary>
        protected void BusinessStateFullInstance_ChangedDocument(object sender, Framework.BaseBusinessStateFull.DocumentChangeEventArgsBase e)
        {
            this.alrilixNumericEditElementaryLevelsNumber.Enabled = true;//For default editable
            // The character type and dimension boxes stay read-only in every state; only the two
            // font dialog buttons write these values.
            this.alrilixTextEditHeadingCharacterType.Enabled = false;
            this.alrilixTextEditFootCharacterType.Enabled = false;
            this.alrilixNumericEditHeadingCharacterDimension.Enabled = false;
            this.alrilixNumericEditFootCharacterDimension.Enabled = false;
            // Only in the Readed and Modified states does the used-model check run; in any other
            // state AllowDelete on the levels grid keeps whatever value it last had.
            if (this.BusinessStateFullInstance.StateManager.CurrentBusinessState == Framework.BusinessStates.BusinessState.Readed ||
                this.BusinessStateFullInstance.StateManager.CurrentBusinessState == Framework.BusinessStates.BusinessState.Modified)
            {
                // When IsModelBalanceSheetUsed reports the model as in use, both the elementary
                // level count and level deletion are locked. An unused model gets deletion back.
                if (this.BusinessStateFullInstanceTyped.IsModelBalanceSheetUsed().IsTrue == true)
                { 
                    alrilixNumericEditElementaryLevelsNumber.Enabled = false;//NOT Editable
                    this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
                }
                else
                {
                    this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
                }

            }

        }

        /// <summary>
        /// Opens the font dialog preloaded with the stored foot font and, on OK, writes its name,
        /// rounded point size and bold/italic/underline flags back to the business object. Any
        /// failure is shown through MessageView instead of propagating.
        /// </summary>
        private void footFontDialogButton_Click(object sender, System.EventArgs evt)
        {
            HeadingAndFootFontDialog.ShowEffects = false;
            System.Drawing.FontFamily fontFamily;
            try
            {
                // If a FontFamily cannot be built from the stored name, the dialog falls back to
                // Arial; the stored name itself is left unchanged.
                fontFamily = new System.Drawing.FontFamily(this.BusinessStateFullTyped.FootCharacterType);
            }
            catch
            {
                fontFamily = new System.Drawing.FontFamily("Arial");
            }
            // The stored dimension is converted to int and then widened to float, so a stored 12
            // becomes 12.0.
            float fontSize = (int)this.BusinessStateFullTyped.FootCharacterDimension;
            System.Drawing.FontStyle fontStyle;
            // Style starts from Italic or Regular, and each XOR then adds a bit that is not yet
            // set, so it acts as OR. Italic plus bold gives Italic|Bold.
            if (((AlrilixBool)this.BusinessStateFullTyped.FootItalicsFlag).IsTrue)
                fontStyle = System.Drawing.FontStyle.Italic;
            else
                fontStyle = System.Drawing.FontStyle.Regular;
            if (((AlrilixBool)this.BusinessStateFullTyped.FootUnderlinedFlag).IsTrue)
                fontStyle ^= System.Drawing.FontStyle.Underline;
            if (this.BusinessStateFullTyped.FootBoldLettersFlag.IsTrue)
                fontStyle ^= System.Drawing.FontStyle.Bold;
            System.Drawing.Font font = null;
            try
            {
                // The Font constructor throws ArgumentException for a size of zero or less. A
                // stored dimension of 0 therefore lands in the catch, shows the message, never
                // opens the dialog and writes nothing.
                font = new System.Drawing.Font(fontFamily,
                    fontSize, fontStyle);
                HeadingAndFootFontDialog.Font = font;
                if (HeadingAndFootFontDialog.ShowDialog() == DialogResult.OK)
                {
                    // Editing is called before the property writes and Validated after them, so
                    // the whole dialog result enters the form state as one edit.
                    this.StateFormManager.Editing();
                    this.BusinessStateFullTyped.FootCharacterType = HeadingAndFootFontDialog.Font.Name;
                    // SizeInPoints is rounded to zero decimal places before being stored as an
                    // integer; for example, 11.25 points is stored as 11.
                    AlrilixDecimal size = (AlrilixDecimal)(decimal)HeadingAndFootFontDialog.Font.SizeInPoints;
                    size.SetRules(Framework.BaseTypes.Precisions.Number12, Framework.BaseTypes.Scales.Scale0, Framework.BaseTypes.Roundings.Round);
                    this.BusinessStateFullTyped.FootCharacterDimension = (AlrilixInt)(int)size;
                    this.BusinessStateFullTyped.FootBoldLettersFlag = HeadingAndFootFontDialog.Font.Bold;
                    this.BusinessStateFullTyped.FootItalicsFlag = HeadingAndFootFontDialog.Font.Italic;
                    this.BusinessStateFullTyped.FootUnderlinedFlag = HeadingAndFootFontDialog.Font.Underline;
                    this.StateFormManager.Validated();
                }
            }
            catch (Exception e)
            {
                // The font is disposed only on this failure path.
                if (font != null)
                    font.Dispose();
                SharedObjects.UI.MessageView.Show(SharedObjects.UI.MessageView.Level.Exception, e.Message);
            }
        }

        /// <summary>
        /// Same flow as footFontDialogButton_Click, applied to the heading properties, with this
        /// form passed as the dialog owner.
        /// </summary>
        private void headingFontDialogButton_Click(object sender, System.EventArgs evt)
        {
            HeadingAndFootFontDialog.ShowEffects = false;
            System.Drawing.FontFamily fontFamily;
            try
            {
                fontFamily = new System.Drawing.FontFamily(this.BusinessStateFullTyped.HeadingCharacterType);
            }
            catch
            {
                fontFamily = new System.Drawing.FontFamily("Arial");
            }
            // For example, a stored heading dimension of 14 seeds the dialog at 14.0 points; a
            // dimension of 0 makes the Font constructor throw, and the catch reports it.
            float fontSize = (int)this.BusinessStateFullTyped.HeadingCharacterDimension;
            System.Drawing.FontStyle fontStyle;
            if (((AlrilixBool)this.BusinessStateFullTyped.HeadingItalicsFlag).IsTrue)
                fontStyle = System.Drawing.FontStyle.Italic;
            else
                fontStyle = System.Drawing.FontStyle.Regular;
            if (((AlrilixBool)this.BusinessStateFullTyped.HeadingUnderlinedFlag).IsTrue)
                fontStyle ^= System.Drawing.FontStyle.Underline;
            if (this.BusinessStateFullTyped.HeadingBoldLettersFlag.IsTrue)
                fontStyle ^= System.Drawing.FontStyle.Bold;
            System.Drawing.Font font = null;
            try
            {
                font = new System.Drawing.Font(fontFamily,
                    fontSize, fontStyle);
                HeadingAndFootFontDialog.Font = font;
                if (HeadingAndFootFontDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.StateFormManager.Editing();
                    // The writes between Editing and Validated mirror the foot handler: name,
                    // rounded size, then the three style flags.
                    this.BusinessStateFullTyped.HeadingCharacterType = HeadingAndFootFontDialog.Font.Name;
                    AlrilixDecimal size = (AlrilixDecimal)(decimal)HeadingAndFootFontDialog.Font.SizeInPoints;
                    size.SetRules(Framework.BaseTypes.Precisions.Number12, Framework.BaseTypes.Scales.Scale0, Framework.BaseTypes.Roundings.Round);
                    this.BusinessStateFullTyped.HeadingCharacterDimension = (AlrilixInt)(int)size;
                    this.BusinessStateFullTyped.HeadingBoldLettersFlag = HeadingAndFootFontDialog.Font.Bold;
                    this.BusinessStateFullTyped.HeadingItalicsFlag = HeadingAndFootFontDialog.Font.Italic;
                    this.BusinessStateFullTyped.HeadingUnderlinedFlag = HeadingAndFootFontDialog.Font.Underline;
                    this.StateFormManager.Validated();
                }
            }
            catch (Exception e)
            {
                if (font != null)
                    font.Dispose();
                SharedObjects.UI.MessageView.Show(SharedObjects.UI.MessageView.Level.Exception, e.Message);
            }
        }

        /// <summary>
        /// Proposes the configured taxonomy file name in the configured taxonomy folder, with xsd
        /// as the default extension. On OK, the chosen path goes into the text edit whose Value is
        /// bound to TaxonomyLink; on Cancel, nothing changes.
        /// </summary>
        private void btFolderBrowser_Click(object sender, System.EventArgs e)
        {
            this.openFileTaxonomyLink.FileName = this.applicationConfigurations.GetXbrlTaxonomyFileName();
            this.openFileTaxonomyLink.DefaultExt = "xsd";
            this.openFileTaxonomyLink.InitialDirectory = this.applicationConfigurations.GetPathXbrlTaxonomy();
            DialogResult result = this.openFileTaxonomyLink.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // The path is written to the control rather than the business object, so it
                // reaches TaxonomyLink through the data binding.
                this.alrilixTextEditTaxonomyLink.Value = this.openFileTaxonomyLink.FileName;
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }
        }

        /// <summary>
        /// Sets per-row cell locks in the levels grid. Level number, character type and character
        /// dimension are never typed in: the type and dimension come from the F11 font dialog.
        /// </summary>
        private void alrilixUltraGridBalanceSheetModelLevelsDetail_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            e.Row.Cells["LevelNumber"].Activation = Activation.NoEdit;
            e.Row.Cells["CharacterDimension"].Activation = Activation.NoEdit;
            e.Row.Cells["CharacterType"].Activation = Activation.NoEdit;

            // Level type and character count can be entered only on the add-row; once a row
            // exists, both become read-only.
            if (e.Row.IsAddRow == true)
            { 
                e.Row.Cells["LevelTypeIndicator"].Activation = Activation.AllowEdit;
                e.Row.Cells["CharacterNumber"].Activation = Activation.AllowEdit;
            }
            else
            {
                e.Row.Cells["LevelTypeIndicator"].Activation = Activation.NoEdit;
                e.Row.Cells["CharacterNumber"].Activation = Activation.NoEdit;
            }
        }

        /// <summary>
        /// Rows whose list object is not a BalanceSheetModelHeading keep their default activation.
        /// </summary>
        private void alrilixUltraGridBalanceSheetModelHeadingDetail_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            BalanceSheetModelHeading modelHeading = e.Row.ListObject as BalanceSheetModelHeading;
            if (modelHeading != null)
            {
                Activation activationFieldCharacterNumber = Activation.AllowEdit;
                // FieldCharacterNumber and RepetitionNumber are mutually exclusive. A row with a
                // FieldCode allows only the character count, and a row without one allows only the
                // repetition count.
                if (modelHeading.FieldCode == null)
                    activationFieldCharacterNumber = Activation.NoEdit;
                e.Row.Cells["FieldCharacterNumber"].Activation = activationFieldCharacterNumber;

                Activation activationRepetitionNumber = Activation.AllowEdit;
                if(modelHeading.FieldCode != null)
                    activationRepetitionNumber = Activation.NoEdit;
                e.Row.Cells["RepetitionNumber"].Activation = activationRepetitionNumber;
            }
        }
        
        #endregion

        #region Key Down for form generic fields

        /// <summary>
        /// Blocks typing in FieldCode cells. Only F6, Tab, Backspace and Delete pass through; every
        /// other key press is suppressed, so the cell cannot be filled by typing.
        /// </summary>
        private void fieldCodeText_KeyDown(object sender, KeyEventArgs e)
        {
            // Disabilitazione gestione tasti, tranne F6 e tabulazioni
            if (e.KeyCode != Keys.F6 && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Back &&
                e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab)
            {
                if (!(e.KeyCode == Keys.Tab && e.Shift == true))
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        #endregion

        #region Specifics form functions

        /// <summary>
        /// The flag chooses between two groups of controls: when checked, the two taxonomy link
        /// boxes and their browse buttons are enabled and the linked XBRL models grid is disabled;
        /// when unchecked, the reverse.
        /// </summary>
        private void alrilixCheckEditBalanceSheetXBRLFlag_CheckedValueChanged(object sender, EventArgs e)
        {
            if (this.alrilixCheckEditBalanceSheetXBRLFlag.Checked == true)
            {
                this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.Enabled = false;
                this.alrilixTextEditTaxonomyLink.Enabled = true;
                this.btFolderBrowser.Enabled = true;
                this.eTxtModelTaxonomyLink.Enabled = true;
                this.btModelTaxonomyBrowser.Enabled = true;
            }
            else
            {
                this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.Enabled = true;
                this.btFolderBrowser.Enabled = false;
                this.alrilixTextEditTaxonomyLink.Enabled = false;
                this.btModelTaxonomyBrowser.Enabled = false;
                this.eTxtModelTaxonomyLink.Enabled = false;
            }
        }

        #endregion

        #region Grid functions

        /// <summary>
        /// F11 opens the shared font dialog for the active level row and, on OK, writes name,
        /// rounded size and style flags into that BalanceSheetModelLevels object, just as the
        /// heading and foot buttons do for the form fields.
        /// </summary>
        private void alrilixUltraGridBalanceSheetModelLevelsDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs evt)
        {
            if (evt.KeyCode == Keys.F11)
            {
                // The ContainsFocus check limits F11 to when focus is inside the levels grid.
                if (this.alrilixUltraGridBalanceSheetModelLevelsDetail.ContainsFocus)
                {
                    BindingManagerBase bindingManager = this.BindingContext[this.alrilixUltraGridBalanceSheetModelLevelsDetail.DataSource];
                    HeadingAndFootFontDialog.ShowEffects = false;
                    // The grid's ActiveRow must be bound to a BalanceSheetModelLevels; the cast
                    // throws for any other list object.
                    Objects.BalanceSheetModelLevels modelLevel = (Objects.BalanceSheetModelLevels)this.alrilixUltraGridBalanceSheetModelLevelsDetail.ActiveRow.ListObject;
                    System.Drawing.FontFamily fontFamily;
                    try
                    {
                        fontFamily = new System.Drawing.FontFamily(modelLevel.CharacterType);
                    }
                    catch
                    {
                        fontFamily = new System.Drawing.FontFamily("Arial");
                    }
                    // The level's dimension is converted to int before widening, so a level stored
                    // at 10 opens the dialog at 10.0 points.
                    float fontSize = (int)modelLevel.CharacterDimension;
                    System.Drawing.FontStyle fontStyle;
                    if (((AlrilixBool)modelLevel.ItalicsFlag).IsTrue)
                        fontStyle = System.Drawing.FontStyle.Italic;
                    else
                        fontStyle = System.Drawing.FontStyle.Regular;
                    if (((AlrilixBool)modelLevel.UnderlinedFlag).IsTrue)
                        fontStyle ^= System.Drawing.FontStyle.Underline;
                    if (modelLevel.BoldLettersFlag.IsTrue)
                        fontStyle ^= System.Drawing.FontStyle.Bold;
                    System.Drawing.Font font = null;
                    try
                    {
                        font = new System.Drawing.Font(fontFamily,
                            fontSize, fontStyle);
                        HeadingAndFootFontDialog.Font = font;
                        if (HeadingAndFootFontDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            this.StateFormManager.Editing();
                            modelLevel.CharacterType = HeadingAndFootFontDialog.Font.Name;
                            AlrilixDecimal size = (AlrilixDecimal)(decimal)HeadingAndFootFontDialog.Font.SizeInPoints;
                            // Rounding to scale 0 turns a chosen 9.75 points into a stored 10.
                            size.SetRules(Framework.BaseTypes.Precisions.Number12, Framework.BaseTypes.Scales.Scale0, Framework.BaseTypes.Roundings.Round);
                            modelLevel.CharacterDimension = (AlrilixInt)(int)size;
                            modelLevel.BoldLettersFlag = HeadingAndFootFontDialog.Font.Bold;
                            modelLevel.ItalicsFlag = HeadingAndFootFontDialog.Font.Italic;
                            modelLevel.UnderlinedFlag = HeadingAndFootFontDialog.Font.Underline;
                            this.StateFormManager.Validated();
                        }
                    }
                    catch (Exception e)
                    {
                        if (font != null)
                            font.Dispose();
                        SharedObjects.UI.MessageView.Show(SharedObjects.UI.MessageView.Level.Exception, e.Message);
                    }

                }

            }

        }

        /// <summary>
        /// Row activation and leaving edit mode both refresh the status bar from the same label
        /// text.
        /// </summary>
        private void alrilixUltraGridBalanceSheetModelLevelsDetail_AfterRowActivate(object sender, System.EventArgs e)
        {
            this.SetStatusBarDescriptionesaUltraGridBalanceSheetModelLevelsDetail();
        }

        private void alrilixUltraGridBalanceSheetModelLevelsDetail_AfterExitEditMode(object sender, System.EventArgs e)
        {
            this.SetStatusBarDescriptionesaUltraGridBalanceSheetModelLevelsDetail();
        }

        /// <summary>
        /// Set Status Bar Description helper function
        /// </summary>
        private void SetStatusBarDescriptionesaUltraGridBalanceSheetModelLevelsDetail()
        {
            StatusBarInfo statusBarInfo = new StatusBarInfo();
            statusBarInfo.Description = this.labelStatusBar.Text;
            base.SetStatusBarInfo(statusBarInfo);
        }

        /// <summary>
        /// Unlike btFolderBrowser_Click, the file name is cleared rather than preset, while the
        /// starting folder is the same configured taxonomy path.
        /// </summary>
        private void btModelTaxonomyBrowser_Click(object sender, EventArgs e)
        {
            this.openFileModelTaxonomyLink.FileName = string.Empty;
            this.openFileModelTaxonomyLink.DefaultExt = "xsd";
            this.openFileModelTaxonomyLink.InitialDirectory = this.applicationConfigurations.GetPathXbrlTaxonomy();
            DialogResult result = this.openFileModelTaxonomyLink.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // The path reaches ModelTaxonomyLink through the binding on eTxtModelTaxonomyLink,
                // and Editing and Validated then register the change.
                this.eTxtModelTaxonomyLink.Value = this.openFileModelTaxonomyLink.FileName;
                this.StateFormManager.Editing();
                this.StateFormManager.Validated();
            }
        }


        /// <summary>
        /// Gives the heading grid a fixed three-key sort: heading type first, then heading line,
        /// then position. Passing false as the descending flag makes each key ascending.
        /// </summary>
        private void alrilixUltraGridBalanceSheetModelHeadingDetail_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Bands[0].SortedColumns.Add("HeadingTypeIndicator", false);
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Bands[0].SortedColumns.Add("HeadingLineNumber", false);
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Bands[0].SortedColumns.Add("PositionNumber", false);
        }
        #endregion

        /// <summary>
        /// Releases the designer component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BalanceSheetLinkedXBRLModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnBalanceSheetCodeXBRLLinked = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetCodeXBRLLinked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnBalanceSheetModelCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnCompanyGroupCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnMadeDate4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnMadeUser4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnUpdateDate4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnUpdateUser4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnBalanceSheetModelDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModel_BalanceSheetModelDescription");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BalanceSheetModelLevels", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnBalanceSheetModelCode1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnBoldLettersFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BoldLettersFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnCharacterDimension = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CharacterDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnCharacterNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CharacterNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnCharacterType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CharacterType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnCompanyGroupCode1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnItalicsFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItalicsFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnLevelDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnLevelNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelNumber", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnMadeDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnPageJumpFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PageJumpFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnUnderlinedFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnderlinedFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnUpdateDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnMadeUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnUpdateUser = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnLevelTypeIndicator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LevelTypeIndicator");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BalanceSheetModelHeading", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnBalanceSheetModelCode2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceSheetModelCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnCompanyGroupCode2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnCompressionFlag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompressionFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnHeadingLineNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingLineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnMadeDate1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnMadeUser1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MadeUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnPositionNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnUpdateDate1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnUpdateUser1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateUser");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnHeadingTypeIndicator = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HeadingTypeIndicator", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnFieldCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnTableCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TableCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnFieldCharacterNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldCharacterNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnRepetitionNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RepetitionNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnFieldLabel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldLabel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnLineNumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumnFieldDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldStructureHeading_FieldDescription");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanceSheetModelForm));
            this.ultraTabPageControlBalanceSheetLinkedXBRLModellData = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraTabControlBalanceSheetModelFormat = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBoxBalanceSheetModelItemFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.alrilixCheckEditComebackValueFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditComebackDescriptionFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.ultraGroupBoxBalanceSheetModelFootFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.footFontDialogButton = new System.Windows.Forms.Button();
            this.alrilixTextEditFootCharacterType = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelFootCharacterType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelFootAlignmentIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxFootAlignmentIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixNumericEditFootCharacterDimension = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelFootCharacterDimension = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditFootUnderlinedFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditFootItalicsFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditFootBoldLettersFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.ultraGroupBoxBalanceSheetModelHeadingFormat = new Infragistics.Win.Misc.UltraGroupBox();
            this.headingFontDialogButton = new System.Windows.Forms.Button();
            this.alrilixTextEditHeadingCharacterType = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelHeadingCharacterType = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelHeadingAlignmentIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxHeadingAlignmentIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixNumericEditHeadingCharacterDimension = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelHeadingCharacterDimension = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditHeadingUnderlinedFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditHeadingItalicsFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixCheckEditHeadingBoldLettersFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.ultraTabPageControlBalanceSheetModelLevelData = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixUltraGridBalanceSheetModelLevelsDetail = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraTabPageControlBalanceSheetModelHeadingDetail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.alrilixUltraGridBalanceSheetModelHeadingDetail = new BelriVel.Framework.GridControls.AlrilixUltraGrid();
            this.ultraGroupBoxBalanceSheetModel = new Infragistics.Win.Misc.UltraGroupBox();
            this.btModelTaxonomyBrowser = new System.Windows.Forms.Button();
            this.eLblModelTaxonomyLink = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.eTxtModelTaxonomyLink = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.btFolderBrowser = new System.Windows.Forms.Button();
            this.alrilixLabelTaxonomyLink = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditTaxonomyLink = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixNumericEditElementaryLevelsNumber = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixNumericEditMaxCharacterNumber = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixNumericEditMaxNumberLevelsManaged = new BelriVel.Framework.BaseControls.AlrilixNumericEdit();
            this.alrilixLabelNegativeNumbersIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxNegativeNumbersIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelSeparationItemIndicator = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixComboBoxSeparationItemIndicator = new BelriVel.Framework.ListControls.AlrilixComboBox();
            this.alrilixLabelElementaryLevelsNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelMaxCharacterNumber = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixLabelMaxNumberLevelsManaged = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixCheckEditBalanceSheetXBRLFlag = new BelriVel.Framework.BaseControls.AlrilixCheckEdit();
            this.alrilixTextEditBalanceSheetModelDescription = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelBalanceSheetModelCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.alrilixTextEditCompanyGroupName = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixTextEditCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixTextEdit();
            this.alrilixLabelCompanyGroupCode = new BelriVel.Framework.BaseControls.AlrilixLabel();
            this.HeadingAndFootFontDialog = new System.Windows.Forms.FontDialog();
            this.openFileTaxonomyLink = new System.Windows.Forms.OpenFileDialog();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.ultraTabControlBalanceSheetModelDetails = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.labelStatusBar = new System.Windows.Forms.Label();
            this.openFileModelTaxonomyLink = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).BeginInit();
            this.BaseForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.ultraTabPageControlBalanceSheetLinkedXBRLModellData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail)).BeginInit();
            this.ultraTabControlBalanceSheetModelFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModelItemFormat)).BeginInit();
            this.ultraGroupBoxBalanceSheetModelItemFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditComebackValueFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditComebackDescriptionFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModelFootFormat)).BeginInit();
            this.ultraGroupBoxBalanceSheetModelFootFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFootCharacterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxFootAlignmentIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditFootCharacterDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFootUnderlinedFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFootItalicsFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFootBoldLettersFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModelHeadingFormat)).BeginInit();
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditHeadingCharacterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxHeadingAlignmentIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditHeadingCharacterDimension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditHeadingUnderlinedFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditHeadingItalicsFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditHeadingBoldLettersFlag)).BeginInit();
            this.ultraTabPageControlBalanceSheetModelLevelData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridBalanceSheetModelLevelsDetail)).BeginInit();
            this.ultraTabPageControlBalanceSheetModelHeadingDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridBalanceSheetModelHeadingDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModel)).BeginInit();
            this.ultraGroupBoxBalanceSheetModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eTxtModelTaxonomyLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditTaxonomyLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditElementaryLevelsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditMaxCharacterNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditMaxNumberLevelsManaged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxNegativeNumbersIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSeparationItemIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBalanceSheetXBRLFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).BeginInit();
            this.gbDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlBalanceSheetModelDetails)).BeginInit();
            this.ultraTabControlBalanceSheetModelDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // businessBindingSource
            // 
            this.businessBindingSource.DataSource = typeof(BelriVel.eFiscali.XBRL.BS.BalanceSheetModelBS);
            // 
            // BaseForm_Fill_Panel
            // 
            this.BaseForm_Fill_Panel.Controls.Add(this.gbDetails);
            this.BaseForm_Fill_Panel.Controls.Add(this.ultraGroupBoxBalanceSheetModel);
            resources.ApplyResources(this.BaseForm_Fill_Panel, "BaseForm_Fill_Panel");
            // 
            // documentStatusBar
            // 
            resources.ApplyResources(this.documentStatusBar, "documentStatusBar");
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.MenuSettings.ForceSerialization = true;
            this.baseToolbarsManager.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabPageControlBalanceSheetLinkedXBRLModellData
            // 
            this.ultraTabPageControlBalanceSheetLinkedXBRLModellData.Controls.Add(this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail);
            resources.ApplyResources(this.ultraTabPageControlBalanceSheetLinkedXBRLModellData, "ultraTabPageControlBalanceSheetLinkedXBRLModellData");
            this.ultraTabPageControlBalanceSheetLinkedXBRLModellData.Name = "ultraTabPageControlBalanceSheetLinkedXBRLModellData";
            // 
            // alrilixUltraGridBalanceSheetLinkedXBRLModelDetail
            // 
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.AutoResize = true;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisableBehavior = false;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisableContextMenu = false;
            ultraGridColumnBalanceSheetCodeXBRLLinked.Header.VisiblePosition = 0;
            ultraGridColumnBalanceSheetModelCode.Header.VisiblePosition = 4;
            ultraGridColumnBalanceSheetModelCode.Hidden = true;
            ultraGridColumnCompanyGroupCode.Header.VisiblePosition = 1;
            ultraGridColumnCompanyGroupCode.Hidden = true;
            ultraGridColumnMadeDate4.Header.VisiblePosition = 2;
            ultraGridColumnMadeUser4.Header.VisiblePosition = 5;
            ultraGridColumnUpdateDate4.Header.VisiblePosition = 6;
            ultraGridColumnUpdateUser4.Header.VisiblePosition = 7;
            ultraGridColumnBalanceSheetModelDescription.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumnBalanceSheetCodeXBRLLinked,
            ultraGridColumnBalanceSheetModelCode,
            ultraGridColumnCompanyGroupCode,
            ultraGridColumnMadeDate4,
            ultraGridColumnMadeUser4,
            ultraGridColumnUpdateDate4,
            ultraGridColumnUpdateUser4,
            ultraGridColumnBalanceSheetModelDescription});
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.AlphaLevel = ((short)(125));
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance37.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance37.BackColorDisabled2 = System.Drawing.Color.White;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.ForeColor = System.Drawing.Color.Black;
            appearance37.ForeColorDisabled = System.Drawing.Color.Black;
            appearance37.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisplayLayout.Override.CellAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.Azure;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisplayLayout.Override.RowAlternateAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.White;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisplayLayout.Override.RowAppearance = appearance39;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail, "alrilixUltraGridBalanceSheetLinkedXBRLModelDetail");
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.MasterDataMember = "BalanceSheetLinkedXBRLModels";
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.Name = "alrilixUltraGridBalanceSheetLinkedXBRLModelDetail";
            this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail.SaveLayout = true;
            // 
            // ultraTabControlBalanceSheetModelFormat
            // 
            this.ultraTabControlBalanceSheetModelFormat.Controls.Add(this.ultraGroupBoxBalanceSheetModelItemFormat);
            this.ultraTabControlBalanceSheetModelFormat.Controls.Add(this.ultraGroupBoxBalanceSheetModelFootFormat);
            this.ultraTabControlBalanceSheetModelFormat.Controls.Add(this.ultraGroupBoxBalanceSheetModelHeadingFormat);
            resources.ApplyResources(this.ultraTabControlBalanceSheetModelFormat, "ultraTabControlBalanceSheetModelFormat");
            this.ultraTabControlBalanceSheetModelFormat.Name = "ultraTabControlBalanceSheetModelFormat";
            // 
            // ultraGroupBoxBalanceSheetModelItemFormat
            // 
            this.ultraGroupBoxBalanceSheetModelItemFormat.Controls.Add(this.alrilixCheckEditComebackValueFlag);
            this.ultraGroupBoxBalanceSheetModelItemFormat.Controls.Add(this.alrilixCheckEditComebackDescriptionFlag);
            resources.ApplyResources(this.ultraGroupBoxBalanceSheetModelItemFormat, "ultraGroupBoxBalanceSheetModelItemFormat");
            this.ultraGroupBoxBalanceSheetModelItemFormat.Name = "ultraGroupBoxBalanceSheetModelItemFormat";
            // 
            // alrilixCheckEditComebackValueFlag
            // 
            this.alrilixCheckEditComebackValueFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditComebackValueFlag.Checked = true;
            this.alrilixCheckEditComebackValueFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditComebackValueFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ComebackValueFlag", true));
            resources.ApplyResources(this.alrilixCheckEditComebackValueFlag, "alrilixCheckEditComebackValueFlag");
            this.alrilixCheckEditComebackValueFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditComebackValueFlag.MasterBindingSource = null;
            this.alrilixCheckEditComebackValueFlag.MasterDataMember = null;
            this.alrilixCheckEditComebackValueFlag.Name = "alrilixCheckEditComebackValueFlag";
            this.alrilixCheckEditComebackValueFlag.SelectionLength = 0;
            // 
            // alrilixCheckEditComebackDescriptionFlag
            // 
            this.alrilixCheckEditComebackDescriptionFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditComebackDescriptionFlag.Checked = true;
            this.alrilixCheckEditComebackDescriptionFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditComebackDescriptionFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ComebackDescriptionFlag", true));
            resources.ApplyResources(this.alrilixCheckEditComebackDescriptionFlag, "alrilixCheckEditComebackDescriptionFlag");
            this.alrilixCheckEditComebackDescriptionFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditComebackDescriptionFlag.MasterBindingSource = null;
            this.alrilixCheckEditComebackDescriptionFlag.MasterDataMember = null;
            this.alrilixCheckEditComebackDescriptionFlag.Name = "alrilixCheckEditComebackDescriptionFlag";
            this.alrilixCheckEditComebackDescriptionFlag.SelectionLength = 0;
            // 
            // ultraGroupBoxBalanceSheetModelFootFormat
            // 
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.footFontDialogButton);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixTextEditFootCharacterType);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixLabelFootCharacterType);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixLabelFootAlignmentIndicator);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixComboBoxFootAlignmentIndicator);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixNumericEditFootCharacterDimension);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixLabelFootCharacterDimension);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixCheckEditFootUnderlinedFlag);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixCheckEditFootItalicsFlag);
            this.ultraGroupBoxBalanceSheetModelFootFormat.Controls.Add(this.alrilixCheckEditFootBoldLettersFlag);
            resources.ApplyResources(this.ultraGroupBoxBalanceSheetModelFootFormat, "ultraGroupBoxBalanceSheetModelFootFormat");
            this.ultraGroupBoxBalanceSheetModelFootFormat.Name = "ultraGroupBoxBalanceSheetModelFootFormat";
            // 
            // footFontDialogButton
            // 
            resources.ApplyResources(this.footFontDialogButton, "footFontDialogButton");
            this.footFontDialogButton.Name = "footFontDialogButton";
            this.footFontDialogButton.UseVisualStyleBackColor = true;
            this.footFontDialogButton.Click += new System.EventHandler(this.footFontDialogButton_Click);
            // 
            // alrilixTextEditFootCharacterType
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFootCharacterType.Appearance = appearance1;
            this.alrilixTextEditFootCharacterType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditFootCharacterType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FootCharacterType", true));
            resources.ApplyResources(this.alrilixTextEditFootCharacterType, "alrilixTextEditFootCharacterType");
            this.alrilixTextEditFootCharacterType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditFootCharacterType.MasterBindingSource = null;
            this.alrilixTextEditFootCharacterType.MasterDataMember = null;
            this.alrilixTextEditFootCharacterType.Name = "alrilixTextEditFootCharacterType";
            this.alrilixTextEditFootCharacterType.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.alrilixTextEditFootCharacterType.ZeroFilled = false;
            // 
            // alrilixLabelFootCharacterType
            // 
            this.alrilixLabelFootCharacterType.AssociatedControl = this.alrilixTextEditFootCharacterType;
            resources.ApplyResources(this.alrilixLabelFootCharacterType, "alrilixLabelFootCharacterType");
            this.alrilixLabelFootCharacterType.Name = "alrilixLabelFootCharacterType";
            // 
            // alrilixLabelFootAlignmentIndicator
            // 
            this.alrilixLabelFootAlignmentIndicator.AssociatedControl = this.alrilixComboBoxFootAlignmentIndicator;
            resources.ApplyResources(this.alrilixLabelFootAlignmentIndicator, "alrilixLabelFootAlignmentIndicator");
            this.alrilixLabelFootAlignmentIndicator.Name = "alrilixLabelFootAlignmentIndicator";
            // 
            // alrilixComboBoxFootAlignmentIndicator
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxFootAlignmentIndicator.Appearance = appearance2;
            this.alrilixComboBoxFootAlignmentIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxFootAlignmentIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FootAlignmentIndicator", true));
            this.alrilixComboBoxFootAlignmentIndicator.DisplayMember = "Description";
            resources.ApplyResources(this.alrilixComboBoxFootAlignmentIndicator, "alrilixComboBoxFootAlignmentIndicator");
            this.alrilixComboBoxFootAlignmentIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxFootAlignmentIndicator.MasterBindingSource = null;
            this.alrilixComboBoxFootAlignmentIndicator.MasterDataMember = null;
            this.alrilixComboBoxFootAlignmentIndicator.Name = "alrilixComboBoxFootAlignmentIndicator";
            this.alrilixComboBoxFootAlignmentIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxFootAlignmentIndicator.ValueMember = "Value";
            // 
            // alrilixNumericEditFootCharacterDimension
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditFootCharacterDimension.Appearance = appearance3;
            this.alrilixNumericEditFootCharacterDimension.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditFootCharacterDimension.CustomPromptChar = false;
            this.alrilixNumericEditFootCharacterDimension.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FootCharacterDimension", true));
            this.alrilixNumericEditFootCharacterDimension.DecimalSettingDependent = false;
            resources.ApplyResources(this.alrilixNumericEditFootCharacterDimension, "alrilixNumericEditFootCharacterDimension");
            this.alrilixNumericEditFootCharacterDimension.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditFootCharacterDimension.InsertMode = true;
            this.alrilixNumericEditFootCharacterDimension.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditFootCharacterDimension.MasterBindingSource = null;
            this.alrilixNumericEditFootCharacterDimension.MasterDataMember = null;
            this.alrilixNumericEditFootCharacterDimension.Name = "alrilixNumericEditFootCharacterDimension";
            this.alrilixNumericEditFootCharacterDimension.Nullable = true;
            this.alrilixNumericEditFootCharacterDimension.NullText = null;
            this.alrilixNumericEditFootCharacterDimension.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditFootCharacterDimension.PromptChar = ' ';
            this.alrilixNumericEditFootCharacterDimension.ShowDigitGroupingSymbol = true;
            // 
            // alrilixLabelFootCharacterDimension
            // 
            this.alrilixLabelFootCharacterDimension.AssociatedControl = this.alrilixNumericEditFootCharacterDimension;
            resources.ApplyResources(this.alrilixLabelFootCharacterDimension, "alrilixLabelFootCharacterDimension");
            this.alrilixLabelFootCharacterDimension.Name = "alrilixLabelFootCharacterDimension";
            // 
            // alrilixCheckEditFootUnderlinedFlag
            // 
            this.alrilixCheckEditFootUnderlinedFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditFootUnderlinedFlag.Checked = true;
            this.alrilixCheckEditFootUnderlinedFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditFootUnderlinedFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FootUnderlinedFlag", true));
            resources.ApplyResources(this.alrilixCheckEditFootUnderlinedFlag, "alrilixCheckEditFootUnderlinedFlag");
            this.alrilixCheckEditFootUnderlinedFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditFootUnderlinedFlag.MasterBindingSource = null;
            this.alrilixCheckEditFootUnderlinedFlag.MasterDataMember = null;
            this.alrilixCheckEditFootUnderlinedFlag.Name = "alrilixCheckEditFootUnderlinedFlag";
            this.alrilixCheckEditFootUnderlinedFlag.SelectionLength = 0;
            // 
            // alrilixCheckEditFootItalicsFlag
            // 
            this.alrilixCheckEditFootItalicsFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditFootItalicsFlag.Checked = true;
            this.alrilixCheckEditFootItalicsFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditFootItalicsFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FootItalicsFlag", true));
            resources.ApplyResources(this.alrilixCheckEditFootItalicsFlag, "alrilixCheckEditFootItalicsFlag");
            this.alrilixCheckEditFootItalicsFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditFootItalicsFlag.MasterBindingSource = null;
            this.alrilixCheckEditFootItalicsFlag.MasterDataMember = null;
            this.alrilixCheckEditFootItalicsFlag.Name = "alrilixCheckEditFootItalicsFlag";
            this.alrilixCheckEditFootItalicsFlag.SelectionLength = 0;
            // 
            // alrilixCheckEditFootBoldLettersFlag
            // 
            this.alrilixCheckEditFootBoldLettersFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditFootBoldLettersFlag.Checked = true;
            this.alrilixCheckEditFootBoldLettersFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditFootBoldLettersFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "FootBoldLettersFlag", true));
            resources.ApplyResources(this.alrilixCheckEditFootBoldLettersFlag, "alrilixCheckEditFootBoldLettersFlag");
            this.alrilixCheckEditFootBoldLettersFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditFootBoldLettersFlag.MasterBindingSource = null;
            this.alrilixCheckEditFootBoldLettersFlag.MasterDataMember = null;
            this.alrilixCheckEditFootBoldLettersFlag.Name = "alrilixCheckEditFootBoldLettersFlag";
            this.alrilixCheckEditFootBoldLettersFlag.SelectionLength = 0;
            // 
            // ultraGroupBoxBalanceSheetModelHeadingFormat
            // 
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.headingFontDialogButton);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixTextEditHeadingCharacterType);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixLabelHeadingCharacterType);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixLabelHeadingAlignmentIndicator);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixComboBoxHeadingAlignmentIndicator);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixNumericEditHeadingCharacterDimension);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixLabelHeadingCharacterDimension);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixCheckEditHeadingUnderlinedFlag);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixCheckEditHeadingItalicsFlag);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Controls.Add(this.alrilixCheckEditHeadingBoldLettersFlag);
            resources.ApplyResources(this.ultraGroupBoxBalanceSheetModelHeadingFormat, "ultraGroupBoxBalanceSheetModelHeadingFormat");
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.Name = "ultraGroupBoxBalanceSheetModelHeadingFormat";
            // 
            // headingFontDialogButton
            // 
            resources.ApplyResources(this.headingFontDialogButton, "headingFontDialogButton");
            this.headingFontDialogButton.Name = "headingFontDialogButton";
            this.headingFontDialogButton.UseVisualStyleBackColor = true;
            this.headingFontDialogButton.Click += new System.EventHandler(this.headingFontDialogButton_Click);
            // 
            // alrilixTextEditHeadingCharacterType
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditHeadingCharacterType.Appearance = appearance4;
            this.alrilixTextEditHeadingCharacterType.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditHeadingCharacterType.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "HeadingCharacterType", true));
            resources.ApplyResources(this.alrilixTextEditHeadingCharacterType, "alrilixTextEditHeadingCharacterType");
            this.alrilixTextEditHeadingCharacterType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditHeadingCharacterType.MasterBindingSource = null;
            this.alrilixTextEditHeadingCharacterType.MasterDataMember = null;
            this.alrilixTextEditHeadingCharacterType.Name = "alrilixTextEditHeadingCharacterType";
            this.alrilixTextEditHeadingCharacterType.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.alrilixTextEditHeadingCharacterType.ZeroFilled = false;
            // 
            // alrilixLabelHeadingCharacterType
            // 
            this.alrilixLabelHeadingCharacterType.AssociatedControl = this.alrilixTextEditHeadingCharacterType;
            resources.ApplyResources(this.alrilixLabelHeadingCharacterType, "alrilixLabelHeadingCharacterType");
            this.alrilixLabelHeadingCharacterType.Name = "alrilixLabelHeadingCharacterType";
            // 
            // alrilixLabelHeadingAlignmentIndicator
            // 
            this.alrilixLabelHeadingAlignmentIndicator.AssociatedControl = this.alrilixComboBoxHeadingAlignmentIndicator;
            resources.ApplyResources(this.alrilixLabelHeadingAlignmentIndicator, "alrilixLabelHeadingAlignmentIndicator");
            this.alrilixLabelHeadingAlignmentIndicator.Name = "alrilixLabelHeadingAlignmentIndicator";
            // 
            // alrilixComboBoxHeadingAlignmentIndicator
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxHeadingAlignmentIndicator.Appearance = appearance5;
            this.alrilixComboBoxHeadingAlignmentIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxHeadingAlignmentIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "HeadingAlignmentIndicator", true));
            this.alrilixComboBoxHeadingAlignmentIndicator.DisplayMember = "Description";
            resources.ApplyResources(this.alrilixComboBoxHeadingAlignmentIndicator, "alrilixComboBoxHeadingAlignmentIndicator");
            this.alrilixComboBoxHeadingAlignmentIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxHeadingAlignmentIndicator.MasterBindingSource = null;
            this.alrilixComboBoxHeadingAlignmentIndicator.MasterDataMember = null;
            this.alrilixComboBoxHeadingAlignmentIndicator.Name = "alrilixComboBoxHeadingAlignmentIndicator";
            this.alrilixComboBoxHeadingAlignmentIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxHeadingAlignmentIndicator.ValueMember = "Value";
            // 
            // alrilixNumericEditHeadingCharacterDimension
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditHeadingCharacterDimension.Appearance = appearance6;
            this.alrilixNumericEditHeadingCharacterDimension.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditHeadingCharacterDimension.CustomPromptChar = false;
            this.alrilixNumericEditHeadingCharacterDimension.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "HeadingCharacterDimension", true));
            this.alrilixNumericEditHeadingCharacterDimension.DecimalSettingDependent = false;
            resources.ApplyResources(this.alrilixNumericEditHeadingCharacterDimension, "alrilixNumericEditHeadingCharacterDimension");
            this.alrilixNumericEditHeadingCharacterDimension.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditHeadingCharacterDimension.InsertMode = true;
            this.alrilixNumericEditHeadingCharacterDimension.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditHeadingCharacterDimension.MasterBindingSource = null;
            this.alrilixNumericEditHeadingCharacterDimension.MasterDataMember = null;
            this.alrilixNumericEditHeadingCharacterDimension.Name = "alrilixNumericEditHeadingCharacterDimension";
            this.alrilixNumericEditHeadingCharacterDimension.Nullable = true;
            this.alrilixNumericEditHeadingCharacterDimension.NullText = null;
            this.alrilixNumericEditHeadingCharacterDimension.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditHeadingCharacterDimension.PromptChar = ' ';
            this.alrilixNumericEditHeadingCharacterDimension.ShowDigitGroupingSymbol = true;
            // 
            // alrilixLabelHeadingCharacterDimension
            // 
            this.alrilixLabelHeadingCharacterDimension.AssociatedControl = this.alrilixNumericEditHeadingCharacterDimension;
            resources.ApplyResources(this.alrilixLabelHeadingCharacterDimension, "alrilixLabelHeadingCharacterDimension");
            this.alrilixLabelHeadingCharacterDimension.Name = "alrilixLabelHeadingCharacterDimension";
            // 
            // alrilixCheckEditHeadingUnderlinedFlag
            // 
            this.alrilixCheckEditHeadingUnderlinedFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditHeadingUnderlinedFlag.Checked = true;
            this.alrilixCheckEditHeadingUnderlinedFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditHeadingUnderlinedFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "HeadingUnderlinedFlag", true));
            resources.ApplyResources(this.alrilixCheckEditHeadingUnderlinedFlag, "alrilixCheckEditHeadingUnderlinedFlag");
            this.alrilixCheckEditHeadingUnderlinedFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditHeadingUnderlinedFlag.MasterBindingSource = null;
            this.alrilixCheckEditHeadingUnderlinedFlag.MasterDataMember = null;
            this.alrilixCheckEditHeadingUnderlinedFlag.Name = "alrilixCheckEditHeadingUnderlinedFlag";
            this.alrilixCheckEditHeadingUnderlinedFlag.SelectionLength = 0;
            // 
            // alrilixCheckEditHeadingItalicsFlag
            // 
            this.alrilixCheckEditHeadingItalicsFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditHeadingItalicsFlag.Checked = true;
            this.alrilixCheckEditHeadingItalicsFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditHeadingItalicsFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "HeadingItalicsFlag", true));
            resources.ApplyResources(this.alrilixCheckEditHeadingItalicsFlag, "alrilixCheckEditHeadingItalicsFlag");
            this.alrilixCheckEditHeadingItalicsFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditHeadingItalicsFlag.MasterBindingSource = null;
            this.alrilixCheckEditHeadingItalicsFlag.MasterDataMember = null;
            this.alrilixCheckEditHeadingItalicsFlag.Name = "alrilixCheckEditHeadingItalicsFlag";
            this.alrilixCheckEditHeadingItalicsFlag.SelectionLength = 0;
            // 
            // alrilixCheckEditHeadingBoldLettersFlag
            // 
            this.alrilixCheckEditHeadingBoldLettersFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditHeadingBoldLettersFlag.Checked = true;
            this.alrilixCheckEditHeadingBoldLettersFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditHeadingBoldLettersFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "HeadingBoldLettersFlag", true));
            resources.ApplyResources(this.alrilixCheckEditHeadingBoldLettersFlag, "alrilixCheckEditHeadingBoldLettersFlag");
            this.alrilixCheckEditHeadingBoldLettersFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditHeadingBoldLettersFlag.MasterBindingSource = null;
            this.alrilixCheckEditHeadingBoldLettersFlag.MasterDataMember = null;
            this.alrilixCheckEditHeadingBoldLettersFlag.Name = "alrilixCheckEditHeadingBoldLettersFlag";
            this.alrilixCheckEditHeadingBoldLettersFlag.SelectionLength = 0;
            // 
            // ultraTabPageControlBalanceSheetModelLevelData
            // 
            this.ultraTabPageControlBalanceSheetModelLevelData.Controls.Add(this.alrilixUltraGridBalanceSheetModelLevelsDetail);
            resources.ApplyResources(this.ultraTabPageControlBalanceSheetModelLevelData, "ultraTabPageControlBalanceSheetModelLevelData");
            this.ultraTabPageControlBalanceSheetModelLevelData.Name = "ultraTabPageControlBalanceSheetModelLevelData";
            // 
            // alrilixUltraGridBalanceSheetModelLevelsDetail
            // 
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.AutoResize = true;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisableBehavior = false;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisableContextMenu = false;
            ultraGridColumnBalanceSheetModelCode1.Header.VisiblePosition = 11;
            ultraGridColumnBalanceSheetModelCode1.Hidden = true;
            ultraGridColumnBalanceSheetModelCode1.Width = 32;
            ultraGridColumnBoldLettersFlag.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumnBoldLettersFlag.Header.VisiblePosition = 4;
            ultraGridColumnBoldLettersFlag.Width = 55;
            ultraGridColumnCharacterDimension.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumnCharacterDimension.Header.VisiblePosition = 8;
            ultraGridColumnCharacterDimension.Width = 51;
            ultraGridColumnCharacterNumber.Header.Caption = resources.GetString("resource.Caption2");
            ultraGridColumnCharacterNumber.Header.VisiblePosition = 3;
            ultraGridColumnCharacterNumber.Width = 55;
            ultraGridColumnCharacterType.Header.Caption = resources.GetString("resource.Caption3");
            ultraGridColumnCharacterType.Header.VisiblePosition = 7;
            ultraGridColumnCharacterType.Width = 53;
            ultraGridColumnCompanyGroupCode1.Header.VisiblePosition = 13;
            ultraGridColumnCompanyGroupCode1.Hidden = true;
            ultraGridColumnCompanyGroupCode1.Width = 32;
            ultraGridColumnItalicsFlag.Header.Caption = resources.GetString("resource.Caption4");
            ultraGridColumnItalicsFlag.Header.VisiblePosition = 5;
            ultraGridColumnItalicsFlag.Width = 45;
            ultraGridColumnLevelDescription.Header.Caption = resources.GetString("resource.Caption5");
            ultraGridColumnLevelDescription.Header.VisiblePosition = 1;
            ultraGridColumnLevelDescription.Width = 56;
            ultraGridColumnLevelNumber.Header.Caption = resources.GetString("resource.Caption6");
            ultraGridColumnLevelNumber.Header.VisiblePosition = 0;
            ultraGridColumnLevelNumber.Width = 61;
            ultraGridColumnMadeDate.Header.VisiblePosition = 9;
            ultraGridColumnPageJumpFlag.Header.Caption = resources.GetString("resource.Caption7");
            ultraGridColumnPageJumpFlag.Header.VisiblePosition = 10;
            ultraGridColumnPageJumpFlag.Width = 70;
            ultraGridColumnUnderlinedFlag.Header.Caption = resources.GetString("resource.Caption8");
            ultraGridColumnUnderlinedFlag.Header.VisiblePosition = 6;
            ultraGridColumnUnderlinedFlag.Width = 66;
            ultraGridColumnUpdateDate.Header.VisiblePosition = 12;
            ultraGridColumnMadeUser.Header.VisiblePosition = 14;
            ultraGridColumnUpdateUser.Header.VisiblePosition = 15;
            ultraGridColumnLevelTypeIndicator.Header.Caption = resources.GetString("resource.Caption9");
            ultraGridColumnLevelTypeIndicator.Header.VisiblePosition = 2;
            ultraGridColumnLevelTypeIndicator.Width = 114;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumnBalanceSheetModelCode1,
            ultraGridColumnBoldLettersFlag,
            ultraGridColumnCharacterDimension,
            ultraGridColumnCharacterNumber,
            ultraGridColumnCharacterType,
            ultraGridColumnCompanyGroupCode1,
            ultraGridColumnItalicsFlag,
            ultraGridColumnLevelDescription,
            ultraGridColumnLevelNumber,
            ultraGridColumnMadeDate,
            ultraGridColumnPageJumpFlag,
            ultraGridColumnUnderlinedFlag,
            ultraGridColumnUpdateDate,
            ultraGridColumnMadeUser,
            ultraGridColumnUpdateUser,
            ultraGridColumnLevelTypeIndicator});
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            appearance25.AlphaLevel = ((short)(125));
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance25.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance25.BackColorDisabled2 = System.Drawing.Color.White;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.Black;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.CellAppearance = appearance25;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance26.BackColor = System.Drawing.Color.Azure;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.RowAlternateAppearance = appearance26;
            appearance24.BackColor = System.Drawing.Color.White;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.Override.RowAppearance = appearance24;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.alrilixUltraGridBalanceSheetModelLevelsDetail, "alrilixUltraGridBalanceSheetModelLevelsDetail");
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.MasterDataMember = "BalanceSheetModelLevelss";
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.Name = "alrilixUltraGridBalanceSheetModelLevelsDetail";
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.SaveLayout = true;
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.AfterExitEditMode += new System.EventHandler(this.alrilixUltraGridBalanceSheetModelLevelsDetail_AfterExitEditMode);
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.AfterRowActivate += new System.EventHandler(this.alrilixUltraGridBalanceSheetModelLevelsDetail_AfterRowActivate);
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUltraGridBalanceSheetModelLevelsDetail_InitializeRow);
            this.alrilixUltraGridBalanceSheetModelLevelsDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.alrilixUltraGridBalanceSheetModelLevelsDetail_KeyDown);
            // 
            // ultraTabPageControlBalanceSheetModelHeadingDetail
            // 
            this.ultraTabPageControlBalanceSheetModelHeadingDetail.Controls.Add(this.alrilixUltraGridBalanceSheetModelHeadingDetail);
            resources.ApplyResources(this.ultraTabPageControlBalanceSheetModelHeadingDetail, "ultraTabPageControlBalanceSheetModelHeadingDetail");
            this.ultraTabPageControlBalanceSheetModelHeadingDetail.Name = "ultraTabPageControlBalanceSheetModelHeadingDetail";
            // 
            // alrilixUltraGridBalanceSheetModelHeadingDetail
            // 
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.AutoResize = true;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisableBehavior = false;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisableContextMenu = false;
            ultraGridColumnBalanceSheetModelCode2.Header.VisiblePosition = 15;
            ultraGridColumnBalanceSheetModelCode2.Hidden = true;
            ultraGridColumnBalanceSheetModelCode2.Width = 32;
            ultraGridColumnCompanyGroupCode2.Header.VisiblePosition = 16;
            ultraGridColumnCompanyGroupCode2.Hidden = true;
            ultraGridColumnCompanyGroupCode2.Width = 32;
            ultraGridColumnCompressionFlag.Header.Caption = resources.GetString("resource.Caption10");
            ultraGridColumnCompressionFlag.Header.VisiblePosition = 13;
            ultraGridColumnCompressionFlag.Width = 65;
            ultraGridColumnHeadingLineNumber.Header.Caption = resources.GetString("resource.Caption11");
            ultraGridColumnHeadingLineNumber.Header.VisiblePosition = 2;
            ultraGridColumnHeadingLineNumber.Width = 45;
            ultraGridColumnMadeDate1.Header.VisiblePosition = 4;
            ultraGridColumnMadeUser1.Header.VisiblePosition = 6;
            ultraGridColumnPositionNumber.Header.Caption = resources.GetString("resource.Caption12");
            ultraGridColumnPositionNumber.Header.VisiblePosition = 3;
            ultraGridColumnPositionNumber.Width = 29;
            ultraGridColumnUpdateDate1.Header.VisiblePosition = 9;
            ultraGridColumnUpdateUser1.Header.VisiblePosition = 11;
            ultraGridColumnHeadingTypeIndicator.Header.Caption = resources.GetString("resource.Caption13");
            ultraGridColumnHeadingTypeIndicator.Header.VisiblePosition = 0;
            ultraGridColumnHeadingTypeIndicator.Width = 120;
            ultraGridColumnFieldCode.Header.Caption = resources.GetString("resource.Caption14");
            ultraGridColumnFieldCode.Header.VisiblePosition = 5;
            ultraGridColumnFieldCode.Width = 96;
            ultraGridColumnTableCode.Header.VisiblePosition = 14;
            ultraGridColumnTableCode.Hidden = true;
            ultraGridColumnTableCode.Width = 32;
            ultraGridColumnFieldCharacterNumber.Header.Caption = resources.GetString("resource.Caption15");
            ultraGridColumnFieldCharacterNumber.Header.VisiblePosition = 10;
            ultraGridColumnFieldCharacterNumber.Width = 55;
            ultraGridColumnRepetitionNumber.Header.Caption = resources.GetString("resource.Caption16");
            ultraGridColumnRepetitionNumber.Header.VisiblePosition = 12;
            ultraGridColumnRepetitionNumber.Width = 59;
            ultraGridColumnFieldLabel.Header.Caption = resources.GetString("resource.Caption17");
            ultraGridColumnFieldLabel.Header.VisiblePosition = 8;
            ultraGridColumnFieldLabel.Width = 34;
            ultraGridColumnLineNumber.Header.Caption = resources.GetString("resource.Caption18");
            ultraGridColumnLineNumber.Header.VisiblePosition = 1;
            ultraGridColumnLineNumber.Hidden = true;
            ultraGridColumnLineNumber.Width = 8;
            ultraGridColumnFieldDescription.Header.VisiblePosition = 7;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumnBalanceSheetModelCode2,
            ultraGridColumnCompanyGroupCode2,
            ultraGridColumnCompressionFlag,
            ultraGridColumnHeadingLineNumber,
            ultraGridColumnMadeDate1,
            ultraGridColumnMadeUser1,
            ultraGridColumnPositionNumber,
            ultraGridColumnUpdateDate1,
            ultraGridColumnUpdateUser1,
            ultraGridColumnHeadingTypeIndicator,
            ultraGridColumnFieldCode,
            ultraGridColumnTableCode,
            ultraGridColumnFieldCharacterNumber,
            ultraGridColumnRepetitionNumber,
            ultraGridColumnFieldLabel,
            ultraGridColumnLineNumber,
            ultraGridColumnFieldDescription});
            ultraGridBand3.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            appearance7.AlphaLevel = ((short)(125));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance7.BackColorDisabled = System.Drawing.SystemColors.ButtonFace;
            appearance7.BackColorDisabled2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Override.CellAppearance = appearance7;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
            appearance8.BackColor = System.Drawing.Color.Azure;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Override.RowAlternateAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.White;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.Override.RowAppearance = appearance9;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            resources.ApplyResources(this.alrilixUltraGridBalanceSheetModelHeadingDetail, "alrilixUltraGridBalanceSheetModelHeadingDetail");
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.IsEditable = Infragistics.Win.DefaultableBoolean.Default;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.MasterBindingSource = this.businessBindingSource;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.MasterDataMember = "BalanceSheetModelHeadings";
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.Name = "alrilixUltraGridBalanceSheetModelHeadingDetail";
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.SaveLayout = true;
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.alrilixUltraGridBalanceSheetModelHeadingDetail_InitializeLayout);
            this.alrilixUltraGridBalanceSheetModelHeadingDetail.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.alrilixUltraGridBalanceSheetModelHeadingDetail_InitializeRow);
            // 
            // ultraGroupBoxBalanceSheetModel
            // 
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.btModelTaxonomyBrowser);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.eLblModelTaxonomyLink);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.eTxtModelTaxonomyLink);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.btFolderBrowser);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelTaxonomyLink);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixTextEditTaxonomyLink);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixNumericEditElementaryLevelsNumber);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixNumericEditMaxCharacterNumber);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixNumericEditMaxNumberLevelsManaged);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelNegativeNumbersIndicator);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixComboBoxNegativeNumbersIndicator);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelSeparationItemIndicator);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixComboBoxSeparationItemIndicator);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelElementaryLevelsNumber);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelMaxCharacterNumber);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelMaxNumberLevelsManaged);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixCheckEditBalanceSheetXBRLFlag);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixTextEditBalanceSheetModelDescription);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixTextEditBalanceSheetModelCode);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelBalanceSheetModelCode);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixTextEditCompanyGroupName);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixTextEditCompanyGroupCode);
            this.ultraGroupBoxBalanceSheetModel.Controls.Add(this.alrilixLabelCompanyGroupCode);
            resources.ApplyResources(this.ultraGroupBoxBalanceSheetModel, "ultraGroupBoxBalanceSheetModel");
            this.ultraGroupBoxBalanceSheetModel.Name = "ultraGroupBoxBalanceSheetModel";
            // 
            // btModelTaxonomyBrowser
            // 
            resources.ApplyResources(this.btModelTaxonomyBrowser, "btModelTaxonomyBrowser");
            this.btModelTaxonomyBrowser.Name = "btModelTaxonomyBrowser";
            this.btModelTaxonomyBrowser.UseVisualStyleBackColor = true;
            this.btModelTaxonomyBrowser.Click += new System.EventHandler(this.btModelTaxonomyBrowser_Click);
            // 
            // eLblModelTaxonomyLink
            // 
            this.eLblModelTaxonomyLink.AssociatedControl = this.eTxtModelTaxonomyLink;
            resources.ApplyResources(this.eLblModelTaxonomyLink, "eLblModelTaxonomyLink");
            this.eLblModelTaxonomyLink.Name = "eLblModelTaxonomyLink";
            // 
            // eTxtModelTaxonomyLink
            // 
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eTxtModelTaxonomyLink.Appearance = appearance40;
            this.eTxtModelTaxonomyLink.BackColor = System.Drawing.SystemColors.Window;
            this.eTxtModelTaxonomyLink.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ModelTaxonomyLink", true));
            resources.ApplyResources(this.eTxtModelTaxonomyLink, "eTxtModelTaxonomyLink");
            this.eTxtModelTaxonomyLink.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eTxtModelTaxonomyLink.MasterBindingSource = this.businessBindingSource;
            this.eTxtModelTaxonomyLink.MasterDataMember = "ModelTaxonomyLink";
            this.eTxtModelTaxonomyLink.MaxLength = 80;
            this.eTxtModelTaxonomyLink.Name = "eTxtModelTaxonomyLink";
            this.eTxtModelTaxonomyLink.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.eTxtModelTaxonomyLink.ZeroFilled = false;
            // 
            // btFolderBrowser
            // 
            resources.ApplyResources(this.btFolderBrowser, "btFolderBrowser");
            this.btFolderBrowser.Name = "btFolderBrowser";
            this.btFolderBrowser.UseVisualStyleBackColor = true;
            this.btFolderBrowser.Click += new System.EventHandler(this.btFolderBrowser_Click);
            // 
            // alrilixLabelTaxonomyLink
            // 
            this.alrilixLabelTaxonomyLink.AssociatedControl = this.alrilixTextEditTaxonomyLink;
            resources.ApplyResources(this.alrilixLabelTaxonomyLink, "alrilixLabelTaxonomyLink");
            this.alrilixLabelTaxonomyLink.Name = "alrilixLabelTaxonomyLink";
            // 
            // alrilixTextEditTaxonomyLink
            // 
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditTaxonomyLink.Appearance = appearance41;
            this.alrilixTextEditTaxonomyLink.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditTaxonomyLink.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "TaxonomyLink", true));
            resources.ApplyResources(this.alrilixTextEditTaxonomyLink, "alrilixTextEditTaxonomyLink");
            this.alrilixTextEditTaxonomyLink.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditTaxonomyLink.MasterBindingSource = this.businessBindingSource;
            this.alrilixTextEditTaxonomyLink.MasterDataMember = "TaxonomyLink";
            this.alrilixTextEditTaxonomyLink.MaxLength = 80;
            this.alrilixTextEditTaxonomyLink.Name = "alrilixTextEditTaxonomyLink";
            this.alrilixTextEditTaxonomyLink.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.alrilixTextEditTaxonomyLink.ZeroFilled = false;
            // 
            // alrilixNumericEditElementaryLevelsNumber
            // 
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditElementaryLevelsNumber.Appearance = appearance42;
            this.alrilixNumericEditElementaryLevelsNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditElementaryLevelsNumber.CustomPromptChar = false;
            this.alrilixNumericEditElementaryLevelsNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "ElementaryLevelsNumber", true));
            this.alrilixNumericEditElementaryLevelsNumber.DecimalSettingDependent = false;
            resources.ApplyResources(this.alrilixNumericEditElementaryLevelsNumber, "alrilixNumericEditElementaryLevelsNumber");
            this.alrilixNumericEditElementaryLevelsNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditElementaryLevelsNumber.InsertMode = true;
            this.alrilixNumericEditElementaryLevelsNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditElementaryLevelsNumber.MasterBindingSource = null;
            this.alrilixNumericEditElementaryLevelsNumber.MasterDataMember = null;
            this.alrilixNumericEditElementaryLevelsNumber.Name = "alrilixNumericEditElementaryLevelsNumber";
            this.alrilixNumericEditElementaryLevelsNumber.Nullable = true;
            this.alrilixNumericEditElementaryLevelsNumber.NullText = null;
            this.alrilixNumericEditElementaryLevelsNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditElementaryLevelsNumber.PromptChar = ' ';
            this.alrilixNumericEditElementaryLevelsNumber.ShowDigitGroupingSymbol = true;
            // 
            // alrilixNumericEditMaxCharacterNumber
            // 
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditMaxCharacterNumber.Appearance = appearance43;
            this.alrilixNumericEditMaxCharacterNumber.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditMaxCharacterNumber.CustomPromptChar = false;
            this.alrilixNumericEditMaxCharacterNumber.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "MaxCharacterNumber", true));
            this.alrilixNumericEditMaxCharacterNumber.DecimalSettingDependent = false;
            resources.ApplyResources(this.alrilixNumericEditMaxCharacterNumber, "alrilixNumericEditMaxCharacterNumber");
            this.alrilixNumericEditMaxCharacterNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditMaxCharacterNumber.InsertMode = true;
            this.alrilixNumericEditMaxCharacterNumber.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditMaxCharacterNumber.MasterBindingSource = null;
            this.alrilixNumericEditMaxCharacterNumber.MasterDataMember = null;
            this.alrilixNumericEditMaxCharacterNumber.Name = "alrilixNumericEditMaxCharacterNumber";
            this.alrilixNumericEditMaxCharacterNumber.Nullable = true;
            this.alrilixNumericEditMaxCharacterNumber.NullText = null;
            this.alrilixNumericEditMaxCharacterNumber.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditMaxCharacterNumber.PromptChar = ' ';
            this.alrilixNumericEditMaxCharacterNumber.ShowDigitGroupingSymbol = true;
            // 
            // alrilixNumericEditMaxNumberLevelsManaged
            // 
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditMaxNumberLevelsManaged.Appearance = appearance44;
            this.alrilixNumericEditMaxNumberLevelsManaged.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixNumericEditMaxNumberLevelsManaged.CustomPromptChar = false;
            this.alrilixNumericEditMaxNumberLevelsManaged.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "MaxNumberLevelsManaged", true));
            this.alrilixNumericEditMaxNumberLevelsManaged.DecimalSettingDependent = false;
            resources.ApplyResources(this.alrilixNumericEditMaxNumberLevelsManaged, "alrilixNumericEditMaxNumberLevelsManaged");
            this.alrilixNumericEditMaxNumberLevelsManaged.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixNumericEditMaxNumberLevelsManaged.InsertMode = true;
            this.alrilixNumericEditMaxNumberLevelsManaged.MaskInput = "-nn,nnn,nnn,nnn,nnn.nnnnnnn";
            this.alrilixNumericEditMaxNumberLevelsManaged.MasterBindingSource = null;
            this.alrilixNumericEditMaxNumberLevelsManaged.MasterDataMember = null;
            this.alrilixNumericEditMaxNumberLevelsManaged.Name = "alrilixNumericEditMaxNumberLevelsManaged";
            this.alrilixNumericEditMaxNumberLevelsManaged.Nullable = true;
            this.alrilixNumericEditMaxNumberLevelsManaged.NullText = null;
            this.alrilixNumericEditMaxNumberLevelsManaged.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.alrilixNumericEditMaxNumberLevelsManaged.PromptChar = ' ';
            this.alrilixNumericEditMaxNumberLevelsManaged.ShowDigitGroupingSymbol = true;
            // 
            // alrilixLabelNegativeNumbersIndicator
            // 
            this.alrilixLabelNegativeNumbersIndicator.AssociatedControl = this.alrilixComboBoxNegativeNumbersIndicator;
            resources.ApplyResources(this.alrilixLabelNegativeNumbersIndicator, "alrilixLabelNegativeNumbersIndicator");
            this.alrilixLabelNegativeNumbersIndicator.Name = "alrilixLabelNegativeNumbersIndicator";
            // 
            // alrilixComboBoxNegativeNumbersIndicator
            // 
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxNegativeNumbersIndicator.Appearance = appearance45;
            this.alrilixComboBoxNegativeNumbersIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxNegativeNumbersIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "NegativeNumbersIndicator", true));
            this.alrilixComboBoxNegativeNumbersIndicator.DisplayMember = "Description";
            resources.ApplyResources(this.alrilixComboBoxNegativeNumbersIndicator, "alrilixComboBoxNegativeNumbersIndicator");
            this.alrilixComboBoxNegativeNumbersIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxNegativeNumbersIndicator.MasterBindingSource = null;
            this.alrilixComboBoxNegativeNumbersIndicator.MasterDataMember = null;
            this.alrilixComboBoxNegativeNumbersIndicator.Name = "alrilixComboBoxNegativeNumbersIndicator";
            this.alrilixComboBoxNegativeNumbersIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxNegativeNumbersIndicator.ValueMember = "Value";
            // 
            // alrilixLabelSeparationItemIndicator
            // 
            this.alrilixLabelSeparationItemIndicator.AssociatedControl = this.alrilixComboBoxSeparationItemIndicator;
            resources.ApplyResources(this.alrilixLabelSeparationItemIndicator, "alrilixLabelSeparationItemIndicator");
            this.alrilixLabelSeparationItemIndicator.Name = "alrilixLabelSeparationItemIndicator";
            // 
            // alrilixComboBoxSeparationItemIndicator
            // 
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSeparationItemIndicator.Appearance = appearance46;
            this.alrilixComboBoxSeparationItemIndicator.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixComboBoxSeparationItemIndicator.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "SeparationItemIndicator", true));
            this.alrilixComboBoxSeparationItemIndicator.DisplayMember = "Description";
            resources.ApplyResources(this.alrilixComboBoxSeparationItemIndicator, "alrilixComboBoxSeparationItemIndicator");
            this.alrilixComboBoxSeparationItemIndicator.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixComboBoxSeparationItemIndicator.MasterBindingSource = null;
            this.alrilixComboBoxSeparationItemIndicator.MasterDataMember = null;
            this.alrilixComboBoxSeparationItemIndicator.Name = "alrilixComboBoxSeparationItemIndicator";
            this.alrilixComboBoxSeparationItemIndicator.SyncWithCurrencyManager = false;
            this.alrilixComboBoxSeparationItemIndicator.ValueMember = "Value";
            // 
            // alrilixLabelElementaryLevelsNumber
            // 
            this.alrilixLabelElementaryLevelsNumber.AssociatedControl = this.alrilixNumericEditElementaryLevelsNumber;
            resources.ApplyResources(this.alrilixLabelElementaryLevelsNumber, "alrilixLabelElementaryLevelsNumber");
            this.alrilixLabelElementaryLevelsNumber.Name = "alrilixLabelElementaryLevelsNumber";
            // 
            // alrilixLabelMaxCharacterNumber
            // 
            this.alrilixLabelMaxCharacterNumber.AssociatedControl = this.alrilixNumericEditMaxCharacterNumber;
            resources.ApplyResources(this.alrilixLabelMaxCharacterNumber, "alrilixLabelMaxCharacterNumber");
            this.alrilixLabelMaxCharacterNumber.Name = "alrilixLabelMaxCharacterNumber";
            // 
            // alrilixLabelMaxNumberLevelsManaged
            // 
            this.alrilixLabelMaxNumberLevelsManaged.AssociatedControl = this.alrilixNumericEditMaxNumberLevelsManaged;
            resources.ApplyResources(this.alrilixLabelMaxNumberLevelsManaged, "alrilixLabelMaxNumberLevelsManaged");
            this.alrilixLabelMaxNumberLevelsManaged.Name = "alrilixLabelMaxNumberLevelsManaged";
            // 
            // alrilixCheckEditBalanceSheetXBRLFlag
            // 
            this.alrilixCheckEditBalanceSheetXBRLFlag.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alrilixCheckEditBalanceSheetXBRLFlag.Checked = true;
            this.alrilixCheckEditBalanceSheetXBRLFlag.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.alrilixCheckEditBalanceSheetXBRLFlag.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetXBRLFlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.alrilixCheckEditBalanceSheetXBRLFlag, "alrilixCheckEditBalanceSheetXBRLFlag");
            this.alrilixCheckEditBalanceSheetXBRLFlag.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixCheckEditBalanceSheetXBRLFlag.MasterBindingSource = null;
            this.alrilixCheckEditBalanceSheetXBRLFlag.MasterDataMember = "";
            this.alrilixCheckEditBalanceSheetXBRLFlag.Name = "alrilixCheckEditBalanceSheetXBRLFlag";
            this.alrilixCheckEditBalanceSheetXBRLFlag.SelectionLength = 0;
            this.alrilixCheckEditBalanceSheetXBRLFlag.CheckedValueChanged += new System.EventHandler(this.alrilixCheckEditBalanceSheetXBRLFlag_CheckedValueChanged);
            // 
            // alrilixTextEditBalanceSheetModelDescription
            // 
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelDescription.Appearance = appearance47;
            this.alrilixTextEditBalanceSheetModelDescription.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetModelDescription.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModelDescription", true));
            resources.ApplyResources(this.alrilixTextEditBalanceSheetModelDescription, "alrilixTextEditBalanceSheetModelDescription");
            this.alrilixTextEditBalanceSheetModelDescription.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelDescription.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetModelDescription.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetModelDescription.Name = "alrilixTextEditBalanceSheetModelDescription";
            this.alrilixTextEditBalanceSheetModelDescription.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.alrilixTextEditBalanceSheetModelDescription.ZeroFilled = false;
            // 
            // alrilixTextEditBalanceSheetModelCode
            // 
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelCode.Appearance = appearance48;
            this.alrilixTextEditBalanceSheetModelCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditBalanceSheetModelCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "BalanceSheetModelCode", true));
            resources.ApplyResources(this.alrilixTextEditBalanceSheetModelCode, "alrilixTextEditBalanceSheetModelCode");
            this.alrilixTextEditBalanceSheetModelCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditBalanceSheetModelCode.MasterBindingSource = null;
            this.alrilixTextEditBalanceSheetModelCode.MasterDataMember = null;
            this.alrilixTextEditBalanceSheetModelCode.Name = "alrilixTextEditBalanceSheetModelCode";
            this.alrilixTextEditBalanceSheetModelCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.alrilixTextEditBalanceSheetModelCode.ZeroFilled = false;
            // 
            // alrilixLabelBalanceSheetModelCode
            // 
            this.alrilixLabelBalanceSheetModelCode.AssociatedControl = this.alrilixTextEditBalanceSheetModelCode;
            resources.ApplyResources(this.alrilixLabelBalanceSheetModelCode, "alrilixLabelBalanceSheetModelCode");
            this.alrilixLabelBalanceSheetModelCode.Name = "alrilixLabelBalanceSheetModelCode";
            // 
            // alrilixTextEditCompanyGroupName
            // 
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupName.Appearance = appearance49;
            this.alrilixTextEditCompanyGroupName.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroup_CompanyGroupName", true));
            resources.ApplyResources(this.alrilixTextEditCompanyGroupName, "alrilixTextEditCompanyGroupName");
            this.alrilixTextEditCompanyGroupName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupName.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupName.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupName.Name = "alrilixTextEditCompanyGroupName";
            this.alrilixTextEditCompanyGroupName.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.alrilixTextEditCompanyGroupName.ZeroFilled = false;
            // 
            // alrilixTextEditCompanyGroupCode
            // 
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.Appearance = appearance50;
            this.alrilixTextEditCompanyGroupCode.BackColor = System.Drawing.SystemColors.Window;
            this.alrilixTextEditCompanyGroupCode.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.businessBindingSource, "CompanyGroupCode", true));
            resources.ApplyResources(this.alrilixTextEditCompanyGroupCode, "alrilixTextEditCompanyGroupCode");
            this.alrilixTextEditCompanyGroupCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.alrilixTextEditCompanyGroupCode.MasterBindingSource = null;
            this.alrilixTextEditCompanyGroupCode.MasterDataMember = null;
            this.alrilixTextEditCompanyGroupCode.Name = "alrilixTextEditCompanyGroupCode";
            this.alrilixTextEditCompanyGroupCode.TrimType = BelriVel.Framework.BusinessDescriptors.TrimTypes.Right;
            this.alrilixTextEditCompanyGroupCode.ZeroFilled = false;
            // 
            // alrilixLabelCompanyGroupCode
            // 
            this.alrilixLabelCompanyGroupCode.AssociatedControl = this.alrilixTextEditCompanyGroupCode;
            resources.ApplyResources(this.alrilixLabelCompanyGroupCode, "alrilixLabelCompanyGroupCode");
            this.alrilixLabelCompanyGroupCode.Name = "alrilixLabelCompanyGroupCode";
            // 
            // openFileTaxonomyLink
            // 
            this.openFileTaxonomyLink.FileName = "openFileTaxonomyLink";
            // 
            // gbDetails
            // 
            this.gbDetails.Controls.Add(this.ultraTabControlBalanceSheetModelDetails);
            resources.ApplyResources(this.gbDetails, "gbDetails");
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.TabStop = false;
            // 
            // ultraTabControlBalanceSheetModelDetails
            // 
            this.ultraTabControlBalanceSheetModelDetails.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControlBalanceSheetModelDetails.Controls.Add(this.ultraTabControlBalanceSheetModelFormat);
            this.ultraTabControlBalanceSheetModelDetails.Controls.Add(this.ultraTabPageControlBalanceSheetModelLevelData);
            this.ultraTabControlBalanceSheetModelDetails.Controls.Add(this.ultraTabPageControlBalanceSheetModelHeadingDetail);
            this.ultraTabControlBalanceSheetModelDetails.Controls.Add(this.ultraTabPageControlBalanceSheetLinkedXBRLModellData);
            resources.ApplyResources(this.ultraTabControlBalanceSheetModelDetails, "ultraTabControlBalanceSheetModelDetails");
            this.ultraTabControlBalanceSheetModelDetails.Name = "ultraTabControlBalanceSheetModelDetails";
            this.ultraTabControlBalanceSheetModelDetails.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTab1.TabPage = this.ultraTabPageControlBalanceSheetLinkedXBRLModellData;
            resources.ApplyResources(ultraTab1, "ultraTab1");
            ultraTab2.TabPage = this.ultraTabControlBalanceSheetModelFormat;
            resources.ApplyResources(ultraTab2, "ultraTab2");
            ultraTab3.TabPage = this.ultraTabPageControlBalanceSheetModelLevelData;
            resources.ApplyResources(ultraTab3, "ultraTab3");
            ultraTab4.TabPage = this.ultraTabPageControlBalanceSheetModelHeadingDetail;
            resources.ApplyResources(ultraTab4, "ultraTab4");
            this.ultraTabControlBalanceSheetModelDetails.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // labelStatusBar
            // 
            resources.ApplyResources(this.labelStatusBar, "labelStatusBar");
            this.labelStatusBar.Name = "labelStatusBar";
            // 
            // openFileModelTaxonomyLink
            // 
            this.openFileModelTaxonomyLink.FileName = "openFileModelTaxonomyLink";
            // 
            // BalanceSheetModelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelStatusBar);
            this.Name = "BalanceSheetModelForm";
            this.Controls.SetChildIndex(this.documentStatusBar, 0);
            this.Controls.SetChildIndex(this.labelStatusBar, 0);
            this.Controls.SetChildIndex(this.BaseForm_Fill_Panel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.businessBindingSource)).EndInit();
            this.BaseForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ultraTabPageControlBalanceSheetLinkedXBRLModellData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridBalanceSheetLinkedXBRLModelDetail)).EndInit();
            this.ultraTabControlBalanceSheetModelFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModelItemFormat)).EndInit();
            this.ultraGroupBoxBalanceSheetModelItemFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditComebackValueFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditComebackDescriptionFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModelFootFormat)).EndInit();
            this.ultraGroupBoxBalanceSheetModelFootFormat.ResumeLayout(false);
            this.ultraGroupBoxBalanceSheetModelFootFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditFootCharacterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxFootAlignmentIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditFootCharacterDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFootUnderlinedFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFootItalicsFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditFootBoldLettersFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModelHeadingFormat)).EndInit();
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.ResumeLayout(false);
            this.ultraGroupBoxBalanceSheetModelHeadingFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditHeadingCharacterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxHeadingAlignmentIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditHeadingCharacterDimension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditHeadingUnderlinedFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditHeadingItalicsFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditHeadingBoldLettersFlag)).EndInit();
            this.ultraTabPageControlBalanceSheetModelLevelData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridBalanceSheetModelLevelsDetail)).EndInit();
            this.ultraTabPageControlBalanceSheetModelHeadingDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alrilixUltraGridBalanceSheetModelHeadingDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBalanceSheetModel)).EndInit();
            this.ultraGroupBoxBalanceSheetModel.ResumeLayout(false);
            this.ultraGroupBoxBalanceSheetModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eTxtModelTaxonomyLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditTaxonomyLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditElementaryLevelsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditMaxCharacterNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixNumericEditMaxNumberLevelsManaged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxNegativeNumbersIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixComboBoxSeparationItemIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixCheckEditBalanceSheetXBRLFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditBalanceSheetModelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alrilixTextEditCompanyGroupCode)).EndInit();
            this.gbDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControlBalanceSheetModelDetails)).EndInit();
            this.ultraTabControlBalanceSheetModelDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Initializiation

        /// <summary>
        /// Chains with a null connection and null info system; the form then has no connection to
        /// pass to ApplicationConfigurations in OnLoad.
        /// </summary>
        public BalanceSheetModelForm() : this(null,null)
		{
		}

		public BalanceSheetModelForm(Connection connection, 
            Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection,infoSystem)
		{
		    // Builds every control and binding; the event handlers in this class act on these
		    // controls, so it must run before the form is shown.
		    InitializeComponent();
		}

        #endregion

        /// <summary>
        /// Returns the fully qualified class name as a fixed string.
        /// </summary>
        public override string Identity
        {
            get { return "BelriVel.eFiscali.XBRL.UI.BalanceSheetModelForm"; }
        }
    }
}
