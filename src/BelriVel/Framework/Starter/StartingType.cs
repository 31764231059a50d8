namespace BelriVel.Framework.Starter
{
	public enum StartingType
	{
		Default,
		RunCommad,

		// names of other framework versions
		Normal = Default,
		Command = RunCommad
	}
}
