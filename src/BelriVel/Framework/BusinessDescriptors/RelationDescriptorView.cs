/*
 * Presents a relation descriptor in the context of one entity view. Cardinality, Name, Binds, the
 * field lists, Description and Type are read from the wrapped descriptor, and where they can be
 * set, they are written to it. Writes through this view therefore change that shared descriptor.
 * The parent and child table references and the SerializeIfEmpty flag are kept in this object
 * only, so setting them leaves the wrapped descriptor unchanged.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.BusinessDescriptors
{
    /// <summary>
    /// Summary description for BusinessRelation.
    /// </summary>
    [Serializable]
    internal class RelationDescriptorView : IRelationDescriptorView
    {
        private IRelationDescriptorView baseRelationDescriptor;
        private ITableDescriptorView parentTable;
        private ITableDescriptorView childTable;
        /// <summary>
        /// Held only in this view and not read from the wrapped descriptor, so each new view starts
        /// with false.
        /// </summary>
        private bool serializeIfEmpty = false;

        public RelationDescriptorView(IEntityView entity, IRelationDescriptorView relationDescriptor)
        {
            baseRelationDescriptor = relationDescriptor;
            // Both tables are looked up in the entity's Tables by the aliases of the wrapped
            // relation's tables, so they resolve to whatever the entity holds under those aliases.
            // The wrapped descriptor must be assigned first because both lookups read it.
            parentTable = entity.Tables[baseRelationDescriptor.ParentTable.Alias];
            childTable = entity.Tables[baseRelationDescriptor.ChildTable.Alias];
        }

        #region IRelationDescriptor implementation
        public RelationCardinality Cardinality
        {
            get { return baseRelationDescriptor.Cardinality; }
        }

        public ITableDescriptorView ParentTable
        {
            get { return parentTable; }
            set { parentTable = value; }
        }

        public ITableDescriptorView ChildTable
        {
            get { return childTable; }
            set { childTable = value; }
        }

        public FieldDescriptorList ParentFields
        {
            get { return baseRelationDescriptor.ParentFields; }
            // Assigning here replaces the list on the wrapped descriptor, so any other
            // RelationDescriptorView over the same descriptor reads the new list.
            set { baseRelationDescriptor.ParentFields = value; }
        }

        public FieldDescriptorList ChildFields
        {
            get { return baseRelationDescriptor.ChildFields; }
            set { baseRelationDescriptor.ChildFields = value; }
        }

        public string Name
        {
            get { return baseRelationDescriptor.Name; }
        }

        public string Description
        {
            get { return baseRelationDescriptor.Description; }
            set { baseRelationDescriptor.Description = value; }
        }

        public SqlDom.RelationsType Type
        {
            get { return baseRelationDescriptor.Type; }
            set { baseRelationDescriptor.Type = value; }
        }

        public Dictionary<string, string> Binds
        {
            get { return baseRelationDescriptor.Binds; }
        }

        /// <summary>
        /// Determina la serializzazione o meno di una relazione con condizione sempre vera.
        /// </summary>
        /// <value></value>
        public bool SerializeIfEmpty
        {
            get
            {
                return serializeIfEmpty;
            }
            set
            {
                serializeIfEmpty = value;
            }
        }

        public void AddBind(string parentKey, string childKey)
        {
            // The view keeps no bind state of its own: adding and removing binds both act on the
            // wrapped descriptor, and Binds reads from it.
            baseRelationDescriptor.AddBind(parentKey, childKey);
        }

        public void RemoveBind(string parentKey, string childKey)
        {
            baseRelationDescriptor.RemoveBind(parentKey, childKey);
        }

        #endregion IRelationDescriptor implementation
    }
}
