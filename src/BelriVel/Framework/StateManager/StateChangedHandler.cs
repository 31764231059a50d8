namespace BelriVel.Framework.StateManager
{
	/// <summary>
	/// Delegato comunicazioni cambio di stato.
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void StateChangedHandler(object sender, StateChangedEventArgs e);
}
