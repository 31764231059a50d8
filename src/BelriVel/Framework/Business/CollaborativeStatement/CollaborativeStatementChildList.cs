/*
 * Holds the child elements of one CollaborativeStatementElement, each tied to an external table
 * declared on a table of the parent's entity. Every public Add, Find and Remove resolves an
 * element alias and a local alias through GetExternalTable, which throws
 * CooperativeStatementException when either alias is unknown. Overloads that take only a local
 * alias use the entity's master table alias as the element alias. Find matches children by
 * reference to the resolved external descriptor, and the hidden Add and Remove keep each child's
 * Parent in step with list membership.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Business.CooperativeStatement;
using BelriVel.Framework.DeserializationLevels;

namespace BelriVel.Framework.Business.CollaborativeStatement
{
    [Serializable()]
    public class CollaborativeStatementChildList : List<CollaborativeStatementElement>
    {
        /// <summary>
        /// Owner of the list: its Entity resolves aliases, and it becomes the Parent of every child
        /// added.
        /// </summary>
        private readonly CollaborativeStatementElement parent;

        public CollaborativeStatementChildList(CollaborativeStatementElement parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Two checks in order: the element alias must name a table of the parent's entity, then
        /// that table's ExternalTableList must hold the local alias; the exception overload used
        /// shows which check failed.
        /// </summary>
        private IExternalTableDescriptorView GetExternalTable(String elementAlias, String localAlias)
        {
            if (!parent.Entity.Tables.Contains(elementAlias))
                throw new CooperativeStatementException(parent.BusinessName, elementAlias);

            if (!parent.Entity.Tables[elementAlias].ExternalTableList.Contains(localAlias))
                throw new CooperativeStatementException(parent.BusinessName, elementAlias, localAlias);

            return parent.Entity.Tables[elementAlias].ExternalTableList[localAlias];
        }

        /// <summary>
        /// Sets Parent before storing, so a child in the list always points back to this list's
        /// owner.
        /// </summary>
        private new void Add(CollaborativeStatementElement child)
        {
            child.Parent = parent;
            base.Add(child);
        }
        /// <summary>
        /// Clears Parent so a removed child no longer points back to the owner.
        /// </summary>
        private new void Remove(CollaborativeStatementElement child)
        {
            child.Parent = null;
            base.Remove(child);
        }

        public CollaborativeStatementElement this[String elementAlias, String localAlias]
        {
            get
            {
                return Find(elementAlias, localAlias);
            }
        }

        public CollaborativeStatementElement this[String localAlias]
        {
            get
            {
                return Find(localAlias);
            }
        }

        /// <summary>
        /// No duplicate check is made: calling this twice with the same aliases adds two elements
        /// for the same external table, and Find returns the first.
        /// </summary>
        public CollaborativeStatementElement Add(String elementAlias, String localAlias, DeserializationLevel level)
        {
            IExternalTableDescriptorView external = GetExternalTable(elementAlias, localAlias);

            CollaborativeStatementElement child = new CollaborativeStatementElement(parent, external, level);

            Add(child);

            return child;
        }

        /// <summary>
        /// Matching is by reference to the descriptor; the aliases are validated first, so unknown
        /// aliases throw rather than return null.
        /// </summary>
        public CollaborativeStatementElement Find(String elementAlias, String localAlias)
        {
            IExternalTableDescriptorView external = GetExternalTable(elementAlias, localAlias);

            foreach (CollaborativeStatementElement child in this)
            {
                if (child.ParentExternalBusiness == external)
                    return child;
            }

            return null;
        }

        /// <summary>
        /// Removes only the first matching child and does nothing when none matches.
        /// </summary>
        public void Remove(String elementAlias, String localAlias)
        {
            CollaborativeStatementElement child = Find(elementAlias, localAlias);

            if (child != null)
                Remove(child);
        }

        /// <summary>
        /// Defaults the level to the external table's own DeserializationLevel.
        /// </summary>
        public CollaborativeStatementElement Add(String elementAlias, String localAlias)
        {
            IExternalTableDescriptorView external = GetExternalTable(elementAlias, localAlias);

            return Add(elementAlias, localAlias, external.DeserializationLevel);
        }

        /// <summary>
        /// Shorthand that uses the master table alias as the element alias.
        /// </summary>
        public CollaborativeStatementElement Add(String localAlias, DeserializationLevel level)
        {
            return Add(parent.Entity.MasterTable.Alias, localAlias, level);
        }

        public CollaborativeStatementElement Add(String localAlias)
        {
            return Add(parent.Entity.MasterTable.Alias, localAlias);
        }

        public CollaborativeStatementElement Find(String localAlias)
        {
            return Find(parent.Entity.MasterTable.Alias, localAlias);
        }

        public void Remove(String localAlias)
        {
            Remove(parent.Entity.MasterTable.Alias, localAlias);
        }
    }
}
