/*
 * Tree view shown inside the DataMemberEditor drop-down, listing the mapped properties of the
 * associated control's master binding type. Construction reads the master type once and fills the
 * tree recursively from attributed properties. Which kinds of nodes are kept depends on whether
 * the control takes a data source of its own. The editor presets the current path through
 * SelectedNodeValue; a label click closes the drop-down, and the editor then reads the selected
 * node's dotted path back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Windows.Forms.Design;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GridControls;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.BaseControls.Design
{
    internal class DataMemberTree : TreeView
    {
        private const string ColumnImage = "Column";
        private const string RootImage = "Root";
        private const string TableImage = "Table";
        private const string NoneImage = "NoAction";

        /// <summary>
        /// The "None" entry, added first when a master type exists; selecting it reads back as an
        /// empty string.
        /// </summary>
        private readonly TreeNode nodeNone;
        private readonly object associatedControl;
        private readonly Type dataSource;
        private readonly bool hasComplexBinding;
        private readonly IWindowsFormsEditorService windowsFormsEditorService;
        /// <summary>
        /// Static and created on first use, so every tree shares one image list.
        /// </summary>
        private static ImageList imageList;

        protected DataMemberTree()
        {
            // A dot separator makes FullPath produce the same dotted form that LocateNode splits
            // on.
            PathSeparator = ".";
            Size = new Size(250, 180);
            BorderStyle = BorderStyle.None;
            ImageList = InternalImageList;
            ShowNodeToolTips = true;
            nodeNone = new TreeNode("None");
            nodeNone.ImageKey = NoneImage;
            NodeMouseClick += new TreeNodeMouseClickEventHandler(DataMemberTree_NodeMouseClick);
        }

        public DataMemberTree(object associatedControl, IWindowsFormsEditorService windowsFormsEditorService)
            : this()
        {
            this.associatedControl = associatedControl;
            this.windowsFormsEditorService = windowsFormsEditorService;
            // Controls that take their own data source get only table and business nodes; other
            // controls also get field nodes.
            hasComplexBinding = associatedControl is IProvidesDataMemberDataSource;
            // The cast throws InvalidCastException when the control does not implement
            // IProvidesMasterBinding. A master source whose DataSource is not a Type leaves
            // dataSource null, so the tree stays empty, without even the None entry.
            var masterBindingSource = ((IProvidesMasterBinding)associatedControl).MasterBindingSource;
            dataSource = masterBindingSource != null ? (masterBindingSource.DataSource as Type) : null;
            FillTreeView();
        }

        private static ImageList InternalImageList
        {
            get
            {
                if (imageList == null)
                {
                    imageList = new ImageList();
                    imageList.Images.Add(RootImage, UserInterfaces.FieldBaseControlsDesigner.Resource.Root);
                    imageList.Images.Add(TableImage, UserInterfaces.FieldBaseControlsDesigner.Resource.Table);
                    imageList.Images.Add(ColumnImage, UserInterfaces.FieldBaseControlsDesigner.Resource.Column);
                    imageList.Images.Add(NoneImage, UserInterfaces.FieldBaseControlsDesigner.Resource.NoAction);
                }
                return imageList;
            }
        }

        public string SelectedNodeValue
        {
            get
            {
                string value = string.Empty;
                if (SelectedNode != null && SelectedNode != nodeNone)
                {
                    // FullPath joins node texts from the top level down, for example
                    // "Customer.Name" for field Name under business node Customer.
                    value = SelectedNode.FullPath;
                }
                return value;
            }
            set
            {
                // An empty value, or a path not found in the tree, leaves the current selection
                // unchanged.
                if (!ValueChecker.IsNullOrEmpty(value))
                {
                    TreeNode node = LocateNode(value, Nodes);
                    if (node != null)
                    {
                        SelectedNode = node;
                    }
                }
            }
        }

        /// <summary>
        /// Matches the first segment against this level's texts, with the first match winning. It
        /// then either returns that node or recurses into its children with the rest of the path.
        /// </summary>
        private static TreeNode LocateNode(string path, TreeNodeCollection treeColl)
        {
            // divido la stringa nelle singole 
            string[] e = path.Split(new char[] { '.' });
            // scorro l'albero
            for (var i = 0; i < treeColl.Count; i++)
            {
                // se il nodo corrente 
                if (treeColl[i].Text == e[0])
                {
                    // A leaf ends the search even if segments remain, so "Customer.Name.X" returns
                    // the Name leaf.
                    if ((treeColl[i].Nodes.Count == 0) || ((e.Length == 1)))
                    {
                        return treeColl[i];
                    }
                    // Removing the first segment plus its dot turns "Customer.Name" into "Name".
                    // At least two segments exist here, so the dot is present.
                    return LocateNode(path.Remove(0, (e[0].Length + 1)), treeColl[i].Nodes);
                }
            }
            return null;
        }

        public object AssociatedControl
        {
            get { return associatedControl; }
        }

        private void DataMemberTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (HitTest(e.Location).Location)
            {
                // A label click ends the selection: closing the drop-down returns control to
                // EditValue, which reads SelectedNodeValue. A click on the expand glyph keeps the
                // drop-down open.
                case TreeViewHitTestLocations.Label:
                    windowsFormsEditorService.CloseDropDown();
                    break;
                case TreeViewHitTestLocations.PlusMinus:
                    break;
            }
        }

        private void FillTreeView()
        {
            if (dataSource != null)
            {
                Nodes.Add(nodeNone);
                // The root node only gathers the first level; its children become the tree's
                // top-level nodes after None.
                TreeNode nodeRoot = new TreeNode(dataSource.Name);
                nodeRoot.ImageKey = RootImage;
                CreateNodes(dataSource, nodeRoot);
                foreach (TreeNode node in nodeRoot.Nodes)
                {
                    Nodes.Add(node);
                }
            }
        }

        private void CreateNodes(Type currentDatasourceType, TreeNode nodeRoot)
        {
            // Properties are visited in name order, and each one falls into the first attribute
            // branch below that matches it.
            var infos = currentDatasourceType.GetProperties().OrderBy(p => p.Name);
            foreach (PropertyInfo info in infos)
            {
                MappingElementAttribute att = BindingElementInfo.GetMappingElementAttribute(info);
                if (att != null)
                {
                    // se ha l'attributo delle tabelle è un campo
                    var node = GetNode(info, false);
                    // The child subtree is built before deciding whether to keep this node,
                    // because the decision depends on its descendant count.
                    CreateNodes(BindingElementInfo.GetItemTypeFromPropertyInfo(info), node);
                    // se nn è il master e:
                    // ha binding complesso o nn ce l'ha e ha nodi figli (è una tabella con anche campi)
                    if (!att.IsMaster && (hasComplexBinding || (!hasComplexBinding && node.GetNodeCount(true) > 0)))
                    {
                        nodeRoot.Nodes.Add(node);
                    }
                }
                else if (BindingElementInfo.HasPropertyInfoMappingBusinessAttribute(info))
                {
                    // se ha l'attributo delle le business
                    // esploro la loro struttura ricorsivamente
                    var node = GetNode(info, false);
                    CreateNodes(info.PropertyType, node);
                    // se ha binding complesso o nn ce l'ha e ha nodi figli
                    if (hasComplexBinding || (!hasComplexBinding && node.GetNodeCount(true) > 0))
                    {
                        nodeRoot.Nodes.Add(node);
                    }
                }
                else if (BindingElementInfo.HasPropertyInfoMappingFieldAttribute(info))
                {
                    // Field nodes appear only for controls without their own data source. When the
                    // control implements ISupportedTypes, only the property types it accepts are
                    // shown; otherwise every field type is accepted.
                    if (!hasComplexBinding)
                    {
                        var isTypeSupported = true;
                        var supported = AssociatedControl as ISupportedTypes;
                        if (supported != null)
                        {
                            isTypeSupported = supported.IsTypeSupported(info.PropertyType);
                        }
                        if (isTypeSupported)
                        {
                            // se ha l'attributo dei campi
                            var node = GetNode(info, true);
                            nodeRoot.Nodes.Add(node);
                        }
                    }
                }
            }
        }

        private static TreeNode GetNode(PropertyInfo info, bool isMappingField)
        {
            // creo al volo il nodo traducendo nome e immagine
            var node = new TreeNode(info.Name);
            node.ImageKey = isMappingField ? ColumnImage : TableImage;
            node.SelectedImageKey = node.ImageKey;
            node.StateImageKey = node.ImageKey;
            // Tag records whether the node is a field, and fields get their property type name,
            // for example "Decimal", as a tooltip.
            node.Tag = isMappingField;
            if (isMappingField)
            {
                // solo se è un campo misco aggiungo il tipo
                node.ToolTipText = info.PropertyType.Name;
            }
            return node;
        }
    }
}
