namespace BelriVel.Framework.Menu
{
    /// <summary>
    /// fornisce informazioni tramite un vetoer ad un controllo
    /// </summary>
    public interface ProvideVetoerInfo
	{
		/// <summary>
		/// Read-only source of authorization data for the control.
		/// </summary>
		VetoerInfo Vetoer
		{ get; }
	}
}
