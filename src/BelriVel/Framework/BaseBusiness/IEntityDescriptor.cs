/*
 * Declares lookups over an entity's metadata: its whole definition, table descriptors, primary and
 * external field descriptors, external tables, relations and counts of each. Every member takes
 * the same connection, system info and transaction, so callers thread one context through a series
 * of lookups. Most lookups are overloaded to name a table, field or relation either by alias or by
 * integer index. That gives four combinations for the two-level lookups.
 */
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BaseBusiness
{
	public interface IEntityDescriptor
	{
		/// <summary>
		/// Parameter order here is infoSystem before connection, the reverse of every other member.
		/// Keep that in mind when copying call sites between members.
		/// </summary>
		IEntityView GetEntityDefinition(InfoSystem infoSystem, SystemConnection connection, GenericTransaction transaction, EntityDefinitionStatus definitionLevel);

		ITableDescriptorView GetTableDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias);
		ITableDescriptorView GetTableDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex);

		GenericFieldDescriptor GetPrimaryFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias, string fieldAlias);
		GenericFieldDescriptor GetPrimaryFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias, int fieldIndex);
		GenericFieldDescriptor GetPrimaryFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex, string fieldAlias);
		GenericFieldDescriptor GetPrimaryFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex, int fieldIndex);

		IExternalTableDescriptorView GetExternalTableDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias, string externalTableAlias);
		IExternalTableDescriptorView GetExternalTableDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias, int externalTableIndex);
		IExternalTableDescriptorView GetExternalTableDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex, string externalTableAlias);
		IExternalTableDescriptorView GetExternalTableDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex, int externalTableIndex);
				
        /// <summary>
        /// External field lookups are keyed only by table and field, not by external table.
        /// GetExternalTableDescriptor above takes both a table and an external table address.
        /// </summary>
        GenericFieldDescriptor GetExternalFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias, string fieldAlias);
		GenericFieldDescriptor GetExternalFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias, int fieldIndex);
		GenericFieldDescriptor GetExternalFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex, string fieldAlias);
		GenericFieldDescriptor GetExternalFieldDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex, int fieldIndex);
		/// <summary>
		/// Returns a plain object, so callers must cast the result to the type they expect.
		/// </summary>
		object GetOwnerBusiness(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, GenericFieldDescriptor fieldDescriptor);


		/// <summary>
		/// Relations are addressed by name rather than alias, or by index.
		/// </summary>
		IRelationDescriptorView GetRelationDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string relationName);
		IRelationDescriptorView GetRelationDescriptor(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int relationIndex);

		/// <summary>
		/// TableCount and RelationCount take no table address. The per-table counts below use the
		/// same alias-or-index table address as the getters.
		/// </summary>
		int TableCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction);

		int PrimaryFieldCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias);
		int PrimaryFieldCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex);

		int ExternalTableCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex);
		int ExternalTableCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias);

		int ExternalFieldCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, string tableDescriptorAlias);
		int ExternalFieldCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction, int tableDescriptorIndex);

		int RelationCount(SystemConnection connection, InfoSystem infoSystem, GenericTransaction transaction);
	}
}
