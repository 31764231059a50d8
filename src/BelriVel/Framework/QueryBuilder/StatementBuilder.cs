/*
 * Turns a Query into a SQL DOM select statement, together with a QueryResultInfoFields that
 * records each result column and the aliases used. Build fills the statement in a fixed order: the
 * FROM list first, walking the element tree so every table gets its alias, then the select list,
 * the WHERE clauses and the ORDER BY list, all of which name columns by those aliases. Clauses are
 * flattened into a token list of NOT, brackets, clause elements and AND/OR, then parsed
 * recursively into nested clause lists. An IN clause builds its subquery with a fresh builder.
 */
using System;
using System.Collections;

using BelriVel.Framework.DataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.QueryBuilder
{
    /// <summary>
    /// <para>
    /// Classe che costruisce lo statement SQL Dom relativo a una query.
    /// </para>
    /// </summary>
    public class StatementBuilder
    {
        /// <summary>
        /// The tokens are held as object, so the parser compares them by reference, and a clause
        /// element in the token list can never match one of them.
        /// </summary>
        private object openBracket = "{";

        private object closeBracket = "}";

        private object andOperator = "AND";

        private object orOperator = "OR";

        private object notOperator = "NOT";

        private const string PARAMETER = "par_";

        /// <summary>
        /// Costrutore della classe.
        /// </summary>
        public StatementBuilder()
        {
        }

        #region Build Members

        /// <summary>
        /// Costruisce l'SQL dom relativo alla query indicata.
        /// </summary>
        /// <param name="query">Query da trasformare.</param>
        /// <param name="statement">Statement SQL Dom relativo alla query indicata.</param>
        /// <param name="info">Informazioni relative allo statement creato.</param>
        public void Build(Query query, out SelectStatement statement, out QueryResultInfoFields info)
        {
            // Top-level queries pass -1 as baseIndex.
            Build(query, out statement, out info, -1);
        }

        /// <summary>
        /// Costruisce l'SQL dom relativo alla query indicata.
        /// </summary>
        /// <param name="query">Query da trasformare.</param>
        /// <param name="statement">Statement SQL Dom relativo alla query indicata.</param>
        /// <param name="info">Informazioni relative allo statement creato.</param>
        /// <param name="baseIndex">Valore numerico utilizzato per trovare le variabili all'interno delle query precedenti. Viene incrementato per ogni query e sotto query all'inteno del <see cref="ClauseList"/>.</param>
        internal void Build(Query query, out SelectStatement statement, out QueryResultInfoFields info, int baseIndex)
        {
            if (query.Distinct)
            {
                statement = new SelectTypedStatement(true);
            }
            else
            {
                statement = new SelectTypedStatement();
            }

            info = new QueryResultInfoFields();

            // This step must run first. AddInfoField names each field by its table's alias, and
            // GetIdentifier throws if that alias is not yet assigned; running this step first also
            // numbers the aliases in tree order.
            BuildFromList(statement, query.Root, info, query.PreserveOriginalRelationType);
            BuildSelectList((SelectTypedStatement)statement, query.SelectElementsList, query.HiddenSelectElementsList, info);
            BuildClauseList(statement, query.ClauseElementList, info, baseIndex);
            BuildOrderByList(statement, query.OrderByElementList, info);
        }
        #endregion

        /// <summary>
        /// Visible elements are added first, so their columns come before hidden ones in both the
        /// statement and info. A hidden element already in the visible list is not added a second
        /// time.
        /// </summary>
        private void BuildSelectList(SelectTypedStatement statement, SelectElementsList selectList, SelectElementsList hiddenSelectList, QueryResultInfoFields info)
        {
            foreach (SelectBusinessElement select in selectList)
            {
                AddInfoField(statement, info, select.Element, false);
            }

            foreach (SelectBusinessElement hiddenField in hiddenSelectList)
            {
                if (!selectList.Contains(hiddenField))
                {
                    AddInfoField(statement, info, hiddenField.Element, true);
                }
            }
        }

        /// <summary>
        /// Adds one column to the statement and records it in info under its column name, marking
        /// hidden columns as hidden.
        /// </summary>
        private void AddInfoField(SelectTypedStatement statement, QueryResultInfoFields info, BusinessElement element, bool isHidden)
        {
            // For a field this is its table alias plus its own alias, for example Orders_0_Code.
            string columnName = info.GetIdentifier(element);
            string elementName = element.Name;

            // An element with no name but with a default becomes a constant column. A string
            // default that contains a space is quoted, so Not set becomes 'Not set', while a
            // default of 5 is emitted as 5.
            if (string.IsNullOrEmpty(elementName) && element.Default != null)
            {
                if (element.Default is string && ((string)element.Default).Contains(" "))
                {
                    elementName = "'" + element.Default + "'";
                }
                else
                {
                    elementName = element.Default + string.Empty;
                }

                statement.SelectsTypedList.AddValue(elementName, columnName);
            }
            else
            {
                // an enumerated field (EnumeratedFieldDescriptor's Numeric, typed object) is read as a whole number, as the query's readers cast it (001 VariationNoteData)
                statement.SelectsTypedList.AddField(info.GetIdentifier(element.Parent), elementName, columnName, element.FieldType == BelriVel.Framework.BaseTypes.AlrilixDbTypes.Numeric ? typeof(BelriVel.Framework.BaseTypes.AlrilixInt) : AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(element.FieldType));
            }

            // The column is recorded even when it is a constant, so info lists every selected
            // column.
            QueryResultInfoField queryResultInfo = new QueryResultInfoField(columnName, element, isHidden);
            info.Add(queryResultInfo);
        }

        /// <summary>
        /// Flattens the clauses into tokens: for each clause an optional NOT, its open brackets,
        /// the clause itself, its close brackets, then AND or OR. Clauses A (And) and B (Or), where
        /// B has one open and one close bracket, give A, AND, {, B, }, OR. Every clause is followed
        /// by its operator, so the last clause leaves a trailing operator that joins nothing.
        /// </summary>
        private void BuildClauseList(SelectStatement statement, ClauseElementList clauseList, QueryResultInfoFields info, int baseIndex)
        {
            ArrayList list = new ArrayList();
            int index;
            foreach (ClauseBusinessElement element in clauseList)
            {
                if (element.NotOperator)
                {
                    list.Add(notOperator);
                }

                if (element.OpenBrackets > 0)
                {
                    for (index = 0; index < element.OpenBrackets; index++)
                    {
                        list.Add(openBracket);
                    }
                }

                list.Add(element);

                if (element.CloseBrackets > 0)
                {
                    for (index = 0; index < element.CloseBrackets; index++)
                    {
                        list.Add(closeBracket);
                    }
                }

                // Any operator other than And is emitted as OR.
                if (element.LogicalOperator == ClauseLogicalOperators.And)
                {
                    list.Add(andOperator);
                }
                else
                {
                    list.Add(orOperator);
                }
            }

            // index is passed by reference through the recursion, so each level resumes where the
            // nested one stopped.
            index = 0;
            RecursiveBuildClauseList(list, ref index, statement.ClausesList, BinaryLogicalOperators.None, info, clauseList, baseIndex);
        }

        /// <summary>
        /// Consumes tokens from index into clauseList, joining each clause with the operator of the
        /// token before it. The bound Count - 1 stops before the final token, which is the trailing
        /// operator of the last clause. For A, AND, B, OR: A is added with None, AND makes B be
        /// added with And, then index 3 reaches the bound and parsing ends. A close bracket ends
        /// the current level and returns to the caller, which carries on after it.
        /// </summary>
        private void RecursiveBuildClauseList(ArrayList elementList, ref int index, ClauseList clauseList, BinaryLogicalOperators logicalOperator, QueryResultInfoFields info, ClauseElementList clauseElementList, int baseIndex)
        {
            if (index < elementList.Count - 1)
            {
                // NOT applies to the next bracket group or single clause. That group or clause is
                // built into a child list and added as a Not composition.
                if (elementList[index] == notOperator)
                {
                    ClauseList childClauseList = new ClauseList();

                    index++;
                    if (elementList[index] == openBracket)
                    {
                        index++;
                        RecursiveBuildClauseList(elementList, ref index, childClauseList, BinaryLogicalOperators.None, info, clauseElementList, baseIndex);
                    }
                    else
                    {
                        ParseClauseElement((ClauseBusinessElement)elementList[index], childClauseList, BinaryLogicalOperators.None, info, clauseElementList, baseIndex);
                        index++;
                    }
                    // The operator in force before NOT joins the negated group; after it, the next
                    // AND or OR token sets the operator again.
                    clauseList.AddCompositionClause(logicalOperator, childClauseList, UnaryLogicalOperators.Not);
                    RecursiveBuildClauseList(elementList, ref index, clauseList, BinaryLogicalOperators.None, info, clauseElementList, baseIndex);
                }
                else
                {
                    // A bracket group becomes a nested clause list, joined by the current
                    // operator.
                    if (elementList[index] == openBracket)
                    {
                        ClauseList childClauseList = new ClauseList();

                        index++;
                        RecursiveBuildClauseList(elementList, ref index, childClauseList, BinaryLogicalOperators.None, info, clauseElementList, baseIndex);
                        clauseList.AddGenericClause(logicalOperator, childClauseList);
                        RecursiveBuildClauseList(elementList, ref index, clauseList, BinaryLogicalOperators.None, info, clauseElementList, baseIndex);
                    }
                    else
                    {
                        if (elementList[index] == closeBracket)
                        {
                            index++;

                            return;
                        }
                        else
                        {
                            if (elementList[index] == andOperator)
                            {
                                index++;
                                RecursiveBuildClauseList(elementList, ref index, clauseList, BinaryLogicalOperators.And, info, clauseElementList, baseIndex);
                            }
                            else
                            {
                                if (elementList[index] == orOperator)
                                {
                                    index++;
                                    RecursiveBuildClauseList(elementList, ref index, clauseList, BinaryLogicalOperators.Or, info, clauseElementList, baseIndex);
                                }
                                else
                                {
                                    ClauseBusinessElement element = (ClauseBusinessElement)elementList[index];

                                    ParseClauseElement(element, clauseList, logicalOperator, info, clauseElementList, baseIndex);

                                    index++;
                                    RecursiveBuildClauseList(elementList, ref index, clauseList, logicalOperator, info, clauseElementList, baseIndex);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one clause, naming its left field by the table alias and the column name. A clause
        /// type not listed here adds nothing.
        /// </summary>
        private void ParseClauseElement(ClauseBusinessElement element, ClauseList clauseList, BinaryLogicalOperators logicalOperator, QueryResultInfoFields info, ClauseElementList clauseElementList, int baseIndex)
        {
            switch (element.ClauseType)
            {
                case ClauseTypes.CompareToField:
                    
                    BusinessElement rightElement = (BusinessElement)element.RigthElement;
                    clauseList.AddCompareToField(logicalOperator, info.GetIdentifier(((BusinessElement)element.LeftElement).Parent), ((BusinessElement)element.LeftElement).Name, GetCompareOperators(element.CompareOperator), info.GetIdentifier(rightElement.Parent), rightElement.Name);
                    
                    break;

                case ClauseTypes.CompareToParameter:

                    // The parameter id comes from baseIndex and this clause's position in the
                    // list, through ClauseElementList.GetClauseId.
                    clauseList.AddCompareToParameter(logicalOperator, info.GetIdentifier(((BusinessElement)element.LeftElement).Parent), ((BusinessElement)element.LeftElement).Name, GetCompareOperators(element.CompareOperator), ClauseElementList.GetClauseId(baseIndex, clauseElementList.GetClauseIndex(element)));

                    break;

                case ClauseTypes.CompareToValue:

                    clauseList.AddCompareToValue(logicalOperator, info.GetIdentifier(((BusinessElement)element.LeftElement).Parent), ((BusinessElement)element.LeftElement).Name, GetCompareOperators(element.CompareOperator), ((ClauseElementValue)element.RigthElement).Value);

                    break;

                case ClauseTypes.CompareToVariable:
                    clauseList.AddCompareToVariable(logicalOperator, info.GetIdentifier(((BusinessElement)element.LeftElement).Parent), ((BusinessElement)element.LeftElement).Name, GetCompareOperators(element.CompareOperator), (BelriVel.Framework.Environment.EnvironmentGroupVariable)element.RigthElement);

                    break;

                case ClauseTypes.Null:

                    if (element.CompareOperator == ClauseCompareOperators.IsNull)
                    {
                        clauseList.AddIsNullField(logicalOperator, info.GetIdentifier(((BusinessElement)element.LeftElement).Parent), ((BusinessElement)element.LeftElement).Name);
                    }
                    else
                    {
                        clauseList.AddIsNotNullField(logicalOperator, info.GetIdentifier(((BusinessElement)element.LeftElement).Parent), ((BusinessElement)element.LeftElement).Name);
                    }

                    break;

                case ClauseTypes.In:
                    SelectStatement subStatement;
                    QueryResultInfoFields subInfo;

                    StatementBuilder tmpStatementBuilder = new StatementBuilder();
                    // The subquery gets its own builder and its own QueryResultInfoFields, so its
                    // aliases are numbered separately. This clause's index becomes the subquery's
                    // baseIndex for parameter ids, and subInfo is not used after this.
                    tmpStatementBuilder.Build(((ClauseQuery)element.RigthElement).InternalQuery, out subStatement, out subInfo, clauseElementList.GetClauseIndex(element));

                    clauseList.AddIn(logicalOperator, info.GetIdentifier(((BusinessElement)element.LeftElement).Parent), ((BusinessElement)element.LeftElement).Name, subStatement);

                    break;

                case ClauseTypes.UnChecked:

                    // The left element is taken as raw clause text.
                    clauseList.AddUnChecked(logicalOperator, (string)element.LeftElement);

                    break;
            }
        }

        /// <summary>
        /// Maps each clause operator to the SQL DOM operator of the same name; any other value
        /// throws.
        /// </summary>
        private CompareOperators GetCompareOperators(ClauseCompareOperators clauseCompareOperators)
        {
            switch (clauseCompareOperators)
            {
                case ClauseCompareOperators.EqualTo:

                    return CompareOperators.EqualTo;

                case ClauseCompareOperators.NotEqualTo:

                    return CompareOperators.NotEqualTo;

                case ClauseCompareOperators.GreaterThan:

                    return CompareOperators.GreaterThan;

                case ClauseCompareOperators.LessThan:

                    return CompareOperators.LessThan;

                case ClauseCompareOperators.GreaterThanOrEqual:

                    return CompareOperators.GreaterThanOrEqual;

                case ClauseCompareOperators.LessThanOrEqual:

                    return CompareOperators.LessThanOrEqual;

                case ClauseCompareOperators.Contains:

                    return CompareOperators.Contains;

                case ClauseCompareOperators.NotContains:

                    return CompareOperators.NotContains;

                case ClauseCompareOperators.StartWith:

                    return CompareOperators.StartWith;

                case ClauseCompareOperators.NotStartWith:

                    return CompareOperators.NotStartWith;

                case ClauseCompareOperators.EndWith:

                    return CompareOperators.EndWith;

                case ClauseCompareOperators.NotEndWith:

                    return CompareOperators.NotEndWith;

                default:

                    throw new Exception("Operatore di comparazione non valido");
            }
        }

        /// <summary>
        /// Adds root and, depth first, every non-field descendant to the FROM list; fields are
        /// skipped because they add no source. The alias is taken before the children are visited,
        /// so a parent's alias always exists when a child joins to it.
        /// </summary>
        private void BuildFromList(SelectStatement statement, BusinessElement root, QueryResultInfoFields info, bool preserveOriginalRelationType)
        {
            if (root.Type != BusinessElementType.FIELD)
            {
                string currentAlias = info.GetIdentifier(root);

                if (root.IsRoot)
                {
                    // A root without a table name uses its substitute statement as the source.
                    if (root.Name == null)
                    {
                        statement.FromsList.AddElement(root.SubstituteStatement, currentAlias);
                    }
                    else
                    {
                        statement.FromsList.AddElement(root.DataBaseName, root.DataBaseOwner, root.Name, currentAlias);
                    }
                }
                else
                {
                    RelationsType relationType;

                    // The join type is the element's alternative type if one is set, otherwise its
                    // own relation type when preserveOriginalRelationType is true, otherwise a
                    // left outer join.
                    if (root.AlternativeRelationsType != null)
                    {
                        relationType = root.AlternativeRelationsType.Value;
                    }
                    else if (preserveOriginalRelationType)
                    {
                        relationType = root.RelationType;
                    }
                    else
                    {
                        relationType = RelationsType.LeftOuterJoin;
                    }

                    if (root.Name == null)
                    {
                        // The join names the parent's alias and pairs the child and parent key
                        // columns, together with their defaults.
                        statement.FromsList.AddElement(relationType, root.SubstituteStatement, currentAlias, info.GetIdentifier(root.Parent), root.ChildKey, root.ParentKey, root.ChildDefault, root.ParentDefault);
                    }
                    else
                    {
                        statement.FromsList.AddElement(root.DataBaseName, root.DataBaseOwner, relationType, root.Name, currentAlias, info.GetIdentifier(root.Parent), root.ChildKey, root.ParentKey, root.ChildDefault, root.ParentDefault);
                    }
                }

                foreach (BusinessElement element in root.Childs)
                {
                    BuildFromList(statement, element, info, preserveOriginalRelationType);
                }
            }
        }

        private void BuildOrderByList(SelectStatement statement, OrderByBusinessElementList orderByList, QueryResultInfoFields info)
        {
            foreach (OrderByBusinessElement orderByElement in orderByList)
            {
                // Each order term names the field by its table alias and column name, and the
                // terms keep the order of the list.
                statement.OrderByList.AddElement(info.GetIdentifier(orderByElement.Field.Parent), orderByElement.Field.Name, orderByElement.OrderType);
            }
        }
    }
}
