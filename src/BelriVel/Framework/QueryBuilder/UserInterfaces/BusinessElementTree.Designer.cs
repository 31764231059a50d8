using System.Drawing;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinTree;

namespace BelriVel.Framework.QueryBuilder.UserInterfaces
{
    [System.ComponentModel.ToolboxItem(false)]
    public class BusinessElementTree : UltraTree, DragAndDropManager.IDragSource
    {
        private System.ComponentModel.IContainer components;

        public Image IconTable { get; set; }
        public Image IconExternal { get; set; }
        public Image IconField { get; set; }

        public BusinessElementTree()
        {
            InitializeComponent();

            this.BeforeExpand += new BeforeNodeChangedEventHandler(this.event_BeforeExpand);
        }

        public BusinessElementTree(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        void event_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            ActiveNode = e.TreeNode;
            PerformAction(UltraTreeAction.ToggleNode, false, false);

            if (e.TreeNode.Nodes.Count > 0 && e.TreeNode.Nodes[0].Text.Equals("fake"))
            {
                OnNodeExpanded(GetSelectedElement());
            }
        }

        void AddNode(BusinessElementNode rootNode, BusinessElement elem)
        {
            BusinessElementNode node = new BusinessElementNode(elem);

            if (!elem.Type.Equals(BusinessElementType.ELEMENT_TYPE_FIELD))
            {
                //aggiungo un nodo finto
                node.Nodes.Add(Guid.NewGuid().ToString(), "fake");
            }
            SetStyle(node);
            if (rootNode != null)
            {
                rootNode.Nodes.Add(node);
            }
            else
            {
                this.Nodes.Add(node);
            }
        }
        void SetStyle(BusinessElementNode node)
        {
            if (node.Data != null)
                switch (node.Data.Type)
                {
                    case BusinessElementType.ELEMENT_TYPE_TABLE:
                        node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        node.LeftImages.Add(IconTable);
                        break;
                    case BusinessElementType.ELEMENT_TYPE_EXTERNAL:
                        node.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        node.Override.NodeAppearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
                        node.LeftImages.Add(IconExternal);
                        break;
                    case BusinessElementType.ELEMENT_TYPE_FIELD:
                        node.LeftImages.Add(IconField);
                        break;
                }
        }

        public void SetRootElement(BusinessElement root)
        {
            this.Nodes.Clear();

            if (root != null)
            {
                AddNode(null, root);
            }
        }

        public void AddElements(BusinessElement root, List<BusinessElement> elements)
        {
            BusinessElementNode rootNode = (BusinessElementNode)this.GetNodeByKey(root.Path);
            rootNode.Nodes.Clear();

            foreach (BusinessElement elem in elements)
            {
                AddNode(rootNode, elem);
            }
        }

        public BusinessElement GetSelectedElement()
        {
            if (ActiveNode != null)
            {
                return ((BusinessElementNode)ActiveNode).Data;
            }
            return null;
        }

        public event NodeExpandedEventHandler NodeExpanded;

        protected void OnNodeExpanded(BusinessElement node)
        {
            if (NodeExpanded != null)
                NodeExpanded(this, node);
        }

        #region IDragSource Members

        public object DragObject
        {
            get 
            {
                BusinessElement element = GetSelectedElement();
                if(element != null && !element.Type.Equals(BusinessElementType.ELEMENT_TYPE_FIELD))
                    element = null;
                return element;
            }
        }
        #endregion

        #region Component Designer generated code
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
    class BusinessElementNode : Infragistics.Win.UltraWinTree.UltraTreeNode
    {
        public BusinessElement Data
        {
            get;
            set;
        }

        public BusinessElementNode(BusinessElement data)
            : base(data.Path, data.Description)
        {
            this.Data = data;
        }

        public string ToString()
        {
            if (this.Data != null)
            {
                return this.Data.Description;
            }
            return base.ToString();
        }
    }
}
