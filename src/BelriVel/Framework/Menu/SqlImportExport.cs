/*
 * Exports menu trees, nodes and leaves as SQL Server scripts that recreate their rows. AddToScript
 * walks the structure top-down (menu, root node, child nodes, tabs, tab-leaf links, leaves and
 * their lookups), wrapping each part in BEGIN/END comment lines, while CreateScript emits the rows
 * for each element. Every row is an INSERT ... SELECT guarded by WHERE NOT EXISTS on key columns
 * and followed by GO, so running a script again skips rows already present. Text is quoted with
 * single quotes doubled, and serialized objects are written as hexadecimal binary literals.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.Menu
{
    public class SqlImportExport : ImportExportBase
    {
        /// <summary>
        /// Keyword written in place of a quoted value when there is no data.
        /// </summary>
        private const string NULLString = "NULL";

        /// <summary>
        /// GO is a batch separator understood by SQL Server client tools such as sqlcmd, not a
        /// T-SQL statement; each guarded insert becomes its own batch.
        /// </summary>
        private static string GoStatement
        {
            get { return string.Format("GO{0}{0}", newLine); }
        }
 
        public SqlImportExport(IMenuSerializator menuSerializator, LeafManager leafManagerInstance)
            : base(menuSerializator, leafManagerInstance)
        { }

        public SqlImportExport(LeafManager leafManagerInstance)
            : base(leafManagerInstance)
        { }

        public SqlImportExport(Connection connection, InfoSystem infoSystem)
            : base(connection, infoSystem)
        { }

        /// <summary>
        /// Each Export overload builds the whole script in memory and overwrites the file with it.
        /// </summary>
        public override void Export(MenuLeafElement leaf, string filename)
        {
            File.WriteAllText(filename, this.AddToScript(leaf).ToString());
        }

        public override void Export(MenuNode node, string filename)
        {
            File.WriteAllText(filename, this.AddToScript(node).ToString());
        }

        public override void Export(MenuTree tree, string filename)
        {
            File.WriteAllText(filename, this.AddToScript(tree).ToString());
        }

        public override void Export(PreferredGroup preferred, string filename)
        {
        }
    
        #region AddToScript
        /// <summary>
        /// The menu's own rows come first, then the whole node tree starting at Root.
        /// </summary>
        private StringBuilder AddToScript(MenuTree tree)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("-- BEGIN Menu {0}{1}", tree.Descriptions.Value, newLine);

            sb.Append(this.CreateScript(tree));
            sb.Append(this.AddToScript(tree.Root));

            sb.AppendFormat("-- END Menu {0}{1}", tree.Descriptions.Value, newLine);

            return sb;
        }

        /// <summary>
        /// After the leaf rows, a nested Lookup section is written only when the lookup
        /// serializator returns entries for the leaf identity, with one guarded insert per entry.
        /// </summary>
        private StringBuilder AddToScript(MenuLeafElement leaf)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("-- BEGIN Leaf {0}{1}", leaf.Descriptions.Value, newLine);

            sb.Append(this.CreateScript(leaf));

            LookUpSerializatorQueryLookUpInfo[] lookupinfo = base.LookUpSerializator.GetLookUpSerializatorQueryLookUpInfoList(leaf.Identity);

            if (lookupinfo.Length > 0)
            {
                sb.AppendFormat("-- BEGIN Leaf {0} - Lookup{1}", leaf.Descriptions.Value, newLine);

                foreach (LookUpSerializatorQueryLookUpInfo look in lookupinfo)
                {
                    sb.Append(this.CreateScript(look));
                }

                sb.AppendFormat("-- END Leaf {0} - Lookup{1}", leaf.Descriptions.Value, newLine);
            }

            sb.AppendFormat("-- END Leaf {0}{1}", leaf.Descriptions.Value, newLine); 

            return sb;
        }

        /// <summary>
        /// Recurses depth-first: the node's rows, then every child subtree, then its tabs. When
        /// LeafLoaded is false the tabs' leaves are loaded first, so tab elements carry a MenuLeaf
        /// when scripted.
        /// </summary>
        private StringBuilder AddToScript(MenuNode node)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("-- BEGIN Nodo {0} {1}", node.Description, newLine);

            sb.Append(this.CreateScript(node));

            foreach (MenuNode child in node.Childs)
            {
                sb.Append(this.AddToScript(child));
            }

            if (!node.LeafLoaded)
            {
                base.LeafManager.LoadLeafForMenuTabList(node.Tabs);
            }

            // With no tabs, only the node and its children are written.
            if (node.Tabs != null)
            {
                foreach (MenuTab menuTab in node.Tabs)
                {
                    sb.Append(this.AddToScript(menuTab));
                }
            }

            sb.AppendFormat("-- END Nodo {0} {1}", node.Description, newLine);

            return sb;
        }

        private StringBuilder AddToScript(MenuTab menuTab)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("-- BEGIN Tab {0}{1}", menuTab.Descriptions.Value, newLine);

            sb.Append(this.CreateScript(menuTab));

            foreach (MenuLeafDictionaryElement element in menuTab.Values)
            {
                sb.Append(this.AddToScript(element));
            }

            sb.AppendFormat("-- END Tab {0}{1}", menuTab.Descriptions.Value, newLine);
            return sb;
        }

        /// <summary>
        /// The tab-to-leaf link row precedes the leaf's own rows; a leaf referenced by several tab
        /// entries is written once per entry, and the NOT EXISTS guards stop the repeats from
        /// inserting twice.
        /// </summary>
        private StringBuilder AddToScript(MenuLeafDictionaryElement element)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this.CreateScript(element));

            MenuLeafElement leaf = element.MenuLeaf;

            // Fallback for an element with no attached leaf, read by the element's identity.
            if (leaf == null)
            {
                leaf = LeafSerializator.DeserializeLeaf(element.Identity);
            }

            sb.Append(this.AddToScript(leaf));
           
            return sb;
        }

        /// <summary>
        /// Serializes with BinaryFormatter and renders the bytes as an unquoted SQL binary literal:
        /// bytes 0A FF give BitConverter text "0A-FF", which becomes 0x0AFF. Null data gives NULL
        /// instead.
        /// </summary>
        private string GetData(object data)
        {
            if (data == null)
            {
                return NULLString;
            }

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            formatter.Serialize(ms, data);

            // Rewinds after serializing so the read below copies the whole buffer from the start.
            ms.Seek(0, System.IO.SeekOrigin.Begin);

            byte[] byteArray = new byte[ms.Length];

            ms.Read(byteArray, 0, (int)ms.Length);

            return "0x" + BitConverter.ToString(byteArray).Replace("-", "");
        }

        #endregion

        #region CreateScript

        /// <summary>
        /// The element's parent must be a MenuTab whose parent node supplies the menu and node
        /// codes for the link row.
        /// </summary>
        private StringBuilder CreateScript(MenuLeafDictionaryElement element)
        {
            MenuTab tab = (MenuTab)element.Parent;

            Guid menuCode = tab.Parent.GetMenuId();
            Guid nodeCode = tab.Parent.Identity;
            Guid leafCode = element.Identity;
            Guid tabCode = tab.Identity;

            StringBuilder sb = new StringBuilder();

            //Insert 
            sb.AppendFormat("INSERT INTO FW_MenuTabLeaf ( MenuCode, NodeCode, TabCode, LeafCode, AsLink, Position ) {0}", newLine);
            // Convert.ToByte writes IsLinked as 1 or 0 for AsLink.
            sb.AppendFormat("SELECT '{0}', '{1}', '{2}', '{3}', {4}, {5} {6}",
                menuCode, nodeCode, tabCode, leafCode, Convert.ToByte(element.IsLinked), element.Position, newLine);

            //Where Not Exists
            sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_MenuTabLeaf WHERE MenuCode = '{0}' AND NodeCode = '{1}' AND TabCode = '{2}' AND LeafCode = '{3}' ) {4}",
                menuCode, nodeCode, tab.Identity, leafCode, newLine);

            //GO
            sb.Append(GoStatement);

            return sb;
        }

        private StringBuilder CreateScript(MenuTab menuTab)
        {
            Guid menuCode = menuTab.Parent.GetMenuId();
            Guid nodeCode = menuTab.Parent.Identity;
            Guid tabCode = menuTab.Identity;

            StringBuilder sb = new StringBuilder();

            //Insert  
            sb.AppendFormat("INSERT INTO FW_MenuTab ( MenuCode, NodeCode, TabCode, Description, Standard, TabData, Position, id ) " + newLine);
            // Standard is the inverse of IsEditable, so an editable tab gets 0; TabData holds the
            // serialized AccessPolicyInfo and id is written as NULL.
            sb.AppendFormat("SELECT '{0}', '{1}', '{2}', '{3}', {4}, {5}, {6}, NULL " + newLine,
                menuCode, nodeCode, tabCode, EscapeText(menuTab.Description),
                Convert.ToByte(!menuTab.IsEditable), this.GetData(menuTab.AccessPolicyInfo), menuTab.Position);

            //Where Not Exists
            sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_MenuTab WHERE MenuCode = '{0}' AND NodeCode = '{1}' AND TabCode = '{2}' ) " + newLine, menuCode, nodeCode, menuTab.Identity);

            //GO
            sb.Append(GoStatement);

            // One description row per language key in Descriptions, each guarded on menu, node,
            // tab and language.
            foreach (Int32 language in menuTab.Descriptions)
            {
                //Insert  
                sb.AppendFormat("INSERT INTO FW_MenuTabDescription ( MenuCode, NodeCode, TabCode, Language, Description ) " + newLine);
                sb.AppendFormat("SELECT '{0}', '{1}', '{2}', {3}, '{4}' " + newLine, menuCode, nodeCode, tabCode, language, EscapeText(menuTab.Descriptions.Get(language)));

                //Where Not Exists
                sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_MenuTabDescription WHERE MenuCode = '{0}' AND NodeCode = '{1}' AND TabCode = '{2}' AND Language = {3} ) " + newLine,
                     menuCode, nodeCode, tabCode, language);

                //GO
                sb.Append(GoStatement);
            }
            return sb;
        }

        private StringBuilder CreateScript(MenuTree tree)
        {
            StringBuilder sb = new StringBuilder();

            //Script creazione di un menu
            sb.AppendFormat("INSERT INTO FW_Menu ( MenuCode, Description, Standard, MenuData, Position ) " + newLine);
            // MenuData holds only the serialized AccessPolicyInfo, not the whole tree.
            sb.AppendFormat("SELECT '{0}', '{1}', {2}, {3}, {4} " + newLine, tree.Identity, EscapeText(tree.Descriptions.Value), Convert.ToByte(!tree.IsEditable), GetData(tree.AccessPolicyInfo), tree.Position);
            sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_Menu WHERE MenuCode = '{0}' ) " + newLine, tree.Identity);
            sb.Append(GoStatement);

            foreach (Int32 language in tree.Descriptions)
            {
                sb.AppendFormat("INSERT INTO FW_MenuDescription(MenuCode, Language, Description) " + newLine);
                sb.AppendFormat("SELECT '{0}', {1}, '{2}' " + newLine, tree.Identity, language, EscapeText(tree.Descriptions.Get(language)));
                sb.AppendFormat("WHERE NOT EXISTS(SELECT 1 FROM FW_MenuDescription WHERE MenuCode = '{0}' AND Language = {1} ) " + newLine, tree.Identity, language);
                sb.Append(GoStatement);
            }

            return sb;
        }

        private StringBuilder CreateScript(MenuLeafElement leaf)
        {
            StringBuilder sb = new StringBuilder();

            //Script creazione di un leaf
            sb.Append("INSERT INTO FW_MenuLeaf ( ApplicationCode, LeafCode, Description, Type, Standard, BusinessName, Data ) " + newLine);
            // Type is written as 0, Data holds the whole serialized leaf, and BusinessName comes
            // from the leaf's content; the guard checks LeafCode alone, without ApplicationCode.
            sb.AppendFormat("SELECT '{0}', '{1}', '{2}', 0, {3}, '{4}', {5} " + newLine, ApplicationCode, leaf.Identity, EscapeText(leaf.Descriptions.Value), Convert.ToByte(!leaf.IsEditable), EscapeText(leaf.Leaf.BusinessName), GetData(leaf));
            sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_MenuLeaf WHERE LeafCode = '{0}' ) " + newLine, leaf.Identity);
            sb.Append(GoStatement);

            foreach (Int32 language in leaf.Descriptions)
            {
                sb.AppendFormat("INSERT INTO FW_MenuLeafDescription ( ApplicationCode, LeafCode, Language, Description ) " + newLine);
                sb.AppendFormat("SELECT '{0}', '{1}',{2}, '{3}' " + newLine, ApplicationCode, leaf.Identity, language, EscapeText(leaf.Descriptions.Get(language)));
                sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_MenuLeafDescription WHERE LeafCode = '{0}' AND Language = {1} ) " + newLine, leaf.Identity, language);
                sb.Append(GoStatement);
            }

            return sb;
        }

        /// <summary>
        /// Standard is written as 1. CompanyCode becomes a quoted string or NULL, UserId an
        /// unquoted number or NULL, and Data quoted escaped text rather than a binary literal. The
        /// guard matches application, business name, element alias and field alias only, so a
        /// second lookup differing just in form, company or user is skipped.
        /// </summary>
        private string CreateScript(LookUpSerializatorQueryLookUpInfo look)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("INSERT INTO FW_QueryLookUp ( ApplicationCode, BusinessName, ElementAlias, FieldAlias, Standard, FormIdentity, CompanyCode, UserId, Data ) " + newLine);
            sb.AppendFormat("SELECT '{0}', '{1}', '{2}', '{3}', {4}, '{5}', {6}, {7}, '{8}' " + newLine,
                ApplicationCode, EscapeText(look.BusinessName), EscapeText(look.ElementAlias), EscapeText(look.FieldAlias), 1, 
                EscapeText(look.FormIdentity), look.CompanyCode == null ? NULLString : "'" + EscapeText(look.CompanyCode) + "'",
                look.UserId == null ? NULLString : look.UserId.Value.ToString(), EscapeText(look.Data));
            sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_QueryLookUp WHERE ApplicationCode = '{0}' AND BusinessName = '{1}' " +
                "AND ElementAlias = '{2}' AND FieldAlias = '{3}' )" + newLine,
                ApplicationCode, EscapeText(look.BusinessName), EscapeText(look.ElementAlias), EscapeText(look.FieldAlias));
            sb.Append(GoStatement);

            return sb.ToString();
        }

        /// <summary>
        /// ParentNodeCode is NULL for a node with no parent and the quoted parent identity
        /// otherwise; NodeData is the whole serialized node.
        /// </summary>
        private StringBuilder CreateScript(MenuNode node)
        {
            StringBuilder sb = new StringBuilder();

            //Script creazione di un Node
            sb.AppendFormat("INSERT INTO FW_MenuNodes ( MenuCode, NodeCode, ParentNodeCode, Description, Standard, NodeData, Position ) " + newLine);
            Guid menu = node.GetMenuId();
            string parent = node.Parent == null ? NULLString : "'" + node.Parent.Identity.ToString() + "'";
            sb.AppendFormat("SELECT '{0}', '{1}', {2}, '{3}', {4}, {5}, {6}" + newLine,
                menu, node.Identity, parent, EscapeText(node.Description), Convert.ToByte(!node.IsEditable), GetData(node), node.Position);
            sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_MenuNodes WHERE MenuCode = '{0}' AND NodeCode = '{1}' )" + newLine, menu, node.Identity);
            sb.Append(GoStatement);

            foreach (Int32 language in node.Descriptions)
            {
                sb.Append("INSERT INTO FW_MenuNodesDescription ( MenuCode, NodeCode, Language, Description ) " + newLine);
                sb.AppendFormat("SELECT '{0}', '{1}', {2}, '{3}' " + newLine, menu, node.Identity, language, EscapeText(node.Descriptions.Get(language)));
                sb.AppendFormat("WHERE NOT EXISTS( SELECT 1 FROM FW_MenuNodesDescription WHERE MenuCode = '{0}' AND NodeCode = '{1}' AND Language = {2} )" + newLine, menu, node.Identity, language);
                sb.Append(GoStatement);
            }
            return sb;
        }
        #endregion

        #region Utilies

        private static readonly string newLine = System.Environment.NewLine;

        /// <summary>
        /// Doubles single quotes so text fits in a quoted SQL literal, e.g. it's becomes it''s.
        /// Null returns null, which string.Format writes as empty text, so the column receives ''.
        /// </summary>
        private static string EscapeText(object value)
        {
            if (value == null)
            {
                return null;
            }

            return value.ToString().Replace("'", "''");
        }

        #endregion
    }
}
