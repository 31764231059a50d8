/*
 * Defines four event-argument classes, each carrying one tree node from the code that raises an
 * event to its handlers. The node is set once in the constructor and exposed read-only.
 * NodeCreatedEventArgs holds an Infragistics UltraTreeNode, while the other three hold the
 * library's own Node type. Only BeforeSelectNodeEventArgs has a writable Cancel flag, which lets a
 * handler pass a decision back to the raiser.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.Authentication;
using BelriVel.eFiscali.SharedObjects.BS;

using BelriVel.Framework.GridControls;

namespace BelriVel.eFiscali.SharedObjects.UI
{   
    /// <summary>
    /// Classe di supporto per l'evento OnNodeCreate
    /// </summary>
    public class NodeCreatedEventArgs : EventArgs
    {
        /// <summary>
        /// Stored as given, since the constructor does no null check, so the property can return
        /// null.
        /// </summary>
        private UltraTreeNode ultraTreeNode;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ultraTreeNode"></param>
        public NodeCreatedEventArgs(UltraTreeNode ultraTreeNode)
        {
            this.ultraTreeNode = ultraTreeNode;
        }

        public UltraTreeNode UltraTreeNode
        {
            get { return ultraTreeNode; }
        }
    }

    /// <summary>
    /// Classe di supporto per l'evento OnSelectedNode
    /// </summary>
    public class NodeSelectedEventArgs : EventArgs
    {
        private Node selectedNode;

        public NodeSelectedEventArgs(Node selectedNode)
        {
            this.selectedNode = selectedNode;
        }

        public Node SelectedNode
        {
            get { return selectedNode; }
        }
    }

    /// <summary>
    /// Classe di supporto per l'evento OnBeforeSelectNode, che può essere cancellato
    /// </summary>
    public class BeforeSelectNodeEventArgs : EventArgs
    {
        private Node selectNode;
        /// <summary>
        /// Defaults to false, so the selection is not cancelled unless a handler sets it.
        /// </summary>
        private bool cancel;

        public BeforeSelectNodeEventArgs(Node selectNode)
        {
            this.selectNode = selectNode;
        }

        public Node SelectNode
        {
            get { return selectNode; }
        }

        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }
    }

    /// <summary>
    /// Classe di supporto per l'evento NodeCheckedEventArgs
    /// </summary>
    public class NodeCheckedEventArgs : EventArgs
    {
        private Node checkedNode;

        public NodeCheckedEventArgs(Node checkedNode)
        {
            this.checkedNode = checkedNode;
        }

        /// <summary>
        /// Returns the Node given at construction, unchanged.
        /// </summary>
        public Node CheckedNode
        {
            get { return checkedNode; }
        }
    }
}
