/*
 * Maps string ids to behavior values under a base id. Defaults can be set, optionally inherited
 * from another base id and element, then read, overridden or tested for null.
 */
namespace BelriVel.Framework.Behaviors
{
	public interface IActionMapper
	{
		string BaseId { get; }

		object GetValue(string id);

		object GetValue(string id, object defaultValue);

		void SetDefault(string id, object defaultValue);

		void SetDefault(string id, object defaultValue, bool inherit, string inheritBaseId, string inheritElementId);

		void SetValue(string id, object value);

		BehaviorElement GetElement(string id);

		bool GetIsNull(string elementId);
	}
}
