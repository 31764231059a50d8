/*
 * Describes a collection of rows within a business object, split across four interfaces. The main
 * one gives access by index and by key; adds, removes and clears items; and links to the parent
 * row, the owning business and the table descriptor. The others cover external-business handling
 * and serialized state, the AlrilixDataTable behind the collection, and entity links plus an
 * obsolete Get.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.BusinessObjectDataLayers;
using BelriVel.Framework.BusinessStates;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjects
{
	/// <summary >GLO Candidate</summary>
	public interface IBaseElementRows : IEnumerable, IBaseElementRowsRemoting, IBaseElementRowsDataTable, IBaseElementRowsToRemove
	{
		IBaseElementItemRow Parent { get; }
		IBusinessObject AssociatedBusiness { get; set; }
		ITableDescriptorView AssociateTableDescriptor { get; }
		int Count { get; }
		IBaseElementItemRow this[int index] { get; }
		object NewItem();
		void Add(object item);
		void Remove(object item);
		IBaseElementItemRow Find(BaseBusinessKey key);
		void DeleteAllItems();
	}

	public interface IBaseElementRowsRemoting
	{

		BusinessState CurrentBusinessStateSerialized { get; }
		void CreateExternalBusinessRecursive(Connection connection, InfoSystem infoSystem, GenericTransaction trx);
		void ClearExternalBusinessRecursive();
		void ClearAssociatedObjectDown();
	}


	public interface IBaseElementRowsDataTable
	{
		AlrilixDataTable AssociatedDataTable { get; }
		object AddNewItemWithExestingRow(AlrilixDataRow row);
	}

	public interface IBaseElementRowsToRemove
	{
		Framework.BaseBusiness.EntityDefinition AssociatedEntity { get; set; }
		IEntityHost AssociatedEntityHost { get; set; }
		
		/// <summary>
		/// The Obsolete attribute has error set to false, so callers get a warning rather than a
		/// build error, and its message points them to the indexer.
		/// </summary>
		[Obsolete("Usare indexer", false)]
		IBaseElementItemRow Get(int index);
	}
}
