namespace BelriVel.Framework.BaseControls
{
   using System;
   using System.ComponentModel;
   using System.ComponentModel.Design;
   using System.Data;
   using System.Drawing;
   using System.Drawing.Design;
   using System.Text;
   using System.Windows.Forms;
   using BelriVel.Framework.BaseControls.Design;
   using BelriVel.Framework.BaseTypes;
    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.CommonControls;
    using Infragistics.Win;
   using Infragistics.Win.UltraWinEditors;

   /// <summary>
   /// Check edit control for <see cref="AlrilixBool"/> type
   /// </summary>
   [Designer(typeof(AlrilixCheckEditDesigner))]
   [DefaultBindingProperty("Value")]
   public class AlrilixCheckEdit : UltraCheckEditor, IAlrilixControl, IProvidesEmbeddableEditor
   {
      private AlrilixCommonEventHandlers eventHandlers;
      private GenericFieldDescriptor bindingField;
      private IContainer components;
      private EmbeddableEditorBase editor;
      private ImageList imageListCheckBox;
      private AlrilixInfoBinding infobinding;
      private BindingSource masterBindingSource;
      private string masterDataMember;
      private object currentCheckedValue;
      private bool isEmbedded;

      /// <summary>
      /// Default constructor
      /// </summary>
      public AlrilixCheckEdit()
         : this(null)
      {
      }

      /// <summary>
      /// Constructor with field descriptor
      /// </summary>
      /// <param name="fieldDescriptor"></param>
      public AlrilixCheckEdit(GenericFieldDescriptor fieldDescriptor)
      {
         this.InitializeComponent();

         this.infobinding = AlrilixInfoBinding.Empty;
         this.eventHandlers = new AlrilixCommonEventHandlers(this);

         this.Margin = AlrilixCommonEventHandlers.Margin;
         this.SetFieldProperties(fieldDescriptor);
         this.currentCheckedValue = this.CheckedValue;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            this.eventHandlers = null;
            this.masterBindingSource = null;
            this.bindingField = null;
            this.infobinding = null;
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Gets or sets background color
      /// </summary>
      public new Color BackColor
      {
         get
         {
            return base.BackColor;
         }
         set
         {
            // Da il problema della cella unbound in griglia, che come colore di default si ritrova un colore nero
         }
      }

      /// <summary>
      /// Gets or sets backcolor internal
      /// </summary>
      public new Color BackColorInternal
      {
         get
         {
            return base.BackColorInternal;
         }
         set
         {
            // Da il problema della cella unbound in griglia, che come colore di default si ritrova un colore nero
         }
      }

      /// <summary>
      /// Gets or sets if the current control is in embedded mode
      /// </summary>
      [Browsable(false)]
      public bool IsEmbedded
      {
         get
         {
            return this.isEmbedded;
         }
      }

      /// <summary>
      /// Gets <see cref="AlrilixInfoBinding"/> associated with control
      /// </summary>
      [Editor(typeof(InfoBindingEditor), typeof(UITypeEditor))]
      [Category("Alrilix")]
      [Description("Informazioni di binding: dataset.tabella.colonna")]
      [ReadOnly(true)]
      [Obsolete("Usa la property DataBindings")]
      public AlrilixInfoBinding InfoBinding
      {
         get
         {
            return this.infobinding;
         }

         set
         {
            if (value == null)
            {
               this.infobinding = AlrilixInfoBinding.Empty;
            }
            else
            {
               this.infobinding = value;
            }
         }
      }

      /// <summary>
      /// Gets or sets master bindingsource
      /// </summary>
      [Description("Bindingsource per il Detail Detail")]
      [Category("Alrilix")]
      public BindingSource MasterBindingSource
      {
         get
         {
            return this.masterBindingSource;
         }

         set
         {
            this.masterBindingSource = value;
         }
      }

      /// <summary>
      /// Gets or sets master datamember
      /// </summary>
      [Description("Datamember per il Detail Detail")]
      [Category("Alrilix")]
      [Editor(typeof(DataMemberEditor), typeof(UITypeEditor))]
      public string MasterDataMember
      {
         get
         {
            return this.masterDataMember;
         }

         set
         {
            this.masterDataMember = value;
         }
      }

      /// <summary>
      /// Gets field descriptor
      /// </summary>
      [Browsable(false)]
      public GenericFieldDescriptor BindingField
      {
         get
         {
            return this.bindingField;
         }
      }

      /// <summary>
      /// Gets if binding with external business 
      /// </summary>
      bool IBindingField.IsExternalBusiness
      {
         get
         {
            return this.eventHandlers.IsExternalBusiness;
         }
      }

      /// <summary>
      /// Gets type from external business
      /// </summary>
      Type IBindingField.ExternalBusinessType
      {
         get
         {
            return this.eventHandlers.ExternalBusinessType;
         }
      }

      #region IProvidesEmbeddableEditor Members

      /// <summary>
      /// Gets associated <see cref="EmbeddableEditorBase"/>
      /// </summary>
      EmbeddableEditorBase IProvidesEmbeddableEditor.Editor
      {
         get
         {
            if (this.editor == null)
            {
               this.editor = new AlrilixCheckEditEditor(this);
               this.CheckAlign = ContentAlignment.MiddleCenter;
            }

            this.isEmbedded = true;

            return this.editor;
         }
      }
      #endregion

      #region IProvidesValue Members

      /// <summary>
      /// Gets or sets current value
      /// </summary>
      [Category("Alrilix")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public object Value
      {
         get
         {
            return new AlrilixBool(this.CheckedValue);
         }

         set
         {
            AlrilixBool valueBool = new AlrilixBool(value);

            if (valueBool.IsNull)
            {
               this.CheckedValue = DBNull.Value;
            }
            else
            {
               this.CheckedValue = (bool)valueBool;
            }
         }
      }

      /// <summary>
      /// Gets or sets current nullability
      /// </summary>
      public bool Nullable
      {
         get
         {
            return this.ThreeState;
         }

         set
         {
            this.ThreeState = value;
         }
      }

      /// <summary>
      /// Gets or sets current selection length
      /// </summary>
      public int SelectionLength
      {
         get
         {
            return 0;
         }

         set
         {
            // Non e' previsto il setting per le checkbox
         }
      }
      #endregion

      #region IAlrilixControl Members

      /// <summary>
      /// Gets or sets enabled
      /// </summary>
      [Category("Alrilix")]
      public new bool Enabled
      {
         get
         {
            return this.eventHandlers.Enabled;
         }

         set
         {
            this.eventHandlers.Enabled = value;
         }
      }

      /// <summary>
      /// Gets or sets the value indicating whether the control is read-only
      /// </summary>
      [Browsable(false)]
      [DefaultValue(false)]
      public new bool ReadOnly
      {
         get
         {
            if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
            {
               return false;
            }

            return this.eventHandlers.ReadOnly;
         }

         set
         {
            this.eventHandlers.ReadOnly = value;
         }
      }

      /// <summary>
      /// Indicates whether the control supports a particular type that defined in <see cref="SupportedTypesAttribute"/>
      ///  that marked the concrete control class
      /// </summary>
      /// <param name="type"></param>
      /// <returns></returns>
      public bool IsTypeSupported(Type type)
      {
         return type == typeof(AlrilixBool) || type == typeof(bool);
      }
      #endregion

      #region ISupportInitialize Members

      /// <summary>
      /// Signals the object that initialization is starting. Not implemented
      /// </summary>
      public void BeginInit()
      {
      }

      /// <summary>
      /// Signals the object that initialization is complete.
      /// </summary>
      public void EndInit()
      {
         if (!this.DesignMode)
         {
            this.SetFieldProperties();
            this.eventHandlers.ControlEndInit();
         }
      }

      /// <summary>The editor's ISupportInitialize (the designer's EndInit) ends here: binds to the master as EndInit does.</summary>
      protected override void OnEndInit()
      {
         base.OnEndInit();
         this.EndInit();
      }
      #endregion

      /// <summary>
      /// Adds a phantom binding on property CheckedValue of this control for internal use only
      /// </summary>
      private void AddPhantomBinding()
      {
         // Recupero il binding tipicamente associato in partneo alla property Value
         Binding oldBinding = this.DataBindings[this.eventHandlers.DefaultBindingProperty];

         if (oldBinding != null)
         {
            Binding newBinding = new Binding("CheckedValue", oldBinding.DataSource, oldBinding.BindingMemberInfo.BindingField,
               true, oldBinding.DataSourceUpdateMode, oldBinding.NullValue, oldBinding.FormatString, oldBinding.FormatInfo);

            this.DataBindings.Add(newBinding);
         }
      }

      /// <summary>
      /// <see cref="Control.Enter"/>
      /// </summary>
      /// <param name="e"></param>
      protected override void OnEnter(EventArgs e)
      {
         if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
         {
            base.OnEnter(e);

            return;
         }

         // Metodo GotFocus() di Esacommon
         this.eventHandlers.ControlSelected();

         if (this.isEmbedded)
         {
            // Cambia l'appearance
            this.eventHandlers.AppearanceAfterEnterEditMode(this.Appearance);
         }

         this.OnControlEnter(e);

         base.OnEnter(e);
      }

      /// <summary>
      /// Determines whether control should be serialized
      /// </summary>
      /// <returns></returns>
      public bool ShouldSerializeValue()
      {
         // Il value va settato solo colato in maschere dettaglio
         return false;
      }

      /// <summary>
      /// Determines whether control should be serialized
      /// </summary>
      /// <returns></returns>
      public bool ShouldSerializeInfoBinding()
      {
         if (this.infobinding.IsDefault())
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Reset the current <see cref="InfoBinding"/> 
      /// </summary>
      public void ResetInfoBinding()
      {
         this.infobinding.Reset();
      }

      /// <summary>
      /// Sets the <see cref="AlrilixCheckEdit.BindingField"/> with obtained descriptor from <see cref="AlrilixCheckEdit.InfoBinding"/>
      /// </summary>
      private void SetFieldProperties()
      {
         string dataMember = this.eventHandlers.DefaultBindingProperty;

         // Set the common data memeber
         this.eventHandlers.SetBindToMasterDataMember(dataMember, this.masterBindingSource, this.masterDataMember);

         GenericFieldDescriptor descriptor = this.eventHandlers.GetFieldDescriptor(dataMember, this.infobinding);

         this.SetFieldProperties(descriptor);
      }

      /// <summary>
      /// Sets the <see cref="AlrilixCheckEdit.BindingField"/> 
      /// </summary>
      /// <param name="fieldDescriptor"></param>
      private void SetFieldProperties(GenericFieldDescriptor fieldDescriptor)
      {
         this.eventHandlers.SetFieldProperties(fieldDescriptor);
         this.bindingField = fieldDescriptor;
         if (fieldDescriptor != null)
         {
            this.ThreeState = false;
            this.Text = fieldDescriptor.LabelDescription;
         }
      }

      /// <summary>
      /// This method is called by the Form Designer for this component
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlrilixCheckEdit));
         this.imageListCheckBox = new System.Windows.Forms.ImageList(this.components);
         this.SuspendLayout();
         // 
         // imageListCheckBox
         // 
         this.imageListCheckBox.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCheckBox.ImageStream")));
         this.imageListCheckBox.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListCheckBox.Images.SetKeyName(0, "CheckBoxChecked");
         this.imageListCheckBox.Images.SetKeyName(1, "CheckBoxUnChecked");
         this.imageListCheckBox.Images.SetKeyName(2, "CheckBoxDisabled");
         this.imageListCheckBox.Images.SetKeyName(3, "CheckBoxNull");
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Gets image associated with value
      /// </summary>
      /// <param name="objValue"></param>
      /// <returns></returns>
      internal Image GetImage(object objValue)
      {
         AlrilixBool value = new AlrilixBool(objValue);

         string imageKey;
         if (value.IsNull)
         {
            imageKey = "CheckBoxNull";
         }
         else if ((bool)value)
         {
            imageKey = "CheckBoxChecked";
         }
         else
         {
            imageKey = "CheckBoxUnChecked";
         }

         Image img = this.imageListCheckBox.Images[imageKey];

         return img;
      }

      /// <summary>
      /// <see cref="Infragistics.Win.UltraWinEditors.UltraCheckEditor.OnCheckedValueChanged"/>
      /// </summary>
      protected override void OnCheckedValueChanged()
      {
         if ((!this.DesignMode) && (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            && (!this.currentCheckedValue.Equals(this.CheckedValue)))
         {
            this.eventHandlers.OnValueChanged(EventArgs.Empty);

            this.currentCheckedValue = this.CheckedValue;
         }

         base.OnCheckedValueChanged();
      }

      /// <summary>
      /// <see cref="Control.Leave"/>
      /// </summary>
      /// <param name="e"></param>
      protected override void OnLeave(EventArgs e)
      {
         if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
         {
            base.OnLeave(e);

            return;
         }

         if (this.isEmbedded)
         {
            // Cambia l'appearance
            this.eventHandlers.AppearanceAfterExitEditMode(this.Appearance);
         }

         this.OnControlExit(e);

         base.OnLeave(e);
      }

      /// <summary>
      /// <see cref="Control.KeyDown"/>
      /// </summary>
      /// <param name="e"></param>
      protected override void OnKeyDown(KeyEventArgs e)
      {
         if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
         {
            base.OnKeyDown(e);

            return;
         }

         // Metodo keydown di AlrilixCommon
         this.eventHandlers.KeyDown(e);

         base.OnKeyDown(e);
      }

      /// <summary>
      /// <see cref="Control.Validated"/>
      /// </summary>
      /// <param name="e"></param>
      protected override void OnValidated(EventArgs e)
      {
         if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
         {
            base.OnValidated(e);

            return;
         }

         if (this.eventHandlers.IsValueChanged)
         {
            this.eventHandlers.OnValidated(e);

            base.OnValidated(e);
         }
      }

      /// <summary>
      /// <see cref="Control.Validating"/>
      /// </summary>
      /// <param name="e"></param>
      protected override void OnValidating(CancelEventArgs e)
      {
         if ((this.DesignMode) || (LicenseManager.UsageMode == LicenseUsageMode.Designtime))
         {
            base.OnValidating(e);

            return;
         }

         if (this.eventHandlers.IsValueChanged)
         {
            base.OnValidating(e);
         }

         // Metodo Validating di AlrilixCommon gira dalla griglia
      }

      #region IProvidesDesignMode Members

      [Browsable(false)]
      bool IProvidesDesignMode.IsDesignMode
      {
         get
         {
            return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
         }
      }
      #endregion

      #region IAlrilixControl_ Members

      /// <summary>
      /// Occurs on control enter.
      /// </summary>
      public event EventHandler ControlEnter;

      /// <summary>
      /// Called after Enter to raise <see cref="ControlEnter"/>.
      /// </summary>
      /// <param name="e"></param>
      public void OnControlEnter(EventArgs e)
      {
         if (this.ControlEnter != null)
         {
            this.ControlEnter(this, e);
         }
      }

      /// <summary>
      /// Occurs on control exit.
      /// </summary>
      public event EventHandler ControlExit;

      /// <summary>
      /// Called after Leave to raise <see cref="ControlExit"/>.
      /// </summary>
      /// <param name="e"></param>
      private void OnControlExit(EventArgs e)
      {
         if (this.ControlExit != null)
         {
            this.ControlExit(this, e);
         }
      }
      #endregion

      #region IProvidesAppearance Members

      Infragistics.Win.AppearanceBase IProvidesAppearance.Appearance
      {
         get
         {
            return this.Appearance;
         }
      }
      #endregion
   }

   /// <summary>
   /// Check edit editor for <see cref="AlrilixBool"/> type
   /// </summary>
   public class AlrilixCheckEditEditor : AlrilixEmbeddableEditor<AlrilixCheckEditUIElement, AlrilixCheckEdit, bool>
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      /// <param name="defaultOwner"></param>
      public AlrilixCheckEditEditor(EmbeddableEditorOwnerBase defaultOwner)
         : base(defaultOwner)
      {
      }

      /// <summary>
      /// Constructor with <see cref="AlrilixCheckEdit"/> as parameter
      /// </summary>
      /// <param name="control"></param>
      public AlrilixCheckEditEditor(AlrilixCheckEdit control)
         : base(control)
      {
         control.Text = string.Empty;
      }

      /// <summary>
      /// <see cref="EmbeddableEditorBase.CreateUIElement"/>
      /// </summary>
      /// <param name="parentElement"></param>
      /// <param name="owner"></param>
      /// <param name="ownerContext"></param>
      /// <param name="includeEditElements"></param>
      /// <param name="reserveSpaceForEditElements"></param>
      /// <param name="drawOuterBorders"></param>
      /// <param name="isToolTip"></param>
      /// <returns></returns>
      public override AlrilixCheckEditUIElement CreateUIElement(UIElement parentElement, 
         EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, 
         bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
      {
         return new AlrilixCheckEditUIElement(parentElement, owner, this, ownerContext, 
            includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
      }

      /// <summary>
      /// <see cref="EmbeddableEditorBase.Clone()"/>
      /// </summary>
      /// <param name="defaultOwner"></param>
      /// <returns></returns>
      public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
      {
         AlrilixCheckEditEditor result = new AlrilixCheckEditEditor(defaultOwner);

         result.InitializeFrom(this);

         return result;
      }

      /// <summary>
      /// Sets control properties
      /// </summary>
      /// <param name="control"></param>
      /// <param name="embeddableEditorOwnerBase"></param>
      protected override void SetControlProperties(AlrilixCheckEdit control, EmbeddableEditorOwnerBase embeddableEditorOwnerBase)
      {
         control.Nullable = control.BindingField.Nullable;        

         base.SetControlProperties(control, embeddableEditorOwnerBase);
      }
   }

   /// <summary>
   /// Embeddable ui element for <see cref="AlrilixCheckEdit"/>
   /// </summary>
   public class AlrilixCheckEditUIElement : AlrilixEmbeddableUIElement<AlrilixCheckEditEditor>
   {
      /// <summary>
      /// Initializes an instance of the <see cref="AlrilixCheckEditUIElement"/> class.
      /// </summary>
      /// <param name="parentElement">The parent element.</param>
      /// <param name="owner">The owner for context.</param>
      /// <param name="editor">The associated <see cref="EmbeddableEditorBase"/>.</param>
      /// <param name="ownerContext">The owner context the element is used to draw the actual ownerContext</param>
      /// <param name="includeEditElements">Indicates if scroll and/or spin buttons should be included in the UIElement.</param>
      /// <param name="reserveSpaceForEditElements">If True, allows space for the scroll and/or spin buttons without specifying those buttons for the UIElement.</param>
      /// <param name="drawOuterBorders">If true, draws the borders around the UIElement.</param>
      /// <param name="isToolTip">If true, creates UIElement focused on tooltip display.</param>
      public AlrilixCheckEditUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, 
         EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, 
         bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
         : base(parentElement, owner, editor, ownerContext, includeEditElements, 
         reserveSpaceForEditElements, drawOuterBorders, isToolTip)
      {
      }

      /// <summary>
      /// <see cref="UIElement.DrawForeground"/>
      /// </summary>
      /// <param name="drawParams"></param>
      protected override void DrawForeground(ref UIElementDrawParams drawParams)
      {
         if (!this.IsInEditMode)
         {
            base.DrawForeground(ref drawParams);

            Rectangle rect = this.RectInsideBorders;

            if (this.Owner != null)
            {
               object valueToObtain = this.Owner.GetValue(this.OwnerContext);

               Image img = this.editor.AlrilixControl.GetImage(valueToObtain);

               int xPos = (rect.X + (rect.Width / 2)) - (img.Width / 2);
               Point imagePoint = new Point(xPos, rect.Y);

               drawParams.Graphics.DrawImageUnscaled(img, imagePoint);
            }
         }
      }

      /// <summary>
      /// <see cref="EmbeddableUIElementBase.ConvertToDisplay"/>
      /// </summary>
      /// <param name="value"></param>
      /// <returns></returns>
      public override string ConvertToDisplay(object value)
      {
         return string.Empty;
      }
   }

   /// <summary>
   /// Common utility class for editors
   /// </summary>
   internal static class AlrilixCommonEdit
   {
      /// <summary>
      /// Set base value convert
      /// </summary>
      /// <param name="value"></param>
      /// <returns></returns>
      internal static object SetBaseValue(object value)
      {
         if (Utilities.ValueChecker.IsNullOrEmpty(value))
         {
            return null;
         }

         return value;
      }

      /// <summary>
      /// Set base value convert for embedded edit
      /// </summary>
      /// <param name="value"></param>
      /// <returns></returns>
      internal static object SetBaseValueEmbedded(object value)
      {
         if (Utilities.ValueChecker.IsNull(value))
         {
            return null;
         }

         return value;
      }

      /// <summary>
      /// Builds a mask input
      /// </summary>
      /// <param name="precision"></param>
      /// <param name="scale"></param>
      /// <param name="showDigitGroupingSymbol"></param>
      /// <returns></returns>
      internal static StringBuilder BuildMaskInput(byte precision, byte scale, bool showDigitGroupingSymbol)
      {
         StringBuilder sb = new StringBuilder(64);

         int intergerPart = precision - scale;

         if (intergerPart > 0)
         {
            if (scale > 0)
            {
               for (int i = 0; i < scale; i++)
               {
                  sb.Insert(0, 'n');
               }

               sb.Insert(0, '.');
            }

            for (int i = 0; i < intergerPart; i++)
            {
               if (i % 3 == 0 && i > 0)
               {
                  if (showDigitGroupingSymbol)
                  {
                     sb.Insert(0, ',');
                  }
               }

               sb.Insert(0, 'n');
            }

            sb.Insert(0, '-');
         }

         return sb;
      }
   }
}
