namespace BelriVel.Framework.Configuration
{
	/// <summary>
	/// None is last, so default(RemotingObjectTypes) is CAO.
	/// </summary>
	public enum RemotingObjectTypes{
		/// <summary>
		/// ClientActivated = CAO
		/// </summary>
		CAO,
		/// <summary>
		/// WellKnown = WKO
		/// </summary>
		WKO,
		/// <summary>
		/// None
		/// </summary>
		None
	}
}
