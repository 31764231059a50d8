using BelriVel.Framework.Descriptors;

namespace BelriVel.Framework.BusinessDescriptors
{
	/// <summary>
	/// Descrittore di base di una tabella (dell'entità o esterna): un elemento con nome fisico, alias e posizione.
	/// </summary>
	public interface IBaseTableDescriptor : IBaseElementDescriptor
	{
	}
}
