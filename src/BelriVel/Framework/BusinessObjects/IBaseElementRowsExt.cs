/*
 * Gathers the interfaces a business item collection exposes and adds the creation of a new item of
 * a chosen type.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace BelriVel.Framework.BusinessObjects
{
	public interface IBaseElementRowsExt:
		IBaseElementRows,
		IEnumerable,
		IBaseElementRowsRemoting,
		IBaseElementRowsDataTable,
		IBaseElementRowsToRemove,
		IProvidesValidate
	{
		BaseItemObject NewItem(Type itemType);
	}
}
