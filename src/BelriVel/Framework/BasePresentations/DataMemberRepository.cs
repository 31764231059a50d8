using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.BasePresentations
{
	/// <summary>
	/// Repository containing dataMember node name of an entity. The node name can be the table name or the relation name
	/// </summary>
	public class DataMemberRepository
	{
		/// <summary>
		/// Collection containing di table names of an entity
		/// </summary>
		public ReadOnlyCollection<string> DataMemberCo
		{
			get { return dataMemberCollection.AsReadOnly(); }
		}

		/// <summary>
		/// Load the table name from an entity definition in the table
		/// </summary>
		/// <param name="entity"></param>
		public void Load(EntityDefinition entity)
		{
			LoadDataMemberPaths(string.Empty, entity.Relations);
		}

		private void LoadDataMemberPaths(string parentTable, RelationDescriptorList relations)
		{
			string nodeName;
			foreach (RelationDescriptor item in relations)
			{
				if (parentTable.Length > 0)
				{
					// the node name is table name of parent table followed by child table name separated by a dot, because it could exist two or more child tables with the same name
					nodeName = parentTable + "." + item.ChildTable.Alias;
				}
				else
				{
					nodeName = item.ChildTable.Alias;
				}

				if (!dataMemberCollection.Contains(nodeName))
				{
					dataMemberCollection.Add(nodeName);
					LoadDataMemberPaths(nodeName, item.ChildTable.ChildRelations);
				}
			}
		}

		/// <summary>
		/// Repository containing name of tables composing a selection tree
		/// </summary>
		readonly List<string> dataMemberCollection = new List<string>();
	}
}
