/*
 * Declares a keyed read that returns one row of the named table, loaded to the given
 * deserialization level.
 */
using BelriVel.Framework.Connections;
using BelriVel.Framework.DataProvider;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Specializer;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.DeserializationLevels;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Divisa;

namespace BelriVel.Framework.BaseBusiness
{
	
	public interface IQuery
	{
		/// <summary>
		/// infoDivisa is out, so each implementation must set it as well as returning the row.
		/// </summary>
		AlrilixDataRow QueryByKeys(Connection connection, InfoSystem infoSystem, out InfoDivisa infoDivisa, string tableAlias, BaseBusinessKey key, DeserializationLevel dLevel, BaseSpecializer specializer, GenericTransaction transaction, ref WarningMessageLogList warningToIngore);
	}
}
