using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.SharedObjects.UI;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.DL;
using MSDN.Html.Editor;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// This typed form represents an header level (parent) form for a particular business table
    /// represented through an instance of the INSituationBS class. 
    /// </summary>
    public partial class INSituationForm : INSituationTypedForm
    {
        #region Chart
        #region internal methods

        /// <summary>
        /// Inizializza il layout associato al controllo grid che rappresenta un Quadro Contabile XBRL.
        /// </summary>
        private void InitializeChartLayout()
        {
            if (alrilixGridChart.DisplayLayout.Bands[0].Columns.Count > 0)
            {
                this.alrilixGridChart.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                this.alrilixGridChart.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
                this.alrilixGridChart.DisplayLayout.Override.RowSelectorWidth = 200;
                this.alrilixGridChart.DisplayLayout.Override.DefaultRowHeight = 30;
                this.alrilixGridChart.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
                this.alrilixGridChart.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                this.alrilixGridChart.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;

                SetChartColumnsLayout(treeNodesController.SelectedNode);
                INSituationRows.Chart chart = (INSituationRows.Chart)alrilixGridChart.DataSource;
                IList<String> headers = chart.RetrieveAllRowHeaders();
                alrilixGridChart.DrawFilter = new UltraGridDrawFilter(headers);
                SetChartCellsLayout();
                SetCurrentChartCell(treeNodesController.SelectedNode);
            }
        }

        /// <summary>
        /// Rende visibile/non visibile le colonne associate al quadro XBRL selezionato dall'utente.
        /// </summary>
        /// <param name="node">Nodo selezionato dall'utente nella TreeView</param>
        private void SetChartColumnsLayout(INSituationBS.INSituationNode node)
        {
            INSituationBS.INSituationNode currentNode = null;
            
            foreach(UltraGridColumn scannedColumn in alrilixGridChart.DisplayLayout.Bands[0].Columns)
            {
                // If it is the chart node the appropriate columns are shown or not
                if (node.IsChart())
                {
                    if (!node.InXbrl)
                    {
                        scannedColumn.Hidden = true;
                    }
                    else
                    {
                        currentNode = node.FindChildByAbsoluteTagName(scannedColumn.Key);
                        if (currentNode != null)
                        {
                            scannedColumn.Hidden = !currentNode.InXbrl;
                        }
                    }
                }

                // If it is a column node and if the parent node, that is the chart node, is InXbrl, the column is shown
                else if (node.IsColumn())
                {
                    if (((INSituationBS.INSituationNode)node.ParentNode).InXbrl)
                    {
                        if (node.AbsoluteTagName == scannedColumn.Key)
                        {
                            scannedColumn.Hidden = !node.InXbrl;
                        }
                    }
                    else
                    {
                        scannedColumn.Hidden = true;
                    }
                }
                // If it is a row node and if the parent node is InXbrl, the node is shown
                else if (((INSituationBS.INSituationNode)node.ParentNode.ParentNode).InXbrl)
                {
                    if (((INSituationBS.INSituationNode)node.ParentNode).AbsoluteTagName == scannedColumn.Key)
                    {
                        scannedColumn.Hidden = !((INSituationBS.INSituationNode)node.ParentNode).InXbrl;
                    }
                }
                // Otherwise, in order to handle the default selection when a TupleRow, TupleColumn or Tuple is InXbrl False
                // all the Chart columns are hidden
                else
                {
                    scannedColumn.Hidden = true;
                }

                // Handling columns width
                scannedColumn.Header.Column.Width = 120;
            }
        }

        private void SetChartCellsLayout()
        {
            int i = 0;
            INSituationRows.Chart chart = (INSituationRows.Chart)alrilixGridChart.DataSource;

            foreach (UltraGridColumn column in alrilixGridChart.DisplayLayout.Bands[0].Columns)
            {
                i = 0;
                // The current Chart column is retrieved through its key
                IList<INSituationRows.CellTag> cellTags = chart.RetrieveCellTags(column.Key);
                foreach (UltraGridRow row in alrilixGridChart.Rows)
                {
                    if (cellTags.Count > i)
                    {
                        //  The current cell tag is retrieved through its index in the scanned cell tag list
                        INSituationRows.CellTag cellTag = cellTags[i];

                        // The appearance of the current cell is set according to its type
                        if (cellTag.HasLinkedChart())
                        {
                            if (!cellTag.IsLinkedChartExternal())
                            {
                                if (cellTag.IsLinked() && !isInUnlinkingStateEditMode)
                                {
                                    SetLinkedCellAppearance(row.Cells[column.Key]);
                                }
                                else
                                {
                                    SetUnlinkedCellAppearance(row.Cells[column.Key]);
                                }
                            }
                            // if the item is linked to an external Chart and the code is valuated with "ND" or is empty, like an unlinked item, is set appearence like UnlinkedtCellAppearance
                            else if (cellTag.IsItemCodeEmpty())
                            {
                                SetUnlinkedCellAppearance(row.Cells[column.Key]);
                            }
                            // if the item is linked to an external Chart and the code is NOT valuated with "ND" or is empty is set appearence like SetExternalLinkedCellAppearance
                            else
                            {
                                SetExternalLinkedCellAppearance(row.Cells[column.Key]);
                            }
                        }
                        else if (cellTag.IsVariationFormula())
                        {
                            if (!cellTag.IsVariationFormulaItemCalculated())
                            {
                                SetLinkedCellAppearance(row.Cells[column.Key]);
                            }
                            else
                            {
                                SetUnlinkedCellAppearance(row.Cells[column.Key]);
                            }
                        }
                        // The Activation property is set to NoEdit for fake cells
                        if (cellTag.IsFake)
                        {
                            row.Cells[column.Key].Activation = Activation.NoEdit;
                        }

                        // The type of the editor is set according to cell tag type
                        row.Cells[column.Key].Editor = CreateCellEditor(cellTag);

                        // The cell is formatted according to CellTag info
                        FormatChartCell(row.Cells[column.Key], cellTag);

                        // Finally the cell tag is assigned as a user defined tag of the current cell
                        row.Cells[column.Key].Tag = cellTag;
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Formatta la cella del Quadro XBRL in base al tipo di dato con cui essa è dichiarata nel Tassonomia XBRL
        /// </summary>
        /// <param name="cell">Cella del ritrovamento in cui sarà visualizzata l'informazione</param>
        /// <param name="cellTag">Informazioni sulla tipologia del dato collegato alla cella</param>
        private void FormatChartCell(UltraGridCell cell, INSituationRows.CellTag cellTag)
        {
            if (cellTag.IsNumber())
            {
                string format = "#,##0.00";
                if (cellTag.IsMonetary())
                {
                    format = "#,##0";
                }

                if ((cell.Value != null) && (cell.Value != DBNull.Value))
                {
                    cell.Value = Decimal.Parse(cell.Value.ToString()).ToString(format);
                }
                cell.Appearance.TextHAlign = HAlign.Right;
            }
        }

        private void alrilixGridChart_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            InitializeChartLayout();

            // Segnala che l'evento InitializeLayout della griglia è già stato gestito
            // (via property initializeChartLayoutEventRaised)
            initializeChartLayoutEventRaised = true;
        }

        /// <summary>
        /// Imposta la cella del Quadro XBRL corrispondente al nodo passato come parametro come cella corrente.
        /// </summary>
        /// <param name="node">Nodo selezionato dall'utente nell'albero</param>
        private void SetCurrentChartCell(INSituationBS.INSituationNode node)
        {
            int row = 0;
            UltraGridColumn col = null;

            if (node.IsChart())
            {
                col = alrilixGridChart.DisplayLayout.Bands[0].Columns[0];
            }
            else if (node.IsColumn())
            {
                col = alrilixGridChart.DisplayLayout.Bands[0].Columns[node.AbsoluteTagName];
            }
            else
            {
                col = alrilixGridChart.DisplayLayout.Bands[0].Columns[((INSituationBS.INSituationNode)node.ParentNode).AbsoluteTagName];
                row = 0;
                INSituationRows.Chart chart = (INSituationRows.Chart)alrilixGridChart.DataSource;
                row = chart.GetCellTagIndex(col.Key, node.AbsoluteTagName);
            }

            if ((col != null) && (!col.Hidden))
            {
                UltraGridRow activeRow = alrilixGridChart.DisplayLayout.Rows[row];
                alrilixGridChart.ActiveRow = activeRow;
                alrilixGridChart.ActiveCell = activeRow.Cells[col.Key];
                alrilixGridChart.PerformAction(UltraGridAction.ToggleCellSel, false, false);
            }
        }

        /// <summary>
        /// Da invocare quando un valore del quadro contabile XBRL cambia rispetto a quello indicato originariamente.
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">An CellEventArgs that contains the event data</param>
        private void alrilixGridChart_CellChange(object sender, CellEventArgs e)
        {
            // When the grid value changes the form stated is set to EDITING without call alrilixGridChart_BeforeCellUpdate and alrilixGridChart_AfterCellUpdate
            base.StateFormManager.Editing();
            base.StateFormManager.Validated();
        }

        private void alrilixGridChart_KeyDown(object sender, KeyEventArgs e)
        {
            if (alrilixGridChart.ActiveCell != null)
            {
                if (e.Shift && e.KeyCode == Keys.F7)
                {
                    ShowDialogInfoChartCell();
                }
                else if (e.KeyCode == Keys.F8)
                {
                    ManageChartLinkingItem();
                }
            }
        }
        private void ManageChartLinkingItem()
        {
            INSituationRows.CellTag cellTag = (INSituationRows.CellTag)alrilixGridChart.ActiveCell.Tag;

            if (cellTag != null)
            {
                if (cellTag.HasLinkedChart())
                {
                    if (!cellTag.IsLinkedChartExternal())
                    {
                        if (cellTag.IsLinked() && !isInUnlinkingStateEditMode)
                        {
                            if (cellTag.IsLinkedItemEmptyOrZero())
                            {
                                isInUnlinkingStateEditMode = true;
                                SetUnlinkedCellAppearance(alrilixGridChart.ActiveCell);
                            }
                        }
                        else
                        {
                            isInUnlinkingStateEditMode = false;  
                            cellTag.SetTagValue(null);
                            if (!cellTag.IsLinkedItemEmpty())
                            {
                                alrilixGridChart.ActiveCell.Value = cellTag.CalculateTagValue();
                            }
                            else
                            {
                                alrilixGridChart.ActiveCell.Value = DBNull.Value;
                            }
                            SetLinkedCellAppearance(alrilixGridChart.ActiveCell);
                        }
                    }
                }
                else if (cellTag.IsVariationFormula())
                {
                    if (cellTag.IsVariationFormulaItemCalculated())
                    {
                        cellTag.SetForcedValueFlag(false);
                        alrilixGridChart.ActiveCell.Activate();
                        alrilixGridChart.ActiveCell.Value = cellTag.CalculateVariationFormulaValue();
                        SetLinkedCellAppearance(alrilixGridChart.ActiveCell);
                    }
                    else
                    {   
                        cellTag.SetTagValue(0);
                        cellTag.SetForcedValueFlag(true);
                        alrilixGridChart.ActiveCell.Activate();
                        alrilixGridChart.ActiveCell.Value = 0;
                        SetUnlinkedCellAppearance(alrilixGridChart.ActiveCell);
                    }
                }
            }
        }
        private void SetLinkedCellAppearance(UltraGridCell cell)
        {
            cell.Activation = Activation.Disabled;
            cell.Appearance.BackColor = Color.Gray;
            cell.ActiveAppearance.BackColor = Color.Gray;
        }
        private void SetUnlinkedCellAppearance(UltraGridCell cell)
        {
            cell.Activation = Activation.AllowEdit;
            cell.Appearance.BackColor = Color.GreenYellow;
            cell.ActiveAppearance.BackColor = Color.GreenYellow;
        }
        private void SetExternalLinkedCellAppearance(UltraGridCell cell)
        {
            cell.Activation = Activation.Disabled;
            cell.Appearance.BackColor = Color.Magenta;
            cell.ActiveAppearance.BackColor = Color.Magenta;
        }
        private void alrilixGridChart_AfterCellUpdate(object sender, CellEventArgs e)
        {
            UpdateCellTag(e.Cell);
        }
        private void alrilixGridChart_AfterExitEditMode(object sender, System.EventArgs e)
        {
            // When the option to insert value becomes unlinked, the property isInUnlinkingStateEditMode is disactived (=false) when the edit mode ends
            isInUnlinkingStateEditMode = false;
        }
        private void alrilixGridChart_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            alrilixGridChart.ActiveCell.SelectAll();
        }

        private void alrilixGridChart_AfterCellActivate(object sender, System.EventArgs e)
        {
            INSituationRows.CellTag cellTag = alrilixGridChart.ActiveCell.Tag as BelriVel.eFiscali.XBRL.Objects.INSituationRows.CellTag;
            if (cellTag == null)
                return;

            SetF8StatusBarDescription(cellTag);
        }

        private void SetF8StatusBarDescription(BelriVel.eFiscali.XBRL.Objects.INSituationRows.CellTag cellTag)
        {
            documentStatusBar.Panels[0].Text = String.Empty;

            if (cellTag.HasLinkedChart())
            {
                if (!cellTag.IsLinkedChartExternal())
                {
                    if (cellTag.IsLinked())
                    {
                        if (cellTag.IsLinkedItemEmptyOrZero())
                        {
                            documentStatusBar.Panels[0].Text = "F8=Forza abilitazione campo per modifica manuale";
                        }
                    }
                    // If the item is already unlinked pressing F8 allows the user to relink the item to the 
                    // original item linked to another insitution chart
                    else
                    {
                        documentStatusBar.Panels[0].Text = "F8=Ripristina collegamento con prospetto collegato";
                    }
                }
            }
            else if (cellTag.IsVariationFormula())
            {
                if (!cellTag.IsVariationFormulaItemCalculated())
                {
                    documentStatusBar.Panels[0].Text = "F8=Forza abilitazione campo per modifica manuale";
                }
                else
                {
                    documentStatusBar.Panels[0].Text = "F8=Ripristina valore calcolato in base ai dati di bilancio";
                }

            }
        }

        /// <summary>
        /// Dynamically creates the editor for the grid cell appropriate to the cell Tag type.
        /// </summary>
        /// <param name="cellTag">The cell Tag</param>
        /// <returns>An embeddable editor based on the Tag type</returns>
        private Infragistics.Win.EmbeddableEditorBase CreateCellEditor(BelriVel.eFiscali.XBRL.Objects.INSituationRows.CellTag cellTag)
        {
            DefaultEditorOwnerSettings settings = new DefaultEditorOwnerSettings();
            settings.FormatProvider = System.Globalization.CultureInfo.CurrentUICulture;

            DefaultEditorOwner owner = new DefaultEditorOwner(settings);
            Infragistics.Win.EmbeddableEditorBase editor = null;

            if (cellTag.IsNumber())
            {
                settings.DataType = typeof(decimal);
                settings.Format = "#,##0.00";

                SetDefaultDecimalMaskInput(settings);

                if (cellTag.IsMonetary())
                {
                    settings.Format = "#,##0";
                    SetMonetaryMaskInput(settings);
                }

                editor = new EditorWithMask(owner);

            }
            else if (cellTag.IsDate())
            {
                settings.DataType = typeof(DateTime);

                SetDateMaskInput(settings);

                editor = new DateTimeEditor(owner);
            }
            else if (cellTag.IsBoolean())
            {
                settings.DataType = typeof(bool);

                editor = new CheckEditor(owner);
            }
            else
            {
                settings.DataType = typeof(string);

                editor = new EditorWithText(owner);
            }

            return editor;
        }

        private static void SetDateMaskInput(DefaultEditorOwnerSettings settings)
        {
            settings.MaskInput = "dd/mm/yyyy";
        }

        private void SetMonetaryMaskInput(DefaultEditorOwnerSettings settings)
        {
            settings.MaskInput = "-n,nnn,nnn,nnn,nnn";
        }

        private static void SetDefaultDecimalMaskInput(DefaultEditorOwnerSettings settings)
        {
            settings.MaskInput = "-n,nnn,nnn,nnn,nnn.nn";
        }

        /// <summary>
        /// Sets the appearance in bold for some edit controls to better point out descriptive information of the current table row.
        /// </summary>
        private void SetEditTagDescription()
        {
            this.alrilixTextTagDescription1.Font = new System.Drawing.Font(this.alrilixTextTagDescription1.Font.FontFamily, this.alrilixTextTagDescription1.Font.Size, FontStyle.Bold);
            this.alrilixTextTagDescription2.Font = new System.Drawing.Font(this.alrilixTextTagDescription2.Font.FontFamily, this.alrilixTextTagDescription2.Font.Size, FontStyle.Bold);
            this.alrilixTextTagDescription3.Font = new System.Drawing.Font(this.alrilixTextTagDescription3.Font.FontFamily, this.alrilixTextTagDescription3.Font.Size, FontStyle.Bold);
            this.alrilixTextTagDescription4.Font = new System.Drawing.Font(this.alrilixTextTagDescription4.Font.FontFamily, this.alrilixTextTagDescription4.Font.Size, FontStyle.Bold);
            this.alrilixTextTagDescription5.Font = new System.Drawing.Font(this.alrilixTextTagDescription5.Font.FontFamily, this.alrilixTextTagDescription5.Font.Size, FontStyle.Bold);
            this.alrilixTextTagDescription6.Font = new System.Drawing.Font(this.alrilixTextTagDescription6.Font.FontFamily, this.alrilixTextTagDescription6.Font.Size, FontStyle.Bold);
            this.alrilixTextTagDescription7.Font = new System.Drawing.Font(this.alrilixTextTagDescription7.Font.FontFamily, this.alrilixTextTagDescription7.Font.Size, FontStyle.Bold);
            this.alrilixTextTagDescription8.Font = new System.Drawing.Font(this.alrilixTextTagDescription8.Font.FontFamily, this.alrilixTextTagDescription8.Font.Size, FontStyle.Bold);

        }

        private void ultraButtonSearchNode_Click(object sender, System.EventArgs e)
        {
            treeNodesController.SelectNextNodeByLikeValue((String)this.alrilixTextSearchNode.Value);
        }

        private void alrilixTextSearchNode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                treeNodesController.SelectNextNodeByLikeValue((String)this.alrilixTextSearchNode.Value);
            }
        }

        /// <summary>
        /// Mostra la form di dialogo che contiene le informazioni di dettaglio relative al nodo attualmente selezionato nella TreeView.
        /// </summary>
        private void ShowDialogInfoSimpleTag()
        {
            if (treeNodesController.SelectedNode != null)
            {
                InSituationInfoItemForm infoItemForm = new InSituationInfoItemForm();
                infoItemForm.SetItem(treeNodesController.SelectedNode);
                infoItemForm.ShowDialog();
            }
        }

        /// <summary>
        /// Mostra la form di dialogo che contiene la struttura della formula di calcolo usata per ricavare il valore visualizzato nella
        /// cella attualmente selezionata nel quadro XBRL.
        /// </summary>
        private void ShowDialogInfoChartCell()
        {
            InSituationInfoItemForm infoItemForm = new InSituationInfoItemForm();
            INSituationRows.CellTag cellTag = (INSituationRows.CellTag)alrilixGridChart.ActiveCell.Tag;
            if (cellTag != null)
            {
                infoItemForm.SetItem(cellTag);
            }
            infoItemForm.ShowDialog();
        }

        /// <summary>
        /// Mostra la form di dialogo che contiene la struttura della formula di calcolo usata per ricavare il valore visualizzato nella
        /// cella attualmente selezionata nel quadro della Tupla.
        /// </summary>
        private void ShowDialogInfoTupleColumn()
        {
            INSituationRows.Tuple tuple = (INSituationRows.Tuple)alrilixGridTuple.DataSource;
            INSituationRows.CellTag cellTag = tuple.RetrieveCellTag(alrilixGridTuple.ActiveCell.Column.Key);
            if (cellTag != null)
            {
                InSituationInfoItemForm infoItemForm = new InSituationInfoItemForm();                
                infoItemForm.SetItem(cellTag);
                infoItemForm.ShowDialog();
            }
        }

        #endregion
        #region event handlers

        private void lookup_LookUpResult(object sender, LookUpInfo info)
        {
            if (info.LookUpReturns.Count > 0)
            {
                this.alrilixIntINSituationProgrOrig.Value = info.LookUpReturns[0].Value;
            }
        }

        private void DeleteDecodFields()
        {
            alrilixTextEditINSituationDescriptionOrig.Value = String.Empty;
            alrilixTextBalanceSheetModelCodeOrig.Value = String.Empty;
            alrilixTextBalanceSheetModelDescriptionOrig.Value = string.Empty;
            alrilixTextEditAccountSituationCodeOrig.Value = String.Empty;
            alrilixTextAccountSituationDescriptionOrig.Value = String.Empty;
        }

        private void FillDecodFileds()
        {
            alrilixTextEditINSituationDescriptionOrig.Value = this.inSituationBSOrig.INSituationDescription;
            if (!String.IsNullOrEmpty(this.inSituationBSOrig.BalanceSheetModelCode))
            {
                alrilixTextBalanceSheetModelCodeOrig.Value = this.inSituationBSOrig.BalanceSheetModelCode;
                BalanceSheetModelKey balanceSheetModelKey = new BalanceSheetModelKey(this.inSituationBSOrig.BalanceSheetModelCode, this.inSituationBSOrig.CompanyGroupCode);
                this.balanceSheetModelBS.Read(balanceSheetModelKey);
                if (this.balanceSheetModelBS.CurrentKey != null)
                {
                    alrilixTextBalanceSheetModelDescriptionOrig.Value = this.balanceSheetModelBS.BalanceSheetModelDescription;
                }
            }
            if (!String.IsNullOrEmpty(this.inSituationBSOrig.AccountSituationCode))
            {
                alrilixTextEditAccountSituationCodeOrig.Value = this.inSituationBSOrig.AccountSituationCode;
                if (this.accountSituationCEEBSOrig.CurrentKey != null)
                {
                    alrilixTextAccountSituationDescriptionOrig.Value = this.accountSituationCEEBSOrig.AccountSituationDescription;
                }
            }
        }

        private void alrilixIntINSituationProgrOrig_Validated(object sender, System.EventArgs e)
        {
            if (this.inSituationBSOrig.CurrentKey != null && base.BusinessStateFullInstanceTyped.INSituationProgrOrig != null)
            {
                FillDecodFileds();
            }
            else
            {
                DeleteDecodFields();
            }
            EnableDisableBtCopyData();
            EnableDisableDataCopyOption();
        }

        private void ReadINSituationOrig(AlrilixInt inSituationProgrOrig)
        {
            inSituationKey = new INSituationKey(inSituationProgrOrig);
            inSituationBSOrig.Read(inSituationKey);
        }

        private void ReadAccountSituationCEE()
        {
            AccountSituationCEEKey accountSituationCEEKey = new AccountSituationCEEKey((String)alrilixTextCompanyCode.Value, (String)alrilixTextCompanyGroupCode.Value, (String)alrilixTextBalanceSheetModelCode.Value, (String)alrilixTextAccountSituationCode.Value);
            accountSituationCEEBS.Read(accountSituationCEEKey);
        }

        #endregion

        #endregion
    }
}
