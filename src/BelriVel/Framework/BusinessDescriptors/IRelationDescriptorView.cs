using System;
using System.Collections.Generic;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.BusinessDescriptors
{
	/// <summary>
	/// Un bind pu avere da 0 campi in su a destra. La cardinalit si riferisce
	/// al numero di campi del child.
	/// </summary>
	public enum RelationCardinality
	{
		/// <summary>
		/// non esiste il figlio relativo (il numero di campi  0)
		/// </summary>
		Optional,
		/// <summary>
		/// Esiste un solo figlio relativo (il numero di campi  1)
		/// </summary>
		One,
		/// <summary>
		/// Esistono pi figli relativi (il numero di campi  superiore a 1).
		/// Questo succede ad esempio in cld in cui  relazionata con tutte le altre
		/// tabelle perch PrefixCode di tutte le tabelle secondarie deve corrispondere a quello di cld.
		/// </summary>
		Many
	}
	/// <summary>
	/// Relates a parent and a child table through parent-to-child bind pairs.
	/// </summary>
	public interface IRelationDescriptorView
	{
		ITableDescriptorView ParentTable { get; set; }
		ITableDescriptorView ChildTable { get; set; }
		FieldDescriptorList ParentFields { get; set; }
		FieldDescriptorList ChildFields { get; set; }
		/// <summary>
		/// Name has no setter, unlike Description.
		/// </summary>
		string Name { get; }
		string Description { get; set; }
		RelationsType Type { get; set; }
		/// <summary>
		/// The property is get-only. Change binds through AddBind and RemoveBind or by editing the
		/// dictionary's contents.
		/// </summary>
		Dictionary<string, string> Binds { get; }
		/// <summary>
		/// Indica se la collection deve essere serializzate anche se vuota !
		/// </summary>
		bool SerializeIfEmpty { get; set; }
		/// <summary>
		/// Per RelationCardinality, this follows from the number of child fields: none gives
		/// Optional, one gives One, two gives Many.
		/// </summary>
		RelationCardinality Cardinality { get; }
		void AddBind(string parentKey, string childKey);
		void RemoveBind(string parentKey, string childKey);
	}
}
