/*
 * Builds the conditions of a cooperative statement one at a time. Each Add method takes the
 * BinaryLogicalOperators value that joins the new condition to the earlier ones, and names a field
 * by its CooperativeNodeBase plus GenericFieldDescriptor. A comparison's right side can be another
 * node's field, a literal value, a named parameter or an environment variable. The other methods
 * cover null tests, a between range, and an IN list given as values or as a nested
 * SelectStatement.
 */
using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Environment;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.Business.CooperativeStatement
{
	public interface ICooperativeClauseList
	{
		void AddCompareToField(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator,CooperativeNodeBase rightNode, GenericFieldDescriptor rightField);
		void AddCompareToValue(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator, object value);
		void AddCompareToParameter(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator, string parameterName);
		void AddCompareToVariable(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable);

		void AddIsNullField(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field);
		void AddIsNotNullField(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field);
		void AddBetween(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field, object minValue, object maxValue);
		void AddIn(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field, object[] values);
		void AddIn(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field, SelectStatement selectStatement);
	}
}
