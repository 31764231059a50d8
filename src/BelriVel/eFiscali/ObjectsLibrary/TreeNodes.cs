/*
 * Builds an in-memory tree of keyed nodes and searches it. Each Node owns a private child list and
 * learns its parent only when added through Add, which IsRoot, Remove and Next rely on. Searches
 * by key or by value text walk depth-first from the node they are called on and return the first
 * match; that node itself is never tested. TreeNodes names a root node and can clear it, and the
 * business-key subclasses use a key's ToString as the node key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

using BelriVel.Framework.BusinessObjects;

namespace BelriVel.eFiscali.ObjectsLibrary
{
    public class TreeNodes
    {
        #region Constructors

        public TreeNodes(Node rootNode)
        { this.rootNode = rootNode; }

        public TreeNodes(String name, Node rootNode) : this(rootNode)
        { this.name = name; }

        #endregion Constructors

        #region Properties

        public String Name
        {
            get { return name; }
        }

        public Node RootNode
        {
            get { return rootNode; }
        }

        #endregion Properties

        #region Public methods

        public void Clear()
        {
            // Empties the root's child list and drops the reference, so RootNode is null
            // afterwards and later calls do nothing. The removed children keep their own
            // parentNode and subtrees.
            if (RootNode != null)
            {
                RootNode.Clear();

                rootNode = null;
            }
        }

        #endregion Public methods

        #region Private Data

        private String name;
        private Node rootNode;

        #endregion Private Data
    }

    public class Node
    {
        public Node ParentNode
        {
            get { return parentNode; }
        }

        public ReadOnlyCollection<Node> Nodes
        {
            // A read-only wrapper over the live list: it shows later Add and Remove calls but
            // cannot itself change the list.
            get { return nodes.AsReadOnly(); }
        }

        public Node(String key)
        {
            this.key = key;
            nodes = new List<Node>();
        }

        #region  properties

        public Object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public String Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion properties

        #region Public methods

        public bool IsRoot()
        {
            return ParentNode == null;
        }

        public bool IsLeaf()
        {
            // A root is never a leaf, even with no children, while a childless node that has a
            // parent is.
            return !IsRoot() && !(nodes.Count > 0);
        }

        public void Add(Node node)
        {
            // The node is not taken out of a previous parent's list. Only parentNode is
            // overwritten, so a node added twice sits in both lists.
            this.nodes.Add(node);

            node.parentNode = this;
        }

        public void Add(Node node, String parentKeyNode)
        {
            // The search starts below this node, so passing this node's own key finds nothing. If
            // no node matches, the node is silently not added.
            Node parentNode = FindNode(this, parentKeyNode);

            if (parentNode != null)
            {
                parentNode.Add(node);
            }
        }

        public Node FindByKey(String key)
        {
            Node node = FindNode(this, key);

            return node;
        }

        public Node FindByLikeValue(String value)
        {
            // Matching is a case-insensitive substring test on Value.ToString(). Every node
            // visited before a match must have a non-null Value, or a NullReferenceException is
            // thrown.
            Predicate<Node> match = delegate(Node p)
            {
                return (HasLikeValue(p, value));
            };

            Node node = FindNode(this, match);

            return node;
        }

        private bool HasLikeValue(Node node, String value)
        {
            bool hasLikeValue = node.Value.ToString().ToLower().Contains(value.ToLower());

            return hasLikeValue;
        }

        /// <summary>
        /// Tests this node itself, unlike FindByLikeValue, which tests only descendants.
        /// </summary>
        public bool HasLikeValue(String value)
        {
            bool hasValue = HasLikeValue(this, value);

            return hasValue;
        }

        public void Remove(String key)
        {
            Node node = FindByKey(key);

            if (node != null)
            {
                // Only the first match in depth-first order is removed. ParentNode is set because
                // every child entered a list through Add. The removed node keeps its parentNode
                // and its subtree.
                node.ParentNode.nodes.Remove(node);
            }
        }

        public bool Exists(String key)
        {
            Node node = FindByKey(key);

            return node != null;
        }

        #endregion Public methods

        /// <summary>
        /// Depth-first pre-order: each child is compared before its own subtree is searched, and
        /// the first match ends the walk. Keys compare ordinally and case-sensitively with ==. For
        /// example, with children A (holding B) and C, a search for C checks A, then B, then C.
        /// </summary>
        protected virtual Node FindNode(Node startNode, String key)
        {
            Node node = null;

            foreach (Node childNode in startNode.nodes)
            {
                if (childNode.Key == key)
                {
                    node = childNode;

                    break;
                }

                node = FindNode(childNode, key);

                if (node != null)
                {
                    break;
                }
            }

            return node;
        }

        /// <summary>
        /// Same walk as the key version, with the predicate deciding what matches.
        /// </summary>
        protected virtual Node FindNode(Node startNode, Predicate<Node> match)
        {
            Node node = null;

            foreach (Node childNode in startNode.nodes)
            {
                if (match.Invoke(childNode))
                {
                    node = childNode;

                    break;
                }

                node = FindNode(childNode, match);

                if (node != null)
                {
                    break;
                }
            }

            return node;
        }

        public Node this[Int32 index]
        {
            // Like First and Last, this throws ArgumentOutOfRangeException for an index outside
            // the child list, including any index on a node with no children.
            get { return nodes[index]; }
        }

        public Node Last()
        {
            return nodes[nodes.Count - 1];
        }

        public Node First()
        {
            return nodes[0];
        }

        public Node Next()
        {
            // Returns the following sibling, or null for a root or a last child. Node does not
            // override Equals, so IndexOf compares references, and a node listed twice under one
            // parent is found at its first position.
            if (ParentNode != null)
            {
                Int32 index = 0;

                if ((index = ParentNode.Nodes.IndexOf(this)) > -1)
                {
                    index += 1;

                    if (index < ParentNode.Nodes.Count)
                    {
                        return ParentNode.Nodes[index];
                    }
                }
            }

            return null;
        }

        #region Protected Data
        protected Node parentNode;
        #endregion Protected Data

        #region Private Data

        private String key;
        private Object value;
        private String description;
        private List<Node> nodes;

        #endregion Private Data

        public String Key
        {
            get { return key; }
        }

        public void Clear()
        {
            // Only empties the child list; the removed children still point to this node as their
            // parent.
            nodes.Clear();
        }
    }

    public class BusinessKeyNode : Node
    {
        /// <summary>
        /// The key is businessKey.ToString(), so key lookups depend on that string, and a null
        /// businessKey throws NullReferenceException here.
        /// </summary>
        public BusinessKeyNode(BaseBusinessKey businessKey) 
            : base(businessKey.ToString())
        {
            this.businessKey = businessKey;
            // GetType gives the runtime subclass of the key, not BaseBusinessKey.
            this.type = businessKey.GetType();
        }

        #region Interfaces

        public BaseBusinessKey BusinessKey
        {
            get { return businessKey; }
        }

        public Type GetBusinessKeyType()
        {
            return type;
        }

        #endregion Interfaces

        #region Protected Data

        private BaseBusinessKey businessKey;
        protected Type type;

        #endregion Protected Data
    }

    public class BusinessKeyRootNode : Node
    {
        public BusinessKeyRootNode(String key)
            : base(key)
        {
        }

        #region Interfaces

        public void Add(Node node, BaseBusinessKey parentBusinessKey)
        {
            // Converts the key the same way BusinessKeyNode does, so it finds a parent built from
            // a key with an equal string. The search again starts below this root.
            Add(node, parentBusinessKey.ToString());
        }

        #endregion Interfaces
    }
}
