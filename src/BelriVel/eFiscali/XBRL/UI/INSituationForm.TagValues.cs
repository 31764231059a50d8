/*
 * Shows and stores the value of the tag selected in the form's tree through one editor per value
 * kind: text block, origin text block, string, number, date or boolean. SetSimpleTag loads the
 * selected node into the matching editor and shows its tab, the Validated and CheckedValueChanged
 * handlers write edits back with SetTagValue, and KeyDown handlers route Shift+F7 to the info
 * dialog and F8 to the linking logic. Number and date editors take their color and read-only state
 * from whether the node is tied to an internal chart, an external chart or a tuple total. The
 * isInUnlinkingStateEditMode flag is shared by the F8 handlers, the appearance code and the
 * decimal Validated handler, and every decimal validation clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelriVel.eFiscali.XBRL;
using static BelriVel.eFiscali.XBRL.BS.INStructureBS;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using static BelriVel.eFiscali.XBRL.BS.INSituationBS;
using BelriVel.eFiscali.XBRL.DL;
using static BelriVel.eFiscali.XBRL.DL.INSituationDL;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using MSDN.Html.Editor;
using System.Security.Cryptography.X509Certificates;
using BelriVel.eFiscali.PKC;
using BelriVel.Framework.UserInterfaces;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;

namespace BelriVel.eFiscali.XBRL.UI
{
    /// <summary>
    /// Implement the Winform for INSituation: INSituational insert and management form.
    /// </summary>
    public partial class INSituationForm : INSituationTypedForm
    {
        #region Methods

        #region Manage Input Value


        /// <summary>
        /// Enable the number edit input.
        /// </summary>
        private void EnableInputNumberValue()
        {
            // Each Enable method hides every value tab but its own and then selects it, so a new
            // tab key has to be added to each of them.
            ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = true;
            ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyChart].Visible = false;
            ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyNumberValue];
        }

        /// <summary>
        /// Enable the Text Block input.
        /// </summary>
        private void EnableInputTextBlockValue()
        {
            // Same pattern as the number editor, with the HTML text-block tab as the only visible
            // one.
            ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = true;
            ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyChart].Visible = false;
            ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyTextValue];
        }

        /// <summary>
        /// Enable the Text Block copy original input.
        /// </summary>
        private void EnableInputOriginTextBlockValue()
        {
            // Shows only the origin text-block tab, whose editor answers key presses with a
            // warning message instead of accepting edits.
            ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = true;
            ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyChart].Visible = false;
            ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyOriginTextValue];
        }

        /// <summary>
        /// Enable the String input.
        /// </summary>
        private void EnableInputStringValue()
        {
            // Shows only the single-line string tab.
            ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = true;
            ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyChart].Visible = false;
            ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyStringValue];
        }

        /// <summary>
        /// Enable the Boolean input.
        /// </summary>
        private void EnableInputBooleanValue()
        {
            // Shows only the boolean tab, whose check box writes to the node on
            // CheckedValueChanged rather than on Validated.
            ultraTabControlInputValue.Tabs[TabKeyTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyOriginTextValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyStringValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyNumberValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyDateValue].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyBooleanValue].Visible = true;
            ultraTabControlInputValue.Tabs[TabKeyTuple].Visible = false;
            ultraTabControlInputValue.Tabs[TabKeyChart].Visible = false;
            ultraTabControlInputValue.SelectedTab = ultraTabControlInputValue.Tabs[TabKeyBooleanValue];
        }

        #endregion Manage Input Value

        /// <summary>
        /// Moves the binding to the INSituationRows item whose AbsoluteTagName matches the node, so
        /// controls bound through businessBindingSource show that row.
        /// </summary>
        private void SynchronizeINSituationRows(BelriVel.eFiscali.ObjectsLibrary.Node node)
        {
            // The root has no matching row, and the cast below expects an INSituationNode, so the
            // root is skipped.
            if (node.IsRoot())
            {
                return;
            }

            // The cast with as leaves manager null when the binding context returns another
            // manager type, and the whole lookup is then skipped.
            CurrencyManager manager = this.BindingContext[businessBindingSource,"INSituationRowss"] as CurrencyManager;

            if (manager != null)
            {
                // currentINSituationRow is assigned even when nothing matches, so it becomes null
                // and the list position stays where it was.
                currentINSituationRow = manager.List.Cast<Objects.INSituationRows>().Where(p => p.AbsoluteTagName.Equals(((eFiscali.XBRL.BS.INSituationBS.INSituationNode)node).AbsoluteTagName)).FirstOrDefault();
                if (currentINSituationRow != null)
                {
                    // Changing Position is what pushes the row into the bound controls; the
                    // position is taken from IndexOf on the same list.
                    manager.Position = manager.List.IndexOf(currentINSituationRow);
                }
            }
        }

        
        /// <summary>
        /// Set the F8 description in the status bar for a tag linked to an internal chart.
        /// </summary>
        private void SetF8StatusBarDescription(BelriVel.eFiscali.XBRL.BS.INSituationBS.INSituationNode inSituationNode)
        {
            // The text follows what F8 would do next: only tags tied to an internal chart get a
            // hint.
            if (inSituationNode.HasLinkedChart() && !inSituationNode.IsLinkedChartExternal())
            {
                if (inSituationNode.IsLinked() == true)
                {
                    // A linked tag whose linked item has a value gets no hint, because F8 cannot
                    // unlink it, and the panel keeps its old text.
                    if (inSituationNode.IsLinkedItemEmptyOrZero() == true)
                    {
                        documentStatusBar.Panels[0].Text = "F8=Forza abilitazione campo per modifica manuale";
                    }
                }
                else
                {
                    // An unlinked tag gets the restore hint, since F8 would bring back the
                    // computed value.
                    documentStatusBar.Panels[0].Text = "F8=Ripristina collegamento con prospetto collegato";
                }
            }
        }

        private void alrilixDecimalTagValue_Enter(object sender, EventArgs e)
        {
            // With no tree selection there is nothing to describe, and the status panel is left
            // unchanged.
            var inSituationNode = this.treeNodesController.SelectedNode;
            if (inSituationNode == null)
            {
                return;
            }
            SetF8StatusBarDescription(inSituationNode);

        }


        /// <summary>
        /// Used for plain tags with no chart and no tuple total: editable, with the default
        /// appearance.
        /// </summary>
        private void ResetSimpleTagAppearance(BelriVel.Framework.BaseControls.IAlrilixControl control)
        {
            control.ReadOnly = false;
            control.Appearance.Reset();
        }

        /// <summary>
        /// Editable and green-yellow: the value is typed by hand even though a chart could supply
        /// it.
        /// </summary>
        private void SetSimpleTagAppearanceAsUnlinked(BelriVel.Framework.BaseControls.IAlrilixControl control)
        {
            control.ReadOnly = false;
            control.Appearance.BackColor = System.Drawing.Color.GreenYellow;
        }

        /// <summary>
        /// Read-only and light gray: the value comes from an internal chart.
        /// </summary>
        private void SetSimpleTagAppearanceAsLinked(BelriVel.Framework.BaseControls.IAlrilixControl control)
        {
            control.ReadOnly = true;
            control.Appearance.BackColor = System.Drawing.Color.LightGray;
        }

        /// <summary>
        /// Read-only and magenta: the value comes from an external chart item.
        /// </summary>
        private void SetSimpleTagAppearanceAsExternalLinked(BelriVel.Framework.BaseControls.IAlrilixControl control)
        {
            control.ReadOnly = true;
            control.Appearance.BackColor = System.Drawing.Color.Magenta;
        }

        /// <summary>
        /// Read-only and yellow: tuple totals are not typed in.
        /// </summary>
        private static void SetSimpleTagTupleTotalAppearance(BelriVel.Framework.BaseControls.IAlrilixControl control)
        {
            control.ReadOnly = true;
            control.Appearance.BackColor = System.Drawing.Color.Yellow;
        }

        /// <summary>
        /// Picks one of the five looks. For example, an internal chart tag that is linked while
        /// isInUnlinkingStateEditMode is false turns gray and read-only, and the same tag after F8
        /// turns green-yellow.
        /// </summary>
        private void SetLinkedSimpleTagAppearance(BelriVel.Framework.BaseControls.IAlrilixControl control, BelriVel.eFiscali.XBRL.BS.INSituationBS.INSituationNode inSituationNode)
        {
            if (inSituationNode == null)
            {
                return;
            }
            // The chart branch is tested before the tuple total check, so a tuple total tied to an
            // internal chart is styled by its link state.
            if (inSituationNode.HasLinkedChart())
            {
                if (!inSituationNode.IsLinkedChartExternal())
                {
                    if (inSituationNode.IsLinked() && !this.isInUnlinkingStateEditMode)
                    {
                        SetSimpleTagAppearanceAsLinked(control);
                    }
                    else
                    {
                        SetSimpleTagAppearanceAsUnlinked(control);
                    }
                }
                else
                {
                    // For an external chart, an empty item code means no external source is set,
                    // so the field stays editable unless it is a tuple total.
                    if (inSituationNode.IsItemCodeEmpty())
                    {
                        if (inSituationNode.IsTupleTotal())
                        {
                            SetSimpleTagTupleTotalAppearance(control);
                        }
                        else
                        {
                            SetSimpleTagAppearanceAsUnlinked(control);
                        }
                    }
                    else
                    {
                        SetSimpleTagAppearanceAsExternalLinked(control);
                    }
                }
            }
            else
            {
                // Without any chart only the tuple total check is left, and every other tag goes
                // back to the default appearance.
                if (inSituationNode.IsTupleTotal())
                {
                    SetSimpleTagTupleTotalAppearance(control);
                }
                else
                {
                    ResetSimpleTagAppearance(control);
                }
            }
        }

        /// <summary>
        /// F8 switches an internal-chart tag between its linked value and manual entry. Two presses
        /// from the linked state go linked, unlinked, linked.
        /// </summary>
        private void ManageLinkedChartSimpleTagOnKeyDown(System.Windows.Forms.KeyEventArgs e, BelriVel.Framework.BaseControls.IAlrilixControl control)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                if (this.treeNodesController.SelectedNode == null)
                {
                    return;
                }
                var inSituationNode = this.treeNodesController.SelectedNode;
                // External-chart tags and tags without a chart ignore F8.
                if (inSituationNode.HasLinkedChart() && !inSituationNode.IsLinkedChartExternal())
                {
                    // Unlinking needs the tag to be linked and not already in manual mode; every
                    // other state falls to the restore branch below.
                    if (inSituationNode.IsLinked() && !this.isInUnlinkingStateEditMode)
                    {
                        // A linked item that has a value blocks unlinking, so the key press does
                        // nothing for that tag.
                        if (inSituationNode.IsLinkedItemEmptyOrZero())
                        {
                            // This branch only runs while the flag is false, so negating it always
                            // sets it to true.
                            this.isInUnlinkingStateEditMode = !this.isInUnlinkingStateEditMode;
                            SetSimpleTagAppearanceAsUnlinked(control);
                        }
                    }
                    else
                    {
                        // The restore clears the manual value with null and shows the recomputed
                        // value, which is why CalculateTagValue runs after SetTagValue.
                        this.isInUnlinkingStateEditMode = false;
                        inSituationNode.SetTagValue(null);
                        control.Value = inSituationNode.CalculateTagValue();
                        SetSimpleTagAppearanceAsLinked(control);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the KeyEventArgs overload for events raised by the HTML editor, where
        /// only the raw key code is available.
        /// </summary>
        private void ManageLinkedChartSimpleTagOnKeyDown(mshtml.IHTMLEventObj e, BelriVel.Framework.BaseControls.IAlrilixControl control)
        {
            // 119 = F8
            if (e.keyCode == 119)
            {
                if (this.treeNodesController.SelectedNode == null)
                {
                    return;
                }
                var inSituationNode = this.treeNodesController.SelectedNode;
                if (inSituationNode.HasLinkedChart() && !inSituationNode.IsLinkedChartExternal())
                {
                    if (inSituationNode.IsLinked() && !this.isInUnlinkingStateEditMode)
                    {
                        if (inSituationNode.IsLinkedItemEmptyOrZero())
                        {
                            this.isInUnlinkingStateEditMode = true;
                            SetSimpleTagAppearanceAsUnlinked(control);
                        }
                    }
                    else
                    {
                        this.isInUnlinkingStateEditMode = false;
                        inSituationNode.SetTagValue(null);
                        control.Value = inSituationNode.CalculateTagValue();
                        SetSimpleTagAppearanceAsLinked(control);
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the tuple grid or the chart grid to the node's data. A node that passes both
        /// tests goes to the tuple grid, since that test runs first.
        /// </summary>
        private void RefreshNode(BelriVel.eFiscali.XBRL.BS.INSituationBS.INSituationNode node)
        {
            // Se il nodo è una tupla (o contenuto nel gruppo)
            if(node.IsTuple() || node.BelongToTuple())
            {
                alrilixGridTuple.DataSource = node.ToTuple();
            }
            // Se il nodo è un grafico (o appartiene a un grafico)
            else if (node.IsChart() || node.BelongToChart())
            {
                alrilixGridChart.DataSource = node.ToChart();
            }
        }


        /// <summary>
        /// Method to show the option list of the copy function
        /// This option list will not be shown for the first INSituation
        /// </summary>
        private void EnableDisableDataCopyOption()
        {
            // A situation with a current key and an origin progressive shows the copy-option combo
            // and button; otherwise both are hidden and disabled.
            if (BusinessStateFullInstanceTyped.CurrentKey != null)
            {
                alrilixComboCopyOption.Visible = true;
                esabtCopyOption.Visible = true;
                if (BusinessStateFullInstanceTyped.INSituationProgrOrig != AlrilixInt.Null)
                {
                    alrilixComboCopyOption.Enabled = true;
                }
                else
                {
                    alrilixComboCopyOption.Visible = false;
                    alrilixComboCopyOption.Enabled = false;

                    esabtCopyOption.Visible = false;
                    esabtCopyOption.Enabled = false;
                }
            }
            else
            {
                alrilixComboCopyOption.Visible = false;
                alrilixComboCopyOption.Enabled = false;

                esabtCopyOption.Visible = false;
                esabtCopyOption.Enabled = false;
            }


            // This runs after either branch, so the button's Enabled state is decided in the end
            // by the combo: index 0 disables it and any other index enables it.
            if (alrilixComboCopyOption.SelectedIndex == 0)
            {
                esabtCopyOption.Enabled = false;
            }
            else
            {
                esabtCopyOption.Enabled = true;
            }

        }

        /// <summary>
        /// The copy-data button follows the origin progressive only when a situation is loaded;
        /// with no current key its state is left unchanged.
        /// </summary>
        private void EnableDisableBtCopyData()
        {
            if (BusinessStateFullInstanceTyped.CurrentKey != null)
            {
                if (BusinessStateFullInstanceTyped.INSituationProgrOrig != AlrilixInt.Null)
                {
                    esabtCopiaDati.Enabled = true;
                }
                else
                {
                    esabtCopiaDati.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Enable/disable the tab for the data copy
        /// </summary>
        private void EnableDisableTabCopyData(bool val)
        {
            // The tab is reached through VisibleTabs, so index 2 counts only tabs that are visible
            // at the time of the call.
            this.ultraTabControlHeader.VisibleTabs[2].Visible = val;

            //Elimino il valore della prog eventuale se val=false
            if (!val)
            {
                // Hiding the tab also clears the origin progressive and its decoded fields before
                // the copy options are recomputed from that emptied state.
                alrilixIntINSituationProgrOrig.Value = null;
                DeleteDecodFields();
            }
            else
            {
                EnableDisableBtCopyData();
            }

            EnableDisableDataCopyOption();
        }

        private void alrilixTextStructureCode_Validated(object sender, EventArgs e)
        {
            // A structure code loads the structure and opens the copy tab; an empty code clears
            // the tree and closes the tab.
            if (alrilixTextStructureCode.Value != null)
            {
                LoadStructure();
                EnableDisableTabCopyData(true);
            }
            else
            {
                ClearTreeView();
                EnableDisableTabCopyData(false);
            }
            // LoadStructure compares the old structureCode with the business object's code to
            // decide whether to reload, so the field is updated only after that call.
            this.structureCode = (string)alrilixTextStructureCode.Value;


        }

        //Cambio il nome del nodo root
        private void alrilixTextINSituationDescription_Validated(object sender, EventArgs e)
        {
            // A null description leaves the root label as it was.
            if (alrilixTextINSituationDescription.Value != null)
            {
                treeNodesController.ChangeRootValue(alrilixTextINSituationDescription.Value);
            }
        }

        private void alrilixDecimalTagValue_Validated(object sender, EventArgs e)
        {
            //Set the linked control value
            if (treeNodesController.SelectedNode != null)
            {
                // The value is written only where the field can be edited: internal chart tags
                // when unlinked or in manual mode, external chart tags with an empty item code,
                // and every tag with no chart.
                var inSituationNode = treeNodesController.SelectedNode;
                if (inSituationNode.HasLinkedChart())
                {
                    if (!inSituationNode.IsLinkedChartExternal())
                    {
                        if (!inSituationNode.IsLinked() || this.isInUnlinkingStateEditMode)
                        {
                            inSituationNode.SetTagValue(alrilixDecimalTagValue.Value);
                        }
                    }
                    else
                    {
                        if (inSituationNode.IsItemCodeEmpty())
                        {
                            inSituationNode.SetTagValue(alrilixDecimalTagValue.Value);
                        }
                    }
                }
                else
                {
                    inSituationNode.SetTagValue(alrilixDecimalTagValue.Value);
                }
                // ResetLinkingItem runs for every selected node, whether or not the value above
                // was stored.
                inSituationNode.ResetLinkingItem();
            }
            // Manual mode lasts only until the decimal field validates, so the next F8 starts
            // again from the node's link state.
            this.isInUnlinkingStateEditMode = false;
        }

        private void alrilixTextBlockTagValue_Validated(object sender, EventArgs e)
        {
            //Set the textbox value
            if (treeNodesController.SelectedNode != null)
            {
                // The value is written as the control holds it, with no linking rules; the same
                // holds for the date, check box and string handlers below.
                treeNodesController.SelectedNode.SetTagValue(alrilixTextBlockTagValue.Value);
            }

        }
        private void alrilixTextBlockTag_Validated(object sender, EventArgs e)
        {
            if (treeNodesController.SelectedNode != null)
            {
                // The HTML and plain-text forms are stored between Editing and Validated on
                // StateFormManager, and the previous-value fields are updated to match.
                StateFormManager.Editing();
                treeNodesController.SelectedNode.SetTagValue(alrilixTextBlockTag.GetHtmlContents());
                treeNodesController.SelectedNode.SetTagValueNoHtml(alrilixTextBlockTag.InnerText);
                this.previousTagValue = alrilixTextBlockTag.GetHtmlContents();
                this.previousTagValueNoHTML = alrilixTextBlockTag.InnerText;
                StateFormManager.Validated();
            }
        }


        private void alrilixDateTagValue_Validated(object sender, EventArgs e)
        {
            //Set the textbox value
            if (treeNodesController.SelectedNode != null)
            {
                treeNodesController.SelectedNode.SetTagValue(alrilixDateTagValue.Value);
            }
        }

        /// <summary>
        /// The boolean value is written on each check change rather than when the field is left.
        /// </summary>
        private void alrilixCheckTagValue_CheckedValueChanged(object sender, EventArgs e)
        {
            //Set the textbox value
            if (treeNodesController.SelectedNode != null)
            {
                treeNodesController.SelectedNode.SetTagValue(alrilixCheckTagValue.Value);
            }
        }

        private void alrilixTextStringTagValue_Validated(object sender, EventArgs e)
        {
            //Set the textbox value
            if (treeNodesController.SelectedNode != null)
            {
                treeNodesController.SelectedNode.SetTagValue(alrilixTextStringTagValue.Value);
            }
        }

        /// <summary>
        /// StateFormManager is suspended while the filter combo is edited and resumed on exit, so
        /// changing the filter is not treated as editing the document.
        /// </summary>
        private void alrilixComboSelectionRowsType_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            StateFormManager.Suspend();
        }

        private void alrilixComboSelectionRowsType_ValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is cast straight to the filter enum, so the combo items must keep the
            // enum's order; Refresh then rebuilds the tree with the new filter.
            treeNodesController.InXbrlFilter = (BelriVel.eFiscali.SharedObjects.Enumerations.INSituationInXbrlFilterType)alrilixComboSelectionRowsType.SelectedIndex;
            treeNodesController.Refresh();
        }

        private void alrilixComboSelectionRowsType_AfterExitEditMode(object sender, EventArgs e)
        {
            StateFormManager.Resume();
        }

        private void alrilixComboDisplayStructure_AfterExitEditMode(object sender, EventArgs e)
        {
            StateFormManager.Resume();
        }

        private void alrilixComboDisplayStructure_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            StateFormManager.Suspend();
        }

        private void alrilixComboDisplayStructure_ValueChanged(object sender, EventArgs e)
        {
            // Same as the row filter: the index maps to the tree filter enum by position and the
            // tree is refreshed.
            treeNodesController.TreeFilter = (BelriVel.eFiscali.SharedObjects.Enumerations.INSituationTreeFilterType)alrilixComboDisplayStructure.SelectedIndex;
            treeNodesController.Refresh();
        }

        private void LoadStructure()
        {
            // Nothing is reloaded while the business object's structure code equals the last one
            // loaded.
            if (structureCode != BusinessStateFullInstanceTyped.StructureCode)
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // The structure is read by the business object's code, not by the text in the
                    // control.
                    var primaryKey = new XBRL.Objects.INStructureKey(BusinessStateFullInstanceTyped.StructureCode);
                    iNStructureBS.Read(primaryKey);

                    //Check for corrent reading
                    if (iNStructureBS.CurrentKey != null)
                    {
                        // The situation is rebuilt and the tree recreated only when the structure
                        // was found and a situation is loaded.
                        if (BusinessStateFullInstanceTyped.CurrentKey != null)
                        {
                            {
                                BusinessStateFullInstanceTyped.BuildFromStructure(iNStructureBS);
                                CreateINSituationTreeView();

                            }
                        }
                    }
                }
                finally
                {
                    // The finally block records the code and restores the cursor even if Read
                    // throws, so the same code is not loaded again by the next validation.
                    this.structureCode = this.BusinessStateFullInstanceTyped.StructureCode;
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void SetSimpleTag(eFiscali.XBRL.BS.INSituationBS.INSituationNode node)
        {
            // Only the first matching kind is used, in the order text block, string, number, date,
            // boolean; a node of none of these kinds leaves the editors as they are.
            if (node.IsTextBlockTag())
            {
                alrilixTextBlockTagValue.Value = node.GetTagValue();
                alrilixTextBlockTagValueNoHtml.Value = node.GetTagValueNoHtml();
                // An empty plain-text copy means the stored value has not been through the HTML
                // editor yet: it is loaded as plain text, and the HTML and plain forms the editor
                // produces are written back to the selected node.
                if (string.IsNullOrEmpty((string)alrilixTextBlockTagValueNoHtml.Value))
                {
                    alrilixTextBlockTag.InnerText = (string)alrilixTextBlockTagValue.Value;
                    treeNodesController.SelectedNode.SetTagValueNoHtml(alrilixTextBlockTag.InnerText);
                    treeNodesController.SelectedNode.SetTagValue(alrilixTextBlockTag.GetHtmlContents());
                    this.previousTagValue = alrilixTextBlockTag.GetHtmlContents();
                    this.previousTagValueNoHTML = alrilixTextBlockTag.InnerText;
                }
                else
                {
                    // When a plain-text copy exists, the stored value is treated as HTML; only the
                    // previous-value fields are refreshed and the node is not written.
                    alrilixTextBlockTag.InnerHtml = (string)alrilixTextBlockTagValue.Value;
                    this.previousTagValue = alrilixTextBlockTag.GetHtmlContents();
                    this.previousTagValueNoHTML = alrilixTextBlockTag.InnerText;
                }
                EnableInputTextBlockValue();

            }
            else if (node.IsStringTag())
            {
                alrilixTextStringTagValue.Value = node.GetTagValue();
                EnableInputStringValue();
            }
            else if (node.IsNumberTag())
            {
                // Monetary tags get 0 and other numbers 2, and this value goes in the third
                // argument of the new format.
                int precision = 0;
                if (node.IsMonetaryTag())
                {
                    precision = 0;
                }
                else
                {
                    precision = 2;
                }



                // The current format's Precision and Rounding are passed on, so only the argument
                // computed above changes.
                alrilixDecimalTagValue.NumericFormat = new BelriVel.Framework.BaseControls.AlrilixNumericFormat(BelriVel.Framework.BaseTypes.AlrilixNumericTypes.Decimal, alrilixDecimalTagValue.NumericFormat.Precision, precision, alrilixDecimalTagValue.NumericFormat.Rounding);

                // CalculateTagValue is used rather than GetTagValue, so a linked tag shows the
                // value from its chart.
                alrilixDecimalTagValue.Value = node.CalculateTagValue();
                EnableInputNumberValue();

                // The appearance is set after the tab is shown, from the node's link state and the
                // unlinking flag.
                SetLinkedSimpleTagAppearance(alrilixDecimalTagValue, (BelriVel.eFiscali.XBRL.BS.INSituationBS.INSituationNode)node);
            }
            else if (node.IsDateTag())
            {
                // Dates also use the computed value and the linked appearance, while string and
                // boolean tags read the stored value and keep the default look.
                alrilixDateTagValue.Value = node.CalculateTagValue();
                EnableInputDateValue();
                SetLinkedSimpleTagAppearance(alrilixDateTagValue, (BelriVel.eFiscali.XBRL.BS.INSituationBS.INSituationNode)node);
            }
            else if (node.IsBooleanTag())
            {
                alrilixCheckTagValue.Value = node.GetTagValue();
                EnableInputBooleanValue();
            }
        }

        /// <summary>
        /// Shift+F7 opens the tag info dialog; F7 without Shift is ignored.
        /// </summary>
        private void ShowDialogInfoSimpleTagOnKeyDown(KeyEventArgs e)
        {
            if (e.Shift)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.F7)
                {
                    ShowDialogInfoSimpleTag();
                }
            }
        }

        /// <summary>
        /// HTML-editor counterpart of the overload above: key code 118 with Shift opens the same
        /// dialog.
        /// </summary>
        private void ShowDialogInfoSimpleTagOnKeyDown(mshtml.IHTMLEventObj e)
        {
            if (e.shiftKey)
            {
                if (e.keyCode == 118)
                {
                    ShowDialogInfoSimpleTag();
                }
            }
        }



        /// <summary>
        /// Each KeyDown first checks for the info dialog; only the text-block and decimal handlers
        /// also pass the key to the F8 logic.
        /// </summary>
        private void alrilixTextBlockTagValue_KeyDown(object sender, KeyEventArgs e)
        {
            ShowDialogInfoSimpleTagOnKeyDown(e);
            ManageLinkedChartSimpleTagOnKeyDown(e, alrilixTextBlockTagValue);
        }

        private void alrilixTextBlockTag_KeyDown(object sender, EventArgs e)
        {
            // The EventArgs carries no key data, so the key event is read from the HTML document
            // window through the editor's container control.
            MSDN.Html.Editor.HtmlEditorControl container = (MSDN.Html.Editor.HtmlEditorControl)alrilixTextBlockTag.editorWebBrowser.GetContainerControl();
            object eventObject = container.document.parentWindow.@event;
            mshtml.IHTMLEventObj theEvent = (mshtml.IHTMLEventObj)eventObject;

            ShowDialogInfoSimpleTagOnKeyDown(theEvent);
            ManageLinkedChartSimpleTagOnKeyDown(theEvent, alrilixDecimalTagValue);
        }

        //LINEE GUIDA Copia dati
        private void alrilixOriginTextBlockTag_KeyDown(object sender, EventArgs e)
        {
            // Shows a warning message box on every key press in the origin text-block editor.
            MessageBox.Show("Attenzione! Non sono ammesse variazioni al campo. Eventuali modifiche non verranno considerate ai fini della copia.");
        }

        private void alrilixTextStringTagValue_KeyDown(object sender, KeyEventArgs e)
        {
            ShowDialogInfoSimpleTagOnKeyDown(e);
        }
        private void alrilixDecimalTagValue_KeyDown(object sender, KeyEventArgs e)
        {
            ShowDialogInfoSimpleTagOnKeyDown(e);
            ManageLinkedChartSimpleTagOnKeyDown(e, alrilixDecimalTagValue);
        }

        /// <summary>
        /// Leaving the field reapplies the appearance from the node, so colors changed by F8 match
        /// the state left after validation, and the hint set on Enter is cleared.
        /// </summary>
        private void alrilixDecimalTagValue_Leave(object sender, EventArgs e)
        {
            SetLinkedSimpleTagAppearance(alrilixDecimalTagValue, treeNodesController.SelectedNode);
            documentStatusBar.Panels[0].Text = string.Empty;
        }

        private void alrilixDateTagValue_KeyDown(object sender, KeyEventArgs e)
        {
            ShowDialogInfoSimpleTagOnKeyDown(e);
        }

        /// <summary>
        /// The date field has no F8 handling, so leaving it only reapplies the appearance.
        /// </summary>
        private void alrilixDateTagValue_Leave(object sender, EventArgs e)
        {
            SetLinkedSimpleTagAppearance(alrilixDateTagValue, treeNodesController.SelectedNode);
        }

        private void alrilixCheckTagValue_KeyDown(object sender, KeyEventArgs e)
        {
            ShowDialogInfoSimpleTagOnKeyDown(e);
        }
        #endregion Methods
    }
}
