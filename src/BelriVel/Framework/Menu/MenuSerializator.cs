/*
 * Gives menu persistence an instance-style API. Each public method forwards its arguments to the
 * inherited overload of the same name, putting the stored connection and info system first. The
 * two fields are the only state, and every call shares them. Menu trees, nodes, tabs and leaves
 * are saved, loaded by Guid, removed, hidden or shown, and associated with users, companies or
 * applications. This class adds no checks, caching or transactions, so whatever the inherited
 * overloads do on null or failing input happens unchanged.
 */
using System;
using System.Collections.Generic;

using BelriVel.Framework.Connections;
using BelriVel.Framework.Utilities;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.EncodeWr;

namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// Calls here are unqualified, so they bind to overloads that take a Connection and an
    /// InfoSystem first, inherited through MenuSerializatorBase.
    /// </summary>
    public class MenuSerializator : MenuSerializatorBase, IMenuSerializator
    {
        #region Private members

        /// <summary>
        /// Read on every call, not copied at construction. A null here reaches the inherited
        /// overloads as is.
        /// </summary>
        private Connection connection = null;
        private InfoSystem infoSystem = null;

        #endregion

        #region Public properties

        /// <summary>
        /// Setting this redirects all later calls from this instance; calls already running keep
        /// the value they passed.
        /// </summary>
        public Connection Connection
        {
            get { return this.connection; }
            set { this.connection = value; }
        }

        /// <summary>
        /// Like Connection, a change affects every following call on this instance.
        /// </summary>
        public InfoSystem InfoSystem
        {
            get { return this.infoSystem; }
            set { this.infoSystem = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Neither argument is checked, so a null is only met when a forwarding method runs.
        /// </summary>
        public MenuSerializator(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// The user code is typed object, while the company and application codes below are
        /// strings. Each value is passed through as given.
        /// </summary>
        public void AssociateMenuToUser(Guid menuIdentity, object code)
        {
            AssociateMenuToUser(this.connection, this.infoSystem, menuIdentity, code);
        }

        public void AssociateMenuToCompany(Guid menuIdentity, string code)
        {
            AssociateMenuToCompany(this.connection, this.infoSystem, menuIdentity, code);
        }

        public void AssociateMenuToApplication(Guid menuIdentity, string code)
        {
            AssociateMenuToApplication(this.connection, this.infoSystem, menuIdentity, code);
        }

        /// <summary>
        /// Returns whatever list the inherited overload builds for the code.
        /// </summary>
        public List<Guid> GetAssociatedMenuToUser(object code)
        {
            return GetAssociatedMenuToUser(this.connection, this.infoSystem, code);
        }

        public List<Guid> GetAssociatedMenuToCompany(string code)
        {
            return GetAssociatedMenuToCompany(this.connection, this.infoSystem, code);
        }

        public List<Guid> GetAssociatedMenuToApplication(string code)
        {
            return GetAssociatedMenuToApplication(this.connection, this.infoSystem, code);
        }

        /// <summary>
        /// Takes only the menu Guid, with no user, company or application code.
        /// </summary>
        public void DissociateMenu(Guid menuIdentity)
        {
            DissociateMenu(this.connection, this.infoSystem, menuIdentity);
        }

        /// <summary>
        /// The Ric variants of tab, node and menu forward to separate inherited overloads from
        /// their plain counterparts; this class treats the two the same.
        /// </summary>
        public void SerializeLeaf(MenuLeafDictionaryElement value)
        {
            SerializeLeaf(this.connection, this.infoSystem, value);
        }

        public void SerializeTab(MenuTab value)
        {
            SerializeTab(this.connection, this.infoSystem, value);
        }

        public void SerializeTabRic(MenuTab value)
        {
            SerializeTabRic(this.connection, this.infoSystem, value);
        }

        public void SerializeNode(MenuNode value)
        {
            SerializeNode(this.connection, this.infoSystem, value);
        }

        public void SerializeNodeRic(MenuNode value)
        {
            SerializeNodeRic(this.connection, this.infoSystem, value);
        }

        public void SerializeMenu(MenuTree value)
        {
            SerializeMenu(this.connection, this.infoSystem, value);
        }

        public void SerializeMenuRic(MenuTree value)
        {
            SerializeMenuRic(this.connection, this.infoSystem, value);
        }

        /// <summary>
        /// Loading is by Guid alone, while saving takes the object; the returned instance comes
        /// straight from the inherited overload.
        /// </summary>
        public MenuLeafDictionaryElement DeserializeLeaf(Guid value)
        {
            return DeserializeLeaf(this.connection, this.infoSystem, value);
        }

        public MenuTab DeserializeTab(Guid value)
        {
            return DeserializeTab(this.connection, this.infoSystem, value);
        }

        public MenuTab DeserializeTabRic(Guid value)
        {
            return DeserializeTabRic(this.connection, this.infoSystem, value);
        }

        public MenuNode DeserializeNode(Guid value)
        {
            return DeserializeNode(this.connection, this.infoSystem, value);
        }

        /// <summary>
        /// Forwards to its own overload, separate from DeserializeNode and DeserializeNodeRic.
        /// </summary>
        public MenuNode DeserializeNodeWithTab(Guid value)
        {
            return DeserializeNodeWithTab(this.connection, this.infoSystem, value);
        }

        public MenuNode DeserializeNodeRic(Guid value)
        {
            return DeserializeNodeRic(this.connection, this.infoSystem, value);
        }

        public MenuTree DeserializeMenu(Guid value)
        {
            return DeserializeMenu(this.connection, this.infoSystem, value);
        }

        public MenuTree DeserializeMenuRic(Guid value)
        {
            return DeserializeMenuRic(this.connection, this.infoSystem, value);
        }

        /// <summary>
        /// Removal has tab, node and menu Ric variants; leaves have only the plain form.
        /// </summary>
        public void RemoveLeaf(MenuLeafDictionaryElement value)
        {
            RemoveLeaf(this.connection, this.infoSystem, value);
        }

        public void RemoveTab(MenuTab value)
        {
            RemoveTab(this.connection, this.infoSystem, value);
        }

        public void RemoveTabRic(MenuTab value)
        {
            RemoveTabRic(this.connection, this.infoSystem, value);
        }

        public void RemoveNode(MenuNode value)
        {
            RemoveNode(this.connection, this.infoSystem, value);
        }

        public void RemoveNodeRic(MenuNode value)
        {
            RemoveNodeRic(this.connection, this.infoSystem, value);
        }

        public void RemoveMenu(MenuTree value)
        {
            RemoveMenu(this.connection, this.infoSystem, value);
        }

        public void RemoveMenuRic(MenuTree value)
        {
            RemoveMenuRic(this.connection, this.infoSystem, value);
        }

        /// <summary>
        /// Hide and Show exist only for leaves, tabs and nodes, with no MenuTree form.
        /// </summary>
        public void HideLeaf(MenuLeafDictionaryElement value)
        {
            HideLeaf(this.connection, this.infoSystem, value);
        }

        public void HideTab(MenuTab value)
        {
            HideTab(this.connection, this.infoSystem, value);
        }

        public void HideNode(MenuNode value)
        {
            HideNode(this.connection, this.infoSystem, value);
        }

        public void ShowLeaf(MenuLeafDictionaryElement value)
        {
            ShowLeaf(this.connection, this.infoSystem, value);
        }

        public void ShowTab(MenuTab value)
        {
            ShowTab(this.connection, this.infoSystem, value);
        }

        public void ShowNode(MenuNode value)
        {
            ShowNode(this.connection, this.infoSystem, value);
        }
        #endregion
    }
}
