/*
 * Lets the user choose an earlier situation as a data source and copy its values into the one
 * being edited. The source's number is checked on validation, and when both situations have an
 * account situation the code checks that their dates follow on from each other. Text-block values
 * move from the source, a saved standard text or a kept previous value into the editor and the
 * selected tree node. A bulk copy saves the form, copies every value, re-reads the current
 * situation and rebuilds the tree. inSituationBSOrig, accountSituationCEEBS and
 * accountSituationCEEBSOrig hold the loaded records, and most handlers test their CurrentKey to
 * see whether a read found anything.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.LookUp;
using BelriVel.Framework.StateManager;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.ED;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using BelriVel.eFiscali.XBRL.Objects;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;

using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.eFiscali.Messages;
using BelriVel.Framework.Factory;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;



namespace BelriVel.eFiscali.XBRL.UI
{
    public partial class INSituationForm : INSituationTypedForm
    {
        /// <summary>
        /// Loads the origin's account situation using the four key fields of the origin situation
        /// already loaded in inSituationBSOrig, so ReadINSituationOrig must run first. Callers
        /// check accountSituationCEEBSOrig.CurrentKey afterwards to know whether a record was
        /// found.
        /// </summary>
        private void ReadAccountSituationCEEOrig()
        {
            AccountSituationCEEKey key = new AccountSituationCEEKey(inSituationBSOrig.CompanyCode, inSituationBSOrig.CompanyGroupCode, inSituationBSOrig.BalanceSheetModelCode, inSituationBSOrig.AccountSituationCode);
            accountSituationCEEBSOrig.Read(key);
        }

        /// <summary>
        /// Validates the origin situation number. An unknown non-empty number is rejected. A known
        /// one is rejected if it is the current situation or has a different structure type. The
        /// account situation checks that follow only warn and never cancel.
        /// </summary>
        private void alrilixIntINSituationProgrOrig_Validating(object sender, CancelEventArgs e)
        {
            ReadINSituationOrig((AlrilixInt)alrilixIntINSituationProgrOrig.Value);

            if (inSituationBSOrig.CurrentKey == null)
            {
                // When no situation is found and the field is empty, validation passes, so the
                // field can be cleared.
                if (!string.IsNullOrEmpty(alrilixIntINSituationProgrOrig.Value.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("Situazione inesistente");
                    // Putting back the last accepted number before cancelling keeps the control
                    // from holding a rejected value while focus stays on it.
                    alrilixIntINSituationProgrOrig.Value = base.BusinessStateFullInstanceTyped.INSituationProgrOrig;
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // The two checks are separate ifs, so both messages can appear for one entry, and
                // validation continues to the account situation warnings even after cancelling.
                if (base.BusinessStateFullInstanceTyped.INSituationProgr == (AlrilixInt)alrilixIntINSituationProgrOrig.Value)
                {
                    System.Windows.Forms.MessageBox.Show("Non è possibile indicare la Situazione dati corrente");
                    alrilixIntINSituationProgrOrig.Value = base.BusinessStateFullInstanceTyped.INSituationProgrOrig;
                    e.Cancel = true;
                }
                if (inSituationBSOrig.INStructure_StructureType != base.BusinessStateFullInstanceTyped.INStructure_StructureType)
                {
                    System.Windows.Forms.MessageBox.Show("Attenzione! Non è possibile indicare un Tipo struttura diverso dalla situazione dati corrente");
                    alrilixIntINSituationProgrOrig.Value = base.BusinessStateFullInstanceTyped.INSituationProgrOrig;
                    e.Cancel = true;
                }
                // Each side's account situation is read only when its code is present, so the
                // comparison below runs only when both records could be loaded.
                if (string.IsNullOrEmpty((string)alrilixTextAccountSituationCode.Value))
                {
                    System.Windows.Forms.MessageBox.Show("Attenzione! Non essendo presente la situazione contabile sulla nota integrativa corrente non è possibile effettuare il controllo di congruenza con la nota integrativa di origine.");
                }
                else
                {
                    ReadAccountSituationCEE();
                }
                if (string.IsNullOrEmpty(inSituationBSOrig.AccountSituationCode))
                {
                    System.Windows.Forms.MessageBox.Show("Attenzione! Non essendo presente la situazione contabile sulla nota integrativa di origine non è possibile effettuare il controllo di congruenza con la nota integrativa corrente.");
                }
                else
                {
                    ReadAccountSituationCEEOrig();
                }
                if (accountSituationCEEBS.CurrentKey != null && accountSituationCEEBSOrig.CurrentKey != null)
                {
                    // The origin period must end the day before the current one starts. For
                    // example, an origin final date of 31 December requires a current start date
                    // of 1 January. Any other gap or overlap only shows a warning.
                    if (accountSituationCEEBS.StartDate != accountSituationCEEBSOrig.FinalDate.AddDays(1))
                    {
                        System.Windows.Forms.MessageBox.Show("Attenzione! La situazione contabile della nota integrativa di origine ha Data finale " + accountSituationCEEBSOrig.FinalDate.ToString() + " non coerente con la Data iniziale della situazione contabile della nota integrativa corrente " + accountSituationCEEBS.StartDate.ToString());
                    }
                }
            }
        }

        private void alrilixIntINSituationProgrOrig_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 opens a lookup of situations instead of typing a number. Setting e.Handled stops
            // the key from being processed further.
            if (e.KeyCode == Keys.F6)
            {
                string valoreAlrilixIntINSituationProgrOrig = Convert.ToString(((IProvidesValue)sender).Value);
                LookUpBind bind = new LookUpBind();
                bind.ApplicationCode = InfoSystemInstance.ApplicationCode;
                bind.CompanyCode = InfoSystemInstance.CompanyName;
                bind.BusinessName = "BelriVel.eFiscali.XBRL.BS.INSituationBS";
                bind.ElementAlias = "INSituation";
                bind.FieldAlias = "INSituationProgr";
                bind.FormIdentity = this.Identity;
                bind.Data = lookup.GetQueryId(this.Identity, "BelriVel.eFiscali.XBRL.BS.INSituationBS", "INSituation", "INSituationProgr");

                LookUpInfo lookupInfo = new LookUpInfo(bind);

                lookupInfo.AddBusinessName("BelriVel.eFiscali.XBRL.BS.INSituationBS");

                LookUpField lookupFieldINSituationINStructure_StructureType = new LookUpField("BelriVel.eFiscali.XBRL.BS.INStructureBS", "INStructure", "StructureType");

                // The lookup is filtered to situations with the current structure type, company
                // group and company, so only candidates that pass the structure check in
                // validation are offered.
                lookupInfo.LookUpParameters.Add(new LookUpParameter("BelriVel.eFiscali.XBRL.BS.INSituationBS", "INSituation", "INStructure_StructureType", lookupFieldINSituationINStructure_StructureType, this.BusinessStateFullInstanceTyped.INStructure_StructureType));
                lookupInfo.LookUpParameters.Add(new LookUpParameter("BelriVel.eFiscali.XBRL.BS.INSituationBS", "INSituation", "CompanyGroupCode", new LookUpField("BelriVel.eFiscali.XBRL.BS.INSituationBS", "INSituation", "CompanyGroupCode"), this.alrilixTextCompanyGroupCode.Value));
                lookupInfo.LookUpParameters.Add(new LookUpParameter("BelriVel.eFiscali.XBRL.BS.INSituationBS", "INSituation", "CompanyCode", new LookUpField("BelriVel.eFiscali.XBRL.BS.INSituationBS", "INSituation", "CompanyCode"), this.alrilixTextCompanyCode.Value));
                // Asks the lookup to return the chosen INSituationProgr, which lookup_LookUpResult
                // receives.
                LookUpParameter lookUpParameterMaxNumberStructuresByRef = new LookUpParameter("BelriVel.eFiscali.XBRL.BS.INSituationBS", "INSituation", "INSituationProgr");
                lookupInfo.LookUpReturns.Add(lookUpParameterMaxNumberStructuresByRef);

                lookup.LookUpResult += new LookUpResultEventHandler(lookup_LookUpResult);

                lookup.ShowLookUp(lookupInfo);

                e.Handled = true;
            }
            return;
        }

        /// <summary>
        /// A changed account situation code re-runs the date continuity check against the origin.
        /// Unlike the number validation, both account situations are read here without first
        /// checking for empty codes, and the check only warns.
        /// </summary>
        private void alrilixTextAccountSituationCode_Validating(object sender, CancelEventArgs e)
        {
            ReadINSituationOrig((AlrilixInt)alrilixIntINSituationProgrOrig.Value);

            if (inSituationBSOrig.CurrentKey != null)
            {
                ReadAccountSituationCEE();

                ReadAccountSituationCEEOrig();

                if (accountSituationCEEBS.CurrentKey != null && accountSituationCEEBSOrig.CurrentKey != null)
                {
                    if (accountSituationCEEBS.StartDate != accountSituationCEEBSOrig.FinalDate.AddDays(1))
                    {
                        System.Windows.Forms.MessageBox.Show("Attenzione! La situazione contabile della nota integrativa di origine ha Data finale " + accountSituationCEEBSOrig.FinalDate.ToString() + " non coerente con la Data iniziale della situazione contabile della nota integrativa corrente " + accountSituationCEEBS.StartDate.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Copies the origin text block shown on screen into the current editor and node, then
        /// switches the panels back to input mode.
        /// </summary>
        private void esabtTextCopy_Click(object sender, EventArgs e)
        {
            CopyValue(alrilixOriginTextBlockTag.InnerText, alrilixOriginTextBlockTag.GetHtmlContents());
            EnableInputTextBlockValue();
            SetEditTagDescription();
        }

        /// <summary>
        /// Plain text is set first. When HTML is given it is applied after the text, so the HTML
        /// becomes the content. The node then receives both the HTML and the plain text read back
        /// from the editor. Passing null keeps a text-only value, as the standard-text option does.
        /// </summary>
        private void CopyValue(string innerText, string htmltext = null)
        {
            alrilixTextBlockTag.InnerText = innerText;
            if (htmltext != null)
            {
                alrilixTextBlockTag.InnerHtml = htmltext;
            }
            // There must be a selected tree node, because both values are written to it without a
            // null check.
            treeNodesController.SelectedNode.SetTagValue(alrilixTextBlockTag.GetHtmlContents());
            treeNodesController.SelectedNode.SetTagValueNoHtml(alrilixTextBlockTag.InnerText);
        }

        /// <summary>
        /// Cancels a pending copy by restoring the input panels without changing the current value.
        /// </summary>
        private void esabtAbort_Click(object sender, EventArgs e)
        {
            EnableInputTextBlockValue();
            SetEditTagDescription();
        }

        private void alrilixComboCopyOption_ValueChanged(object sender, EventArgs e)
        {
            EnableDisableDataCopyOption();
        }

        /// <summary>
        /// Index 0 does nothing. Index 1 shows the matching origin value for review. Index 2 copies
        /// that value straight into the node. Index 3 restores the editor's previous value. Index 4
        /// loads the standard text stored for the structure.
        /// </summary>
        private void esabtCopyOption_Click(object sender, EventArgs e)
        {
            switch (alrilixComboCopyOption.SelectedIndex)
            {
                case 0:
                default:
                    break;
                case 1:
                case 2:
                    {
                        INSituationRows row = null;
                        // The origin row must match the selected node's tag name, context and
                        // chart. The chart id is mapped to the origin's chart through
                        // FindChartMatches, using the ordinary or abbreviated variant chosen from
                        // the current structure type. Only the first match is used. With no match
                        // the click has no effect.
                        row = inSituationBSOrig.INSituationRowss
                                              .Where(x => x.TagName.Equals(treeNodesController.SelectedNode.TagName) && x.TagContext.Equals(treeNodesController.SelectedNode.TagContext) && x.ChartId.Equals(base.BusinessStateFullInstanceTyped.FindChartMatches(inSituationBSOrig, treeNodesController.SelectedNode.ChartId, base.BusinessStateFullInstanceTyped.INStructure_StructureType == INStructureType.ORDINARY ? "ORD" : "ABB")))
                                              .FirstOrDefault();
                        if (row != null)
                        {
                            alrilixOriginTextBlockTag.InnerText = row.TagValueNoHtml;
                            alrilixOriginTextBlockTag.InnerHtml = row.TagValue;

                            if (alrilixComboCopyOption.SelectedIndex == 2)
                                CopyValue(alrilixOriginTextBlockTag.InnerText, alrilixOriginTextBlockTag.GetHtmlContents());

                            // The review option only fills the origin panel and its description.
                            // The value reaches the node later through the copy button or
                            // CopyValue.
                            if (alrilixComboCopyOption.SelectedIndex == 1)
                            {
                                alrilixTextTagDescription8.Value = row.TagDescription;
                                EnableInputOriginTextBlockValue();
                                SetEditTagDescription();
                            }
                        }
                        break;
                    }
                case 3:
                    // Only the editor is changed here. The node keeps its value until something
                    // else writes to it.
                    alrilixTextBlockTag.InnerHtml = previousTagValue;
                    alrilixTextBlockTag.InnerText = previousTagValueNoHTML;
                    break;
                case 4:
                    // The structure definition is built only to get the column alias of the tag
                    // value in the reader below.
                    INStructureED INStructure_definition = BelriVel.Framework.Factory.Factory.CreateInstance<INStructureBS>(base.ConnectionInstance, null, base.ConnectionInstance, base.InfoSystemInstance).Definition;
                    AlrilixDataReader dataReader = base.BusinessStateFullInstanceTyped.StandardTextBlockTagValue(base.BusinessStateFullInstanceTyped.StructureCode, treeNodesController.SelectedNode.TagName, treeNodesController.SelectedNode.TagContext, treeNodesController.SelectedNode.ChartId);
                    if (dataReader != null)
                    {
                        // Only the first row of the standard text is used. The finally block
                        // disposes the reader even when the read or the cast throws.
                        try
                        {
                            if (dataReader.Read())
                            {
                                CopyValue((string)dataReader[INStructure_definition.INStructureRows_TagValue.Alias], null);
                            }
                        }
                        finally
                        {
                            dataReader.Dispose();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// A bulk copy runs only when an origin situation is set, and only after a confirmation
        /// whose default button is No. The prompt warns that the copy works correctly only when the
        /// destination has no values yet.
        /// </summary>
        private void esabtCopiaDati_Click(object sender, EventArgs e)
        {
            if (base.BusinessStateFullInstanceTyped.INSituationProgrOrig != null)
            {
                if (ApplicationMessageBox.Show("La copia funzionerà correttamente solo nel caso in cui non siano già stati inseriti dei valori nella nota integrativa di destinazione. Proseguire ugualmente?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Pending edits are saved before copying so they are stored before CopyValues
                    // runs. In visualization mode there is nothing to save.
                    if (this.StateFormManager.CurrentState != FormState.VISUALIZATION)
                    {
                        Save();
                        StateFormManager.Saved();
                    }
                    // The current account situation key may be null when none is set or found.
                    base.BusinessStateFullInstanceTyped.CopyValues(inSituationBSOrig, CurrentSitCEEkey());
                        
                    // Re-reading by the current number brings the copied rows into the form's
                    // state before the tree is rebuilt from it.
                    base.BusinessStateFullInstanceTyped.Read(new INSituationKey(base.BusinessStateFullInstanceTyped.INSituationProgr));
                    RefreshTreeView();

                    ApplicationMessageBox.Show("Copia dati terminata.");
                }
            }
        }

        /// <summary>
        /// Loads the current account situation on demand if it has not been read yet and a code is
        /// entered. It returns that record's four-part key, or null when there is none.
        /// </summary>
        object CurrentSitCEEkey()
        {
            object key = null;

            if (accountSituationCEEBS.CurrentKey == null)
            {
                if (!string.IsNullOrEmpty((string)alrilixTextAccountSituationCode.Value))
                {
                    ReadAccountSituationCEE();
                }
            }
            if (accountSituationCEEBS.CurrentKey != null)
            {
                key = new AccountSituationCEEKey(accountSituationCEEBS.CompanyCode, accountSituationCEEBS.CompanyGroupCode, accountSituationCEEBS.BalanceSheetModelCode, accountSituationCEEBS.AccountSituationCode);
            }

            return key;
        }

        private void RefreshTreeView()
        {
            // The selected node's key is remembered because rebuilding the tree creates new nodes.
            // An empty key means nothing was selected, so nothing is reselected.
            string lastNodeKey = string.Empty;

            if (treeNodesController.SelectedNode != null)
                lastNodeKey = treeNodesController.SelectedNode.Key;

            CreateINSituationTreeView();

            if (lastNodeKey != string.Empty)
            {
                treeNodesController.SelectNode(lastNodeKey);
                RefreshNode(treeNodesController.SelectedNode);
            }
        }

        /// <summary>
        /// Writes a grid cell's value back into its tag according to how the tag is linked. For an
        /// internal linked chart, the value is written only when the tag is not linked or the form
        /// is in unlinking edit mode, and only if the value is not null or DBNull. A write clears
        /// the unlinking flag, so the mode applies to one cell. For an external chart, the value,
        /// even null, is written only while the item code is empty. Tags without a linked chart are
        /// never written. Every non-null tag has its linking item reset.
        /// </summary>
        private void UpdateCellTag(UltraGridCell cell)
        {
            INSituationRows.CellTag cellTag = (INSituationRows.CellTag)cell.Tag;
            if (cellTag != null)
            {
                if (cellTag.HasLinkedChart())
                {
                    if (!cellTag.IsLinkedChartExternal())
                    {
                        if (!cellTag.IsLinked() || isInUnlinkingStateEditMode)
                        {
                            if (cell.Value != null && cell.Value != System.DBNull.Value)
                            {
                                cellTag.SetTagValue(cell.Value);
                                isInUnlinkingStateEditMode = false;
                            }
                        }
                    }
                    else
                    {
                        if (cellTag.IsItemCodeEmpty())
                        {
                            cellTag.SetTagValue(cell.Value);
                        }
                    }
                }
                cellTag.ResetLinkingItem();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Toggles the whole subtree of the active node. This requires an active node.
            if (ultraTreeINSituation.ActiveNode.Expanded)
                ultraTreeINSituation.ActiveNode.CollapseAll();
            else ultraTreeINSituation.ActiveNode.ExpandAll();
        }

        #region Framework generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Framework generated code
    }
}
