namespace BelriVel.Framework.SqlDom
{
	public enum OrderTypes
	{
		Asc,
		Desc,

		// names of other framework versions
		Ascending = Asc,
		Descending = Desc,
		ASC = Asc,
		DESC = Desc,
		NONE = Asc,	// no direction given: the SQL default, ascending
		Ascendent = Asc
	}
}
