/*
 * Writes menu trees, node hierarchies, leaves and preferred groups into an XML document, reads
 * them back and merges them into the stores reached through the base class serializators. Export
 * starts from CreateXml and walks the object graph through the AddToXml overloads; each
 * AddElementToXml call finds or creates its container element with a GetTag helper and then
 * appends its own element, and complex objects are stored as BinaryFormatter bytes turned into
 * attribute text. Import has two steps. FromXml parses a document into an XmlImportResult, reading
 * leaves first because tabs and preferred groups pick their leaves by identity from that list.
 * Merge then writes the result back in the order leaves, lookups, nodes, tree and preferred group,
 * choosing add, overwrite, update or skip from the XmlImportOption kept in the option field. Each
 * outcome goes to a log file that is opened on first use.
 */
namespace BelriVel.Framework.Menu
{
	using System;
	using System.Xml;
	using System.Globalization;
	using System.Collections.Generic;
	using BelriVel.Framework.Connections;
	using BelriVel.Framework.AlrilixSystem;
	using BelriVel.Framework.LocalizedElements;
	using BelriVel.Framework.QueryBuilder;
	using BelriVel.Framework.BaseTypes;
	using BelriVel.Framework.Utilities;

	public class XmlImportExport: ImportExportBase
	{
		/// <summary>
		/// Values written to the root Type attribute. GetDocumentType reads the attribute back for
		/// callers, but FromXml checks only the Version attribute.
		/// </summary>
		public struct DocumentType
		{
			public const string TypeMenu = "Menu";
			public const string TypeNode = "Node";
			public const string TypeLeaf = "Leaf";
			public const string TypePreferred = "Preferred";
		}

		// The serialized objects are kept as text of the Windows ANSI code page (1252), whose round trip keeps every byte (Mono's Encoding.Default is UTF-8).
		private static readonly System.Text.Encoding DataEncoding = System.Text.Encoding.GetEncoding(1252);
		/// <summary>
		/// FromXml parses only documents whose Version attribute equals this string exactly; any
		/// other document yields an empty XmlImportResult.
		/// </summary>
		private const string CURRENT_VERSION = "1";
		private const string TAG_ROOT = "Export";
		private const string TAG_ROOT_DOCUMENT_TYPE = "Type";
		private const string TAG_ROOT_DOCUMENT_VERSION = "Version";
		private const string TAG_ROOT_ATTRIBUTE = "ApplicationCode";
		private const string TAG_TREES = "MenuTrees";
		private const string TAG_TREE = "MenuTree";
		private const string TAG_NODES = "MenuNodes";
		/// <summary>
		/// Used on the MenuNodes container, where it holds the identity of the topmost exported
		/// node, and on the MenuTree element, where it holds the tree identity.
		/// </summary>
		private const string TAG_NODES_ATTRIBUTE = "MenuCode";
		private const string TAG_NODE = "MenuNode";
		private const string TAG_TAB = "MenuTab";
		private const string TAG_TABLEAF = "MenuTabLeaf";
		private const string TAG_LEAVES = "MenuLeaves";
		private const string TAG_LEAF = "MenuLeaf";
		private const string TAG_LOOKUP = "MenuLookup";
		private const string TAG_PREFERREDS = "MenuPreferreds";
		private const string TAG_PREFERRED = "MenuPreferred";

		private const string LOG_MSG_ADDED = "added";
		private const string LOG_MSG_UPDATED = "updated";
		private const string LOG_MSG_OVERWRITED = "overwrited";
		private const string LOG_MSG_IGNORED = "Errore di importazione";
		private const string LOG_MSG_ABORTED = "Errore di importazione";
		private const string LOG_MSG_MENU = "Menù\t{0}\t[{1}]\t{2}";
		private const string LOG_MSG_NODE = "Nodo\t{0}\t[{1}]\t{2}";
		private const string LOG_MSG_LEAF = "Foglia\t{0}\t[{1}]\t{2}";

		/// <summary>
		/// Opened in append mode on the first InternalAddToLog call and reused for every later
		/// line.
		/// </summary>
		System.IO.StreamWriter log;

		/// <summary>
		/// Set by FromXml, ResultFromXml and Merge. MergeLeaf, MergeNode, MergeMenu and
		/// MergePreferred read their overwrite flags from it, and InternalAddToLog takes the log
		/// file path from it.
		/// </summary>
		XmlImportOption option;

		/// <summary>
		/// Selects the line template that AddToLog writes.
		/// </summary>
		enum ImportItem
		{
			Leaf,
			Node,
			Menu,
			Preferred
		}
		/// <summary>
		/// Outcome of one merge step. Added is the starting value when nothing is stored, and
		/// Aborted replaces any other state when the serializator throws.
		/// </summary>
		enum ImportState
		{
			Added,
			Updated,
			Overwrited,
			Ignored,
			Aborted
		}

		public XmlImportExport(BelriVel.Framework.Menu.IMenuSerializator menuSerializator, BelriVel.Framework.Menu.LeafManager leafManagerInstance)
			: base(menuSerializator, leafManagerInstance)
		{
		}

		public XmlImportExport(BelriVel.Framework.Menu.LeafManager leafManagerInstance)
			: base(leafManagerInstance)
		{
		}

		public XmlImportExport(Connection connection, InfoSystem infoSystem)
			: base(connection, infoSystem)
		{
		}

		/// <summary>
		/// Every export starts here. The GetTag helpers look up the Export element by name and
		/// index [0], so the document must hold this single root.
		/// </summary>
		private XmlDocument CreateXml(string documentType, string version)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement(TAG_ROOT));
			root.SetAttribute(TAG_ROOT_DOCUMENT_VERSION, version);
			root.SetAttribute(TAG_ROOT_DOCUMENT_TYPE, documentType);
			root.SetAttribute(TAG_ROOT_ATTRIBUTE, ApplicationCode);
			return doc;
		}

		/// <summary>
		/// Returns the first MenuTrees element, or creates one under the root, so repeated calls
		/// share a single container.
		/// </summary>
		private XmlElement GetTagTrees(ref XmlDocument doc)
		{
			XmlNodeList tags = doc.GetElementsByTagName(TAG_TREES);
			if (tags.Count > 0)
				return (XmlElement)tags[0];
			else
				return (XmlElement)(doc.GetElementsByTagName(TAG_ROOT)[0].AppendChild(doc.CreateElement(TAG_TREES)));
		}

		/// <summary>
		/// Climbs the Parent chain to the topmost node and uses that node's identity as the
		/// MenuCode key. For example, exporting node C with chain C → B → A files every node under
		/// the MenuNodes element whose MenuCode is A's identity. If several containers match, the
		/// loop keeps the last one.
		/// </summary>
		private XmlElement GetTagNodes(ref XmlDocument doc, MenuNode element)
		{
			XmlElement tag = null;
			MenuNode root = element;
			while (root.Parent != null)
				root = root.Parent;

			foreach (XmlNode item in doc.GetElementsByTagName(TAG_NODES))
			{
				if (((XmlElement)item).GetAttribute(TAG_NODES_ATTRIBUTE).Equals(string.Empty + root.Identity))
					tag = (XmlElement)item;
			}
			if (tag == null)
			{
				tag = (XmlElement)(doc.GetElementsByTagName(TAG_ROOT)[0].AppendChild(doc.CreateElement(TAG_NODES)));
				tag.SetAttribute(TAG_NODES_ATTRIBUTE, string.Empty + root.Identity);
			}
			return tag;
		}

		/// <summary>
		/// Finds the MenuNode element whose NodeCode equals the tab's parent identity and returns
		/// null if none exists. The owning node must therefore be written before its tabs, which
		/// AddToXml(MenuNode) does by writing the node first.
		/// </summary>
		private XmlElement GetTagTabs(ref XmlDocument doc, MenuTab element)
		{
			XmlElement tab = null;
			foreach (XmlNode item in doc.GetElementsByTagName(TAG_NODE))
			{
				if (((XmlElement)item).GetAttribute("NodeCode").Equals(string.Empty + element.Parent.Identity))
				{
					tab = (XmlElement)item;
				}
			}
			return tab;
		}

		/// <summary>
		/// Finds the MenuTab element of the entry's parent tab by TabCode. AddToXml(MenuTab) writes
		/// the tab before its entries, so the search finds it.
		/// </summary>
		private XmlElement GetTagTabLeafs(ref XmlDocument doc, MenuLeafDictionaryElement element)
		{
			MenuTab tab = element.Parent as MenuTab;
			XmlElement tag = null;
			foreach (XmlNode item in doc.GetElementsByTagName(TAG_TAB))
			{
				if (((XmlElement)item).GetAttribute("TabCode").Equals(string.Empty + tab.Identity))
					tag = (XmlElement)item;
			}
			return tag;
		}

		/// <summary>
		/// Leaves are collected in one shared MenuLeaves container; tab entries refer to them only
		/// by LeafCode.
		/// </summary>
		private XmlElement GetTagLeaves(ref XmlDocument doc)
		{
			XmlElement tag;
			if (doc.GetElementsByTagName(TAG_LEAVES).Count > 0)
			{
				tag = (XmlElement)doc.GetElementsByTagName(TAG_LEAVES)[0];
			}
			else
			{
				tag = (XmlElement)(doc.GetElementsByTagName(TAG_ROOT)[0].AppendChild(doc.CreateElement(TAG_LEAVES)));
			}
			return tag;
		}

		/// <summary>
		/// Finds the MenuLeaf element whose LeafCode equals the lookup's Data.
		/// AddToXml(MenuLeafElement) writes the leaf before its lookups, so the search finds it.
		/// </summary>
		private XmlElement GetTagLookups(ref XmlDocument doc, BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo element)
		{
			XmlElement tag = null;
			foreach (XmlNode item in doc.GetElementsByTagName(TAG_LEAF))
			{
				if (((XmlElement)item).GetAttribute("LeafCode").Equals(string.Empty + element.Data))
				{
					tag = (XmlElement)item;
				}
			}
			return tag;
		}

		private XmlElement GetTagPreferred(ref XmlDocument doc)
		{
			XmlNodeList tags = doc.GetElementsByTagName(TAG_PREFERREDS);
			if (tags.Count > 0)
				return (XmlElement)tags[0];
			else
				return (XmlElement)(doc.GetElementsByTagName(TAG_ROOT)[0].AppendChild(doc.CreateElement(TAG_PREFERREDS)));
		}

		/// <summary>
		/// LocalizedString enumerates LCIDs, which are stored as culture names; for example, 1033
		/// is written as "en-US". GetDescription converts the name back to the LCID.
		/// </summary>
		private void AddDescriptionToXml(ref XmlDocument doc, ref XmlElement tag, BelriVel.Framework.LocalizedElements.LocalizedString description)
		{
			XmlElement desceriptions = doc.CreateElement("Descriptions");
			foreach (int culture in description)
			{
				XmlElement desc = doc.CreateElement("Description");
				desc.SetAttribute("Language", new CultureInfo(culture).Name);
				desc.SetAttribute("Text", description.Get(culture));

				desceriptions.AppendChild(desc);
			}
			tag.AppendChild(desceriptions);
		}

		/// <summary>
		/// Only the access policy of the tree goes into MenuData. The root node is written
		/// separately by AddToXml(MenuTree).
		/// </summary>
		private void AddElementToXml(ref XmlDocument doc, MenuTree element)
		{
			XmlElement parent = GetTagTrees(ref doc);

			XmlElement nodeTag = doc.CreateElement(TAG_TREE);
			nodeTag.SetAttribute(TAG_NODES_ATTRIBUTE, string.Empty + element.Identity);
			// Standard holds the negation of IsEditable, and every reader negates it back.
			nodeTag.SetAttribute("Standard", string.Empty + (!element.IsEditable));
			nodeTag.SetAttribute("Position", string.Empty + element.Position);

			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.MemoryStream memoryStream1 = new System.IO.MemoryStream();
			formatter1.Serialize(memoryStream1, element.AccessPolicyInfo);
			nodeTag.SetAttribute("MenuData", DataEncoding.GetString(memoryStream1.GetBuffer()));

			AddDescriptionToXml(ref doc, ref nodeTag, element.Descriptions);

			parent.AppendChild(nodeTag);
		}

		/// <summary>
		/// Tab leaves are loaded before serializing so that NodeData and the later walk over the
		/// tabs see them.
		/// </summary>
		private void AddElementToXml(ref XmlDocument doc, MenuNode element)
		{
			XmlElement parent = GetTagNodes(ref doc, element);

			XmlElement nodeTag = doc.CreateElement(TAG_NODE);
			if (!element.LeafLoaded)
			{
				this.LeafManager.LoadLeafForMenuTabList(element.Tabs);
			}

			nodeTag.SetAttribute("NodeCode", string.Empty + element.Identity);
			nodeTag.SetAttribute("Standard", string.Empty + (!element.IsEditable));
			nodeTag.SetAttribute("Position", string.Empty + element.Position);

			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.MemoryStream memoryStream1 = new System.IO.MemoryStream();
			// The whole node is serialized, including its child list; GetMenuNode discards that
			// list and rebuilds the hierarchy from ParentNodeCode.
			formatter1.Serialize(memoryStream1, element);
			nodeTag.SetAttribute("NodeData", DataEncoding.GetString(memoryStream1.GetBuffer()));

			// Hidden is written only for custom nodes. On import, the mere presence of the
			// attribute sets IsCustom.
			if (element.IsCustom) nodeTag.SetAttribute("Hidden", string.Empty + element.IsHidden);

			// The topmost exported node has no ParentNodeCode when it has no parent; GetMenuNode
			// then uses Guid.Empty as its parent code.
			if (element.Parent != null)
				nodeTag.SetAttribute("ParentNodeCode", string.Empty + element.Parent.Identity);

			AddDescriptionToXml(ref doc, ref nodeTag, element.Descriptions);

			parent.AppendChild(nodeTag);
		}

		private void AddElementToXml(ref XmlDocument doc, MenuTab element)
		{
			XmlElement parent = GetTagTabs(ref doc, element);

			XmlElement tabTag = doc.CreateElement(TAG_TAB);
			tabTag.SetAttribute("TabCode", string.Empty + element.Identity);
			tabTag.SetAttribute("Standard", string.Empty + (!element.IsEditable));
			tabTag.SetAttribute("Position", string.Empty + element.Position);

			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			System.IO.MemoryStream memoryStream1 = new System.IO.MemoryStream();
			formatter1.Serialize(memoryStream1, element.AccessPolicyInfo);
			tabTag.SetAttribute("TabData", DataEncoding.GetString(memoryStream1.GetBuffer()));

			if (element.IsCustom) tabTag.SetAttribute("Hidden", string.Empty + element.IsHidden);

			AddDescriptionToXml(ref doc, ref tabTag, element.Descriptions);

			parent.AppendChild(tabTag);
		}

		/// <summary>
		/// A tab entry keeps only its identity, Standard and Position. The leaf content is written
		/// under MenuLeaves.
		/// </summary>
		private void AddElementToXml(ref XmlDocument doc, MenuLeafDictionaryElement element)
		{
			XmlElement parent = GetTagTabLeafs(ref doc, element);

			XmlElement tabTag = doc.CreateElement(TAG_TABLEAF);
			tabTag.SetAttribute("LeafCode", string.Empty + element.Identity);
			tabTag.SetAttribute("Standard", string.Empty + (!element.IsEditable));
			tabTag.SetAttribute("Position", string.Empty + element.Position);

			if (element.IsCustom) tabTag.SetAttribute("Hidden", string.Empty + element.IsHidden);

			parent.AppendChild(tabTag);
		}

		private void AddElementToXml(ref XmlDocument doc, MenuLeafElement element)
		{
			// A null leaf writes nothing. This happens when AddToXml(MenuLeafDictionaryElement)
			// finds no leaf in memory or in the store.
			if (element != null)
			{
				XmlElement parent = GetTagLeaves(ref doc);

				XmlElement leafTag = doc.CreateElement(TAG_LEAF);
				leafTag.SetAttribute("LeafCode", string.Empty + element.Identity);
				leafTag.SetAttribute("BusinessName", element.Leaf.BusinessName);
				leafTag.SetAttribute("Standard", string.Empty + (!element.IsEditable));

				{
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					System.IO.MemoryStream memoryStream1 = new System.IO.MemoryStream();
					formatter1.Serialize(memoryStream1, element.Leaf);
					leafTag.SetAttribute("Leaf", DataEncoding.GetString(memoryStream1.GetBuffer()));
				}
				// Data is written only when present, and GetMenuLeaf checks HasAttribute before
				// reading it.
				if (element.Data != null)
				{
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					System.IO.MemoryStream memoryStream1 = new System.IO.MemoryStream();
					formatter1.Serialize(memoryStream1, element.Data);
					leafTag.SetAttribute("Data", DataEncoding.GetString(memoryStream1.GetBuffer()));
				}

				AddDescriptionToXml(ref doc, ref leafTag, element.Descriptions);

				parent.AppendChild(leafTag);
			}
		}

		/// <summary>
		/// The lookup is nested inside its leaf element, and UserId is written as text.
		/// </summary>
		private void AddElementToXml(ref XmlDocument doc, BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo element)
		{
			XmlElement parent = GetTagLookups(ref doc, element);

			XmlElement lookUpTag = doc.CreateElement(TAG_LOOKUP);
			lookUpTag.SetAttribute("BusinessName", element.BusinessName);
			lookUpTag.SetAttribute("ElementAlias", element.ElementAlias);
			lookUpTag.SetAttribute("FieldAlias", element.FieldAlias);
			lookUpTag.SetAttribute("FormIdentifier", element.FormIdentity);
			lookUpTag.SetAttribute("CompanyCode", element.CompanyCode);
			lookUpTag.SetAttribute("UserId", string.Empty + element.UserId);

			parent.AppendChild(lookUpTag);
		}

		/// <summary>
		/// The whole group is serialized into PreferredData, and its leaf identities are also
		/// listed. GetPreferred uses that list to attach leaves that were read from the same
		/// document.
		/// </summary>
		private void AddElementToXml(ref XmlDocument doc, PreferredGroup element)
		{
			XmlElement parent = GetTagPreferred(ref doc);

			XmlElement preferredTag = doc.CreateElement(TAG_PREFERRED);
			preferredTag.SetAttribute("PreferredCode", string.Empty + element.Identity);
			preferredTag.SetAttribute("Standard", string.Empty + (!element.IsEditable));

			{
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				System.IO.MemoryStream memoryStream1 = new System.IO.MemoryStream();
				formatter1.Serialize(memoryStream1, element);
				preferredTag.SetAttribute("PreferredData", DataEncoding.GetString(memoryStream1.GetBuffer()));
			}

			AddDescriptionToXml(ref doc, ref preferredTag, element.Description);

			XmlElement preferredLeaves = doc.CreateElement("PreferredLeaves");
			foreach (PreferredLeaf item in element)
			{
				XmlElement preferredLeaf = doc.CreateElement("PreferrredLeaf");
				preferredLeaf.SetAttribute("Identity", string.Empty + item.Identity);

				preferredLeaves.AppendChild(preferredLeaf);
			}
			preferredTag.AppendChild(preferredLeaves);
			parent.AppendChild(preferredTag);
		}

		/// <summary>
		/// Export recursion: tree element, then its root node.
		/// </summary>
		private void AddToXml(ref XmlDocument doc, MenuTree element)
		{
			AddElementToXml(ref doc, element);
			AddToXml(ref doc, element.Root);
		}

		/// <summary>
		/// A node is written first, then its children depth first, then its tabs. GetTagTabs
		/// searches all MenuNode elements, so a tab still finds its own node after the children
		/// have been appended.
		/// </summary>
		private void AddToXml(ref XmlDocument doc, MenuNode element)
		{
			AddElementToXml(ref doc, element);

			foreach (MenuNode child in element.Childs)
			{
				AddToXml(ref doc, child);
			}

			if (element.Tabs != null)
			{
				foreach (MenuTab tab in element.Tabs)
				{
					AddToXml(ref doc, tab);
				}
			}
		}

		private void AddToXml(ref XmlDocument doc, MenuTab element)
		{
			AddElementToXml(ref doc, element);

			foreach (MenuLeafDictionaryElement item in element.Values)
			{
				AddToXml(ref doc, item);
			}
		}

		private void AddToXml(ref XmlDocument doc, MenuLeafDictionaryElement element)
		{
			AddElementToXml(ref doc, element);

			// Uses the leaf already held by the entry; otherwise loads it from the store by
			// identity.
			MenuLeafElement Leaf = element.MenuLeaf ?? this.LeafSerializator.DeserializeLeaf(element.Identity);

			AddToXml(ref doc, Leaf);
		}

		private void AddToXml(ref XmlDocument doc, MenuLeafElement element)
		{
			if (element != null)
			{
				AddElementToXml(ref doc, element);
				// The lookups of the leaf are fetched by leaf identity and written under the leaf
				// element just added.
				foreach (BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo Property in this.LookUpSerializator.GetLookUpSerializatorQueryLookUpInfoList(element.Identity))
				{
					AddToXml(ref doc, Property);
				}
			}
		}

		private void AddToXml(ref XmlDocument doc, BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo element)
		{
			AddElementToXml(ref doc, element);
		}

		private void AddToXml(ref XmlDocument doc, PreferredGroup element)
		{
			AddElementToXml(ref doc, element);
			// Each referenced leaf is written into MenuLeaves so that GetPreferred can match the
			// identities on import.
			foreach (PreferredLeaf query in element)
			{
				AddToXml(ref doc, query.Element.MenuLeaf);
			}
		}

		/// <summary>
		/// Each Export builds a new document, so every container element is created once per file,
		/// and doc.Save replaces the file content.
		/// </summary>
		public override void Export(MenuTree tree, string filename)
		{
			XmlDocument doc = CreateXml(DocumentType.TypeMenu, CURRENT_VERSION);
			AddToXml(ref doc, tree);
			doc.Save(filename);
		}

		public override void Export(MenuNode node, string filename)
		{
			XmlDocument doc = CreateXml(DocumentType.TypeNode, CURRENT_VERSION);
			AddToXml(ref doc, node);
			doc.Save(filename);
		}

		public override void Export(MenuLeafElement leaf, string filename)
		{
			XmlDocument doc = CreateXml(DocumentType.TypeLeaf, CURRENT_VERSION);
			AddToXml(ref doc, leaf);
			doc.Save(filename);
		}

		public override void Export(PreferredGroup preferred, string filename)
		{
			XmlDocument doc = CreateXml(DocumentType.TypePreferred, CURRENT_VERSION);
			AddToXml(ref doc, preferred);
			doc.Save(filename);
		}

		/// <summary>
		/// The header with the start time is written only when the writer is first created. Every
		/// line is flushed at once, so the log stays complete even when MergePreferred rethrows.
		/// </summary>
		private void InternalAddToLog(string msg)
		{
			if (log == null)
			{
				if (option == null) option = new XmlImportOption();

				log = new System.IO.StreamWriter(option.LogFile, true);
				log.WriteLine("===================================");
				log.WriteLine("Log started: " + DateTime.Now);
				log.WriteLine("===================================");
				log.Flush();
			}
			log.WriteLine(msg);
			log.Flush();
		}

		/// <summary>
		/// The template receives description as {0}, identity as {1} and the state word as {2}; for
		/// example, a node that was updated yields
		/// "Nodo\t&lt;description&gt;\t[&lt;guid&gt;]\tupdated".
		/// </summary>
		private void AddToLog(ImportItem importItem, ImportState importState, Guid identity, string description)
		{
			string msg = string.Empty;

			switch (importItem)
			{
				case ImportItem.Leaf:
					msg = LOG_MSG_LEAF;
					break;
				case ImportItem.Node:
					msg = LOG_MSG_NODE;
					break;
				case ImportItem.Menu:
					msg = LOG_MSG_MENU;
					break;
		}

			string state = string.Empty;
			switch (importState)
			{
				case ImportState.Added:
					state = LOG_MSG_ADDED;
					break;
				case ImportState.Updated:
					state = LOG_MSG_UPDATED;
					break;
				case ImportState.Overwrited:
					state = LOG_MSG_OVERWRITED;
					break;
				case ImportState.Ignored:
					state = LOG_MSG_IGNORED;
					break;
				case ImportState.Aborted:
					state = LOG_MSG_ABORTED;
					break;
			}

			this.InternalAddToLog(string.Format(msg, description, identity, state));
		}

		/// <summary>
		/// Every child must be an element with a Language culture name. That name is turned back
		/// into an LCID, and the text is set under it.
		/// </summary>
		private void GetDescription(XmlElement descriptions, LocalizedString value)
		{
			foreach (XmlNode description in descriptions.ChildNodes)
			{
				XmlElement element = (XmlElement)description;

				int ID = new CultureInfo(element.GetAttribute("Language")).LCID;
				string Text = element.GetAttribute("Text");
				value.Set(ID, Text);
			}
		}

		/// <summary>
		/// Rebuilds a tab. Every child other than Descriptions is read as a MenuTabLeaf entry and
		/// matched by LeafCode against leafList. An entry with no matching leaf is dropped, and
		/// when several leaves match, the last one wins.
		/// </summary>
		private MenuTab GetTab(XmlElement element, List<MenuLeafElement> leafList)
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			// BinaryFormatter consults the binder to map each serialized type name to a type
			// during Deserialize.
			formatter1.Binder = new BelriVel.Framework.Serialization.FrameworkTypesBinder();

			MenuTab tab = new MenuTab((Guid)AlrilixGuid.Parse(element.GetAttribute("TabCode")));
			tab.IsEditable = !(bool)AlrilixBool.Parse(element.GetAttribute("Standard"));
			tab.Position = (int)AlrilixInt.Parse(element.GetAttribute("Position"));
			tab.AccessPolicyInfo = (AccessPolicyInformation)formatter1.Deserialize(new System.IO.MemoryStream(DataEncoding.GetBytes(element.GetAttribute("TabData"))));

			foreach (XmlNode node in element.ChildNodes)
			{
				XmlElement current = (XmlElement)node;
				if (current.Name.Equals("Descriptions"))
				{
					this.GetDescription(current, tab.Descriptions);
				}
				else
				{
					Guid identity = (Guid)AlrilixGuid.Parse(current.GetAttribute("LeafCode"));
					MenuLeafDictionaryElement leaf = null;
					foreach (MenuLeafElement queryLeaf in leafList)
					{
						if (queryLeaf.Identity.Equals(identity))
						{
							leaf = new MenuLeafDictionaryElement(queryLeaf);
						}
					}
					if (leaf != null)
					{
						leaf.IsEditable = !(bool)AlrilixBool.Parse(current.GetAttribute("Standard"));
						leaf.Position = (int)AlrilixInt.Parse(current.GetAttribute("Position"));
						tab.AddElement(leaf);
					}
				}
			}

			return tab;
		}

		/// <summary>
		/// Leaves are read first because nodes, tabs and the preferred group pick leaves from
		/// result.MenuLeafList. GetElementsByTagName searches the whole document, so every MenuLeaf
		/// element is read, but only the first MenuNodes, MenuTrees and MenuPreferreds containers
		/// are used.
		/// </summary>
		private XmlImportResult ResultFromXml(XmlDocument doc, XmlImportOption xmlImportOption)
		{
			XmlImportResult result = new XmlImportResult();

			this.option = xmlImportOption;

			#region 'Leaf
			List<BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo> LookUpList;
			foreach (XmlNode node in doc.GetElementsByTagName(TAG_LEAF))
			{
				result.MenuLeafList.Add(this.GetMenuLeaf((XmlElement)node, out LookUpList));
				result.LookUpList.AddRange(LookUpList);
			}
			#endregion
			#region 'Node + Tab
			XmlNodeList nodes = doc.GetElementsByTagName(TAG_NODES);
			if (nodes.Count > 0)
			{
				// MenuCode is the identity of the topmost exported node, taken from the container
				// attribute.
				result.MenuCode = (Guid)AlrilixGuid.Parse(((XmlElement)nodes[0]).GetAttribute(TAG_NODES_ATTRIBUTE));
				result.MenuNode = this.GetMenuNode((XmlElement)nodes[0], result.MenuLeafList);
			}
			#endregion
			#region 'Menù
			XmlNodeList menu = doc.GetElementsByTagName(TAG_TREES);
			if (menu.Count > 0)
			{
				// GetMenuTree reads root.Identity, so a document with MenuTrees needs a MenuNodes
				// section; Export(MenuTree) always writes both.
				result.MenuTree = this.GetMenuTree((XmlElement)menu[0], result.MenuNode);
			}
			#endregion
			#region 'Preferiti
			XmlNodeList preferreds = doc.GetElementsByTagName(TAG_PREFERREDS);
			if (preferreds.Count > 0)
			{
				result.Preferred = this.GetPreferred((XmlElement)preferreds[0], result.MenuLeafList);
			}
			#endregion
			return result;
		}

		/// <summary>
		/// Deserializes the leaf and completes a Query with the current connection and info system.
		/// The identity is then taken from LeafCode. Child elements other than Descriptions become
		/// lookup records tied to this leaf through Data, carrying the current application code and
		/// Standard set to false.
		/// </summary>
		private MenuLeafElement GetMenuLeaf(XmlElement element, out List<BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo> lookUpList)
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			formatter1.Binder = new BelriVel.Framework.Serialization.FrameworkTypesBinder();
			lookUpList = new List<BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo>();

			MenuLeafData leafData = null;
			MenuLeaf leaf = (MenuLeaf)formatter1.Deserialize(new System.IO.MemoryStream(DataEncoding.GetBytes(element.GetAttribute("Leaf"))));
			Query query = leaf as Query;
			if (query != null) query.FinalizeDeserialization(this.ConnectionInstance, this.InfoSystemInstance);
			if (element.HasAttribute("Data"))
			{
				leafData = (MenuLeafData)formatter1.Deserialize(new System.IO.MemoryStream(DataEncoding.GetBytes(element.GetAttribute("Data"))));
			}
			MenuLeafElement menuLeaf = new MenuLeafElement(leaf, leafData);
			leaf.Identity = (Guid)AlrilixGuid.Parse(element.GetAttribute("LeafCode"));
			menuLeaf.IsEditable = !(bool)AlrilixBool.Parse(element.GetAttribute("Standard"));

			foreach (XmlNode node in element.ChildNodes)
			{
				XmlElement current = (XmlElement)node;
				if (current.Name.Equals("Descriptions"))
				{
					this.GetDescription(current, menuLeaf.Descriptions);
				}
				else
				{
					BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo info = new BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo();
					info.ApplicationCode = this.InfoSystemInstance.ApplicationCode;
					info.BusinessName = current.GetAttribute("BusinessName");
					info.ElementAlias = current.GetAttribute("ElementAlias");
					info.FieldAlias = current.GetAttribute("FieldAlias");
					info.FormIdentity = current.GetAttribute("FormIdentifier");
					info.Data = menuLeaf.Identity;
					info.Standard = false;
					if (current.HasAttribute("CompanyCode")) info.CompanyCode = current.GetAttribute("CompanyCode");
					if (current.HasAttribute("UserId"))
					{
						string userId = current.GetAttribute("UserId");
						if (!string.IsNullOrEmpty(userId))
						{
							// UserId is set only when the attribute holds text; int.Parse throws
							// on a non-numeric value.
							info.UserId = int.Parse(userId);
						}
					}
					lookUpList.Add(info);
				}
			}

			return menuLeaf;
		}

		/// <summary>
		/// Runs two passes. The first pass deserializes each MenuNode element, applies its
		/// attributes, descriptions and tabs, and files the node under its parent code. The second
		/// pass links each node to a parent found in the document. A node whose parent is absent
		/// becomes the returned root, and it is attached to its stored parent when MenuSerializator
		/// finds one. If several nodes lack a parent in the document, the last one is returned.
		/// </summary>
		private MenuNode GetMenuNode(XmlElement nodes, List<MenuLeafElement> leafList)
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			formatter1.Binder = new BelriVel.Framework.Serialization.FrameworkTypesBinder();

			MenuNode root = null;
			ParentDictionary parentDictionary = new ParentDictionary();
			foreach (XmlNode xmlnode in nodes.ChildNodes)
			{
				XmlElement element = (XmlElement)xmlnode;
				Guid parentCode;
				if (element.HasAttribute("ParentNodeCode"))
				{
					parentCode = (Guid)AlrilixGuid.Parse(element.GetAttribute("ParentNodeCode"));
				}
				else
				{
					parentCode = Guid.Empty;
				}
				MenuNode node = (MenuNode)formatter1.Deserialize(new System.IO.MemoryStream(DataEncoding.GetBytes(element.GetAttribute("NodeData"))));
				node.IsEditable = !(bool)AlrilixBool.Parse(element.GetAttribute("Standard"));
				node.Position = (int)AlrilixInt.Parse(element.GetAttribute("Position"));
				if (element.HasAttribute("Hidden"))
				{
					node.IsCustom = true;
					node.IsHidden = (bool)AlrilixBool.Parse(element.GetAttribute("Hidden"));
				}

				foreach (XmlNode tabNode in element.ChildNodes)
				{
					XmlElement tabXml = (XmlElement)tabNode;
					if (tabXml.Name.Equals("Descriptions"))
					{
						this.GetDescription(tabXml, node.Descriptions);
					}
					else
					{
						MenuTab tab = this.GetTab(tabXml, leafList);
						// The deserialized node must carry a non-null Tabs list, because tabs are
						// appended without a check.
						node.Tabs.Add(tab);
					}
				}

				// The child list carried in NodeData is cleared, so each child is attached once,
				// by the second pass.
				node.Childs.Clear();
				parentDictionary.AddNode(parentCode, node);
			}
			foreach (MenuNode node in parentDictionary)
			{
				MenuNode father = parentDictionary.GetParent(node);
				if (father == null)
				{
					father = this.MenuSerializator.DeserializeNode(parentDictionary.GetParentID(node));
					root = node;
				}
				if (father != null)
					father.AddChild(node);
			}

			return root;
		}

		/// <summary>
		/// Reads the first MenuTree element. When its identity matches the imported root, the tree
		/// is built around that root; otherwise it holds only the identity. Descriptions are read
		/// from the first child, which is the only child AddElementToXml(MenuTree) writes.
		/// </summary>
		private MenuTree GetMenuTree(XmlElement nodes, MenuNode root)
		{
			MenuTree menu = null;
			if (nodes.ChildNodes.Count > 0)
			{
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				formatter1.Binder = new BelriVel.Framework.Serialization.FrameworkTypesBinder();

				XmlElement element = (XmlElement)nodes.ChildNodes[0];
				Guid identity = (Guid)AlrilixGuid.Parse(element.GetAttribute(TAG_NODES_ATTRIBUTE));
				menu = new MenuTree(identity);
				if (root.Identity == identity)
				{
					menu = new MenuTree(root);
				}
				menu.AccessPolicyInfo = (AccessPolicyInformation)formatter1.Deserialize(new System.IO.MemoryStream(DataEncoding.GetBytes(element.GetAttribute("MenuData"))));
				menu.IsEditable = !(bool)AlrilixBool.Parse(element.GetAttribute("Standard"));
				menu.Position = (int)AlrilixInt.Parse(element.GetAttribute("Position"));
				this.GetDescription((XmlElement)element.ChildNodes[0], menu.Descriptions);
			}
			return menu;
		}

		/// <summary>
		/// Reads the first group. If the serialized identity differs from PreferredCode, a new
		/// group with that code is built, keeping access policy and images but starting with empty
		/// descriptions. Leaves listed under PreferredLeaves are added when a leaf with the same
		/// identity is in leafList and skipped otherwise.
		/// </summary>
		private BelriVel.Framework.Menu.PreferredGroup GetPreferred(XmlElement nodes, List<MenuLeafElement> leafList)
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter1 = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			formatter1.Binder = new BelriVel.Framework.Serialization.FrameworkTypesBinder();

			PreferredGroup xmlPreferred = null;
			if (nodes.ChildNodes.Count > 0)
			{
				XmlElement element = (XmlElement)nodes.ChildNodes[0];
				Guid identity = (Guid)AlrilixGuid.Parse(element.GetAttribute("PreferredCode"));
				xmlPreferred = (PreferredGroup)formatter1.Deserialize(new System.IO.MemoryStream(DataEncoding.GetBytes(element.GetAttribute("PreferredData"))));
				if (xmlPreferred.Identity != identity)
				{
					PreferredGroup oldRef = xmlPreferred;
					xmlPreferred = new PreferredGroup(identity, new LocalizedString());
					xmlPreferred.AccessPolicyInfo = oldRef.AccessPolicyInfo;
					xmlPreferred.Image = oldRef.Image;
					xmlPreferred.ImageDisabled = oldRef.ImageDisabled;
				}
				xmlPreferred.Version = null;
				xmlPreferred.IsEditable = !(bool)AlrilixBool.Parse(element.GetAttribute("Standard"));
				this.GetDescription((XmlElement)element.ChildNodes[0], xmlPreferred.Description);
				if (element.ChildNodes.Count > 1)
					if (element.ChildNodes[1].Name.Equals("PreferredLeaves"))
					{
						foreach (XmlNode node in element.ChildNodes[1].ChildNodes)
						{
							XmlElement current = (XmlElement)node;
							foreach (MenuLeafElement query in leafList)
							{
								// new Guid throws on a malformed Identity attribute.
								if (query.Identity.Equals(new Guid(current.GetAttribute("Identity"))))
								{
									xmlPreferred.Add(new PreferredLeaf(query));
									break;
								}
							}
						}
					}
			}
			return xmlPreferred;
		}

		/// <summary>
		/// Added when nothing is stored. When a stored leaf exists, OverwriteLeaf writes the new
		/// leaf with the stored Version (Overwrited), and otherwise the leaf is not written
		/// (Ignored). A serializator exception is caught and logged as Aborted.
		/// </summary>
		private void MergeLeaf(MenuLeafElement leaf)
		{
			ImportState result = ImportState.Added;

			MenuLeafElement oldLeaf = this.LeafSerializator.DeserializeLeaf(leaf.Identity);
			if (oldLeaf != null)
			{
				if (this.option.OverwriteLeaf)
				{
					leaf.Version = oldLeaf.Version;
					result = ImportState.Overwrited;
				}
				else
				{
					result = ImportState.Ignored;
				}
			}
			if (result != ImportState.Ignored)
				try
				{
					this.LeafSerializator.SerializeLeaf(leaf);
				}
				catch
				{
					result = ImportState.Aborted;
				}

			this.AddToLog(ImportItem.Leaf, result, leaf.Identity, leaf.Descriptions.Value);
		}

		/// <summary>
		/// The element takes this instance's application code. Remove runs before Serialize, so the
		/// write follows the removal of whatever the serializator matches for this element.
		/// </summary>
		private void MergeLookUp(BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo element)
		{
			element.ApplicationCode = this.ApplicationCode;
			this.LookUpSerializator.Remove(element);
			this.LookUpSerializator.Serialize(element);
		}

		/// <summary>
		/// Keeps the new descriptions and fills in cultures present only in the old node. For each
		/// old tab, a new tab with the same identity takes the old Version and gains the missing
		/// leaves, while an old tab absent from the new node is added to it. For example, old tabs
		/// T1 and T2 with new tab T1 leave the new node with a merged T1 plus T2. When either Tabs
		/// list is null, no tabs are merged.
		/// </summary>
		private void InternalMergeNode(MenuNode elementOld, MenuNode elementNew)
		{
			#region 'Descrizione
			foreach (int culture in elementOld.Descriptions)
			{
				if (!elementNew.Descriptions.ContainsKey(culture))
				{
					elementNew.Descriptions.Set(culture, elementOld.Descriptions.Get(culture));
				}
			}
			#endregion
			#region 'Integrazione delle Leaf sui tab presenti
			if (elementOld.Tabs != null)
			{
				if (elementNew.Tabs != null)
				{
					foreach (MenuTab oldTab in elementOld.Tabs)
					{
						MenuTab newTab = elementNew.Tabs.Find(
							delegate(MenuTab elementTab)
							{
								return elementTab.Identity.Equals(oldTab.Identity);
							});
						if (newTab != null)
						{
							newTab.Version = oldTab.Version;
							foreach (MenuLeafDictionaryElement leaf in oldTab.Values)
							{
								if (!newTab.ContainsLeaf(leaf.Identity))
									newTab.AddElement(leaf);
							}
						}
						else
						{
							elementNew.Tabs.Add(oldTab);
						}
					}
				}
			}
			#endregion
			#region 'Version
			elementNew.Version = elementOld.Version;
			#endregion
		}

		/// <summary>
		/// Loads the stored subtree. With OverwriteNode, stored children are removed recursively; a
		/// stored root is kept and merged (Updated), while any other stored node is removed
		/// (Overwrited). Without it, the nodes are merged and stored children missing from the
		/// import are adopted (Updated). The node and its tabs are then written, failures are
		/// logged as Aborted, and the recursion continues into the children either way.
		/// </summary>
		private void MergeNode(MenuNode element)
		{
			ImportState result = ImportState.Added;

			#region 'Old Node
			MenuNode oldElement = this.MenuSerializator.DeserializeNodeRic(element.Identity);
			if (oldElement != null)
			{
				if (this.option.OverwriteNode)
				{
					if (oldElement.Childs != null)
					{
						foreach (MenuNode childNode in oldElement.Childs)
						{
							this.MenuSerializator.RemoveNodeRic(childNode);
						}
					}
					if (oldElement.IsRoot)
					{
						this.InternalMergeNode(oldElement, element);
						result = ImportState.Updated;
					}
					else
					{
						this.MenuSerializator.RemoveNodeRic(oldElement);
						result = ImportState.Overwrited;
					}
				}
				else
				{
					this.InternalMergeNode(oldElement, element);
					#region 'Integrazione Figli
					if ((oldElement.Childs != null) && (element.Childs != null))
					{
						foreach (MenuNode oldChildNode in oldElement.Childs)
						{
							MenuNode newChildNode = element.Childs.Find(
								delegate(MenuNode elementChild)
								{
									return elementChild.Identity.Equals(oldChildNode.Identity);
								});
							// Adopted children join element.Childs, so the recursion below writes
							// them again.
							if (newChildNode == null)
								element.AddChild(oldChildNode);
						}
					}
					#endregion
					result = ImportState.Updated;
				}
			}
			#endregion
			#region 'New Node
			try
			{
				this.MenuSerializator.SerializeNode(element);
				if (element.Tabs != null)
					foreach (MenuTab tab in element.Tabs)
						this.MenuSerializator.SerializeTabRic(tab);
			}
			catch
			{
				result = ImportState.Aborted;
			}
			#endregion

			this.AddToLog(ImportItem.Node, result, element.Identity, element.Description);

			#region 'Childs
			if (element.Childs != null)
				foreach (MenuNode child in element.Childs)
				{
					this.MergeNode(child);
				}
			#endregion
		}

		/// <summary>
		/// Uses the OverwriteNode flag. Without overwrite, missing cultures are copied from the
		/// stored tree; in both cases the stored Version is kept. Write failures are caught and
		/// logged as Aborted.
		/// </summary>
		private void MergeMenu(MenuTree element)
		{
			ImportState result = ImportState.Added;

			#region 'Old Node
			MenuTree oldElement = this.MenuSerializator.DeserializeMenu(element.Identity);
			if (oldElement != null)
			{
				if (!this.option.OverwriteNode)
				{
					#region 'Descrizione
					foreach (int culture in oldElement.Descriptions)
					{
						if (!element.Descriptions.ContainsKey(culture))
						{
							element.Descriptions.Set(culture, oldElement.Descriptions.Get(culture));
						}
					}
					#endregion
					result = ImportState.Updated;
				}
				else
					result = ImportState.Overwrited;
				element.Version = oldElement.Version;
			}
			#endregion
			#region 'New Node
			try
			{
				this.MenuSerializator.SerializeMenu(element);
			}
			catch
			{
				result = ImportState.Aborted;
			}
			#endregion

			this.AddToLog(ImportItem.Menu, result, element.Identity, element.Descriptions.Value);
		}

		/// <summary>
		/// Without OverwritePreferred, missing cultures and stored leaves are added to the imported
		/// group, with the Version of added leaves cleared. In both cases the stored group is
		/// removed before the write. If the write throws, the removed group is written back with
		/// versions cleared, and the exception is rethrown to the caller of Merge.
		/// </summary>
		private void MergePreferred(PreferredGroup element)
		{
			ImportState result = ImportState.Added;

			#region 'Old Node
			PreferredGroup oldElement = this.PreferredSerializator.DeserializePreferredRic(element.Identity);
			if (oldElement != null)
			{
				if (!this.option.OverwritePreferred)
				{
					#region 'Descrizione
					foreach (int culture in oldElement.Description)
					{
						if (!element.Description.ContainsKey(culture))
						{
							element.Description.Set(culture, oldElement.Description.Get(culture));
						}
					}
					#endregion
					#region 'Preferiti
					foreach (PreferredLeaf query in oldElement)
					{
						if (!element.ContainQuery(query))
						{
							element.Add(query);
							query.Version = null;
						}
					}
					#endregion
					result = ImportState.Updated;
				}
				else
					result = ImportState.Overwrited;
				this.PreferredSerializator.RemovePreferredRic(oldElement);
			}
			#endregion
			#region 'New Node
			try
			{
				this.PreferredSerializator.SerializePreferredRic(element);
			}
			catch
			{
				result = ImportState.Aborted;
				this.AddToLog(ImportItem.Preferred, result, element.Identity, element.Description.Value);
				if (oldElement != null)
				{
					// il gruppo rimosso sopra viene riscritto
					oldElement.Version = null;
					foreach (PreferredLeaf query in oldElement)
						query.Version = null;
					this.PreferredSerializator.SerializePreferredRic(oldElement);
				}
				throw;
			}
			#endregion

			this.AddToLog(ImportItem.Preferred, result, element.Identity, element.Description.Value);
		}

		/// <summary>
		/// The XmlNodeList indexer returns null when no Export element exists, so the method
		/// returns an empty string instead of throwing.
		/// </summary>
		public string GetDocumentVersion(XmlDocument doc)
		{
			string documentVersion = string.Empty;
			XmlElement root = (XmlElement)doc.GetElementsByTagName(TAG_ROOT)[0];
			if (root != null)
			{
				documentVersion = root.GetAttribute(TAG_ROOT_DOCUMENT_VERSION);
			}
			return documentVersion;
		}

		public string GetDocumentType(XmlDocument doc)
		{
			string documentType = string.Empty;
			XmlElement root = (XmlElement)doc.GetElementsByTagName(TAG_ROOT)[0];
			if (root != null)
			{
				documentType = root.GetAttribute(TAG_ROOT_DOCUMENT_TYPE);
			}
			return documentType;
		}

		/// <summary>
		/// The option is stored before parsing. A version mismatch returns an empty result rather
		/// than throwing.
		/// </summary>
		public XmlImportResult FromXml(XmlDocument doc, XmlImportOption xmlImportOption)
		{
			this.option = xmlImportOption;
			string documentVersion = this.GetDocumentVersion(doc);
			if (documentVersion.Equals(CURRENT_VERSION))
			{
				return this.ResultFromXml(doc, xmlImportOption);
			}
			return new XmlImportResult();
		}

		public XmlImportResult FromXml(XmlDocument doc)
		{
			return this.FromXml(doc, new XmlImportOption());
		}

		/// <summary>
		/// Leaves and lookups are merged before nodes, the tree and the preferred group, which
		/// refer to leaves by identity. The application code chosen here stays set on
		/// InfoSystemInstance after Merge returns. With IgnoreRootNode, a clone of the imported
		/// root is attached under AlternativeRootNode and merged in place of the original. Every
		/// branch of the IgnoreMenuCode test ends in the same MergeNode call.
		/// </summary>
		public object Merge(XmlImportResult result, XmlImportOption xmlImportOption)
		{
			option = xmlImportOption;
			string applicationCode = this.InfoSystemInstance.ApplicationCode;
			if (xmlImportOption.IgnoreApplicationCode)
				applicationCode = xmlImportOption.AlternativeApplicationCode;
			this.InfoSystemInstance.ApplicationCode = applicationCode;
			foreach (MenuLeafElement mleaf in result.MenuLeafList)
			{
				MergeLeaf(mleaf);

			}
			if (xmlImportOption.ImportLookUp)
			{
				foreach (BelriVel.Framework.Menu.LookUpSerializatorQueryLookUpInfo lookUp in result.LookUpList)
				{
					MergeLookUp(lookUp);
				}
			}
			MenuNode utilityRoot = result.MenuNode;
			if (result.MenuNode != null)
			{
				if (xmlImportOption.IgnoreRootNode)
				{
					utilityRoot = (MenuNode)result.MenuNode.Clone();
					xmlImportOption.AlternativeRootNode.AddChild(utilityRoot);
				}
				if (xmlImportOption.IgnoreMenuCode)
				{
					MergeNode(utilityRoot);
				}
				else if (result.MenuTree != null)
					MergeNode(utilityRoot);
				else
					MergeNode(utilityRoot);
			}
			// Callers see the node that was merged, which is the clone when IgnoreRootNode is set.
			result.MenuNode = utilityRoot;
			if (result.MenuTree != null)
				MergeMenu(result.MenuTree);
			if (result.Preferred != null)
				MergePreferred(result.Preferred);
			// The return value is the first one present among the tree, the preferred group, the
			// node and the first leaf; null is returned when none was read.
			if (result.MenuTree != null)
				return result.MenuTree;
			if (result.Preferred != null)
				return result.Preferred;
			if (result.MenuNode != null)
				return result.MenuNode;
			if (result.MenuLeafList.Count > 0)
				return result.MenuLeafList[0];
			return null;
		}
	}
}
