/*
 * Converts values between standard and specialized form, per element and field alias.
 */
namespace BelriVel.Framework.BusinessObjects
{
	public interface IFieldsSpecializer
	{
		object ConvertToStandardValue(string elementAlias, string fieldAlias, object value);
		object ConvertToSpecializedValue(string elementAlias, string fieldAlias, object value);
		bool IsSpecializedField(string elementAlias, string fieldAlias);
	}
}
