namespace BelriVel.Framework.Business.CooperativeStatement
{
    using System;

    using BelriVel.Framework.BusinessDescriptors;
    using BelriVel.Framework.Business.SqlDom;
    using BelriVel.Framework.Environment;
    using BelriVel.Framework.SqlDom;

    /// <summary>
    /// Estensione a <see cref="ClauseListDescriptor"/> per il trattamento delle cooperative statement.
    /// </summary>
    public sealed class CooperativeClauseList : ClauseListDescriptor, ICooperativeClauseList
    {
        #region ICooperativeClauseList Members

        /// <summary>
        /// Aggiunta di due campi chiave esterna nella espressione di confronto
        /// </summary>
        /// <param name="logicalOperator">Tipo di operatore logico</param>
        /// <param name="leftNode">L'elemento di sinistra</param>
        /// <param name="leftField">Il campo di sinistra</param>
        /// <param name="compareOperator">Operatore di comparazione</param>
        /// <param name="rightNode">L'elemento di destra</param>
        /// <param name="rightField">Il campo di destra</param>
        public void AddCompareToField(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator, CooperativeNodeBase rightNode, GenericFieldDescriptor rightField)
        {
            // The table argument is null because the node turns the field into an alias that
            // stands for the field reference. Both leftNode and rightNode must be non-null, or the
            // call throws NullReferenceException before anything is added.
            this.AddCompareToField(logicalOperator, null, leftNode.GenerateFieldAlias(leftField), compareOperator, null, rightNode.GenerateFieldAlias(rightField));
        }

        /// <summary>
        /// Aggiunta di espressione di comparazione tra un campo e un valore
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico</param>
        /// <param name="leftNode">L'elemento sx.</param>
        /// <param name="leftField">Il campo di sinistra.</param>
        /// <param name="compareOperator">Operatore di compare.</param>
        /// <param name="value">Il valore.</param>
        public void AddCompareToValue(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator, object value)
        {
            // Same pattern as the field comparison. Only the left side is bound to a node. The
            // value is handed to the base overload unchanged.
            this.AddCompareToValue(logicalOperator, null, leftNode.GenerateFieldAlias(leftField), compareOperator, value);
        }

        /// <summary>
        /// Aggiunta di espressione di comparazione tra un campo e un parametro.
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico</param>
        /// <param name="leftNode">L'elemento di sinistra.</param>
        /// <param name="leftField">Il campo di sinistra.</param>
        /// <param name="compareOperator">Operatore di compare.</param>
        /// <param name="parameterName">Il nome del parametro.</param>
        public void AddCompareToParameter(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator, String parameterName)
        {
            // The parameter name is forwarded as given. Only the field side goes through the
            // node's alias, with the table argument left null.
            this.AddCompareToParameter(logicalOperator, null, leftNode.GenerateFieldAlias(leftField), compareOperator, parameterName);
        }

        /// <summary>
        /// Aggiunta di espressione di comparazione tra un campo  environment.
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico.</param>
        /// <param name="leftNode">L'elemento di sinistra</param>
        /// <param name="leftField">Il campo di sinistra.</param>
        /// <param name="compareOperator">Operatore di compare.</param>
        /// <param name="environmentVariable">La variabile di environment </param>
        public void AddCompareToVariable(BinaryLogicalOperators logicalOperator, CooperativeNodeBase leftNode, GenericFieldDescriptor leftField, CompareOperators compareOperator, EnvironmentGroupVariable environmentVariable)
        {
            // The environment variable is forwarded as given. A null node throws before the clause
            // is added.
            this.AddCompareToVariable(logicalOperator, null, leftNode.GenerateFieldAlias(leftField), compareOperator, environmentVariable);
        }

      

        /// <summary>
        /// Aggiunta di espressione di is null.
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico</param>
        /// <param name="node">L'elemento </param>
        /// <param name="field">Il campo di sinistra.</param>
        public void AddIsNullField(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // The table slot is null because the node-built alias carries the whole field
            // reference.
            this.AddIsNullField(logicalOperator, null, node.GenerateFieldAlias(field));
        }

        /// <summary>
        /// Aggiunta di espressione di is not null.
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico</param>
        /// <param name="node">L'elemento </param>
        /// <param name="field">Il campo di sinistra.</param>
        public void AddIsNotNullField(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field)
        {
            // Mirrors AddIsNullField. Only the null test differs.
            this.AddIsNotNullField(logicalOperator, null, node.GenerateFieldAlias(field));
        }

        /// <summary>
        /// Aggiunta di espressione between.
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico</param>
        /// <param name="node">L'elemento </param>
        /// <param name="field">Il campo.</param>
        /// <param name="minValue">Il valore minimo</param>
        /// <param name="maxValue">Il valore massimo</param>
        public void AddBetween(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field, object minValue, object maxValue)
        {
            // The bounds are forwarded in min, max order and are not checked here, so a swapped
            // pair reaches the base list as is.
            this.AddBetween(logicalOperator, null, node.GenerateFieldAlias(field), minValue, maxValue);
        }

        /// <summary>
        /// Aggiunta di espressione in per valori.
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico</param>
        /// <param name="node">L'elemento </param>
        /// <param name="field">Il campo.</param>
        /// <param name="values">I valori.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field, object[] values)
        {
           // The values array is passed through unchanged. Nothing here checks for an empty or
           // null array.
           this.AddIn(logicalOperator, null, node.GenerateFieldAlias(field), values);
        }

        /// <summary>
        /// Aggiunta di espressione '<c>in</c>' per subquery
        /// </summary>
        /// <param name="logicalOperator">Tipo dell' operatore logico</param>
        /// <param name="node">The node.</param>
        /// <param name="field">Il campo.</param>
        /// <param name="selectStatement">The select statement.</param>
        public void AddIn(BinaryLogicalOperators logicalOperator, CooperativeNodeBase node, GenericFieldDescriptor field, SelectStatement selectStatement)
        {
            // The subquery is passed through unchanged. Only the outer field is resolved through
            // the node.
            this.AddIn(logicalOperator, null, node.GenerateFieldAlias(field), selectStatement);
        }
        
        #endregion
    }
}
