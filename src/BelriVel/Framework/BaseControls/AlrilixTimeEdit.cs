/*
 * A nullable time-of-day masked editor whose Value is always exposed as an AlrilixTime, while the
 * underlying UltraMaskedEdit stores either a formatted string or DBNull. A mask strategy, chosen
 * from Format, supplies the input mask, size, formatting and parsing. The shared
 * AlrilixCommonEventHandlers object carries binding, appearance, enabled/read-only state and
 * change tracking. Binding is resolved in EndInit, after the designer has set MasterBindingSource,
 * MasterDataMember and DataBindings. On Leave the typed text is rebuilt into a time; if that
 * fails, DateTimeError is raised and the exit steps are skipped.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Messages;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using BelriVel.Framework.Exceptions;
using System.Drawing.Design;
using BelriVel.Framework.BaseControls.Design;
using System.Drawing;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// UltraMaskedEdit istanziato come Time.
    /// Il valore è sempre AlrilixTime.
    /// Il mascheramento è in formato 'hh:mm'.
    /// </summary>
    /// <remarks>
    /// Il valore è sempre AlrilixTime, il campo è sempre nullable ed è in formato 'hh:mm'.
    /// Il set del valore eventualmente: esegue la formattazione del campo, genera gli eventi di ValueChanged e di propagazione del
    /// valore modificato al BindingSource.
    /// Gestione della chiusura dell'editor a fronte di un campo senza etichetta corrispondente.
    /// </remarks>
    [System.Drawing.ToolboxBitmap(typeof(Timer))]
    [Designer(typeof(AlrilixTimeEditDesigner))]
    [DefaultBindingProperty("Value")]
    public class AlrilixTimeEdit : UltraMaskedEdit, IProvideLabelDescription, IAlrilixControl, IProvidesValue, IBindingField, IProvidesMasterBinding, IProvidesDesignMode, IProvidesAppearance, ISupportInitialize, ISupportedTypes, Infragistics.Win.IProvidesEmbeddableEditor
    {
        #region private consts and variables

        /// <summary>
        /// Shared helper for binding, appearance and change tracking; most overrides delegate to
        /// it, so it must exist before SetFieldProperties runs.
        /// </summary>
        private AlrilixCommonEventHandlers eventHandlers;
        /// <summary>
        /// Chosen from format; every read and write of Value goes through it, so it must be rebuilt
        /// whenever format changes.
        /// </summary>
        private IMaskBehaveStrategyTime behaviorStrategy;
        private GenericFieldDescriptor bindingField;
        private AlrilixTimeEditEditor editor;
        private TimeFormat format;
        private AlrilixInfoBinding infobinding;
        private BindingSource masterBindingSource;
        private string masterDataMember;
        /// <summary>
        /// Holds the last value computed by the Value getter or setter.
        /// </summary>
        private AlrilixTime timeValue;
        /// <summary>
        /// Set to true the first time a grid asks for the embeddable editor, and never reset.
        /// </summary>
        protected bool isEmbedded;
        /// <summary>
        /// Re-entrancy guard for OnLeave: it is true while the leave validation runs, so a nested
        /// Leave raised meanwhile goes straight to the base class.
        /// </summary>
        private bool ignoreOnLeave;
        private const TimeFormat defaultFormat = TimeFormat.HourMinute;
        #endregion

        #region constructors and finalizers

        /// <summary>
        /// Builds an unbound editor; SetFieldProperties accepts a null descriptor and raises no
        /// label event for it.
        /// </summary>
        public AlrilixTimeEdit() :
           this((GenericFieldDescriptor)null) { }

        public AlrilixTimeEdit(GenericFieldDescriptor fieldDescriptor)
        {
            this.Nullable = true;
            infobinding = AlrilixInfoBinding.Empty;
            // set the spin button displaystyle
            this.SpinButtonDisplayStyle = SpinButtonDisplayStyle.OnRight;
            // set time format
            format = defaultFormat;
            // The strategy must be created before SetSizeAndMask, which throws on null.
            behaviorStrategy = CreateMaskBehaveStrategy();
            SetSizeAndMask(behaviorStrategy);

            // instance the event handler class
            eventHandlers = new AlrilixCommonEventHandlers(this);

            // setting the NullText
            this.NullText = eventHandlers.NullString;
            this.Margin = AlrilixCommonEventHandlers.Margin;
            // This runs last because it needs eventHandlers, which was created just above.
            SetFieldProperties(fieldDescriptor);
        }
        
        /// <summary>
        /// Disponi le risorse utilizzante dal campo e dall'editor
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed members are disposed only on the explicit path; on both paths the fields are
            // cleared, so members that use eventHandlers or behaviorStrategy can no longer be used
            // afterwards.
            if (disposing)
            {
                if (eventHandlers != null)
                   eventHandlers.Dispose();
                if (masterBindingSource != null)
                   masterBindingSource.Dispose();
                if (editor != null)
                   editor.Dispose();
            }
            editor = null;
            eventHandlers = null;
            masterBindingSource = null;
            bindingField = null;
            infobinding = null;
            behaviorStrategy = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// The finalizer takes the unmanaged path only: it clears references without disposing the
        /// managed members.
        /// </summary>
        ~AlrilixTimeEdit()
        {
            this.Dispose(false);
        }

        #endregion

        #region public property, methods and event handlers

        // Provide LabelDescription Implementation
        #region BindingField

        [Browsable(false)]
        public GenericFieldDescriptor BindingField
        {
            get { return bindingField; }
        }

        bool IBindingField.IsExternalBusiness
        {
            get { return eventHandlers.IsExternalBusiness; }
        }

        Type IBindingField.ExternalBusinessType
        {
            get { return eventHandlers.ExternalBusinessType; }
        }

        public event ProvideLabelDescriptionHandler LabelDescriptionSetting;

        #endregion

        #region IProvidesEmbeddableEditor Members

        /// <summary>
        /// The editor is created on first request and then reused; each request also marks the
        /// control as embedded.
        /// </summary>
        EmbeddableEditorBase Infragistics.Win.IProvidesEmbeddableEditor.Editor
        {
            get
            {
                if (editor == null)
                    editor = new AlrilixTimeEditEditor(this);
                isEmbedded = true;
                return editor;
            }
        }
        /// <summary>
        /// Controllo incorporato in un embeddable editor (UltraGrid).
        /// </summary>
        [Browsable(false)]
        public bool IsEmbedded
        {
            get { return isEmbedded; }
        }

        #endregion

        #region IProvidesDesignMode Members

        [Browsable(false)]
        bool IProvidesDesignMode.IsDesignMode
        {
            // DesignMode is true only once the control is sited, and LicenseManager.UsageMode also
            // reports design time during construction, so both are checked.
            get { return base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        #endregion

        #region master editor

        [Description("Bindingsource per il Detail Detail")]
        [Category("Alrilix")]
        public BindingSource MasterBindingSource
        {
            get { return masterBindingSource; }
            set { masterBindingSource = value; }
        }

        [Editor("BelriVel.Framework.BaseControls.Design.DataMemberEditor,BelriVel.Framework.BaseControls.Design", typeof(UITypeEditor))]
        [Category("Alrilix")]
        [Description("Datamember per il Detail Detail")]
        public string MasterDataMember
        {
            get { return masterDataMember; }
            set { masterDataMember = value; }
        }
        #endregion

        #endregion

        #region work variables, methods and  event handlers

        #region init and end

        public void BeginInit()
        {
        }

        /// <summary>
        /// Binding is resolved here rather than in the constructor because the designer sets
        /// DataBindings and the master properties between BeginInit and EndInit. Nothing runs at
        /// design time.
        /// </summary>
        public void EndInit()
        {
            if (!base.DesignMode)
            {
                // This resolves the field descriptor from the default binding property, after
                // binding to the master data member.
                this.SetFieldProperties();
                if (this.DataBindings.Count > 0)
                {
                    Binding binding = this.DataBindings["Value"];
                    if (binding != null && binding.IsBinding)
                    {
                        // The Parse handler lets an int data source receive the time as its
                        // Seconds value.
                        binding.Parse += new ConvertEventHandler(binding_Parse);
                    }
                }

                eventHandlers.ControlEndInit();
            }
        }
        #endregion

        #region maskset

        /// <summary>
        /// The input mask and size are both taken from the strategy, so changing Format also
        /// overwrites any Size set earlier.
        /// </summary>
        private void SetSizeAndMask(IMaskBehaveStrategyTime behaviorStrategy)
        {
            if (behaviorStrategy == null)
            {
                throw new ArgumentNullException("behaviorStrategy");
            }
            base.InputMask = behaviorStrategy.GetInputMask();
            base.Size = behaviorStrategy.GetSize();
        }

        private IMaskBehaveStrategyTime CreateMaskBehaveStrategy()
        {
            IMaskBehaveStrategyTime retVal;

            // Unknown TimeFormat values fall back to the hour-minute strategy, the same as
            // HourMinute.
            switch (format)
            {
                case TimeFormat.HourMinute:
                    retVal = new Time();
                    break;
                case TimeFormat.HourMinuteSecond:
                    retVal = new LongTime();
                    break;
                default:
                    retVal = new Time();
                    break;
            }

            return retVal;
        }
        #endregion

        #region fieldproperties

        private void SetFieldProperties()
        {
            string defaultBindingProperty = eventHandlers.DefaultBindingProperty;
            eventHandlers.SetBindToMasterDataMember(defaultBindingProperty, masterBindingSource, masterDataMember);
            GenericFieldDescriptor fieldDescriptor = eventHandlers.GetFieldDescriptor(defaultBindingProperty, infobinding);

            SetFieldProperties(fieldDescriptor);
        }

        /// <summary>
        /// A null descriptor is stored as-is; Nullable is forced back to true and the label event
        /// is raised only for a real descriptor.
        /// </summary>
        private void SetFieldProperties(GenericFieldDescriptor fieldDescriptor)
        {
            eventHandlers.SetFieldProperties(fieldDescriptor);
            this.bindingField = fieldDescriptor;

            // setting label description
            if (fieldDescriptor != null)
            {
                this.Nullable = true;
                OnLabelDescriptionSetting(fieldDescriptor);
            }
        }
        private void OnLabelDescriptionSetting(GenericFieldDescriptor filedDescriptor)
        {
            // Call a provideLabelDescription handlers if present.
            if (LabelDescriptionSetting != null)
            {
                ProvideLabelDescriptionArg args = new ProvideLabelDescriptionArg();
                args.LabelDescription = filedDescriptor.LabelDescription;
                LabelDescriptionSetting(args);
            }
        }
        #endregion

        #region Value handlers

        /// <summary>
        /// Runs when the control pushes a value to the data source; it converts only when the value
        /// is an AlrilixTime and the target column is int, and otherwise leaves e.Value unchanged.
        /// </summary>
        private static void binding_Parse(Object sender, ConvertEventArgs e)
        {
            if (e.Value is AlrilixTime && e.DesiredType == typeof(int))
            {
                AlrilixTime etime = (AlrilixTime)e.Value;
                e.Value = etime.Seconds;
            }
        }

        protected override void OnValueChanged(EventArgs args)
        {
            // At design time only the base event is raised, so the helper's change tracking is
            // skipped.
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValueChanged(args);
                return;
            }

            eventHandlers.OnValueChanged(args);

            base.OnValueChanged(args);
        }
        #endregion

        #region MaskValidationError event

        /// <summary>
        /// After the base event, the partial text is completed by filling the empty mask positions
        /// with zeros.
        /// </summary>
        protected override void OnMaskValidationError(MaskValidationErrorEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnMaskValidationError(e);
                return;
            }
            base.OnMaskValidationError(e);
            CompleteMask();
        }

        /// <summary>
        /// Each prompt character becomes '0' before parsing; for example, with '_' as the prompt,
        /// "1_:__" is parsed as "10:00".
        /// </summary>
        protected virtual void CompleteMask()
        {
            Value = AlrilixTime.Parse(this.Text.Replace(this.PromptChar, '0'));
        }
        #endregion
 
        #region Validated event
        /// <summary>
        /// Validated reaches the helper and subscribers only when the helper reports a real value
        /// change.
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidated(e);
                return;
            }

            // Validated is raised many times, so we check if there is a real change in value.
            if (eventHandlers.IsValueChanged)
            {
                eventHandlers.OnValidated(e);
                base.OnValidated(e);
            }
        }
        #endregion

        #region Validating event

        /// <summary>
        /// When the value has not changed, the base is not called, so Validating subscribers never
        /// run and e.Cancel stays unchanged.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidating(e);
               return;
            }

            // Validating is raised many times, so we check if there is a real change in value.
            if (eventHandlers.IsValueChanged)
                base.OnValidating(e);
        }
        #endregion

        #region KeyDown event

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnKeyDown(e);
                return;
            }

            // The helper sees the key before the base masked-edit handling.
            eventHandlers.KeyDown(e);
            base.OnKeyDown(e);
        }
        #endregion

        #region Enter

        protected override void OnEnter(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnEnter(e);
                return;
            }

            // The order is: selection handling, then edit appearance, then ControlEnter, and the
            // base Enter last.
            eventHandlers.ControlSelected();
            // only to set the appearance appropriate for an edition.
            eventHandlers.AppearanceAfterEnterEditMode(this.Appearance);
            OnControlEnter(e);
            base.OnEnter(e);
        }
        #endregion

        #region OnLeave

        protected override void OnLeave(EventArgs e)
        {
            // A guarded, design-time or nested Leave still reaches the base class, but it does not
            // validate or raise ControlExit.
            if (ignoreOnLeave || this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnLeave(e);
                return;
            }

            // The guard is set before validation, because CorrectValue can show a message box and
            // trigger another Leave.
            ignoreOnLeave = true;
            // Validiamo il campo: potrebbe scatenarsi la gestione dell'evento, se fallisce tengo il focus.
            DateTimeErrorEventArgs daterr = ValidationFailedHelper();
            // On a failed validation the guard is cleared and the method returns early, so there
            // is no exit appearance, no ControlExit and no base OnLeave.
            if (daterr.RetainFocus)
            {
                ignoreOnLeave = false;
                return;
            }
            // only to set the appearance appropriate for an non edit.
            eventHandlers.AppearanceAfterExitEditMode(this.Appearance);
            OnControlExit(e);
            ignoreOnLeave = false;
            base.OnLeave(e);
        }

        /// <summary>
        /// Validates once; on failure it raises DateTimeError. If no handler marks it Handled, it
        /// validates again and sets RetainFocus when that second attempt also fails. A handled
        /// error leaves RetainFocus as the handler set it.
        /// </summary>
        private DateTimeErrorEventArgs ValidationFailedHelper()
        {
            DateTimeErrorEventArgs args = new DateTimeErrorEventArgs();

            // Validiamo il valore del campo.
            bool procede = CorrectValue();

            // Se non sono valide rialzo l'errore.
            if (procede == false)
            {
                OnDateTimeError(args);

                // Se non è stato gestito, ri-valido il campo e imposto il focus secondo il risultato della validazione.
                if (args.Handled == false)
                    args.RetainFocus = !CorrectValue();
            }

            // Ritorno gli eventargs: il chiamante valuta la proprietà RetainFocus per decidere sulla chiusura dell'editor.
            return args;
        }

        /// <summary>
        /// Returns true after storing a valid or null time. Otherwise it shows an error message box
        /// and returns false, leaving Value unchanged.
        /// </summary>
        private bool CorrectValue()
        {
            // il controllo è obbligatorioso su DataError ho una stinga vuota.
            if (this.Text.Length == 1)
            {
                // Text of exactly one character is taken as an empty field and becomes a null
                // time, which is accepted.
                Value = AlrilixTime.Null;
                return true;
            }

            // DataMode is switched to IncludeBoth only while the text is read, then restored, so
            // the caller's mode is preserved.
            MaskMode maskmode = this.DataMode;
            this.DataMode = MaskMode.IncludeBoth;
            // Prompt characters become '0' before DateTime.TryParse; for example, "9_:3_" with '_'
            // as the prompt becomes "90:30", which fails to parse, while "0_:3_" becomes "00:30"
            // and succeeds.
            string strTime = this.Text.Replace(this.PromptChar, '0');
            this.DataMode = maskmode;
            if (DateTime.TryParse(strTime, out DateTime dt))
            {
                Value = new AlrilixTime(dt);
                return true;
            }
            // The message comes from the framework error code and is shown modally, which is why
            // OnLeave guards against re-entrancy.
            AlrilixException e = new AlrilixException(SystemErrors.ECOFW7011);
            MessageBox.Show(e.Message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }
        #endregion

        #region DateTimeError event

        /// <summary>
        /// Subclasses can override this to intercept the error before subscribers see it.
        /// </summary>
        protected virtual void OnDateTimeError(DateTimeErrorEventArgs args)
        {
            this.FireDateTimeError(args);
        }

        internal protected void FireDateTimeError(DateTimeErrorEventArgs args)
        {
            if (this.DateTimeError != null)
            {
                DateTimeError(this, args);
            }
        }

        [Category("Alrilix")]
        public event AlrilixDateTimeEdit.DateTimeErrorEventHandler DateTimeError;
        #endregion

        #endregion

        #region custom serialization

        #region InfoBinding

        [Category("Alrilix")]
        [ReadOnly(true)]
        [Editor(typeof(InfoBindingEditor), typeof(UITypeEditor))]
        [Description("Informazioni di binding: dataset.tabella.colonna")]
        [Obsolete("Usa la property DataBindings")]
        public AlrilixInfoBinding InfoBinding
        {
            // The setter replaces null with Empty, so after construction infobinding is never null
            // until disposal; ShouldSerializeInfoBinding and ResetInfoBinding rely on this.
            get { return infobinding; }
            set
            {
                if (value == null)
                    infobinding = AlrilixInfoBinding.Empty;
                else
                    infobinding = value;
            }
        }
        #endregion

        #region Format
        [Category("Alrilix")]
        [DefaultValue(defaultFormat)]
        [Description("formato di rappresentzione: ore minuti, ore minuti secondi")]
        public TimeFormat Format
        {
            // Setting Format rebuilds the strategy and immediately re-applies its mask and size.
            get { return format; }
            set
            {
                format = value;
                this.behaviorStrategy = CreateMaskBehaveStrategy();
                this.SetSizeAndMask(this.behaviorStrategy);
            }
        }
        #endregion

        #region Value

        /// <summary>
        /// Value.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Category("Alrilix")]
        [Description("Valore corrente contenuto nel control (Sempre AlrilixTime)")]
        public new object Value
        {
            // DBNull maps to a null AlrilixTime; any other stored value is parsed from its string
            // by the current strategy.
            get
            {
                // the value is converted from string.empty into null.
                timeValue = (base.Value is System.DBNull) ? (AlrilixTime)(string)null : behaviorStrategy.Parse((string)base.Value);
                return timeValue;
            }
            set
            {
                // Any object is wrapped in AlrilixTime. A null time is stored as DBNull; otherwise
                // it is stored as the strategy's string, for example "09:05" in HourMinute or
                // "09:05:00" in HourMinuteSecond.
                timeValue = new AlrilixTime(value);
                if (timeValue.IsNull)
                {
                    base.Value = DBNull.Value;
                }
                else
                {
                    string str = behaviorStrategy.Format(timeValue);
                    base.Value = str;
                }
            }
        }
        #endregion

        #region Enabled & ReadOnly
        /// <summary>
        /// Restituisce un flag che indica se il controllo corrente è 'modificabile'.
        /// </summary>
        [Category("Alrilix")]
        public new bool Enabled
        {
            // This hides the base Enabled; the state lives in the helper, which presumably applies
            // it to the control.
            get { return eventHandlers.Enabled; }
            set { eventHandlers.Enabled = value; }
        }

        /// <summary>
        /// Restituisce un flag che indica se il controllo corrente è 'solo visualizzazione'.
        /// </summary>
        [Category("Alrilix")]
        public new bool ReadOnly
        {
            // This also hides the base property; reads and writes go to the helper instead of
            // UltraMaskedEdit.
            get { return eventHandlers.ReadOnly; }
            set { eventHandlers.ReadOnly = value; }
        }
        #endregion

        #region Serializzazione customizzata property di tipo oggetto
        /// <summary>
        /// The designer serializes InfoBinding only when it differs from its default.
        /// </summary>
        public bool ShouldSerializeInfoBinding()
        {
            if (infobinding.IsDefault())
                return false;
            return true;
        }

        public void ResetInfoBinding()
        {
            infobinding.Reset();
        }
        #endregion
        #endregion
        
        #region Value convertter

        /// <summary>
        /// Uses the same formatting as the Value setter, so embedded grid cells match the
        /// standalone control; a null time gives an empty string.
        /// </summary>
        public string ConvertToString(object value)
        {
            string strTime = string.Empty;

            AlrilixTime time = new AlrilixTime(value);
            if (!time.IsNull)
                strTime = behaviorStrategy.Format(time);

            return strTime;
        }

        #endregion

        #region Resets by designer serializer

        /// <summary>
        /// Reset method found by the designer for Format; it assigns the default directly to the
        /// field.
        /// </summary>
        private void ResetFormat()
        {
            format = defaultFormat;
        }
        #endregion

        #region isTypeSupported

        public bool IsTypeSupported(Type type)
        {
            // These are the data types this editor accepts for binding.
            return type == typeof(AlrilixTime) || type == typeof(int) || type == typeof(short) || type == typeof(DateTime);
        }

        #endregion

        #region ControlEnter & ControlExit

        public event System.EventHandler ControlEnter;

        /// <summary>
        /// The delegate is copied to a local before the null check, so the handler list read is the
        /// one that gets invoked.
        /// </summary>
        private void OnControlEnter(EventArgs e)
        {
            EventHandler handler = ControlEnter;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public event System.EventHandler ControlExit;

        private void OnControlExit(EventArgs e)
        {
            EventHandler handler = ControlExit;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion

        #region  IProvidesValue members

        /// <summary>
        /// These explicit interface members forward to the inherited UltraMaskedEdit properties.
        /// </summary>
        bool IProvidesValue.Nullable
        {
            get { return this.Nullable; }
            set { this.Nullable = value; }
        }

        int IProvidesValue.SelectionLength
        {
            get { return this.SelectionLength; }
            set { this.SelectionLength = value; }
        }


        AppearanceBase IProvidesAppearance.Appearance
        {
            get { return this.Appearance; }
        }

        #endregion

    }

}
