/*
 * Provides a data-bound text control, built on UltraTextEditor, that enforces the rules of a
 * StringFieldDescriptor: maximum length, zero filling, leading-space trimming, allowed characters,
 * and validation with correction. The descriptor arrives either through the constructor or at
 * runtime in OnEndInit, where it is resolved from InfoBinding and the master binding through the
 * shared AlrilixCommonEventHandlers instance. That instance also holds Enabled and ReadOnly and
 * applies appearance on entering and leaving edit mode. Keystrokes, pastes and validation all
 * consult the descriptor: KeyPress refuses disallowed characters, while paste and Validating swap
 * in the corrected text when validation fails. Most overrides skip this behaviour at design time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.ComponentModel;

using BelriVel.Framework.BaseControls.Design;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Utilities;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Campo testuale. Gestisce un campo string associato a dataset
    /// </summary>
    [Designer(typeof(AlrilixTextEditDesigner))]
    [DefaultBindingProperty("Value")]
    public class AlrilixTextEdit : UltraTextEditor, IAlrilixControl, IProvideLabelDescription, IProvidesValue, IBindingField, IProvidesDesignMode, IProvidesAppearance, IProvidesEmbeddableEditor
    {
        #region Private Fields
        private const Int32 WM_PASTE = 0x0302;

        /// <summary>
        /// Campo contenente gli handler degi eventi comuni
        /// </summary>
        protected AlrilixCommonEventHandlers eventHandlers;
        /// <summary>
        /// Created lazily on the first request to IProvidesEmbeddableEditor.Editor and disposed
        /// together with the control.
        /// </summary>
        private AlrilixTextEditEditor editor;

        /// <summary>
        /// Never null: both the constructor and the InfoBinding setter replace null with
        /// AlrilixInfoBinding.Empty, so GetFieldDescriptor and ShouldSerializeInfoBinding can read
        /// it without checks.
        /// </summary>
        private AlrilixInfoBinding infobinding;

        /// <summary>
        /// Passed together with masterDataMember to the event handlers in SetFieldProperties at the
        /// end of initialization. It is cleared on Dispose.
        /// </summary>
        private BindingSource masterBindingSource;
        private String masterDataMember;
        /// <summary>
        /// Read by IsTrimHandled to decide whether a leading space is refused. SetFieldProperties
        /// overwrites it from a string descriptor.
        /// </summary>
        private TrimTypes trimType;

        /// <summary>
        /// Memorizza se il controllo è ospitato
        /// </summary>
        protected Boolean isEmbedded = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Costruttore della classe
        /// </summary>
        public AlrilixTextEdit()
            : this(null)
        { }
            
        /// <summary>
        /// Costruttore per una AlrilixTextEdit
        /// </summary>
        /// <param name="fieldDescriptor">Descrittore di tipo campo di business</param>
        public AlrilixTextEdit(GenericFieldDescriptor fieldDescriptor)
        {
            // With Nullable on, empty text reads as null through Value and is left unpadded by
            // HandleZeroFilled.
            Nullable = true;
            base.NullText = AlrilixDefinitions.NullDisplayValue;

            infobinding = AlrilixInfoBinding.Empty;

            // This must come before SetFieldProperties and before any use of Enabled or ReadOnly,
            // because all of them go through eventHandlers.
            eventHandlers = new AlrilixCommonEventHandlers(this);
            this.CausesValidation = true;

            // With the parameterless constructor this receives null. BindingField then stays null
            // and the string-specific settings wait for OnEndInit.
            SetFieldProperties(fieldDescriptor);
        }
        #endregion Constructors

        /// <summary>
        /// Dispose di tutte le risorse associate con l’oggetto
        /// </summary>
        /// <param name="disposing">True per liberare le risorse managed e unmanaged</param>
        protected override void Dispose(Boolean disposing)
        {
            // Owned objects are disposed only when disposing is true, but the references below are
            // nulled in both cases, before the base dispose runs.
            if (disposing)
            {
                if (eventHandlers != null)
                {
                    eventHandlers.Dispose();
                }
                if (editor != null)
                {
                    ((DisposableObject)editor).Dispose();
                }
            }
            editor = null;
            eventHandlers = null;
            masterBindingSource = null;

            base.Dispose(disposing);
        }

        #region Properties
        /// <summary>
        /// Informazioni di binding: dataset.tabella.colonna
        /// </summary>
        [Category("Alrilix")]
        [Description("Informazioni di binding: dataset.tabella.colonna")]
        [Editor(typeof(InfoBindingEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [ReadOnly(true)]
        public AlrilixInfoBinding InfoBinding
        {
            get { return infobinding; }
            set { infobinding = (value == null) ? AlrilixInfoBinding.Empty : value; }
        }

        /// <summary>
        /// Descrittore di tipo campo di business
        /// </summary>
        [Browsable(false)]
        public GenericFieldDescriptor BindingField { get; private set; }

        #region IBindingField implementation
        bool IBindingField.IsExternalBusiness
        {
            get { return eventHandlers.IsExternalBusiness; }
        }

        Type IBindingField.ExternalBusinessType
        {
            get { return eventHandlers.ExternalBusinessType; }
        }
        #endregion IBindingField implementation

        #region IProvideLabelDescription implementation
        /// <summary>
        /// Evento da gestire per la visualizzazione del valore da restituire per la label legata al controllo.
        /// </summary>
        public event ProvideLabelDescriptionHandler LabelDescriptionSetting;
        #endregion IProvideLabelDescription implementation

        #region IProvidesEmbeddableEditor implementation
        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor
        {
            get
            {
                if (editor == null)
                {
                    editor = new AlrilixTextEditEditor(this);
                }

                // Asking for the editor marks the control as embedded. Nothing here resets the
                // flag, so IsEmbedded stays true from then on.
                isEmbedded = true;
                return editor;
            }
        }

        /// <summary>
        /// Memorizza se il controllo è ospitato
        /// </summary>
        [Browsable(false)]
        public Boolean IsEmbedded
        {
            get { return isEmbedded; }
        }
        #endregion IProvidesEmbeddableEditor implementation

        #region IProvidesDesignMode implementation
        [Browsable(false)]
        bool IProvidesDesignMode.IsDesignMode { get { return IsDesignMode; } }

        private Boolean IsDesignMode
        {
            // The license manager check covers cases where DesignMode is still false inside a
            // designer, such as before the control is sited.
            get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
        #endregion IProvidesDesignMode implementation

        #region IProvidesMasterBinding implementation
        /// <summary>
        /// Bindingsource per il Detail Detail
        /// </summary>
        [Category("Alrilix")]
        [Description("Bindingsource per il Detail Detail")]
        public BindingSource MasterBindingSource
        {
            get { return masterBindingSource; }
            set { masterBindingSource = value; }
        }

        /// <summary>
        /// Datamember per il Detail Detail
        /// </summary>
        [Description("Datamember per il Detail Detail")]
        [Editor("BelriVel.Framework.BaseControls.Design.DataMemberEditor,BelriVel.Framework.BaseControls.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Alrilix")]
        public String MasterDataMember
        {
            get { return masterDataMember; }
            set { masterDataMember = value; }
        }
        #endregion IProvidesMasterBinding implementation

        #region Text
        /// <summary>
        /// Restituisce o imposta il valore che contiene il controllo
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object Value
        {
            // Empty text maps to null, so a cleared field yields null and never an empty string.
            // For example, Text "" gives null and Text "ab" gives "ab".
            get { return string.IsNullOrEmpty(this.Text) ? null : this.Text; }
            set
            {
                // Values that ValueChecker reports as null become empty text. Any other value is
                // stored through ToString, so 42 becomes "42".
                this.Text = (ValueChecker.IsNull(value)) ? string.Empty : value.ToString();
            }
        }
        #endregion Text

        #region Enabled
        /// <summary>
        /// Indica se il controllo è attivo
        /// </summary>
        [Category("Alrilix")]
        public new Boolean Enabled
        {
            // Hides the base Enabled, because the state lives in eventHandlers. ProcessCmdKey
            // reads this property to decide whether the custom paste applies.
            get { return eventHandlers.Enabled; }
            set { eventHandlers.Enabled = value; }
        }
        #endregion Enabled

        #region ReadOnly
        /// <summary>
        /// Indica se il controllo è in sola lettura
        /// </summary>
        [Category("Alrilix")]
        public new Boolean ReadOnly
        {
            // Hides the base ReadOnly, with the state kept in eventHandlers. OnValidating and
            // ProcessCmdKey read it, so a read-only field skips correction, zero filling and the
            // custom paste.
            get { return eventHandlers.ReadOnly; }
            set { eventHandlers.ReadOnly = value; }
        }
        #endregion ReadOnly

        #region ZeroFilled
        /// <summary>
        /// Indica se lo zero è sempre presente come primo carattere
        /// </summary>
        public Boolean ZeroFilled { get; set; }

        #endregion

        #region Trim

        /// <summary>
        /// Tipo di eliminazione spazio iniziali o finali
        /// </summary>
        public TrimTypes TrimType
        {
            get { return trimType; }
            set { trimType = value; }
        }

        #endregion Trim

        /// <summary>Accetta il valore nullo: nome di Nullable usato dalle finestre delle applicazioni.</summary>
        public bool AllowNull
        {
            // Alias for Nullable. Changing it also changes whether empty text escapes zero padding
            // in HandleZeroFilled.
            get { return Nullable; }
            set { Nullable = value; }
        }
        #endregion Properties

        /// <summary>
        /// Indica se InfoBinding deve essere presente nel codice generato tramite serializzazione.
        /// </summary>
        /// <returns>True se non si tratta del valore di default.</returns>
        public Boolean ShouldSerializeInfoBinding()
        {
            // Designer serialization pattern: InfoBinding is written to generated code only when
            // it differs from its default.
            return !infobinding.IsDefault();
        }

        /// <summary>
        /// Ripristina il valore di default del campo
        /// </summary>
        public void ResetInfoBinding()
        {
            // Resets the current instance in place rather than assigning a new one.
            infobinding.Reset();
        }

        #region Finalizzazioni

        /// <summary>
        /// Finalizza e testa gli stili agganciati al controllo e modifica le proprietà del controllo
        /// in base ai dati da binding.
        /// </summary>
        protected override void OnEndInit()
        {
            // In the designer only the base initialization runs, so no binding lookup happens and
            // no descriptor is applied.
            if (IsDesignMode)
            {
                base.OnEndInit();
                return;
            }

            base.OnEndInit();

            // Runs after base initialization, once properties set during initialization
            // (InfoBinding, MasterBindingSource, MasterDataMember) are in place. The handlers'
            // ControlEndInit then sees the applied descriptor.
            SetFieldProperties();
            eventHandlers.ControlEndInit();
        }

        private void SetFieldProperties()
        {
            // The default binding property is bound to the master data member first. The
            // descriptor is then resolved from that same property and InfoBinding.
            var dmi = this.eventHandlers.DefaultBindingProperty;
            this.eventHandlers.SetBindToMasterDataMember(dmi, masterBindingSource, masterDataMember);

            var fieldDescriptor = eventHandlers.GetFieldDescriptor(dmi, infobinding);
            SetFieldProperties(fieldDescriptor);
        }

        private void SetFieldProperties(GenericFieldDescriptor fieldDescriptor)
        {
            eventHandlers.SetFieldProperties(fieldDescriptor);
            // Kept even when null or not a string descriptor, because IsCharHandled and IsValid
            // read it later and do nothing unless it is a StringFieldDescriptor.
            BindingField = fieldDescriptor;

            var stringFieldDescriptor = fieldDescriptor as StringFieldDescriptor;
            if (stringFieldDescriptor != null)
            {
                // A string descriptor forces Nullable on. For example, AllowNull = false set
                // before EndInit is turned back to true here.
                Nullable = true;
                // MaxLength also sets the width that HandleZeroFilled pads to.
                MaxLength = stringFieldDescriptor.Length;
                ZeroFilled = stringFieldDescriptor.ZeroFilled;
                TrimType = stringFieldDescriptor.TrimType;

                // The label description is raised only for string descriptors, and only to
                // handlers subscribed at this moment. A handler attached after OnEndInit misses
                // it.
                OnLabelDescriptionSetting(stringFieldDescriptor);
            }
        }

        private void OnLabelDescriptionSetting(IGenericFieldDescriptor filedDescriptor)
        {
            if (LabelDescriptionSetting != null)
            {
                var args = new ProvideLabelDescriptionArg();
                args.LabelDescription = filedDescriptor.LabelDescription;
                LabelDescriptionSetting(args);
            }
        }
        #endregion Finalizzazioni

        #region Eventi
        /// <summary>
        /// Gestisce l'evento che scatta prima di entrare nello stato di edit
        /// </summary>
        /// <param name="args">Parametro dell’evento OnBeforeEnterEditMode</param>
        protected override void OnBeforeEnterEditMode(CancelEventArgs args)
        {
            // The shared handlers see args before the base processing, so any cancellation they
            // set is already in place when the base runs.
            if (!IsDesignMode)
                eventHandlers.BeforeEnterEditMode(this, args);

            base.OnBeforeEnterEditMode(args);
        }

        /// <summary>
        /// Gestisce il cambiamento del valore associato al controllo
        /// </summary>
        /// <param name="args">Parametro dell’evento OnValueChanged</param>
        protected override void OnValueChanged(EventArgs args)
        {
            if (!IsDesignMode)
                eventHandlers.OnValueChanged(args);

            base.OnValueChanged(args);
        }

        protected override void OnValidated(EventArgs e)
        {
            if (!this.IsDesignMode)
            {
                eventHandlers.OnValidated(e);
            }
            base.OnValidated(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (!this.IsDesignMode && !this.ReadOnly) // a read-only field shows what the program set (a looked-up description), nothing typed
            {
                string textCorrected;
                // When validation fails, the text is replaced with the descriptor's corrected
                // value. Without a string descriptor IsValid returns true and the text is left
                // alone.
                if (!this.IsValid(this.Text, out textCorrected))
                {
                    this.Text = textCorrected;
                }

                // Padding runs after correction, so zeros are added to the corrected text. It runs
                // whether or not validation passed.
                HandleZeroFilled();
            }

            // The base call comes last, so Validating subscribers see the corrected and padded
            // text.
            base.OnValidating(e);
        }


        /// <summary>
        /// Gestisce il passaggio dallo stato di edit ad altro stato.
        /// </summary>
        /// <param name="args">Parametro dell’evento OnAfterExitEditMode</param>
        protected override void OnAfterExitEditMode(EventArgs args)
        {
            if (!DesignMode)
            {
                eventHandlers.AppearanceAfterExitEditMode(this.Appearance);
                // ControlExit is raised from leaving edit mode, not from focus events, and before
                // the base handler runs.
                OnControlExit(args);
            }

            base.OnAfterExitEditMode(args);
        }
        #endregion Eventi

        #region Keyboard Management
        #region Keyboard events

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsDesignMode)
            {
                eventHandlers.KeyDown(e);
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!IsDesignMode)
            {
                // Handled is overwritten with this control's verdict before the base runs, so a
                // true here refuses the character.
                e.Handled = IsKeyHandled(e.KeyChar);
            }
            base.OnKeyPress(e);
        }

        private bool IsKeyHandled(char keyPressed)
        {
            var result = false;

            // Control characters such as Backspace are never refused, so editing keys keep working
            // whatever the descriptor allows.
            if (!char.IsControl(keyPressed))
            {
                result = IsTrimHandled(keyPressed) || IsCharHandled(keyPressed);
            }

            return result;
        }

        private bool IsTrimHandled(char charPressed)
        {
            var result = false;
            // A space is refused only at caret position zero, and only for TrimStart or Trim. For
            // example, typing ' ' into an empty field is refused, but ' ' after "ab" is accepted.
            // Every other trim type never blocks a key here.
            if (this.SelectionStart == 0)
            {
                switch (TrimType)
                {
                    case TrimTypes.TrimStart:
                        result = charPressed.Equals(' ');
                        break;
                    case TrimTypes.Trim:
                        result = charPressed.Equals(' ');
                        break;
                }
            }

            return result;
        }

        private bool IsCharHandled(char charKey)
        {
            var result = false;

            // Without a string descriptor every character is allowed.
            var stringFieldDescriptor = BindingField as StringFieldDescriptor;
            if (stringFieldDescriptor != null)
            {
                switch (stringFieldDescriptor.AllowedChars)
                {
                    case AllowedChars.Alphanumeric:
                        result = !char.IsLetter(charKey) && !char.IsNumber(charKey);
                        break;

                    case AllowedChars.Alphabetical:
                        result = !char.IsLetter(charKey);
                        break;

                    // char.IsNumber accepts any Unicode numeric character, so a character such as
                    // '½' passes as numeric, not only 0 to 9.
                    case AllowedChars.Numeric:
                        result = !char.IsNumber(charKey);
                        break;

                    // AllowedChars.All, and any value not listed, leaves result false, so the key
                    // is accepted.
                    case AllowedChars.All:
                        result = false;
                        break;
                }
            }

            return result;
        }

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The custom paste replaces the default only when the field is editable. Otherwise the
            // keys fall through to the base.
            if (Enabled && !ReadOnly)
            {
                if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))
                {
                    ProcessPaste();
                    // Returning true marks the key as processed, so the base paste does not also
                    // run.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ProcessPaste()
        {
            var data = Clipboard.GetDataObject();

            if (data != null)
            {
                // Clipboard text is spliced over the current selection. For example, Text "abcd"
                // with SelectionStart 1, SelectionLength 2 and clipboard "XY" gives "a" + "XY" +
                // "d" = "aXYd".
                var newText = this.Text.Substring(0, this.SelectionStart)
                    + (string)data.GetData(DataFormats.Text) + this.Text.Substring(this.SelectionStart + this.SelectionLength);

                string textCorrected;
                // If the spliced text fails validation, the descriptor's corrected value is shown
                // instead. The caret then moves to the end of the text.
                this.Text = this.IsValid(newText, out textCorrected) ? newText : textCorrected;
                this.SelectionStart = this.Text.Length;
            }
        }

        private Boolean IsValid(string text, out string valueCorrected)
        {
            var result = true;
            valueCorrected = null;

            var stringFieldDescriptor = BindingField as StringFieldDescriptor;
            if (stringFieldDescriptor != null)
            {
                var exceptions = new ExceptionWarningList();
                var args = new ValidateFieldBaseArgs(text, exceptions);
                stringFieldDescriptor.Validate(args);

                // Valid means the descriptor logged no exception and no blocking warning. Without
                // a string descriptor the text is always valid and valueCorrected stays null.
                result = (exceptions.Exceptions.Count == 0 && !exceptions.WarningsMessageLogs.HasBlockingWarning);
                // The corrected value is read whether or not validation failed. Both callers use
                // it only on failure.
                valueCorrected = (String)args.ValueCorrected;
            }

            return result;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnKeyUp(e);
                return;
            }

            // Ctrl+0 clears the field, with the Value setter turning null into empty text. Only
            // the top-row 0 counts, because Keys.D0 is distinct from NumPad0.
            if ((e.Modifiers & Keys.Control) == Keys.Control && e.KeyCode == Keys.D0)
            {
                this.Value = null;
                e.Handled = true;
            }

            base.OnKeyUp(e);
        }
        #endregion Keyboard events

        #region Appearance - All controls
        protected override void OnAfterEnterEditMode(EventArgs args)
        {
            if (!this.IsDesignMode)
            {
                // Selection logic and edit-mode appearance run before ControlEnter is raised, and
                // both happen before the base handler.
                eventHandlers.ControlSelected();
                eventHandlers.AppearanceAfterEnterEditMode(this.Appearance);
                OnControlEnter(args);
            }

            base.OnAfterEnterEditMode(args);
        }
        #endregion Appearance - All controls
        #endregion Keyboard Management

        #region HandleZeroFilled
        private void HandleZeroFilled()
        {
            // Pads on the left with zeros up to MaxLength, except for empty text when null is
            // allowed. For example, MaxLength 5 and Text "42" give "00042", and empty text with
            // Nullable false gives "00000".
            if (ZeroFilled && !(Nullable && string.IsNullOrEmpty(this.Text)))
            {
                var zeri = new string('0', (MaxLength - this.Text.Length));
                Text = string.Format("{0}{1}", zeri, Text);
            }
        }
        #endregion HandleZeroFilled

        #region Focus management

        /// <summary>
        /// Gestisce l'entrata nelControllo
        /// </summary>
        public event EventHandler ControlEnter;

        public void OnControlEnter(EventArgs e)
        {
            if (ControlEnter != null)
            {
                ControlEnter(this, e);
            }
        }

        /// <summary>
        /// Gestisce l'uscita dal controllo
        /// </summary>
        public event EventHandler ControlExit;

        private void OnControlExit(EventArgs e)
        {
            if (ControlExit != null)
            {
                ControlExit(this, e);
            }
        }
        #endregion Focus management

        #region IProvidesValue implementation
        /// <summary>
        /// These explicit interface members forward to the inherited SelectionLength and
        /// Appearance, for callers that reach the control only through the interfaces.
        /// </summary>
        int IProvidesValue.SelectionLength
        {
            get { return SelectionLength; }
            set { SelectionLength = value; }
        }

        AppearanceBase IProvidesAppearance.Appearance
        {
            get
            {
                return base.Appearance;
            }
        }
        #endregion IProvidesValue implementation
    }

}
