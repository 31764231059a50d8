/*
 * Pairs a handler delegate with an argument type that adds no members to
 * ElaborationCancelEventArgs.
 */
namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public delegate void CreateLinkVATCodesCancelEventHandler(CreateLinkVATCodesCancelEventArgs args);

	public class CreateLinkVATCodesCancelEventArgs : BelriVel.eFiscali.ObjectsLibrary.Elaborations.ElaborationCancelEventArgs
	{
		public CreateLinkVATCodesCancelEventArgs()
		{
		}
	}
}
