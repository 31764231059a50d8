/*
 * Host of detached objects that can reattach or remove them.
 */
namespace BelriVel.Framework.BusinessObjects
{
	public interface IDetachableObjectsHost
	{
		void AttachDetached();
		void RemoveDetached();
	}
}
