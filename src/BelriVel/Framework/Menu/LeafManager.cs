/*
 * Keeps a process-wide cache of menu leaves keyed by their Guid identity, backed by a
 * LeafSerializator that reads, writes and deletes leaves in storage. GetLeaf serves reads from the
 * cache and falls back to deserializing, caching only non-null results. Writes and deletes update
 * storage and the cache together under a lock on the shared dictionary. The loading helpers fill
 * tab dictionaries through GetLeaf, and the list methods pass this instance's connection and
 * information system to the serializator.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.DataProvider;

namespace BelriVel.Framework.Menu
{
    public class LeafManager
    {
        #region Fields

        private Connection connection;
        private InfoSystem infoSystem;
        private LeafSerializator leafSerializator;

        /// <summary>
        /// Static, so every LeafManager in the process shares one cache whatever connection or
        /// information system it was built with.
        /// </summary>
        private static Dictionary<Guid, MenuLeafElement> leaves;
        private static string initialize = "FALSE";

        #endregion

        #region .Ctors

        public LeafManager(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;

            leafSerializator = new LeafSerializator(connection, infoSystem);

            // Only the first construction creates the shared cache; later instances reuse it with
            // any leaves already cached.
            lock (initialize)
            {
                if (initialize.Equals("FALSE"))
                {
                    leaves = new Dictionary<Guid, MenuLeafElement>();
                    initialize = "TRUE";
                }
            }
        }

        #endregion

        #region Properties

        public Connection Connection
        {
            get { return this.connection; }
        }

        public InfoSystem InfoSystem
        {
            get { return this.infoSystem; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the leaf or replaces the cached entry with the same Identity, then persists it
        /// while still holding the lock; a null leaf is ignored.
        /// </summary>
        public void AddLeaf(MenuLeafElement leaf)
        {
            if (leaf != null)
            {
                lock (leaves)
                {
                    if (!leaves.ContainsKey(leaf.Identity))
                    {
                        leaves.Add(leaf.Identity, leaf);
                    }
                    else
                    {
                        leaves[leaf.Identity] = leaf;
                    }

                    leafSerializator.SerializeLeaf(this.connection, this.infoSystem, leaf);
                }
            }
        }

        /// <summary>
        /// On a cache miss the leaf is deserialized from storage; a null result is not cached, so a
        /// later call for the same id queries storage again.
        /// </summary>
        public MenuLeafElement GetLeaf(Guid id)
        {
            MenuLeafElement leaf = null;

            lock (leaves)
            {
                if (leaves.ContainsKey(id))
                {
                    leaf = leaves[id];
                }
                else
                {
                    leaf = leafSerializator.DeserializeLeaf(this.connection, this.infoSystem, id);

                    if (leaf != null)
                    {
                        leaves.Add(id, leaf);
                    }
                }
            }

            return leaf;
        }

        /// <summary>
        /// Returns null both when the leaf is not found and when its content is not a Query.
        /// </summary>
        public ExecutableQuery GetExecutableQuery(Guid id)
        {
            MenuLeafElement leaf = this.GetLeaf(id);

            if (leaf != null && leaf.Leaf is BelriVel.Framework.QueryBuilder.Query)
                return new ExecutableQuery((Query)leaf.Leaf);

            return null;
        }

        /// <summary>
        /// Storage is updated first, using a MenuLeafElement built only from the id, then the cache
        /// entry is dropped; Remove does nothing if the id was never cached.
        /// </summary>
        public void DelLeaf(Guid id)
        {
            lock (leaves)
            {
                leafSerializator.RemoveLeaf(this.connection, this.infoSystem, new MenuLeafElement(id));
                leaves.Remove(id);
            }
        }

        /// <summary>
        /// Only entries not yet assigned are filled; a key with no stored leaf gets a new
        /// MenuLeafElement carrying just that key, so no processed entry is left without a leaf. A
        /// null dictionary does nothing.
        /// </summary>
        public void LoadLeafDictionary(MenuLeafDictionary dictionary)
        {
            MenuLeafElement leaf;

            if (dictionary != null)
            {
                foreach (Guid key in dictionary.Keys)
                {
                    if (!dictionary[key].IsAssigned)
                    {
                        leaf = this.GetLeaf(key);

                        if (leaf == null)
                        {
                            leaf = new MenuLeafElement(key);
                        }

                        dictionary[key].MenuLeaf = leaf;
                    }
                }
            }
        }

        public void LoadLeafForMenuTabList(MenuTabList list)
        {
            if (list != null)
            {
                foreach (MenuTab menutab in list)
                {
                    this.LoadLeafDictionary(menutab);
                }
            }
        }

        public AlrilixDataTable GetLeafList(string applicationCode, string businessname)
        {
            return this.leafSerializator.GetLeafList(this.connection, this.infoSystem, applicationCode, businessname);
        }

        public AlrilixDataTable GetLeafList(string applicationCode)
        {
            return this.leafSerializator.GetLeafList(this.connection, this.infoSystem, applicationCode);
        }

        /// <summary>
        /// Resolves every LeafCode from GetLeafList through GetLeaf, so each listed leaf ends up
        /// cached, and keeps those whose MenuLeafDataType matches; a null dataType keeps all of
        /// them.
        /// </summary>
        public List<MenuLeafElement> GetLeaves(MenuLeafDataTypes? dataType)
        {
            List<MenuLeafElement> leaves = new List<MenuLeafElement>();

            AlrilixDataTable data = this.GetLeafList();
            Guid identity;
            MenuLeafElement leaf;
            foreach (AlrilixDataRow row in data)
            {
                identity = (Guid)(AlrilixGuid)row["LeafCode"];
                leaf = this.GetLeaf(identity);

                if (!dataType.HasValue || leaf.MenuLeafDataType == dataType.Value)
                {
                    leaves.Add(leaf);
                }
            }

            return leaves;
        }

        public AlrilixDataTable GetLeafList()
        {
            return leafSerializator.GetLeafList(connection, infoSystem);
        }

        public bool DescriptionIsPresent(BelriVel.Framework.LocalizedElements.LocalizedString descriptions, Guid ignoredCode)
        {
            return leafSerializator.DescriptionIsPresent(connection, infoSystem, descriptions, ignoredCode);
        }

        #endregion
    }
}
