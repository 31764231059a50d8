/*
 * A node in the menu tree built on TreeNode: nodes with children form the structure, while a
 * childless node is a leaf whose MenuTabList holds its content. Each node carries a localized
 * description, images, an edit flag that gates Description changes, access-policy information and
 * a default form, and exposes several of them by name through IProvideProperty. Serialization
 * stores a single node without its parent or children in layout 9, and the deserializing
 * constructor reads layouts 1 to 9. Layout 1 keeps the old leaf dictionary aside until the first
 * Tabs read, when OnDeserializationTab converts it into tabs grouped by data type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;

using BelriVel.Framework.Utilities;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// This class exposes the menu element
    /// </summary>
    [Serializable]
    public class MenuNode :TreeNode<MenuNode>,ICloneable, ISerializable, IProvideProperty
    {
        #region Enumerators
        public enum NodeType
        {
            Root,
            Node,
            Leaf
        }
        #endregion

        #region Fields
        private MenuTabList tabs;
        private LocalizedString description;
        private Guid identity;
        private bool isEditable;
        private Guid image;
        private Guid imageDisabled;
        /// <summary>
        /// The NonSerialized marks don't decide what is stored, because GetObjectData lists the
        /// values itself. defaultForm is written there, while leafLoaded, version, hidden and
        /// isCustom are not.
        /// </summary>
        [NonSerialized]
        private bool leafLoaded = true;
        [NonSerialized]
        private byte[] version;
        [NonSerialized]
        private bool hidden;
        [NonSerialized]
        private bool isCustom;
        [NonSerialized]
        private string defaultForm;
        private AccessPolicyInformation accessPolicyInfo;
        /// <summary>
        /// Holds the leaves read from a layout-1 stream until OnDeserializationTab turns them into
        /// tabs; null otherwise.
        /// </summary>
        private MenuLeafDictionary deserializzationOldLeaves;
        #endregion

        #region Constructors
        public MenuNode()
        {
            this.identity = Guid.NewGuid();
            // Goes through the private setter so the new list's Parent points back at this node.
            this.Tabs = new MenuTabList();
            // Set before a chained constructor assigns Description, whose setter ignores values
            // while the node isn't editable.
            this.IsEditable = true;
            this.image = Guid.Empty;
            this.imageDisabled = Guid.Empty;
            this.description = new LocalizedString();
            this.version = null;
            this.accessPolicyInfo = new AccessPolicyInformation();
        }
        public MenuNode(string description):this()
        {
            this.Description = description;
        }
        public MenuNode(Guid identity):this()
        {
            this.identity = identity;
        }
        public MenuNode(Guid identity,string description)
            :this(identity)
        {
            this.Description = description;
        }
        #endregion

        #region Public Property/methods
        public void ChangeIdentity(Guid newIdentity)
        {
            this.identity = newIdentity;
        }
        public void SetParent(MenuNode parent)
        {
            this.Parent = parent;
        }
        public MenuNode.NodeType Type
        {
            get
            {
                // Children are checked first, so a node with no children counts as a Leaf even
                // without a parent; a Root needs both no parent and at least one child.
                if (Childs.Count == 0)
                    return NodeType.Leaf;
                if (this.Parent == null)
                    return NodeType.Root;
                return NodeType.Node;
            }
        }
        public MenuTabList Tabs
        {
            get
            {
                // Runs the pending layout-1 conversion first, for any node type, so the tabs are
                // built before anyone sees them.
                OnDeserializationTab(this);
                // Only leaves expose tabs; inner and root nodes return null even though they keep
                // a list internally. GetObjectData, Clone and the property methods rely on this
                // null to treat a node as a non-leaf.
                if (Type == NodeType.Leaf)
                    return tabs;
                else
                    return null;
            }
            private set
            {
                // The value must not be null, since its Parent is set right away.
                tabs = value;
                tabs.Parent = this;
            }
        }

        /// <summary>
        /// Marked obsolete as an error, so any code still using it fails to compile; it always
        /// returns null.
        /// </summary>
        [Obsolete("OBSOLETO: usare Tabs",true)]
        public MenuLeafDictionary Leaves
        {
            get
            {
                return null;
            }
        }
        public string Description
        { 
            get { return description.Value; }
            set 
            {
                // Writes to a non-editable node are dropped silently.
                if (IsEditable)
                {
                    description.Value = value;
                }
            }
        }
        public LocalizedString Descriptions
        { 
            get { return description; }
            set { description = value; }
        }
        public Guid Identity
        { 
            get { return identity; }
        }
        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; }
        }
        public Guid Image
        {
            get { return image; }
            set { image = value; }
        }
        public Guid ImageDisabled
        {
            get { return imageDisabled; }
            set { imageDisabled = value; }
        }

        public bool LeafLoaded
        {
            get { return leafLoaded; }
            set { leafLoaded = value; }
        }

        public byte[] Version
        {
            get { return version; }
            set { version = value; }
        }
        public bool IsHidden
        {
            set
            {
                hidden = value;
            }
            get
            {
                return hidden;
            }
        }
        public bool IsCustom
        {
            set
            {
                isCustom = value;
            }
            get
            {
                return isCustom;
            }
        }
        public string DefaultForm
        {
            set
            {
                defaultForm = value;
            }
            get
            {
                return defaultForm;
            }
        }

        public AccessPolicyInformation AccessPolicyInfo
        {
            get { return accessPolicyInfo; }
            set { this.accessPolicyInfo = value; }
        }

        public int TabToActivate { get; set; }
        #endregion

        #region Public methods
        public int Position
        {
            get
            {
                // Without a parent the position is 0. A node not found among its parent's children
                // reports Childs.Count, one past the last index.
                if (this.Parent == null)
                    return 0;
                for (int i = 0; i < this.Parent.Childs.Count; i++)
                    if (this.Equals(this.Parent.Childs[i]))
                    {
                        return i;
                    }
                return this.Parent.Childs.Count;
            }
            set
            {
                if (this.Parent != null)
                {
                    // Removing first makes the clamp work on the remaining children. With three
                    // children, setting 10 removes this node, clamps to 2 and inserts it last.
                    // Without a parent nothing happens.
                    this.Parent.Childs.Remove(this);
                    int pos = value;
                    if (pos > this.Parent.Childs.Count)
                        pos = this.Parent.Childs.Count;
                    this.Parent.Childs.Insert(pos, this);
                }
            }
        }

        public void InternalAddChild(MenuNode child)
        {
            // Adding a node to itself, or adding the same child twice, is ignored.
            if (!this.Equals(child) && !this.Childs.Contains(child))
            {
                base.AddChild(child);
            }
        }

        public void AddChild(MenuNode child)
        {
            // Reads the tabs field rather than Tabs, which would be null for non-leaf nodes. A
            // node that already holds tabs can't gain children, since that would turn it into a
            // non-leaf and Tabs would stop returning them.
            if (tabs.Count != 0)
            {
                throw new Exception("A leaf with query can't have childs!");
            }
            this.InternalAddChild(child);
        }

        public void RemoveChild(MenuNode child)
        {
            // Throws for a node that isn't a direct child instead of ignoring it.
            if (!Childs.Contains(child))
                throw new Exception("This node not have child!");
            base.RemoveChild(child);
        }

        #endregion

        #region Copy / Serializing / Deserialize
        /// <summary>
        /// Creates a New instance of the node
        /// </summary>
        /// <returns>the node</returns>
        protected override MenuNode NewInstance()
        {
            return new MenuNode();
        }

        /// <summary>
        /// Per-instance list of the names GetProperty and SetProperty handle; GetPropertyList hands
        /// this same list out, not a copy.
        /// </summary>
        private List<string> propertyList = new List<string>(new string[]{ "Descriptions", "Image", "ImageDisabled", "IsEditable", "BusinessName", "QueryDefaultForm","UserId","CompanyCode","ApplicationCode","Module"});
        /// <summary>
        /// Creates a copy of the node
        /// </summary>
        /// <returns>copy of node</returns>
        override public object Clone()
        {
            // The copy starts from ShallowCopy, so it has a new identity and is editable whatever
            // this node's flag is.
            MenuNode copy = this.ShallowCopy();
            // Only a leaf has non-null Tabs, so tabs are copied only for leaves, and each cloned
            // tab's ParentList is pointed at the copy's list.
            if (this.Tabs != null)
            {
                copy.Tabs = new MenuTabList();
                foreach (MenuTab tabs in this.Tabs)
                {
                    MenuTab copyTab = (MenuTab)tabs.Clone();
                    copyTab.ParentList = copy.tabs;
                    copy.tabs.Add(copyTab);
                }
            }
            // Children are cloned recursively. For a non-leaf the copy's tabs list stays empty, so
            // AddChild's check on tabs passes.
            foreach (MenuNode node in this.Childs)
            {
                copy.AddChild((MenuNode)node.Clone());
            }
            return copy;
        }
        /// <summary>
        /// Creates a shallow copy of the node
        /// </summary>
        /// <returns>copy of the node</returns>
        public MenuNode ShallowCopy()
        {
            // A fresh node gets a new Guid, an empty tab list and no parent or children. Only
            // description, images, default form and access info are carried over, with description
            // and access info cloned.
            MenuNode result = new MenuNode();
            result.description = (LocalizedString)this.description.Clone();
            result.IsEditable = true;
            result.image = this.image;
            result.imageDisabled = this.imageDisabled;
            result.defaultForm = this.defaultForm;
            result.accessPolicyInfo = (AccessPolicyInformation)this.accessPolicyInfo.Clone();
            return result;
        }

        /// <summary>
        /// Deserialize the menunode
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">serialization context</param>
        protected MenuNode(SerializationInfo info, StreamingContext context)
        {
            // Unlike MenuLeafElement, the version key is required here, because
            // SerializationInfo.GetInt32 throws when it is missing. Field initializers still run
            // before this body, so propertyList exists and leafLoaded starts true.
            int serialization_version = info.GetInt32("serialization_version");
            switch (serialization_version)
            {
                // Layout 9 matches what GetObjectData writes: no description and no children. The
                // tab list is set first because its BusinessName is assigned a few lines later.
                case 9:
                    this.description = new LocalizedString();
                    this.Tabs = new MenuTabList();
                    this.image = (Guid)info.GetValue("image", typeof(Guid));
                    this.imageDisabled = (Guid)info.GetValue("imageDisabled", typeof(Guid));
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.tabs.BusinessName = info.GetString("businessName");
                    this.defaultForm = info.GetString("defaultForm");
                    this.accessPolicyInfo = (AccessPolicyInformation)info.GetValue("accessPolicyInfo", typeof(AccessPolicyInformation));
                    this.leafLoaded = false;
                    break;
                case 8:
                    // Layout 8 is the only one that restores children, from the stored childs
                    // list.
                    this.Childs = (ChildsList<MenuNode>)info.GetValue("childs", typeof(ChildsList<MenuNode>));
                    this.description = new LocalizedString();
                    this.Tabs = new MenuTabList();
                    this.image = (Guid)info.GetValue("image", typeof(Guid));
                    this.imageDisabled = (Guid)info.GetValue("imageDisabled", typeof(Guid));
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.tabs.BusinessName = info.GetString("businessName");
                    this.defaultForm = info.GetString("defaultForm");
                    this.accessPolicyInfo = (AccessPolicyInformation)info.GetValue("accessPolicyInfo", typeof(AccessPolicyInformation));
                    this.leafLoaded = false;
                    break;
                // Layout 7 reads the same values as layout 9.
                case 7:
                    this.description = new LocalizedString();
                    this.Tabs = new MenuTabList();
                    this.image = (Guid)info.GetValue("image", typeof(Guid));
                    this.imageDisabled = (Guid)info.GetValue("imageDisabled", typeof(Guid));
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.tabs.BusinessName = info.GetString("businessName");
                    this.defaultForm = info.GetString("defaultForm");
                    this.accessPolicyInfo = (AccessPolicyInformation)info.GetValue("accessPolicyInfo", typeof(AccessPolicyInformation));
                    this.leafLoaded = false;
                    break;
                // Layout 6 lacks defaultForm, which stays null.
                case 6:
                    this.description = new LocalizedString();
                    this.Tabs = new MenuTabList();
                    this.image = (Guid)info.GetValue("image", typeof(Guid));
                    this.imageDisabled = (Guid)info.GetValue("imageDisabled", typeof(Guid));
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.tabs.BusinessName = info.GetString("businessName");
                    this.accessPolicyInfo = (AccessPolicyInformation)info.GetValue("accessPolicyInfo", typeof(AccessPolicyInformation));
                    this.leafLoaded = false;
                    break;
                // Layout 5 also lacks access info, so a new AccessPolicyInformation is used.
                case 5:
                    this.description = new LocalizedString();
                    this.Tabs = new MenuTabList();
                    this.image = (Guid)info.GetValue("image", typeof(Guid));
                    this.imageDisabled = (Guid)info.GetValue("imageDisabled", typeof(Guid));
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.tabs.BusinessName = info.GetString("businessName");
                    this.accessPolicyInfo = new AccessPolicyInformation();
                    this.leafLoaded = false;
                    break;
                // Layout 4 also lacks images, which become Guid.Empty.
                case 4:
                    this.description = new LocalizedString();
                    this.Tabs = new MenuTabList();
                    this.image = Guid.Empty;
                    this.imageDisabled = Guid.Empty;
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.tabs.BusinessName = info.GetString("businessName");
                    this.accessPolicyInfo = new AccessPolicyInformation();
                    this.leafLoaded = false;
                    break;
                // Layout 3 stores the whole tab list instead of just its business name.
                case 3:
                    this.description = new LocalizedString();
                    this.image = Guid.Empty;
                    this.imageDisabled = Guid.Empty;
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.accessPolicyInfo = new AccessPolicyInformation();
                    this.Tabs = (MenuTabList)info.GetValue("tabs", typeof(MenuTabList));
                    this.leafLoaded = false;
                    break;
                case 2:
                    this.description = new LocalizedString();
                    this.image = Guid.Empty;
                    this.imageDisabled = Guid.Empty;
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.accessPolicyInfo = new AccessPolicyInformation();
                    this.Tabs = new MenuTabList();
                    // Layout 2 turns the old leaf dictionary into one tab described "TAB" that
                    // uses this node's identity; each leaf is added by code only and keeps its
                    // linked flag.
                    MenuLeafDictionary leaves = (MenuLeafDictionary)info.GetValue("leaves", typeof(MenuLeafDictionary));
                    if (leaves != null)
                    {
                        MenuTab tabquery = new MenuTab(this.Identity);
                        tabquery.Description = "TAB";
                        foreach (Guid id in leaves.Keys)
                        {
                            tabquery.AddOnlyCode(id);
                            if (leaves.IsLinkedLeaf(id))
                            {
                                tabquery[id].IsLinked = true;
                            }
                        }
                        this.tabs.Add(tabquery);
                    }
                    this.leafLoaded = false;
                    break;
                case 1:
                    // Layout 1 is the only one that reads the description.
                    this.description = (LocalizedString)info.GetValue("description", typeof(LocalizedString));
                    this.image = Guid.Empty;
                    this.imageDisabled = Guid.Empty;
                    this.identity = (Guid)info.GetValue("identity", typeof(Guid));
                    this.isEditable = info.GetBoolean("isEditable");
                    this.accessPolicyInfo = new AccessPolicyInformation();
                    this.Tabs = new MenuTabList();
                    // The old leaves are kept rather than converted here. The Tabs getter converts
                    // them on first read, and leafLoaded stays true until then.
                    this.deserializzationOldLeaves = (MenuLeafDictionary)info.GetValue("leaves", typeof(MenuLeafDictionary));
                    break;
            }
        }

        public void OnDeserializationTab(object sender)
        {
            // Acts only when called with this node as sender and only while layout-1 leaves are
            // pending; clearing them at the end makes it run once.
            if (this.deserializzationOldLeaves != null && sender == this)
            {
                // The business name stored on the old dictionary moves to the tab list and is
                // cleared at its source.
                this.tabs.BusinessName = this.deserializzationOldLeaves.DeserializzationBusinessName;
                this.deserializzationOldLeaves.DeserializzationBusinessName = null;
                MenuLeafDataTypes type=MenuLeafDataTypes.None;
                // One tab per data type, created the first time a leaf of that type appears.
                Dictionary<MenuLeafDataTypes, MenuTab> table = new Dictionary<MenuLeafDataTypes,MenuTab>();
                foreach (Guid id in this.deserializzationOldLeaves.Keys)
                {
                    // Each old leaf becomes a new element carrying only its id, its linked flag
                    // and, when the old leaf had one, its data.
                    MenuLeafDictionaryElement el = new MenuLeafDictionaryElement(new MenuLeafElement(id));
                    el.IsLinked = this.deserializzationOldLeaves.IsLinkedLeaf(id);
                    if (this.deserializzationOldLeaves[id].MenuLeaf != null)
                    {
                        el.Data = this.deserializzationOldLeaves[id].MenuLeaf.Data;
                        if (el.Data != null)
                            type = el.Data.MenuLeafDataType;
                    }
                    else
                        type = MenuLeafDataTypes.None;
                    if(!table.ContainsKey(type))
                    {
                        switch(type)
                        {
                            // Leaves without data share a tab described "Query" that reuses this
                            // node's identity.
                            case MenuLeafDataTypes.None:
                                MenuTab tabquery = new MenuTab(this.Identity);
                                tabquery.Description = "Query";
                                table.Add(type, tabquery);
                                break;
                            // Process and ExternalCmd each get their own tab with a new identity,
                            // both with the same English and Italian descriptions.
                            case MenuLeafDataTypes.Process:
                            case MenuLeafDataTypes.ExternalCmd:
                                MenuTab tabPrintOut = new MenuTab(Guid.NewGuid());
                                tabPrintOut.Descriptions.Set(LangType.English, "Print out");
                                tabPrintOut.Descriptions.Set(LangType.Italian, "Stampe");
                                table.Add(type, tabPrintOut);
                                break;
                        }
                    }
                    table[type].AddElement(el);
                }
                // Tabs are appended in the dictionary's enumeration order.
                foreach (MenuTab tabElement in table.Values)
                {
                    this.tabs.Add(tabElement);
                }
                this.leafLoaded = false;
                this.deserializzationOldLeaves = null;
            }
        }

        /// <summary>
        /// Serialize the node
        /// Implements Iserializable
        /// </summary>
        /// <param name="info">serialization contest</param>
        /// <param name="context">serialization context</param>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("serialization_version", 9);
            // Parent is written as null and children as an empty list, so a stored node carries no
            // tree links; only layout 8 reads children back.
            info.AddValue("parent", null);

            info.AddValue("childs", new ChildsList<MenuNode>());

            info.AddValue("imageDisabled", this.imageDisabled);
            info.AddValue("image", this.image);
            info.AddValue("identity", this.identity);
            info.AddValue("isEditable", this.isEditable);
            // Reading Tabs here also runs any pending layout-1 conversion; non-leaf nodes store an
            // empty business name.
            info.AddValue("businessName", (this.Tabs != null) ? this.Tabs.BusinessName : string.Empty);
            info.AddValue("defaultForm", this.defaultForm);
            info.AddValue("accessPolicyInfo", this.accessPolicyInfo);
        }
        #endregion

        #region Meta data
        public MenuNode FindRoot()
        {
            return MenuNode.FindRoot(this);
        }
        /// <summary>
        /// The root node's identity serves as the identity of the whole menu.
        /// </summary>
        public Guid GetMenuId()
        {
            return this.FindRoot().Identity;
        }
        /// <summary>
        /// Walks up through Parent until a node reports IsRoot; a null node gives null.
        /// </summary>
        public static MenuNode FindRoot(MenuNode node)
        {
            MenuNode p = node;
            if (p != null)
            {
                while (!p.IsRoot)
                    p = p.Parent;
            }
            return p;
        }
        #endregion

        #region Property
        object IProvideProperty.GetProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "Descriptions": return this.Descriptions;
                case "Image": return this.image;
                case "ImageDisabled": return this.imageDisabled;
                case "IsEditable": return IsEditable;
                // BusinessName and QueryDefaultForm answer only for leaves; for other nodes they
                // fall through to null.
                case "BusinessName":
                    if (this.Tabs != null)
                        return this.Tabs.BusinessName;
                    break;

                case "QueryDefaultForm":
                    // QueryDefaultForm is the name under which DefaultForm is offered.
                    if (this.Tabs != null)
                        return this.DefaultForm;
                    break;

                case "UserId": return this.accessPolicyInfo.UserId;
                case "CompanyCode": return this.accessPolicyInfo.CompanyCode;
                case "ApplicationCode": return this.accessPolicyInfo.ApplicationCode;
                case "Module": return this.accessPolicyInfo.Module;

                    
            }
            return null;
        }
        void IProvideProperty.SetProperty(string propertyName, object propertyValue)
        {
            switch (propertyName)
            {
                case "Descriptions": this.Descriptions = (LocalizedString)propertyValue;break;
                case "Image": this.image = (Guid)propertyValue;break;
                case "ImageDisabled": this.imageDisabled = (Guid)propertyValue;break;
                // Only a boxed true sets the flag; any other value, including null, sets it to
                // false.
                case "IsEditable": this.IsEditable = true.Equals(propertyValue);break;
                case "BusinessName":
                    // On non-leaf nodes, BusinessName and QueryDefaultForm writes are dropped;
                    // string.Empty plus the value turns null into an empty string.
                    if (this.Tabs != null)
                    this.Tabs.BusinessName = string.Empty+propertyValue;
                    break;

                case "QueryDefaultForm":
                    if (this.Tabs != null)
                        this.DefaultForm = string.Empty + propertyValue;
                    break;

                case "UserId": this.accessPolicyInfo.UserId = new AlrilixInt(propertyValue); break;
                case "CompanyCode": this.accessPolicyInfo.CompanyCode = string.Empty+propertyValue; break;
                case "ApplicationCode": this.accessPolicyInfo.ApplicationCode = string.Empty+propertyValue; break;
                case "Module": this.accessPolicyInfo.Module = (propertyValue is ModuleExpression)? (ModuleExpression)propertyValue : ModuleExpression.Parse(string.Empty+propertyValue); break;
            }
        }

        bool IProvideProperty.HasProperty(string propertyName)
        {
            if (this.Tabs == null)
            {
                // For non-leaf nodes the two tab-related names are hidden, matching GetProperty
                // returning null for them.
                if (("BusinessName".Equals(propertyName) || "QueryDefaultForm".Equals(propertyName)) )
                    return false;
            }
            return this.propertyList.Contains(propertyName);
        }

        List<string> IProvideProperty.GetPropertyList()
        {
            // Returns the node's own list, which includes the two tab-related names even for
            // non-leaf nodes.
            return this.propertyList;
        }
        #endregion
    }
}
