/*
 * Edits balance sheet items of a model in a form with a tree of models and items on the left and
 * the item's data on the right. CreateBalanceSheetModelsTreeView fills the tree in OnLoad, and
 * selecting a node either reads the item together with its owning model, or reads only the model.
 * A second business state, balanceSheetModelBS, holds that model; it supplies the level layout for
 * the item-code mask, the separator and the XBRL models copied into new items. Document events
 * drive the rest: ChangingDocument saves the outgoing key in oldKey, and ChangedDocument updates
 * the tree, the formula controls and the model-dependent controls. Because the tree is built only
 * in OnLoad, every use of treeNodesFacade first checks it for null.
 */
using BelriVel.Framework;
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.BaseControls;
using BelriVel.Framework.BasePresentations;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.ListControls;
using BelriVel.Framework.StateManager;
using BelriVel.Framework.UserInterfaces;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using BelriVel.eFiscali.SharedObjects.UI;
using BusinessStatesManager = BelriVel.Framework.BusinessStatesManager;

namespace BelriVel.eFiscali.XBRL.UI
{
    public partial class ItemBalanceSheetForm : ItemBalanceSheetTypedForm
    {

        #region Inner Classes

        #endregion

        #region Constants definition

        private const string c_TreeViewRootNodeKey = "ItemBalanceSheetTreeRootNode";
        private const string c_TreeViewRootNodeText = "Voci bilancio";

        #endregion

        #region Private stuff

        /// <summary>
        /// Owning model of the current item, read in treeNodesFacade_NodeSelected. Its CurrentKey
        /// stays null until a node has been selected, and both GetCurrentItemCodeInputMask and the
        /// grid click handler check for that.
        /// </summary>
        private BalanceSheetModelBS balanceSheetModelBS;

        // tree manager
        private TreeNodesFacade treeNodesFacade = null;
        /// <summary>
        /// Key of the document shown before the last change, filled by
        /// BusinessStateFullInstance_ChangingDocument. RemoveTreeNode needs it because, after a
        /// delete, the business state no longer holds the removed item's codes.
        /// </summary>
        private ItemBalanceSheetKey oldKey = null;
        #endregion

        #region Instance initialization

        public ItemBalanceSheetForm()
            : this(null, null)
        {
        }

        /// <summary>
        /// The parameterless constructor chains here with nulls. Connection-dependent setup is done
        /// in CustomInitialize rather than in this constructor.
        /// </summary>
        public ItemBalanceSheetForm(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        {
            InitializeComponent();
        }

        public override string Identity
        {
            get
            {
                // Fixed string returned as this form's identity, independent of the runtime type
                // name.
                return "BelriVel.eFiscali.XBRL.UI.ItemBalanceSheetForm";
            }
        }

        protected override void CustomInitialize( Connection conn, InfoSystem info )
        {
            base.CustomInitialize( conn, info );
            // Created here so that the ChangingDocument handler always has an instance whose
            // fields it can overwrite.
            this.oldKey = new ItemBalanceSheetKey();
            // create the underlying business state instance
            balanceSheetModelBS = (BalanceSheetModelBS) BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName, conn, info);

            // ChangingDocument must record oldKey before ChangedDocument runs for the same change,
            // or a delete would remove the wrong tree node.
            this.BusinessStateFullInstance.ChangedDocument += new DocumentChangedEventHandler(BusinessStateFullInstance_ChangedDocument);
            this.BusinessStateFullInstance.ChangingDocument += new DocumentChangingEventHandler(BusinessStateFullInstance_ChangingDocument);

            this.BusinessStateFullInstance.StateManager.BusinessStateChanged += new BusinessStatesManager.BusinessStateChangedHandler(StateManager_BusinessStateChanged);
        }

        protected override void RefreshToolbar(ManagedForm managedFormState)
        {
            base.RefreshToolbar(managedFormState);
            // After the base class has set up the toolbar, every record-navigation tool and the
            // view menu are forced off. Moving between items is left to the tree and the
            // previous/next node buttons.
            this.baseToolbarsManager.Tools["menuViewNextGroup"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["menuViewPreviousGroup"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["menuViewFirst"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["menuViewNext"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["menuViewLast"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["menuViewPrevious"].SharedProps.Enabled = false;
            this.baseToolbarsManager.Tools["menuView"].SharedProps.Enabled = false;
        }

        void StateManager_BusinessStateChanged(object sender, BusinessStatesManager.BusinessStateChangedEventArgs e)
        {
        }

        private void treeNodesFacade_BeforeSelectNode(object sender, BeforeSelectNodeEventArgs e)
        {
        }

        #endregion

        #region Form operations

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Crea la tree view delle sezioni
            CreateBalanceSheetModelsTreeView();

            // When the form opens on an existing document, its node is selected. The node key is
            // the ToString of an ItemBalanceSheetKey built from group, model and item codes, the
            // same form that RemoveTreeNode uses.
            if (this.BusinessStateFullTyped.CurrentKey != null)
            {
                ItemBalanceSheetKey key = new ItemBalanceSheetKey();
                key.CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode;
                key.BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetModelCode;
                key.BalanceSheetItemCode = this.BusinessStateFullTyped.BalanceSheetItemCode;
                treeNodesFacade.SelectNode(key.ToString());
            }

            this.toolTipTreeViewNavigation.SetToolTip(this.btNextNode, "Vai al nodo successivo");
            this.toolTipTreeViewNavigation.SetToolTip(this.btPreviousNode, "Vai al nodo precedente");
        }
        #endregion


        #region User controls events
        protected void BusinessStateFullInstance_ChangingDocument(object sender, DocumentChangeEventArgsBase e)
        {
            // Nothing is saved when there is no current key, so oldKey keeps the codes from the
            // previous document.
            if (this.BusinessStateFullTyped.CurrentKey != null)
            {
                this.oldKey.CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode;
                this.oldKey.BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetModelCode;
                this.oldKey.BalanceSheetItemCode = this.BusinessStateFullTyped.BalanceSheetItemCode;
            }
        }

        protected void BusinessStateFullInstance_ChangedDocument(object sender, DocumentChangeEventArgsBase e)
        {
            ItemBalanceSheetBS businessState = (ItemBalanceSheetBS)this.BusinessStateFullInstance;

            // When data is modified, read, inserted or new data is available
            if (businessState.StateManager.CurrentBusinessState == BusinessState.Modified ||
                businessState.StateManager.CurrentBusinessState == BusinessState.Readed ||
                businessState.StateManager.CurrentBusinessState == BusinessState.NewData ||
                businessState.StateManager.CurrentBusinessState == BusinessState.Inserted)
            {
                // For a new document, the company group and model codes are prefilled from the
                // selected tree node. An item node and a model node both carry these two codes, so
                // a new item lands in the same model as the selection. Any other node, including
                // one that is not a BusinessKeyNode, leaves the codes unset.
                if (businessState.StateManager.CurrentBusinessState == BusinessState.NewData && treeNodesFacade!=null)
                {
                    BusinessKeyNode node = this.treeNodesFacade.SelectedNode as BusinessKeyNode;
                    if (node!=null)
                    {
                        if (node.GetBusinessKeyType() == typeof(ItemBalanceSheetKey))
                        {
                            ItemBalanceSheetKey itemBalanceSheetKey = node.BusinessKey as ItemBalanceSheetKey;
                            businessState.CompanyGroupCode = itemBalanceSheetKey.CompanyGroupCode;
                            businessState.BalanceSheetModelCode = itemBalanceSheetKey.BalanceSheetModelCode;
                        }
                        else if (node.GetBusinessKeyType() == typeof(BalanceSheetModelKey))
                        {
                            BalanceSheetModelKey balanceSheetModelKey = node.BusinessKey as BalanceSheetModelKey;
                            businessState.CompanyGroupCode = balanceSheetModelKey.CompanyGroupCode;
                            businessState.BalanceSheetModelCode = balanceSheetModelKey.BalanceSheetModelCode;
                        }
                    }
                }

                // Enable or disable the formula controls
                EnableFormulaControls();

                // Only after a read is the tree brought in line with the document. The node is
                // added if it is missing, then selected and relabelled.
                if (businessState.StateManager.CurrentBusinessState == BusinessState.Readed)
                {
                    AddNewTreeNode();
                    SelectTreeNode();
                }

                // Set controls behavior on current business state document
                SetModelControlsBehaviour();
                SetItemCodeControlsBehaviour();

                // The tree is enabled again in each of the four handled states.
                if (treeNodesFacade != null)
                    treeNodesFacade.Enabled = true;
           }
                // When data is deleted and the document list is empty...
            else if (businessState.StateManager.CurrentBusinessState == BusinessState.Deleted)
            {
                // The node of the deleted item is removed only when the business state reports it
                // is empty. The node to remove is found through oldKey.
                if (businessState.IsEmpty)
                {
                    RemoveTreeNode();
                }
            }
        }

        private void EnableFormulaControls()
        {
            ItemBalanceSheetBS itemBalanceSheetBS = (ItemBalanceSheetBS)this.BusinessStateFullInstance;
            if (itemBalanceSheetBS != null)
            {
                // With no document loaded, the controls keep their current Enabled values.
                if (itemBalanceSheetBS.MasterCollection.Count > 0)
                {
                    // The formula text is editable only when FormulaFlag is true. The formatting
                    // controls below are also enabled for descriptive items.
                    this.alrilixTextEditFormulaField.Enabled = ((ItemBalanceSheetBS)this.BusinessStateFullInstance).FormulaFlag.IsTrue;
                    bool enableFormulaRelatedControls = itemBalanceSheetBS.FormulaFlag.IsTrue || itemBalanceSheetBS.DescriptiveItemFlag.IsTrue;
                    this.alrilixComboBoxPrintingTotalIndicator.Enabled = enableFormulaRelatedControls;
                    this.alrilixCheckEditBoldLettersFlag.Enabled = enableFormulaRelatedControls;
                    this.alrilixCheckEditItalicsFlag.Enabled = enableFormulaRelatedControls;
                    this.alrilixCheckEditUnderlinedFlag.Enabled = enableFormulaRelatedControls;
                    // Font name and size are never edited directly; they are set only through the
                    // font dialog opened by btnCharacterType.
                    this.alrilixTextEditCharacterType.Enabled = false;
                    this.alrilixNumericEditCharacterDimension.Enabled = false;
                    this.alrilixComboBoxAlignmentIndicator.Enabled = enableFormulaRelatedControls;
                    this.btnCharacterType.Enabled = enableFormulaRelatedControls;

                    // The print value indicator and print description check are enabled only when
                    // DescriptiveItemFlag is false, which is the reverse of the formatting
                    // controls.
                    bool enableDescriptionControl = itemBalanceSheetBS.DescriptiveItemFlag.IsFalse;
                    this.alrilixComboBoxPrintingValueIndicator.Enabled = enableDescriptionControl;
                    this.alrilixCheckEditPrintingDescriptionFlag.Enabled = enableDescriptionControl;
                }
            }
        }

        private void DisableFormulaControls()
        {
            this.alrilixTextEditFormulaField.Enabled = false;
            this.alrilixComboBoxPrintingTotalIndicator.Enabled = false;
            this.alrilixCheckEditBoldLettersFlag.Enabled = false;
            this.alrilixCheckEditItalicsFlag.Enabled = false;
            this.alrilixCheckEditUnderlinedFlag.Enabled = false;
            this.alrilixTextEditCharacterType.Enabled = false;
            this.alrilixNumericEditCharacterDimension.Enabled = false;
            this.alrilixComboBoxAlignmentIndicator.Enabled = false;
        }

        private string GetCurrentItemCodeInputMask()
        {
            // Returns an empty mask when no model is loaded.
            string maskInput = string.Empty;

            if (this.balanceSheetModelBS.CurrentKey != null)
            {
                // Holds the level number last handled, starting at zero. Consecutive entries with
                // the same level number add only once, and a first entry numbered zero adds
                // nothing.
                AlrilixInt levelNumber = (AlrilixInt)0;
                string initValue = string.Empty;

                foreach (BalanceSheetModelLevels balanceSheetModelLevels in this.balanceSheetModelBS.BalanceSheetModelLevelss)
                {
                    if (balanceSheetModelLevels.LevelNumber != levelNumber)
                    {
                        levelNumber = balanceSheetModelLevels.LevelNumber;

                        // Each level becomes a run of '9' for a numeric level or 'a' for an
                        // alphanumeric one. For any other indicator, initValue keeps the character
                        // of the previous level.
                        switch (balanceSheetModelLevels.LevelTypeIndicator)
                        {
                            case LevelTypeIndicator.Numeric:
                                initValue = "9";
                                break;

                            case LevelTypeIndicator.Alphanumeric:
                                initValue = "a";
                                break;
                        }

                        // The separator goes between levels, never before the first one. For
                        // example, level 1 numeric with 1 character, then level 2 alphanumeric
                        // with 2 characters and separator '.', gives "9.aa".
                        if (maskInput.CompareTo(string.Empty) != 0)
                            maskInput += this.balanceSheetModelBS.SeparationItemChar;

                        for (int i = 0; (AlrilixInt)i < balanceSheetModelLevels.CharacterNumber; ++i)
                            maskInput += initValue;
                    }
                }
            }

            return maskInput;
        }

        #endregion

        #region Private methods

        private void btnCharacterType_Click(object sender, EventArgs e)
        {
            this.characterTypeDialog.ShowEffects = false;

            FontFamily fontFamily;
            // An invalid or empty font name stored in the document makes the FontFamily
            // constructor throw, so the dialog falls back to Arial.
            try
            {
                fontFamily = new FontFamily(this.BusinessStateFullTyped.CharacterType);
            }
            catch
            {
                fontFamily = new FontFamily("Arial");
            }

            // The stored dimension is cast to int before becoming the float size. A dimension of
            // zero makes the Font constructor throw, and that error is shown by the catch below.
            float size = (int)this.BusinessStateFullTyped.CharacterDimension;

            FontStyle fontStyle;
            if (this.BusinessStateFullTyped.ItalicsFlag.IsTrue)
            {
                fontStyle = System.Drawing.FontStyle.Italic;
            }
            else
            {
                fontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.BusinessStateFullTyped.UnderlinedFlag.IsTrue)
            {
                // XOR on a style that does not yet contain the bit works as OR. For italic,
                // underlined and bold, the result is Italic|Underline|Bold, while none of the
                // three gives Regular.
                fontStyle ^= System.Drawing.FontStyle.Underline;
            }
            if (this.BusinessStateFullTyped.BoldLettersFlag.IsTrue)
            {
                fontStyle ^= System.Drawing.FontStyle.Bold;
            }

            Font font = null;
            try
            {
                font = new Font(fontFamily, size, fontStyle);
                this.characterTypeDialog.Font = font;
                if (this.characterTypeDialog.ShowDialog() == DialogResult.OK)
                {
                    // The form is switched to editing before the document fields are written.
                    // Validated then closes the edit, so the change is treated as a user edit.
                    this.StateFormManager.Editing();
                    this.BusinessStateFullTyped.CharacterType = this.characterTypeDialog.Font.Name;
                    // The dialog size is a float. After passing through these rules it is cast to
                    // int, which drops the fraction, so 10.5 is stored as 10.
                    AlrilixDecimal alrilixDecimal = (AlrilixDecimal)(decimal)this.characterTypeDialog.Font.Size;
                    alrilixDecimal.SetRules(Precisions.Decimals12, Scales.Decimals0, Roundings.Down);
                    this.BusinessStateFullTyped.CharacterDimension = (AlrilixInt)(int)(decimal)alrilixDecimal;
                    // All three style flags are taken from the chosen font, which overwrites what
                    // the user had ticked before opening the dialog.
                    this.BusinessStateFullTyped.BoldLettersFlag = this.characterTypeDialog.Font.Bold;
                    this.BusinessStateFullTyped.ItalicsFlag = this.characterTypeDialog.Font.Italic;
                    this.BusinessStateFullTyped.UnderlinedFlag = this.characterTypeDialog.Font.Underline;
                    this.StateFormManager.Validated();
                }
            }
            catch (Exception exception)
            {
                if (font != null)
                    font.Dispose();

                MessageView.Show(MessageView.Level.Error, exception.Message);
            }
        }

        private void ultraMaskedEditBalanceSheetItemCode_InvalidChar(object sender, InvalidCharEventArgs e)
        {
            // Raised by the masked item-code editor when a typed character does not fit the mask
            // position. The message names the rejected character.
            MessageBox.Show(
                string.Format("Il carattere immesso (\"{0}\") non e' valido nel livello corrente", e.Char),
                "eFiscali",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        private void alrilixUltraGridItemBalanceSheetXBRLLinkedDetail_Click(object sender, EventArgs e)
        {
            // Linked rows are prefilled only for a new, not yet saved document that has no linked
            // rows and a loaded model. One row is added for each XBRL model linked to the model,
            // with only the linked code copied. Once rows exist, later clicks add nothing.
            if (this.BusinessStateFullInstanceTyped.ItemBalanceSheetXBRLLinkeds.Count == 0
                && balanceSheetModelBS.CurrentKey != null
                && this.StateFormManager.CurrentState == FormState.INSERTED)
            {
                foreach (BalanceSheetLinkedXBRLModel balanceSheetLinkedXBRLModel in this.balanceSheetModelBS.BalanceSheetLinkedXBRLModels)
                {
                    ItemBalanceSheetXBRLLinked newItemBalanceSheetXBRLLinked = this.BusinessStateFullInstanceTyped.ItemBalanceSheetXBRLLinkeds.NewItem();
                    newItemBalanceSheetXBRLLinked.BalanceSheetCodeXBRLLinked = balanceSheetLinkedXBRLModel.BalanceSheetCodeXBRLLinked;
                    this.BusinessStateFullInstanceTyped.ItemBalanceSheetXBRLLinkeds.Add(newItemBalanceSheetXBRLLinked);
                }
            }
        }

        private void SelectTreeNode()
        {
            if (treeNodesFacade != null)
            {
                // The node key matches the one AddNewTreeNode creates for the same document, so
                // the same node is found.
                BusinessKeyNode key = new BusinessKeyNode(
                    new ItemBalanceSheetKey()
                    {
                        CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode,
                        BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetModelCode,
                        BalanceSheetItemCode = this.BusinessStateFullTyped.BalanceSheetItemCode
                    }
                );

                // The node label is "code - description", for example "A.1 - Description".
                key.Value = this.BusinessStateFullTyped.BalanceSheetItemCode + " - " + this.BusinessStateFullTyped.BalanceSheetItemDescription;

                try
                {
                    // Events are turned off for both the select and the relabel, and turned back
                    // on in the normal path and in the exception path, so a failure never leaves
                    // the tree with events off.
                    treeNodesFacade.EventsEnabled = false;
                    treeNodesFacade.SelectNode(key.Key);
                    // Renames the node only when its label differs from the document, for example
                    // after the item's description has been changed and saved.
                    if (treeNodesFacade.SelectedNode != null &&
                        !treeNodesFacade.SelectedNode.Value.Equals(key.Value))
                    {
                        treeNodesFacade.ChangeNodeValue(key.Key, key.Value);
                    }
                    treeNodesFacade.EventsEnabled = true;
                }
                catch
                {
                    treeNodesFacade.EventsEnabled = true;
                    throw;
                }
            }
        }

        private void RemoveTreeNode()
        {
            if (this.treeNodesFacade != null)
            {
                ItemBalanceSheetKey itemBalanceSheetKey = new ItemBalanceSheetKey();
                itemBalanceSheetKey.CompanyGroupCode = this.oldKey.CompanyGroupCode;
                itemBalanceSheetKey.BalanceSheetModelCode = this.oldKey.BalanceSheetModelCode;
                itemBalanceSheetKey.BalanceSheetItemCode = this.oldKey.BalanceSheetItemCode;
                // The node is removed through the key captured before the delete, as ToString of a
                // key made from the three codes.
                treeNodesFacade.Remove(itemBalanceSheetKey.ToString());
            }
        }

        private void AddNewTreeNode()
        {
            if (this.treeNodesFacade != null)
            {
                BusinessKeyNode itemBalanceSheetNode = new BusinessKeyNode( 
                    new ItemBalanceSheetKey()
                    {
                        CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode,
                        BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetModelCode,
                        BalanceSheetItemCode = this.BusinessStateFullTyped.BalanceSheetItemCode
                    }
                );

                itemBalanceSheetNode.Value = this.BusinessStateFullTyped.BalanceSheetItemCode + " - " + this.BusinessStateFullTyped.BalanceSheetItemDescription;

                BusinessKeyNode parentNode = null;

                // An item with a parent code hangs under that parent's item node. Without a parent
                // code, it hangs directly under its model's node.
                if (!string.IsNullOrEmpty(this.BusinessStateFullTyped.ParentItemCode))
                {
                    parentNode = new BusinessKeyNode(
                        new ItemBalanceSheetKey()
                        {
                            CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode,
                            BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetModelCode,
                            BalanceSheetItemCode = this.BusinessStateFullTyped.ParentItemCode
                        }
                    );
                }
                else
                {
                    parentNode = new BusinessKeyNode(
                        new BalanceSheetModelKey()
                        {
                            CompanyGroupCode = this.BusinessStateFullTyped.CompanyGroupCode,
                            BalanceSheetModelCode = this.BusinessStateFullTyped.BalanceSheetModelCode
                        }
                    );
                }

                // Refresh the tree view in the Left Panel to reflect changes...
                if (!treeNodesFacade.Exists(itemBalanceSheetNode.Key))
                {
                    treeNodesFacade.Add(itemBalanceSheetNode, parentNode);
                }
            }
        }

        /// <summary>
        /// Crea l'albero delle sezioni 
        /// </summary>
        private void CreateBalanceSheetModelsTreeView()
        {
            ItemBalanceSheetBS itemBalanceSheetBS = (ItemBalanceSheetBS)this.BusinessStateFullInstance;
            // The nodes are built for the company group of the business state at load time only,
            // so items of other groups never appear in this tree.
            TreeNodes modelsItemTreeNodes = BalanceSheetModelBS.CreateModelsItemsTreeNodes(this.ConnectionInstance, this.InfoSystemInstance, itemBalanceSheetBS.CompanyGroupCode);
            treeNodesFacade = new TreeNodesFacade(modelsItemTreeNodes, this.ultraTreeBalanceSheetModelItems);
            treeNodesFacade.BeforeSelectNode += new BeforeSelectNodeEventHandler(treeNodesFacade_BeforeSelectNode);
            treeNodesFacade.NodeSelected += new NodeSelectedEventHandler(treeNodesFacade_NodeSelected);
            // Fill runs after both handlers are attached.
            treeNodesFacade.Fill();
        }

        private void treeNodesFacade_NodeSelected(object sender, NodeSelectedEventArgs e)
        {
            Node node = e.SelectedNode;

            // The root node has no business key and is ignored. Any other node is cast to
            // BusinessKeyNode, which throws if the node is of another type.
            if (node != null && !node.IsRoot())
            {
                BalanceSheetModelKey key = null;
                BusinessKeyNode businessKeyNode = (BusinessKeyNode)node;
                BaseBusinessKey businessKey = businessKeyNode.BusinessKey;
                Type businessKeyType = businessKey.GetType();

                if (businessKeyType == typeof(ItemBalanceSheetKey))
                {
                    ItemBalanceSheetKey itemBalanceSheetKey = (ItemBalanceSheetKey)businessKey;

                    // The model is read, and the form set to editing, only when RequestRead for
                    // the item succeeds. The model must match the item so that the code mask and
                    // the linked XBRL models come from the right model.
                    if (this.RequestRead(itemBalanceSheetKey))
                    {
                        key = new BalanceSheetModelKey();
                        key.CompanyGroupCode = itemBalanceSheetKey.CompanyGroupCode;
                        key.BalanceSheetModelCode = itemBalanceSheetKey.BalanceSheetModelCode;
                        this.balanceSheetModelBS.Read(key);
                        this.ManageCurrentStateForm(RequestedOperation.Edit);
                    }
                }
                else if (businessKeyType == typeof(BalanceSheetModelKey))
                {
                    // Selecting a model node reads only the model. The item document stays as it
                    // was, and the model becomes the source for the next new item.
                    key = (BalanceSheetModelKey)businessKey;
                    this.balanceSheetModelBS.Read(key);
                }
            }
        }

        private void alrilixCheckEditFormulaFlag_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void alrilixCheckEditDescriptiveItemFlag_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the formula section whenever the formula flag's value changes. Because the
        /// binding updates on property change, EnableFormulaControls reads the new flag value.
        /// </summary>
        private void alrilixCheckEditFormulaFlag_CheckedValueChanged(object sender, EventArgs e)
        {
            // Enable the Formula section when it's checked
            EnableFormulaControls();
        }

        /// <summary>
        /// Runs the same refresh when the check state changes.
        /// </summary>
        private void alrilixCheckEditFormulaFlag_CheckStateChanged(object sender, EventArgs e)
        {
            // Enable the Formula section when it's checked
            EnableFormulaControls();
        }

        private void alrilixTextEditBalanceSheetItemCode_Validated(object sender, EventArgs e)
        {
            // Enable control according to business state
            SetItemCodeControlsBehaviour();
        }

        private void SetItemCodeControlsBehaviour()
        {
            ItemBalanceSheetBS itemBalanceSheetBS = (ItemBalanceSheetBS)this.BusinessStateFullInstance;

            // Section type can be changed only for an item that the business state reports as a
            // parent. The elementary flag can be changed only for an elementary item.
            this.alrilixComboBoxSectionType.Enabled = itemBalanceSheetBS.IsItemBalanceSheetParent;
            this.alrilixCheckEditElementaryItemFlag.Enabled = itemBalanceSheetBS.IsElementaryItem;
        }

        private void alrilixTextEditBalanceSheetModelCode_Validated(object sender, EventArgs e)
        {
            // Enable control according to business state
            SetModelControlsBehaviour();
        }

        private void SetModelControlsBehaviour()
        {
            ItemBalanceSheetBS itemBalanceSheetBS = (ItemBalanceSheetBS)this.BusinessStateFullInstance;
            // The mask is rebuilt from whatever model balanceSheetModelBS currently holds.
            this.ultraMaskedEditBalanceSheetItemCode.InputMask = GetCurrentItemCodeInputMask();

            bool isBalanceSheetXBRLModel = itemBalanceSheetBS.BalanceSheetModel_BalanceSheetXBRLFlag.IsTrue;
            // Tab 1 holds the linked XBRL items grid. That tab and the sign-inversion check are
            // mutually exclusive: the grid is for non-XBRL models, and the sign check is for XBRL
            // models.
            this.ultraTabControlItemBalanceSheet.Tabs[1].Enabled = !isBalanceSheetXBRLModel;
            this.alrilixCheckEditSignXBRLInstanceChangeFlag.Enabled = isBalanceSheetXBRLModel;
        }

        /// <summary>
        /// A change to the descriptive flag moves the formatting controls and the print controls
        /// together, as set in EnableFormulaControls.
        /// </summary>
        private void alrilixCheckEditDescriptiveItemFlag_CheckedValueChanged(object sender, EventArgs e)
        {
            // Enable the Formula section when it's checked
            EnableFormulaControls();
        }

        #endregion

        /// <summary>
        /// Verify valid char
        /// </summary>
        private void alrilixTextEditBalanceSheetItemCode_KeyPress( object sender, KeyPressEventArgs e )
        {
            if (!this.BusinessStateFullInstanceTyped.IsValidCaracter(e.KeyChar))
            {
                // Marking the key as handled drops the character, so text the business state
                // rejects never reaches the item-code box.
                e.Handled = true;
            }
        }

        #region Event handlers

        private void btNextNode_Click(object sender, EventArgs e)
        {
            // Does nothing before OnLoad has built the tree. Otherwise it moves the selection,
            // which may trigger a read through NodeSelected.
            if (treeNodesFacade != null)
                this.treeNodesFacade.Next();
        }

        private void btPreviousNode_Click(object sender, EventArgs e)
        {
            if (treeNodesFacade != null)
                this.treeNodesFacade.Previous();
        }

        #endregion
    }
}
