// Stand-in for Infragistics NetAdvantage UltraWinEditors: each editor is the nearest WinForms control, holding,
// showing and returning its Value; entering/leaving it is its edit mode, with Infragistics' edit-mode hooks.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>An editor's bindings write its value back when it is validated only if it differs from their data (.NET writes
    /// back only a value changed since the binding set it; Mono's Binding writes every one, an untouched empty field too).</summary>
    internal static class UnchangedValues
    {
        public static void Validating(Control editor, Action validating)
        {
            System.Collections.Generic.List<Binding> held = new System.Collections.Generic.List<Binding>();
            foreach (Binding binding in editor.DataBindings)
            {
                if (binding.DataSourceUpdateMode != DataSourceUpdateMode.OnValidation || !binding.IsBinding || binding.BindingManagerBase.Position < 0) continue;
                PropertyDescriptor data = binding.BindingManagerBase.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, true);
                PropertyDescriptor shown = TypeDescriptor.GetProperties(editor).Find(binding.PropertyName, true);
                // a bare value (no data member) is never written back (.NET's Binding has no field to set; Mono's fails on it)
                if (binding.BindingMemberInfo.BindingField.Length > 0 && (data == null || shown == null || Convert.ToString(data.GetValue(binding.BindingManagerBase.Current)) != Convert.ToString(shown.GetValue(editor)))) continue;
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                held.Add(binding);
            }
            try { validating(); }
            finally { foreach (Binding binding in held) binding.DataSourceUpdateMode = DataSourceUpdateMode.OnValidation; }
        }
    }

    /// <summary>The base of the text editors.</summary>
    public abstract class TextEditorControlBase : TextBox
    {
    }

    public class UltraTextEditor : TextEditorControlBase, ISupportInitialize, IProvidesEmbeddableEditor
    {
        private object value;
        private EditorWithText editor;

        /// <summary>The text editor working on this text box.</summary>
        public EmbeddableEditorBase Editor { get { return editor ?? (editor = new EditorWithText(this)); } }

        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor { get { return Editor; } }

        public System.Windows.Forms.ScrollBars Scrollbars
        {
            get { return ScrollBars; }
            set { ScrollBars = value; }
        }

        public void CloseEditorButtonDropDowns()
        {
            foreach (EditorButton button in ButtonsRight)
            {
                DropDownEditorButton dropDown = button as DropDownEditorButton;
                if (dropDown != null) dropDown.CloseUp();
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            BeforeExitEditModeEventArgs args = new BeforeExitEditModeEventArgs(false, true);
            if (BeforeExitEditMode != null) BeforeExitEditMode(this, args);
            if (args.Cancel) e.Cancel = true;
            UnchangedValues.Validating(this, () => base.OnValidating(e));
        }

        public event BeforeExitEditModeEventHandler BeforeExitEditMode;

        public UltraTextEditor()
        {
            Appearance = new Appearance();
            ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right, b => OnEditorButtonClick(new EditorButtonEventArgs(b, this)));
        }

        public AppearanceBase Appearance { get; set; }
        public EditorButtonsCollection ButtonsRight { get; private set; }
        public bool Nullable { get; set; }

        /// <summary>Border of the editor: None shows no border, the other styles a single line.</summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private UIElementBorderStyle borderStyle;
        public string NullText { get; set; }
        public bool IsInEditMode { get { return Focused; } }
        public bool AlwaysInEditMode { get; set; }

        public virtual object Value
        {
            get { return value ?? (Text.Length == 0 && Nullable ? null : Text); }
            set { this.value = null; Text = Convert.ToString(value); this.value = value is string || value == null || value == DBNull.Value ? null : value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (value != null && Text != Convert.ToString(value)) value = null;
            base.OnTextChanged(e);
            if (!initializing) OnValueChanged(EventArgs.Empty); // the designer's text is no edit: no ValueChanged between BeginInit and EndInit
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;

        protected virtual void OnValueChanged(EventArgs args) { if (ValueChanged != null) ValueChanged(this, args); }
        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e) { if (EditorButtonClick != null) EditorButtonClick(this, e); }
        protected virtual void OnBeforeEnterEditMode(CancelEventArgs args) { if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, args); }
        protected virtual void OnAfterEnterEditMode(EventArgs args) { if (AfterEnterEditMode != null) AfterEnterEditMode(this, args); }
        protected virtual void OnAfterExitEditMode(EventArgs args) { if (AfterExitEditMode != null) AfterExitEditMode(this, args); }
        protected virtual void OnBeginInit() { }
        protected virtual void OnEndInit() { }

        protected override void OnEnter(EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            OnBeforeEnterEditMode(args);
            base.OnEnter(e);
            if (!args.Cancel) OnAfterEnterEditMode(EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            OnAfterExitEditMode(EventArgs.Empty);
        }

        private bool initializing;
        void ISupportInitialize.BeginInit() { initializing = true; OnBeginInit(); }
        void ISupportInitialize.EndInit() { initializing = false; OnEndInit(); }
    }

    /// <summary>A combo that shows the display texts of its items (or of its data source) and returns the selected data value.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize, IProvidesEmbeddableEditor
    {
        /// <summary>The stand-in editors have no embeddable editor of their own: derived controls provide theirs.</summary>
        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor { get { return null; } }

        private readonly ValueListItemsCollection items;
        private ValueList valueList;
        private DropDownStyle dropDownStyle;
        private object pendingValue;

        public UltraComboEditor()
        {
            Appearance = new Appearance();
            valueList = new ValueList();
            items = valueList.ValueListItems;
            items.Changed += delegate { FillItems(); };
            ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right, b => OnEditorButtonClick(new EditorButtonEventArgs(b, this)));
            if (DropDownStyle == Infragistics.Win.DropDownStyle.DropDownList) base.DropDownStyle = ComboBoxStyle.DropDownList; // a derived editor's fixed style (a list: no text box, whose keys would clear the selection)
        }

        public AppearanceBase Appearance { get; set; }
        public EditorButtonsCollection ButtonsRight { get; private set; }
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        public bool SyncWithCurrencyManager { get; set; }

        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }

        /// <summary>True: leaving the combo with a text that is no item's is refused.</summary>
        public bool LimitToList { get; set; }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (LimitToList && Text.Length > 0 && SelectedIndex < 0) e.Cancel = true;
            base.OnValidating(e);
        }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public bool IsInEditMode { get { return Focused; } }

        /// <summary>The items; data bound, an item for each row of the data source (its value member's value, its display text).</summary>
        public new ValueListItemsCollection Items
        {
            get
            {
                if (DataSource == null) return valueList.ValueListItems;
                ValueListItemsCollection rows = new ValueListItemsCollection();
                foreach (object row in base.Items) rows.Add(new ValueListItem(FilterItemOnProperty(row, ValueMember), GetItemText(row)) { ListObject = row });
                return rows;
            }
        }

        public ValueListSortStyle SortStyle
        {
            get { return sortStyle; }
            set { sortStyle = value; FillItems(); }
        }
        private ValueListSortStyle sortStyle;

        public ValueList ValueList
        {
            get { return valueList; }
            set { valueList = value ?? new ValueList(); valueList.ValueListItems.Changed += delegate { FillItems(); }; FillItems(); }
        }

        public new virtual DropDownStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set { dropDownStyle = value; base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new ValueListItem SelectedItem
        {
            get { return DataSource == null ? base.SelectedItem as ValueListItem : ItemOfList(base.SelectedItem); }
            // data bound: the row of the item's value (not through Value, which a derived editor may set through SelectedItem)
            set { if (DataSource == null) base.SelectedItem = value; else if (value == null) SelectedIndex = -1; else SelectedValue = value.DataValue; }
        }

        /// <summary>The selected item's data value (the value member of the selected row when data bound).</summary>
        public virtual object Value
        {
            get
            {
                if (DataSource != null) return SelectedIndex < 0 ? null : SelectedValue;
                ValueListItem item = base.SelectedItem as ValueListItem;
                if (item != null) return item.DataValue;
                return DropDownStyle == Infragistics.Win.DropDownStyle.DropDownList || Text.Length == 0 ? pendingValue : Text;
            }
            set
            {
                if (DataSource != null)
                {
                    if (value == null || value == DBNull.Value) SelectedIndex = -1; else SelectedValue = value;
                    return;
                }
                ValueListItem item = valueList.FindByDataValue(value);
                if (item == null && value != null)
                {
                    foreach (ValueListItem candidate in valueList.ValueListItems)
                    {
                        if (Convert.ToString(candidate.DataValue) == Convert.ToString(value)) { item = candidate; break; }
                    }
                }
                pendingValue = item == null ? value : null;
                base.SelectedItem = item;
                if (item == null && value != null && base.DropDownStyle != ComboBoxStyle.DropDownList) Text = Convert.ToString(value);
            }
        }

        public void DataBind()
        {
            RefreshItems();
        }

        /// <summary>Removes the items and the text.</summary>
        public void Clear()
        {
            valueList.ValueListItems.Clear();
            Text = string.Empty;
        }

        private ValueListItem ItemOfList(object row)
        {
            if (row == null) return null;
            return new ValueListItem(SelectedValue, GetItemText(row)) { ListObject = row };
        }

        private void FillItems()
        {
            if (DataSource != null) return;
            object selected = base.SelectedItem;
            BeginUpdate();
            base.Items.Clear();
            System.Collections.Generic.List<ValueListItem> sorted = new System.Collections.Generic.List<ValueListItem>(valueList.ValueListItems);
            if (sortStyle != ValueListSortStyle.None) sorted.Sort((a, b) => string.Compare(a.DisplayText, b.DisplayText, StringComparison.CurrentCulture) * (sortStyle == ValueListSortStyle.Descending ? -1 : 1));
            foreach (ValueListItem item in sorted) base.Items.Add(item);
            if (selected != null && base.Items.Contains(selected)) base.SelectedItem = selected;
            EndUpdate();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (settingDataSource) return; // the first row ComboBox selects for a new data source is no value change
            OnValueChanged(EventArgs.Empty);
            OnSelectionChanged(EventArgs.Empty);
        }

        private bool settingDataSource;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            settingDataSource = true;
            // the editor selects nothing in a new data source (ComboBox selects its first row): the form's SelectedIndex = 0 is a value change
            try { base.OnDataSourceChanged(e); SelectedIndex = -1; } finally { settingDataSource = false; }
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;
        public event EditorButtonEventHandler EditorButtonClick;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;

        protected virtual void OnValueChanged(EventArgs args) { if (ValueChanged != null) ValueChanged(this, args); }
        protected virtual void OnSelectionChanged(EventArgs args) { if (SelectionChanged != null) SelectionChanged(this, args); }
        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e) { if (EditorButtonClick != null) EditorButtonClick(this, e); }
        protected virtual void OnBeforeEnterEditMode(CancelEventArgs args) { if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, args); }
        protected virtual void OnAfterEnterEditMode(EventArgs args) { if (AfterEnterEditMode != null) AfterEnterEditMode(this, args); }
        protected virtual void OnAfterExitEditMode(EventArgs args) { if (AfterExitEditMode != null) AfterExitEditMode(this, args); }
        protected virtual void OnBeginInit() { }
        protected virtual void OnEndInit() { }

        protected override void OnEnter(EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            OnBeforeEnterEditMode(args);
            base.OnEnter(e);
            if (!args.Cancel) OnAfterEnterEditMode(EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            OnAfterExitEditMode(EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { OnBeginInit(); }
        void ISupportInitialize.EndInit() { OnEndInit(); }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize, IProvidesEmbeddableEditor
    {
        /// <summary>The stand-in editors have no embeddable editor of their own: derived controls provide theirs.</summary>
        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor { get { return null; } }

        public UltraCheckEditor() { Appearance = new Appearance(); }

        public new AppearanceBase Appearance { get; set; }
        public EditCheckStyle Style { get; set; }
        public bool Nullable { get; set; }
        public bool IsInEditMode { get { return Focused; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        /// <summary>True, false, or DBNull when indeterminate.</summary>
        public object CheckedValue
        {
            get { return CheckState == CheckState.Indeterminate ? (object)DBNull.Value : Checked; }
            set
            {
                if (value == null || value == DBNull.Value) CheckState = Nullable ? CheckState.Indeterminate : CheckState.Unchecked;
                else CheckState = Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked; // as .NET's Checked: Mono's raises no CheckStateChanged
            }
        }

        public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;
        public event CheckEditor.AfterCheckStateChangedHandler AfterCheckStateChanged;
        public event EventHandler CheckedValueChanged;

        protected virtual void OnCheckedValueChanged() { if (CheckedValueChanged != null) CheckedValueChanged(this, EventArgs.Empty); }
        protected virtual void OnBeginInit() { }
        protected virtual void OnEndInit() { }

        protected override void OnClick(EventArgs e)
        {
            if (BeforeCheckStateChanged != null)
            {
                CancelEventArgs args = new CancelEventArgs();
                BeforeCheckStateChanged(this, args);
                if (args.Cancel) return;
            }
            base.OnClick(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            if (!initializing) OnCheckedValueChanged(); // the designer's check state is no edit: no CheckedValueChanged between BeginInit and EndInit
            if (AfterCheckStateChanged != null) AfterCheckStateChanged(this, e);
        }

        private bool initializing;
        void ISupportInitialize.BeginInit() { initializing = true; OnBeginInit(); }
        void ISupportInitialize.EndInit() { initializing = false; OnEndInit(); }
    }

    /// <summary>The base of the editors that take an input mask.</summary>
    public abstract class UltraWinEditorMaskedControlBase : TextBox
    {
        /// <summary>The selected length; the text typed may be shorter than the mask it is measured on (no negative length).</summary>
        public new int SelectionLength { get { return base.SelectionLength; } set { base.SelectionLength = Math.Max(0, value); } }
    }

    /// <summary>A text box that accepts a number (integer, double or decimal) and returns it as Value.</summary>
    public abstract class UltraNumericEditorBase : UltraWinEditorMaskedControlBase, ISupportInitialize, IProvidesEmbeddableEditor
    {
        /// <summary>The stand-in editors have no embeddable editor of their own: derived controls provide theirs.</summary>
        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor { get { return Editor; } }

        private bool nullable = true;

        protected UltraNumericEditorBase()
        {
            Appearance = new Appearance();
            TextAlign = HorizontalAlignment.Right;
            ButtonsRight = new EditorButtonsCollection(this, DockStyle.Right, b => OnEditorButtonClick(new EditorButtonEventArgs(b, this)));
        }

        public AppearanceBase Appearance { get; set; }
        public EditorButtonsCollection ButtonsRight { get; private set; }
        public string MaskInput { get; set; }
        public string FormatString { get; set; }
        public char PromptChar { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        public bool CustomPromptChar { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public virtual bool Nullable { get { return nullable; } set { nullable = value; } }
        public string NullText { get; set; }
        public bool IsInEditMode { get { return Focused; } }

        protected abstract Type ValueType { get; }

        private EditorWithMask editor;

        /// <summary>The mask editor working on this text box.</summary>
        public EditorWithMask Editor { get { return editor ?? (editor = new EditorWithMask(this)); } }

        protected object ValueObject
        {
            get { return ParsedValue; }
            set { ParsedValue = value; }
        }

        protected virtual object GetValue() { return ValueObject; }
        protected virtual void SetValue(object newVal) { ValueObject = newVal; }

        /// <summary>The number typed, or null (DBNull when not nullable gives 0) when empty or not a number.</summary>
        protected object ParsedValue
        {
            get
            {
                string text = Text.Trim();
                decimal number;
                if (text.Length == 0 || !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                    return nullable ? null : Convert.ChangeType(0, ValueType);
                return Convert.ChangeType(number, ValueType);
            }
            set
            {
                if (value == null || value == DBNull.Value) { Text = string.Empty; return; }
                IFormattable formattable = value as IFormattable;
                Text = formattable != null && FormatString != null ? formattable.ToString(FormatString, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnValueChanged(EventArgs.Empty);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            UnchangedValues.Validating(this, () => base.OnValidating(e));
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
            bool allowed = char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || format.NegativeSign.IndexOf(e.KeyChar) >= 0
                || (ValueType != typeof(int) && format.NumberDecimalSeparator.IndexOf(e.KeyChar) >= 0);
            if (!allowed) e.Handled = true;
            base.OnKeyPress(e);
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;

        protected virtual void OnValueChanged(EventArgs args) { if (ValueChanged != null) ValueChanged(this, args); }
        protected virtual void OnEditorButtonClick(EditorButtonEventArgs e) { if (EditorButtonClick != null) EditorButtonClick(this, e); }
        protected virtual void OnBeforeEnterEditMode(CancelEventArgs args) { if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, args); }
        protected virtual void OnAfterEnterEditMode(EventArgs args) { if (AfterEnterEditMode != null) AfterEnterEditMode(this, args); }
        protected virtual void OnAfterExitEditMode(EventArgs args) { if (AfterExitEditMode != null) AfterExitEditMode(this, args); }
        protected virtual void OnBeginInit() { }
        protected virtual void OnEndInit() { }

        protected override void OnEnter(EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            OnBeforeEnterEditMode(args);
            base.OnEnter(e);
            if (!args.Cancel) OnAfterEnterEditMode(EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            OnAfterExitEditMode(EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { OnBeginInit(); }
        void ISupportInitialize.EndInit() { OnEndInit(); }
    }

    public class UltraNumericEditor : UltraNumericEditorBase
    {
        public NumericType NumericType { get; set; }

        protected override Type ValueType
        {
            get { return NumericType == NumericType.Integer ? typeof(int) : NumericType == NumericType.Double ? typeof(double) : typeof(decimal); }
        }

        public virtual object Value
        {
            get { return GetValue(); }
            set { SetValue(value); }
        }
    }

    /// <summary>A decimal editor; derived editors may convert the value through GetValue/SetValue.</summary>
    public class UltraCurrencyEditor : UltraNumericEditorBase
    {
        protected override Type ValueType { get { return typeof(decimal); } }

        public object Value
        {
            get { return GetValue(); }
            set { SetValue(value); }
        }
    }

    /// <summary>A date picker whose Value may also be null (shown blank).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize, IProvidesEmbeddableEditor
    {
        /// <summary>The stand-in editors have no embeddable editor of their own: derived controls provide theirs.</summary>
        EmbeddableEditorBase IProvidesEmbeddableEditor.Editor { get { return null; } }

        private bool isNull;

        public UltraDateTimeEditor()
        {
            Appearance = new Appearance();
            Format = DateTimePickerFormat.Short;
            // a date picked from the calendar (Mono's drop-down raises neither OnDropDown nor OnCloseUp; picking the picker's own date changes nothing)
            System.Reflection.FieldInfo calendar = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (calendar != null) ((MonthCalendar)calendar.GetValue(this)).DateSelected += delegate { Unempty(); };
        }

        public AppearanceBase Appearance { get; set; }
        public bool Nullable { get; set; }
        public string NullText { get; set; }
        /// <summary>The picker always holds a whole date: nothing partial is selected or typed.</summary>
        public int SelectionLength { get; set; }
        public bool IsDateValid { get { return true; } }
        public string FormatString { get { return blanked ? shownCustomFormat : CustomFormat; } set { ShowBlank(false); CustomFormat = value; Format = DateTimePickerFormat.Custom; ShowBlank(isNull); } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public char PromptChar { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public void ResetDisplayStyle() { DisplayStyle = EmbeddableElementDisplayStyle.Default; }
        public void ResetDropDownButtonDisplayStyle() { DropDownButtonDisplayStyle = ButtonDisplayStyle.Always; }
        public void ResetSpinButtonDisplayStyle() { SpinButtonDisplayStyle = SpinButtonDisplayStyle.None; }

        /// <summary>"{date}" shows the short date, "{date} {time}" the date and the time.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                ShowBlank(false);
                System.Globalization.DateTimeFormatInfo format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
                if (value != null && value.Contains("{time}"))
                {
                    CustomFormat = value.Contains("{date}") ? format.ShortDatePattern + " " + format.ShortTimePattern : format.ShortTimePattern;
                    Format = DateTimePickerFormat.Custom;
                }
                else
                {
                    Format = DateTimePickerFormat.Short;
                }
                ShowBlank(isNull);
            }
        }
        private string maskInput;

        // a null value shows blank (as Infragistics shows it), not the picker's date: a format of one space, the own one kept
        private bool blanked;
        private DateTimePickerFormat shownFormat;
        private string shownCustomFormat;

        private void ShowBlank(bool blank)
        {
            if (blank == blanked) return;
            blanked = blank;
            if (blank) { shownFormat = Format; shownCustomFormat = CustomFormat; CustomFormat = " "; Format = DateTimePickerFormat.Custom; }
            // being typed into: the short date as a custom format, as Mono recreates the picker's handle (losing the focus) when its Format changes
            else if (Focused && shownFormat == DateTimePickerFormat.Short) CustomFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            else { CustomFormat = shownCustomFormat; Format = shownFormat; }
            Invalidate(); // Mono's picker repaints when its Format changes, not its CustomFormat (kept Custom once typed into: the date stayed shown)
        }
        public bool IsInEditMode { get { return Focused; } }

        public new object Value
        {
            get { return isNull ? null : (object)base.Value; }
            set
            {
                // a date before the picker's first one (a row's DateTime.MinValue, no date yet) shows blank as an empty one
                if (value == null || value == DBNull.Value || Convert.ToDateTime(value) < MinDate)
                {
                    bool changed = !isNull && !initializing; // an empty editor set empty again (a binding pushing its null row value), or emptied by its EndInit, is no change
                    isNull = true;
                    ShowBlank(true);
                    if (changed) OnValueChanged(EventArgs.Empty);
                    return;
                }
                isNull = false;
                ShowBlank(false);
                base.Value = Convert.ToDateTime(value);
            }
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { Value = value; }
        }

        // an empty editor the user types into, or picks a date for from its calendar, shows the picker's date, its value from then on
        private void Unempty()
        {
            if (!isNull) return;
            isNull = false;
            ShowBlank(false);
            OnValueChanged(EventArgs.Empty);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            UnchangedValues.Validating(this, () => base.OnValidating(e));
        }

        // typing, as the {date} mask takes it: the digits fill the date's parts in the order shown (the culture's short date), day and month
        // of two digits, the year of four, from the part selected (clicked) or else the first; a separator ends a part early. Each digit sets
        // the date typed so far (the picker's own parts where none, or none valid, is typed yet), so a day is not refused for the picker's month.
        // Mono's picker types into its selected part only, which it keeps to itself (GetSelectedPartIndex, SelectPart).
        private static readonly System.Reflection.MethodInfo selectedPart = typeof(DateTimePicker).GetMethod("GetSelectedPartIndex", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        private static readonly System.Reflection.MethodInfo selectPart = typeof(DateTimePicker).GetMethod("SelectPart", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        private int typedPart = -1, typedDay, typedMonth, typedYear;
        private string typedDigits;

        // a letter per part of the picker: a run of one letter of its format, or a separator (shown by a blank)
        private string PartLetters()
        {
            string format = Format == DateTimePickerFormat.Custom ? CustomFormat : CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            System.Text.StringBuilder letters = new System.Text.StringBuilder();
            for (int i = 0; i < format.Length; i++)
                if ("HMdghmsty".IndexOf(format[i]) < 0) letters.Append(' ');
                else if (i == 0 || format[i - 1] != format[i]) letters.Append(format[i]);
            return letters.ToString();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool digit = char.IsDigit(e.KeyChar);
            string letters = PartLetters();
            int part = selectedPart == null ? -1 : (int)selectedPart.Invoke(this, null);
            bool timePart = part >= 0 && part < letters.Length && "dMy ".IndexOf(letters[part]) < 0; // typed as Mono types it
            if (selectPart == null || timePart || !digit && !(char.IsPunctuation(e.KeyChar) && typedPart >= 0)) { typedPart = -1; base.OnKeyPress(e); return; }
            e.Handled = true;
            if (!digit) { if (typedDigits.Length > 0) NextTypedPart(); return; }
            if (isNull) { Unempty(); letters = PartLetters(); part = -1; }
            if (part < 0 || part != typedPart)
            {
                if (part < 0 || part >= letters.Length || "dMy".IndexOf(letters[part]) < 0) part = letters.IndexOfAny("dMy".ToCharArray());
                if (part < 0) return;
                selectPart.Invoke(this, new object[] { part });
                typedPart = part;
                typedDigits = string.Empty;
                typedDay = typedMonth = typedYear = 0;
            }
            typedDigits += e.KeyChar;
            int typed = int.Parse(typedDigits);
            if (letters[part] == 'd') typedDay = typed; else if (letters[part] == 'M') typedMonth = typed; else typedYear = typed;
            DateTime shown = base.Value;
            int year = typedYear >= MinDate.Year && typedYear <= MaxDate.Year ? typedYear : shown.Year;
            int month = typedMonth > 0 && typedMonth <= 12 ? typedMonth : shown.Month, day = typedDay > 0 && typedDay <= 31 ? typedDay : shown.Day;
            base.Value = new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month))).Add(shown.TimeOfDay);
            if (typedDigits.Length == (letters[part] == 'y' ? 4 : 2)) NextTypedPart();
        }

        private void NextTypedPart()
        {
            int next = PartLetters().IndexOfAny("dMy".ToCharArray(), typedPart + 1);
            if (next >= 0) selectPart.Invoke(this, new object[] { next });
            typedPart = next;
            typedDigits = string.Empty;
        }

        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;

        protected virtual void OnBeforeEnterEditMode(CancelEventArgs args) { if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, args); }
        protected virtual void OnAfterEnterEditMode(EventArgs args) { if (AfterEnterEditMode != null) AfterEnterEditMode(this, args); }
        protected virtual void OnAfterExitEditMode(EventArgs args) { if (AfterExitEditMode != null) AfterExitEditMode(this, args); }
        protected virtual void OnBeginInit() { }
        protected virtual void OnEndInit() { }

        protected override void OnEnter(EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            OnBeforeEnterEditMode(args);
            base.OnEnter(e);
            if (!args.Cancel) OnAfterEnterEditMode(EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            OnAfterExitEditMode(EventArgs.Empty);
        }

        private bool initializing;
        void ISupportInitialize.BeginInit() { initializing = true; OnBeginInit(); }
        void ISupportInitialize.EndInit() { OnEndInit(); initializing = false; }
    }

    public class UltraPictureBox : PictureBox
    {
        public UltraPictureBox() { Appearance = new Appearance(); }

        public AppearanceBase Appearance { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color BorderShadowColor { get; set; }

        public ScaleImage ScaleImage
        {
            get { return scaleImage; }
            set { scaleImage = value; SizeMode = value == ScaleImage.Never ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom; }
        }
        private ScaleImage scaleImage;

        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }

        /// <summary>Draws the appearance's background image (e.g. a message box's icon) under the image.</summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            Image background = Appearance.ImageBackground as Image;
            if (background != null) pe.Graphics.DrawImage(background, 0, 0, background.Width, background.Height);
            base.OnPaint(pe);
        }
    }
}
