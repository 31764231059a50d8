/*
 * Contract for listing preferred-group ids to convert and converting one of them into a
 * PreferredGroup.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;

namespace MenuConverter
{
	public interface IPreferredConverter
	{
		List<Guid> GetPreferredToConvert(Connection connection, InfoSystem infoSystem);
		PreferredGroup Convert(Connection connection, InfoSystem infoSystem, Guid code);
	}
}
