/*
 * Names how database object names are treated: case-insensitive, case-sensitive, upper or lower.
 */
namespace BelriVel.Framework.Configuration
{
	public enum DataBaseObjectCaseSense
	{
		CaseInSensitive,
		CaseSensitive,
		UpperCase,
		LowerCase		
	}
}
