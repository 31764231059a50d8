/*
 * Converts a value for a field located either by alias or by index.
 */
namespace BelriVel.Framework.DataProvider
{
	internal interface IProvidesFieldType
	{
		object CustomTypeConverter(object value, string alias);
		object CustomTypeConverter(object value, int index);
	}
}
