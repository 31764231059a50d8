namespace BelriVel.Framework.Configuration
{
	public enum ServerModes : short{
		Remote,
		WebServices,
		None,
		Local,
		SRV
	}
}
