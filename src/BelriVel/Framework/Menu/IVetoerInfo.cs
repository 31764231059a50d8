namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// fornisce informazioni sulle autorizzazioni di un vetoer
    /// </summary>
    public interface IVetoerInfo
	{
		/// <summary>
		/// Can and Exist take an action name, like those returned by GetAllAction.
		/// </summary>
		bool Can(string action);
		bool Exist(string action);
		string[] GetAllAction();
		string[] GetAllPermission();
	}
}
