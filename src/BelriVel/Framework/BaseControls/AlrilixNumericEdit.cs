/*
 * Numeric edit control built on the Infragistics UltraNumericEditor. It turns a field descriptor's
 * database type, precision, scale, rounding and min/max into its own numeric format, input mask
 * and limits. It returns its value wrapped as AlrilixDecimal, AlrilixInt or AlrilixShort,
 * depending on the format type. Most runtime behaviour is handed to an AlrilixCommonEventHandlers
 * instance created in the constructor. A CommonDecimalSettingManager recalculates the decimal
 * format when the document's decimal settings change. Each event override checks for design mode
 * first and then only calls the base method.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls.Design;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BaseControls
{
	/// <summary>
	/// Summary description for AlrilixNumericEdit.
	/// </summary>
	[Designer(typeof(AlrilixNumericEditDesigner))]
	[ToolboxItem(false)]
	[DefaultBindingProperty("Value")]
	public class AlrilixNumericEdit : Infragistics.Win.UltraWinEditors.UltraNumericEditor,IProvideLabelDescription,IDecimalSettingDependent,IAlrilixControl,IProvidesValue,IBindingField,IProvidesMasterBinding,IProvidesDesignMode,IProvidesAppearance
	{
		/// <summary>
		/// Prompt character used whenever CustomPromptChar is false; the PromptChar getter and
		/// setter both fall back to it.
		/// </summary>
		private const char PROMPTCHAR =' ';

		#region member field
        /// <summary>
        /// Created in the constructor and used by nearly every override, so it must exist before
        /// SetFieldProperties or NullText are touched; Dispose sets it to null.
        /// </summary>
        private AlrilixCommonEventHandlers eventHandlers;
		private CommonDecimalSettingManager decSettingMgr;
		private AlrilixInfoBinding infobinding;
		private BindingSource masterBindingSource;
		private string masterDataMember;
		private NumericFieldDescriptor numericFieldDescriptor;
		protected AlrilixNumericFormat numericFormat;
		private bool showDigitGroupingSymbol;
		/// <summary>
		/// Filled only for currency or quantity descriptors in SetFieldProperties and later passed
		/// to the decimal setting manager by SetDecimalSetting.
		/// </summary>
		DecimalFeatures decimalFeatures;
		/// <summary>
		/// Set by SetFieldProperties: true for currency or quantity descriptors, false for other
		/// Float/Numeric/Decimal descriptors, and left unchanged for Int and TinyInt.
		/// </summary>
		private bool decimalSettingDependent;
		#endregion

		#region constructor and destructor
		
		/// <summary>
		/// Starts with a default AlrilixNumericFormat and no field descriptor.
		/// </summary>
		public AlrilixNumericEdit() : this(new AlrilixNumericFormat())
		{
 
		}
		
		public AlrilixNumericEdit(AlrilixNumericFormat actualNumericFormat) : this(actualNumericFormat,(GenericFieldDescriptor)null)
		{
		}
		/// <summary>
		/// When true, entering the control schedules a select-all of the text (see OnEnter).
		/// </summary>
		private bool insertMode=true;
        /// <summary>
        /// The order of these steps matters. CustomPromptChar is set to false first, so the final
        /// PromptChar assignment forces the space prompt. numericFormat is stored before
        /// SetBaseNumericType reads it. eventHandlers is created before NullText and
        /// SetFieldProperties use it. With a null descriptor, SetFieldProperties only forwards the
        /// null to eventHandlers.
        /// </summary>
        public AlrilixNumericEdit(AlrilixNumericFormat actualNumericFormat, GenericFieldDescriptor fieldDescrptor)
		{
			this.CustomPromptChar=false;
			this.Nullable = true;
			infobinding = AlrilixInfoBinding.Empty;
			this.numericFormat=actualNumericFormat;
			this.showDigitGroupingSymbol = true;
			SetBaseNumericType();
			this.Size = new System.Drawing.Size(136, 121);
			
			this.eventHandlers = new AlrilixCommonEventHandlers(this);
			this.NullText =this.eventHandlers.NullNumeric;
			this.decSettingMgr = new CommonDecimalSettingManager(this);

			this.Margin = AlrilixCommonEventHandlers.Margin;

			SetFieldProperties(fieldDescrptor);
            this.PromptChar = PROMPTCHAR;
		}

		protected override void Dispose( bool disposing )
		{
            // The handlers are disposed only on an explicit dispose, but all references are
            // cleared in both cases.
            if (disposing && this.eventHandlers != null)
            {
                this.eventHandlers.Dispose();
            }
            this.eventHandlers = null;
            this.masterBindingSource = null;
            this.decSettingMgr = null;
            this.numericFieldDescriptor = null;
            this.infobinding = null;
            base.Dispose(disposing);
	
		}
		#endregion
		
		#region properties
		/// <summary>
		/// Informazioni sul binding class.property
		/// </summary>
		[Description("Informazioni di binding: dataset.tabella.colonna")]
        [ReadOnly(true)]
		[Editor(typeof(InfoBindingEditor),typeof(System.Drawing.Design.UITypeEditor))]
        [Obsolete("Usa la property DataBindings")]
		[Category("Alrilix")]
		public AlrilixInfoBinding InfoBinding
		{
			get{return infobinding;}
			set
			{
				// A null value becomes AlrilixInfoBinding.Empty, so ShouldSerializeInfoBinding and
				// ResetInfoBinding can call members on the field without a null check.
				if(value == null)
				{
					infobinding = AlrilixInfoBinding.Empty;
					return;
				}
				infobinding = value;
			}
		}

		

		/// <summary>
		/// Formato del controllo AlrilixNumericEdit
		/// </summary>
		[Category("Alrilix")]
		public virtual AlrilixNumericFormat NumericFormat
		{
			get{return this.numericFormat;}
			set
			{
				// Assigning runs SetBaseNumericType. For non-Numeric types it replaces the stored
				// format with a zero-scale copy, so the getter can return a different instance
				// than the one assigned.
				this.numericFormat = value;
				SetBaseNumericType();
			}
		}

		/// <summary>
		/// Valore del tipo AlrilixNumericTypes
		/// </summary>
		[Category("Alrilix")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Value
		{
			get
			{
				// The raw editor value is wrapped according to the format type. Numeric gives an
				// AlrilixDecimal carrying precision, scale and rounding rules. Order gives an
				// AlrilixInt. Rate gives an AlrilixShort. Any other type returns the base value
				// unchanged.
				switch(this.numericFormat.NumericType)
				{
					case AlrilixNumericTypes.Numeric:
						AlrilixDecimal dec = new AlrilixDecimal(base.Value);
						dec.SetRules(this.numericFormat.Precision, this.numericFormat.Scale, this.numericFormat.Rounding);
						return dec;

					case AlrilixNumericTypes.Order:
						return new AlrilixInt(base.Value);

					case AlrilixNumericTypes.Rate:
						AlrilixShort val = AlrilixShort.Null;
						try
						{
							// For Rate, null or DBNull stays AlrilixShort.Null. A conversion
							// failure also yields Null: for example, 40000 overflows Int16, so
							// Convert.ToInt16 throws and the catch resets val.
							if (base.Value != DBNull.Value && base.Value != null)
							{
								short temp = Convert.ToInt16(base.Value);
								val.Assign(temp);
							}
						}
						catch (Exception e)
						{
							string textError = string.Format("AlrilixNumericEdit:Convert.ToInt16( {0} ):{1} ", base.Value, e.Message);
							val = AlrilixShort.Null;
						}
						return val;

					default:
						return base.Value;
				}

			}
			set
			{
				// Incoming values pass through AlrilixCommonEdit.SetBaseValue before reaching the
				// editor, so Alrilix wrapper types can be assigned directly.
				base.Value = AlrilixCommonEdit.SetBaseValue(value);
			}
		}

		/// <summary>
		/// Proprietà Enabled del controllo
		/// </summary>
		[Category("Alrilix")]
		public bool Enabled
		{
			// Hides the base Enabled; both get and set go through eventHandlers.
			get{return eventHandlers.Enabled;}
			set {eventHandlers.Enabled = value;}
		}
		/// <summary>
		/// Proprietà ReadOnly del controllo
		/// </summary>
		[Category("Alrilix")]
		public bool ReadOnly
		{
			// Hides the base ReadOnly and routes it through eventHandlers like Enabled.
			get { return eventHandlers.ReadOnly; }
			set { eventHandlers.ReadOnly = value; }
		}

		#endregion
		
		#region private method
		private void AdjustMask()
		{
			// Precision and scale are cast to byte for the mask builder. An empty result leaves
			// the previous MaskInput in place.
			StringBuilder mask= AlrilixCommonEdit.BuildMaskInput((byte)this.numericFormat.Precision, (byte)this.numericFormat.Scale, this.ShowDigitGroupingSymbol);
			if(mask.Length > 0)
			{
				this.MaskInput = mask.ToString();
			}
		}

		/// <summary>
		/// Does nothing when the format is null. Numeric uses the Double editor type and a mask
		/// with the format's scale. Every other type is rebuilt with scale zero before the mask is
		/// made, so the mask has no decimal part. Example: Order with precision 10 and scale 2
		/// becomes precision 10 and scale 0, and the editor switches to Integer.
		/// </summary>
		private void SetBaseNumericType()
		{
			if(this.numericFormat !=null)
			{
				if(this.numericFormat.NumericType == AlrilixNumericTypes.Numeric)
				{
					this.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
					AdjustMask();
					return;
				}
				//tolgo gli eventuali decimali	
				this.numericFormat = new AlrilixNumericFormat(this.numericFormat.NumericType, this.numericFormat.Precision,0,this.numericFormat.Rounding);
				AdjustMask();
				this.NumericType= Infragistics.Win.UltraWinEditors.NumericType.Integer;
				if(this.numericFormat.NumericType == AlrilixNumericTypes.Rate)
				{
					// Rate values are read back as AlrilixShort, so input is capped at the short
					// maximum. A descriptor MaxValue applied later in SetFieldProperties overrides
					// this cap.
					this.MaxValue = AlrilixShort.MaxValue;
				}
			}
		}

		#region serialization
		
		public bool ShouldSerializeInfoBinding()
		{
			// InfoBinding is written by the designer only when it differs from its default.
			if(this.infobinding.IsDefault())
			{
				return false;
			}
			else
			{
				return true;
			}
		}
		public void ResetInfoBinding()
		{
			this.infobinding.Reset();
		}

		/// <summary>
		/// Private ShouldSerialize/Reset pair that the designer finds by name for NumericFormat.
		/// Reset changes the existing format object in place.
		/// </summary>
		private bool ShouldSerializeNumericFormat() 
		{
			return !this.numericFormat.IsDefault();
		}
		
		private void ResetNumericFormat() 
		{
			numericFormat.Reset();
		}
		#endregion
		#endregion

		#region events
		/// <summary>
		/// Implementa OnEndInit
		/// </summary>
		protected override void OnEndInit() 
		{
			// In the designer only the base runs. At runtime the order is: base init, then the
			// descriptor is read from the binding, then the document-changed handler is hooked,
			// then the handlers finish their own init. Last, Value is set to null, so the control
			// starts empty whatever was assigned during initialization.
			if (this.DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) 
			{
				base.OnEndInit();
				return;
			}            
			base.OnEndInit();
			SetFieldProperties();
			eventHandlers.AddChangedDocumentHandler();
            this.eventHandlers.ControlEndInit();
			this.Value = null;
		}
	

		/// <summary>
		/// Inizializza le proprietà del controllo
		/// </summary>
		private void SetFieldProperties()
		{
			// Binds to the master data member first, then looks up the descriptor for the default
			// binding property through infobinding, and applies it.
			string prop = eventHandlers.DefaultBindingProperty;
			eventHandlers.SetBindToMasterDataMember(prop, masterBindingSource, masterDataMember);
			GenericFieldDescriptor tempFieldDescriptor = eventHandlers.GetFieldDescriptor(prop, infobinding);
			SetFieldProperties(tempFieldDescriptor);
		}

		protected void SetFieldProperties(GenericFieldDescriptor fieldDescriptor)
		{
			// The descriptor is forwarded even when null. The rest runs only for a non-null
			// descriptor, which must be a NumericFieldDescriptor or the cast throws
			// InvalidCastException.
			eventHandlers.SetFieldProperties(fieldDescriptor);

			if(fieldDescriptor != null)
			{
				this.numericFieldDescriptor = (NumericFieldDescriptor)fieldDescriptor;

				// Float, Numeric and Decimal map to Numeric, Int to Order, and TinyInt to Rate.
				// Any other type leaves the current format untouched. Each assignment goes through
				// the NumericFormat property, so Int and TinyInt lose their decimal digits there.
				switch (this.numericFieldDescriptor.Type)
				{
					case AlrilixDbTypes.Float:
					case AlrilixDbTypes.Numeric:
					case AlrilixDbTypes.Decimal:
						this.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.Numeric,
							this.numericFieldDescriptor.PrecisionDigits,  this.numericFieldDescriptor.DecimalDigits, this.numericFieldDescriptor.Rounding);

						// Currency descriptors supply dependency and currency type, and quantity
						// descriptors supply dependency and kind. Both are kept as decimalFeatures
						// so SetDecimalSetting can later choose the scale.
						if (this.numericFieldDescriptor is CurrencyFieldDescriptor)
						{
							CurrencyFieldDescriptor currencyFieldDescriptor = (CurrencyFieldDescriptor)this.numericFieldDescriptor;
							this.decimalFeatures = new DecimalFeatures(currencyFieldDescriptor.CurrencyDepending, 
								currencyFieldDescriptor.CurrencyType);

							this.decimalSettingDependent = true;
						}
						else if (this.numericFieldDescriptor is QuantityFieldDescriptor)
						{
							QuantityFieldDescriptor quantityFieldDescriptor = (QuantityFieldDescriptor)this.numericFieldDescriptor;
							this.decimalFeatures = new DecimalFeatures(quantityFieldDescriptor.Depending,
								quantityFieldDescriptor.Kind);
							
							this.decimalSettingDependent = true;
						}
						else
						{
							this.decimalSettingDependent = false;
						}
						break;

					case AlrilixDbTypes.Int:
						this.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.Order, 
							this.numericFieldDescriptor.PrecisionDigits, this.numericFieldDescriptor.DecimalDigits, this.numericFieldDescriptor.Rounding);
						break;

					case AlrilixDbTypes.TinyInt:
						this.NumericFormat = new AlrilixNumericFormat(AlrilixNumericTypes.Rate, 
							this.numericFieldDescriptor.PrecisionDigits, this.numericFieldDescriptor.DecimalDigits, this.numericFieldDescriptor.Rounding);
						break;
				}

				// The editor is always nullable, whatever the descriptor says. A non-nullable
				// descriptor is handled in OnValidating by substituting its default value.
				this.Nullable = true;

                // Minimum and maximum are copied only when the descriptor provides them; otherwise
                // the editor keeps its current limits.
                if (this.numericFieldDescriptor.MaxValue != null)
                {
                    this.MaxValue = this.numericFieldDescriptor.MaxValue;
                }

                if (this.numericFieldDescriptor.MinValue != null)
                {
                    this.MinValue = this.numericFieldDescriptor.MinValue;
                }

                this.OnLabelDescriptionSetting(fieldDescriptor);
			}
		}

		protected override void OnBeforeEnterEditMode(System.ComponentModel.CancelEventArgs args)
		{
			//se sono in design time: restituisco il controllo al chiamante
			if (this.DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) 
			{				
				base.OnBeforeEnterEditMode(args);
				return;
			}
            // The shared handlers run before the base raises BeforeEnterEditMode, and they can use
            // args to cancel.
            eventHandlers.BeforeEnterEditMode(this, args);
			base.OnBeforeEnterEditMode(args);
		}
		protected override void OnValueChanged(EventArgs args)
		{
			if(this.DesignMode == true || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{				
				base.OnValueChanged(args);
				return;
			}

			// The shared handlers see the change before the base raises ValueChanged to
			// subscribers.
			eventHandlers.OnValueChanged(args);
			base.OnValueChanged(args);
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			//se sono in design time: restituisco il controllo al chiamante
			if (this.DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) 
			{				
				base.OnValidating(e);
				return;
			}
			
			// Nothing happens unless the shared handlers report a changed value, and
			// base.OnValidating, which raises Validating, is called only in that case. A null
			// value on a non-nullable descriptor is replaced by the descriptor's default, if it
			// has one.
			if (eventHandlers.IsValueChanged)
			{
				if(this.numericFieldDescriptor != null)
				{
					if(ValueChecker.IsNull(this.Value))
					{
						if(!this.numericFieldDescriptor.Nullable)
						{
							if(!ValueChecker.IsNull(this.numericFieldDescriptor.DefaultValue))
							{
								this.Value = this.numericFieldDescriptor.DefaultValue;
							}
						}
					}					
				}
				base.OnValidating(e);
			}
		}

		protected override void OnValidated(EventArgs e)
		{
			if(this.DesignMode == true || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				base.OnValidated(e);
				return;
			}

			// The shared handlers run before Validated is raised to subscribers.
			eventHandlers.OnValidated(e);
			base.OnValidated(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if(this.DesignMode == true || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				base.OnKeyDown(e);
				return;
			}

			// The shared handlers process the key before the base editor does.
			eventHandlers.KeyDown(e);
			base.OnKeyDown(e);
		}

		
		protected override void OnEnter(EventArgs e )
		{
			if(!(this.DesignMode == true || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime))
			{
				// BeginInvoke delays the select-all until the current focus processing finishes.
				// SelectAllText checks Focused again, because focus may have moved on by then.
				if(this.InsertMode)
				{
					this.BeginInvoke(new MethodInvoker(this.SelectAllText));
				}
				eventHandlers.ControlSelected();
				eventHandlers.AppearanceAfterEnterEditMode(this.Appearance);
			}
			base.OnEnter(e);
		}
		private void SelectAllText()
		{
			if (this.Focused)
			{
				this.SelectAll();
			}
		}
		protected override void OnLeave(EventArgs e)
		{
			if(!(this.DesignMode == true || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime))
			{
				eventHandlers.AppearanceAfterExitEditMode(this.Appearance);
			}
			// ControlExit is raised in both design and runtime mode, before the base Leave
			// processing.
			this.OnControlExit(e);
			base.OnLeave(e);
		}

        protected override void OnAfterEnterEditMode( EventArgs args )
		{
			//se sono in design time: restituisco il controllo al chiamante
			if (this.DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) 
			{				
				base.OnAfterEnterEditMode(args);
				return;
			}
			//gestione seleziona tutto
			this.SelectionStart = 0;
			// The decimal part is left out of the initial selection. Example: text "1234.56" has
			// length 7 and scale 2, so the selection length is 7 - (2 + 1) = 4, covering "1234".
			if(this.numericFormat.Scale > 0)
			{
				this.SelectionLength = this.Editor.TextLength - (this.numericFormat.Scale+1);
			}
			else
			{
				this.SelectionLength = this.Editor.TextLength;
			}

            // ControlEnter subscribers are notified after the selection has been set.
            OnControlEnter(args);
			base.OnAfterEnterEditMode(args);
		}

        /// <summary>
        /// Mostrare il simbolo di raggruppamento delle cifre
        /// </summary>
        [Category("Alrilix")]
        [Description("Mostrare il simbolo di raggruppamento delle cifre")]
        public bool ShowDigitGroupingSymbol
		{
			get{return this.showDigitGroupingSymbol;} 
			// Changing grouping rebuilds the mask immediately from the current precision and
			// scale.
			set{this.showDigitGroupingSymbol = value;
				this.AdjustMask();
			}
		}
        /// <summary>
        /// Campo della descrizione associata al controllo
        /// </summary>
        [Browsable(false)]
        public GenericFieldDescriptor BindingField
        {
            get
            {
                // Returns the descriptor last applied by SetFieldProperties, or null if none was
                // applied.
                return numericFieldDescriptor;
            }
        }

        /// <summary>
        /// Explicit interface members pass straight through to the shared handlers.
        /// </summary>
        bool IBindingField.IsExternalBusiness
        {
            get
            {
                return this.eventHandlers.IsExternalBusiness;
            }
        }

        Type IBindingField.ExternalBusinessType
        {
            get
            {
                return this.eventHandlers.ExternalBusinessType;
            }
        }
        #region ILabelDescriptionProvider
        public event ProvideLabelDescriptionHandler LabelDescriptionSetting;
        #endregion
        #region IProvidesMasterBinding
        /// <summary>
        /// BindingSource per il binding mode Detail_Detail.
        /// </summary>
        [Category("Alrilix")]
        [Description("Bindingsource per il Detail Detail")]
        public BindingSource MasterBindingSource
        {
            get { return this.masterBindingSource; }
            set { this.masterBindingSource = value; }
        }
        /// <summary>
        /// DataMamber per il binding mode Detail_Detail.
        /// </summary>
        [Category("Alrilix")]
        [EditorAttribute("BelriVel.Framework.BaseControls.Design.DataMemberEditor,BelriVel.Framework.BaseControls.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Datamember per il Detail Detail")]
        public string MasterDataMember
        {    
            get { return this.masterDataMember; }
            set { this.masterDataMember = value; }
        }
        #endregion

        #region ILabelDescriptionProvider impl.
        private void OnLabelDescriptionSetting(GenericFieldDescriptor filedDescriptor)
        {
            // Raised only when there are subscribers. The caller in SetFieldProperties guarantees
            // a non-null descriptor.
            if (this.LabelDescriptionSetting != null)
            {
                ProvideLabelDescriptionArg e = new ProvideLabelDescriptionArg();
                e.LabelDescription = filedDescriptor.LabelDescription;
                this.LabelDescriptionSetting(e);
            }
        }
        #endregion

        /// <summary>
        /// Indica che i decimali del controllo sono dipendenti dall'impostazione del documento.
        /// </summary>
        [Category("Alrilix")]
        [DefaultValue(true)]
        [Description("Attiva/Disattiva la gestione dei decimali in base alle dipendenze.")]
        public bool DecimalSettingDependent
		{
			// Only stores the flag; this class reads it nowhere else.
			get{return this.decimalSettingDependent;}
			set{this.decimalSettingDependent = value;}
		}
        public bool InsertMode
        {
            get { return insertMode; }
            set { this.insertMode = value; }
        }
        #region IDecimalSettingDependent
        /// <summary>
        /// Setta la precisione e la scala di default del controllo
        /// </summary>
        /// <param name="infoDivisa"></param>
        public void SetDecimalSetting(InfoDivisa infoDivisa)
		{
			// Only Numeric formats react. The manager builds a format from decimalFeatures and the
			// currency info, and a null result keeps the current format. A new format goes through
			// NumericFormat, which rebuilds the mask, and then the current value is re-applied so
			// it follows the new scale.
			if(NumericFormat.NumericType == AlrilixNumericTypes.Numeric)
			{
				AlrilixNumericFormat tempFormat = this.decSettingMgr.GetNumericFormat(this.decimalFeatures, infoDivisa);
				if (tempFormat != null)
				{
					this.NumericFormat = tempFormat;
					
					//devo settare il value
					this.SetValue(this.GetValue());
				}
			}
		}

		#endregion
		#region IProvidesChangeDocument
		/// <summary>
		/// Imposta la proprietà decimalsetting. Questo metodo viene chiamato quando viene generato l'evento 
		/// ChangedDocument dello stato completo.
		/// </summary>
		/// <param name="sender">Queryentity su cui è scattato l'evento</param>
		/// <param name="e">Argomenti del documento</param>
		public void ChangedDocumentEventhandler(object sender, DocumentChangeEventArgsBase e)
		{
			// The sender is cast with as, so a sender of another type passes null to the manager.
			this.decSettingMgr.AddDecimalSettingChangedHandler(sender as IBSPropertiesEventsEntityQuery);
		}
		#endregion
		#region ALRILIX PROPERTIES
        [Category("Alrilix")]
        [Description("Attiva/Disattiva l'uso del carattere di prompt.")]
        public bool CustomPromptChar { get; set; }
		

		/// <summary>
		/// Hides the base PromptChar. While CustomPromptChar is false, the getter reports the space
		/// and the setter ignores the given value and forces the space onto the base.
		/// </summary>
		[Category("Alrilix")]
		public char PromptChar
		{
			get
			{
				if (CustomPromptChar)
				{
					return base.PromptChar;
				}
				else
				{
                    return PROMPTCHAR;
				}
			}
			set 
			{
				if (CustomPromptChar)
				{
					base.PromptChar = value;
				}
				else
				{
                    base.PromptChar = PROMPTCHAR;
				}
			}
		}
		#endregion
		#endregion
		#region IAlrilixControl Members
        /// <summary>
        /// Nothing here assigns this flag; it is protected so derived classes can set it, and it is
        /// exposed read-only through IsEmbedded.
        /// </summary>
        protected bool isEmbedded;
		[Browsable(false)]
        public bool IsEmbedded
        {
            get
            {
                return isEmbedded;
            }
        }

		#endregion

		#region IProvidesDesignMode Members
        [Browsable(false)]
        bool IProvidesDesignMode.IsDesignMode
        {
            // The same check that each event override uses to skip its custom logic in the
            // designer.
            get { return this.DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime; }
        }

		#endregion
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // AlrilixNumericEdit
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Backing delegate for ControlEnter, which is raised from OnAfterEnterEditMode through
        /// OnControlEnter.
        /// </summary>
        private EventHandler ControlEnterEvent;
        /// <summary>
        /// Evento che si solleva quando il controllo è attivo
        /// </summary>
        public event EventHandler ControlEnter
        {
            add { this.ControlEnterEvent += value; }
            remove { this.ControlEnterEvent -= value; }
        }

        /// <summary>
        /// Public, so callers outside the control can also raise ControlEnter; it does nothing when
        /// there are no subscribers.
        /// </summary>
        public void OnControlEnter(EventArgs e)
        {
            if (this.ControlEnterEvent != null)
            {
                this.ControlEnterEvent(this, e);
            }
        }

        /// <summary>
        /// Backing delegate for ControlExit, which is raised from OnLeave.
        /// </summary>
        private EventHandler ControlExitEvent;
        /// <summary>
        /// Evento che si solleva all'uscita dal controllo
        /// </summary>
        public event EventHandler ControlExit
        {
            add
            {
                this.ControlExitEvent += value;
            }
            remove
            {
                this.ControlExitEvent -= value;
            }
        }

        private void OnControlExit(EventArgs e)
        {
            if (this.ControlExitEvent != null)
            {
                this.ControlExitEvent(this, e);
            }
        }

        /// <summary>
        /// Explicit IProvidesValue members map directly onto the base editor's Nullable and
        /// SelectionLength.
        /// </summary>
        bool IProvidesValue.Nullable
        {
            get
            {
                return base.Nullable;
            }
            set
            {
                base.Nullable = value;
            }
        }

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

        /// <summary>
        /// Exposes the base editor's Appearance to callers that only know IProvidesAppearance.
        /// </summary>
        Infragistics.Win.AppearanceBase IProvidesAppearance.Appearance
        {
            get { return base.Appearance; }
        }
    }
}
