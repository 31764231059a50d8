/*
 * Drives the grids that show a tuple node of the situation tree: one grid holds the tuple's rows,
 * a one-row grid below it holds the column totals, and a third grid shows a chart node.
 * SetTupleTag and SetChartTag run when a tree node is selected. They rebind a grid only when the
 * previous selection does not share the chart id. Column layout is then applied either by the
 * grids' InitializeLayout handlers or directly, and the ...EventRaised flags record which path
 * ran. Edits in the tuple grid are pushed into the bound Tuple and then into TupleTotals. The
 * totals grid copies the tuple grid's column widths and horizontal scroll by matching column
 * indexes. F8 on a totals cell switches a linked total between its computed value and a manually
 * entered value, and the form-wide isInUnlinkingStateEditMode flag tracks which one is active.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
//ATTENZIONE!!!! NON METTERE L'ALIAS SU UNA LIBRERIA DI INFRAGISTICS
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using BelriVel.Framework;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.XBRL.BS;
using XBRLObjects = BelriVel.eFiscali.XBRL.Objects;
using INSituationBS = BelriVel.eFiscali.XBRL.BS.INSituationBS;

using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.BaseControls;

namespace BelriVel.eFiscali.XBRL.UI
{
    public partial class INSituationForm
    {
        #region Methods - Node Tuple
        //serve per caricare tutti i dati della riga
        private void SetTupleTag(INSituationBS.INSituationNode node)
        {
            // Resolves the tuple to display: the node itself when it is a tuple, otherwise its
            // parent when the node is a member of a tuple.
            INSituationBS.INSituationNode tupleTemp = null;
            if (node.IsTuple())
                tupleTemp = node;
            else if (node.BelongToTuple())
                tupleTemp = (INSituationBS.INSituationNode)node.ParentNode;

            // Both flags are cleared before rebinding. Assigning a DataSource raises the grids'
            // InitializeLayout handlers, which apply the layout and set these flags back to true.
            // When no rebinding happens, the flags stay false and the layout is applied directly
            // below.
            initializeTupleLayoutEventRaised = false;
            initializeTupleTotalsLayoutEventRaised = false;

            bool loadDataSourceTuple = true;

            // Rebinding is skipped when the previously selected node shares this node's chart id
            // and sat inside a tuple. Moving between members of the same tuple therefore keeps the
            // grid rows and any pending edits.
            if ((treeNodesController.PreviousSelectedNode != null) &&
                (node.HasTheSameChartId(treeNodesController.PreviousSelectedNode)) &&
                ((INSituationBS.INSituationNode)treeNodesController.PreviousSelectedNode.ParentNode).IsTuple())
            {
                loadDataSourceTuple = false;
            }

            if (loadDataSourceTuple)
            {
                //Svuoto la datasource dei totali
                alrilixGridTupleTotals.DataSource = null;

                //riempo il datasource con i rowTuple
                alrilixGridTuple.DataSource = tupleTemp.ToTuple();

                // The totals grid was emptied above and is bound again only after the tuple grid
                // has its rows. Both grids are therefore built from the same tuple node.
                EnableInputTupleValues();

                alrilixGridTupleTotals.DataSource = tupleTemp.GetTupleTotalsRow();
            }

            //verifico se lanciare il setColumnsLayout
            if (!initializeTupleLayoutEventRaised)
            {
                //Imposto per ogni colonna le informazioni sulle tag caricandole dal tupleTemp
                SetTupleColumnsLayout(node);
                // Activates the column that matches the selected node and puts it into edit mode.
                SetCurrentTupleCell(node);
            }

            if (!initializeTupleTotalsLayoutEventRaised)
            {
                SetTupleTotalsColumnsLayout();
            }
            
            // Shows the tuple node's own value in the description box, whether or not the grids
            // were rebound.
            alrilixTextTagDescription7.Value = tupleTemp.Value;

            // Order matters: SetTupleTotalsVisibility reads alrilixGridTuple.Visible, so the tuple
            // grid's visibility must be set first.
            SetTupleVisibility();
            SetTupleTotalsVisibility();
        }

        private void SetTupleVisibility()
        {
            // The grid is hidden when every column is hidden. A band with zero columns also gives
            // 0 == 0 and hides the grid.
            if (alrilixGridTuple.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(p => p.Hidden).Count() ==
                alrilixGridTuple.DisplayLayout.Bands[0].Columns.Count)
            {
                alrilixGridTuple.Visible = false;
            }
            else
            {
                alrilixGridTuple.Visible = true;
            }
        }

        private void SetTupleTotalsVisibility()
        {
            var tupleTotal = (XBRLObjects.INSituationRows.TupleTotals)alrilixGridTupleTotals.DataSource;
            // With no totals data source bound, the current visibility of the totals grid is left
            // as it is.
            if (tupleTotal != null)
            {
                if (tupleTotal.TotalCellCount() == 0)
                {
                    alrilixGridTupleTotals.Visible = false;
                }
                else
                {
                    // Totals are shown only when there is at least one total cell and the tuple
                    // grid above them is visible.
                    if (alrilixGridTuple.Visible)
                    {
                        alrilixGridTupleTotals.Visible = true;
                    }
                    else
                    {
                        alrilixGridTupleTotals.Visible = false;
                    }
                }
            }
        }

        #endregion

        #region Layout Tuple Render Methods
        /// <summary>
        /// Runs from the InitializeLayout handler. It lays out the columns for
        /// treeNodesController.SelectedNode, not for a node passed in.
        /// </summary>
        private void InitializeTupleLayout()
        {
            //Layout Grid degli Item
            alrilixGridTuple.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
            alrilixGridTuple.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            alrilixGridTuple.DisplayLayout.Override.RowSizing = RowSizing.AutoFixed;
            alrilixGridTuple.DisplayLayout.Override.DefaultRowHeight = 30;
            alrilixGridTuple.DrawFilter = new UltraGridDrawFilter();
            alrilixGridTuple.DisplayLayout.Scrollbars = Scrollbars.Default;

            SetTupleColumnsLayout(treeNodesController.SelectedNode);
            SetCurrentTupleCell(treeNodesController.SelectedNode);
        }

        /// <summary>
        /// Sets each column's visibility, editor, alignment and width from the CellTag that the
        /// bound Tuple holds for the column key.
        /// </summary>
        private void SetTupleColumnsLayout(INSituationBS.INSituationNode node)
        {
            INSituationBS.INSituationNode childNode = null;
            // Turned off for the loop so that width changes made here do not reach
            // alrilixGridTuple_AfterColPosChanged and get copied onto the totals grid. It is
            // turned back on at the end.
            synchronizeTotalColPos = false;
            foreach (UltraGridColumn tempColumn in alrilixGridTuple.DisplayLayout.Bands[0].Columns)
            {
                XBRLObjects.INSituationRows.Tuple rowTagTuple = (XBRLObjects.INSituationRows.Tuple)alrilixGridTuple.DataSource;
                XBRLObjects.INSituationRows.CellTag cellTag = rowTagTuple.RetrieveCellTag(tempColumn.Key);
                // When the tuple itself is selected, a tuple that is not in XBRL hides all
                // columns. Otherwise each column follows the InXbrl flag of the child whose
                // absolute tag name equals the column key. A column with no matching child keeps
                // its current Hidden state.
                if (node.IsTuple())
                {
                    if (!node.InXbrl)
                    {
                        tempColumn.Hidden = true;
                    }
                    else
                    {
                        childNode = node.FindChildByAbsoluteTagName(tempColumn.Key);
                        if (childNode != null)
                            tempColumn.Hidden = !childNode.InXbrl;

                    }
                }
                else
                {
                    // When a member node is selected, visibility comes from the CellTag instead.
                    if (cellTag != null)
                        tempColumn.Hidden = !cellTag.GetInXbrl();
                }

                if (cellTag != null)
                {
                    // The editor is built from the CellTag, and numeric tags are right-aligned.
                    // Columns with no CellTag keep their default editor and alignment.
                    tempColumn.Editor = CreateCellEditor(cellTag);

                    if (cellTag.IsNumber())
                    {
                        tempColumn.CellAppearance.TextHAlign = HAlign.Right;
                    }
                }

                // Every column gets the same width of 120. Column widths in the totals grid are
                // set to match.
                tempColumn.Header.Column.Width = 120;
            }
            synchronizeTotalColPos = true; 
        }
        #endregion

        #region Layout Tuple Total Render Methods
        private void alrilixGridTupleTotals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            InitializeTupleTotalsLayout();
            // The flag is set after the layout so that SetTupleTag does not lay out the totals
            // columns a second time.
            initializeTupleTotalsLayoutEventRaised = true;
        }

        private void InitializeTupleTotalsLayout()
        {
            //Layout Grid degli Item
            alrilixGridTupleTotals.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
            alrilixGridTupleTotals.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            alrilixGridTupleTotals.DisplayLayout.Override.RowSizing = RowSizing.AutoFixed;
            alrilixGridTupleTotals.DisplayLayout.Override.DefaultRowHeight = 30;
            // Auto-sizing is off and the user cannot resize these columns. Their widths are only
            // set in code or copied from the tuple grid.
            alrilixGridTupleTotals.DisplayLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.None;
            alrilixGridTupleTotals.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            alrilixGridTupleTotals.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            alrilixGridTupleTotals.DisplayLayout.Bands[0].Override.AllowColSizing = AllowColSizing.None;
            // Without headers, the single totals row lines up directly under the tuple grid's
            // columns.
            alrilixGridTupleTotals.DisplayLayout.Bands[0].ColHeadersVisible = false;
            alrilixGridTupleTotals.DrawFilter = new UltraGridDrawFilter();

            SetTupleTotalsColumnsLayout();
        }

        private void SetTupleTotalsColumnsLayout()
        {
            // Same visibility, editor and alignment rules as the tuple grid, taken from the
            // CellTags of the bound TupleTotals. Each column's first-row cell is then styled by
            // SetTupleTotalsCell.
            var rowTotal = (XBRLObjects.INSituationRows.TupleTotals)alrilixGridTupleTotals.DataSource;
            foreach (UltraGridColumn tempColumn in alrilixGridTupleTotals.DisplayLayout.Bands[0].Columns)
            {
                var cellTag = rowTotal.RetrieveCellTag(tempColumn.Key);
                if (cellTag != null)
                {
                    tempColumn.Hidden = !cellTag.GetInXbrl();
                    tempColumn.Editor = CreateCellEditor(cellTag);

                    if (cellTag.IsNumber())
                    {
                        tempColumn.CellAppearance.TextHAlign = HAlign.Right;
                    }
                }

                tempColumn.Header.Column.Width = 120;

                if (cellTag != null)
                    SetTupleTotalsCell(tempColumn, cellTag);
            }
        }

        private void SetTupleTotalsCell(UltraGridColumn col, XBRLObjects.INSituationRows.CellTag cellTag)
        {
            // Nothing is styled when the totals grid has no rows. Only row 0 is ever styled.
            if (alrilixGridTupleTotals.Rows.Count() <= 0)
                return;

            UltraGridRow rowTemp = alrilixGridTupleTotals.Rows[0];

            // Colours a total cell by its link state. For example, a tuple-total tag with an
            // internal linked chart that is linked becomes light gray and disabled. The same tag
            // unlinked becomes green-yellow and editable. An external linked chart with an item
            // code becomes magenta, and one without an item code becomes yellow. A total with no
            // linked chart is also yellow and disabled.
            if (cellTag.IsTupleTotal())
            {
                if (cellTag.HasLinkedChart())
                {
                    if (!cellTag.IsLinkedChartExternal())
                    {
                        if (cellTag.IsLinked())
                            SetTupleTotalCellAsLinked(rowTemp.Cells[col.Key]);
                        else
                            SetTupleTotalCellAsUnlinked(rowTemp.Cells[col.Key]);
                    }
                    else
                    {
                        if (cellTag.IsItemCodeEmpty())
                            SetTupleTotalCell(rowTemp.Cells[col.Key]);
                        else
                            SetTupleTotalCellAsExternalLinked(rowTemp.Cells[col.Key]);
                    }
                }
                else
                {
                    SetTupleTotalCell(rowTemp.Cells[col.Key]);
                }
            }
            else
            {
                // Cells that are not tuple totals stay read-only and keep their default
                // appearance.
                rowTemp.Cells[col.Key].Activation = Activation.NoEdit;
            }

            // The CellTag is stored on the cell last. The F7, F8 and AfterCellActivate handlers
            // read it back from ActiveCell.Tag.
            rowTemp.Cells[col.Key].Tag = cellTag;
        }

        private void SetTupleTotalCell(UltraGridCell cell)
        {
            // Yellow marks a plain computed total or an external link with no item code.
            cell.Activation = Activation.Disabled;
            cell.Appearance.BackColor = System.Drawing.Color.Yellow;
            cell.ActiveAppearance.BackColor = System.Drawing.Color.Yellow;
        }

        private void SetTupleTotalCellAsLinked(UltraGridCell cell)
        {
            // Light gray marks a total whose value comes from an internal linked chart.
            cell.Activation = Activation.Disabled;
            cell.Appearance.BackColor = System.Drawing.Color.LightGray;
            cell.ActiveAppearance.BackColor = System.Drawing.Color.LightGray;
        }

        private void SetTupleTotalCellAsUnlinked(UltraGridCell cell)
        {
            // Green-yellow is the only state among these that allows editing. F8 uses it for a
            // linked total switched to manual entry.
            cell.Activation = Activation.AllowEdit;
            cell.Appearance.BackColor = System.Drawing.Color.GreenYellow;
            cell.ActiveAppearance.BackColor = System.Drawing.Color.GreenYellow;
        }

        private void SetTupleTotalCellAsExternalLinked(UltraGridCell cell)
        {
            // Magenta marks a total linked to an external chart with an item code.
            cell.Activation = Activation.Disabled;
            cell.Appearance.BackColor = System.Drawing.Color.Magenta;
            cell.ActiveAppearance.BackColor = System.Drawing.Color.Magenta;
        }

        /// <summary>
        /// Allows editing again and resets Appearance. ActiveAppearance is not touched and keeps
        /// any back colour set earlier.
        /// </summary>
        private void ResetTupleTotalCellAppearance(UltraGridCell cell)
        {
            cell.Activation = Activation.AllowEdit;
            cell.Appearance.Reset();
        }

        private void ShowDialogInfoTupleTotalCell()
        {
            // Opens a modal info dialog for the active totals cell. The dialog is filled only when
            // that cell carries a CellTag.
            InSituationInfoItemForm form = new InSituationInfoItemForm();

            var cellTag = (XBRLObjects.INSituationRows.CellTag)alrilixGridTupleTotals.ActiveCell.Tag;
            if (cellTag != null)
                form.SetItem(cellTag);
            form.ShowDialog();
        }

        private void ManageLinkedChartTupleTotalCellOnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            // se non è "F8" non faccio nesuna gestione
            if (e.KeyCode != System.Windows.Forms.Keys.F8)
                return;

            // Only totals cells whose CellTag has an internal linked chart respond to F8.
            var cellTag = (XBRLObjects.INSituationRows.CellTag)alrilixGridTupleTotals.ActiveCell.Tag;
            if ((cellTag != null) && (cellTag.HasLinkedChart())
                && !cellTag.IsLinkedChartExternal())
            {
                // Going from linked to manual happens only when the linked item is empty or zero.
                // A linked cell whose item holds a value does not change.
                if (cellTag.IsLinked() && (!isInUnlinkingStateEditMode))
                {
                    if (cellTag.IsLinkedItemEmptyOrZero())
                    {
                        // The unlinking flag is shared by the whole form, not kept per cell. The
                        // next F8 on any eligible cell takes the branch below and relinks.
                        isInUnlinkingStateEditMode = true;
                        SetTupleTotalCellAsUnlinked(alrilixGridTupleTotals.ActiveCell);
                        XBRLObjects.INSituationRows.Tuple tupleRow = (XBRLObjects.INSituationRows.Tuple)(alrilixGridTuple.DataSource);
                        // Pushes pending grid edits into the tuple source before the column total
                        // is recomputed.
                        tupleRow.UpdateSource();


                        //Aggiorno i totali sulla tupleTotal
                        var cellKey = alrilixGridTuple.DisplayLayout.Bands[0].Columns[alrilixGridTupleTotals.ActiveCell.Column.Index].Key;
                        var cell1 = tupleRow.RetrieveCellTag(cellKey);
                        var tupleTotal = (XBRLObjects.INSituationRows.TupleTotals)alrilixGridTupleTotals.DataSource;
                        // Recomputes the column total for the cell now in manual mode, passing
                        // true and a value of 0.
                        tupleTotal.UpdateColumnTotal(tupleRow, cell1, true, 0);

                        return;
                    }
                }
                else
                {
                    // Relinking: the manual value is cleared, and the cell shows the recomputed
                    // figure. For a totalizable tag that is the column total, otherwise the tag's
                    // calculated value. When the linked item is empty, the cell shows DBNull.
                    isInUnlinkingStateEditMode = false;
                    cellTag.SetTagValue(null);
                    if (!cellTag.IsLinkedItemEmpty())
                    {
                        if (XBRLObjects.INSituationRows.TupleTotals.IsTotalizable(cellTag))
                            alrilixGridTupleTotals.ActiveCell.Value = cellTag.CalculateTupleColumnTotal();
                        else
                            alrilixGridTupleTotals.ActiveCell.Value = cellTag.CalculateTagValue();
                    }
                    else
                        alrilixGridTupleTotals.ActiveCell.Value = DBNull.Value;

                    SetTupleTotalCellAsLinked(alrilixGridTupleTotals.ActiveCell);
                }
            }
        }
        #endregion

        #region Events - TupleTotals
        private void alrilixGridTupleTotals_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys are ignored when no totals cell is active, so the methods called below can use
            // ActiveCell.
            if (alrilixGridTupleTotals.ActiveCell != null)
            {
                // Shift+F7 shows the info dialog. F8 is handled with any modifier, because
                // Shift+F8 fails the F7 test above.
                if (e.Shift && e.KeyCode == Keys.F7)
                {
                    ShowDialogInfoTupleTotalCell();
                    return;
                }

                if (e.KeyCode == Keys.F8)
                {
                    ManageLinkedChartTupleTotalCellOnKeyDown(e);
                }
            }
        }

        private void alrilixGridTupleTotals_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Copies every committed totals cell value into its CellTag.
            UpdateCellTag(e.Cell);
        }

        private void alrilixGridTupleTotals_CellChange(object sender, CellEventArgs e)
        {
            // Runs on each change made in a totals cell's editor and moves the form state to
            // editing and then to validated.
            StateFormManager.Editing();

            StateFormManager.Validated();
        }

        private void alrilixGridTupleTotals_AfterCellActivate(object sender, EventArgs e)
        {
            // Cells without a CellTag in Tag leave the status bar as it was.
            XBRLObjects.INSituationRows.CellTag cellTag = alrilixGridTupleTotals.ActiveCell.Tag as XBRLObjects.INSituationRows.CellTag;
            if (cellTag == null)
                return;

            SetF8StatusBarDescription(cellTag);
        }
        #endregion

        private void SetCurrentTupleCell(INSituationBS.INSituationNode node)
        {
            UltraGridColumn col = null;

            // A member node activates the column keyed by its absolute tag name, and the tuple
            // node activates the first column. Any other node activates nothing.
            if (node.BelongToTuple())
            {
                col = alrilixGridTuple.DisplayLayout.Bands[0].Columns[node.AbsoluteTagName];
            }
            else if (node.IsTuple())
            {
                col = alrilixGridTuple.DisplayLayout.Bands[0].Columns[0];
            }

            // Edit mode is entered on the first row only when the target column is visible and the
            // grid has rows.
            if ((col != null) &&
                (!col.Hidden) &&
                (alrilixGridTuple.DisplayLayout.Rows.Count > 0))
            {
                UltraGridRow row = alrilixGridTuple.DisplayLayout.Rows[0];
                alrilixGridTuple.ActiveRow = row;

                alrilixGridTuple.ActiveCell = row.Cells[col.Key];

                alrilixGridTuple.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
        }

        #region Events - Tuple
        private void alrilixGridTuple_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            InitializeTupleLayout();

            // Setting this after the layout tells SetTupleTag that columns and the current cell
            // are already set.
            initializeTupleLayoutEventRaised = true;
        }

        private void alrilixGridTuple_CellChange(object sender, CellEventArgs e)
        {
            StateFormManager.Editing();

            StateFormManager.Validated();
        }

        private void alrilixGridTuple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F7 shows the column info dialog, but only when a cell is active.
            if ((alrilixGridTuple.ActiveCell != null) && (e.Shift && e.KeyCode == Keys.F7))
            {
                ShowDialogInfoTupleColumn();
            }
        }

        private void alrilixGridTuple_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Selects the whole content on entering edit mode, so typing replaces the old value.
            alrilixGridTuple.ActiveCell.SelectAll();
        }

        private void alrilixGridTuple_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // Ignored while SetTupleColumnsLayout is adjusting columns.
            if (!synchronizeTotalColPos)
                return;

            // Copies the width of the first affected tuple column to the totals column at the same
            // index, so both grids stay aligned.
            if (alrilixGridTupleTotals.DisplayLayout.Bands[0].Columns.Count > 0)
                alrilixGridTupleTotals.DisplayLayout.Bands[0].Columns[e.ColumnHeaders[0].Column.Index].Width = e.ColumnHeaders[0].Column.Width;
        }

        private void alrilixGridTuple_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Copies the tuple grid's horizontal scroll position to the totals grid.
            if(alrilixGridTupleTotals.DisplayLayout.Bands[0].Columns.Count > 0)
                alrilixGridTupleTotals.DisplayLayout.ColScrollRegions[0].Position = e.ColScrollRegion.Position;
        }

        private void alrilixGridTupleTotals_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Setting a scroll position raises the other grid's scroll event. The lock stops these
            // calls from looping, and the sender checks move only the grid that did not raise the
            // event.
            if (_lockScrollTupleEvent)
                return;

            _lockScrollTupleEvent = true;
            if (!alrilixGridTupleTotals.Equals(sender))
                alrilixGridTupleTotals.DisplayLayout.ColScrollRegions[0].Position = e.ColScrollRegion.Position;

            if (!alrilixGridTuple.Equals(sender))
                alrilixGridTuple.DisplayLayout.ColScrollRegions[0].Position = e.ColScrollRegion.Position;
            _lockScrollTupleEvent = false;
        }

        private void alrilixGridTuple_AfterCellUpdate(object sender, CellEventArgs e)
        {
            XBRLObjects.INSituationRows.Tuple tupleRow = (XBRLObjects.INSituationRows.Tuple)(alrilixGridTuple.DataSource);
            var cell = tupleRow.RetrieveCellTag(e.Cell.Column.Key);
            // Only numeric cells affect totals. Other edits stop here.
            if ((cell != null) && cell.IsNumber())
            {
                //Aggiorno la source per completare il calcolo dei totali della tupleTable
                tupleRow.UpdateSource();

                //Aggiorno i totali sulla tupleTotal
                var tupleTotal = (XBRLObjects.INSituationRows.TupleTotals)alrilixGridTupleTotals.DataSource;
                // The last argument is the typed value only for the add-row. For example, entering
                // 150 in the add-row passes 150m, while editing an existing row or leaving the
                // add-row cell empty passes 0.
                tupleTotal.UpdateColumnTotal(tupleRow, cell, false, e.Cell.Row.IsAddRow && e.Cell.Value != null && e.Cell.Value != DBNull.Value ? Convert.ToDecimal(e.Cell.Value) : 0);
            }
        }

        private void alrilixGridTuple_AfterRowsDeleted(object sender, EventArgs e)
        {
            // After a delete, the totals are rebuilt from the rows that remain in the tuple.
            var tupleRow = (XBRLObjects.INSituationRows.Tuple)alrilixGridTuple.DataSource;
            var tupleTotal = (XBRLObjects.INSituationRows.TupleTotals)alrilixGridTupleTotals.DataSource;
            tupleTotal.UpdateRowTotals(tupleRow);
        }
        #endregion

        #region Methods - Chart
        /// <summary>
        /// Follows the same pattern as SetTupleTag for chart nodes, with one grid and no totals
        /// grid.
        /// </summary>
        private void SetChartTag(INSituationBS.INSituationNode node)
        {
            initializeChartLayoutEventRaised = false;

            // A chart node is used as it is. A column of a chart gives its parent. Any other node
            // in a chart gives its grandparent.
            INSituationBS.INSituationNode chartTemp = null;
            if (node.IsChart())
                chartTemp = node;
            else if (node.BelongToChart())
                if (node.IsColumn())
                    chartTemp = (INSituationBS.INSituationNode)node.ParentNode;
                else
                    chartTemp = (INSituationBS.INSituationNode)((INSituationBS.INSituationNode)node.ParentNode).ParentNode;

            // The chart grid is rebound only when the previously selected node has a different
            // chart id. Edits survive moves within one chart.
            if (!chartTemp.HasTheSameChartId(treeNodesController.PreviousSelectedNode))
            {
                //riempo il datasource con i rowTuple
                alrilixGridChart.DataSource = chartTemp.ToChart();

                EnableInputChartValues();
            }

            //verifico se lanciare il setColumnsLayout
            if (!initializeChartLayoutEventRaised)
            {
                //Imposto per ogni colonna le informazioni sulle tag caricandole dal chartTemp
                SetChartColumnsLayout(node);
                // Runs only when rebinding did not already apply the layout through the chart
                // grid's InitializeLayout handler.
                SetCurrentChartCell(node);
            }

            alrilixTextTagDescription6.Value = chartTemp.Value;

            SetChartVisibility();
        }

        private void SetChartVisibility()
        {
            // Same rule as SetTupleVisibility: the chart grid is hidden when all of its columns,
            // or zero columns, are hidden.
            if (alrilixGridChart.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(p => p.Hidden).Count() ==
                alrilixGridChart.DisplayLayout.Bands[0].Columns.Count)
            {
                alrilixGridChart.Visible = false;
            }
            else
            {
                alrilixGridChart.Visible = true;
            }
        }
        #endregion
    }
}
