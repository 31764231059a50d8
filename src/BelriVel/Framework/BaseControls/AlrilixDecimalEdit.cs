/*
 * Provides a currency editor whose value is always handled as an AlrilixDecimal shaped by a
 * numeric format (precision, scale, rounding). That format comes from the constructor or from a
 * field descriptor. The descriptor is applied at construction or at end of initialization, once
 * binding resolves it. When a document supplies currency information, CommonDecimalSettingManager
 * can later replace the scale and rounding. Every change of NumericFormat rebuilds the input mask,
 * and SetValue/GetValue rewrap values with the current rules, storing DBNull for null values. Each
 * event override does nothing extra in design mode; otherwise it first runs the shared
 * AlrilixCommonEventHandlers logic and then calls the base.
 */
using System;
using System.Text;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Design;
using BelriVel.Framework.BaseControls.Design;
using System.Windows.Forms;
using System.Drawing;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Divisa;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Controllo che permette la gestione di monetari.
    /// Eredita da Infragistics.Win.UltraWinEditors.UltraCurrencyEditor
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(AlrilixIntEdit))]
    [DefaultBindingProperty("Value")]
    [Designer(typeof(AlrilixDecimalEditDesigner))]
    public class AlrilixDecimalEdit : UltraCurrencyEditor, IAlrilixControl, IProvidesValue, IBindingField, IProvidesMasterBinding,
                                  IProvidesDesignMode, IProvidesAppearance, IProvideLabelDescription, ISupportedTypes,
                                  IDecimalSettingDependent, Infragistics.Win.IProvidesEmbeddableEditor
    {

        #region Constructors

        /// <summary>
        /// Chains to the private constructor with a default format and no descriptor, so the format
        /// stays as given.
        /// </summary>
        public AlrilixDecimalEdit()
            : this(new AlrilixNumericFormat())
        {
        }

        /// <summary>
        /// With a null descriptor SetFieldProperties only clears BindingField, so the format passed
        /// here is kept.
        /// </summary>
        public AlrilixDecimalEdit(AlrilixNumericFormat actualNumericFormat)
            : this(actualNumericFormat, null)
        {
        }

        /// <summary>
        /// Il costruttore procede comunque a valorizzare i dati inerenti la formattazione del campo
        /// </summary>
        /// <param name="fieldDescriptor">Descrittore del campo</param>
        public AlrilixDecimalEdit(GenericFieldDescriptor fieldDescriptor)
            : this(new AlrilixNumericFormat(AlrilixNumericTypes.Decimal, 21, 7, default(Roundings)), fieldDescriptor)
        {
        }

        #endregion

        #region Contants

        /// <summary>
        /// Il valore di default del PromptChar dell'oggetto.
        /// </summary>
        private const char PROMPTCHAR = ' ';

        #endregion

        #region EventHandlers

        /// <summary>
        /// Istanza dell'oggetto che gestisce le problematiche comuni ai controlli Alrilix
        /// </summary>
        private CommonDecimalSettingManager decSettingMgr;
        /// <summary>
        /// Shared helper for binding, appearance and event logic; Enabled and ReadOnly keep their
        /// state here rather than in the base control.
        /// </summary>
        private AlrilixCommonEventHandlers eventHandlers;
        #endregion

        #region Private variables

        /// <summary>
        /// Descrittore del campo
        /// </summary>
        private GenericFieldDescriptor bindingField;
        /// <summary>
        /// Incapsulamento dell'embedded editor relativo al controllo
        /// </summary>
        private AlrilixDecimalEditEditor editor;
        /// <summary>
        /// Informazioni di binding fornite manualmente
        /// </summary>
        private AlrilixInfoBinding infobinding;
        /// <summary>
        /// Master bindingsource
        /// </summary>
        private BindingSource masterBindingSource;
        /// <summary>
        /// Master datamember
        /// </summary>
        private String masterDataMember;
        /// <summary>
        /// Proriètà che indica se il controllo è basato su valori dipendenti da
        /// valuta e quantità.
        /// </summary>
        private Boolean decimalSettingDependent;
        /// <summary>
        /// Informazioni di configurazione in merito ai decimali
        /// </summary>
        private DecimalFeatures decimalFeatures;
        /// <summary>
        /// When false, SetValue throws on a null value; SetFieldProperties sets it back to true
        /// whenever it receives a descriptor.
        /// </summary>
        private bool nullable = true;
        private string nullText;
        /// <summary>
        /// Precision, scale and rounding applied to every value read, written or displayed, and the
        /// source of the input mask.
        /// </summary>
        private AlrilixNumericFormat numericFormat;
        /// <summary>
        /// When true, entering the control selects all of its text.
        /// </summary>
        private bool insertMode = true;
        #endregion

        #region Constructors e Disposer

        /// <summary>
        /// Order matters: numericFormat must be set before AdjustMask reads it, and eventHandlers
        /// must exist before NullText and SetFieldProperties use it.
        /// </summary>
        private AlrilixDecimalEdit(AlrilixNumericFormat actualNumericFormat, GenericFieldDescriptor descriptor)
        {

            // Tab leaves the control instead of moving between sections of the mask.
            TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.numericFormat = actualNumericFormat;
            AdjustMask();
            Size = new Size(150, 21);
            infobinding = (AlrilixInfoBinding.Empty);
            eventHandlers = new AlrilixCommonEventHandlers(this);
            decSettingMgr = new CommonDecimalSettingManager(this);
            Margin = AlrilixCommonEventHandlers.Margin;
            this.NullText = eventHandlers.NullString;
            // A non-null descriptor replaces the format received above with one built from the
            // descriptor's digits and rounding.
            this.SetFieldProperties(descriptor);
            // customPromptChar is still false here, so the setter stores the blank constant
            // whatever value is passed.
            PromptChar = PROMPTCHAR;
        }

        /// <summary>
        /// Drops references to helpers and bindings; the base editor is disposed in both branches.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.eventHandlers = null;
                this.masterBindingSource = null;
                this.bindingField = null;
                this.infobinding = null;
                decSettingMgr = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region public Properties

        public string NullText
        {
            get { return this.nullText; }
            set { this.nullText = value; }
        }
        [Editor(typeof(InfoBindingEditor), typeof(UITypeEditor))]
        [Obsolete("Usa la property DataBindings")]
        [Category("Alrilix")]
        [Description("Informazioni di binding: dataset.tabella.colonna")]
        [ReadOnly(true)]
        public AlrilixInfoBinding InfoBinding
        {
            get { return infobinding; }
            set
            {
                // A null assignment becomes AlrilixInfoBinding.Empty, so SetFieldProperties never
                // hands a null binding to GetFieldDescriptor.
                if (value == null)
                {
                    this.infobinding = AlrilixInfoBinding.Empty;
                    return;
                }
                this.infobinding = value;
            }
        }
        [Category("Alrilix")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Object ValueObject
        {
            // Reads go through GetValue, so callers get an AlrilixDecimal rather than the raw
            // stored object.
            get { return GetValue(); }
            set { SetValue(value); }
        }


        public bool InsertMode
        {
            get { return insertMode; }
            set { insertMode = value; }
        }
        #endregion

        #region IBindingField Implementation
        /// <summary>
        /// Descrittore del campo 
        /// </summary>
        [Browsable(false)]
        public GenericFieldDescriptor BindingField
        {
            get
            {
                // Holds the last descriptor given to SetFieldProperties, which may be null.
                return bindingField;
            }
        }

        bool IBindingField.IsExternalBusiness
        {
            get { return eventHandlers.IsExternalBusiness; }
        }

        Type IBindingField.ExternalBusinessType
        {
            get { return eventHandlers.ExternalBusinessType; }
        }


        #endregion

        /// <summary>
        /// Property che attiva/disattiva la gestione della configurazione dipendente
        /// dei decimali.
        /// </summary>
        [Description("Attiva/Disattiva la gestione dei decimali in base alle dipendenze.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Alrilix")]
        [DefaultValue(true)]
        public Boolean DecimalSettingDependent
        {
            // Read by CommonDecimalSettingManager.GetNumericFormat: when false the manager returns
            // the current format unchanged. SetFieldProperties overwrites it whenever it receives
            // a descriptor.
            get { return decimalSettingDependent; }
            set { decimalSettingDependent = value; }
        }

        public AlrilixNumericFormat NumericFormat
        {
            get { return this.numericFormat; }
            // Rebuilds the mask but does not rewrap the stored value; SetDecimalSetting does that
            // separately.
            set
            {
                this.numericFormat = value;
                AdjustMask();
            }
        }


        /// <summary>
        /// Called by the manager when a document first supplies currency info and again on every
        /// currency change.
        /// </summary>
        public void SetDecimalSetting(InfoDivisa infoDivisa)
        {
            AlrilixNumericFormat ef = decSettingMgr.GetNumericFormat(decimalFeatures, infoDivisa);
            if (ef != null)
            {
                // Setting the format first means both GetValue and SetValue below already use the
                // new scale and rounding, so the stored value is rewrapped under the new rules.
                NumericFormat = ef;
                SetValue(GetValue());
            }
        }


        /// <summary>
        /// Eventhandler che riceve l'evento associato ad una modifica del Documento.
        /// </summary>
        /// <param name="sender">Mittente del messaggio</param>
        /// <param name="e">Argomenti dell'evento</param>
        public void ChangedDocumentEventhandler(Object sender, DocumentChangeEventArgsBase e)
        {
            // If the sender does not implement the query interface, the manager receives null and
            // does nothing; after its first successful subscription, later documents are ignored.
            decSettingMgr.AddDecimalSettingChangedHandler(sender as IBSPropertiesEventsEntityQuery);
        }


        #region ProvideLabelDescription Implementation


        /// <summary>
        /// Raised by SetFieldProperties when a non-null descriptor is applied.
        /// </summary>
        public event ProvideLabelDescriptionHandler LabelDescriptionSetting;
        #endregion

        #region Data
        //DATA

        #region IProvidesEmbeddableEditor Implementation

        /// <summary>
        /// Ritorna l'embeddable editor utilizzato dal controllo
        /// </summary>
        Infragistics.Win.EmbeddableEditorBase Infragistics.Win.IProvidesEmbeddableEditor.Editor
        {
            get
            {
                // Created lazily once and reused on later reads.
                if (editor == null)
                {
                    editor = new AlrilixDecimalEditEditor(this);
                }

                // Every read of the editor marks the control as embedded; nothing here resets the
                // flag.
                this.isEmbedded = true;

                return editor;
            }
        }

        /// <summary>
        /// Flag che indica se il controllo è associato ad un embedded editor
        /// </summary>
        [Browsable(false)]
        public bool IsEmbedded
        {
            get { return this.isEmbedded; }
        }

        protected bool isEmbedded = false;

        #endregion

        #region IProvidesDesignMode Implementation
        /// <summary>
        /// Property che indica se ci troviamo in deign mode
        /// </summary>
        [Browsable(false)]
        bool IProvidesDesignMode.IsDesignMode
        {
            // The same two-part design-time test guards every event override below.
            get { return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
        #endregion

        #region IProvidesBinding Implementation
        [Description("Bindingsource per il Detail Detail")]
        [Category("Alrilix")]
        public BindingSource MasterBindingSource
        {
            // Read only during OnEndInit, when the default binding property is bound to this
            // master source and data member.
            get { return masterBindingSource; }
            set { masterBindingSource = value; }
        }

        [Editor("BelriVel.Framework.BaseControls.Design.DataMemberEditor,BelriVel.Framework.BaseControls.Design", typeof(UITypeEditor))]
        [Category("Alrilix")]
        [Description("Datamember per il Detail Detail")]
        public String MasterDataMember
        {
            get { return masterDataMember; }
            set { masterDataMember = value; }
        }

        #endregion

        public bool Nullable
        {
            get { return nullable; }
            set { nullable = value; }
        }

        #region IProvidesValue Implementation

        [Category("Alrilix")]
        public Object Value
        {
            get { return GetValue(); }
            set { SetValue(value); }
        }

        /// <summary>
        /// Passes straight through to the base selection length.
        /// </summary>
        int IProvidesValue.SelectionLength
        {
            get
            {
                return base.SelectionLength;
            }
            set
            {
                base.SelectionLength = value;
            }
        }

        #endregion

        #region IAlrilixControl Implementation

        [Category("Alrilix")]
        public bool Enabled
        {
            get { return eventHandlers.Enabled; }
            set { eventHandlers.Enabled = value; }
        }

        [Category("Alrilix")]
        public Boolean ReadOnly
        {
            get { return eventHandlers.ReadOnly; }
            set { eventHandlers.ReadOnly = value; }
        }

        #endregion

        #region ISupportTypes Implementation
        public Boolean IsTypeSupported(Type type)
        {
            // Only the framework decimal wrapper and System.Decimal are accepted.
            return type == typeof(AlrilixDecimal) || type == typeof(Decimal);
        }
        #endregion

        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// Imposta le proprietà di un campo effettuando il binding con l'origine dichiarata dalla proprietà DataSource
        /// </summary>
        private void SetFieldProperties()
        {
            // Binds the default binding property to the master source and member, resolves the
            // descriptor from that binding or from InfoBinding, and applies it.
            String datamember = eventHandlers.DefaultBindingProperty;
            eventHandlers.SetBindToMasterDataMember(datamember, masterBindingSource, masterDataMember);
            GenericFieldDescriptor fieldDescriptor = eventHandlers.GetFieldDescriptor(datamember, infobinding);
            this.SetFieldProperties(fieldDescriptor);
        }
        /// <summary>
        /// At design time only the base runs. At runtime the base finishes first, then binding and
        /// descriptor are resolved, the document-change handler is registered and the shared
        /// end-of-init logic runs.
        /// </summary>
        protected override void OnEndInit()
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnEndInit();
                return;
            }
            base.OnEndInit();
            SetFieldProperties();
            this.eventHandlers.AddChangedDocumentHandler();
            eventHandlers.ControlEndInit();

        }
        /// <summary>
        /// Effettua l'impostazione di tutte le proprietà relative ad un campo
        /// </summary>
        /// <param name="fieldDescriptor">Il descrittore del campo</param>
        protected void SetFieldProperties(GenericFieldDescriptor fieldDescriptor)
        {
            // The shared handlers and bindingField receive the descriptor even when it is null;
            // the rest is skipped for null.
            eventHandlers.SetFieldProperties(fieldDescriptor);
            bindingField = fieldDescriptor;
            if (fieldDescriptor != null)
            {
                // Any non-null descriptor must be a NumericFieldDescriptor, otherwise this cast
                // throws InvalidCastException.
                NumericFieldDescriptor date = (NumericFieldDescriptor)fieldDescriptor;
                this.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.Decimal, date.PrecisionDigits, date.DecimalDigits, date.Rounding);
                // Limits are applied only when the descriptor defines them; otherwise the previous
                // bounds stay.
                if (date.MaxValue != null) this.MaxValue = (decimal)date.MaxValue;
                if (date.MinValue != null) this.MinValue = (decimal)date.MinValue;

                // Imposta il setting di decimali relativo alla divisa.

                if (date is CurrencyFieldDescriptor)
                {
                    CurrencyFieldDescriptor currencyDesc = (CurrencyFieldDescriptor) date;
                    // Stored for SetDecimalSetting, which passes it to the manager to pick scale
                    // and rounding from the currency info.
                    this.decimalFeatures = new DecimalFeatures(currencyDesc.CurrencyDepending,
                                                                        currencyDesc.CurrencyType);

                    // noi abbiamo impostato Precision e DecimalDigits sul controllo, ma
                    // in teoria potrebbero essere diversi dal setting
                    // dell'utente. Quindi ora è lui che decide.
                    decimalSettingDependent = true;
                }
                else if (date is QuantityFieldDescriptor)
                {
                    QuantityFieldDescriptor quantityDesc = (QuantityFieldDescriptor)date;
                    this.decimalFeatures = new DecimalFeatures(quantityDesc.Depending,
                                                                    quantityDesc.Kind);
                    // Quantity fields follow the same dependent scheme as currency fields, keyed
                    // by their kind and dependency.
                    decimalSettingDependent = true;
                }
                else
                {
                    // Plain numeric descriptors keep the precision and scale just set; the manager
                    // will not replace them.
                    this.decimalSettingDependent = false;
                }

                // Questo controllo si comporta sempre così
                this.Nullable = true;

                OnLabelDescriptionSetting(fieldDescriptor);
            }

        }

        /// <summary>
        /// Every incoming value is wrapped in an AlrilixDecimal with the current rules. Nullness is
        /// decided by that wrapper; a null value throws when Nullable is false and is otherwise
        /// stored as DBNull.
        /// </summary>
        protected override void SetValue(object newVal)
        {
            AlrilixDecimal newValue = new AlrilixDecimal(newVal);
            newValue.SetRules(this.numericFormat.Precision, this.numericFormat.Scale, this.numericFormat.Rounding);
            Boolean isNull = ((IAlrilixNullable)newValue).IsNull;
            if (isNull && !this.Nullable) throw new InvalidCastException("Il controllo non è Nullable");
            if (isNull)
            {
                base.ValueObject = DBNull.Value;
                return;
            }
            // The wrapper object itself is stored, not a plain decimal.
            base.ValueObject = newValue;
        }

        protected override object GetValue()
        {
            // Always returns a new non-null wrapper; an empty control is reported through
            // IAlrilixNullable.IsNull, not by returning null.
            AlrilixDecimal toRet = new AlrilixDecimal(base.ValueObject);
            toRet.SetRules(numericFormat.Precision, numericFormat.Scale, numericFormat.Rounding);
            return toRet;
        }



        /// <summary>
        /// Calcola la maschera di input partendo dalle proprietà di formattazione del campo
        /// </summary>
        private void AdjustMask()
        {
            // Caps the integer digits of the mask at 14 while keeping all decimal digits. With
            // precision 21 and scale 7, the integer part is 14, so nothing changes. With precision
            // 25 and scale 5, the integer part is 20, so the mask uses precision 19.
            int precision = numericFormat.Precision;
            int integerPrecision = precision - numericFormat.Scale;
            int maxMaskIntPrecision = 14;
            if (integerPrecision > maxMaskIntPrecision)
            {
                precision = numericFormat.Scale + maxMaskIntPrecision;
            }

            StringBuilder inputMask = AlrilixCommonEdit.BuildMaskInput(
                (byte)precision, (byte)numericFormat.Scale, true);
            // An empty result leaves the previous MaskInput in place.
            if (inputMask.Length > 0)
            {
                this.MaskInput = inputMask.ToString();
            }
        }

        /// <summary>
        /// Converte un decimal (sotto forma di oggetto) in stringa
        /// </summary>
        /// <param name="objDec">Un decimale sotto forma di oggetto</param>
        /// <returns>La stringa che costituisce la sua rappresentazione</returns>
        public string ConvertToString(Object objDec)
        {
            // Used by the embedded UI element for display, with the same rules as the control's
            // value.
            AlrilixDecimal dec = new AlrilixDecimal(objDec);
            dec.SetRules(numericFormat.Precision, numericFormat.Scale, numericFormat.Rounding);
            return dec.ToString();
        }

        private void OnLabelDescriptionSetting(GenericFieldDescriptor filedDescriptor)
        {
            // Nothing happens without subscribers; the label text comes from the descriptor.
            if (LabelDescriptionSetting != null)
            {
                ProvideLabelDescriptionArg arg = new ProvideLabelDescriptionArg();
                arg.LabelDescription = filedDescriptor.LabelDescription;
                LabelDescriptionSetting(arg);
            }
        }
        #endregion

        #region EventHandling
        //EVENTHANDLING
        #region Eventhandler
        protected override void OnBeforeEnterEditMode(CancelEventArgs args)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnBeforeEnterEditMode(args);
                return;
            }
            // The shared handler sees the arguments before the base raises the event.
            this.eventHandlers.BeforeEnterEditMode(this, args);
            base.OnBeforeEnterEditMode(args);

        }

        protected override void OnValueChanged(EventArgs args)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValueChanged(args);
                return;
            }
            // Shared change tracking runs before base subscribers are notified.
            this.eventHandlers.OnValueChanged(args);
            base.OnValueChanged(args);
        }

        protected override void OnValidated(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidated(e);
                return;
            }
            this.eventHandlers.OnValidated(e);
            base.OnValidated(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidating(e);
                return;
            }
            // At runtime the base is called only if the value changed, so Validating subscribers
            // are not notified for an unchanged value.
            if (eventHandlers.IsValueChanged)
            {
                // If the value is empty, the field is not nullable and the descriptor has a
                // default, the default is written through SetValue before validation.
                if (this.bindingField != null && ValueChecker.IsNull(this.Value) && !bindingField.Nullable
                    && !ValueChecker.IsNull(bindingField.DefaultValue))
                {
                    this.Value = bindingField.DefaultValue;
                }
                base.OnValidating(e);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnKeyDown(e);
                return;
            }
            eventHandlers.KeyDown(e);
            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnEnter(e);
                return;
            }
            // Selection is posted with BeginInvoke so it runs after focus handling finishes.
            if (this.InsertMode)
            {
                this.BeginInvoke(new MethodInvoker(SelectAllText));
            }
            eventHandlers.AppearanceAfterEnterEditMode(Appearance);
            // Shared logic runs first, then ControlEnter is raised before the base Enter event.
            eventHandlers.ControlSelected();
            this.OnControlEnter(e);
            base.OnEnter(e);
        }

        private void SelectAllText()
        {
            // Focus may have moved on before the posted call runs, so selection only happens while
            // focused.
            if (this.Focused)
            {
                this.SelectAll();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnLeave(e);
                return;

            }
            // The appearance is restored and ControlExit raised before the base Leave event.
            eventHandlers.AppearanceAfterExitEditMode(Appearance);
            this.OnControlExit(e);
            base.OnLeave(e);
        }


        protected override void OnAfterEnterEditMode(EventArgs args)
        {

            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnAfterEnterEditMode(args);
                return;

            }
            // Selects only the integer part. For the text "123.45" with scale 2, the length is 6 -
            // (2 + 1) = 3, which selects "123", excluding the separator and decimals.
            this.SelectionStart = 0;
            if (this.numericFormat.Scale > 0)
            {
                this.SelectionLength = this.Editor.TextLength - (this.numericFormat.Scale + 1);
            }
            else
            {
                this.SelectionLength = this.Editor.TextLength;
            }
            base.OnAfterEnterEditMode(args);

        }

        /// <summary>
        /// When false, PromptChar is pinned to the blank constant.
        /// </summary>
        [Category("Alrilix"), Description("Attiva/Disattiva l'uso del carattere di prompt.")]
        public Boolean CustomPromptChar
        {
            get { return customPromptChar; }
            set { customPromptChar = value; }
        }

        [Category("Alrilix")]
        public char PromptChar
        {
            // Reports the constant unless a custom prompt is enabled.
            get
            {
                if (CustomPromptChar)
                {
                    return base.PromptChar;
                }
                return PROMPTCHAR;
            }
            // Without a custom prompt the value is ignored and the constant is written. Enabling
            // CustomPromptChar later does not restore an earlier value; PromptChar must be set
            // again.
            set
            {
                if (CustomPromptChar)
                {
                    base.PromptChar = value;
                    return;
                }
                base.PromptChar = PROMPTCHAR;
            }
        }

        private Boolean customPromptChar;
        #endregion

        #region ControlSelected EventHandling
        /// <summary>
        /// Evento che si verifica quando il campo acquisisce il focus
        /// </summary>
        public event EventHandler ControlEnter;

        /// <summary>
        /// Raised from OnEnter after appearance and selection handling.
        /// </summary>
        public void OnControlEnter(EventArgs e)
        {
            if (ControlEnter != null)
                ControlEnter(this, e);
        }
        /// <summary>
        /// Evento che si verifica quando il campo perde il focus
        /// </summary>
        public event EventHandler ControlExit;

        private void OnControlExit(EventArgs e)
        {
            if (ControlExit != null)
                ControlExit(this, e);
        }

        #endregion
        #endregion

        Infragistics.Win.AppearanceBase IProvidesAppearance.Appearance
        {
            get { return this.Appearance; }
        }
    }
}
