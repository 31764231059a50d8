/*
 * A node of a boolean expression tree. Each instance joins a left clause and an optional right
 * clause with a LogicalOperators value, and either side may itself be a CompositionClause. The
 * public constructors map the narrower UnaryLogicalOperators and BinaryLogicalOperators onto
 * LogicalOperators. The array constructors turn parallel field and value lists into a right-nested
 * chain of equality comparisons through ComposeClause, then adopt the top node's children as their
 * own.
 */
namespace BelriVel.Framework.SqlDom {
    using System;

    [Serializable]
    public class CompositionClause : GenericClause {
        #region Member variables.....

        private LogicalOperators logicalOperatorInstance;
        private GenericClause leftClauseInstance;
        /// <summary>
        /// Null for the NOT form and for an array chain built from a single value.
        /// </summary>
        private GenericClause rightClauseInstance;

        #endregion ...member variables

        #region Constructors.....

        /// <summary>
        /// Prevent using the default constructor.
        /// </summary>
        private CompositionClause() {
        }

        /// <summary>
        /// Builds a NOT node. The operand goes on the left, LogicalOperators.Not is stored, and
        /// there is no right clause.
        /// </summary>
        public CompositionClause(GenericClause clause, UnaryLogicalOperators unaryLogicalOperator) {
            this.leftClauseInstance = clause;
            this.logicalOperatorInstance = LogicalOperators.Not;
            this.rightClauseInstance = null;
        }

        public CompositionClause(GenericClause leftClause, BinaryLogicalOperators binaryLogicalOperator, GenericClause rightClause) {
            this.leftClauseInstance = leftClause;
            this.rightClauseInstance = rightClause;
            // Each binary operator maps to the LogicalOperators member of the same name.
            switch (binaryLogicalOperator) {
                case BinaryLogicalOperators.And:
                    this.logicalOperatorInstance = LogicalOperators.And;
                    break;
                case BinaryLogicalOperators.AndNot:
                    this.logicalOperatorInstance = LogicalOperators.AndNot;
                    break;
                case BinaryLogicalOperators.Or:
                    this.logicalOperatorInstance = LogicalOperators.Or;
                    break;
                case BinaryLogicalOperators.OrNot:
                    this.logicalOperatorInstance = LogicalOperators.OrNot;
                    break;
            }
        }

        public CompositionClause(BinaryLogicalOperators binaryLogicalOperator, string leftTable, string[] leftFields, object[] values) {
            LogicalOperators logicalOperator = LogicalOperators.And;
            switch (binaryLogicalOperator) {
                case BinaryLogicalOperators.And:
                    logicalOperator = LogicalOperators.And;
                    break;
                case BinaryLogicalOperators.AndNot:
                    logicalOperator = LogicalOperators.AndNot;
                    break;
                case BinaryLogicalOperators.Or:
                    logicalOperator = LogicalOperators.Or;
                    break;
                case BinaryLogicalOperators.OrNot:
                    logicalOperator = LogicalOperators.OrNot;
                    break;
            }
            // Example with fields A, B, C, values 1, 2, 3 and And: the result is A=1 And (B=2 And
            // C=3).
            GenericClause tempComposition = this.ComposeClause(logicalOperator, leftTable, leftFields, values, 0);

            // With two or more values the top node is a composition, and this object copies its
            // children and operator so that it becomes that node. With one value the single
            // comparison sits on the left, the right stays null, and the operator is still stored.
            if(tempComposition is CompositionClause) {
                this.leftClauseInstance = ((CompositionClause)tempComposition).leftClauseInstance;
                this.rightClauseInstance = ((CompositionClause)tempComposition).rightClauseInstance;
                this.logicalOperatorInstance = logicalOperator;
            } else {
                this.leftClauseInstance = tempComposition;
                this.logicalOperatorInstance = logicalOperator;
                this.rightClauseInstance = null;
            }
        }

        public CompositionClause(BinaryLogicalOperators binaryLogicalOperator, Descriptors.IBaseElementDescriptor leftElement, Descriptors.IBaseField[] leftFields, object[] values)
            : this(binaryLogicalOperator, leftElement, null, leftFields, values) {
        }

        /// <summary>
        /// The table comes from the alias if one is given, otherwise from the element name. Field
        /// names come from GetFieldsName when an element is given and from GetFieldsAlias when it
        /// is null; the string constructor then does the rest.
        /// </summary>
        public CompositionClause(BinaryLogicalOperators binaryLogicalOperator, Descriptors.IBaseElementDescriptor leftElement, string leftElementAlias, Descriptors.IBaseField[] leftFields, object[] values)
            : this(binaryLogicalOperator, leftElementAlias ?? SqlDomUtilitiesBase.GetElementName(leftElement), leftElement != null ? SqlDomUtilitiesBase.GetFieldsName(leftFields) : SqlDomUtilitiesBase.GetFieldsAlias(leftFields), values) {
        }

        #endregion ...constructors

        #region Private.....

        /// <summary>
        /// Recurses once per value, and the values array drives the length. Extra fields go unused,
        /// while fewer fields than values throws IndexOutOfRangeException. An empty values array
        /// also throws, because index 0 is read, and a null one throws NullReferenceException. The
        /// last value becomes a bare comparison, which ends the recursion.
        /// </summary>
        private GenericClause ComposeClause(LogicalOperators logicalOperator, string leftTable, string[] leftFields, object[] values, int index) {
            if(index >= (values.Length - 1)) {
                return new CompareToValueClause(leftTable, leftFields[index], CompareOperators.EqualTo, values[index]);
            }
            // Uses the private parameterless constructor and sets the fields directly, bypassing
            // the operator mapping in the public constructors.
            var clause = new CompositionClause {
                                            leftClauseInstance = new CompareToValueClause(leftTable, leftFields[index], CompareOperators.EqualTo, values[index]),
                                            rightClauseInstance = this.ComposeClause(logicalOperator, leftTable, leftFields, values, index + 1),
                                            logicalOperatorInstance = logicalOperator
                                        };

            return clause;
        }
        #endregion ...private

        #region Accessors.....

        public LogicalOperators LogicalOperator {
            get { return logicalOperatorInstance; }
        }

        /// <summary>
        /// The operand for NOT; otherwise the first comparison or subtree.
        /// </summary>
        public GenericClause LeftClause {
            get { return leftClauseInstance; }
        }

        public GenericClause RightClause {
            get { return rightClauseInstance; }
        }

        #endregion ...accessors
    }
}
