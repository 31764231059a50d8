namespace BelriVel.Framework.Menu
{
	/// <summary>
	/// Elenano delle operazioni che si possono voler eseguire quando si serializza o si rimuove un curto a executorcontroller.
	/// </summary>
	public enum UpdateOperation
	{
		/// <summary>
		/// Add new short
		/// </summary>
		Add = 0,
		
		/// <summary>
		/// Modify existing short 
		/// </summary>
		Update = 1,
		
		/// <summary>
		/// Remove existing short
		/// </summary>
		Delete=2,
		
		/// <summary>
		/// No operation required
		/// </summary>
		None = 3
	}
}
