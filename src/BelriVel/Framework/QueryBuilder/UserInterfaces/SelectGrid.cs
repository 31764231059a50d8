/*
 * Shows a SelectElementsList as a grid with one visible element column, edited through a
 * ClauseBox, and a fixed edit column whose EditRowBox buttons delete or reorder rows. The list
 * reaches the grid through bindingSource, so the DataElements setter, the swaps in Invert and the
 * ResetItem calls all act on the list the grid displays. Adding and removing are not done here: a
 * drop or a delete click only raises SelectGridRequestAdd or SelectGridRequestRemove, and the
 * subscriber must change DataElements. Moves up and down are applied in place, and the selected
 * row's element is offered as the drag object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

using BelriVel.Framework.GridControls;
using BelriVel.Framework.QueryBuilder;
using static BelriVel.Framework.QueryBuilder.UserInterfaces.DragAndDropManager;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    /// <summary>
    /// SelectGrid
    /// </summary>
    [ToolboxItem(false)]
    public partial class SelectGrid : AlrilixUltraGrid, DragAndDropManager.IDropTarget, IDragSource
    {
        #region private members
        /// <summary>
        /// Backing list for DataElements; null until first read or set, and once set the binding
        /// source's DataSource points at this same list.
        /// </summary>
        private SelectElementsList dataElements;

        /// <summary>
        /// Editor for the Element column, bound to the current row's Element and also refreshed by
        /// bindingSource_CurrentChanged.
        /// </summary>
        private ClauseBox elementEditor;
        /// <summary>
        /// Button editor shown in the Edit column; its EditEvent drives the delete and move
        /// handling below.
        /// </summary>
        private EditRowBox editRowEditor;
        #endregion

        #region public members
        /// <summary>
        /// Raised with a new wrapper when a business element is dropped; the grid itself never adds
        /// it to DataElements.
        /// </summary>
        public SelectGridRequestAddDelegate SelectGridRequestAdd;
        /// <summary>
        /// Raised with the current row on a delete click; taking it out of the list is left to the
        /// subscriber.
        /// </summary>
        public SelectGridRequestRemoveDelegate SelectGridRequestRemove;
        #endregion

        #region Protected members
        /// <summary>
        /// Invokes the delegate only when something is subscribed, so a grid with no subscriber
        /// silently ignores drops.
        /// </summary>
        protected void DoSelectGridRequestAdd(SelectBusinessElement element)
        {
            if (SelectGridRequestAdd != null)
            {
                SelectGridRequestAdd(element);
            }
        }

        protected void DoSelectGridRequestRemove(SelectBusinessElement element)
        {
            if (SelectGridRequestRemove != null)
            {
                SelectGridRequestRemove(element);
            }

        }
        #endregion

        #region Public properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectElementsList DataElements
        {
            get
            {
                // Reading before any assignment creates an empty list through the setter, so the
                // first get also wires the binding source to it.
                if (dataElements == null)
                {
                    this.DataElements = new SelectElementsList();
                }
                return dataElements;
            }
            set
            {
                this.dataElements = value;

                bindingSource.DataSource = dataElements;

                // false tells the grid only the values changed, not the schema, so rows are
                // redrawn without rebuilding columns.
                bindingSource.ResetBindings(false);

            }
        }
        #endregion

        #region Public Constructor
        /// <summary>
        /// Constructor default
        /// </summary>
        public SelectGrid()
        {
            this.AutoResize = false;

            InitializeComponent();

            
            this.DisplayLayout.Scrollbars = Scrollbars.Horizontal;

            elementEditor = new ClauseBox();
            editRowEditor = new EditRowBox();

            editRowEditor.ButtonAddVisible = false;
            // The grid binds to bindingSource instead of the list, so a later DataElements
            // assignment only swaps the source's DataSource.
            this.DataSource = bindingSource;

            this.InitializeLayout += new InitializeLayoutEventHandler(SelectGrid_InitializeLayout);

            bindingSource.CurrentChanged += new EventHandler(bindingSource_CurrentChanged);
            editRowEditor.EditEvent += new EditEventDelegate(editRowEditor_EditEvent);

            this.Resize += new EventHandler(SelectGrid_Resize);

            this.DisableBehavior = true;

        }

        private void SelectGrid_Resize(object sender, EventArgs e)
        {
            if (!this.DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                int BUTTONWIDTH = 25;
                int SCROLL = 22;

                // Aggiorna la larghezza della colonna se ridimensiona il controllo
                int element_width = this.Width - (BUTTONWIDTH * 3) - SCROLL;
                // Example: a 300 pixel wide grid gives 300 - 75 - 22 = 203 for the Element column;
                // any result of zero or less falls back to 10.
                element_width = element_width > 0 ? element_width : 10;
                // Skips resizes that happen before band 0 has any columns, where looking up
                // "Element" would fail.
                if (this.DisplayLayout.Bands[0].Columns.Count > 0)
                {
                    this.DisplayLayout.Bands[0].Columns["Element"].Width = element_width;
                }
            }
           
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Refreshes the grid after the list was changed outside the grid, for example by a request
        /// handler.
        /// </summary>
        public void ResetBindings()
        {
            bindingSource.ResetBindings(false);
        }

        private void editRowEditor_EditEvent(EditEventType type)
        {
            int index;
            
            switch (type)
            {
                case EditEventType.Del:
                    // Passes the current row, which is null when nothing is current; the
                    // subscriber decides whether to remove it.
                    this.DoSelectGridRequestRemove((SelectBusinessElement)bindingSource.Current);
                    break;

                case EditEventType.MoveDown:
                    index = bindingSource.IndexOf(bindingSource.Current);
                    // Needs a row after the current one; with rows A, B, C and B current at index
                    // 1, B and C swap to A, C, B, and MoveNext keeps B selected at index 2.
                    if (index < DataElements.Count && bindingSource.Count > index + 1)
                    {
                        Invert(index, index + 1);
                        bindingSource.MoveNext();

                        // Both positions are reset so the grid repaints the two rows whose
                        // contents were swapped.
                        bindingSource.ResetItem(index);
                        bindingSource.ResetItem(index + 1);

                    }
                    break;

                case EditEventType.MoveUp:
                    index = bindingSource.IndexOf(bindingSource.Current);
                    // Needs a row above; with A, B, C and C current at index 2, B and C swap to A,
                    // C, B, and MovePrevious keeps C selected at index 1.
                    if (index > 0 && index > 0)
                    {
                        Invert(index, index - 1);
                        bindingSource.MovePrevious();

                        bindingSource.ResetItem(index);
                        bindingSource.ResetItem(index - 1);
                    }
                    break;
            }
        }

        private void Invert(int indexA, int indexB)
        {
            // Swaps two entries in place through the list indexer; callers check first that both
            // indices are in range.
            SelectBusinessElement item = DataElements[indexA];
            DataElements[indexA] = DataElements[indexB];
            DataElements[indexB] = item;
        }

        private void bindingSource_CurrentChanged(object sender, EventArgs e)
        {
            SelectBusinessElement selected = (SelectBusinessElement)bindingSource.Current;
            // Current is null when the list is empty, and then the editor keeps its previous
            // value.
            if (selected != null)
            {
                elementEditor.Value  = selected.Element;
            }
            
        }

        private void SelectGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Column setup runs only at run time, so the designer never shows the extra Edit
            // column.
            if (!this.DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                // An unbound column added to band 0 so the loop below configures it together with
                // the bound properties.
                this.DisplayLayout.Bands[0].Columns.Add("Edit", "Edit");
                int BUTTONWIDTH = 25;

                foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
                {
                    column.SortIndicator = SortIndicator.Disabled;
                    column.AllowRowFiltering = DefaultableBoolean.False;
                    column.AllowRowSummaries = AllowRowSummaries.False;
                    column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EmbeddableEditorWithButton;

                    if (column.Key.Equals("Element"))
                    {
                        column.Header.Caption = labelColumnField.Text;
                        column.Header.VisiblePosition = 0;
                        // Example: a 300 pixel wide grid gives 300 - 75 - 2 = 223;
                        // SelectGrid_Resize later recomputes the width with a 22 pixel scrollbar
                        // allowance.
                        column.Width = this.Width - (BUTTONWIDTH * 3) - 2;


                        // The editor is also data-bound to the binding source's Element, so edits
                        // write back to the current row.
                        column.EditorComponent = elementEditor;
                        ((Control)(object)column.EditorComponent).DataBindings.Add("Value", bindingSource, "Element");

                    }
                    else if (column.Key.Equals("Edit"))
                    {
                        column.Header.Caption = labelColumnEdit.Text;
                        column.Header.VisiblePosition = 1;
                        column.Header.Fixed = true;

                        // Three buttons at 25 pixels each, with the width locked so users cannot
                        // resize the column.
                        column.Width = BUTTONWIDTH * 3;
                        column.Header.Column.LockedWidth = true;
                        
                        column.EditorComponent = editRowEditor;

                    }
                    else
                    {
                        // Every other bound property is hidden and moved after the two visible
                        // columns.
                        column.Header.VisiblePosition += 2;
                        column.Hidden = true;
                    }
                }

                // Native drop handling is off; dropped items reach this grid through
                // OnDropTargetNotify instead.
                this.AllowDrop = false;

                this.DisplayLayout.GroupByBox.Hidden = true;
                this.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
                this.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
                this.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;

                this.DisableContextMenu = true;

                
                
            }
        }

        #region DragAndDropManager.Members
        public void OnDropTargetNotify(Object obj)
        {
            // An object of any other non-null type throws InvalidCastException here, while null is
            // ignored below.
            BusinessElement element = (BusinessElement)obj;
            if (element != null)
            {
                // The element is wrapped and handed to the add request instead of inserted, so the
                // list stays unchanged unless a subscriber adds it.
                DoSelectGridRequestAdd(new SelectBusinessElement(element));
            }
        }

        public object DragObject
        {
            get
            {
                // Yields the Element of the current row, or null when no row is current or the
                // current item is null.
                if (bindingSource.Position != -1)
                {
                    if (bindingSource.Current != null)
                    {
                        return ((SelectBusinessElement)bindingSource.Current).Element;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                    return null;
            }
        }
        #endregion
        #endregion
    }
}
