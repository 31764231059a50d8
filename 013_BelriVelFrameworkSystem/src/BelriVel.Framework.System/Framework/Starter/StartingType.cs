namespace BelriVel.Framework.Starter
{
	public enum StartingType
	{
		Default,
		RunCommad
	}
}
