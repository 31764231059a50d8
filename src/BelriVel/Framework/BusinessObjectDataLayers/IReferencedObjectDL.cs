/*
 * Data-layer check that runs on the given connection and transaction and returns true or false for
 * a business name and key.
 */
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.BusinessObjectDataLayers
{
	public interface IReferencedObjectDL
	{
		bool HasUsedObject(Connection connection, InfoSystem infoSysten, string businessName, BaseBusinessKey key, GenericTransaction trx);
	}
}
