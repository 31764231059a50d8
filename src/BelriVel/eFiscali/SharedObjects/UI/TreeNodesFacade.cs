/*
 * Keeps a TreeNodes model and an Infragistics UltraTree view in step, and turns the tree's UI
 * events into events that carry model Nodes. Fill builds the view from the model, and afterwards
 * Add, Remove, Clear and ChangeNodeValue update both sides. Each UltraTreeNode holds its model
 * Node in Tag and gets a fresh GUID as its own key, so lookups by model key go through FindNode.
 * Select, before-select and check events are forwarded only while EventsEnabled is true.
 * SelectNextNodeByLikeValue walks the model with wrap-around to select the next visible match.
 */
using System;
using Infragistics.Win.UltraWinTree;
using BelriVel.eFiscali.ObjectsLibrary;


using System.Drawing;

namespace BelriVel.eFiscali.SharedObjects.UI {
    public class TreeNodesFacade {
        public event NodeSelectedEventHandler NodeSelected;
        public event BeforeSelectNodeEventHandler BeforeSelectNode;
        public event NodeCreatedEventHandler NodeCreated;
        public event NodeCheckedEventHandler NodeChecked;
        
        /// <summary>
        /// Model side; the Tag of each UltraTreeNode this facade creates points to a Node from this
        /// structure.
        /// </summary>
        private TreeNodes treeNodes;
        protected UltraTree treeView;

        /// <summary>
        /// Gates BeforeSelectNode, NodeSelected and NodeChecked; it starts true. NodeCreated and
        /// the selection colouring ignore it.
        /// </summary>
        private bool eventsEnabled;
        private Color backColorSelection;
        private Color foreColorSelection;

        public TreeNodesFacade(TreeNodes treeNodes, UltraTree treeView) {
            this.eventsEnabled = true;
            this.treeNodes = treeNodes;
            this.treeView = treeView;
            this.backColorSelection = Color.Yellow;
            this.foreColorSelection = Color.Red;

            // Subscribed once in the constructor; the handlers map UI nodes back to model Nodes
            // through Tag.
            this.treeView.AfterSelect += new AfterNodeSelectEventHandler(this.treeView_AfterSelect);
            this.treeView.BeforeSelect += new BeforeNodeSelectEventHandler(this.treeView_BeforeSelect);
            this.treeView.AfterCheck += new AfterNodeChangedEventHandler(this.treeView_AfterCheck);
        }

        public bool Enabled {
            get {
                return this.treeView.Enabled;
            }

            set {
                this.treeView.Enabled = value;
            }
        }

        /// <summary>
        /// Reports only the first new selection, and copies the handler's Cancel back so a
        /// subscriber can veto the selection change.
        /// </summary>
        private void treeView_BeforeSelect(object sender, BeforeSelectEventArgs e) {
            if((this.BeforeSelectNode != null) && (this.EventsEnabled == true)) {
                if(e.NewSelections.Count > 0) {
                    UltraTreeNode treeNode = e.NewSelections[0];
                    Node node = (Node)treeNode.Tag;
                    BeforeSelectNodeEventArgs args = new BeforeSelectNodeEventArgs(node);
                    this.BeforeSelectNode(this, args);                
                    e.Cancel = args.Cancel;
                }
            }
        }

        private void treeView_AfterSelect(object sender, SelectEventArgs e) {
			// The node is coloured even while events are disabled; only the NodeSelected
			// notification depends on EventsEnabled.
			if((treeView.Nodes.Count > 0) && (treeView.SelectedNodes.Count > 0)) {
                UltraTreeNode treeNode = treeView.SelectedNodes[0];
                this.SetSelectedNodeStyle(treeNode);
                if((this.NodeSelected != null) && (this.EventsEnabled == true)) {
                    NodeSelectedEventArgs args = new NodeSelectedEventArgs((Node)treeNode.Tag);
                    this.NodeSelected(this, args);                
                }
            }
        }

        private void treeView_AfterCheck(object sender, NodeEventArgs e) {
            if((this.NodeChecked != null) && (this.EventsEnabled == true)) {
                NodeCheckedEventArgs args = new NodeCheckedEventArgs((Node)e.TreeNode.Tag);
                this.NodeChecked(this, args);
            }
        }

        /// <summary>
        /// Puts the selection colours on this node's own Override as its active appearance,
        /// alongside the tree-wide selected appearance set in CreateTreeView.
        /// </summary>
        private void SetSelectedNodeStyle(UltraTreeNode selectedNode) {
            selectedNode.Override.ActiveNodeAppearance.BackColor = this.backColorSelection;
            selectedNode.Override.ActiveNodeAppearance.ForeColor = this.foreColorSelection;
        }

        public bool EventsEnabled {
            get {
                return this.eventsEnabled;
            }

            set {
                this.eventsEnabled = value;
            }
        }

        /// <summary>
        /// Rebuilds the whole view from the model; until it runs, Add, Remove and SelectNode find
        /// no UI nodes and leave the view unchanged.
        /// </summary>
        public virtual void Fill() {
            this.CreateTreeView(this.treeView, this.treeNodes);
        }

        public bool Exists(string key) {
            return this.treeNodes.RootNode.Exists(key);
        }

        /// <summary>
        /// Updates the model first; a UI node is added only if the parent's UI node is found, so
        /// before Fill only the model changes.
        /// </summary>
        public void Add(Node node, Node parentNode) {
            this.treeNodes.RootNode.Add(node, parentNode.Key);

            // aggiungo il nodo all'interfaccia
            UltraTreeNode tParent = this.FindNode(this.treeView.Nodes, parentNode.Key);
            if(tParent != null) {
                UltraTreeNode tNode = this.CreateUltraTreeNode(node);
                tParent.Nodes.Add(tNode);
            }
        }

        public void Remove(string key) {
            this.treeNodes.RootNode.Remove(key);

            // tolgo il nodo dall'interfaccia
            UltraTreeNode treeNode = this.FindNode(this.treeView.Nodes, key);
            if(treeNode != null) {
                treeNode.Parent.Nodes.Remove(treeNode);
            }
        }

        /// <summary>
        /// After this, Add changes only the model until Fill rebuilds the view, because FindNode
        /// finds no parent.
        /// </summary>
        public void Clear() {
            this.treeView.Nodes.Clear();
            this.treeNodes.Clear();
        }

        /// <summary>
        /// Null when the tree is empty or nothing is selected; otherwise the model Node of the
        /// first selected UI node.
        /// </summary>
        public Node SelectedNode {
            get {
                Node node = null;
                if((this.treeView.Nodes.Count > 0) && (this.treeView.SelectedNodes.Count > 0)) {
                    UltraTreeNode treeNode = this.treeView.SelectedNodes[0];
                    node = (Node)treeNode.Tag;
                }
                return node;
            }
        }

        public void SelectNode(string key) {
            UltraTreeNode treeNode = this.FindNode(this.treeView.Nodes, key);
            // Does nothing for an unknown key or a node that is already active.
            if((treeNode != null) && (treeNode.IsActive == false)) {
                if(this.treeView.SelectedNodes.Count > 0) {
                    UltraTreeNode selectedNode = this.treeView.SelectedNodes[0];
                    // UI keys are the GUIDs from CreateUltraTreeNode, so this checks whether both
                    // are the same view node.
                    if (selectedNode.Key != treeNode.Key) {
                        selectedNode.Selected = false;
                    }
                }
                treeNode.Selected = true;
				this.treeView.ActiveNode = treeNode;
                treeView.Select();
            }
        }

        public void ChangeNodeValue(string key, object value) {
            UltraTreeNode ultraTreeNode = this.FindNode(this.treeView.Nodes, key);
            if(ultraTreeNode != null) {
                this.ChangeNodeValue(ultraTreeNode, value);
            }
        }     

        public void ChangeRootValue(object value) {
            if(this.treeView.Nodes.Count > 0) {
                UltraTreeNode treeNode = this.treeView.Nodes[0];
                if(treeNode != null) {
                    this.ChangeNodeValue(treeNode, value);
                }
            }
        }

        public void ExpandAll() {
            this.treeView.ExpandAll();
        }

        public void ExpandRootNode() {
            this.treeView.Nodes[0].Expanded = true;            
        }

        public void First() {
            if(this.treeView.Nodes.Count > 0) {
                this.treeView.Nodes[0].Selected = true;            
            }
        }

        /// <summary>
        /// Expanding the selected node's subtree first lets NextVisibleNode step into its first
        /// child when it has one; at the last visible node nothing changes.
        /// </summary>
        public void Next() {
            if(this.treeView.SelectedNodes.Count > 0) {
                UltraTreeNode treeNode =  this.treeView.SelectedNodes[0];
                treeNode.ExpandAll();
                if(treeNode.NextVisibleNode != null) {
                    treeNode.NextVisibleNode.Selected = true;
                }
            }
        }

        public void Previous() {
            if(this.treeView.SelectedNodes.Count > 0) {
                UltraTreeNode treeNode =  this.treeView.SelectedNodes[0];
                treeNode.ExpandAll();
                if(treeNode.PrevVisibleNode != null) {
                    treeNode.PrevVisibleNode.Selected = true;
                }
            }
        }

        /// <summary>
        /// Compares every node of this collection by its model Key before searching child
        /// collections in order. With root R and children A and B, a search for B's key checks R,
        /// then A and B, and returns B without visiting A's children. Nodes whose Tag is not a Node
        /// are skipped, and null means no match.
        /// </summary>
        private UltraTreeNode FindNode(TreeNodesCollection nodes, string key) {
            UltraTreeNode foundNode = null;
            foreach(UltraTreeNode treeNode in nodes) {
                Node node = treeNode.Tag as Node;
                if((node != null) && (node.Key == key)) { 
                    foundNode = treeNode; 
                    break; 
                }
            }

            // se non ho trovato il nodo lo ricerco nei nodi figli
            if(foundNode == null) {
                foreach(UltraTreeNode treeNode in nodes) {
                    foundNode = this.FindNode(treeNode.Nodes, key);
                    if(foundNode != null) {
                        break;
                    }
                }
            }
            return foundNode;
        }

        private void CreateTreeView(UltraTree treeView, TreeNodes treeNodes) {
			treeView.Nodes.Clear();
            UltraTreeNode rootNode = this.CreateUltraTreeNode(treeNodes.RootNode); 
            treeView.Nodes.Add(rootNode);
			CreateTreeViewNodes(rootNode, treeNodes.RootNode);
            treeView.Override.SelectedNodeAppearance.BackColor = this.backColorSelection;
            treeView.Override.SelectedNodeAppearance.ForeColor = this.foreColorSelection;
		}

		/// <summary>
		/// Depth-first copy of the model: each child's UI node is attached before its own children
		/// are built.
		/// </summary>
		private void CreateTreeViewNodes(UltraTreeNode rootNode, Node node) {
            foreach(Node childNode in node.Nodes) {
                UltraTreeNode ultraTreeNode = this.CreateUltraTreeNode(childNode);
                rootNode.Nodes.Add(ultraTreeNode);
				this.CreateTreeViewNodes(ultraTreeNode, childNode);
			}
		}
        
		/// <summary>
		/// Raised for each UI node as it is created, before it is attached to a parent, and
		/// regardless of EventsEnabled.
		/// </summary>
		protected virtual void OnUltraTreeNodeCreated(UltraTreeNode ultraTreeNode) {
			if(NodeCreated != null) {
				NodeCreated(this, new NodeCreatedEventArgs(ultraTreeNode));				
			}
		}

        private UltraTreeNode CreateUltraTreeNode(Node node) {
            // The GUID gives each UI node a unique key; Node.Value is cast to string, so a
            // non-string value throws InvalidCastException.
            UltraTreeNode ultraTreeNode = new UltraTreeNode(Guid.NewGuid().ToString(), (string)node.Value);
            ultraTreeNode.Tag = node;
            this.OnUltraTreeNodeCreated(ultraTreeNode);
            return ultraTreeNode;
        }

        /// <summary>
        /// The value must be a string or null; the model Node gets the text read back from the UI
        /// node, so view and model match.
        /// </summary>
        private void ChangeNodeValue(UltraTreeNode utNode, object value) {
            utNode.Text = (string)value;
            Node node = (Node)utNode.Tag;
            if(node != null) {
                node.Value = utNode.Text;
            }
        }        

        public TreeNodes TreeNodes {
            get {
                return this.treeNodes;
            }
        }

        /// <summary>
        /// Keeps searching past matches whose UI node is missing or hidden until one is selected,
        /// the search returns null, or it returns to the first match. For example, with matches H
        /// (hidden) then V, H is found first, the search from H yields V, and V is selected with
        /// true returned.
        /// </summary>
        public bool SelectNextNodeByLikeValue(string value) {
            bool applied = false;
            Node foundNode = this.FindNextNodeByLikeValue(value);
            Node firstNode = foundNode;
            while((foundNode != null) && (!applied)) {
                UltraTreeNode tNode = FindNode(this.treeView.Nodes, foundNode.Key);
                if((tNode != null) && tNode.Visible) {
                    this.SelectNode(foundNode.Key);
                    applied = true;
                } else {
                    foundNode = this.FindNextNodeByLikeValue(foundNode, value);
                    if(foundNode == firstNode) {
                        break;
                    }
                }
            }
            return applied;
        }

        /// <summary>
        /// Starts from the current selection if there is one, otherwise from the root.
        /// </summary>
        private Node FindNextNodeByLikeValue(string value) {
            Node foundNode = null;
            if(this.SelectedNode != null) {
                foundNode = this.FindNextNodeByLikeValue(this.SelectedNode, value);
            } else {
                foundNode = this.FindNextNodeByLikeValue(this.treeNodes.RootNode, value);
            }
            return foundNode;
        }

        /// <summary>
        /// Search order: startNode.FindByLikeValue, then each later sibling, then the later
        /// siblings of each ancestor, and finally a restart from the root.
        /// </summary>
        private Node FindNextNodeByLikeValue(Node startNode, string value) {
            // startNode itself is not tested with HasLikeValue, which lets the search move past
            // the currently selected match.
            Node foundNode = startNode.FindByLikeValue(value);

            if(foundNode == null) {
                for(Node currentNode = startNode.Next(); currentNode != null ; currentNode = currentNode.Next()) {
                    foundNode = FindByLikeValue(currentNode, value);
                    if(foundNode != null) {
                        break;
                    }
                }
            }

            // At each level the ancestor's following siblings are tried in turn; when a level runs
            // out, the walk climbs to that ancestor's parent.
            if((foundNode == null) && (startNode.ParentNode != null)) {
                Node parentNode = startNode.ParentNode;
                while(parentNode != null) {
                    Node nextNode = parentNode.Next();
                    if(nextNode != null) {
                        foundNode = FindByLikeValue(nextNode, value);
                        if(foundNode != null) {
                            // A hit equal to startNode is dropped and ends the climb, which leaves
                            // the root restart below to decide.
                            if(foundNode.Key != startNode.Key) {
                                break;
                            }
                            foundNode = null;
                            break;
                        }
                        parentNode = nextNode;
                    } else {
                        parentNode = parentNode.ParentNode;
                    }
                }
            }

            // Wraps around by searching from RootNode; this step is skipped when startNode is the
            // root.
            if((foundNode == null) && (!startNode.IsRoot())) {
                foundNode = this.FindNextNodeByLikeValue(this.treeNodes.RootNode, value);
            }

            return foundNode;
        }

        /// <summary>
        /// Unlike startNode at the beginning of the search, a candidate is tested itself before its
        /// FindByLikeValue result is used.
        /// </summary>
        private Node FindByLikeValue(Node node, string value) {
            if(node.HasLikeValue(value)) {
                return node;
            }
            return node.FindByLikeValue(value);
        }
    }
}
