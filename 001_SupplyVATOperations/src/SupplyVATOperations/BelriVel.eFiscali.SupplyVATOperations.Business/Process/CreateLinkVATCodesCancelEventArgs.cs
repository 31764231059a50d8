namespace BelriVel.eFiscali.SupplyVATOperations.BS
{
	public class CreateLinkVATCodesCancelEventArgs : BelriVel.eFiscali.ObjectsLibrary.Elaborations.ElaborationCancelEventArgs
	{
		public CreateLinkVATCodesCancelEventArgs()
		{
		}
	}
}
