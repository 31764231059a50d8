/*
 * Contract for listing leaf ids to convert and converting one leaf, optionally from data already
 * attached to a menu element.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;

namespace MenuConverter
{
	public interface ILeafConverter
	{
		List<Guid> GetAllLeafList(Connection connection, InfoSystem infoSystem);
		MenuLeafElement Convert(Connection connection, InfoSystem infoSystem, Guid code, MenuLeafData data);
	}
}
