/*
 * Exposes the EntityDefinition of the object that implements it.
 */
using BelriVel.Framework.BaseBusiness;

namespace BelriVel.Framework.BusinessObjects
{
	public interface IEntityHost
	{
		EntityDefinition DefinitionEntity { get; }
	}
}
