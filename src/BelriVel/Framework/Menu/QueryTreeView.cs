/*
 * Displays a MenuTree in an Infragistics UltraTree, with a combo box above it for text search, and
 * exchanges commands with other components through the mediator. Each tree node is keyed by the
 * string form of its MenuNode's Identity and keeps that MenuNode in Tag. Nodes whose access module
 * does not evaluate true are left out. Mouse and key input takes one of two routes: with
 * DisableBehavior set, the raw event args go out through RequestAction; otherwise TreeViewBehavior
 * maps them to a TreeViewActions value, ActionMap turns that into a command name, and
 * RequestedAction publishes it with the selected node. Incoming Update and CurrentChanged messages
 * rebuild part of the tree or move the active node.
 */
namespace BelriVel.Framework.Menu 
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTree;

    using BelriVel.Framework.BaseBusiness;
    using BelriVel.Framework.BasePresentations;
    using BelriVel.Framework.Behaviors;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.Mediator;
    using BelriVel.Framework.Utilities;
    using System.Collections;
    using System.Collections.Generic;

    [ToolboxItem(false)]
    public partial class QueryTreeView : UserControl, IBehaviorImplementation<TreeViewActions, NoneColors>, IQueryTreeView
    {  
        private MenuTree menu;
        private TreeViewBehavior behavior;
        /// <summary>
        /// ImageContainer must be set before Menu, because the Menu setter rebuilds the tree and
        /// that reads the container's connection, info system and images. The tree event handlers
        /// are attached last, so node activation during that first build publishes nothing; OnLoad
        /// publishes the initial state instead.
        /// </summary>
        public QueryTreeView(MenuTree menu, ImageContainer imageContainer, TreeViewBehavior behavior)
        {
            InitializeComponent();
            
            this.Name = menu.Identity.ToString();
            this.ImageContainer = imageContainer;
            this.Menu = menu;
            this.PopulateActionMap();

            this.treeControl.ImageTransparentColor = Color.Transparent;
            this.treeControl.NodeConnectorColor = SystemColors.ControlDark;
            this.Location = new Point(0, 18);
            this.Size = new Size(180, 412);

            this.behavior = behavior;

            this.treeControl.Override.ActiveNodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            this.treeControl.MouseClick += new MouseEventHandler(this.This_MouseClick);
            this.treeControl.MouseDoubleClick += new MouseEventHandler(this.This_MouseDoubleClick);
            this.treeControl.MouseDown += new MouseEventHandler(this.This_MouseDown);
            this.treeControl.KeyDown += new KeyEventHandler(this.This_KeyDown);
            this.treeControl.BeforeActivate += new BeforeNodeChangedEventHandler(this.This_BeforeActivate);
            this.treeControl.AfterActivate += new AfterNodeChangedEventHandler(this.This_AfterActivate);
        }

        /// <summary>
        /// Publishes ChangeCurrentMenu and the active node through UpdateCurrent, then publishes
        /// the root as the current node, so listeners start from the root. An empty tree publishes
        /// nothing.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if(this.treeControl.Nodes.Count>0)
            {
                This_AfterActivate(this, new NodeEventArgs(this.treeControl.Nodes[0]));
                this.DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentNode", this.menu.Root));
            }
        }    
        
        /// <summary>
        /// Both click handlers forward the raw args when behavior is disabled. Otherwise the
        /// behavior picks an action, and MakeAction ignores any action that is not in ActionMap.
        /// </summary>
        private void This_MouseClick(object sender, MouseEventArgs e)
        {
            if(this.DisableBehavior)
            {
                this.DoRequestAction(e);
                return;
            }

            this.MakeAction(this.behavior.GetAction(e));
        }

        private void This_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(this.DisableBehavior)
            {
                this.DoRequestAction(e);
                return;
            }

            this.MakeAction(this.behavior.GetAction(e));
        }

        /// <summary>
        /// Activates the node under the pointer before handling the press, so selectedNode is the
        /// clicked node when any action is sent. A press on empty space does nothing.
        /// </summary>
        private void This_MouseDown(object sender, MouseEventArgs e)
        {
            UltraTreeNode node = this.treeControl.GetNodeFromPoint(e.Location);
            if (node != null)
            {
                this.treeControl.ActiveNode = node;
                this.UpdateCurrent();
                if (this.DisableBehavior)
                {
                    this.DoRequestAction(e);
                    return;
                }

                this.MakeAction(this.behavior.GetAction(e));
            }
        }

        private void This_KeyDown(object sender, KeyEventArgs e)
        {
            if(this.DisableBehavior)
            {
                this.DoRequestAction(e);
                return;
            }

            this.MakeAction(this.behavior.GetAction(e));
        }
        
        /// <summary>
        /// Reverts the node losing activation to its disabled image; UpdateCurrent gives the new
        /// active node its normal image.
        /// </summary>
        private void This_BeforeActivate(object sender, CancelableNodeEventArgs e)
        {
            if (this.treeControl.ActiveNode != null)
            {
                this.SetImageNode(this.treeControl.ActiveNode, (MenuNode)this.treeControl.ActiveNode.Tag);
            }
        }      
      
        private void This_AfterActivate(object sender, NodeEventArgs e)
        {
            this.UpdateCurrent();
        }

        /// <summary>
        /// Publishes the current menu. If a node is active, it also copies that node's MenuNode
        /// into selectedNode and publishes it as the current node.
        /// </summary>
        private void UpdateCurrent()
        {
            this.DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentMenu", this.Menu));
            if (this.treeControl.ActiveNode != null)
            {
                this.selectedNode = (MenuNode) this.treeControl.ActiveNode.Tag;
                this.DoRequestedAction(new RequestedActionEventArgs("ChangeCurrentNode", this.selectedNode));
                this.SetImageSelectedNode(this.treeControl.ActiveNode, this.selectedNode);
            }          
        }

        /// <summary>
        /// Assigning a menu rebuilds the tree and the search list at once.
        /// </summary>
        public MenuTree Menu
        {
            get
            {
                return this.menu;
            }

            set
            {
                this.menu = value;
                this.UpdateMenu();
            }
        }

        /// <summary>
        /// Rebuilds from scratch. It clears all tree nodes, reconciles from the root, then fills
        /// the search box with the descriptions of the root's direct children whose access module
        /// evaluates true. A null menu or root leaves the tree empty.
        /// </summary>
        private void UpdateMenu()
        {
            this.treeControl.Nodes.Clear();
            if (this.menu != null && this.menu.Root != null)
            {
                this.ReplaceTree(this.menu.Root);
            }

            this.findBox.Clear();

            if (this.menu != null && this.menu.Root != null)
            {
                foreach (MenuNode child in this.menu.Root.Childs)
                {
                    if (AlrilixActivationModules.Evaluate(child.AccessPolicyInfo.Module, this.ImageContainer.Connection, this.ImageContainer.InfoSystem))
                    {
                        this.findBox.Items.Add(child.Description);
                    }
                }
            }
        }

        /// <summary>
        /// Set by UpdateCurrent and ReceiveCurrentChanged, and null until a node is activated.
        /// MakeAction sends it as the command's data.
        /// </summary>
        private MenuNode selectedNode;

        public MenuNode SelectedNode
        {
            get
            {
                return this.selectedNode;
            }
        }

        private ImageContainer imageContainer;

        public ImageContainer ImageContainer
        {
            get
            {
                return this.imageContainer;
            }

            set
            {
                this.imageContainer = value;
            }
        }
    
        /// <summary>
        /// Reconciles the subtree under root, then activates that node and scrolls it into view.
        /// </summary>
        private void ReplaceTree(MenuNode root)
        {
            if (root == null)
            {
                this.treeControl.Nodes.Clear();
                return;
            }

            this.UpdateUltraNode(root);
            this.treeControl.ActiveNode = this.treeControl.GetNodeByKey(string.Empty + root.Identity);
            this.treeControl.PerformAction(UltraTreeAction.ShowActiveNode, false, false);
        }

        /// <summary>
        /// Brings the tree node for node, and recursively its children, in line with the model.
        /// Lookups use GetNodeByKey on the whole tree, so Identities must be distinct across the
        /// menu. Existing children start in toDelete; each model child that is found is struck off,
        /// missing ones are created, and leftovers are removed. Example: displayed children 1, 2, 3
        /// and model children 2, 4 keep 2, add 4 and remove 1 and 3.
        /// </summary>
        private void UpdateUltraNode(MenuNode node)
        {
            UltraTreeNode ultraNode = this.treeControl.GetNodeByKey(string.Empty + node.Identity);
            // A node whose module evaluates false is removed along with its subtree, and for the
            // root that empties the tree. A child just created by its parent's loop is removed
            // here again.
            if (!AlrilixActivationModules.Evaluate(node.AccessPolicyInfo.Module, this.ImageContainer.Connection, this.ImageContainer.InfoSystem))
            {
                if (ultraNode != null)
                {
                    if (node.IsRoot)
                    {
                        this.treeControl.Nodes.Clear();
                        return;
                    }

                    // The parent is found by key. It is already in the tree because parents are
                    // handled before their children.
                    UltraTreeNode parent = this.treeControl.GetNodeByKey(string.Empty + node.Parent.Identity);
                    parent.Nodes.Remove(ultraNode);
                }

                return;
            }

            Dictionary<string, UltraTreeNode> toDelete = new Dictionary<string, UltraTreeNode>();

            // A new root replaces everything in the tree; a new non-root node goes under its
            // parent's tree node.
            if (ultraNode == null)
            {
                ultraNode = new UltraTreeNode(string.Empty + node.Identity, node.Description);
                ultraNode.Tag = node;
                if (node.IsRoot)
                {
                    this.treeControl.Nodes.Clear();
                    this.treeControl.Nodes.Add(ultraNode);
                }
                else
                {
                    UltraTreeNode parent = this.treeControl.GetNodeByKey(string.Empty + node.Parent.Identity);
                    parent.Nodes.Add(ultraNode);
                }
            }
            else
            {
                using(UltraTreeNode.NodeEnumerator enumerator = ultraNode.Nodes.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        UltraTreeNode child = enumerator.Current;
                        toDelete.Add(child.Key, child);
                    }
                }                    
            }

            // Text and image are refreshed even for existing nodes, so renamed model nodes show
            // their new description.
            ultraNode.Text = node.Description;
            
            // New and updated nodes get the disabled image; only activation swaps in the normal
            // one.
            this.SetImageNode(ultraNode, node);

            // Hidden nodes are struck through and made invisible. When the flag is cleared, the
            // node gets the default font back and is shown again.
            if (node.IsHidden)
            {
                ultraNode.Override.NodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                ultraNode.Visible = false;
            }
            else
            {
                ultraNode.Override.NodeAppearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.Default;
                ultraNode.Visible = true;
            }

            foreach (MenuNode child in node.Childs)
            {
                if (ultraNode.Nodes.Exists(string.Empty + child.Identity))
                {
                    toDelete.Remove(string.Empty + child.Identity);
                }
                else
                {
                    UltraTreeNode node2 = new UltraTreeNode(string.Empty + child.Identity, child.Description);
                    node2.Tag = child;
                    ultraNode.Nodes.Add(node2);
                }
                // Recurses for every child, new or existing, so changes deeper down are picked up.
                this.UpdateUltraNode(child);
            }

            foreach(UltraTreeNode child in toDelete.Values)
            {
                child.Remove();
            }                
        }

        /// <summary>
        /// Shows node.ImageDisabled, which is used for every node that is not active. Nothing is
        /// shown if the container returns no image.
        /// </summary>
        private void SetImageNode(UltraTreeNode ultraNode, MenuNode node)
        {
            ultraNode.LeftImages.Clear();
            Image image = imageContainer.GetImage(node.ImageDisabled);
            if(image!=null)
            {
                ultraNode.LeftImages.Add(image);
            }
        }

        /// <summary>
        /// Works like SetImageNode but uses node.Image, for the active node.
        /// </summary>
        private void SetImageSelectedNode(UltraTreeNode ultraNode, MenuNode node)
        {
            ultraNode.LeftImages.Clear();
            Image image = imageContainer.GetImage(node.Image);
            if (image != null)
            {
                ultraNode.LeftImages.Add(image);
            }
        }

        /// <summary>
        /// When true, input bypasses the behavior and is forwarded raw through RequestAction.
        /// </summary>
        private bool disableBehavior;
        public bool DisableBehavior
        {
            get
            {
                return this.disableBehavior;
            }

            set
            {
                this.disableBehavior = value;
            }
        } 

        /// <summary>
        /// Only these five actions produce a command; MakeAction drops any other action.
        /// </summary>
        private Dictionary<TreeViewActions, string> ActionMap;
        private void PopulateActionMap()
        {
            this.ActionMap = new Dictionary<TreeViewActions, string>();
            this.ActionMap.Add(TreeViewActions.NewElement, "CreateNode");
            this.ActionMap.Add(TreeViewActions.DeleteElement, "DeleteNode");
            this.ActionMap.Add(TreeViewActions.Copy, "CopyNode");
            this.ActionMap.Add(TreeViewActions.Paste, "PasteNode");
            this.ActionMap.Add(TreeViewActions.UIInsertStart, "NewFromNode");
        }

        /// <summary>
        /// Publishes the mapped command name with the selected node, which may be null before any
        /// activation.
        /// </summary>
        public void MakeAction(TreeViewActions action)
        {
            if (this.ActionMap.ContainsKey(action))
            {
                this.DoRequestedAction(new RequestedActionEventArgs(this.ActionMap[action], this.selectedNode));
            }
        }

        public void SetColor(NoneColors where, Color color)
        {
            // Nothing, this control has none color
        }

        private RequestActionHandler RequestActionHandler;
        public event RequestActionHandler RequestAction
        {
            add
            {
                this.RequestActionHandler += value;
            }

            remove
            {
                this.RequestActionHandler -= value;
            }
        }

        /// <summary>
        /// Receives the raw MouseEventArgs or KeyEventArgs from the input handlers.
        /// </summary>
        protected virtual void DoRequestAction(EventArgs arg)
        {
            if (this.RequestActionHandler != null)
            {
                this.RequestActionHandler(arg);
            }
        }


        /// <summary>
        /// Mediator output carrying ChangeCurrentMenu, ChangeCurrentNode and the command names from
        /// ActionMap.
        /// </summary>
        [MediatorSource("RequestedAction")]
        public MediatorDelegate RequestedAction;
        protected void DoRequestedAction(RequestedActionEventArgs args)
        {
            if(this.RequestedAction != null)
            {
                this.RequestedAction(this, args);
            }
        }

        /// <summary>
        /// Expects UpdateEventArgs. Null data rebuilds the whole menu. For a MenuNode, the code
        /// follows its Parent chain to the top and reconciles the node's subtree only when that top
        /// node is this menu's root object, so updates for other menus are ignored.
        /// </summary>
        [MediatorTarget("Update")]
        public void ReceiveUpdate(object sender, EventArgs eargs)
        {
            UpdateEventArgs args = eargs as UpdateEventArgs;
            if(args.Data == null)
            {
                this.UpdateMenu();
            }

            MenuNode node = args.Data as MenuNode;
            if(node != null)
            {
                MenuNode root = node;
                while(root.Parent != null)
                {
                    root = root.Parent;
                }

                if(this.Menu.Root == root)
                {
                    this.ReplaceTree(node);
                }
            }
        }

        /// <summary>
        /// Moves the selection to a node changed elsewhere. selectedNode is set even if the node
        /// has no tree node. When it has one, activating it runs the activation handlers, so
        /// UpdateCurrent publishes it back as the current node.
        /// </summary>
        [MediatorTarget("CurrentChanged")]
        public void ReceiveCurrentChanged(object sender, EventArgs eargs)
        {
            CurrentChangedEventArgs args = eargs as CurrentChangedEventArgs;
            MenuNode node = args.Data as MenuNode;
            if(node != null)
            {
                this.selectedNode = node;
                UltraTreeNode treeNode = this.treeControl.GetNodeByKey(string.Empty + node.Identity);
                if (treeNode != null)
                {
                    this.treeControl.ActiveNode = treeNode;
                    this.treeControl.PerformAction(UltraTreeAction.ShowActiveNode, false, false);
                }
            }
        }

        /// <summary>
        /// Keeps the search position between calls, so pressing Enter again with the same text
        /// moves on to the next match.
        /// </summary>
        private System.Collections.IEnumerator findEnumerator;
        private string textToFind = string.Empty;
        /// <summary>
        /// Search is case-insensitive. New text, or the first search, restarts enumeration from the
        /// menu root and steps once; the loop advances again before testing, so that first position
        /// is never tested. Each pass clears the previous node's TabToActivate and advances. It
        /// stops at a match, which becomes the active node, or at a null Current, which clears the
        /// active node. Example: with two nodes containing 'order', the first Enter activates one
        /// and the second activates the other.
        /// </summary>
        private void Find(string text)
        {
            if (!this.textToFind.Equals(text.ToLower()) || this.findEnumerator == null)
            {
                this.textToFind = text.ToLower();
                this.findEnumerator = this.Menu.Root.GetEnumerator();
                this.findEnumerator.MoveNext();
            }

            while (true)
            {
                // Resets the tab hint left by the previous match before moving on.
                if (this.findEnumerator != null && this.findEnumerator.Current != null)
                {
                    ((MenuNode)this.findEnumerator.Current).TabToActivate = -1;
                }

                this.findEnumerator.MoveNext();
                // The end of the enumeration is detected by a null Current rather than by the
                // result of MoveNext.
                if (this.findEnumerator.Current == null)
                {
                    this.treeControl.ActiveNode = null;
                    return;
                }

                if (CheckMenuNodeAndChildren((MenuNode)this.findEnumerator.Current, textToFind))
                {
                    this.treeControl.ActiveNode = this.treeControl.GetNodeByKey(string.Empty + ((MenuNode)this.findEnumerator.Current).Identity);
                    return;
                }

                // A node that did not match keeps no tab hint.
                if (this.findEnumerator != null)
                {
                    if (this.findEnumerator.Current != null)
                    {
                        ((MenuNode)this.findEnumerator.Current).TabToActivate = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Tests only the node itself, and hidden nodes never match. Otherwise the description is
        /// checked for the text as a case-insensitive substring; failing that, each tab's value
        /// descriptions are scanned. On a tab match, TabToActivate is set to that tab's position
        /// and the scan stops; a match in the second tab sets 1.
        /// </summary>
        private static bool CheckMenuNodeAndChildren(MenuNode currentMenuNode, string textToLookfor)
        {
            bool returnValue = false;
            if (!currentMenuNode.IsHidden)
            {
                textToLookfor = textToLookfor.ToLower();
                if (currentMenuNode.Description.ToLower().Contains(textToLookfor))
                {
                    returnValue = true;
                }
                else if(currentMenuNode.Tabs != null)
                {
                    int index = 0;
                    foreach (MenuTab tab in currentMenuNode.Tabs)
                    {
                        if (tab.Values != null)
                        {
                            foreach (MenuLeafDictionaryElement element in tab.Values)
                            {
                                if (element.Descriptions != null && !string.IsNullOrEmpty(element.Descriptions.Value) && element.Descriptions.Value.ToLower().Contains(textToLookfor))
                                {
                                    currentMenuNode.TabToActivate = index;
                                    returnValue = true;
                                    break;
                                }
                            }
                        }

                        // Stops the outer loop so index keeps the first matching tab.
                        if (returnValue)
                        {
                            break;
                        }

                        index++;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// The find button and the Enter key both search for the box's current text.
        /// </summary>
        private void findBox_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            this.Find(this.findBox.Text);
        }

        private void findBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Find(this.findBox.Text);
            }
        }
    }
}
