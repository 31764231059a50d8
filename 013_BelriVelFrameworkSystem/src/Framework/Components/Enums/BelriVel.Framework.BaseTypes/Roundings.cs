namespace BelriVel.Framework.BaseTypes
{
	public enum Roundings
	{
		Math,
		Ceiling,
		Floor,
		Upper = Ceiling,
		Lower = Floor
	}
}
