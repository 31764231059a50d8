using System;
using System.Collections.Generic;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Gestione opzioni per operazioni di Import/Export dell'albero del Menu
    /// </summary>
    public class XmlImportOption
    {
        public XmlImportOption()
        {
            OverwriteLeaf = true;
            OverwriteNode = true;
            OverwritePreferred = true;
            IgnoreApplicationCode = false;
            IgnoreMenuCode = false;
            ImportLookUp = true;
            IgnoreRootNode = false;
            AlternativeRootNode = null;
            LogFile = "XmlImportLog.txt";
            AlternativeApplicationCode = "";
            AlternativeMenuCode = Guid.Empty;
        }

        /// <summary>
        /// Indica se devesi importare il nodo di partenza dell'Xml
        /// </summary>
        public bool IgnoreRootNode { get; set; }
        /// <summary>
        /// Indica un nodo alternativo al nodo di partenza dell'Xml
        /// </summary>
        public MenuNode AlternativeRootNode { get; set; }
        /// <summary>
        /// Indica se sovrascrivere le vecchi voci di menu di tipo Leaf durante l'importazione dell'Xml
        /// </summary>
        public bool OverwriteLeaf { get; set; }
        /// <summary>
        /// Indica se sovrascrivere le vecchi voci di menu di tipo Node durante l'importazione dell'Xml
        /// </summary>
        public bool OverwriteNode { get; set; }
        /// <summary>
        /// Indica se sovrascrivere le vecchi preferenze durante l'importazione dell'Xml
        /// </summary>
        public bool OverwritePreferred { get; set; }
        /// <summary>
        /// Indica se ignorare il codice applicazione durante l'importazione dell'Xml
        /// </summary>
        public bool IgnoreApplicationCode { get; set; }
        /// <summary>
        /// Indica se ignorare il codice dell'albero scherma nella tabella foto durante l'importazione dell'Xml
        /// </summary>
        public bool IgnoreMenuCode { get; set; }
        /// <summary>
        /// Indica se importare la LookUp durante l'importazione dell'Xml
        /// </summary>
        public bool ImportLookUp { get; set; }
        /// <summary>
        /// Indica il nome del file Log durante l'importazione dell'Xml
        /// </summary>
        public string LogFile { get; set; }
        /// <summary>
        /// Indica il codivi applicazione alternativo
        /// </summary>
        public string AlternativeApplicationCode { get; set; }
        /// <summary>
        /// Indica il codivi dell'albero schermata alternativo
        /// </summary>
        public Guid AlternativeMenuCode { get; set; }
    }

    public class XmlImportResult
    {
        private Guid menuCode;
        private MenuTree menuTree;

        public XmlImportResult()
        {
            menuCode = Guid.Empty;
            menuTree = null;
            MenuNode = null;
            MenuLeafList = new List<MenuLeafElement>();
            LookUpList = new List<LookUpSerializatorQueryLookUpInfo>();
            Preferred = null;
        }

        public Guid MenuCode
        {
            get
            {
                return menuCode;
            }

            set
            {
                menuCode = value;
            }
        }

        public MenuTree MenuTree
        {
            get
            {
                return menuTree;
            }
            set
            {
                menuTree = value;
                if (menuTree != null)
                    menuCode = menuTree.Identity;
            }
        }

        public MenuNode MenuNode { get; set; }

        public List<MenuLeafElement> MenuLeafList { get; set; }

        public List<LookUpSerializatorQueryLookUpInfo> LookUpList { get; set; }

        public PreferredGroup Preferred { get; set; }    
    }

    class ParentDictionary : System.Collections.Generic.IEnumerable<MenuNode>
    {
        readonly System.Collections.Generic.Dictionary<Guid, MenuNode> nodeDictionary = new System.Collections.Generic.Dictionary<Guid, MenuNode>();
        readonly System.Collections.Generic.Dictionary<Guid, Guid> parent = new System.Collections.Generic.Dictionary<Guid, Guid>();

        public void AddNode(Guid parentID, MenuNode child)
        {
            nodeDictionary.Add(child.Identity, child);
            parent.Add(child.Identity, parentID);
        }

        public Guid GetParentID(MenuNode child)
        {
            if (parent.ContainsKey(child.Identity))
                return (Guid)parent[child.Identity];

            return Guid.Empty;
        }

        public MenuNode GetParent(MenuNode child)
        {
            if (parent.ContainsKey(child.Identity))
            {
                Guid guid = (Guid)(parent[child.Identity]);
                if (nodeDictionary.ContainsKey(guid))
                    return (MenuNode)(nodeDictionary[guid]);
            }

            return null;
        }

        public System.Collections.Generic.IEnumerator<MenuNode> GetEnumerator()
        {
            return nodeDictionary.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return nodeDictionary.Values.GetEnumerator();
        }
    }
}
