/*
 * Contract for listing menu ids to convert, converting one menu into a MenuTree, and loading the
 * OldMenuTree for a given code.
 */
using System;
using System.Collections.Generic;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Menu;

namespace MenuConverter
{
    public interface IMenuTreeConverter
    {
        List<Guid> GetMenuToConvert(Connection connection, InfoSystem infoSystem);
        MenuTree Convert(Connection connection, InfoSystem infoSystem, Guid code);
		OldMenuTree GetOldMenuTree(Connection connection, InfoSystem infoSystem, Guid code);
	}
}
