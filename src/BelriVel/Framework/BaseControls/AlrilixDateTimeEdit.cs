/*
 * Wraps the Infragistics date-time editor so that its value is read and written as an AlrilixDate
 * or an AlrilixDateTime, depending on DateTimeFormat, which also sets the input mask and the
 * width. A field descriptor picks the format and forces the control to accept null. It comes
 * either from the constructor or, when initialization ends, from the binding. At run time, the
 * shared AlrilixCommonEventHandlers object receives the enter, key, value-change and validation
 * hooks; at design time each overridden hook only calls the base. During validation, an entry that
 * is not a valid date raises DateTimeError, and unless a handler marks it handled, the nested
 * DateTimeCorrector rebuilds a value from the text, keeping focus when that fails. The embeddable
 * editor is created on first request, so the control can also act as an editor inside other
 * Infragistics owners.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using BelriVel.Framework.BaseControls.Design;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.CommonControls;
using System.Drawing.Design;
using System.ComponentModel;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using System.Diagnostics.CodeAnalysis;
using BelriVel.Framework.Utilities;
using Infragistics.Shared;

namespace BelriVel.Framework.BaseControls
{
    /// <summary>
    /// Rappresenta il controllo di input/output per campi di tipo DateTime.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Alrilix")]
    [Designer(typeof(AlrilixDateTimeEditDesigner))]
    [DefaultBindingProperty("Value")]
    public class AlrilixDateTimeEdit : UltraDateTimeEditor, IAlrilixControl, IProvidesValue, IBindingField, IProvidesMasterBinding, IProvidesDesignMode, IProvidesAppearance, IProvidesEmbeddableEditor, IProvideLabelDescription, ISupportedTypes
    {
        #region Events

        #region Public Events
        /// <summary>
        /// Handlers get a DateTimeErrorEventArgs and can set Handled to skip the automatic
        /// correction, or set RetainFocus to keep the caret in the control.
        /// </summary>
        public delegate void DateTimeErrorEventHandler(object sender, DateTimeErrorEventArgs e);
        /// <summary>
        /// Questo evento viene lanciato quando si ha un errore di conversione del valore per un controllo di tipo AlrilixDateTime.
        /// </summary>
        [Category("Alrilix")]
        public event DateTimeErrorEventHandler DateTimeError;

        /// <summary>
        /// Fires when control get focus for data input
        /// </summary>
        public event EventHandler ControlEnter;

        /// <summary>
        /// Fires when control lost the focus for data input
        /// </summary>
        public event EventHandler ControlExit;


        #endregion

        #region Protected And Internal Event

        ///<summary>
        ///Permette di lanciare l'evento di errore definito sopra dall'esterno
        ///</summary>
        protected virtual void OnDateTimeError(DateTimeErrorEventArgs args)
        {
            // ValidationFailedHelper raises the error through this virtual method, so a subclass
            // that overrides it can intercept the error before subscribers see it.
            FireDateTimeError(args);
        }

        protected internal void FireDateTimeError(DateTimeErrorEventArgs args)
        {
            // Does nothing when there are no subscribers; the args then keep Handled false, so the
            // caller goes on to the automatic correction.
            if (DateTimeError != null)
                DateTimeError(this, args);
        }

        #endregion

        #region Private Event

        private void OnControlEnter(EventArgs e)
        {
            // Copies the delegate to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            var h = ControlEnter;
            if (h != null) h(this, e);
        }
        private void OnControlExit(EventArgs e)
        {
            var h = ControlExit;
            if (h != null) h(this, e);
        }
        #endregion

        #endregion

        #region Properties

        #region Fields
        /// <summary>
        /// Shared by the DefaultValue attribute, ShouldSerializeDateTimeFormat and
        /// ResetDateTimeFormat, so that the designer treats DateOnly as the value it does not
        /// persist.
        /// </summary>
        private const AlrilixDateTimeTypes DefaultDateTimeFormat = AlrilixDateTimeTypes.DateOnly;
        /// <summary>
        /// Created first in the constructor because NullText, Enabled, ReadOnly and the field setup
        /// all go through it; Dispose sets it to null.
        /// </summary>
        private AlrilixCommonEventHandlers eventHandlers;
        private BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor bindingField;
        private AlrilixDateTimeTypes dateTimeFormat;
        private AlrilixDateTimeEditEditor editor;
        private AlrilixInfoBinding infobinding;
        /// <summary>
        /// Set by AlrilixDateTimeEditEditor while it pushes a value into the control, so that
        /// OnValueChanged skips the common value-changed handling for that assignment.
        /// </summary>
        internal bool breakEvents;
        /// <summary>
        /// Becomes true the first time the embeddable editor is requested through
        /// IProvidesEmbeddableEditor.
        /// </summary>
        protected bool isEmbedded;
        private BindingSource masterBindingSource;
        private string masterDataMember;
        /// <summary>
        /// While true, OnLeave skips the appearance reset and ControlExit, and the next
        /// OnValidating cancels and clears it.
        /// </summary>
        private bool ignoreOnLeave;

        #endregion

        #region Public Attributes

        [Category("Alrilix"), Description("Informazioni di binding: dataset.tabella.colonna"), ReadOnly(true), Editor(typeof(InfoBindingEditor), typeof(UITypeEditor)), Obsolete("Usa la property DataBindings")]
        public AlrilixInfoBinding InfoBinding
        {
            get { return infobinding; }
            // A null assignment is stored as AlrilixInfoBinding.Empty, so
            // ShouldSerializeInfoBinding and ResetInfoBinding always have an instance to call.
            set { infobinding = value ?? AlrilixInfoBinding.Empty; }
        }

        [Category("Alrilix"), Description("Formato del DateTime: solo data, solo ora(time), entrambi, interval(timespan)"), DefaultValue(DefaultDateTimeFormat)]
        public AlrilixDateTimeTypes DateTimeFormat
        {
            get { return dateTimeFormat; }
            set
            {
                dateTimeFormat = value;
                // Each known format resets the display, spin and drop-down button styles before
                // setting the mask, so that previous settings do not carry over; any other format
                // only stores the value and leaves the mask and size as they are.
                switch (dateTimeFormat)
                {
                    case AlrilixDateTimeTypes.DateOnly:
                        ResetDisplayStyle();
                        ResetSpinButtonDisplayStyle();
                        ResetDropDownButtonDisplayStyle();
                        MaskInput = "{date}";
                        // Starts from DefaultSize and narrows only the width to 90, because the
                        // date-only mask needs less room than date plus time.
                        Size size = DefaultSize;
                        size.Width = 90;
                        this.Size = size;
                        break;
                    case AlrilixDateTimeTypes.DateTime:
                        ResetDisplayStyle();
                        ResetSpinButtonDisplayStyle();
                        ResetDropDownButtonDisplayStyle();
                        MaskInput = "{date} {time}";
                        this.Size = DefaultSize;
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region Common Property

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Alrilix")]
        public object Value
        {
            get
            {
                object temp;
                // Wraps the raw base value in the Alrilix type that matches the format; any other
                // format returns the base value as it is.
                switch (dateTimeFormat)
                {
                    case AlrilixDateTimeTypes.DateOnly:
                        temp = new AlrilixDate(base.Value);
                        break;
                    case AlrilixDateTimeTypes.DateTime:
                        temp = new AlrilixDateTime(base.Value);
                        break;
                    default:
                        temp = base.Value;
                        break;
                }
                return temp;
            }
            set
            {
                // The base value is written only when it differs from the incoming value, compared
                // through the Alrilix wrapper; for formats other than DateOnly and DateTime, check
                // stays false and the setter leaves base.Value unchanged.
                var check = false;
                switch (dateTimeFormat)
                {
                    case AlrilixDateTimeTypes.DateOnly:
                        check = !(new AlrilixDate(base.Value).Equals(value));
                        break;
                    case AlrilixDateTimeTypes.DateTime:
                        check = !(new AlrilixDateTime(base.Value).Equals(value));
                        break;
                }
                // AlrilixCommonEdit.SetBaseValue turns the Alrilix value into what the
                // Infragistics base property stores.
                if (check) base.Value = AlrilixCommonEdit.SetBaseValue(value);
            }
        }

        [Category("Alrilix")]
        public bool Enabled
        {
            // Enabled and ReadOnly are kept by the shared event handlers object rather than by the
            // base control.
            get { return eventHandlers.Enabled; }
            set { eventHandlers.Enabled = value; }
        }

        [Category("Alrilix")]
        public bool ReadOnly
        {
            get { return eventHandlers.ReadOnly; }
            set { eventHandlers.ReadOnly = value; }
        }

        #endregion
        #endregion

        #region Public Method

        public bool ShouldSerializeInfoBinding()
        {
            // The designer persists InfoBinding only when it differs from its default.
            return !infobinding.IsDefault();
        }
        public void ResetInfoBinding()
        {
            infobinding.Reset();
        }
        /// <summary>
        /// Formats a value with the current DateTimeFormat; this is also the display text of the
        /// embedded UI element, and for other formats it returns an empty string.
        /// </summary>
        public string ConvertToString(object value)
        {
            var temp = string.Empty;
            switch (dateTimeFormat)
            {
                case AlrilixDateTimeTypes.DateOnly:
                    temp = new AlrilixDate(value).ToString();
                    break;
                case AlrilixDateTimeTypes.DateTime:
                    temp = new AlrilixDateTime(value).ToString();
                    break;
            }
            return temp;
        }

        #endregion

        /// <summary>Accetta il valore nullo: nome di Nullable usato dalle finestre delle applicazioni.</summary>
        public bool AllowNull
        {
            // Same flag as Nullable; the constructor and SetFieldDescriptor both set it to true.
            get { return Nullable; }
            set { Nullable = value; }
        }

        #region IProvidesValue Members

        bool IProvidesValue.Nullable
        {
            get { return Nullable; }
            set { Nullable = value; }
        }

        int IProvidesValue.SelectionLength
        {
            get { return SelectionLength; }
            set { SelectionLength = value; }
        }

        AppearanceBase IProvidesAppearance.Appearance
        {
            get { return base.Appearance; }
        }
        #endregion

        #region Constructor And Destructor
        /// <summary>
        /// Costruisce un nuovo oggetto di tipo AlrilixDateTimeEdit.
        /// </summary>
        public AlrilixDateTimeEdit()
            : this(null)
        {
        }
        /// <summary>
        /// First constructor to create a new instance of AlrilixDateTimeEdit.
        /// </summary>
        /// <param name="fieldDescriptor">The metadata info associated each controls</param>
        public AlrilixDateTimeEdit(BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor fieldDescriptor)
        {
            // Must run before NullText and SetFieldDescriptor, which read from and write to the
            // handlers object.
            eventHandlers = new AlrilixCommonEventHandlers(this);
            NullText = eventHandlers.NullString;
            Nullable = true;
            infobinding = AlrilixInfoBinding.Empty;
            Margin = AlrilixCommonEventHandlers.Margin;
            SetFieldDescriptor(fieldDescriptor);
        }

        /// <summary>
        /// Runs Dispose(false): owned objects are not disposed, only the references are cleared.
        /// </summary>
        ~AlrilixDateTimeEdit()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The handlers object and the editor are disposed only on an explicit Dispose call,
            // not from the finalizer.
            if (disposing)
            {
                if (eventHandlers != null)
                {
                    eventHandlers.Dispose();
                }
                if (editor != null)
                {
                    editor.Dispose();
                }
            }
            // References are cleared on both paths; OnValueChanged checks eventHandlers for null
            // because of this.
            editor = null;
            eventHandlers = null;
            masterBindingSource = null;
            bindingField = null;
            infobinding = null;
            base.Dispose(disposing);
        }
        #endregion

        #region Design  Public Property

        [Browsable(false)]
        public BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor BindingField
        {
            get { return bindingField; }
        }

        #region Implemented

        #region IBindingField

        bool IBindingField.IsExternalBusiness
        {
            get { return eventHandlers.IsExternalBusiness; }
        }

        Type IBindingField.ExternalBusinessType
        {
            get { return eventHandlers.ExternalBusinessType; }
        }
        #endregion 
        #region IProvidesMasterBinding

        [Category("Alrilix"), Description("Bindingsource per il Detail Detail")]
        public BindingSource MasterBindingSource
        {
            get { return masterBindingSource; }
            set { masterBindingSource = value; }
        }

        [Category("Alrilix"), Description("Datamember per il Detail Detail")]
        [Editor("BelriVel.Framework.BaseControls.Design.DataMemberEditor,BelriVel.Framework.BaseControls.Design", typeof(UITypeEditor))]
        public string MasterDataMember
        {
            get { return masterDataMember; }
            set { masterDataMember = value; }
        }
        #endregion

        #region IProvidesDesignMode

        [Browsable(false)]
        bool IProvidesDesignMode.IsDesignMode
        {
            // DesignMode alone is false inside a constructor; the LicenseManager check also covers
            // design-time code running there.
            get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
        #endregion

        [Browsable(false)]
        public bool IsEmbedded
        {
            get { return isEmbedded; }
        }

        #endregion
        #endregion       
        #region Design Method

        /// <summary>
        /// Private methods the designer finds by naming convention for DateTimeFormat.
        /// </summary>
        private bool ShouldSerializeDateTimeFormat()
        {
            return dateTimeFormat != DefaultDateTimeFormat;
        }

        /// <summary>
        /// Assigns the field directly, so unlike the property setter it does not reapply the mask,
        /// button styles or size.
        /// </summary>
        private void ResetDateTimeFormat()
        {
            dateTimeFormat = DefaultDateTimeFormat;
        }
        #endregion
        #region Design Event

        #region IProvideLabelDescription

        ProvideLabelDescriptionHandler labelDescriptionSetting;

        public event ProvideLabelDescriptionHandler LabelDescriptionSetting
        {
            add
            {
                // Subscribers are kept in a private delegate field, which
                // OnLabelDescriptionSetting invokes when a field descriptor is applied.
                labelDescriptionSetting =
                    (ProvideLabelDescriptionHandler)
                    Delegate.Combine(labelDescriptionSetting, value);
            }
            remove
            {
                labelDescriptionSetting =
                    (ProvideLabelDescriptionHandler)
                    Delegate.Remove(labelDescriptionSetting, value);
            }
        }
        #endregion

        #region IProvidesEmbeddableEditor

        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor
        {
            get
            {
                // Created once and reused; Dispose disposes it.
                if (editor == null)
                {
                    editor = new AlrilixDateTimeEditEditor(this);
                }
                // Marks the control as embedded on every access, including the first.
                isEmbedded = true;
                return editor;
            }
        }

        #endregion 
        #region ISupportedTypes

        public bool IsTypeSupported(Type type)
        {
            // Only the two Alrilix wrappers and System.DateTime count as supported; DateTime? and
            // strings do not.
            return ((type == typeof(AlrilixDateTime)) || (type == typeof(AlrilixDate)) || (type == typeof(DateTime)));
        }
        #endregion
        #endregion

        #region Protected & Internal Events

        #region OnEndInit
        protected override void OnEndInit()
        {
            // At design time, only the base initialization runs: no binding or field descriptor is
            // resolved.
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnEndInit();
                return;
            }

            base.OnEndInit();
            // Order matters: the field descriptor (and with it the format) is applied before
            // ControlEndInit, and the value is cleared last, so the control starts empty under the
            // final mask.
            SetFieldProperties();
            eventHandlers.ControlEndInit();
            Value = null;
        }
        private void SetFieldProperties()
        {
            // Binds the default property to the master BindingSource and data member when set,
            // then asks the handlers object for the descriptor matching that binding and
            // InfoBinding.
            var property = eventHandlers.DefaultBindingProperty;
            eventHandlers.SetBindToMasterDataMember(property, masterBindingSource, masterDataMember);
            BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor fieldDescriptor = eventHandlers.GetFieldDescriptor(property, infobinding);
            SetFieldDescriptor(fieldDescriptor);
        }
        private void SetFieldDescriptor(BelriVel.Framework.BusinessDescriptors.GenericFieldDescriptor fieldDescriptor)
        {
            // The handlers object gets the descriptor even when it is null, as with the
            // parameterless constructor; the format, Nullable and label steps run only for a
            // non-null descriptor.
            eventHandlers.SetFieldProperties(fieldDescriptor);
            bindingField = fieldDescriptor;
            if (fieldDescriptor != null)
            {
                // A Date column gives DateOnly and a TimeStamp column gives DateTime; any other
                // column type keeps the current format.
                switch (fieldDescriptor.Type)
                {
                    case AlrilixDbTypes.Date:
                        DateTimeFormat = AlrilixDateTimeTypes.DateOnly;
                        break;
                    case AlrilixDbTypes.TimeStamp:
                        DateTimeFormat = AlrilixDateTimeTypes.DateTime;
                        break;
                }
                Nullable = true;
                OnLabelDescriptionSetting(fieldDescriptor);
            }
        }

        /// <summary>
        /// Passes the descriptor's LabelDescription to subscribers, so an associated label can show
        /// the field's caption.
        /// </summary>
        private void OnLabelDescriptionSetting(BelriVel.Framework.BusinessDescriptors.IGenericFieldDescriptor filedDescriptor)
        {
            if (labelDescriptionSetting != null)
            {
                ProvideLabelDescriptionArg provideArgs = new ProvideLabelDescriptionArg();
                provideArgs.LabelDescription = filedDescriptor.LabelDescription;
                labelDescriptionSetting(provideArgs);
            }
        }
        #endregion

        #region TestOnEndInit

        public void TestOnEndInit()
        {
            // Runs only the base end-of-initialization, skipping the field setup, ControlEndInit
            // and the value reset done by OnEndInit.
            base.OnEndInit();
        }
        #endregion
        #region OnBeforeEnterEditMode
        protected override void OnBeforeEnterEditMode(CancelEventArgs args)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnBeforeEnterEditMode(args);
                return;
            }
            // The common handlers object can set args.Cancel to stop edit mode before the base
            // raises its own event.
            eventHandlers.BeforeEnterEditMode(this, args);
            base.OnBeforeEnterEditMode(args);
        }
        #endregion    
        #region OnValueChanged
        protected override void OnValueChanged(EventArgs args)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValueChanged(args);
                return;
            }
            // Skipped while the embeddable editor is pushing a value (breakEvents) and after
            // Dispose has cleared the handlers object.
            if (!breakEvents && eventHandlers != null)
            {
                eventHandlers.OnValueChanged(args);
            }
            base.OnValueChanged(args);
        }

        #endregion

        #region OnKeyDown
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnKeyDown(e);
                return;
            }
            // Pressing the D key with no modifiers puts the current date and time into the control
            // and consumes the key, so neither the common handler nor the base sees it.
            if (e.KeyData == Keys.D)
            {
                Value = AlrilixDateTime.Now;
                return;
            }
            eventHandlers.KeyDown(e);
            base.OnKeyDown(e);
        }
        #endregion    
        #region OnValidated
        protected override void OnValidated(EventArgs e)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidated(e);
                return;
            }
            // The common handler and the base Validated event both run only when the common
            // handlers object reports a changed value.
            if (eventHandlers.IsValueChanged)
            {
                eventHandlers.OnValidated(e);
                base.OnValidated(e);
            }
        }
        #endregion    
        #region OnValidating
        protected override void OnValidating(CancelEventArgs e)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidating(e);
                return;
            }

            // A pending ignoreOnLeave flag cancels this validation once and is then cleared, so
            // the next validation runs normally.
            if (ignoreOnLeave)
            {
                e.Cancel = true;
                ignoreOnLeave = false;
                return;
            }

            // Runs the date check first; a correction there may assign Value before the
            // changed-value test below.
            DateTimeErrorEventArgs validationFailedargs = ValidationFailedHelper();

            if (validationFailedargs.RetainFocus)
            {
                // Cancelling validation keeps focus in the control until the text is a valid date
                // or can be corrected.
                e.Cancel = true;
            }

            // The base Validating event is raised only for a changed value, but the cancel set
            // above stands either way.
            if (eventHandlers.IsValueChanged)
            {
                base.OnValidating(e);
            }
        }


        #endregion    
        #region OnEnter
        protected override void OnEnter(EventArgs e)
        {
            if (DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnEnter(e);
                return;
            }
            // Selection and edit-mode appearance are applied before ControlEnter, so subscribers
            // see the control already highlighted.
            eventHandlers.ControlSelected();
            eventHandlers.AppearanceAfterEnterEditMode(Appearance);
            OnControlEnter(e);
            base.OnEnter(e);
        }
        #endregion     
        #region OnLeave

        protected override void OnLeave(EventArgs e)
        {
            // When ignoreOnLeave is set, the exit appearance and ControlExit are skipped and only
            // the base runs.
            if (ignoreOnLeave || DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnLeave(e);
                return;
            }
            eventHandlers.AppearanceAfterExitEditMode(Appearance);
            OnControlExit(e);
            base.OnLeave(e);
        }

        #endregion
        #endregion

        #region Helper Methods
        private DateTimeErrorEventArgs ValidationFailedHelper()
        {
            DateTimeErrorEventArgs dateTimeErrorEventArgs = new DateTimeErrorEventArgs();
            // The error is raised when the mask is set and is not the date-and-time mask, or when
            // the text differs from the empty pattern built by replacing each n with PromptChar;
            // an untouched date-and-time field therefore passes without an error.
            if (!IsDateValid)
            {
                //With the {date} {time} mask and no value entered by the user
                //the error dialog is not shown.
                if (MaskInput != null && !MaskInput.Equals("{date} {time}") || !Text.Equals("nn/nn/nnnn nn.nn".Replace('n', PromptChar)))
                {
                    OnDateTimeError(dateTimeErrorEventArgs);
                    if (!dateTimeErrorEventArgs.Handled)
                    {
                        // When no handler handled the error, correction is tried, and focus is
                        // kept only if it fails.
                        dateTimeErrorEventArgs.RetainFocus = !CorrectValue();
                    }
                }
            }
            return dateTimeErrorEventArgs;
        }
        private bool CorrectValue()
        {
            bool correct = false;
            DateTimeCorrector dateTimeCorrector = new DateTimeCorrector(this);
            // A non-empty corrected value replaces Value and counts as success; otherwise the user
            // sees the IncorrectDate message and false is returned.
            if (!ValueChecker.IsNullOrEmpty(dateTimeCorrector.ValueCorrected))
            {
                Value = dateTimeCorrector.ValueCorrected;
                correct = true;
            }
            else
            {
                AlrilixException exc = new AlrilixException(SystemErrors.IncorrectDate);
                MessageBox.Show(exc.Message, string.Empty, MessageBoxButtons.OK,
                                MessageBoxIcon.Stop);
            }
            return correct;
        }
        #endregion

        #region Nested

        #region Class DateTimeCorrector

        /// <summary>
        /// Tries to build a usable value from the control's raw text when the masked entry is not a
        /// valid date; ValueCorrected stays null for other formats and holds a Null Alrilix value
        /// when parsing fails.
        /// </summary>
        internal class DateTimeCorrector
        {
            #region Fields

            private readonly object valueCorrected;
            private readonly AlrilixDateTimeEdit associatedControl;

            #endregion

            #region Public Attributes

            public object ValueCorrected
            {
                get{ return valueCorrected; }
            }
            #endregion

            #region Constructor And Destructor

            public DateTimeCorrector(AlrilixDateTimeEdit control)
            {
                associatedControl = control;
                // Works from Text rather than Value, because the value of an invalid entry does
                // not hold what the user typed.
                switch (control.DateTimeFormat)
                {

                    case AlrilixDateTimeTypes.DateOnly:
                        valueCorrected = CorrectDate(control.Text);
                        break;
                    case AlrilixDateTimeTypes.DateTime:
                        valueCorrected = CorrectDateTime(control.Text);
                        break;
                }
            }

            #endregion

            #region Helper Methods
            private AlrilixDateTime CorrectDateTime(string text)
            {
                // Splits on whitespace: the first part is parsed as the date and the second as the
                // time, and the result is Null unless both parse.
                string[] sParts = text.Split();
                var temp = AlrilixDateTime.Null;
                AlrilixDate tempDate = CorrectDate(sParts[0]);
                AlrilixTime tempTime = CorrectTime(sParts[1]);
                if (!tempDate.IsNull && !tempTime.IsNull)
                {
                    temp = new AlrilixDateTime(tempDate, tempTime);
                }
                return temp;
            }
            private AlrilixTime CorrectTime(string timeText)
            {
                AlrilixTime temp = AlrilixTime.Null;
                try
                {
                    // Unfilled prompt positions become zeros before parsing: with '_' as
                    // PromptChar, "12.3_" becomes "12.30".
                    string sTemp = timeText.Replace(associatedControl.PromptChar, '0');
                    temp = AlrilixTime.Parse(sTemp);
                }
                catch
                {
                }
                // Any parse exception is swallowed and AlrilixTime.Null is returned.
                return temp;
            }
            private AlrilixDate CorrectDate(string dateText)
            {
                AlrilixDate temp = AlrilixDate.Null;
                try
                {
                    temp = AlrilixDate.Parse(dateText);
                    // A parsed date outside the control's MinDate to MaxDate range is turned back
                    // into Null, so it is rejected like unparsable text.
                    if ((DateTime)temp < associatedControl.MinDate)
                    {
                        temp = AlrilixDate.Null;
                    }
                    else if ((DateTime)temp > associatedControl.MaxDate)
                    {
                        temp = AlrilixDate.Null;
                    }
                }
                catch
                {
                }
                return temp;
            }
            #endregion
        }
        #endregion

        #endregion
    }
}
