/*
 * Presents an existing external table descriptor as a read-only view tied to another entity view.
 * Almost every getter forwards to the wrapped descriptor, and most setters and all three mutating
 * methods throw NotSupportedException. PrimaryLocalTable instead resolves by alias against the
 * wrapping entity's tables. DeserializationLevel can hold a local value that overrides the wrapped
 * one, and Position is the only setter that writes through to the wrapped descriptor.
 */
namespace BelriVel.Framework.BusinessDescriptors
{
    using System;
    using System.Collections.Generic;
    using BelriVel.Framework.Connections;
    using BelriVel.Framework.Utilities;
    using BelriVel.Framework.DeserializationLevels;
    using BelriVel.Framework.SqlDom;
    using BelriVel.Framework.Descriptors;
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.BaseBusiness;

    /// <summary>
    /// Represents the ExternalTableDescriptorView class.
    /// </summary>
    [System.Serializable()]
    public class ExternalTableDescriptorView : IExternalTableDescriptorView
    {
        /// <summary>
        /// The wrapped descriptor. Read members forward to it, and the Position setter changes it,
        /// so that change is seen by every other holder of the same descriptor.
        /// </summary>
        private IExternalTableDescriptorView baseExternalTableDescriptorView;
        /// <summary>
        /// The entity whose Tables collection resolves PrimaryLocalTable.
        /// </summary>
        private IEntityView baseEntity;
        /// <summary>
        /// Local override for the level. The constructor leaves it null, so the getter falls back
        /// to the wrapped descriptor until the setter stores a value.
        /// </summary>
        private DeserializationLevel deserializationLevel;

        /// <summary>
        /// Only stores the two references; no override level is set here.
        /// </summary>
        public ExternalTableDescriptorView(IEntityView entity, IExternalTableDescriptorView tableDescriptorView)
        {
            baseExternalTableDescriptorView = tableDescriptorView;
            baseEntity = entity;
        }

        #region IExternalTableDescriptorView Members

        public string DBName
        {
            get
            {
                return baseExternalTableDescriptorView.DBName;
            }
            set
            {
                // Descriptive data cannot be changed through this view, and the other setters of
                // this kind throw the same exception.
                throw new NotSupportedException();
            }
        }

        public string SubstituteStatement
        {
            get
            {
                return baseExternalTableDescriptorView.SubstituteStatement;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public string Alias
        {
            get
            {
                return baseExternalTableDescriptorView.Alias;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public string LocalAlias
        {
            get
            {
                return baseExternalTableDescriptorView.LocalAlias;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public ITableDescriptorView PrimaryLocalTable
        {
            get
            {
                // Takes only the alias of the wrapped descriptor's primary local table and returns
                // the table with that alias in the wrapping entity. Example: if the wrapped
                // primary local table has alias M, the result is the entity's own M table, not the
                // wrapped one.
                return baseEntity.Tables[baseExternalTableDescriptorView.PrimaryLocalTable.Alias];
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public RelationsType RelationType
        {
            get
            {
                return baseExternalTableDescriptorView.RelationType;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public string ForeignTableAlias
        {
            get
            {
                return baseExternalTableDescriptorView.ForeignTableAlias;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public Dictionary<string, GenericFieldDescriptor> ExternalBinds
        {
            get
            {
                return baseExternalTableDescriptorView.ExternalBinds;
            }
        }

        public FieldDescriptorList ExternalFieldList
        {
            get
            {
                return baseExternalTableDescriptorView.ExternalFieldList;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public string ExternalBusinessName
        {
            get
            {
                return baseExternalTableDescriptorView.ExternalBusinessName;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public bool UnboundTable
        {
            get
            {
                return baseExternalTableDescriptorView.UnboundTable;
            }
        }

        public void AddField(GenericFieldDescriptor fieldDescriptor)
        {
            // Fields cannot be added through this view, and the two copy-from-external methods
            // below refuse their work in the same way.
            throw new NotSupportedException();
        }

        public CopyFromExternalElement CreateCopyFromExternal(string fromExternalFieldAlias, string intoPrimaryFieldAlias)
        {
            throw new NotSupportedException();
        }

        public void AddCopyFromExternal(CopyFromExternalElement copyFromExternalElement)
        {
            throw new NotSupportedException();
        }

        public List<CopyFromExternalElement> CopyFromExternalList
        {
            get
            {
                return baseExternalTableDescriptorView.CopyFromExternalList;
            }
        }

        public string[] PrimaryKeys
        {
            get
            {
                return baseExternalTableDescriptorView.PrimaryKeys;
            }
        }

        public string[] ForeignKeys
        {
            get
            {
                return baseExternalTableDescriptorView.ForeignKeys;
            }
        }

        public string[] PrimaryKeysName
        {
            get
            {
                return baseExternalTableDescriptorView.PrimaryKeysName;
            }
        }

        public string[] ForeignKeysName
        {
            get
            {
                return baseExternalTableDescriptorView.ForeignKeysName;
            }
        }

        public string[] PrimaryKeysDefault
        {
            get
            {
                return baseExternalTableDescriptorView.PrimaryKeysDefault;
            }
        }

        public string[] ForeignKeysDefault
        {
            get
            {
                return baseExternalTableDescriptorView.ForeignKeysDefault;
            }
        }

        public FieldDescriptorList GetForeignField()
        {
            return baseExternalTableDescriptorView.GetForeignField();
        }

        public bool IsBusiness
        {
            get
            {
                return baseExternalTableDescriptorView.IsBusiness;
            }
        }

        public DeserializationLevel DeserializationLevel
        {
            get
            {
                // A null local value means no override has been stored, so the wrapped
                // descriptor's level is returned.
                if(deserializationLevel == null)
                    return baseExternalTableDescriptorView.DeserializationLevel;
                else
                    return deserializationLevel;
            }
            set
            {
                // The value is stored only when IsBusiness is true. Otherwise the assignment is
                // ignored without error and the getter keeps returning the wrapped level.
                if (IsBusiness)
                    deserializationLevel = value;
            }
        }

        public int Position
        {
            get
            {
                return baseExternalTableDescriptorView.Position;
            }
            set
            {
                // Unlike the other setters, this one writes through and changes Position on the
                // wrapped descriptor itself.
                baseExternalTableDescriptorView.Position = value;
            }
        }
        #endregion


    }
}
