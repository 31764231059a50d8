namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// fornisce informazioni sulle autorizzazioni di un vetoer e permette di modificarli in base alle autorizzazioni
    /// </summary>
    public interface IVetoerInfoEditor:IVetoerInfo
	{
		/// <summary>
		/// Permission methods grant or deny actions, while the action methods below change which
		/// actions exist.
		/// </summary>
		void AllowPermission(string action);
		void AllowPermissions(string[] actions);
		void DenyPermission(string action);
		void DenyAllPermission();

		void AddAction(string action);
		void AddActions(string[] actions);
		void RemoveAction(string action);
		void RemoveAllAction();
	}
}
