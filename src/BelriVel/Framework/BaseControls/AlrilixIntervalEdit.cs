/*
 * Provides a masked-edit control for interval values. The base UltraMaskedEdit holds plain text,
 * and that text is converted to and from AlrilixInterval by an AlrilixIntervalManager built from
 * the current IntervalInputMask. The manager supplies the input mask, the null text (the formatted
 * zero interval), the formatting and the overflow check, so changing the mask rebuilds the manager
 * and resizes the control. Outside design mode, focus, key, value and validation events go through
 * a shared AlrilixCommonEventHandlers helper. EndInit resolves the field descriptor from the data
 * bindings and makes a bound long column receive the interval's numeric value. A context menu lets
 * the user switch masks while keeping the current value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;

using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BelriVel.Framework.BaseControls
{
	[DefaultBindingProperty("Value")]
	[Designer(typeof(BelriVel.Framework.BaseControls.Design.AlrilixIntervalEditDesigner))]
	public class AlrilixIntervalEdit
		: UltraMaskedEdit
		, IAlrilixControl
		, IProvidesEmbeddableEditor
	{
		#region Constructor/Dispose

		public AlrilixIntervalEdit()
			: this(null)
		{
		}

		/// <summary>
		/// The order of these steps matters. The mask must be set before the strategy is created,
		/// and the strategy must exist before SetSizeAndMask reads it. eventHandlers must exist
		/// before SetFieldProperties uses it. A null descriptor only updates the helper and leaves
		/// the text and the Nullable setting unchanged.
		/// </summary>
		public AlrilixIntervalEdit(GenericFieldDescriptor fieldDescriptor)
		{
			infobinding = AlrilixInfoBinding.Empty;
			SpinButtonDisplayStyle = SpinButtonDisplayStyle.OnLeft;

			//impostazione di una maschera di defaultper il tipo esainterval
			intervalInputMask = AlrilixIntervalInputMask.Day;

			behaviorStrategy = CreateMaskBehaveStrategy();
			eventHandlers = new AlrilixCommonEventHandlers(this);

			Margin = AlrilixCommonEventHandlers.Margin;

			// Set before SetSizeAndMask, so unfilled mask positions show as blanks rather than the
			// default prompt.
			PromptChar = ' ';
			SetSizeAndMask();
			SetFieldProperties(fieldDescriptor);
			// The field initializer makes this true inside the constructor, so the menu is built
			// here. Changing SupportDynamicInputMask afterwards neither adds nor removes the menu.
			if (SupportDynamicInputMask)
			{
				ContextMenuStrip = CreateContextMenu();
			}
		}

		/// <summary>
		/// References are dropped only on an explicit dispose. The context menu is owned by this
		/// control and is disposed with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				eventHandlers = null;
				masterBindingSource = null;
				bindingField = null;
				infobinding = null;
				behaviorStrategy = null;
				if (this.ContextMenuStrip != null)
				{
					this.ContextMenuStrip.Dispose();
					this.ContextMenuStrip = null;
				}
			}

			base.Dispose(disposing);
		}

		private ContextMenuStrip CreateContextMenu()
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			// Each item's text is an enum name, which lets the click handler turn it back into a
			// mask with Enum.Parse.
			foreach (string maskName in Enum.GetNames(typeof(AlrilixIntervalInputMask)))
			{
				ToolStripMenuItem item = new ToolStripMenuItem();
				item.Text = maskName;
				menu.Items.Add(item);
			}
			menu.ItemClicked += new ToolStripItemClickedEventHandler(contextMenu_ItemClicked);
			menu.Opening += new System.ComponentModel.CancelEventHandler(contextMenu_Opening);
			return menu;
		}

		/// <summary>
		/// Before the menu shows, only the item whose text matches the current mask is checked.
		/// </summary>
		private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			foreach (ToolStripMenuItem item in ContextMenuStrip.Items)
			{
				item.Checked = item.Text.Equals(intervalInputMask.ToString());
			}
		}

		/// <summary>
		/// The typed text is parsed first, so a partially edited value is not lost. The value is
		/// read under the old mask and then assigned again after the switch, so it is reformatted
		/// with the new mask's layout.
		/// </summary>
		private void contextMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// individuo la maschera scelta
			AlrilixIntervalInputMask itemInputMask = (AlrilixIntervalInputMask)Enum.Parse(typeof(AlrilixIntervalInputMask), e.ClickedItem.Text);

			// forzo il parsing del valore
			CompleteMask();

			// ottengo il valore attuale
			AlrilixInterval currValue = (AlrilixInterval)this.Value;

			// imposto la nuova maschera e il valore			
			this.IntervalInputMask = itemInputMask;

			// conservo il valore impostandolo nuovamente
			Value = currValue;

			if (e.ClickedItem is ToolStripMenuItem)
			{
				(e.ClickedItem as ToolStripMenuItem).Checked = true;
			}
		}

		#endregion Constructor/Dispose
		#region Public Properties
		/// <summary>
		/// Le informazioni di binding per il campo esaminterval
		/// </summary>
		[Editor(typeof(BelriVel.Framework.BaseControls.Design.InfoBindingEditor), typeof(UITypeEditor))]
		[Category("Alrilix")]
		[Description("Informazioni di binding: dataset.tabella.colonna")]
		[Obsolete("Usa la property DataBindings")]
		[ReadOnly(true)]
		public AlrilixInfoBinding InfoBinding
		{
			get
			{
				return infobinding;
			}
			set
			{
				// Null is replaced by the Empty instance, so the getter and
				// ShouldSerializeInfoBinding never see null.
				infobinding = (value == null ? AlrilixInfoBinding.Empty : value);
			}
		}

		/// <summary>
		/// Maschera di input per il campo esainterval
		/// </summary>
		[Description("Maschera di input per il campo interval")]
		[Category("Alrilix")]
		public AlrilixIntervalInputMask IntervalInputMask
		{
			get
			{
				return intervalInputMask;
			}
			// Rebuilding the strategy also replaces InputMask and NullText through SetSizeAndMask.
			// A caller that wants to keep the value must reassign it afterwards, as the
			// context-menu handler does.
			set
			{
				AlrilixInterval currentInterval = (AlrilixInterval)Value;
				intervalInputMask = value;

				behaviorStrategy = CreateMaskBehaveStrategy();
				SetSizeAndMask();
			}
		}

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

		/// <summary>
		/// The editor is created on first request and then reused. Any request marks the control as
		/// embedded, for example inside a grid.
		/// </summary>
		EmbeddableEditorBase IProvidesEmbeddableEditor.Editor
		{
			get
			{
				if (editor == null)
				{
					editor = new AlrilixIntervalEditEditor(this);
				}
				isEmbedded = true;
				return editor as EmbeddableEditorBase;
			}
		}

		[Browsable(false)]
		public bool IsEmbedded
		{
			get { return isEmbedded; }
		}

		[Browsable(false)]
		bool IProvidesDesignMode.IsDesignMode
		{
			get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
		}

		/// <summary>
		/// Il datasource di riferimento per il componente: estensioni detail to detail
		/// </summary>
		[Description("Bindingsource per il Detail Detail")]
		[Category("Alrilix")]
		public BindingSource MasterBindingSource
		{
			get { return masterBindingSource; }
			set { masterBindingSource = value; }
		}

		/// <summary>
		/// la tabella referenziata nel dataset: estensioni detail to detail
		/// </summary>
		[Description("Datamember per il Detail Detail")]
		[Category("Alrilix")]
		[Editor("BelriVel.Framework.BaseControls.Design.DataMemberEditor,BelriVel.Framework.BaseControls.Design", typeof(UITypeEditor))]
		public string MasterDataMember
		{
			get { return masterDataMember; }
			set { masterDataMember = value; }
		}

		/// <summary>
		/// Valore del campo esainterval con i dovuti controlli.
		/// La getter setter setta un valore AlrilixInterval.
		/// Le operazioni di binding sono gestite
		/// nella form FormatString.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("Alrilix")]
		public new object Value
		{
			// Base text that is DBNull, or that equals NullText (the formatted zero interval), is
			// read back as a null interval. Any other text is parsed by the manager, so the getter
			// always returns an AlrilixInterval boxed as object.
			get
			{
				AlrilixInterval value;
				if (base.Value is DBNull)
				{
					value = (AlrilixInterval)(string)null;
				}
				else if (((string)base.Value).Equals(base.NullText))
				{
					value = (AlrilixInterval)(string)null;
				}
				else
				{
					value = AlrilixIntervalManager.Parse((string)base.Value);
				}
				return value;
			}
			set
			{
				// Can throw OverflowException when the interval does not fit the current mask.
				base.Value = ConvertToString(value);
			}
		}

		/// <summary>
		/// Abilita la modifica del valore del campo - override dalla property del campo ereditato
		/// </summary>
		[Category("Alrilix")]
		public new bool Enabled
		{
			get
			{
				return eventHandlers.Enabled;
			}
			set
			{
				eventHandlers.Enabled = value;
			}
		}

		/// <summary>
		/// Abilita la modifica del valore del campo - override dalla property del campo ereditato
		/// </summary>
		[Category("Alrilix")]
		public new bool ReadOnly
		{
			get
			{
				return eventHandlers.ReadOnly;
			}
			set
			{
				eventHandlers.ReadOnly = value;
			}
		}

		public bool SupportDynamicInputMask
		{
			get { return supportDynamicInputMask; }
			set { supportDynamicInputMask = value; }
		}
		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Determina se il tipo è valido per il componente
		/// </summary>
		/// <param name="type">tipo da saggiare</param>
		/// <returns>true se il tipo è valido</returns>
		public bool IsTypeSupported(Type type)
		{
			// Long is accepted because a bound long column is converted by Binding_Parse.
			return type == typeof(AlrilixInterval) || type == typeof(long);
		}

		/// <summary>
		/// Inizializza il controllo
		/// </summary>
		public void BeginInit()
		{
		}

		/// <summary>
		/// Termina l'inizializzazione del controllo: il dato viene impostato solo come lettura nel campo.
		/// La set fornirà nelle pieghe dell'evento lo Standard Alrilix Framework
		/// </summary>
		public new void EndInit()
		{
			// In design mode nothing is resolved or hooked, so design-time bindings stay
			// untouched.
			if (!base.DesignMode)
			{
				SetFieldProperties();
				if (DataBindings.Count > 0)
				{
					string defMemberBindingSource = eventHandlers.DefaultBindingProperty;
					Binding standardBinding = DataBindings[defMemberBindingSource];
					//binding with long type, cannot use a decimal for formatting a string !!!
					if (standardBinding != null && standardBinding.IsBinding)
					{
						// Without this handler, the interval produced by the control would reach a
						// long column unconverted.
						standardBinding.Parse += Binding_Parse;
					}
				}
				eventHandlers.ControlEndInit();
			}
		}


		public bool ShouldSerializeInfoBinding()
		{
			// verifico se l'ultrapopupedit va serializzato nella pagina
			if (infobinding.IsDefault())
			{
				return false;
			}
			return true;
		}

		public void ResetInfoBinding()
		{
			infobinding.Reset();
		}

		#endregion Public Methods

		#region Private Methods
		/// <summary>
		/// The input is wrapped in an AlrilixInterval. A null result yields NullText, and a value
		/// exceeding the mask's capacity raises OverflowException instead of being truncated. Grid
		/// cells also use this method for display.
		/// </summary>
		internal string ConvertToString(object value)
		{
			string formatted = NullText;
			AlrilixInterval expr = new AlrilixInterval(value);
			if (!expr.IsNull)
			{
				if (behaviorStrategy.IsOverflow(expr))
				{
					throw new OverflowException();
				}
				formatted = behaviorStrategy.Format(expr);
			}

			return formatted;
		}

		/// <summary>
		/// Only an interval going to a long target is changed, and it becomes its Value. Other
		/// conversions pass through unchanged.
		/// </summary>
		private static void Binding_Parse(object sender, ConvertEventArgs e)
		{
			if (e.Value is AlrilixInterval && e.DesiredType == typeof(long))
			{
				AlrilixInterval interval = (AlrilixInterval)e.Value;
				e.Value = interval.Value;
			}
		}

		/// <summary>
		/// Precostruzione della maschera in base alla strategia impostata per questo tipo di campo
		/// </summary>
		private void SetSizeAndMask()
		{
			// NullText is the formatted zero interval, which makes zero and null look the same on
			// screen.
			InputMask = behaviorStrategy.InputMask;
			NullText = behaviorStrategy.Format(AlrilixInterval.Zero);
			// The width is the rendered mask text plus 30 pixels, which leaves room for the left
			// spin buttons. The height is the text height.
			Size = new Size(TextRenderer.MeasureText(InputMask, this.Font).Width + 30, TextRenderer.MeasureText(InputMask, this.Font).Height);
			// String editing keeps base.Value a string, which the Value getter casts directly.
			EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
		}

		protected virtual AlrilixIntervalManager CreateMaskBehaveStrategy()
		{
			return new AlrilixIntervalManager(intervalInputMask);
		}

		/// <summary>
		/// Uses the default binding property, the master source and member, and InfoBinding to find
		/// the field descriptor, then applies it.
		/// </summary>
		private void SetFieldProperties()
		{
			string defMemberBindingSource = eventHandlers.DefaultBindingProperty;
			eventHandlers.SetBindToMasterDataMember(defMemberBindingSource, masterBindingSource, masterDataMember);
			GenericFieldDescriptor fieldDescriptor = eventHandlers.GetFieldDescriptor(defMemberBindingSource, infobinding);
			SetFieldProperties(fieldDescriptor);
		}

		private void SetFieldProperties(GenericFieldDescriptor fieldDescriptor)
		{
			eventHandlers.SetFieldProperties(fieldDescriptor);
			bindingField = fieldDescriptor;
			if (fieldDescriptor != null)
			{
				// The control text and any subscribed label receive the descriptor's description.
				Text = fieldDescriptor.LabelDescription;
				OnLabelDescriptionSetting(fieldDescriptor);
				// tutti gli alrilix control sono nullable
				Nullable = true;
			}
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			// Mirrors the color onto the Infragistics appearance. The base handler is not called.
			Appearance.BackColor = BackColor;
		}

		private void OnLabelDescriptionSetting(GenericFieldDescriptor filedDescriptor)
		{
			if (LabelDescriptionSetting != null)
			{
				ProvideLabelDescriptionArg arg = new ProvideLabelDescriptionArg();
				arg.LabelDescription = filedDescriptor.LabelDescription;
				LabelDescriptionSetting(arg);
			}
		}
		#endregion Private Methods

		#region Public Methods
		/// <summary>
		/// Inizializza il controllo
		/// </summary>
		public void TestOnEndInit()
		{
			EndInit();
		}
		protected override void OnValueChanged(EventArgs args)
		{
			if (base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				base.OnValueChanged(args);
				return;
			}
			eventHandlers.OnValueChanged(args);
			base.OnValueChanged(args);
		}
		protected override void OnValidated(EventArgs e)
		{
			if (base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				base.OnValidated(e);
				return;
			}
			// The helper's Validated logic and the base event run only when the helper reports a
			// changed value.
			if (eventHandlers.IsValueChanged)
			{
				eventHandlers.OnValidated(e);
				base.OnValidated(e);
			}
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			if (base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				base.OnValidating(e);
				return;
			}
			// Base validation, and so the Validating event, is skipped when the helper reports no
			// change.
			if (eventHandlers.IsValueChanged)
			{
				base.OnValidating(e);
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				base.OnKeyDown(e);
				return;
			}
			eventHandlers.KeyDown(e);
			base.OnKeyDown(e);
		}

		protected override void OnMaskValidationError(MaskValidationErrorEventArgs e)
		{
			if (base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				base.OnMaskValidationError(e);
				return;
			}
			// After the base reports the error, the visible text is parsed into a normalized
			// value.
			base.OnMaskValidationError(e);
			CompleteMask();
		}

		/// <summary>
		/// The text is re-parsed and assigned back through Value, so it is reformatted by the
		/// current mask. This can throw OverflowException.
		/// </summary>
		private void CompleteMask()
		{
			Value = AlrilixIntervalManager.Parse(Text);
		}


		protected override void OnEnter(EventArgs e)
		{
			if (base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				base.OnEnter(e);
				return;
			}
			eventHandlers.ControlSelected();
			eventHandlers.AppearanceAfterEnterEditMode(Appearance);

			OnControlEnter(e);
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				base.OnLeave(e);
				return;
			}
			// Parsing happens before ControlExit, so subscribers see the normalized value.
			CompleteMask();
			eventHandlers.AppearanceAfterExitEditMode(Appearance);

			OnControlExit(e);
			base.OnLeave(e);
		}

		public event EventHandler ControlEnter;
		private void OnControlEnter(EventArgs e)
		{
			if (ControlEnter != null)
			{
				ControlEnter(this, e);
			}
		}

		public event EventHandler ControlExit;
		private void OnControlExit(EventArgs e)
		{
			if (ControlExit != null)
			{
				ControlExit(this, e);
			}
		}

		bool IProvidesValue.Nullable
		{
			get { return base.Nullable; }
			set { base.Nullable = value; }
		}

		int IProvidesValue.SelectionLength
		{
			get { return SelectionLength; }
			set { SelectionLength = value; }
		}

		AppearanceBase IProvidesAppearance.Appearance
		{
			get { return Appearance; }
		}
		#endregion Public Methods

		#region Private Fields
		AlrilixCommonEventHandlers eventHandlers;
		private AlrilixIntervalManager behaviorStrategy;
		private GenericFieldDescriptor bindingField;
		private AlrilixIntervalEditEditor editor;
		private AlrilixInfoBinding infobinding;

		//A maschera di input corrente
		private AlrilixIntervalInputMask intervalInputMask;
		private BindingSource masterBindingSource;
		private string masterDataMember;
		private bool supportDynamicInputMask = true;
		protected bool isEmbedded;
		#endregion Private Fields
	}
}
