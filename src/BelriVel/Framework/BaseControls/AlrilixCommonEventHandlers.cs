/*
 * Each instance attaches to one WinForms control and carries the editing behaviour its control
 * classes share: colours and fonts from cached behaviour settings, read-only state, undo on Escape
 * or Ctrl+Z, and hooks into the binding pipeline. The owning form is found lazily by walking up
 * the parent chain, and its StateFormManager is driven from the control's events. Editing is
 * marked on a value change, and validating or cancelling on validation, by comparing the current
 * value with a snapshot. That snapshot is retaken on selection, on entering edit mode and on
 * document changes. Bindings added to the control are patched as they arrive so that nulls and
 * failures follow one rule.
 */
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.Connections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Drawing;
using BelriVel.Framework.BaseTypes;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.AlrilixSystem;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
namespace BelriVel.Framework.BaseControls
{
    public class AlrilixCommonEventHandlers : IDisposable
    {
        /// <summary>
        /// Loaded once in the constructor and left null in design mode; every colour and font
        /// method reads its General group.
        /// </summary>
        private readonly BehaviorSettings behavoirSettings;
        private Control managedControl;
        private Type externalBusinessType;
        private GenericFieldDescriptor fieldDescriptor;
        private bool isExternalBusiness;
        /// <summary>
        /// The control's value when focus or edit mode last began, or when the document last
        /// changed; IsValueChanged and Undo compare against it.
        /// </summary>
        private object originalValue;
        private IUserInterface parentUI;
        private IUserInterfaceEventHandler parentUIEventHandler;
        private string defaultBindingProperty;
        private string nullNumeric;
        private string nullString;
        /// <summary>
        /// Set only while Undo writes the old text back, so OnValueChanged does not mark the form
        /// as editing again.
        /// </summary>
        private bool suspendEvents;

        #region Destructor and Dispose Methods

        /// <summary>
        /// The finalizer and Dispose run the same path, which only drops references; event
        /// subscriptions made in the constructor and elsewhere stay in place.
        /// </summary>
        ~AlrilixCommonEventHandlers()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            // Clears the references under a lock on this instance, so calls from the finalizer
            // thread and from user code do not interleave.
            lock (this)
            {
                parentUI = null;
                fieldDescriptor = null;
                managedControl = null;
            }
        }
        #endregion


        #region PublicMembers
        public bool IsDesignMode
        {
            // Every other member checks this first, so the managed control must implement
            // IProvidesDesignMode or the cast throws.
            get { return ((IProvidesDesignMode)managedControl).IsDesignMode; }
        }

        public Type ExternalBusinessType
        {
            get { return externalBusinessType; }
        }

        public bool IsExternalBusiness
        {
            get { return isExternalBusiness; }
        }


        /// <summary>
        /// Keeps the requested state, which can differ from the control's Enabled property because
        /// editor controls are made read-only instead of disabled.
        /// </summary>
        private bool enabled = true;
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                // An embedded control always stays enabled, whatever value is assigned.
                if (managedControl is IAlrilixControl)
                    if (((IAlrilixControl)managedControl).IsEmbedded) value = true;
                enabled = value;
                // Editor types stay enabled and only become read-only, so their text can still be
                // selected; any other control is actually disabled.
                if (managedControl is UltraWinEditorMaskedControlBase)
                    ((UltraWinEditorMaskedControlBase)managedControl).ReadOnly = !value;
                else if (managedControl is TextEditorControlBase)
                    ((TextEditorControlBase)managedControl).ReadOnly = !value;
                else if (managedControl is UltraMaskedEdit)
                    ((UltraMaskedEdit)managedControl).ReadOnly = !value;
                else
                    managedControl.Enabled = value;

                // A control that cannot be edited is also taken out of the tab order;
                // SetControlBehavior then applies the enabled or disabled colours.
                managedControl.TabStop = value;
                SetControlBehavior();
            }
        }


        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        /// <summary>
        /// Runs the parent search only while both references are still null and the control has a
        /// parent, so results are cached after the first successful lookup; a control not yet sited
        /// is searched again on the next call.
        /// </summary>
        private void IndividuaParent()
        {
            if (managedControl.Parent != null)
            {
                if (parentUIEventHandler == null && parentUI == null)
                {
                    parentUIEventHandler = FindParentIUserInterfaceEventHandler(managedControl.Parent);
                    parentUI = FindParentIUserInterface(managedControl.Parent);
                }
            }
        }

        public IUserInterface ParentUI
        {
            get
            {
                IndividuaParent();
                return parentUI;
            }
            set
            {
                parentUI = value;
            }
        }

        public IUserInterfaceEventHandler ParentUIEventHandler
        {
            get
            {
                IndividuaParent();
                return parentUIEventHandler;
            }
            set { parentUIEventHandler = value; }
        }

        /// <summary>
        /// True only when a binding exists on the control's DefaultBindingProperty, not on just any
        /// property.
        /// </summary>
        public bool IsDefaultPropertyBound
        {
            get
            {
                bool isDefaultBound = false;
                if (!IsDesignMode)
                {
                    if (managedControl.DataBindings.Count > 0)
                    {
                        string propetyName = DefaultBindingProperty;
                        Binding binding = managedControl.DataBindings[propetyName];
                        isDefaultBound = binding != null;
                    }
                }
                return isDefaultBound;
            }
        }

        private bool isValid = true;
        /// <summary>
        /// A failed binding (isValid false) counts as changed even when the value equals the
        /// snapshot, so validation is not skipped; otherwise object.Equals compares snapshot and
        /// current value, treating two nulls as equal.
        /// </summary>
        public bool IsValueChanged
        {
            get
            {
                object value = GetControlValue();

                return !isValid || !Equals(originalValue, value);

            }
        }

        /// <summary>
        /// Uses the first binding's IsBinding state; a control with no bindings counts as bound
        /// when it exposes a non-null DataSource.
        /// </summary>
        private bool IsBound
        {
            get
            {
                bool isBound = false;
                IBindableComponent bindableComponent = managedControl;
                if (bindableComponent != null)
                {
                    if (managedControl.DataBindings.Count > 0)
                    {
                        Binding binding = managedControl.DataBindings[0];
                        if (binding != null)
                            isBound = binding.IsBinding;
                    }
                    else
                    {
                        if (managedControl is IProvidesDataMemberDataSource)
                        {
                            isBound = ((IProvidesDataMemberDataSource)managedControl).DataSource != null;
                        }
                    }
                }
                return isBound;

            }
        }

        public AlrilixCommonEventHandlers(Control control)
        {
            managedControl = control;
            externalBusinessType = null;
            isExternalBusiness = false;
            if (managedControl != null)
            {
                // Bindings added later, including by the designer, pass through
                // DataBindings_CollectionChanging and get the parse and completion handlers.
                managedControl.DataBindings.CollectionChanging += DataBindings_CollectionChanging;
            }
            if (!IsDesignMode)
            {
                // The control usually has no parent yet at this point, so GetBehavoirSetting may
                // ask the cache with a null connection and info system.
                behavoirSettings = GetBehavoirSetting();

            }
        }

        /// <summary>
        /// Cancels entering edit mode when the form's state manager does not allow editing, and
        /// moves focus on so the user is not left in a locked field.
        /// </summary>
        public void BeforeEnterEditMode(Control currentControl, CancelEventArgs e)
        {
            if (!IsDesignMode)
            {
                if (ParentUI != null)
                {
                    e.Cancel = !ParentUI.StateFormManager.CanEdit;
                    if (e.Cancel)
                    {
                        if (currentControl != null)
                        {
                            Control control = currentControl.FindForm();
                            if (control != null)
                            {
                                // Arguments: forward, not tab-stop only, nested, wrap; so focus
                                // goes to the next control in tab order and wraps around the form.
                                control.SelectNextControl(currentControl, true, false, true, true);
                            }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Order matters: the form first enters its editing state, then the current row is put in
        /// edit, then a check editor pushes its value at once.
        /// </summary>
        public void OnValueChanged(EventArgs args)
        {
            if (!IsDesignMode)
            {
                if (suspendEvents) return;
                StateFormManagerEditing();
                BeginEdit();
                UpdateDataSource();
            }

        }

        public void StateFormManagerEditing()
        {
            if (ParentUI != null && ParentUI.StateFormManager != null && ParentUI.StateFormManager.CanEdit)
            {
                ParentUI.StateFormManager.Editing();
            }
        }

        public void OnValidated(EventArgs e)
        {
            if (!IsDesignMode)
                ValidateUI();
        }

        public void StateFormManagerValidate()
        {
            if (ParentUI != null && ParentUI.StateFormManager != null && ParentUI.StateFormManager.CanValidate)
            {
                ParentUI.StateFormManager.Validated();
            }
        }

        public void StateFormManagerCancelEdit()
        {
            if (ParentUI != null && ParentUI.StateFormManager != null && ParentUI.StateFormManager.CanCancelEdit)
            {
                ParentUI.StateFormManager.CancelEdit();
            }
        }
        /// <summary>
        /// Takes the snapshot and applies the focus colours; the snapshot is kept while a binding
        /// is failing so Undo can still restore the last good value.
        /// </summary>
        public void AppearanceAfterEnterEditMode(AppearanceBase appearence)
        {
            if (!IsDesignMode)
            {

                if (isValid)
                {
                    originalValue = GetControlValue();
                }

                if (appearence != null)
                {
                    // Disabled controls keep the colour already in the appearance; key fields use
                    // the key-field focus colour and other fields the general focus colour, each
                    // only when set in the settings.
                    if (enabled)
                    {
                        if (fieldDescriptor != null && fieldDescriptor.KeyField)
                        {
                            if (fieldDescriptor.KeyField)
                            {
                                if (!behavoirSettings.General.BackColorKeyFieldFocused.IsNull)
                                {
                                    appearence.BackColor = behavoirSettings.General.BackColorKeyFieldFocused.Value;
                                }
                            }

                        }
                        else
                        {
                            if (!behavoirSettings.General.BackColorFocused.IsNull)
                            {
                                appearence.BackColor = behavoirSettings.General.BackColorFocused.Value;
                            }
                        }
                    }

                    // The control's own BackColor follows the appearance colour in every case.
                    managedControl.BackColor = appearence.BackColor;
                }

            }
        }

        /// <summary>
        /// Leaving edit mode reapplies the normal colours, replacing the focus colour set above.
        /// </summary>
        public void AppearanceAfterExitEditMode(AppearanceBase appearence)
        {
            if (!IsDesignMode)
            {
                if (appearence != null)
                {
                    SetControlBehavior();
                }
            }
        }


        /// <summary>
        /// A field typed back to its original value cancels the form's edit state instead of
        /// validating it.
        /// </summary>
        public void ValidateUI()
        {

            if (IsValueChanged)
            {
                StateFormManagerValidate();
            }
            else
            {
                StateFormManagerCancelEdit();
            }
        }

        private void DataBindings_CollectionChanging(object sender, CollectionChangeEventArgs e)
        {
            // Only additions matter; in design mode the binding is left untouched.
            if (e.Action == CollectionChangeAction.Add)
            {
                if (e.Element is Binding)
                {
                    if (!IsDesignMode)
                    {
                        Binding binding = (Binding)e.Element;
                        SetBindingHandler(binding);
                    }
                }
            }
        }

        private void SetBindingHandler(Binding binding)
        {
            if (binding != null)
            {
                // Removing before adding keeps one subscription each even if the same binding
                // object is added to the control again.
                binding.FormattingEnabled = true;
                binding.BindingComplete -= binding_BindingComplete;
                binding.BindingComplete += binding_BindingComplete;
                binding.Parse -= binding_ParseNull;
                binding.Parse += binding_ParseNull;
            }
        }

        // an empty control's null for a value-type member: its default, as .NET sets it (Mono's Binding pushes DBNull)
        private static void binding_ParseNull(object sender, ConvertEventArgs e)
        {
            // Example: an empty int field parses to 0, a DateTime field to DateTime.MinValue;
            // reference types and existing values pass through unchanged.
            if (e.Value == null && e.DesiredType != null && e.DesiredType.IsValueType) e.Value = Activator.CreateInstance(e.DesiredType);
        }

        /// <summary>
        /// Tracks the outcome of every push or pull through a patched binding in isValid, which
        /// IsValueChanged and the snapshot logic read.
        /// </summary>
        private void binding_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (!IsDesignMode)
            {
                if (e.BindingCompleteState != BindingCompleteState.Success)
                {
                    // A failed parse or write shows the exception in a modal dialog and leaves the
                    // control marked invalid until a later binding succeeds.
                    ErrorWarningForm erroForm = new ErrorWarningForm();
                    erroForm.ShowDialog(e.Exception);
                    isValid = false;
                }
                else
                {
                    if (ParentUI != null)
                    {
                        if (ParentUI.BusinessStateFullInstance != null)
                        {
                            // A successful binding clears the warnings logged on the business
                            // instance.
                            ParentUI.BusinessStateFullInstance.ResetWarningMessageLogList();
                        }
                    }
                    isValid = true;
                }

            }

        }

        /// <summary>
        /// Every key is first offered to the form's event handler, or to its MembersManager when no
        /// handler exists, and then Escape and Ctrl+Z try to undo the field.
        /// </summary>
        public void KeyDown(KeyEventArgs e)
        {
            if (!IsDesignMode)
            {
                if (managedControl is IBindingField)
                {
                    if (ParentUIEventHandler != null)
                    {
                        ParentUIEventHandler.OnPressedButton(managedControl, ((IBindingField)managedControl).BindingField, e);
                    }
                    else
                    {
                        if (ParentUI != null)
                        {
                            if (ParentUI.MembersManager != null)
                                ParentUI.MembersManager.OnPressedButton(managedControl, ((IBindingField)managedControl).BindingField, e);
                        }
                    }
                }
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            e.Handled = Undo();
                            if (e.Handled)
                            {
                                return;

                            }
                            else
                            {
                                // When there is nothing to undo, Escape inside a grid ends the
                                // grid's edit mode instead.
                                AlrilixUltraGrid eSsaUltraGrid = managedControl.Parent as AlrilixUltraGrid;
                                if (eSsaUltraGrid == null)
                                {
                                    return;
                                }
                                eSsaUltraGrid.ExitEditMode();

                            }
                            return;
                        }
                    case Keys.Z:
                        {
                            // Modifiers must equal Control exactly, so Ctrl+Shift+Z does not undo.
                            if (e.Modifiers == Keys.Control)
                            {
                                e.Handled = Undo();
                                return;
                            }
                            return;
                        }
                    default:
                        {
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Walks the form's tab order from this control, skipping unnamed controls and those with
        /// TabStop false.
        /// </summary>
        public Control GetNextControl(bool forward)
        {
            Form frm = managedControl.FindForm();
            Control control = frm.GetNextControl(managedControl, forward);
            while (control != null)
            {
                // Returns the managed control itself when the walk wraps around, and null when the
                // tab order ends first.
                if (control.Equals(managedControl))
                {
                    break;
                }
                if (!string.IsNullOrEmpty(control.Name) && control.TabStop)
                {
                    break;
                }
                control = frm.GetNextControl(control, forward);
            }
            return control;
        }
        /// <summary>
        /// Called on selection: retakes the snapshot (unless the binding is failing) and reports
        /// the bound field to the MembersManager.
        /// </summary>
        internal void ControlSelected()
        {
            if (!IsDesignMode)
            {
                if (isValid)
                {
                    originalValue = GetControlValue();
                }
                if (ParentUI != null)
                {
                    if (managedControl is IBindingField)
                    {
                        if (ParentUI.MembersManager != null)
                        {
                            ParentUI.MembersManager.OnSelectField(((IBindingField)managedControl).BindingField);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Runs once the control has finished initialising, when its parents and bindings are in
        /// place and the form can be found.
        /// </summary>
        internal void ControlEndInit()
        {
            if (!IsDesignMode)
            {
                foreach (Binding binding in managedControl.DataBindings)
                    binding.DataSourceNullValue = null; // the designer's bindings too (see SetBindToMasterDataMember)
                if (ParentUI != null)
                {
                    if (ParentUI.BusinessStateFullInstance != null)
                    {
                        if (managedControl is IBindingField)
                        {
                            if (ParentUI.MembersManager != null)
                            {
                                // Registers the control with the MembersManager before colours are
                                // set, which can depend on the field descriptor.
                                ParentUI.MembersManager.OnControlAdded(managedControl);
                            }

                        }
                        SetControlBehavior();
                        if (ParentUI.BusinessBindingSource != null)
                        {
                            // Remove then add keeps a single subscription when this method runs
                            // more than once.
                            ParentUI.DocumentChangedEvent -= BusinessStateFullInstance_ChangedDocument;
                            ParentUI.DocumentChangedEvent += BusinessStateFullInstance_ChangedDocument;
                        }

                        IDecimalSettingDependent decimalSettingDependentControl = managedControl as IDecimalSettingDependent;
                        // Only numeric controls with no fixed numeric type follow document
                        // changes, which lets them take their decimal settings from the document.
                        if (decimalSettingDependentControl != null && decimalSettingDependentControl.NumericFormat.NumericType == AlrilixNumericTypes.NULL)
                        {
                            ParentUI.BusinessStateFullInstance.ChangedDocument -= decimalSettingDependentControl.ChangedDocumentEventhandler;
                            ParentUI.BusinessStateFullInstance.ChangedDocument += decimalSettingDependentControl.ChangedDocumentEventhandler;
                        }
                    }
                }
            }
        }

        private void BusinessStateFullInstance_ChangedDocument(object sender, EventArgs e)
        {
            // After a new document is loaded the displayed value becomes the baseline, so loading
            // is not reported as a change.
            originalValue = GetControlValue();
        }

        public string DefaultBindingProperty
        {
            get
            {
                // The attribute's name is cached; a control type without the attribute yields an
                // empty string, which fails the empty check, so the scan repeats on each call.
                if (string.IsNullOrEmpty(defaultBindingProperty))
                {
                    Type type = managedControl.GetType();
                    DefaultBindingPropertyAttribute attribute = null;
                    object[] attributes = type.GetCustomAttributes(typeof(DefaultBindingPropertyAttribute), true);

                    foreach (object customAttribute in attributes)
                    {
                        if (customAttribute is DefaultBindingPropertyAttribute)
                        {
                            attribute = (DefaultBindingPropertyAttribute)customAttribute;
                            break;
                        }
                    }
                    defaultBindingProperty = attribute != null ? attribute.Name : string.Empty;
                }
                return defaultBindingProperty;
            }
        }

        /// <summary>
        /// Check editors bound with OnPropertyChanged write their value on each change instead of
        /// waiting for validation.
        /// </summary>
        protected void UpdateDataSource()
        {
            if (managedControl is AlrilixCheckEdit)
            {
                Binding binding = managedControl.DataBindings[DefaultBindingProperty];
                if (binding != null && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
                {
                    binding.WriteValue();
                }
            }
        }
        public GenericFieldDescriptor GetFieldDescriptor(string propetyBound, AlrilixInfoBinding infobinding)
        {
            GenericFieldDescriptor descriptor = null;
            if (propetyBound != null)
            {
                // A filled AlrilixInfoBinding names the table and column directly; otherwise the
                // descriptor comes from the binding on the given property through ParentUI.
                if (infobinding != null && !infobinding.IsEmpty())
                {
                    descriptor = BusinessInfoManager.GetFieldDescriptor(ParentUI.BusinessStateFullInstance, infobinding.TableName, infobinding.ColoumnName);
                }
                else
                {
                    if (ParentUI != null)
                    {
                        Binding binding = managedControl.DataBindings[propetyBound];
                        BindingFieldInfo bindingInfo = ParentUI.GetBindingFieldInfo(binding);
                        descriptor = ParentUI.GetFieldDescriptor(bindingInfo);
                    }
                }
            }
            return descriptor;
        }
        /// <summary>
        /// Rebinds one property to a member of a master BindingSource; does nothing in design mode
        /// or without a source, and throws ArgumentException naming the control when the member is
        /// empty.
        /// </summary>
        public void SetBindToMasterDataMember(string propertyName, BindingSource masterBindingSource, string masterDataMember)
        {
            if (!IsDesignMode)
            {
                if (masterBindingSource != null)
                {
                    if (managedControl.DataBindings.Count > 0)
                    {
                        Binding oldBinding = managedControl.DataBindings[propertyName];
                        if (oldBinding != null)
                        {
                            oldBinding.DataSourceUpdateMode = DataSourceUpdateMode.Never; // Mono leaves a removed binding on the control's Validating
                            oldBinding.ControlUpdateMode = ControlUpdateMode.Never; // and on its data source's changes, which it still pushes into the control
                            managedControl.DataBindings.Remove(oldBinding);
                        }
                    }
                    if (!string.IsNullOrEmpty(masterDataMember))
                    {
                        AddListPathManager(masterBindingSource, masterDataMember);
                        Binding newBinding = new Binding(propertyName, masterBindingSource, masterDataMember);
                        newBinding.DataSourceNullValue = null; // an empty control pushes null, as .NET does (Mono's default pushes DBNull)
                        // Check editors and combo boxes write through on every change, like the
                        // write in UpdateDataSource.
                        if (managedControl is AlrilixCheckEdit || managedControl is AlrilixComboBox)
                        {
                            newBinding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                        }
                        // Mono binds at once; .NET waits for a BindingSource still in its BeginInit, as here
                        ISupportInitializeNotification source = masterBindingSource;
                        if (!source.IsInitialized) source.Initialized += delegate { managedControl.DataBindings.Add(newBinding); };
                        else managedControl.DataBindings.Add(newBinding);

                    }
                    else
                    {
                        string message = string.Format("{0}: Missing MasterDataMember", managedControl.Name);

                        throw new ArgumentException(message);
                    }
                }
            }
        }

        /// <summary>
        /// A path through a list member ("Rows.Footnotes.CurrentText"): .NET's BindingContext makes its manager over the current
        /// row of the list, Mono's BindingSource gives none (Binding.Check fails). Under Mono such a manager is made here where
        /// its BindingContext asks the master for it; it follows the master's current item and the list's current row.
        /// </summary>
        private void AddListPathManager(BindingSource masterBindingSource, string masterDataMember)
        {
            // Example: "Rows.Footnotes.CurrentText" splits into three parts and gives listPath
            // "Rows.Footnotes"; paths of fewer than three parts, or a BindingSource without the
            // private field, return here.
            string[] path = masterDataMember.Split('.');
            System.Reflection.FieldInfo related = typeof(BindingSource).GetField("related_currency_managers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (path.Length < 3 || related == null) return;
            System.Collections.IDictionary managers = (System.Collections.IDictionary)related.GetValue(masterBindingSource);
            string listPath = masterDataMember.Substring(0, masterDataMember.LastIndexOf('.'));
            // A manager already registered for this path by an earlier control is reused, so each
            // path is set up once per master.
            if (managers.Contains(listPath)) return;
            BindingSource source = new BindingSource();
            System.Collections.Generic.List<BindingManagerBase> followed = new System.Collections.Generic.List<BindingManagerBase>();
            EventHandler follow = null;
            // Reruns the walk from the master's current item: for the example, it reads Rows,
            // follows the current row of that list's manager, then reads Footnotes and sets it as
            // the source's data.
            follow = delegate
            {
                // Drops the subscriptions of the previous walk, because the intermediate lists can
                // be different objects now.
                foreach (BindingManagerBase manager in followed) manager.CurrentChanged -= follow;
                followed.Clear();
                // An empty master or a position out of range gives no item, so the source ends up
                // with a null DataSource.
                object item = masterBindingSource.Position >= 0 && masterBindingSource.Position < masterBindingSource.Count ? masterBindingSource.Current : null;
                object list = null;
                for (int i = 0; i < path.Length - 1 && item != null; i++)
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(path[i], true);
                    list = property == null ? null : property.GetValue(item);
                    item = null;
                    // The last list segment is kept as the result; a missing property or list, or
                    // a control without a BindingContext, leaves item null and stops the walk.
                    if (i == path.Length - 2 || list == null || managedControl.BindingContext == null) continue;
                    BindingManagerBase manager = managedControl.BindingContext[list];
                    // A change of the intermediate current row reruns the whole walk, so the final
                    // list follows it.
                    manager.CurrentChanged += follow;
                    followed.Add(manager);
                    item = manager.Position >= 0 && manager.Position < manager.Count ? manager.Current : null;
                    list = null;
                }
                // Assigned only when the list object differs, so repeated events do not reset the
                // source.
                if (!ReferenceEquals(source.DataSource, list)) source.DataSource = list;
            };
            // The source stays without data until one of these events fires: master position,
            // master list contents, or the control's BindingContext.
            masterBindingSource.CurrentChanged += follow;
            masterBindingSource.ListChanged += delegate { follow(null, EventArgs.Empty); };
            managedControl.BindingContextChanged += follow;
            // Registering under listPath is what lets the master hand this CurrencyManager out for
            // the path.
            managers[listPath] = source.CurrencyManager;
        }

        /// <summary>
        /// Stores the field's descriptor; fields marked external, or any field in an external
        /// business, become read-only before colours are applied.
        /// </summary>
        public void SetFieldProperties(GenericFieldDescriptor descriptor)
        {
            if (!IsDesignMode)
            {
                fieldDescriptor = descriptor;
                if (fieldDescriptor != null)
                {
                    if (fieldDescriptor.IsExternalFields || isExternalBusiness)
                    {
                        Enabled = false;
                    }
                }
                SetControlBehavior();
            }
        }


        #endregion


        #region Internal members

        internal static Padding Margin
        {
            get { return new Padding(2); }
        }

        /// <summary>
        /// Read lazily from the settings; stays null, and is read again on the next call, when the
        /// settings are missing or leave it unset.
        /// </summary>
        internal string NullString
        {
            get
            {
                if (nullString == null)
                {
                    if (behavoirSettings != null && !behavoirSettings.General.NullString.IsNull)
                    {
                        nullString = behavoirSettings.General.NullString.Value;
                    }
                }
                return nullString;
            }
        }
        internal string NullNumeric
        {
            get
            {
                if (nullNumeric == null)
                {
                    if (behavoirSettings != null && !behavoirSettings.General.NullNumeric.IsNull)
                    {
                        nullNumeric = behavoirSettings.General.NullNumeric.Value;
                    }
                }
                return nullNumeric;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Picks colours in order of priority: key field (enabled or disabled set), then an enabled
        /// non-nullable field, and for all other cases the general enabled or disabled set.
        /// </summary>
        private void SetControlBehavior()
        {
            if (!IsDesignMode)
            {
                GeneralBehavior general = behavoirSettings.General;
                if (fieldDescriptor != null)
                {
                    if (fieldDescriptor.KeyField)
                    {
                        if (enabled)
                        {
                            SetControlColor(general.FontKeyFieldEnabled, general.ForeColorKeyFieldEnabled, general.BackColorKeyFieldEnabled);
                        }
                        else
                        {
                            SetControlColor(general.FontKeyFieldDisabled, general.ForeColorKeyFieldDisabled, general.BackColorKeyFieldDisabled);
                        }
                    }
                    else
                    {
                        if (!fieldDescriptor.Nullable)
                        {
                            if (enabled)
                            {
                                SetControlColor(general.FontNotNullField, general.ForeColorNotNullField, general.BackColorNotNullField);
                            }
                            else
                            {
                                SetControlBehaviorGeneric();
                            }
                        }
                        else
                        {
                            SetControlBehaviorGeneric();
                        }
                    }
                }
                else
                {
                    SetControlBehaviorGeneric();
                }
            }
        }

        /// <summary>
        /// Each part applies only when the setting has a value; controls exposing an Appearance get
        /// their colours there, and check editors never get a back colour.
        /// </summary>
        private void SetControlColor(BehaviorValue<Font> behaviorFont, BehaviorValue<Color> behaviorForeColor, BehaviorValue<Color> behaviorBackColor)
        {
            IProvidesAppearance providesAppearance = managedControl as IProvidesAppearance;
            if (!behaviorFont.IsNull)
            {
                managedControl.Font = behaviorFont.Value;
            }
            if (!behaviorForeColor.IsNull)
            {
                if (providesAppearance != null)
                    providesAppearance.Appearance.ForeColor = behaviorForeColor.Value;
                else
                    managedControl.ForeColor = behaviorForeColor.Value;

            }
            if (!(managedControl is AlrilixCheckEdit))
            {
                if (!behaviorBackColor.IsNull)
                {
                    if (providesAppearance != null)
                        providesAppearance.Appearance.BackColor = behaviorBackColor.Value;
                    else
                        managedControl.BackColor = behaviorBackColor.Value;
                }
            }
        }

        private void SetControlBehaviorGeneric()
        {
            if (enabled)
            {
                SetControlColor(behavoirSettings.General.FontEnabled, behavoirSettings.General.ForeColor, behavoirSettings.General.BackColor);
            }
            else
            {
                SetControlColor(behavoirSettings.General.FontDisabled, behavoirSettings.General.ForeColorDisabled, behavoirSettings.General.BackColorDisabled);
            }
        }

        public BehaviorSettings GetBehavoirSetting()
        {
            Connection connection = null;
            InfoSystem infoSystem = null;
            if (ParentUI != null)
            {
                connection = ParentUI.ConnectionInstance;
                infoSystem = ParentUI.InfoSystemInstance;
            }
            return BehaviorLocalCache.GetBehavior(connection, infoSystem);

        }

        /// <summary>
        /// Reads Value from controls that expose it; any other control yields null, so its snapshot
        /// and current value always compare equal.
        /// </summary>
        private object GetControlValue()
        {
            object value = null;
            IProvidesValue providesValue = managedControl as IProvidesValue;
            if (providesValue != null)
            {
                value = providesValue.Value;
            }
            if (managedControl is AlrilixCheckEdit)
            {
                if (providesValue != null)
                {
                    value = providesValue.Value;
                }
            }
            return value;
        }

        /// <summary>
        /// Returns the nearest ancestor implementing the interface, or null at the top of the
        /// chain.
        /// </summary>
        private static IUserInterface FindParentIUserInterface(Control parent)
        {
            IUserInterface iui = null;
            if (parent != null)
            {
                if (parent is IUserInterface)
                    iui = parent as IUserInterface;
                else
                {
                    iui = FindParentIUserInterface(parent.Parent);
                }
            }
            return iui;
        }

        private static IUserInterfaceEventHandler FindParentIUserInterfaceEventHandler(Control parent)
        {
            IUserInterfaceEventHandler iui = null;
            if (parent != null)
            {
                if (parent is IUserInterfaceEventHandler)
                    iui = parent as IUserInterfaceEventHandler;
                else
                {
                    iui = FindParentIUserInterfaceEventHandler(parent.Parent);
                }
            }
            return iui;
        }

        /// <summary>
        /// Returns true only when the form allows cancelling and the value differs from the
        /// snapshot; the caller marks the key handled with it.
        /// </summary>
        private bool Undo()
        {
            bool handled = false;
            if (ParentUI != null)
            {
                if (ParentUI.StateFormManager != null)
                {
                    if (ParentUI.StateFormManager.CanCancelEdit)
                    {
                        if (IsValueChanged)
                        {
                            suspendEvents = true;
                            // Concatenation turns a null snapshot into an empty string, so a field
                            // that started empty is cleared.
                            managedControl.Text = string.Empty + originalValue;
                            suspendEvents = false;
                            ParentUI.StateFormManager.CancelEdit();
                            handled = true;

                        }
                    }
                }
            }
            return handled;
        }

        /// <summary>
        /// Only controls bound on their default property subscribe to document changes.
        /// </summary>
        internal void AddChangedDocumentHandler()
        {
            if (IsDefaultPropertyBound)
            {
                AddChangedDocumentHandler(managedControl);
            }
        }
        /// <summary>
        /// For grid columns the editor component is the control that gets the handler; a
        /// non-control editor becomes null and is skipped.
        /// </summary>
        internal void AddChangedDocumentHandler(UltraGridColumn column)
        {
            AddChangedDocumentHandler(column.EditorComponent as Control);
        }

        private void AddChangedDocumentHandler(Control control)
        {
            IDecimalSettingDependent decimalSettingDependentControl = control as IDecimalSettingDependent;
            if (decimalSettingDependentControl != null && decimalSettingDependentControl.NumericFormat.NumericType == AlrilixNumericTypes.NULL)
            {
                if (ParentUI != null && ParentUI.BusinessStateFullInstance != null)
                {
                    ParentUI.BusinessStateFullInstance.ChangedDocument += decimalSettingDependentControl.ChangedDocumentEventhandler;
                }
            }
        }
        #endregion
        #region ObsoleteCode

        /// <summary>
        /// Puts the current item of every binding into edit through IEditableObject; skipped while
        /// the business state is loading, for non-Alrilix or embedded controls, and in the
        /// visualisation state.
        /// </summary>
        public void BeginEdit()
        {
            if (IsDesignMode) return;

            if (ParentUI != null && ParentUI.BusinessStateFullInstance != null && ParentUI.BusinessStateFullInstance.StateManager.IsLoading)
                return;

            IAlrilixControl iAlrilixControl = managedControl as IAlrilixControl;
            if (iAlrilixControl == null || iAlrilixControl.IsEmbedded)
                return;

            if (ParentUI != null && ParentUI.StateFormManager != null)
            {
                if (ParentUI.StateFormManager.CurrentState != null)
                {
                    if (ParentUI.StateFormManager.CurrentState != FormState.VISUALIZATION)
                    {
                        foreach (Binding binding in managedControl.DataBindings)
                        {
                            // Position -1 means the list has no current item, so there is nothing
                            // to begin editing.
                            if (binding.BindingManagerBase != null && binding.BindingManagerBase.Position != -1)
                            {
                                if (binding.BindingManagerBase.Current != null)
                                {
                                    var editable = binding.BindingManagerBase.Current as IEditableObject;
                                    if (editable != null)
                                    {
                                        editable.BeginEdit();
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// An event-handler form of StateFormManagerCancelEdit, usable as a delegate; unlike that
        /// method it reads StateFormManager without a null check.
        /// </summary>
        public void OnCancelEdit(object sender, EventArgs e)
        {
            if (IsDesignMode) return;
            if (ParentUI != null && ParentUI.StateFormManager.CanCancelEdit)
            {
                ParentUI.StateFormManager.CancelEdit();
            }
        }

        #endregion

    }
}
