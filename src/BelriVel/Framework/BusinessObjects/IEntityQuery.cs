using BelriVel.Framework.BaseBusinessStateFull;

namespace BelriVel.Framework.BusinessObjects
{
	/// <summary>
	/// Business che espone la definizione dell'entità e le interrogazioni.
	/// </summary>
	public interface IEntityQuery : IEntityHost, IQueryBusiness
	{
	}

	/// <summary>
	/// Facciata di un business statefull: proprietà, eventi, entità e interrogazioni.
	/// </summary>
	public interface IBSPropertiesEventsEntityQuery : IBusinessStateFullProperties, IBusinessStateFullEvents, IEntityQuery
	{
	}

	/// <summary>
	/// Facciata di un business statefull con le operazioni CRUD.
	/// </summary>
	public interface IBSPropertiesEventsEntityQueryCRUD : IBSPropertiesEventsEntityQuery, ICRUDStateFull
	{
	}
}
