/*
 * Collects group-by entries, each a field of a cooperative node.
 */
using BelriVel.Framework.BusinessDescriptors;

namespace BelriVel.Framework.Business.CooperativeStatement
{
	public interface ICooperativeGroupByList
	{
		void AddElement(CooperativeNodeBase node, GenericFieldDescriptor field);
	}
}
