/*
 * None is zero, so an unset provider reads as None.
 */
namespace BelriVel.Framework.Configuration
{
	public enum OleDBProvider
	{
		None,
		SQLOleDb,
		ORACLEOleDb,
		DB2OleDb,
        SQLNCLI1,
		OTHEROleDb
	}
}
