namespace BelriVel.Framework.BusinessDescriptors
{
	public enum TrimTypes : short
	{
		None = 0,
		Trim = 1,
		TrimStart = 2,
		TrimEnd = 3
	}
}
