using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.XPath;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Serialization;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Serializzatore di classi <see cref="MenuTree"/>
    /// e <see cref="MenuLeafDictionaryElement"/>.
	/// </summary>
	public class MenuSerializatorBase : SerializatorBase
	{
		#region Costanti
		protected const String TABLE_MENU = "FW_Menu";
		protected const String TABLE_MENU_DETAIL = "FW_MenuDescription";
		protected const String TABLE_NODE = "FW_MenuNodes";
		protected const String TABLE_NODE_DETAIL = "FW_MenuNodesDescription";
        protected const String TABLE_NODE_CUSTOM_DETAIL = "FW_MenuNodesCustom";
		protected const String TABLE_TAB = "FW_MenuTab";
		protected const String TABLE_TAB_DETAIL = "FW_MenuTabDescription";
		protected const String TABLE_TAB_CUSTOM_DETAIL = "FW_MenuTabCustom";
		protected const String TABLE_TAB_LEAF = "FW_MenuTabLeaf";
		protected const String TABLE_TAB_CUSTOM_LEAF = "FW_MenuTabLeafCustom";

		protected const String MENU_CODE = "MenuCode";
		protected const String NODE_CODE = "NodeCode";
		protected const String TAB_CODE = "TabCode";
		protected const String LEAF_CODE = "LeafCode";
		protected const String PARENT_NODE_CODE = "ParentNodeCode";
		protected const String STANDARD = "Standard";
        protected const String MENU_DATA = "MenuData";
        protected const String NODE_DATA = "NodeData";
        protected const String TAB_DATA = "TabData";
        protected const String ICON_CODE = "IconCode";
        protected const String POSITION = "Position";
        protected const String HIDDEN = "Hidden";
        protected const String AS_LINK = "AsLink";
        protected const String LANGUAGE = "Language";
        protected const String DESCRIPTION = "Description";
        protected const String VERSION = "Version";
        protected const String VERSION_MASTER = "MasterVersion";
        protected const String VERSION_DESCRIPTION = "DescriptionVersion";

        protected const String TABLE_MENU_FOR_USER = "FW_UserMenu";
        protected const String TABLE_MENU_FOR_COMPANY = "FW_CompanyMenu";
        protected const String TABLE_MENU_FOR_APPLICATION = "FW_ApplicationMenu";
        protected const String USER_CODE = "UserCode";
        protected const String GROUP_CODE = "GroupCode";
        protected const String COMPANY_CODE = "CompanyCode";
        protected const String APPLICATION_CODE = "ApplicationCode";
		#endregion Costanti

        #region Associazioni
        /// <summary>
        /// Associa il menu dato all'utente o al gruppo di utenti specificati.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="menuIdentity">Identità del menu dato.</param>
        /// <param name="code">Codice dell'utente o del gruppo dato.</param>
        public void AssociateMenuToUser(Connection connection, InfoSystem infoSystem, Guid menuIdentity, Object code)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalAssociateMenu),
                new Object[] { menuIdentity, TABLE_MENU_FOR_USER, USER_CODE, code });
        }

        /// <summary>
        /// Associa il menu dato alla compagnia specificata.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="menuIdentity">Identità del menu dato.</param>
        /// <param name="code">Codice della compagnia dato.</param>
        public void AssociateMenuToCompany(Connection connection, InfoSystem infoSystem, Guid menuIdentity, String code)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalAssociateMenu),
                new Object[] { menuIdentity, TABLE_MENU_FOR_COMPANY, COMPANY_CODE, code });
        }
            
        /// <summary>
        /// Associa il menu dato ad un'applicazione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="menuIdentity">Identità del menu da associare.</param>
        /// <param name="code">Codice dell'applicazione associata.</param>
        public void AssociateMenuToApplication(Connection connection, InfoSystem infoSystem, Guid menuIdentity, String code)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalAssociateMenu),
                new Object[] { menuIdentity, TABLE_MENU_FOR_APPLICATION, APPLICATION_CODE, code });
        }

        /// <summary>
        /// Associa il menu dato all'utente o al gruppo di utenti specificati.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalAssociateMenu(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length == 4)
            {
                Guid menuIdentity = (Guid)args[0];
                String tableName = String.Concat(String.Empty, args[1]);
                String columnName = String.Concat(String.Empty, args[2]);
                Object code = args[3];

                DeleteStatement deleteSt = new DeleteStatement(tableName);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuIdentity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                InsertStatement insertSt = new InsertStatement(tableName);
                insertSt.InsertsList.SetValueToField(MENU_CODE, menuIdentity);
                insertSt.InsertsList.SetValueToField(columnName, code);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
            }

            return null;
        }

        /// <summary>
        /// Restituisce l'identità dei menù associati all'utente o al gruppo di utenti specificati.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="code">Codice dell'utente o del gruppo dato.</param>
        /// <returns>La lista delle identità dei menù associati.</returns>
        public List<Guid> GetAssociatedMenuToUser(Connection connection, InfoSystem infoSystem, Object code)
        {
            return (List<Guid>)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalGetAssociatedMenu),
                new Object[] { TABLE_MENU_FOR_USER, USER_CODE, code });
        }

        /// <summary>
        /// Restituisce l'identità dei menù associati alla compagnia specificata.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="code">Codice della compagnia dato.</param>
        /// <returns>La lista delle identità dei menù associati.</returns>
        public List<Guid> GetAssociatedMenuToCompany(Connection connection, InfoSystem infoSystem, String code)
        {
            return (List<Guid>)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalGetAssociatedMenu),
                new Object[] { TABLE_MENU_FOR_COMPANY, COMPANY_CODE, code });
        }

        /// <summary>
        /// Restituisce l'identità dei menù associati all'applicazione specificata.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="code">Codice dell'applicazione associata.</param>
        /// <returns>La lista delle identità dei menù associati.</returns>
        public List<Guid> GetAssociatedMenuToApplication(Connection connection, InfoSystem infoSystem, String code)
        {
            return (List<Guid>)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalGetAssociatedMenu),
                new Object[] { TABLE_MENU_FOR_APPLICATION, APPLICATION_CODE, code });
        }

        /// <summary>
        /// Restituisce l'identità dei menù associati all'utente o al gruppo di utenti specificati.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>La lista delle identità dei menù associati.</returns>
        protected virtual Object InternalGetAssociatedMenu(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            List<Guid> menuCodes = new List<Guid>();

            if (args.Length == 3)
            {
                String tableName = String.Concat(String.Empty, args[0]);
                String columnName = String.Concat(String.Empty, args[1]);
                Object code = args[2];

                SelectStatement selectSt = new SelectStatement();
                selectSt.SelectsList.AddField(tableName, MENU_CODE);
                selectSt.FromsList.AddElement(tableName);
                selectSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, columnName, CompareOperators.Equal, code);

                foreach (AlrilixDataReader reader in base.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, selectSt))
                {
                    menuCodes.Add((Guid)(AlrilixGuid)reader[MENU_CODE]);
                }
            }

            return menuCodes;
        }

        /// <summary>
        /// Dissocia il menu con le specifiche di associazione dalla compagnia o dall’applicazione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="menuIdentity">Identità del menu con le specifiche di associazione dalla compagnia o dall’applicazione.</param>
        public void DissociateMenu(Connection connection, InfoSystem infoSystem, Guid menuIdentity)
        {
            base.ExecuteInTransaction(connection, infoSystem, 
                new ExecuteInTransactionMethod(InternalDissociateMenu),
                new Object[] { menuIdentity, TABLE_MENU_FOR_APPLICATION });
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDissociateMenu),
                new Object[] { menuIdentity,  TABLE_MENU_FOR_COMPANY});
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDissociateMenu),
                new Object[] { menuIdentity, TABLE_MENU_FOR_USER });
        }

        /// <summary>
        /// Dissocia il menu con le specifiche di associazione dalla compagnia o dall’applicazione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalDissociateMenu(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length == 2)
            {
                Guid menuIdentity = (Guid)args[0];
                String tableName = String.Concat(String.Empty, args[1]);

                DeleteStatement deleteSt = new DeleteStatement(tableName);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuIdentity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }

            return null;
        }
        #endregion Associazioni

        #region Serializzazioni
        /// <summary>
        /// Serializza una foglia di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Foglia da serializzare.</param>
        public void SerializeLeaf(Connection connection, InfoSystem infoSystem, MenuLeafDictionaryElement value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalSerializeLeaf),
                new Object[] { value });
        }

        /// <summary>
        /// Serializza una foglia di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalSerializeLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuLeafDictionaryElement value = args[0] as MenuLeafDictionaryElement;
                MenuTab tab = (MenuTab)value.Parent;
                MenuNode node = tab.Parent;
                MenuNode root = node.FindRoot();

                // Serializza la foglia vera e propria.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_LEAF);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, root.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, node.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, tab.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, LEAF_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                deleteSt = new DeleteStatement(TABLE_TAB_LEAF);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, root.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, node.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, tab.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, LEAF_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                InsertStatement insertSt = new InsertStatement(TABLE_TAB_LEAF);
                insertSt.InsertsList.SetValueToField(MENU_CODE, root.Identity);
                insertSt.InsertsList.SetValueToField(NODE_CODE, node.Identity);
                insertSt.InsertsList.SetValueToField(TAB_CODE, tab.Identity);
                insertSt.InsertsList.SetValueToField(LEAF_CODE, value.Identity);
                insertSt.InsertsList.SetValueToField(AS_LINK, value.IsLinked);
                insertSt.InsertsList.SetValueToField(POSITION, value.Position);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);

                if (value.IsCustom)
                {
                    insertSt = new InsertStatement(TABLE_TAB_CUSTOM_LEAF);
                    insertSt.InsertsList.SetValueToField(MENU_CODE, root.Identity);
                    insertSt.InsertsList.SetValueToField(NODE_CODE, node.Identity);
                    insertSt.InsertsList.SetValueToField(TAB_CODE, tab.Identity);
                    insertSt.InsertsList.SetValueToField(LEAF_CODE, value.Identity);
                    insertSt.InsertsList.SetValueToField(HIDDEN, value.IsHidden);
                    base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
                }
            }

            return null;
        }

        /// <summary>
        /// Serializza una tabella del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Tabella da serializzare.</param>
        public void SerializeTab(Connection connection, InfoSystem infoSystem, MenuTab value)
        {
			base.ExecuteInTransaction(connection, infoSystem,
				new ExecuteInTransactionMethod(InternalSerializeTab),
				new Object[] { value });
        }

        /// <summary>
        /// Serializza una tabella del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Tabella da serializzare.</param>
        public void SerializeTabRic(Connection connection, InfoSystem infoSystem, MenuTab value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalSerializeTabRic),
                new Object[] { value });
        }

        /// <summary>
        /// Serializza una tabella del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalSerializeTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
			if (args.Length > 0)
			{
				MenuTab value = args[0] as MenuTab;
                Guid nodeCode = value.Parent.Identity;
                Guid menuCode = value.Parent.FindRoot().Identity;

                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                // Serializza la tabella vera e propria.
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new SerializationVersionBinder();
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
				formatter.Serialize(stream, ((MenuLeafDictionary)value).AccessPolicyInfo);
				stream.Seek(0, System.IO.SeekOrigin.Begin);
				Byte[] v = new Byte[stream.Length];
				stream.Read(v, 0, (int)stream.Length);
				
				if (value.Version == null)
				{
					InsertStatement insertSt = new InsertStatement(TABLE_TAB);
					insertSt.InsertsList.SetValueToField(MENU_CODE, menuCode);
					insertSt.InsertsList.SetValueToField(NODE_CODE, nodeCode);
					insertSt.InsertsList.SetValueToField(TAB_CODE, value.Identity);
					insertSt.InsertsList.SetValueToField(DESCRIPTION, value.Description);
					insertSt.InsertsList.SetValueToField(STANDARD, !value.IsEditable);
					insertSt.InsertsList.SetValueToField(TAB_DATA, v);
                    insertSt.InsertsList.SetValueToField(POSITION, value.Position);
					base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
				}
				else
				{
					UpdateStatement updateSt = new UpdateStatement(TABLE_TAB);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VERSION, CompareOperators.Equal, value.Version);
                    updateSt.UpdatesList.SetValueToField(DESCRIPTION, value.Description);
					updateSt.UpdatesList.SetValueToField(STANDARD, !value.IsEditable);
					updateSt.UpdatesList.SetValueToField(TAB_DATA, v);
                    updateSt.UpdatesList.SetValueToField(POSITION, value.Position);
					if (base.ExecuteStatement(connection.InternalSystemConnection, trx, updateSt) == 0)
						throw new Exception("The menu tab has been modified by another user.");
				}

				deleteSt = new DeleteStatement(TABLE_TAB_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
				base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

				foreach (Int32 language in value.Descriptions)
				{
					InsertStatement insertSt = new InsertStatement(TABLE_TAB_DETAIL);
                    insertSt.InsertsList.SetValueToField(MENU_CODE, menuCode);
                    insertSt.InsertsList.SetValueToField(NODE_CODE, nodeCode);
					insertSt.InsertsList.SetValueToField(TAB_CODE, value.Identity);
					insertSt.InsertsList.SetValueToField(LANGUAGE, language);
					insertSt.InsertsList.SetValueToField(DESCRIPTION, value.Descriptions.Get(language));
					base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
				}
				
				value.Version = base.GetVersion(connection.InternalSystemConnection, trx, TABLE_TAB, VERSION, TAB_CODE, value.Identity);

                if (value.IsCustom)
                {
					InsertStatement insertSt = new InsertStatement(TABLE_TAB_CUSTOM_DETAIL);
					insertSt.InsertsList.SetValueToField(MENU_CODE, menuCode);
					insertSt.InsertsList.SetValueToField(NODE_CODE, nodeCode);
					insertSt.InsertsList.SetValueToField(TAB_CODE, value.Identity);
					insertSt.InsertsList.SetValueToField(HIDDEN, value.IsHidden);
					base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
                }
            }

            return null;
        }

        /// <summary>
        /// Serializza una tabella del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object InternalSerializeTabRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            InternalSerializeTab(connection, infoSystem, trx, args);

            if (args.Length > 0)
            {
                MenuTab value = args[0] as MenuTab;

                foreach (MenuLeafDictionaryElement child in ((MenuLeafDictionary)value).Values)
                {
                    InternalSerializeLeaf(connection, infoSystem, trx, new Object[] { child });
                }
            }

            return null;
        }

        /// <summary>
        /// Serializza un nodo del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Nodo da serializzare.</param>
        public void SerializeNode(Connection connection, InfoSystem infoSystem, MenuNode value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalSerializeNode),
                new Object[] { value });
        }

        /// <summary>
        /// Serializza un nodo del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Nodo da serializzare.</param>
        public void SerializeNodeRic(Connection connection, InfoSystem infoSystem, MenuNode value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalSerializeNodeRic),
                new Object[] { value });
        }

        /// <summary>
        /// Serializza un nodo del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalSerializeNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;
                Guid rootCode = value.FindRoot().Identity;

                InsertStatement insertSt;
                UpdateStatement updateSt;

                DeleteStatement deleteSt = new DeleteStatement(TABLE_NODE_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, rootCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                // Serializza il nodo vero e proprio.
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new SerializationVersionBinder();
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                formatter.Serialize(stream, value);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                Byte[] v = new Byte[stream.Length];
                stream.Read(v, 0, (int)stream.Length);
                
                if (value.Version == null)
                {
                    insertSt = new InsertStatement(TABLE_NODE);
                    insertSt.InsertsList.SetValueToField(MENU_CODE, rootCode);
                    insertSt.InsertsList.SetValueToField(NODE_CODE, value.Identity);

                    if (value.Parent != null)
                    {
                        insertSt.InsertsList.SetValueToField(PARENT_NODE_CODE, value.Parent.Identity);
                    }

                    insertSt.InsertsList.SetValueToField(DESCRIPTION, value.Description);
                    insertSt.InsertsList.SetValueToField(STANDARD, !value.IsEditable);
                    insertSt.InsertsList.SetValueToField(NODE_DATA, v);
                    insertSt.InsertsList.SetValueToField(POSITION, value.Position);
                    base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
                }
                else
                {
                    updateSt = new UpdateStatement(TABLE_NODE);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, rootCode);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VERSION, CompareOperators.Equal, value.Version);
                    
                    if (value.Parent != null)
                    {
                        updateSt.UpdatesList.SetValueToField(PARENT_NODE_CODE, value.Parent.Identity);
                    }
                    else
                    {
                        updateSt.UpdatesList.SetValueToField(PARENT_NODE_CODE, DBNull.Value);
                    }

                    updateSt.UpdatesList.SetValueToField(DESCRIPTION, value.Description);
                    updateSt.UpdatesList.SetValueToField(STANDARD, !value.IsEditable);
                    updateSt.UpdatesList.SetValueToField(NODE_DATA, v);
                    updateSt.UpdatesList.SetValueToField(POSITION, value.Position);
                    if (base.ExecuteStatement(connection.InternalSystemConnection, trx, updateSt) == 0)
                        throw new Exception("The menu node has been modified by another user.");
                }

                deleteSt = new DeleteStatement(TABLE_NODE_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, rootCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
				
				foreach (Int32 language in value.Descriptions)
				{
					insertSt = new InsertStatement(TABLE_NODE_DETAIL);
					insertSt.InsertsList.SetValueToField(MENU_CODE, rootCode);
					insertSt.InsertsList.SetValueToField(NODE_CODE, value.Identity);
					insertSt.InsertsList.SetValueToField(LANGUAGE, language);
					insertSt.InsertsList.SetValueToField(DESCRIPTION, value.Descriptions.Get(language));
					base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
				}
				
				value.Version = base.GetVersion(connection.InternalSystemConnection, trx, TABLE_NODE, VERSION, NODE_CODE, value.Identity);

                if (value.IsCustom)
                {
                    insertSt = new InsertStatement(TABLE_NODE_CUSTOM_DETAIL);
                    insertSt.InsertsList.SetValueToField(MENU_CODE, rootCode);
                    insertSt.InsertsList.SetValueToField(NODE_CODE, value.Identity);
                    insertSt.InsertsList.SetValueToField(HIDDEN, value.IsHidden);
                    base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
                }
            }

            return null;
        }

        /// <summary>
        /// Serializza un nodo del menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object InternalSerializeNodeRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            InternalSerializeNode(connection, infoSystem, trx, args);

            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;

                if (value.Tabs != null)
                {
                    foreach (MenuTab child in value.Tabs)
                    {
                        InternalSerializeTabRic(connection, infoSystem, trx, new Object[] { child });
                    }
                }
                else
                {
                    foreach (MenuNode child in value.Childs)
                    {
                        InternalSerializeNodeRic(connection, infoSystem, trx, new Object[] { child });
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Serializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Albero da serializzare.</param>
        public void SerializeMenu(Connection connection, InfoSystem infoSystem, MenuTree value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalSerializeMenu),
                new Object[] { value });
        }

        /// <summary>
        /// Serializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Albero da serializzare.</param>
        public void SerializeMenuRic(Connection connection, InfoSystem infoSystem, MenuTree value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalSerializeMenuRic),
                new Object[] { value });
        }

        /// <summary>
        /// Serializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalSerializeMenu(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuTree value = args[0] as MenuTree;

                InsertStatement insertSt;
                UpdateStatement updateSt;
                DeleteStatement deleteSt;

                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new SerializationVersionBinder();
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                formatter.Serialize(stream, value.AccessPolicyInfo);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                Byte[] v = new Byte[stream.Length];
                stream.Read(v, 0, (int)stream.Length);
                
                if (value.Version == null)
                {
                    insertSt = new InsertStatement(TABLE_MENU);
                    insertSt.InsertsList.SetValueToField(MENU_CODE, value.Identity);
                    insertSt.InsertsList.SetValueToField(DESCRIPTION, value.Descriptions.Value);
                    insertSt.InsertsList.SetValueToField(STANDARD, !value.IsEditable);
                    insertSt.InsertsList.SetValueToField(MENU_DATA, v);
                    insertSt.InsertsList.SetValueToField(POSITION, value.Position);
                    base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
                }
                else
                {
                    updateSt = new UpdateStatement(TABLE_MENU);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, value.Identity);
                    updateSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, VERSION, CompareOperators.Equal, value.Version);
                    updateSt.UpdatesList.SetValueToField(DESCRIPTION, value.Descriptions.Value);
                    updateSt.UpdatesList.SetValueToField(STANDARD, !value.IsEditable);
                    updateSt.UpdatesList.SetValueToField(MENU_DATA, v);
                    updateSt.UpdatesList.SetValueToField(POSITION, value.Position);
                    if (base.ExecuteStatement(connection.InternalSystemConnection, trx, updateSt) == 0)
                        throw new Exception("The menu has been modified by another user.");
                }

                deleteSt = new DeleteStatement(TABLE_MENU_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
				
				foreach (Int32 language in value.Descriptions)
				{
					insertSt = new InsertStatement(TABLE_MENU_DETAIL);
					insertSt.InsertsList.SetValueToField(MENU_CODE, value.Identity);
					insertSt.InsertsList.SetValueToField(LANGUAGE, language);
					insertSt.InsertsList.SetValueToField(DESCRIPTION, value.Descriptions.Get(language));
					base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
				}
				
				value.Version = base.GetVersion(connection.InternalSystemConnection, trx, TABLE_MENU, VERSION, MENU_CODE, value.Identity);
            }

            return null;
        }

        /// <summary>
        /// Serializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object InternalSerializeMenuRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            InternalSerializeMenu(connection, infoSystem, trx, args);
            
            if (args.Length > 0)
            {
                MenuTree value = args[0] as MenuTree;

                foreach (MenuNode child in value.Root)
                {
                    InternalSerializeNodeRic(connection, infoSystem, trx, new Object[] { child });
                }
            }
            
            return null;
        }
        #endregion Serializzazioni
        
        #region Deserializzazioni

        #region Leaf
        /// <summary>
        /// Deserializza una foglia di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità della foglia da deserializzare.</param>
        /// <returns>La foglia deserializzata.</returns>
        public MenuLeafDictionaryElement DeserializeLeaf(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuLeafDictionaryElement)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeLeaf),
                new Object[] { value });
        }

        /// <summary>
        /// Restituisce lo statement di lettura del menù.
        /// </summary>
        /// <returns>Lo statement di lettura del menù.</returns>
        protected virtual SelectStatement SelectLeaf()
        {
            SelectStatement selectSt = new SelectStatement();
            selectSt.SelectsList.AddField(TABLE_TAB_LEAF, MENU_CODE);
            selectSt.SelectsList.AddField(TABLE_TAB_LEAF, NODE_CODE);
            selectSt.SelectsList.AddField(TABLE_TAB_LEAF, TAB_CODE);
            selectSt.SelectsList.AddField(TABLE_TAB_LEAF, LEAF_CODE);
            selectSt.SelectsList.AddField(TABLE_TAB_LEAF, AS_LINK);
            selectSt.SelectsList.AddField(TABLE_TAB_LEAF, POSITION);
            selectSt.SelectsList.AddField(TABLE_TAB_CUSTOM_LEAF, HIDDEN);
            selectSt.SelectsList.AddField(TABLE_TAB_LEAF, VERSION, VERSION_MASTER);
            selectSt.FromsList.AddElement(TABLE_TAB_LEAF);
			selectSt.FromsList.AddElement(RelationsType.LeftOuterJoin, 
				TABLE_TAB_CUSTOM_LEAF, TABLE_TAB_LEAF, new String[] { MENU_CODE, NODE_CODE, TAB_CODE, LEAF_CODE }, 
				new String[] { MENU_CODE, NODE_CODE, TAB_CODE, LEAF_CODE });
            selectSt.OrderByList.AddElement(POSITION, OrderTypes.Asc);
            return selectSt;
        }

        /// <summary>
        /// Legge una serie di foglie di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="select">Statement di selezione.</param>
        /// <returns>La lista delle foglie lette.</returns>
        protected virtual List<MenuLeafDictionaryElement> ReadLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, SelectStatement select)
        {
            LeafSerializatorBase ls = new LeafSerializatorBase();
            List<MenuLeafDictionaryElement> list = new List<MenuLeafDictionaryElement>();
            
            foreach (AlrilixDataReader reader in base.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
            {
                MenuLeafDictionaryElement value = new MenuLeafDictionaryElement((MenuLeafElement)ls.InternalDeserializeLeaf(connection, infoSystem, trx, new Object[] { (Guid)(AlrilixGuid)reader[LEAF_CODE] }));

				value.IsLinked = (AlrilixBool)reader[AS_LINK] == true;
                
                AlrilixBool hidden = (AlrilixBool)reader[HIDDEN];

                if (!hidden.IsNull)
                {
                    value.IsCustom = true;
                }

                if (hidden == true)
                {
                    value.IsHidden = true;
                }

                value.Position = (Int32)(AlrilixInt)reader[POSITION];

                list.Add(value);
			}
            
            return list;
        }

        /// <summary>
        /// Deserializza una foglia di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuLeafDictionaryElement contenente la foglia deserializzata.</returns>
        private Object InternalDeserializeLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            MenuLeafDictionaryElement leaf = null;

            if (args.Length > 0 && args[0] is Guid)
            {
                Guid value = (Guid)args[0];

                SelectStatement selectSt = SelectLeaf();
                selectSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_TAB_LEAF, LEAF_CODE, CompareOperators.Equal, value);

                List<MenuLeafDictionaryElement> set = ReadLeaf(connection, infoSystem, trx, selectSt);

                if (set.Count > 0)
                    leaf = set[0];
            }

            return leaf;
        }

        /// <summary>
        /// Carica la struttura di foglie di un contenitore di foglie di un menù.
        /// </summary>
        /// <param name="parentCode">Identità del contenitore di foglie.</param>
        /// <returns>La lista di foglie.</returns>
        private List<MenuLeafDictionaryElement> InternalDeserializeLeafForTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, Guid parentCode)
        {
            SelectStatement select = SelectLeaf();
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_TAB_LEAF, TAB_CODE, CompareOperators.Equal, parentCode);
            return ReadLeaf(connection, infoSystem, trx, select);
		}
		#endregion Leaf

		#region Tab
        /// <summary>
        /// Deserializza una tabella di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità della tabella da deserializzare.</param>
        /// <returns>La tabella deserializzata.</returns>
        public MenuTab DeserializeTab(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuTab)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeTab),
                new Object[] { value });
        }

        /// <summary>
        /// Deserializza una tabella di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità della tabella da deserializzare.</param>
        /// <returns>La tabella deserializzata.</returns>
        public MenuTab DeserializeTabRic(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuTab)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeTabRic),
                new Object[] { value });
        }

        /// <summary>
        /// Restituisce lo statement di lettura del menù.
        /// </summary>
        /// <returns>Lo statement di lettura del menù.</returns>
        protected virtual SelectStatement SelectTab()
        {
            SelectStatement selectSt = new SelectStatement();
            selectSt.SelectsList.AddField(TABLE_TAB, MENU_CODE);
            selectSt.SelectsList.AddField(TABLE_TAB, NODE_CODE);
            selectSt.SelectsList.AddField(TABLE_TAB, TAB_CODE);
            selectSt.SelectsList.AddField(TABLE_TAB, STANDARD);
            selectSt.SelectsList.AddField(TABLE_TAB, TAB_DATA);
            selectSt.SelectsList.AddField(TABLE_TAB, POSITION);
            selectSt.SelectsList.AddField(TABLE_TAB_DETAIL, LANGUAGE);
            selectSt.SelectsList.AddField(TABLE_TAB_DETAIL, DESCRIPTION);
            selectSt.SelectsList.AddField(TABLE_TAB_CUSTOM_DETAIL, HIDDEN);
            selectSt.SelectsList.AddField(TABLE_TAB, VERSION, VERSION_MASTER);
            selectSt.SelectsList.AddField(TABLE_TAB_DETAIL, VERSION, VERSION_DESCRIPTION);
            selectSt.FromsList.AddElement(TABLE_TAB);
            selectSt.FromsList.AddElement(RelationsType.InnerJoin,
                TABLE_TAB_DETAIL, TABLE_TAB, new String[] { MENU_CODE, NODE_CODE, TAB_CODE },
                new String[] { MENU_CODE, NODE_CODE, TAB_CODE });
            selectSt.FromsList.AddElement(RelationsType.LeftOuterJoin,
                TABLE_TAB_CUSTOM_DETAIL, TABLE_TAB, new String[] { MENU_CODE, NODE_CODE, TAB_CODE },
                new String[] { MENU_CODE, NODE_CODE, TAB_CODE });

            return selectSt;
        }

        /// <summary>
        /// Legge una serie di tabelle di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="select">Statement di selezione.</param>
        /// <returns>La lista delle tabelle lette.</returns>
        protected virtual List<MenuTab> ReadTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, SelectStatement select)
        {
            List<MenuTab> list = new List<MenuTab>();
            MenuTab ca;
            AlrilixGuid identity;
            AlrilixBool hidden;
            Dictionary<AlrilixGuid, MenuTab> dictionary = new Dictionary<AlrilixGuid, MenuTab>();

            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SerializationVersionBinder();

            foreach (AlrilixDataReader reader in base.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
            {
                // Recupera la tabella se è la stessa dell'ultima letta, 
                // altrimenti ne crea una nuova e la inserisce nella lista delle tabelle rilevate.
                identity = (AlrilixGuid)reader[TAB_CODE];

                if (!dictionary.ContainsKey(identity))
                {
                    ca = new MenuTab((Guid)identity);

                    // Tenta di recuperare le informazioni di accesso della tabella dai dati serializzati.
					Object v = reader[TAB_DATA];
					if (!ValueChecker.IsNullOrEmpty(v))
					{
						((MenuLeafDictionary)ca).AccessPolicyInfo = (AccessPolicyInformation)formatter.Deserialize(new System.IO.MemoryStream((byte[])v));
					}

                    AlrilixInt p = (AlrilixInt)reader[POSITION];

                    if (p.IsNull)
                    {
                        ca.Position = 0;
                    }
                    else
                    {
                        ca.Position = (Int32)p;
                    }

                    AlrilixBool s = (AlrilixBool)reader[STANDARD];

                    if (s.IsNull)
                    {
                        ca.IsEditable = true;
                    }
                    else
                    {
                        ca.IsEditable = !(Boolean)s;
                    }

                    ca.Version = (Byte[])reader[VERSION_MASTER];
                    ca.IsHidden = false;
                    ca.IsCustom = false;

                    hidden = (AlrilixBool)reader[HIDDEN];

                    if (!hidden.IsNull)
                    {
                        ca.IsCustom = true;
                    }

                    if (hidden == true)
                    {
                        ca.IsHidden = true;
                    }
                    
                    dictionary.Add(identity, ca);
                    list.Add(ca);
                }

                ca = dictionary[identity];

                AlrilixInt l = (AlrilixInt)reader[LANGUAGE];

                if (l.IsNull)
                {
                    ca.Descriptions.Set(0, (String)reader[DESCRIPTION]);
                }
                else
                {
                    ca.Descriptions.Set((Int32)l, (String)reader[DESCRIPTION]);
                }
            }
            
            return list;
        }

        /// <summary>
        /// Deserializza una tabella di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuTab contenente la tabella deserializzata.</returns>
        private Object InternalDeserializeTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
			MenuTab tab = null;

			if (args.Length > 0 && args[0] is Guid)
			{
				Guid value = (Guid)args[0];

				SelectStatement selectSt = SelectTab();
				selectSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_TAB, TAB_CODE, CompareOperators.Equal, value);

				List<MenuTab> set = ReadTab(connection, infoSystem, trx, selectSt);

				if (set.Count > 0)
					tab = set[0];
			}

            return tab;
        }

        /// <summary>
        /// Deserializza una tabella di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuTab contenente la tabella deserializzata.</returns>
        private Object InternalDeserializeTabRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            Object v = InternalDeserializeTab(connection, infoSystem, trx, args);

            if (v != null)
            {
                MenuTab tab = (MenuTab)v;
                
                foreach (MenuLeafDictionaryElement leaf in InternalDeserializeLeafForTab(connection, infoSystem, trx, tab.Identity))
                {
                    ((MenuLeafDictionary)tab).AddElement(leaf);
                    leaf.Parent = tab;
                }
            }

            return v;
        }

        /// <summary>
        /// Carica la struttura di tabelle di un nodo di sezione di un menù.
        /// </summary>
        /// <param name="parentCode">Identità del nodo di sezione.</param>
        /// <returns>La lista di tabelle.</returns>
        private List<MenuTab> InternalDeserializeTabForNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, Guid parentCode)
        {
            // Esegue la query per l'estrazione dei figli.
            SelectStatement select = SelectTab();
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_TAB, NODE_CODE, CompareOperators.Equal, parentCode);
            select.OrderByList.AddElement(POSITION, OrderTypes.Asc);
            return ReadTab(connection, infoSystem, trx, select);
        }
		#endregion Tab

        #region Node
        /// <summary>
        /// Deserializza un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità del nodo da deserializzare.</param>
        /// <returns>Il nodo deserializzato.</returns>
        public MenuNode DeserializeNode(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuNode)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeNode),
                new Object[] { value });
        }

        /// <summary>
        /// Deserializza un nodo di sezione con le tabelle.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità del nodo da deserializzare.</param>
        /// <returns>Il nodo deserializzato.</returns>
        public MenuNode DeserializeNodeWithTab(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuNode)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeNodeWithTab),
                new Object[] { value });
        }

        /// <summary>
        /// Deserializza un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità del nodo da deserializzare.</param>
        /// <returns>Il nodo deserializzato.</returns>
        public MenuNode DeserializeNodeRic(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuNode)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeNodeRic),
                new Object[] { value });
        }

        /// <summary>
        /// Restituisce lo statement di lettura del menù.
        /// </summary>
        /// <returns>Lo statement di lettura del menù.</returns>
        protected virtual SelectStatement SelectNode()
        {
            SelectStatement selectSt = new SelectStatement();
            selectSt.SelectsList.AddField(TABLE_NODE, MENU_CODE);
            selectSt.SelectsList.AddField(TABLE_NODE, NODE_CODE);
            selectSt.SelectsList.AddField(TABLE_NODE, PARENT_NODE_CODE);
            selectSt.SelectsList.AddField(TABLE_NODE, STANDARD);
            selectSt.SelectsList.AddField(TABLE_NODE, NODE_DATA);
            selectSt.SelectsList.AddField(TABLE_NODE, POSITION);
            selectSt.SelectsList.AddField(TABLE_NODE_DETAIL, LANGUAGE);
            selectSt.SelectsList.AddField(TABLE_NODE_DETAIL, DESCRIPTION);
            selectSt.SelectsList.AddField(TABLE_NODE_CUSTOM_DETAIL, HIDDEN);
            selectSt.SelectsList.AddField(TABLE_NODE, VERSION, VERSION_MASTER);
            selectSt.SelectsList.AddField(TABLE_NODE_DETAIL, VERSION, VERSION_DESCRIPTION);
            selectSt.FromsList.AddElement(TABLE_NODE);
            selectSt.FromsList.AddElement(RelationsType.InnerJoin,
                TABLE_NODE_DETAIL, TABLE_NODE, new String[] { MENU_CODE, NODE_CODE },
                new String[] { MENU_CODE, NODE_CODE });
            selectSt.FromsList.AddElement(RelationsType.LeftOuterJoin,
                TABLE_NODE_CUSTOM_DETAIL, TABLE_NODE, new String[] { MENU_CODE, NODE_CODE },
                new String[] { MENU_CODE, NODE_CODE });
            return selectSt;
        }

        /// <summary>
        /// Legge una serie di nodi di sezione di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="select">Statement di selezione.</param>
        /// <returns>La lista dei nodi di sezione letti.</returns>
        protected virtual List<MenuNode> ReadNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, SelectStatement select)
        {
            List<MenuNode> list = new List<MenuNode>();
            MenuNode ca;
            MenuNode root = null;
            Guid identity;
            AlrilixGuid parentIdentity;
            AlrilixBool hidden;
            Int32 value;
            Dictionary<Guid, List<Couple<Guid, Int32>>> hierarchy = new Dictionary<Guid, List<Couple<Guid, Int32>>>();
            Dictionary<Guid, MenuNode> dictionary = new Dictionary<Guid, MenuNode>();

            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SerializationVersionBinder();

            foreach (AlrilixDataReader reader in base.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
            {
                // Recupera il nodo se è lo stesso dell'ultimo letto, 
                // altrimenti ne crea uno nuovo e lo inserisce nella lista dei nodi rilevati.
                identity = (Guid)(AlrilixGuid)reader[NODE_CODE];

                if (!dictionary.ContainsKey(identity))
                {
                    // Recupera il padre del nodo.
                    parentIdentity = (AlrilixGuid)reader[PARENT_NODE_CODE];

                    // Recupera il nodo dai dati serializzati.
                    ca = (MenuNode)formatter.Deserialize(new System.IO.MemoryStream((byte[])reader[NODE_DATA]));
                    ca.ChangeIdentity(identity);

                    AlrilixInt p = (AlrilixInt)reader[POSITION];

                    if (p.IsNull)
                    {
                        value = 0;
                    }
                    else
                    {
                        value = (Int32)p;
                    }
                    
                    AlrilixBool s = (AlrilixBool)reader[STANDARD];

                    if (s.IsNull)
                    {
                        ca.IsEditable = true;
                    }
                    else
                    {
                        ca.IsEditable = !(Boolean)s;
                    }

                    ca.Version = (Byte[])reader[VERSION_MASTER];
                    ca.IsHidden = false;
                    ca.IsCustom = false;

                    hidden = (AlrilixBool)reader[HIDDEN];

                    if (!hidden.IsNull)
                    {
                        ca.IsCustom = true;

                        if (hidden == true)
                        {
                            ca.IsHidden = true;
                        }
                    }

                    if (ValueChecker.IsNullOrEmpty(parentIdentity))
                    {
                        root = ca;
                    }
                    else
                    {
                        if (!hierarchy.ContainsKey((Guid)parentIdentity))
                        {
                            hierarchy.Add((Guid)parentIdentity, new List<Couple<Guid, Int32>>());
                        }
                        
                        Int32 h = 0;

                        while (h < hierarchy[(Guid)parentIdentity].Count)
                        {
                            if (value <= hierarchy[(Guid)parentIdentity][h].Second)
                            {
                                break;
                            }

                            h += 1;
                        }
                        
                        hierarchy[(Guid)parentIdentity].Insert(h, new Couple<Guid, Int32>(identity, value));
                    }

                    dictionary.Add(identity, ca);
                    list.Add(ca);
                }
                else
                {
                    ca = dictionary[identity];
                }

                AlrilixInt l = (AlrilixInt)reader[LANGUAGE];

                if (l.IsNull)
                {
                    ca.Descriptions.Set(0, (String)reader[DESCRIPTION]);
                }
                else
                {
                    ca.Descriptions.Set((Int32)l, (String)reader[DESCRIPTION]);
                }
            }

            MenuNode node;

            Guid rootIdentity = Guid.Empty;
            
            if (root != null)
            {
                rootIdentity = root.Identity;
            }

            foreach (Guid f in hierarchy.Keys)
            {
                if (!rootIdentity.Equals(f))
                {
                    if (dictionary.ContainsKey(f))
                    {
                        node = dictionary[f];
                        
                        foreach (Couple<Guid, Int32> g in hierarchy[f])
                        {
                            node.InternalAddChild(dictionary[g.First]);
                        }
                    }
                    else if (root != null)
                    {
                        if (hierarchy.ContainsKey(f))
                        {
                            foreach (Couple<Guid, Int32> g in hierarchy[f])
                            {
                                g.Second = Int32.MaxValue;
                                hierarchy[rootIdentity].Add(g);
                            }
                        }
                    }
                }
                else
                {
                    if (hierarchy.ContainsKey(f))
                    {
                        node = root;

                        foreach (Couple<Guid, Int32> pair in hierarchy[f])
                        {
                            node.InternalAddChild(dictionary[pair.First]);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Deserializza un nodo di sezione di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuNode contenente il nodo deserializzato.</returns>
        private Object InternalDeserializeNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            MenuNode node = null;

            if (args.Length > 0 && args[0] is Guid)
            {
                Guid value = (Guid)args[0];
                
                SelectStatement selectSt = SelectNode();
                selectSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_NODE, NODE_CODE, CompareOperators.Equal, value);

                List<MenuNode> set = ReadNode(connection, infoSystem, trx, selectSt);

                if (set.Count > 0)
                    node = set[0];
            }

            return node;
        }
        
        /// <summary>
        /// Deserializza un nodo di sezione di menù con le tabelle.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuNode contenente il nodo deserializzato.</returns>
        private Object InternalDeserializeNodeWithTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            Object v = InternalDeserializeNode(connection, infoSystem, trx, args);
            
            if (v != null)
            {
                MenuNode node = (MenuNode)v;
                
                if (node.Tabs != null)
                {
                    node.Tabs.AddRange(InternalDeserializeTabForNode(connection, infoSystem, trx, node.Identity));
                    
                    foreach (MenuTab tab in node.Tabs)
                    {
                        foreach (MenuLeafDictionaryElement leaf in InternalDeserializeLeafForTab(connection, infoSystem, trx, tab.Identity))
                        {
                            ((MenuLeafDictionary)tab).AddElement(leaf);
                        }
                    }
                }
            }

            return v;
        }

        /// <summary>
        /// Deserializza un nodo di sezione di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuNode contenente il nodo deserializzato.</returns>
        private Object InternalDeserializeNodeRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            Object v = InternalDeserializeNodeWithTab(connection, infoSystem, trx, args);
            
            if (v != null)
            {
                MenuNode tree = (MenuNode)v;
                
                List<MenuNode> list = InternalDeserializeNodeChildRic(connection, infoSystem, trx, tree.Identity);
                
                foreach (MenuNode node in list)
                {
                    tree.AddChild(node);
                }
            }

            return v;
        }

        /// <summary>
        /// Carica la struttura di nodi di sezione figlia di un nodo di sezione di un menù.
        /// </summary>
        /// <param name="parentCode">Identità del nodo di sezione padre dei nodi da caricare.</param>
        /// <returns>La lista di nodi di sezione figlia di un nodo di sezione di un menù.</returns>
        private List<MenuNode> InternalDeserializeNodeChildRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, Guid parentCode)
        {
            // Esegue la query per l'estrazione dei figli.
            SelectStatement select = SelectNode();
            select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_NODE, PARENT_NODE_CODE, CompareOperators.Equal, parentCode);

            List<MenuNode> list = ReadNode(connection, infoSystem, trx, select);
            
            // Ripete le stesse azioni per ogni nodo di sezione figlia letto.
            foreach (MenuNode node in list)
            {
                if (node.Tabs != null)
                {
                    foreach (MenuTab tab in InternalDeserializeTabForNode(connection, infoSystem, trx, node.Identity))
                    {
                        node.Tabs.Add(tab);
                        tab.ParentList = node.Tabs;

                        foreach (MenuLeafDictionaryElement leaf in InternalDeserializeLeafForTab(connection, infoSystem, trx, tab.Identity))
                        {
                            ((MenuLeafDictionary)tab).AddElement(leaf);
                            leaf.Parent = tab;
                        }
                    }
                }
                
                foreach (MenuNode child in InternalDeserializeNodeChildRic(connection, infoSystem, trx, node.Identity))
                {
                    node.AddChild(child);
                }
            }

            return list;
        }
        #endregion Node

        #region Menu
        /// <summary>
        /// Deserializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità del menù da deserializzare.</param>
        /// <returns>L'albero deserializzato.</returns>
        public MenuTree DeserializeMenu(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuTree)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeMenu),
                new Object[] { value });
        }
        
        /// <summary>
        /// Deserializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Identità del menù da deserializzare.</param>
        /// <returns>L'albero deserializzato.</returns>
        public MenuTree DeserializeMenuRic(Connection connection, InfoSystem infoSystem, Guid value)
        {
            return (MenuTree)base.ExecuteOffTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalDeserializeMenuRic),
                new Object[] { value });
        }

        /// <summary>
        /// Restituisce lo statement di lettura del menù.
        /// </summary>
        /// <returns>Lo statement di lettura del menù.</returns>
        protected virtual SelectStatement SelectMenu()
        {
            SelectStatement selectSt = new SelectStatement();
            selectSt.SelectsList.AddField(TABLE_MENU, MENU_CODE);
            selectSt.SelectsList.AddField(TABLE_MENU, STANDARD);
            selectSt.SelectsList.AddField(TABLE_MENU, MENU_DATA);
            selectSt.SelectsList.AddField(TABLE_MENU, POSITION);
            selectSt.SelectsList.AddField(TABLE_MENU_DETAIL, LANGUAGE);
            selectSt.SelectsList.AddField(TABLE_MENU_DETAIL, DESCRIPTION);
            selectSt.SelectsList.AddField(TABLE_MENU, VERSION, VERSION_MASTER);
            selectSt.SelectsList.AddField(TABLE_MENU_DETAIL, VERSION, VERSION_DESCRIPTION);
            selectSt.FromsList.AddElement(TABLE_MENU);
            selectSt.FromsList.AddElement(RelationsType.InnerJoin,
                TABLE_MENU_DETAIL, TABLE_MENU, new String[] { MENU_CODE },
                new String[] { MENU_CODE });
            return selectSt;
        }

        /// <summary>
        /// Legge una serie di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="select">Statement di selezione.</param>
        /// <returns>La lista dei menù letti.</returns>
        protected virtual List<MenuTree> ReadMenu(Connection connection, InfoSystem infoSystem, GenericTransaction trx, SelectStatement select)
        {
            List<MenuTree> list = new List<MenuTree>();
            MenuTree tree = null;

            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SerializationVersionBinder();

            foreach (AlrilixDataReader reader in base.ExecuteIteratorDataReader(connection.InternalSystemConnection, trx, select))
            {
                if (tree == null)
                {
                    // Crea il menu e ne recupera le informazioni di accesso dai dati serializzati.
                    tree = new MenuTree((Guid)(AlrilixGuid)reader[MENU_CODE]);
                    
                    Object v = reader[MENU_DATA];
                    
                    if (!ValueChecker.IsNullOrEmpty(v))
                    {
                        tree.AccessPolicyInfo = (AccessPolicyInformation)formatter.Deserialize(new System.IO.MemoryStream((byte[])v));
                    }

                    AlrilixInt p = (AlrilixInt)reader[POSITION];

                    if (p.IsNull)
                    {
                        tree.Position = 0;
                    }
                    else
                    {
                        tree.Position = (Int32)p;
                    }

                    AlrilixBool s = (AlrilixBool)reader[STANDARD];

                    if (s.IsNull)
                    {
                        tree.IsEditable = true;
                    }
                    else
                    {
                        tree.IsEditable = !(Boolean)s;
                    }
                    
                    tree.Version = (Byte[])reader[VERSION_MASTER];

                    list.Add(tree);
                }

                AlrilixInt l = (AlrilixInt)reader[LANGUAGE];

                if (l.IsNull)
                {
                    tree.Descriptions.Set(0, (String)reader[DESCRIPTION]);
                }
                else
                {
                    tree.Descriptions.Set((Int32)l, (String)reader[DESCRIPTION]);
                }
            }

            return list;
        }

        /// <summary>
        /// Deserializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuTree contenente il menù deserializzato.</returns>
        private Object InternalDeserializeMenu(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            MenuTree tree = null;

            if (args.Length > 0 && args[0] is Guid)
            {
                Guid value = (Guid)args[0];

                SelectStatement selectSt = SelectMenu();
                selectSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_MENU, MENU_CODE, CompareOperators.Equal, value);
                
                List<MenuTree> set = ReadMenu(connection, infoSystem, trx, selectSt);

                if (set.Count > 0)
                    tree = set[0];
            }

            return tree;
        }

        /// <summary>
        /// Deserializza un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto MenuTree contenente il menù deserializzato.</returns>
        private Object InternalDeserializeMenuRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            Object v = InternalDeserializeMenu(connection, infoSystem, trx, args);

            if (v != null)
            {
                MenuTree tree = (MenuTree)v;

                // Esegue la query per l'estrazione dei elementi.
                SelectStatement select = SelectNode();
                select.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TABLE_NODE, MENU_CODE, CompareOperators.Equal, tree.Identity);

                List<MenuNode> list = ReadNode(connection, infoSystem, trx, select);

                foreach (MenuNode node in list)
                {
                    if (node.Tabs != null)
                    {
                        // Esegue la query per l'estrazione delle tabelle.
                        foreach (MenuTab tab in InternalDeserializeTabForNode(connection, infoSystem, trx, node.Identity))
                        {
                            node.Tabs.Add(tab);
                            
                            foreach (MenuLeafDictionaryElement leaf in InternalDeserializeLeafForTab(connection, infoSystem, trx, tab.Identity))
                            {
                                ((MenuLeafDictionary)tab).AddElement(leaf);
                            }
                        }
                    }

                    if (node.IsRoot)
                    {
                        tree.Root = node;
                    }
                }
            }

            return v;
        }
        #endregion Menu
        #endregion Deserializzazioni

        #region Rimozioni

        #region Leaf
        /// <summary>
        /// Rimuove una foglia di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Foglia da rimuovere.</param>
        public void RemoveLeaf(Connection connection, InfoSystem infoSystem, MenuLeafDictionaryElement value)
        { 
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalRemoveLeaf),
                new Object[] { value });
        }

        /// <summary>
        /// Rimuove una foglia di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalRemoveLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuLeafDictionaryElement value = args[0] as MenuLeafDictionaryElement;
                MenuTab tab = (MenuTab)value.Parent;
                Guid nodeCode = tab.Parent.Identity;
                Guid menuCode = tab.Parent.FindRoot().Identity;

                // Rimuove la foglia vera e propria.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_LEAF);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, tab.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, LEAF_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                deleteSt = new DeleteStatement(TABLE_TAB_LEAF);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, tab.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, LEAF_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }

            return null;
        }
        #endregion Leaf

        #region Tab
        /// <summary>
        /// Rimuove una tabella di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Tabella da rimuovere.</param>
        public void RemoveTab(Connection connection, InfoSystem infoSystem, MenuTab value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalRemoveTab),
                new Object[] { value });
        }

        /// <summary>
        /// Rimuove una tabella di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Tabella da rimuovere.</param>
        public void RemoveTabRic(Connection connection, InfoSystem infoSystem, MenuTab value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalRemoveTabRic),
                new Object[] { value });
        }

        /// <summary>
        /// Rimuove una tabella di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalRemoveTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuTab value = args[0] as MenuTab;
                Guid nodeCode = value.Parent.Identity;
                Guid menuCode = value.Parent.FindRoot().Identity;

                // Rimuove le customizzazioni della tabella.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                // Rimuove le descrizioni della tabella.
                deleteSt = new DeleteStatement(TABLE_TAB_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
                
                // Rimuove la tabella vera e propria.
                deleteSt = new DeleteStatement(TABLE_TAB);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }

            return null;
        }

        private Object InternalRemoveTabRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            InternalRemoveTab(connection, infoSystem, trx, args);

            if (args.Length > 0)
            {
                MenuTab value = args[0] as MenuTab;

                foreach (MenuLeafDictionaryElement child in ((MenuLeafDictionary)value).Values)
                {
                    InternalRemoveLeaf(connection, infoSystem, trx, new Object[] { child });
                }
            }

            return null;
        }
        #endregion Tab

        #region Node
        /// <summary>
        /// Rimuove un nodo di sezione di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Nodo da rimuovere.</param>
        public void RemoveNode(Connection connection, InfoSystem infoSystem, MenuNode value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalRemoveNode),
                new Object[] { value });
        }

        /// <summary>
        /// Rimuove un nodo di sezione di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Nodo da rimuovere.</param>
        public void RemoveNodeRic(Connection connection, InfoSystem infoSystem, MenuNode value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalRemoveNodeRic),
                new Object[] { value });
        }

        /// <summary>
        /// Rimuove un nodo di sezione di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalRemoveNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;
                Guid rootCode = value.FindRoot().Identity;

                // Rimuove le customizzazioni del nodo.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_NODE_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, rootCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                // Rimuove le descrizioni del nodo.
                deleteSt = new DeleteStatement(TABLE_NODE_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, rootCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
                
                // Rimuove il nodo vero e proprio.
                deleteSt = new DeleteStatement(TABLE_NODE);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, rootCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }

            return null;
        }

        /// <summary>
        /// Rimuove un nodo di sezione di menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object InternalRemoveNodeRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            InternalRemoveNode(connection, infoSystem, trx, args);

            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;

                if (value.Tabs != null)
                {
                    foreach (MenuTab child in value.Tabs)
                    {
                        InternalRemoveTabRic(connection, infoSystem, trx, new Object[] { child });
                    }
                }
                else
                {
                    foreach (MenuNode child in value.Childs)
                    {
                        InternalRemoveNodeRic(connection, infoSystem, trx, new Object[] { child });
                    }
                }
            }

            return null;
        }
        #endregion Node

        #region Menu
        /// <summary>
        /// Rimuove un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Menù da rimuovere.</param>
        public void RemoveMenu(Connection connection, InfoSystem infoSystem, MenuTree value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalRemoveMenu),
                new Object[] { value });
        }

        /// <summary>
        /// Rimuove un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Menù da rimuovere.</param>
        public void RemoveMenuRic(Connection connection, InfoSystem infoSystem, MenuTree value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(InternalRemoveMenuRic),
                new Object[] { value });
        }

        /// <summary>
        /// Rimuove un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalRemoveMenu(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuTree value = args[0] as MenuTree;

                // Rimuove le descrizioni del menù.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_MENU_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                // Rimuove il menù vero e proprio.
                deleteSt = new DeleteStatement(TABLE_MENU);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }
            
            return null;
        }

        /// <summary>
        /// Rimuove un menù.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object InternalRemoveMenuRic(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            InternalRemoveMenu(connection, infoSystem, trx, args);

            if (args.Length > 0)
            {
                MenuTree value = args[0] as MenuTree;

                foreach (MenuNode child in value.Root)
                {
                    InternalRemoveNodeRic(connection, infoSystem, trx, new Object[] { child });
                }
            }
            
            return null;
        }
		#endregion Menu

		#endregion Rimozioni

        #region Occultamenti
        /// <summary>
        /// Occulta una foglia.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Foglia da occultare.</param>
        public void HideLeaf(Connection connection, InfoSystem infoSystem, MenuLeafDictionaryElement value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(PrivateHideLeaf),
                new Object[] { value });
        }

        /// <summary>
        /// Modifica lo stato di visibilità di una foglia.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object PrivateHideLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuLeafDictionaryElement value = args[0] as MenuLeafDictionaryElement;

                if (value.IsEditable)
                {
                    InternalRemoveLeaf(connection, infoSystem, trx, args);
                }
                else if (!value.IsHidden)
                {
                    InternalHideLeaf(connection, infoSystem, trx, args);
                    value.IsHidden = true;
                    value.IsCustom = true;
                }
            }

            return null;
        }

        /// <summary>
        /// Modifica lo stato di visibilità di una foglia.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalHideLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuLeafDictionaryElement value = args[0] as MenuLeafDictionaryElement;
                MenuTab tab = (MenuTab)value.Parent;
                Guid nodeCode = tab.Parent.Identity;
                Guid menuCode = tab.Parent.FindRoot().Identity;

                // Rimuove le customizzazioni della foglia.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_LEAF);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, tab.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, LEAF_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                InsertStatement insertSt = new InsertStatement(TABLE_TAB_CUSTOM_LEAF);
                insertSt.InsertsList.SetValueToField(MENU_CODE, menuCode);
                insertSt.InsertsList.SetValueToField(NODE_CODE, nodeCode);
                insertSt.InsertsList.SetValueToField(TAB_CODE, tab.Identity);
                insertSt.InsertsList.SetValueToField(LEAF_CODE, value.Identity);
                insertSt.InsertsList.SetValueToField(HIDDEN, true);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
            }

            return null;
        }
        
        /// <summary>
        /// Occulta una tabella.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Tabella da occultare.</param>
        public void HideTab(Connection connection, InfoSystem infoSystem, MenuTab value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(PrivateHideTab),
                new Object[] { value });
        }

        /// <summary>
        /// Modifica lo stato di visibilità di una tabella.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object PrivateHideTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuTab value = args[0] as MenuTab;

                if (value.IsEditable)
                {
                    InternalRemoveTabRic(connection, infoSystem, trx, args);
                }
                else if (!value.IsCustom)
                {
                    InternalHideTab(connection, infoSystem, trx, args);
                    value.IsHidden = true;
                    value.IsCustom = true;
                }
            }

            return null;
        }

        /// <summary>
        /// Modifica lo stato di visibilità di una tabella.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalHideTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuTab value = args[0] as MenuTab;
                Guid nodeCode = value.Parent.Identity;
                Guid menuCode = value.Parent.FindRoot().Identity;

                // Rimuove le customizzazioni della tabella.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
                
                InsertStatement insertSt = new InsertStatement(TABLE_TAB_CUSTOM_DETAIL);
                insertSt.InsertsList.SetValueToField(MENU_CODE, menuCode);
                insertSt.InsertsList.SetValueToField(NODE_CODE, nodeCode);
                insertSt.InsertsList.SetValueToField(TAB_CODE, value.Identity);
                insertSt.InsertsList.SetValueToField(HIDDEN, true);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
            }

            return null;
        }

        /// <summary>
        /// Occulta un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Nodo di sezione da occultare.</param>
        public void HideNode(Connection connection, InfoSystem infoSystem, MenuNode value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(PrivateHideNode),
                new Object[] { value });
        }
        
        /// <summary>
        /// Modifica lo stato di visibilità di un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object PrivateHideNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;

                if (value.IsEditable)
                {
                    InternalRemoveNodeRic(connection, infoSystem, trx, args);
                }
                else if (!value.IsCustom)
                {
                    InternalHideNode(connection, infoSystem, trx, args);
                    value.IsHidden = true;
                    value.IsCustom = true;
                }
            }

            return null;
        }

        /// <summary>
        /// Modifica lo stato di visibilità di un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalHideNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;
                Guid menuCode = value.FindRoot().Identity;

                // Rimuove le customizzazioni del nodo.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_NODE_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);

                InsertStatement insertSt = new InsertStatement(TABLE_NODE_CUSTOM_DETAIL);
                insertSt.InsertsList.SetValueToField(MENU_CODE, menuCode);
                insertSt.InsertsList.SetValueToField(NODE_CODE, value.Identity);
                insertSt.InsertsList.SetValueToField(HIDDEN, true);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, insertSt);
            }

            return null;
        }
        #endregion Occultamenti

        #region Rivelazioni
        /// <summary>
        /// Mostra una foglia.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Foglia da mostrare.</param>
        public void ShowLeaf(Connection connection, InfoSystem infoSystem, MenuLeafDictionaryElement value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(PrivateShowLeaf),
                new Object[] { value });
        }

        /// <summary>
        /// Modifica lo stato di visibilità di una foglia.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object PrivateShowLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuLeafDictionaryElement value = args[0] as MenuLeafDictionaryElement;

                if (!value.IsEditable && value.IsHidden)
                {
                    InternalShowLeaf(connection, infoSystem, trx, args);
                    value.IsHidden = false;
                    value.IsCustom = false;
                }
                else
                {
                    InternalSerializeLeaf(connection, infoSystem, trx, args);
                }
            }

            return null;
        }

        /// <summary>
        /// Modifica lo stato di visibilità di una foglia.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalShowLeaf(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuLeafDictionaryElement value = args[0] as MenuLeafDictionaryElement;
                MenuTab tab = (MenuTab)value.Parent;
                MenuNode node = tab.Parent;
                MenuNode root = node.FindRoot();

                // Rimuove le customizzazioni della foglia.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_LEAF);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, root.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, node.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, tab.Identity);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, LEAF_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }

            return null;
        }

        /// <summary>
        /// Mostra una tabella.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Tabella da mostrare.</param>
        public void ShowTab(Connection connection, InfoSystem infoSystem, MenuTab value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(PrivateShowTab),
                new Object[] { value });
        }

        private Object PrivateShowTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuTab value = args[0] as MenuTab;

                if (value.IsEditable)
                {
                    InternalSerializeTabRic(connection, infoSystem, trx, args);
                }
                else if (value.IsHidden)
                {
                    InternalShowTab(connection, infoSystem, trx, args);
                    value.IsHidden = false;
                    value.IsCustom = false;
                }
            }

            return null;
        }

        /// <summary>
        /// Modifica lo stato di visibilità di una tabella.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalShowTab(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuTab value = args[0] as MenuTab;
                Guid nodeCode = value.Parent.Identity;
                Guid menuCode = value.Parent.FindRoot().Identity;

                // Rimuove le customizzazioni della tabella.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_TAB_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, nodeCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, TAB_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }

            return null;
        }

        /// <summary>
        /// Mostra un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="value">Nodo di sezione da mostrare.</param>
        public void ShowNode(Connection connection, InfoSystem infoSystem, MenuNode value)
        {
            base.ExecuteInTransaction(connection, infoSystem,
                new ExecuteInTransactionMethod(PrivateShowNode),
                new Object[] { value });
        }
        
        /// <summary>
        /// Modifica lo stato di visibilità di un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        private Object PrivateShowNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;

                if (value.IsEditable)
                {
                    InternalSerializeNodeRic(connection, infoSystem, trx, args);
                }
                else if (value.IsHidden)
                {
                    InternalShowNode(connection, infoSystem, trx, args);
                    value.IsHidden = false;
                    value.IsCustom = false;
                }
            }

            return null;
        }

        /// <summary>
        /// Modifica lo stato di visibilità di un nodo di sezione.
        /// </summary>
        /// <param name="connection">Connessione da utilizzare.</param>
        /// <param name="infoSystem">Informazioni di sistema.</param>
        /// <param name="trx">Transazione da utilizzare.</param>
        /// <param name="args">Parametri necessari per l'operazione.</param>
        /// <returns>Un oggetto null.</returns>
        protected virtual Object InternalShowNode(Connection connection, InfoSystem infoSystem, GenericTransaction trx, params Object[] args)
        {
            if (args.Length > 0)
            {
                MenuNode value = args[0] as MenuNode;
                Guid menuCode = value.FindRoot().Identity;

                // Rimuove le customizzazioni del nodo.
                DeleteStatement deleteSt = new DeleteStatement(TABLE_NODE_CUSTOM_DETAIL);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, MENU_CODE, CompareOperators.Equal, menuCode);
                deleteSt.ClausesList.AddCompareToValue(BinaryLogicalOperators.And, NODE_CODE, CompareOperators.Equal, value.Identity);
                base.ExecuteStatement(connection.InternalSystemConnection, trx, deleteSt);
            }

            return null;
        }
        #endregion Rivelazioni
    }
}
