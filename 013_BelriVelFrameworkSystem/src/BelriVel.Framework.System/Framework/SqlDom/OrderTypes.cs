namespace BelriVel.Framework.SqlDom
{
	public enum OrderTypes
	{
		Asc,
		Desc
	}
}
