/*
 * Reports an element's item type and creates a new item.
 */
using System;
using BelriVel.Framework.BusinessObjectDataLayers;

namespace BelriVel.Framework.BusinessObjects
{
	public interface IBaseElement
	{
		Type ItemType { get; }
		object NewItem();
	}
}
