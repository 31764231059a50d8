/*
 * Exposes a view of an entity definition: type and namespace naming, the database name and owner
 * to use, tables, master table, relations, currency field, and its connection and system
 * instances. Most members are read-only.
 */
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Connections;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.Framework.BaseBusiness
{
	public interface IEntityView
	{
		// information
		int Generation { get;}

		string BaseBusiness { get; }


		bool UseDataBaseName { get; }
		bool UseDatabaseOwner { get;}

		string DataBaseNameToUse { get;}
		string DataBaseOwnerToUse { get;}


		string BaseName { get; set; }
		string BaseNamespace { get; set; }
		string EntityName { get;}
		/// <summary>
		/// Returns another IEntityView, so definitions can be walked up a chain of base entities.
		/// </summary>
		IEntityView BaseEntity { get;}
		string LanguageResourceName { get; set; }
		string LanguageAssemblyName { get; set; }
		
		string BusinessName { get;}
		string DataLayerName { get;}
		string DataSetName { get;}

		//Description
		string Description { get; set; }
		string DescriptionID { get; set; }
		bool StaticData { get; set; }
		
		//tabelle
		TableDescriptorList Tables { get; }
		ITableDescriptorView MasterTable { get; }
		RelationDescriptorList Relations { get; }

		//misc
		GenericFieldDescriptor DocumentCurrencyField { get; set; }
      
		Connection ConnectionInstance { get; }
		InfoSystem InfoSystemInstance { get; }

		EntityDefinition ExtensionDefinition { get; set; }
		DeserializationLevel ViewLevel { get;}
      ModuleExpression Module { get; set; }

	}
}
