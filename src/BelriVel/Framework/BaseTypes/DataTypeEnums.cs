/*
 * Names what a decimal setting depends on: document, company or none.
 */
namespace BelriVel.Framework.BaseTypes
{
	public enum DecimalDepending
	{
		Document,
		Company,
		None
	}
}
