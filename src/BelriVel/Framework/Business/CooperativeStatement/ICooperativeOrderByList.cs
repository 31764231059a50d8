/*
 * Collects order-by entries as node and field pairs; one overload also takes an OrderTypes.
 */
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Business.CooperativeStatement
{
	public interface ICooperativeOrderByList
	{
		void AddElement(CooperativeNodeBase node, GenericFieldDescriptor field, OrderTypes orderType);
		void AddElement(CooperativeNodeBase node, GenericFieldDescriptor field);
	}
}
