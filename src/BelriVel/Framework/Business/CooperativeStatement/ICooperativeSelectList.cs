/*
 * Builds the select list of a cooperative statement one entry at a time, each tied to the
 * CooperativeNodeBase it reads from. Aggregates and IsNull accept either a field descriptor or an
 * already built SelectListElement, so they can wrap other select expressions. Most kinds of entry
 * come as a pair of overloads, one with an alias and one without.
 */
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Business.CooperativeStatement
{
	public interface ICooperativeSelectList
	{
		void AddField(CooperativeNodeBase node, GenericFieldDescriptor field, string alias);
		void AddField(CooperativeNodeBase node, GenericFieldDescriptor field);
		/// <summary>
		/// Adds every field of the node as one entry, and has no alias overload.
		/// </summary>
		void AddAllField(CooperativeNodeBase node);

		void AddCount(CooperativeNodeBase node, GenericFieldDescriptor field, string alias);
		void AddCount(CooperativeNodeBase node, GenericFieldDescriptor field);
		/// <summary>
		/// Count entry given only a node and an alias, with no field or element.
		/// </summary>
		void AddCount(CooperativeNodeBase node, string alias);
		void AddCount(CooperativeNodeBase node, SelectListElement selectListElement, string alias);
		void AddCount(CooperativeNodeBase node, SelectListElement selectListElement);
		
		void AddMax(CooperativeNodeBase node, GenericFieldDescriptor field, string alias);
		void AddMax(CooperativeNodeBase node, GenericFieldDescriptor field);
		void AddMax(CooperativeNodeBase node, SelectListElement selectListElement, string alias);
		void AddMax(CooperativeNodeBase node, SelectListElement selectListElement);
		
		void AddMin(CooperativeNodeBase node, GenericFieldDescriptor field, string alias);
		void AddMin(CooperativeNodeBase node, GenericFieldDescriptor field);
		void AddMin(CooperativeNodeBase node, SelectListElement selectListElement, string alias);
		void AddMin(CooperativeNodeBase node, SelectListElement selectListElement);
		
		void AddAvg(CooperativeNodeBase node, GenericFieldDescriptor field, string alias);
		void AddAvg(CooperativeNodeBase node, GenericFieldDescriptor field);
		void AddAvg(CooperativeNodeBase node, SelectListElement selectListElement, string alias);
		void AddAvg(CooperativeNodeBase node, SelectListElement selectListElement);

		void AddSum(CooperativeNodeBase node, GenericFieldDescriptor field, string alias);
		void AddSum(CooperativeNodeBase node, GenericFieldDescriptor field);
		void AddSum(CooperativeNodeBase node, SelectListElement selectListElement, string alias);
		void AddSum(CooperativeNodeBase node, SelectListElement selectListElement);

		/// <summary>
		/// IsNull entries carry the value to use in place of a null.
		/// </summary>
		void AddIsNull(CooperativeNodeBase node, GenericFieldDescriptor field, object defaultValue, string alias);
		void AddIsNull(CooperativeNodeBase node, GenericFieldDescriptor field, object defaultValue);
		void AddIsNull(CooperativeNodeBase node, SelectListElement selectListElement, object defaultValue, string alias);
		void AddIsNull(CooperativeNodeBase node, SelectListElement selectListElement, object defaultValue);
		void AddValue(CooperativeNodeBase node, object value, string alias);
		/// <summary>
		/// Takes raw text rather than a field descriptor or value; like AddValue, it exists only
		/// with an alias.
		/// </summary>
		void AddUnChecked(CooperativeNodeBase node, string text, string alias);

		/// <summary>
		/// Embeds a whole SelectStatement as a single entry of the list.
		/// </summary>
		void AddNestedSelect(CooperativeNodeBase node, SelectStatement nestedSelect, string alias);
		void AddNestedSelect(CooperativeNodeBase node, SelectStatement nestedSelect);
	}
}
