/*
 * Combines the business object contract with the stateful CRUD, validation, decoding, query and
 * entity interfaces, current and obsolete, into one type. It redeclares CheckExists, which
 * IBusinessObject already declares.
 */
using BelriVel.Framework.BaseBusinessStateFull;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.BusinessObjects
{
	public interface IBusinessObjectPlus : IBusinessObject, IReferencedObject, IDetachableObjectsHost,
		IBSPropertiesEventsEntityQueryCRUD, IBSPropertiesEventsEntityQuery, IEntityQuery, IEntityHost, IQueryBusiness, IQueryBusinessObsolete,
		IBusinessStateFullProperties, IBusinessStateFullEvents, IBusinessStateFullEventsObsolete, ICRUDStateFull, ICRUDStateFullObsolete,
		IValidatorStateFull, IValidatorStateFullObsolete, IDecodStateFull, IDecodStateFullObsolete, IPropertiesCache,
		ISupportDeserializationLevel, IBusinessObjectObsolete
	{
		bool CheckExists(BaseBusinessKey key);
	}
}
