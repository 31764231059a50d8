/*
 * Shows a bound collection of behavior entries in a single-band grid, where each row's Inherit
 * flag decides whether its Value can be edited. A derived control first calls
 * InizializeBehaviorGrid to bind the data, lay out the columns and hook the grid events, and may
 * then call SetValueColumnEditorControl to replace the Value editor. Each time a row becomes
 * active or a cell is edited, the Value cell's editability is recomputed, and cell edits are then
 * passed on to CellUpdate subscribers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelriVel.Framework.BehaviorUI
{
    /// <summary>
    /// Render lìelenco delle Proprietà
    /// </summary>
    [ToolboxItem(false)]
    public partial class BehaviorListControl : UserControl
    {       
                
        /// <summary>
        /// Backing delegate for CellUpdate. It is null while nobody is subscribed.
        /// </summary>
        private EventHandler collectionCellUpdate;

        /// <summary>
        /// Initializes a new instance of the <see cref="BehaviorListControl"/> class.
        /// </summary>
        public BehaviorListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inizializes the Grid Proeprty.
        /// </summary>
        /// <typeparam name="T">Collection Type Generic</typeparam>
        /// <param name="collection">refer collection</param>
        protected void InizializeBehaviorGrid<T>(T collection)
        {
            // Does nothing if either is null. The column keys below must exist on the bound item
            // type.
            if (behaviorGrid != null && collection != null)
            {
                Infragistics.Win.UltraWinGrid.UltraCombo ultraComboBaseId = new Infragistics.Win.UltraWinGrid.UltraCombo();
                ultraComboBaseId.DataSource = typeof(InheritBaseId).GetEnumNames();
                Infragistics.Win.UltraWinGrid.UltraCombo ultraComboElementId = new Infragistics.Win.UltraWinGrid.UltraCombo();
                ultraComboElementId.DataSource = typeof(InheritElementId).GetEnumNames();
                // The columns only exist once the data source is bound, so this must come before
                // any column setting below.
                behaviorGrid.DataSource = collection;
                behaviorGrid.DisplayLayout.Bands[0].Columns["BaseId"].Hidden = true;
                behaviorGrid.DisplayLayout.Bands[0].Columns["ValueName"].Hidden = true;
                behaviorGrid.DisplayLayout.Bands[0].Columns["ElementId"].Header.VisiblePosition = 0;
                behaviorGrid.DisplayLayout.Bands[0].Columns["ElementId"].Header.Caption = "Name";
                behaviorGrid.DisplayLayout.Bands[0].Columns["IsNull"].Header.Caption = "Ignora";
                behaviorGrid.DisplayLayout.Bands[0].Columns["Inherit"].Header.Caption = "Eredita";
                behaviorGrid.DisplayLayout.Bands[0].Columns["InheritBaseId"].Header.Caption = "Categaria di Eredità";
                behaviorGrid.DisplayLayout.Bands[0].Columns["InheritElementId"].Header.Caption = "Elemento Ereditato";
                // The entry name and the inheritance category are shown but cannot be typed into.
                behaviorGrid.DisplayLayout.Bands[0].Columns["ElementId"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                behaviorGrid.DisplayLayout.Bands[0].Columns["InheritBaseId"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                behaviorGrid.DisplayLayout.Bands[0].Columns["InheritElementId"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                behaviorGrid.DisplayLayout.Bands[0].Columns["ElementId"].Width = 150;
                behaviorGrid.DisplayLayout.Bands[0].Columns["Value"].Width = 100;
                behaviorGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(behaviorGrid_AfterCellUpdate);
                behaviorGrid.AfterRowActivate += new EventHandler(behaviorGrid_AfterRowActivate);
            }
            }

        void behaviorGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Applies the Inherit rule as soon as a row is selected, so the Value lock is right
            // before any edit.
            CellValueActivation(behaviorGrid.ActiveRow.Cells["Inherit"]);
            }

        void behaviorGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The rule runs before subscribers are notified, so by then the Value cell's
            // activation already matches the new Inherit value.
            CellValueActivation(e.Cell);
            OnCellUpdate(sender, e);
        }
        
        /// <summary>
        /// Only acts on the Inherit column (the key match ignores case); every other cell is
        /// skipped. The Value cell changed is the one in the grid's active row, not necessarily in
        /// the row of the given cell.
        /// </summary>
        private void CellValueActivation(Infragistics.Win.UltraWinGrid.UltraGridCell cell)
        {
            if (string.Compare(cell.Column.Key, "Inherit", true) == 0)
            {
                // Only a boxed true locks Value. False or any other value, such as DBNull, makes
                // it editable.
                if (cell.Value.Equals(true))
                {
                    behaviorGrid.ActiveRow.Cells["Value"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;                    
                }
                else
                {
                    behaviorGrid.ActiveRow.Cells["Value"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;                    
                }
            }
        }

        /// <summary>
        /// Sets the editor of the value column.
        /// </summary>
        /// <param name="editoControl">Editor</param>
        protected void SetValueColumnEditorControl(Control editoControl)
        {
            // Before InizializeBehaviorGrid has bound data the column does not exist, so a call
            // made that early silently does nothing.
            if (behaviorGrid.DataSource != null)    
            {
                behaviorGrid.DisplayLayout.Bands[0].Columns["Value"].EditorComponent = editoControl;
            }
        }

        /// <summary>
        /// Occurs when collection cell update.
        /// </summary>
        public event EventHandler CellUpdate
        {
            add
            {
                EventHandler localEventHanlder;
                EventHandler eventHanlderInstance;
                do 
                {
                    // Lock-free subscribe: take a snapshot, build the combined delegate, and store
                    // it only if the field still holds the snapshot. If another thread changed the
                    // field in the meantime, the loop retries.
                    localEventHanlder = collectionCellUpdate;
                    eventHanlderInstance = (EventHandler)Delegate.Combine(localEventHanlder, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref collectionCellUpdate, eventHanlderInstance, localEventHanlder) != localEventHanlder);
            }            
            remove
            {
                EventHandler localEventHanlder;
                EventHandler eventHanlderInstance;
                do 
                {
                    // Same compare-and-swap loop as add. Removing the last handler sets the field
                    // back to null.
                    localEventHanlder = collectionCellUpdate;
                    eventHanlderInstance = (EventHandler)Delegate.Remove(localEventHanlder, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref collectionCellUpdate, eventHanlderInstance, localEventHanlder) != localEventHanlder);
            }
        }

        /// <summary>
        /// Raises the <see cref="CellUpdate"/>.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The sender passed in is the grid, and the event args are the grid's CellEventArgs.
            if (collectionCellUpdate != null)
            {
                collectionCellUpdate(sender, e);    
            }
        }
    }
}
