/*
 * A drop-down-list editor that shows the items of an enumeration with culture-specific
 * descriptions and binds the selected item's value to data. The list comes from a field
 * descriptor, either passed to the constructor or, in OnEndInit, resolved from
 * MasterBindingSource, MasterDataMember and InfoBinding. Either way an EnumManager is built with
 * the working culture and set as the data source, with Description shown and Value as the item
 * value. The focus, key, value-change and validation overrides run the shared
 * AlrilixCommonEventHandlers before or around the base events, and skip them entirely at design
 * time. When hosted in a grid, a lazily created editor and UI element draw each cell by matching
 * its integer value against the enum items in ConvertToString.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.Enums;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;
using BelriVel.Framework.BaseControls.Design;
using System.Diagnostics.CodeAnalysis;
using BelriVel.Framework.Menu;

namespace BelriVel.Framework.ListControls
{
    #region AlrilixComboBox

    /// <summary>
    /// Controllo che si occupa della selezione di un valore all'interno di una lista.
    /// </summary>
    [DefaultBindingProperty("Value")]
    [Designer(typeof(Design.AlrilixComboBoxDesigner), typeof(UltraComboEditorDesigner))]
    public class AlrilixComboBox : UltraComboEditor,
      IAlrilixControl, IProvidesValue, IBindingField, IProvidesMasterBinding, IProvidesDesignMode, IProvidesAppearance
        , IProvidesEmbeddableEditor, IAlrilixInfoBindingUser, IProvideLabelDescription
    {
        /// <summary>
        /// Shared handler object that holds Enabled, ReadOnly and the changed-value flag, and
        /// supplies binding and appearance logic; it is created in the constructor and released in
        /// Dispose.
        /// </summary>
        private AlrilixCommonEventHandlers eventhandlers;
        /// <summary>
        /// Embeddable editor, created on the first request for IProvidesEmbeddableEditor.Editor.
        /// </summary>
        private AlrilixComboBoxEditor editor;
        /// <summary>
        /// Source of the list items; it stays null until an Initialize overload or a non-null
        /// descriptor sets it.
        /// </summary>
        private EnumManager enumMngr;
        private AlrilixInfoBinding infobinding;
        private bool workWithEnum;
        /// <summary>
        /// Last descriptor passed to SetFieldProperties, exposed through BindingField.
        /// </summary>
        private GenericFieldDescriptor bindingField;
        private string masterDataMember;
        private BindingSource masterBindingSource;
        /// <summary>
        /// Set to true once a host asks for the embeddable editor.
        /// </summary>
        protected bool isEmbedded;

        #region Constructor & Dispose

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="BelriVel.Framework.ListControls.AlrilixComboBox"/>.
        /// </summary>
        public AlrilixComboBox()
            : this(default(EnumeratedFieldDescriptor))
        {
            // The descriptor passed down is null, so no enum list is built at this point.
            this.WorkWithEnum = true;
        }

        /// <summary>
        /// Inizializza una nuova istanza della classe <see cref="BelriVel.Framework.ListControls.AlrilixComboBox"/>.
        /// </summary>
        /// <param name="fieldDescriptor">Elemento di fieldDescriptor</param>
        public AlrilixComboBox(EnumeratedFieldDescriptor fieldDescriptor)
        {
            this.NullText = AlrilixDefinitions.NullDisplayValue;
            this.WorkWithEnum = true;
            this.infobinding = AlrilixInfoBinding.Empty;
            this.eventhandlers = new AlrilixCommonEventHandlers(this);
            // With a null descriptor only the handlers receive it; a non-null one must be an
            // EnumeratedFieldDescriptor because SetFieldProperties casts it.
            SetFieldProperties(fieldDescriptor);

            // Runs even for a null descriptor, so DisplayMember and ValueMember are already set
            // before any Initialize call from outside.
            this.Initialize(fieldDescriptor);
        }

        /// <summary>
        /// Disponere le risorse usate dal controllo.
        /// </summary>
        /// <param name="disposing">Se posto a true, disponere anche gli altri oggetti gestiti</param>
        protected override void Dispose(bool disposing)
        {
            // The finally block clears the references and calls base.Dispose even if disposing the
            // handlers or the editor throws.
            try
            {
                if (disposing)
                {
                    if (this.eventhandlers != null)
                        this.eventhandlers.Dispose();

                    if (this.editor != null)
                        this.editor.Dispose();
                }
            }
            finally
            {
                this.editor = null;
                this.masterBindingSource = null;
                this.bindingField = null;
                this.infobinding = null;
                this.eventhandlers = null;

                base.Dispose(disposing);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Modalità di visualizzazione del menu
        /// </summary>
        /// <returns>DropDownStyle.DropDownList</returns>
        public override DropDownStyle DropDownStyle
        {
            // Reading always reports DropDownList, whatever was assigned through the setter, which
            // still passes the value to the base control.
            get { return Infragistics.Win.DropDownStyle.DropDownList; }
            set { base.DropDownStyle = value; }
        }

        /// <summary>Membro dell'elemento selezionato usato come valore (le finestre lo lasciano nullo: si usa ValueMember).</summary>
        [DefaultValue(null)]
        public string SelectedValueMember { get; set; }

        private EnumManager EnumMngr
        {
            get { return this.enumMngr; }
            set { this.enumMngr = value; }
        }

        /// <summary>
        /// Informazioni di Binding
        /// </summary>
        [Obsolete("Usa la property DataBindings")]
        [Category("Alrilix")]
        [Editor(typeof(InfoBindingEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Informazioni di binding: dataset.tabella.colonna")]
        [ReadOnly(true)]
        public AlrilixInfoBinding InfoBinding
        {
            get { return this.infobinding; }
            // Null is stored as AlrilixInfoBinding.Empty, so the field is not null while the
            // control is alive.
            set { this.infobinding = value ?? AlrilixInfoBinding.Empty; }
        }

        /// <summary>
        /// Indica se il valore restititito sarà un valore enumerato
        /// o sempre un intero
        /// </summary>
        [Browsable(false)]
        internal bool WorkWithEnum
        {
            get { return this.workWithEnum; }
            // The setter is private, and every assignment in this class sets it to true.
            private set { this.workWithEnum = value; }
        }

        /// <summary>
        /// Tipo di enumerazione da gestire
        /// </summary>
        [Browsable(false)]
        internal Type EnumType
        {
            get
            {
                // Without enum mode the editor deals in plain integers.
                if (!this.WorkWithEnum)
                    return typeof(int);

                // Requires Initialize to have run so that EnumMngr is set.
                return this.EnumMngr.EnumType;
            }
        }

        Infragistics.Win.EmbeddableEditorBase IProvidesEmbeddableEditor.Editor
        {
            get
            {
                if (this.editor == null)
                    this.editor = new AlrilixComboBoxEditor(this);
                // Set on every request, so IsEmbedded turns true as soon as a host such as a grid
                // asks for the editor.
                this.isEmbedded = true;
                return this.editor;
            }
        }

        /// <summary>
        /// Valore
        /// </summary>
        /// <returns>
        /// Il valore dell'elemento corrente
        /// </returns>
        public override object Value
        {
            get
            {
                // No selection reads as null, not as DBNull.
                if (this.SelectedItem == null)
                    return null;

                return this.SelectedItem.DataValue;
            }
            set
            {
                // Null and DBNull clear the selection only when Nullable is true; otherwise the
                // current selection is kept.
                if (value == null || value == DBNull.Value)
                {
                    if (this.Nullable)
                        this.SelectedItem = null;

                    return;
                }

                ValueListItem match = null;
                // The loop does not stop at a match, so the last item with an equal DataValue
                // wins; with no match the selection is cleared even when Nullable is false.
                foreach (ValueListItem item in this.Items)
                {
                    // Equals on a boxed value compares type as well, so an argument of another
                    // boxed type finds no item.
                    if (item.DataValue != null && item.DataValue.Equals(value))
                        match = item;
                }
                this.SelectedItem = match;
            }
        }

        /// <summary>
        /// Permette di abilitare o meno il controllo all'immissione del dato
        /// </summary>
        [Category("Alrilix")]
        public bool Enabled
        {
            // The state lives in the shared handlers, not in the base control.
            get { return this.eventhandlers.Enabled; }
            set { this.eventhandlers.Enabled = value; }
        }

        /// <summary>
        /// Se posto a True, il controllo è in sola lettura
        /// </summary>
        [Category("Alrilix")]
        public bool ReadOnly
        {
            get { return this.eventhandlers.ReadOnly; }
            set { this.eventhandlers.ReadOnly = value; }
        }

        /// <summary>
        /// Permette di sapere se il controllo è embedded o meno
        /// </summary>
        [Browsable(false)]
        public bool IsEmbedded
        {
            get { return this.isEmbedded; }
        }

        #endregion

        #region IProvidesDesignMode Membri di

        /// <summary>
        /// Determina se siamo in modalità di design
        /// </summary>
        [Browsable(false)]
        bool IProvidesDesignMode.IsDesignMode
        {
            // Checks LicenseManager as well because DesignMode can be false during designer
            // construction; the event overrides repeat the same test.
            get { return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        /// <summary>
        /// Converte un valore in stringa
        /// </summary>
        /// <param name="value">Valore da convertire</param>
        /// <returns>Stringa</returns>
        public string ConvertToString(object value)
        {
            // Null, or any value whose text is empty, is shown as NullText.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
                return this.NullText;

            // Enums and numbers convert to int, while a non-numeric string makes Convert throw.
            int valNum = Convert.ToInt32(value);

            // Returns the Description of the first item whose integer value matches; for example,
            // 2 shows the description of the item whose Value is 2, and a value with no item falls
            // through to NullText.
            foreach (EnumItem item in this.EnumMngr)
                if (item.Value != null)
                    if (Convert.ToInt32(item.Value) == valNum)
                        return item.Description;

            return this.NullText;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Called from OnEndInit, so MasterBindingSource, MasterDataMember and InfoBinding set by
        /// designer code before EndInit take effect here.
        /// </summary>
        private void SetFieldProperties()
        {
            string propertyName = eventhandlers.DefaultBindingProperty;
            // The binding to the master data member is set up before the descriptor is looked up
            // for the same property.
            eventhandlers.SetBindToMasterDataMember(propertyName, this.masterBindingSource, this.masterDataMember);
            GenericFieldDescriptor filedDescriptor = this.eventhandlers.GetFieldDescriptor(propertyName, this.infobinding);

            // setta il fieldDescriptor
            this.SetFieldProperties(filedDescriptor);
        }

        private void SetFieldProperties(GenericFieldDescriptor fieldDescriptor)
        {
            this.eventhandlers.SetFieldProperties(fieldDescriptor);
            bindingField = fieldDescriptor;
            if (fieldDescriptor != null)
            {
                // Any descriptor that is not an EnumeratedFieldDescriptor makes this cast throw.
                EnumeratedFieldDescriptor enumFieldDescriptor = (EnumeratedFieldDescriptor)fieldDescriptor;

                // A bound field allows clearing the selection through a null Value.
                this.Nullable = true;
                this.Initialize(enumFieldDescriptor);

                // Raised after the list is built so that a linked label can take the field's
                // caption.
                OnLabelDescriptionSetting(fieldDescriptor);
            }
        }

        private void SetDisplayAndValue()
        {
            // Setting DataSource to a null manager, as before any Initialize, leaves the list
            // without items.
            this.DataSource = this.EnumMngr;
            // These member names match the EnumItem properties that ConvertToString reads.
            this.DisplayMember = "Description";
            this.ValueMember = "Value";
        }

        /// <summary>
        /// Permette di impostare il binding su un datatable
        /// </summary>
        public void BindToDataTable(DataTable dt, string fieldName)
        {
            // Binds this control's Value property to the column fieldName of the table.
            Binding bind = new Binding("Value", dt, fieldName);
            this.DataBindings.Add(bind);
        }

        /// <summary>
        /// Permette di impostare il binding su un dataset
        /// </summary>
        public void BindToDataSet(DataSet ds, string tableName, string fieldName)
        {
            // The data member path has the form "table.field" inside the data set.
            Binding bind = new Binding("Value", ds, tableName + "." + fieldName);
            this.DataBindings.Add(bind);
        }

        #endregion

        #region Eventi di base

        /// <summary>
        /// Gestisce l'evento <see cref="System.ComponentModel.ISupportInitialize.EndInit()"/>
        /// </summary>
        protected override void OnEndInit()
        {
            // At design time only the base runs, so descriptor lookup and handler setup happen
            // only at run time.
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnEndInit();
                return;
            }

            // The base init completes before the descriptor is resolved and the handlers are told
            // that initialization ended.
            base.OnEndInit();
            this.SetFieldProperties();
            eventhandlers.ControlEndInit();
        }

        /// <summary>
        /// Gestisce l'evento <see cref="System.ComponentModel.ISupportInitialize.BeginInit()"/>
        /// </summary>
        protected override void OnBeginInit()
        {
        }

        /// <summary>
        /// Gestisce l'evento <see cref="System.Windows.Forms.Control.OnValueChanged"/>
        /// </summary>
        protected override void OnValueChanged(EventArgs args)
        {
            // The handlers see each change before the base raises ValueChanged to subscribers.
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValueChanged(args);
                return;
            }

            eventhandlers.OnValueChanged(args);
            base.OnValueChanged(args);
        }

        /// <summary>
        /// Finalizza l'elaborazione del controllo.
        /// </summary>
        /// <param name="e">Informazioni sull'evento</param>
        protected override void OnValidated(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidated(e);
                return;
            }

            // Without a value change Validated is not raised to subscribers at all.
            if (eventhandlers.IsValueChanged == true)
            {
                eventhandlers.OnValidated(e);
                base.OnValidated(e);
            }
        }

        /// <summary>
        /// OnValidating
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnValidating(e);
                return;
            }

            // Validating is raised only after a value change, so unchanged values are never
            // offered to validation handlers.
            if (eventhandlers.IsValueChanged == true)
                base.OnValidating(e);
        }

        /// <summary>
        /// OnSelectionChangeCommitted
        /// </summary>
        /// <param name="e">e</param>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnSelectionChangeCommitted(e);
                return;
            }

            base.OnSelectionChangeCommitted(e);
            // A fresh CancelEventArgs is passed to BeforeEnterEditMode and is not inspected
            // afterwards.
            CancelEventArgs args = new CancelEventArgs();
            eventhandlers.BeforeEnterEditMode(this, args);

            // Runs the value-change path explicitly after each committed selection.
            this.OnValueChanged(e);
        }

        /// <summary>
        /// Gestisce l'evento <see cref="System.Windows.Forms.Control.OnEnter"/>
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnEnter(e);
                return;
            }

            // The handlers are told about the selection and switch the edit appearance before
            // ControlEnter and the base Enter event are raised.
            this.eventhandlers.ControlSelected();
            this.eventhandlers.AppearanceAfterEnterEditMode(base.Appearance);

            OnControlEnter(e);
            base.OnEnter(e);
        }

        /// <summary>
        /// Gestisce l'evento <see cref="System.Windows.Forms.Control.OnLeave"/>
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnLeave(e);
                return;
            }

            // The edit appearance is restored before ControlExit and the base Leave event are
            // raised.
            this.eventhandlers.AppearanceAfterExitEditMode(base.Appearance);

            OnControlExit(e);
            base.OnLeave(e);
        }

        /// <summary>
        /// Gestisce l'evento <see cref="System.Windows.Forms.Control.OnKeyDown"/>
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                base.OnKeyDown(e);
                return;
            }

            // Handlers see each key before the base processing and KeyDown subscribers.
            eventhandlers.KeyDown(e);
            base.OnKeyDown(e);
        }

        #endregion

        /// <summary>
        /// Picks the working culture used for item descriptions.
        /// </summary>
        private Culture GetWorkingCulture()
        {
            // During construction the control has no parent form yet, so FindForm gives null and
            // the current-culture fallback applies; the call from OnEndInit may instead find the
            // form.
            IProvidesInfosystem infosys = this.FindForm() as IProvidesInfosystem;
            if (infosys != null && infosys.InfoSystemInstance != null)
                return infosys.InfoSystemInstance.WorkingCulture;

            return new Culture(CultureInfo.CurrentCulture.LCID);
        }

        /// <summary>
        /// Inizializza il controllo settandone la <see cref="P:BelriVel.Framework.ListControls.AlrilixComboBox.EnumType"/> e la <see cref="P:BelriVel.Framework.ListControls.AlrilixComboBox.SelectedValue"/>
        /// </summary>
        /// <param name="enumToManage">The enum to manage.</param>
        public void Initialize(Type enumToManage)
        {
            // Each call replaces the item source and rebinds the display and value members.
            EnumMngr = new EnumManager(enumToManage, GetWorkingCulture());
            this.SetDisplayAndValue();
        }

        /// <summary>
        /// Inizializza il controllo settandone la <see cref="P:BelriVel.Framework.ListControls.AlrilixComboBox.EnumType"/> e la <see cref="P:BelriVel.Framework.ListControls.AlrilixComboBox.SelectedValue"/>
        /// </summary>
        /// <param name="enumToManage">The enum to manage.</param>
        public void Initialize(Enum enumToManage)
        {
            EnumMngr = new EnumManager(enumToManage, GetWorkingCulture());
            this.SetDisplayAndValue();
        }

        /// <summary>
        /// Inizializza il controllo settandone la <see cref="P:BelriVel.Framework.ListControls.AlrilixComboBox.EnumType"/> e la <see cref="P:BelriVel.Framework.ListControls.AlrilixComboBox.SelectedValue"/>
        /// </summary>
        /// <param name="enumFieldDescriptor">The enumerated field descriptor.</param>
        public void Initialize(EnumeratedFieldDescriptor enumFieldDescriptor)
        {
            // A null descriptor keeps the existing manager and only rebinds.
            if (enumFieldDescriptor != null)
            {
                EnumMngr = new EnumManager(enumFieldDescriptor.EnumeratedType, GetWorkingCulture());
            }
            this.SetDisplayAndValue();
        }

        #region IProvideLabelDescription Membri di

        private void OnLabelDescriptionSetting(GenericFieldDescriptor filedDescriptor)
        {
            // Raised only when something has subscribed.
            if (LabelDescriptionSetting != null)
            {
                ProvideLabelDescriptionArg args = new ProvideLabelDescriptionArg();
                args.LabelDescription = filedDescriptor.LabelDescription;
                LabelDescriptionSetting(args);
            }
        }

        public event ProvideLabelDescriptionHandler LabelDescriptionSetting;

        #endregion

        #region IAlrilixControl members

        /// <summary>
        /// Null until a descriptor has been applied.
        /// </summary>
        [Browsable(false)]
        public GenericFieldDescriptor BindingField
        {
            get { return bindingField; }
        }

        /// <summary>
        /// Indica se il controllo è agganciato ad una business di terzi o di progetto
        /// </summary>
        /// <returns>True se collegato ad una business di terzi; altrimenti, false.</returns>
        bool IBindingField.IsExternalBusiness
        {
            get { return eventhandlers.IsExternalBusiness; }
        }

        /// <summary>
        /// Tipo della business a cui è collegato il controllo
        /// </summary>
        Type IBindingField.ExternalBusinessType
        {
            get { return eventhandlers.ExternalBusinessType; }
        }

        #endregion

        #region ImplementIProvidesMasterBinding members

        /// <summary>
        /// Bindingsource of Detail Detail.
        /// </summary>
        [Description("Bindingsource per il Detail Detail")]
        [Category("Alrilix")]
        public BindingSource MasterBindingSource
        {
            get { return masterBindingSource; }
            set { masterBindingSource = value; }
        }

        /// <summary>
        /// Datamember of Detail Detail.
        /// </summary>
        [Description("Datamember per il Detail Detail")]
        [Category("Alrilix")]
        [Editor("BelriVel.Framework.BaseControls.Design.DataMemberEditor,BelriVel.Framework.BaseControls.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public string MasterDataMember
        {
            get { return masterDataMember; }
            set { masterDataMember = value; }
        }

        #endregion

        /// <summary>
        /// Reads always return 0 and writes are discarded.
        /// </summary>
        public int SelectionLength { get { return 0; } set { } }

        /// <summary>
        /// Evento che si scatena quando il controllo è ricevuto dal form di appartenenza.
        /// </summary>
        public event EventHandler ControlEnter;

        private void OnControlEnter(EventArgs e)
        {
            // Raised from OnEnter before the base Enter event.
            if (ControlEnter != null)
                ControlEnter(this, e);
        }

        /// <summary>
        /// Evento che si scatena quando il controllo è lascito libero dal form di appartenenza.
        /// </summary>
        public event EventHandler ControlExit;

        private void OnControlExit(EventArgs e)
        {
            // Raised from OnLeave before the base Leave event.
            if (ControlExit != null)
                ControlExit(this, e);
        }

        AppearanceBase IProvidesAppearance.Appearance
        {
            get { return this.Appearance; }
        }
    }

    /// <summary>
    /// Embeddable editor that lets a grid cell show and edit values through the settings of its
    /// owning combo box.
    /// </summary>
    internal class AlrilixComboBoxEditor : AlrilixEmbeddableEditor<AlrilixComboBoxUIElement, AlrilixComboBox, int>
    {
        public AlrilixComboBoxEditor(EmbeddableEditorOwnerBase defaultOwner)
            :
            base(defaultOwner)
        {
        }

        public AlrilixComboBoxEditor(AlrilixComboBox control)
            : base(control)
        {
        }

        public override AlrilixComboBoxUIElement CreateUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
        {
            return new AlrilixComboBoxUIElement(parentElement, owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
        }

        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            // The clone is tied to the new owner and copies its settings from this editor.
            AlrilixComboBoxEditor alrilixComboBoxEditor = new AlrilixComboBoxEditor(defaultOwner);
            alrilixComboBoxEditor.InitializeFrom(this);
            return alrilixComboBoxEditor;
        }

        /// <summary>
        /// Determina se il tipo è quello gestito
        /// </summary>
        public override bool CanEditType(Type type)
        {
            // In enum mode only the exact enum type of the control is editable.
            if (this.AlrilixControl.WorkWithEnum)
                return this.AlrilixControl.EnumType == type;
            else
                return base.CanEditType(type);
        }

        /// <summary>
        /// Determina se il tipo è quello gestito
        /// </summary>
        public override bool CanRenderType(Type type)
        {
            // In enum mode any type can be rendered, since display goes through ConvertToString.
            return this.AlrilixControl.WorkWithEnum || base.CanRenderType(type);
        }
    }

    internal class AlrilixComboBoxUIElement : AlrilixEmbeddableUIElement<AlrilixComboBoxEditor>
    {
        public AlrilixComboBoxUIElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, EmbeddableEditorBase editor, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip)
            : base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
        {
            // Cell text is left-aligned and kept on one line.
            this.ViewFormat.Alignment = StringAlignment.Near;
            this.ViewFormat.FormatFlags = StringFormatFlags.NoWrap;
        }
        public override string ConvertToDisplay(object value)
        {
            // Cell text comes from the owning control, so a grid cell shows the same description
            // as the drop-down.
            return this.editor.AlrilixControl.ConvertToString(value);
        }
    }
    #endregion

}
