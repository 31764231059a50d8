/*
 * Field-level hooks on a property cache for validating, validated, field state and value lookup.
 * There is one hook for each DelegateFieldAttributes value, and ContainsDelegateField takes that
 * value with a field alias.
 */
using BelriVel.Framework.BaseBusiness;
using BelriVel.Framework.Exceptions;

namespace BelriVel.Framework.BusinessObjects
{
	public interface IDelegateFieldCache : IPropertiesCache
	{
		void CustomValidatedField(string alias, object value);
		void CustomValidatingField(string alias, object value);

		FieldStates GetFieldState(string fieldAlias);

		object CustomGetFieldValue(string fieldAlias, object value);

		bool ContainsDelegateField(DelegateFieldAttributes mappingAttributes, string fieldAlias);
	}
}
