using BelriVel.Framework.BusinessObjects;

namespace BelriVel.Framework.BaseBusinessStateFull
{
	/// <summary>
	/// Permette all'entity provider di aggiungere i clone se sono di tipo stateobject
	/// </summary>
	public interface IProvideSetDataFrom
	{
		/// <summary>
		/// The source is typed as IBusinessObject, not as a concrete state-object type.
		/// </summary>
		void SetDataFrom(IBusinessObject bs);
	}
}
