/*
 * A virtual column that produces its own field descriptor on request.
 */
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.QueryBuilder;
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.Framework.Business.VirtualTable
{
	public interface IAlrilixVirtualColumn
	{
		GenericFieldDescriptor CreateFieldDescriptor();
	}
}
