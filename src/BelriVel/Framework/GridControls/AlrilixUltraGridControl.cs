using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Behaviors;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.Navigator;
using BelriVel.Framework.CommonControls;
using BelriVel.Framework.UserInterfaces.BaseForm;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BelriVel.Framework.GridControls
{
    /// <summary>
    /// Griglia del framework: si lega a un membro di una BindingSource master, salva il layout delle colonne,
    /// applica il comportamento (tasti/mouse della GridDataBehavior) o lo inoltra al contenitore (RequestAction),
    /// e offre la navigazione sulle righe per posizione assoluta (colonna NavigatorAbsoluteIndex).
    /// </summary>
    [ToolboxItem(true)]
    [Designer(typeof(Design.AlrilixUltraGridDesigner))]
    public class AlrilixUltraGrid : UltraGrid, IBehaviorImplementation<GridActions, GridColors>
    {
        private const string NavigatorAbsoluteIndex = "NavigatorAbsoluteIndex";

        private BindingSource masterBindingSource;
        private string masterDataMember;
        private DefaultableBoolean isEditable = DefaultableBoolean.Default;
        private GridLayout layout;
        private GridDataBehavior behavior;

        public event RequestActionHandler RequestAction;

        public event SetCellValueOnErrorEventHandler SettingCellValueOnError;

        /// <summary>Cambia la riga corrente (come il navigatore dei dati).</summary>
        public event DataNavigatorCurrentChangedEventHandler DataNavigatorCurrentChanged;

        public AlrilixUltraGrid()
        {
            AfterRowActivate += delegate
            {
                if (DataNavigatorCurrentChanged != null)
                    DataNavigatorCurrentChanged(this);
            };
        }

        [Category("Alrilix"), DefaultValue(false)]
        public bool DisableBehavior { get; set; }

        [Category("Alrilix"), DefaultValue(false)]
        public bool DisableContextMenu { get; set; }

        /// <summary>Salva e ripristina il layout delle colonne per l'utente.</summary>
        [Category("Alrilix"), DefaultValue(false)]
        public bool SaveLayout { get; set; }

        /// <summary>Adatta la larghezza delle colonne al contenuto quando il layout è inizializzato.</summary>
        [Category("Alrilix"), DefaultValue(false)]
        public bool AutoResize { get; set; }

        [Category("Alrilix"), DefaultValue(DefaultableBoolean.Default)]
        public DefaultableBoolean IsEditable
        {
            get { return isEditable; }
            set
            {
                isEditable = value;
                DisplayLayout.Override.AllowUpdate = value;
            }
        }

        [Category("Alrilix"), DefaultValue(null)]
        public BindingSource MasterBindingSource
        {
            get { return masterBindingSource; }
            set { masterBindingSource = value; BindToMaster(); }
        }

        [Category("Alrilix"), DefaultValue(null)]
        public string MasterDataMember
        {
            get { return masterDataMember; }
            set { masterDataMember = value; BindToMaster(); }
        }

        /// <summary>Vero mentre la griglia è in validazione: gli errori di scrittura delle celle si rilanciano.</summary>
        [Browsable(false)]
        public bool IsValidating { get; private set; }

        [Browsable(false)]
        public bool IsLastCellofLastRow
        {
            get
            {
                return ActiveCell != null && ActiveRow != null
                       && ActiveRow.Index == Rows.Count - 1
                       && ActiveCell.Column.Index == ActiveRow.Band.Columns.Count - 1;
            }
        }

        /// <summary>Vero se qualcuno gestisce gli errori di scrittura delle celle.</summary>
        [Browsable(false)]
        public bool ManageSetCellValueOnError
        {
            get { return SettingCellValueOnError != null; }
        }

        /// <summary>Chiede ai gestori di trattare un valore che non si è potuto scrivere nella cella.</summary>
        public bool DoSetCellValueOnError(UltraGridCell cell, ref object value)
        {
            SetCellValueOnErrorEventArgs args = new SetCellValueOnErrorEventArgs();
            args.Cell = cell;
            args.Value = value;
            if (SettingCellValueOnError != null)
                SettingCellValueOnError(this, args);
            value = args.Value;
            return args.Treaty;
        }

        public Control GetEditorControl(string columnKey)
        {
            return DisplayLayout.Bands[0].Columns[columnKey].EditorComponent;
        }

        public void SetEditorControl(string columnKey, Control control)
        {
            DisplayLayout.Bands[0].Columns[columnKey].EditorComponent = control;
        }

        public UltraGridCell GetCellFromPoint(Point point)
        {
            UIElement element = DisplayLayout.UIElement.ElementFromPoint(point);
            return element == null ? null : element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
        }

        /// <summary>Attiva la cella della colonna indicata nella riga indicata della banda (tabella) indicata.</summary>
        public void ActivateCell(string columnName, string tableName, int rowNumber)
        {
            foreach (UltraGridRow row in Rows)
            {
                if ((string.IsNullOrEmpty(tableName) || row.Band.Key == tableName) && row.Index == rowNumber)
                {
                    ActiveRow = row;
                    if (row.Band.Columns.Exists(columnName))
                        ActiveCell = row.Cells[columnName];
                    return;
                }
            }
        }

        #region Editor delle colonne

        /// <summary>Controllo di modifica adatto al campo (per tipo di dato; elenco per i campi enumerati).</summary>
        public static Control GetControlFromField(GenericFieldDescriptor field)
        {
            EnumeratedFieldDescriptor enumerated = field as EnumeratedFieldDescriptor;
            if (enumerated != null)
                return new AlrilixComboBox(enumerated);
            switch (field.Type)
            {
                case AlrilixDbTypes.AlrilixBool:
                    return new AlrilixCheckEdit(field);
                case AlrilixDbTypes.AlrilixShort:
                    return new AlrilixShortEdit(field);
                case AlrilixDbTypes.AlrilixInt:
                case AlrilixDbTypes.AlrilixLong:
                    return new AlrilixIntEdit(field);
                case AlrilixDbTypes.AlrilixDecimal:
                case AlrilixDbTypes.AlrilixMoney:
                case AlrilixDbTypes.AlrilixQuantity:
                    return new AlrilixDecimalEdit(field);
                case AlrilixDbTypes.AlrilixDate:
                case AlrilixDbTypes.AlrilixDateTime:
                case AlrilixDbTypes.AlrilixTimeStamp:
                    return new AlrilixDateTimeEdit(field);
                case AlrilixDbTypes.AlrilixTime:
                    return new AlrilixTimeEdit(field);
                case AlrilixDbTypes.AlrilixInterval:
                    return new AlrilixIntervalEdit(field);
                default:
                    return new AlrilixTextEdit(field);
            }
        }

        /// <summary>Imposta intestazione ed editor della colonna dal descrittore del campo.</summary>
        public static void SetColumnProperty(UltraGridColumn column, GenericFieldDescriptor field)
        {
            column.Header.Caption = field.LabelDescription;
            column.EditorComponent = GetControlFromField(field);
        }

        /// <summary>Editor della colonna del campo nella banda dell'elemento (tabella) indicato.</summary>
        public Control GetEditorControlFromBindingInfo(string fieldName, string elementName)
        {
            foreach (UltraGridBand band in DisplayLayout.Bands)
                if ((string.IsNullOrEmpty(elementName) || band.Key == elementName) && band.Columns.Exists(fieldName))
                    return band.Columns[fieldName].EditorComponent;
            return null;
        }

        /// <summary>Salva subito il layout delle colonne.</summary>
        public void SaveGridLayout()
        {
            if (layout != null)
                layout.SerializeColumnsInfo();
        }

        #endregion

        #region Navigazione per posizione assoluta

        public UltraGridRow FindRow(int absoluteIndex)
        {
            foreach (UltraGridRow row in Rows)
                if (AbsoluteIndexOf(row) == absoluteIndex)
                    return row;
            return null;
        }

        public void ChangeRow(int absoluteIndex)
        {
            UltraGridRow row = FindRow(absoluteIndex);
            if (row != null)
                ActiveRow = row;
        }

        public int GetCurrentIndex()
        {
            return ActiveRow == null ? -1 : AbsoluteIndexOf(ActiveRow);
        }

        public int First()
        {
            return MoveTo(0);
        }

        public int Last()
        {
            return MoveTo(Rows.Count - 1);
        }

        public int Next()
        {
            return MoveTo(ActiveRow == null ? 0 : ActiveRow.Index + 1);
        }

        public int Previous()
        {
            return MoveTo(ActiveRow == null ? 0 : ActiveRow.Index - 1);
        }

        private int MoveTo(int index)
        {
            if (index >= 0 && index < Rows.Count)
                ActiveRow = Rows[index];
            return GetCurrentIndex();
        }

        private int AbsoluteIndexOf(UltraGridRow row)
        {
            if (row.Band.Columns.Exists(NavigatorAbsoluteIndex))
                return Convert.ToInt32(row.Cells[NavigatorAbsoluteIndex].Value);
            return row.Index;
        }

        #endregion

        #region Comportamento

        public void MakeAction(GridActions action)
        {
            switch (action)
            {
                case GridActions.AddRow:
                case GridActions.InsertRow:
                    // to a BindingSource's member: the list of its current item (Mono's manager of the member keeps the list of the item current when first asked)
                    if (DataSource is BindingSource && !string.IsNullOrEmpty(DataMember))
                        BindingContext[ListBindingHelper.GetList(DataSource, DataMember)].AddNew();
                    else if (DataSource != null)
                        BindingContext[DataSource, DataMember ?? string.Empty].AddNew();
                    break;
                case GridActions.DeleteRow:
                    if (ActiveRow != null)
                        ActiveRow.Delete(true);
                    break;
                case GridActions.NextControl:
                case GridActions.PreviousControl:
                    if (Parent != null)
                        Parent.SelectNextControl(this, action == GridActions.NextControl, true, true, true);
                    break;
            }
        }

        public void SetColor(GridColors where, Color color)
        {
            switch (where)
            {
                case GridColors.BackColorRow:
                    DisplayLayout.Override.RowAppearance.BackColor = color;
                    break;
                case GridColors.BackColorRowAlternate:
                    DisplayLayout.Override.RowAlternateAppearance.BackColor = color;
                    break;
                case GridColors.BackColorNewRow:
                    DisplayLayout.Override.TemplateAddRowAppearance.BackColor = color;
                    break;
                case GridColors.BackColorEnabledCell:
                case GridColors.BackColorEnabledColumn:
                    DisplayLayout.Override.CellAppearance.BackColor = color;
                    break;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            HandleBehavior(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            HandleBehavior(e);
        }

        /// <summary>Col comportamento disabilitato l'evento va al contenitore, altrimenti si applica la GridDataBehavior.</summary>
        private void HandleBehavior(EventArgs e)
        {
            if (DisableBehavior)
            {
                if (RequestAction != null)
                    RequestAction(e);
                return;
            }
            GridDataBehavior gridBehavior = GetBehavior();
            if (gridBehavior == null)
                return;
            KeyEventArgs key = e as KeyEventArgs;
            MakeAction(key != null ? gridBehavior.GetAction(key) : gridBehavior.GetAction((MouseEventArgs)e));
        }

        private GridDataBehavior GetBehavior()
        {
            if (behavior == null)
            {
                IProvidesConnectionInfosystem owner = FindConnectionInfosystem();
                if (owner != null && owner.ConnectionInstance != null)
                    behavior = BehaviorLocalCache.GetBehavior(owner.ConnectionInstance, owner.InfoSystemInstance).GridData;
            }
            return behavior;
        }

        #endregion

        #region Binding, layout e validazione

        private void BindToMaster()
        {
            if (masterBindingSource != null && !string.IsNullOrEmpty(masterDataMember))
                SetDataBinding(masterBindingSource, masterDataMember);
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            SetColumnEditors(e.Layout.Bands[0]); // before the form's InitializeLayout, which formats its columns' editors
            base.OnInitializeLayout(e);
            if (SaveLayout && layout == null && !DesignMode)
                layout = new GridLayout(this, StorageMedia.Registry);
            if (layout != null)
                layout.DeserializeColumnsInfo();
            if (AutoResize)
                foreach (UltraGridBand band in e.Layout.Bands)
                    foreach (UltraGridColumn column in band.Columns)
                        column.PerformAutoResize();
        }

        /// <summary>A cell typed in and written to its row is a change of the form, as its editors' edited and validated values are: a change made only in the grid can be saved.</summary>
        protected override void OnAfterCellUpdate(CellEventArgs e)
        {
            base.OnAfterCellUpdate(e);
            if (ContainsFocus)
                EditedInGrid();
        }

        /// <summary>A row deleted in the grid (its delete key, after the prompt that takes the focus) is a change of the form too: Voci allegati IVA's VAT code link removed.</summary>
        protected override void OnAfterRowsDeleted()
        {
            base.OnAfterRowsDeleted();
            EditedInGrid();
        }

        private void EditedInGrid()
        {
            IUserInterface form = FindForm() as IUserInterface;
            if (form == null || form.StateFormManager == null || !form.StateFormManager.CanEdit)
                return;
            form.StateFormManager.Editing();
            if (form.StateFormManager.CanValidate)
                form.StateFormManager.Validated();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            IsValidating = true;
            try
            {
                base.OnValidating(e);
            }
            finally
            {
                IsValidating = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && layout != null)
            {
                layout.SerializeColumnsInfo();
                layout = null;
            }
            base.Dispose(disposing);
        }

        public override void EndInit()
        {
            base.EndInit();
            SetColumnEditors(DisplayLayout.Bands[0]);
        }

        /// <summary>Le colonne legate ai campi del membro master senza editor prendono quello del campo (GetControlFromField), e la sua descrizione se non hanno intestazione.</summary>
        private void SetColumnEditors(UltraGridBand band)
        {
            IUserInterface form = FindForm() as IUserInterface;
            BindingSource source = masterBindingSource ?? DataSource as BindingSource; // a grid bound by its DataSource and DataMember (the designer's) as one bound to its master
            string member = masterBindingSource != null ? masterDataMember : DataMember;
            if (form == null || source == null || string.IsNullOrEmpty(member))
                return;
            BindingElementInfo element = form.GetBindingElementInfo(source, member);
            foreach (UltraGridColumn column in band.Columns)
            {
                BindingFieldInfo fieldInfo = element[column.Key];
                GenericFieldDescriptor field = column.EditorComponent != null || fieldInfo == BindingFieldInfo.Empty ? null : form.GetFieldDescriptor(fieldInfo);
                if (field == null)
                    continue;
                column.EditorComponent = GetControlFromField(field);
                if (column.Header.Caption == column.Key)
                    column.Header.Caption = field.LabelDescription;
            }
        }

        private IProvidesConnectionInfosystem FindConnectionInfosystem()
        {
            for (Control control = Parent; control != null; control = control.Parent)
            {
                IProvidesConnectionInfosystem owner = control as IProvidesConnectionInfosystem;
                if (owner != null)
                    return owner;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Esce dalla modifica della cella attiva confermandone il valore.
        /// </summary>
        public void ExitEditMode()
        {
            this.PerformAction(UltraGridAction.ExitEditMode, false, false);
        }
    }
}
