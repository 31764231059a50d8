/*
 * Turns SqlDom statement trees into parameterized SQL text, adding each bound value to the
 * caller's AlrilixParameterCollection. Most BuildStatement overloads clear the shared
 * StatementToBuild buffer and the parameter counter, either directly or through the Parse method
 * they call. The Parse methods then walk the tree recursively, appending keywords, names and
 * parameter names in output order. Values become @p_n and named parameters become @name_n, all
 * numbered from one counter that rises with each name. Subclasses supply the dialect: the
 * reserved-word table and its escaping, FROM elements, the null-replacement function, and hooks
 * that run after FROM and after WHERE.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using BelriVel.Framework.Environment;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.DataProvider
{
    public abstract class GenericSqlBuilder
    {
        #region Keywords

        /// <summary>
        /// Chooses how a bound value is wrapped with % to form a LIKE pattern. Each Not variant
        /// wraps exactly like its positive form, because the NOT is carried by the operator keyword
        /// chosen beside it. None binds the value unchanged.
        /// </summary>
        protected enum ValueModifiers
        {
            Contains,
            StartWith,
            EndWith,
            None,
            NotContains,
            NotStartWith,
            NotEndWith
        };

        /// <summary>
        /// Isolation level names in SQL spelling, returned by IsoltationLevelEnumToString for the
        /// matching IsolationLevel values.
        /// </summary>
        protected const string KeyWordReadUncommitted = "READ UNCOMMITTED";
        protected const string KeyWordReadCommitted = "READ COMMITTED";
        protected const string KeyWordSerializable = "SERIALIZABLE";
        protected const string KeyWordRepeatableRead = "REPEATABLE READ";

        /// <summary>
        /// Most keyword strings carry their own leading and trailing blanks, so the Parse methods
        /// can join them directly to names and parameter names without adding separators. The few
        /// without blanks, such as quotes, brackets, dot, parentheses and @, are meant to sit tight
        /// against a name.
        /// </summary>
        protected string KewWordQuote
        {
            get { return "\""; }
        }
        protected string KeyWordBlank
        {
            get { return " "; }
        }
        protected string KeyWordAs
        {
            get { return " AS "; }
        }
        protected string KeyWordComma
        {
            get { return " , "; }
        }
        protected string KeyWordSelect
        {
            get { return "SELECT "; }
        }
        protected string KeyWordSelectDistinct
        {
            get { return "SELECT DISTINCT "; }
        }
        protected string KeyWordDeleteFrom
        {
            get { return " DELETE FROM "; }
        }
        protected string KeyWordUpdate
        {
            get { return " UPDATE "; }
        }
        protected string KeyWordSet
        {
            get { return " SET "; }
        }
        protected string KeyWordInsertInto
        {
            get { return " INSERT INTO "; }
        }
        protected string KeyWordValues
        {
            get { return " VALUES "; }
        }
        protected string KeyWordFrom
        {
            get { return " FROM "; }
        }
        protected string KeyWordDot
        {
            get { return "."; }
        }
        protected string KeyWordOpenParenthesis
        {
            get { return "("; }
        }
        protected string KeyWordCloseParenthesis
        {
            get { return ")"; }
        }
        protected string KeyWordOpenSquareParenthesis
        {
            get { return "["; }
        }
        protected string KeyWordCloseSquareParenthesis
        {
            get { return "]"; }
        }
        protected string KeyWordEqual
        {
            get { return " = "; }
        }
        protected string KeyWordNotEqual
        {
            get { return " <> "; }
        }
        protected string KeyWordGreaterThan
        {
            get { return " > "; }
        }
        protected string KeyWordGreaterThanOrEqual
        {
            get { return " >= "; }
        }
        protected string KeyWordLessThan
        {
            get { return " < "; }
        }
        protected string KeyWordLessThanOrEqual
        {
            get { return " <= "; }
        }
        /// <summary>
        /// The collation applies to the column expression written just before it, so the comparison
        /// is case-insensitive and accent-sensitive whatever the column's own collation is.
        /// KeyWordNotLike does the same for the negated form.
        /// </summary>
        protected string KeyWordLike
        {
            get { return " COLLATE Latin1_General_CI_AS LIKE "; }
        }
        protected string KeyWordNotLike
        {
            get { return " COLLATE Latin1_General_CI_AS NOT LIKE "; }
        }
        protected string KeyWordPercent
        {
            get { return "%"; }
        }
        protected string KeyWordIsNull
        {
            get { return " IS NULL"; }
        }
        protected string KeyWordIsNotNull
        {
            get { return " IS NOT NULL"; }
        }
        protected string KeyWordAnd
        {
            get { return " AND "; }
        }
        protected string KeyWordOr
        {
            get { return " OR "; }
        }
        /// <summary>
        /// This has no leading blank because ParseCompositionClause writes it right after the
        /// opening parenthesis added by ParseGenericClause, giving "(NOT ...".
        /// </summary>
        protected string KeyWordNot { get { return "NOT "; } }

        protected string KeyWordAndNot
        {
            get { return " AND NOT "; }
        }
        protected string KeyWordOrNot
        {
            get { return " OR NOT "; }
        }
        protected string KeyWordWhere
        {
            get { return " WHERE "; }
        }
        protected string KeyWordIn
        {
            get { return " IN "; }
        }
        /// <summary>
        /// This also has no leading blank, because it always follows WHERE, a logical operator or
        /// an opening parenthesis, each of which already ends in a blank or needs none.
        /// </summary>
        protected string KeyWordExists
        {
            get { return "EXISTS "; }
        }
        protected string KeyWordBetween
        {
            get { return " BETWEEN "; }
        }
        protected string KeyWordAt
        {
            get { return "@"; }
        }
        protected string KeyWordOrderBy
        {
            get { return " ORDER BY "; }
        }
        protected string KeyWordGroupBy
        {
            get { return " GROUP BY "; }
        }
        protected string KeyWordAsc
        {
            get { return " ASC"; }
        }
        protected string KeyWordDesc
        {
            get { return " DESC"; }
        }
        protected string KeyWordUnion
        {
            get { return " UNION "; }
        }
        protected string KeyWordUnionAll
        {
            get { return " UNION ALL "; }
        }
        /// <summary>
        /// The aggregate keywords include the opening parenthesis. ParseFunctionSelectListElement
        /// appends only the closing one after the argument, for example "SUM(" + "T.Qty" + ")".
        /// </summary>
        protected string KeyWordAvg
        {
            get { return "AVG("; }
        }
        protected string KeyWordCount
        {
            get { return "COUNT("; }
        }
        protected string KeyWordAsterisk
        {
            get { return "*"; }
        }
        protected string KeyWordMax
        {
            get { return "MAX("; }
        }
        protected string KeyWordMin
        {
            get { return "MIN("; }
        }
        protected string KeyWordSum
        {
            get { return "SUM("; }
        }
        protected string KeyWordParameterPrefix
        {
            get { return "@p_"; }
        }
        protected string KeyWordUnderscore
        {
            get { return "_"; }
        }
        protected string KeyWordSomma
        {
            get { return " + "; }
        }
        protected string KeyWordDifferenza
        {
            get { return " - "; }
        }
        protected string KeyWordDivisione
        {
            get { return " / "; }
        }
        protected string KeyWordMoltiplicazione
        {
            get { return " * "; }
        }
        /// <summary>
        /// Maps a System.Data isolation level to its SQL name. Only ReadCommitted, ReadUncommitted
        /// and Serializable are mapped. Any other value, RepeatableRead included, falls through the
        /// switch and yields null, so callers must handle a null result.
        /// </summary>
        protected string IsoltationLevelEnumToString(IsolationLevel il)
        {
            string result = null;
            switch (il)
            {
                case IsolationLevel.ReadCommitted:
                    result = KeyWordReadCommitted;
                    break;
                case IsolationLevel.ReadUncommitted:
                    result = KeyWordReadUncommitted;
                    break;
                case IsolationLevel.Serializable:
                    result = KeyWordSerializable;
                    break;
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Text that opens the dialect's null-replacement function. ParseIsNullSelectListElement
        /// follows it with the column, " , ", a parameter and a single ")", so the value must end
        /// with the function name and its opening parenthesis.
        /// </summary>
        protected abstract string KeyWordIsNullFunction { get; }

        /// <summary>
        /// Set of reserved words that CheckedElementName tests identifiers against. The base
        /// constructor reads it and, when it is null, assigns it. The subclass implementation
        /// therefore runs before the subclass constructor body and must not depend on anything that
        /// body sets up.
        /// </summary>
        protected abstract Hashtable Keywords
        {
            get; set;
        }

        #region Variables
        /// <summary>
        /// The one buffer that every Parse method appends to. It and valuesParametersCountInstance
        /// are instance state, so one builder produces only one statement at a time. The text
        /// returned by a BuildStatement call must be taken before the next call clears the buffer.
        /// </summary>
        protected StringBuilder StatementToBuild
        {
            get { return statementToBuildInstance; }
            set { statementToBuildInstance = value; }
        }

        /// <summary>
        /// Static, so every builder of every subclass shares this one lock while the keyword table
        /// is created.
        /// </summary>
        private static object syncObject = new Object();
        private StringBuilder statementToBuildInstance;
        /// <summary>
        /// Next number for generated parameter names, shared by AddValuesParameterName and
        /// AddParameterName. It is reset to 0 at the start of each statement and only grows while
        /// that statement is built, which keeps the numbering distinct within it.
        /// </summary>
        protected int valuesParametersCountInstance;
        private BaseDBManager dbManagerInstance;

        /// <summary>
        /// Created fresh in the constructor. BuildStatement for ChangeUserPasswordStatement returns
        /// its ChangeUserPasswordStatementText.
        /// </summary>
        public BaseDBManager DBManagerInstance
        {
            get { return dbManagerInstance; }
            protected set { dbManagerInstance = value; }
        }

        private GenericConnection connection;
        /// <summary>
        /// Passed to EnvironmentManager when variable clauses are resolved. Its DBLayer is handed
        /// to parameters that are bound to a source column.
        /// </summary>
        protected GenericConnection ConnectionInstance
        {
            get { return connection; }
        }

        private InfoSystem infoSystem;
        protected InfoSystem InfoSystemInstance
        {
            get { return infoSystem; }
        }

        #endregion

        /// <summary>
        /// Sets up per-instance state first, then fills the keyword table once. The check outside
        /// the lock skips locking when the table already exists. The second check inside the lock
        /// stops two builders constructed at the same moment from both creating and populating it.
        /// PopulateKeywords runs only when Keywords is still null at that second check.
        /// </summary>
        internal GenericSqlBuilder(GenericConnection connection, InfoSystem infoSystem)
        {
            DBManagerInstance = new BaseDBManager();
            statementToBuildInstance = new StringBuilder();
            this.connection = connection;
            this.infoSystem = infoSystem;


            if (Keywords == null)
            {
                lock (syncObject)
                {
                    if (Keywords == null)
                    {
                        // Creates an empty table with initial capacity 373 before PopulateKeywords
                        // fills it. With the default comparer, lookups match names exactly and
                        // case-sensitively.
                        Keywords = new Hashtable(373);
                        PopulateKeywords();
                    }
                }
            }
        }

        public string BuildStatement(SelectStatement statement, AlrilixParameterCollection parameters)
        {
            StatementToBuild.Length = 0;
            valuesParametersCountInstance = 0;
            ParameterCollectionList currentParametersList = new ParameterCollectionList();
            ParseSelectStatement(statement, currentParametersList.AddParameterCollection(statement.Parameters), parameters);

            return StatementToBuild.ToString();
        }

        public string BuildStatement(GenericInsertStatement statement, AlrilixParameterCollection parameters)
        {
            // Compares exact types, so only InsertStatement and InsertFromSelect themselves are
            // handled. Any other GenericInsertStatement yields just " INSERT INTO " and the table
            // name.
            Type type = statement.GetType();
            StatementToBuild.Length = 0;
            valuesParametersCountInstance = 0;
            StatementToBuild.Append(KeyWordInsertInto);
            StatementToBuild.Append(CheckedElementName(statement.Table));
            ParameterCollectionList currentParametersList = new ParameterCollectionList();
            if (type == typeof(InsertStatement))
            {
                ParseInsertStatement((InsertStatement)statement, currentParametersList.AddParameterCollection(statement.Parameters), parameters);
            }
            else if (type == typeof(InsertFromSelect))
            {
                ParseInsertFromSelect((InsertFromSelect)statement, currentParametersList.AddParameterCollection(statement.Parameters), parameters);
            }


            return StatementToBuild.ToString();
        }

        /// <summary>
        /// Unlike the select and insert overloads, this one clears the buffer and counter inside
        /// ParseUpdateStatement rather than here. The delete overload works the same way.
        /// </summary>
        public string BuildStatement(UpdateStatement statement, AlrilixParameterCollection parameters)
        {
            ParameterCollectionList currentParametersList = new ParameterCollectionList();
            ParseUpdateStatement(statement, currentParametersList.AddParameterCollection(statement.Parameters), parameters);

            return StatementToBuild.ToString();
        }

        public string BuildStatement(DeleteStatement statement, AlrilixParameterCollection parameters)
        {
            ParameterCollectionList currentParametersList = new ParameterCollectionList();
            ParseDeleteStatement(statement, currentParametersList.AddParameterCollection(statement.Parameters), parameters);
            return StatementToBuild.ToString();
        }

        /// <summary>
        /// The three session overloads rely on their virtual Parse method to clear the buffer. The
        /// base versions only clear it, so without a subclass override they return an empty string.
        /// </summary>
        public string BuildStatement(SetIsolationLevelStatement statement)
        {
            ParseSetIsolationLevelStatement(statement);
            return StatementToBuild.ToString();
        }

        public string BuildStatement(AlterSessionIsolationLevelStatement statement)
        {
            ParseAlterSessionIsolationLevel(statement);
            return StatementToBuild.ToString();
        }

        public string BuildStatement(SetWaitSessionStatement statement)
        {
            ParseSetWaitSessionStatement(statement);
            return StatementToBuild.ToString();
        }

        /// <summary>
        /// Returns the text unchanged and leaves StatementToBuild alone. Every entry of the
        /// statement's parameter dictionary is copied into the caller's collection under its own
        /// key, so the text must use exactly those names.
        /// </summary>
        public string BuildStatement(UnCheckedStatement statement, AlrilixParameterCollection parameters)
        {
            Dictionary<string, ParamInfo> infos = statement.Parameters;
            Dictionary<string, ParamInfo>.KeyCollection keys = infos.Keys;

            foreach (string key in keys)
            {
                parameters.Add(key, infos[key].Value);
            }


            return statement.UnCheckedStatementText;
        }

        /// <summary>
        /// Adds the user and new-password values under the names fixed by
        /// ChangeUserPasswordStatement, then returns the command text held by DBManagerInstance.
        /// The buffer is left as it was.
        /// </summary>
        public string BuildStatement(ChangeUserPasswordStatement statement, AlrilixParameterCollection parameters)
        {
            parameters.Add(ChangeUserPasswordStatement.UserParameterName, statement.Parameters[ChangeUserPasswordStatement.UserParameterName].Value);
            parameters.Add(ChangeUserPasswordStatement.NewPasswordParameterName, statement.Parameters[ChangeUserPasswordStatement.NewPasswordParameterName].Value);
            return DBManagerInstance.ChangeUserPasswordStatementText;
        }

        /// <summary>
        /// Dispatches on the runtime kind of select using is-tests, so subclasses of SelectAll or
        /// SelectDistinct take those branches. A null statement appends nothing. This method is
        /// called recursively for union members, nested selects, IN and EXISTS subqueries and
        /// INSERT ... SELECT, and every call appends into the same buffer.
        /// </summary>
        protected void ParseSelectStatement(SelectStatement statement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            if (statement is SelectAll)
            {
                // SelectAll writes "SELECT *" and then hands everything else, its select list
                // included, to ParseSelect.
                StatementToBuild.Append(KeyWordSelect);
                StatementToBuild.Append(KeyWordAsterisk);
                ParseSelect(statement, currentParametersList, parameters);
            }
            else if (statement is SelectDistinct)
            {
                StatementToBuild.Append(KeyWordSelectDistinct);
                ParseSelect(statement, currentParametersList, parameters);
            }
            else if (statement is UnionSelect)
            {
                UnionSelect unionSelect = (UnionSelect)statement;

                // Each union member is parsed with its own parameter set added to the scope.
                // Operator i joins member i to member i+1, so the operator list needs at least
                // count - 1 entries. For example, three members with [Union, UnionAll] give "A
                // UNION B UNION ALL C". Any operator other than Union becomes UNION ALL.
                int elementsCount = unionSelect.UnionElements.Count;
                for (int i = 0; i < elementsCount; i++)
                {
                    ParseSelectStatement(unionSelect.UnionElements[i], currentParametersList.AddParameterCollection(unionSelect.UnionElements[i].Parameters), parameters);
                    if (i < elementsCount - 1)
                    {
                        switch(unionSelect.UnionOperatorList[i])
                        { 
                            case UnionTypes.Union:
                                StatementToBuild.Append(KeyWordUnion);
                                break;
                            default:
                                StatementToBuild.Append(KeyWordUnionAll);
                                break;
                        }

                    }
                }
            }
            else if (statement != null)
            {
                // For a plain SelectStatement, the Distinct flag alone decides between SELECT and
                // SELECT DISTINCT.
                if (statement.Distinct)
                {
                    StatementToBuild.Append(KeyWordSelectDistinct);
                }
                else
                {
                    StatementToBuild.Append(KeyWordSelect);
                }
                ParseSelect(statement, currentParametersList, parameters);
            }
        }

        /// <summary>
        /// Writes the parts in SQL order: select list, FROM, WHERE, GROUP BY, ORDER BY. Each
        /// keyword is written only when its list has elements, so an empty list leaves no dangling
        /// keyword.
        /// </summary>
        protected void ParseSelect(SelectStatement statement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            ParseSelectList(statement.SelectsList, currentParametersList, parameters);
            if (statement.FromsList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordFrom);
                ParseFromList(statement.FromsList, currentParametersList, parameters);
            }

            // Both hooks run whether or not FROM or WHERE was written, so a subclass can add
            // dialect-specific text at exactly these two points. Their output lands between FROM
            // and WHERE, and between WHERE and GROUP BY.
            EndParseFromList(statement);

            if (statement.ClausesList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordWhere);
                ParseClauseList(statement.ClausesList, currentParametersList, parameters);
            }

            EndParseClauseList(statement);

            if (statement.GroupByList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordGroupBy);
                ParseGroupByList(statement.GroupByList);
            }
            if (statement.OrderByList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordOrderBy);
                ParseOrderByList(statement.OrderByList);
            }
        }

        /// <summary>
        /// A null list writes nothing. Elements are separated by " , ", so three elements get two
        /// separators and nothing trails the last one.
        /// </summary>
        protected void ParseSelectList(SelectList selectList, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            if (selectList != null)
            {
                GenericSelectListElement currentSelectElement;
                int selectsCount = selectList.Elements.Count;
                for (int j = 0; j < selectsCount; j++)
                {
                    currentSelectElement = selectList.Elements[j];
                    // Unchecked elements are raw SQL. The text is wrapped in parentheses and the
                    // alias follows after a blank, with no AS and no CheckedElementName, so both
                    // must already be valid in the target dialect.
                    if (currentSelectElement.GetType() == typeof(UnCheckedSelectListElement))
                    {
                        StatementToBuild.Append(KeyWordOpenParenthesis);
                        StatementToBuild.Append(((UnCheckedSelectListElement)currentSelectElement).Text);
                        StatementToBuild.Append(KeyWordCloseParenthesis);
                        if (!String.IsNullOrEmpty(((UnCheckedSelectListElement)currentSelectElement).Alias))
                        {
                            StatementToBuild.Append(KeyWordBlank);
                            StatementToBuild.Append(((UnCheckedSelectListElement)currentSelectElement).Alias);
                        }
                    }
                    else
                    {
                        ParseSelectListElement((SelectListElement)currentSelectElement, currentParametersList,
                                               parameters, false);
                    }
                    if (j < selectsCount - 1)
                    {
                        StatementToBuild.Append(KeyWordComma);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one select-list element, chosen by exact runtime type; a subclass of one of these
        /// element types writes nothing but its alias. ignoreAlias is true when the element is a
        /// function argument. An alias is therefore written only for top-level elements, after
        /// whatever the branch produced, as in "COUNT(*) AS Total".
        /// </summary>
        protected void ParseSelectListElement(SelectListElement selectListElement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters, bool ignoreAlias)
        {
            Type type = selectListElement.GetType();

            if (type == typeof(FieldSelectListElement))
            {
                FieldSelectListElement fieldSelectListElement = (FieldSelectListElement)selectListElement;
                if (fieldSelectListElement.Table != null)
                {
                    StatementToBuild.Append(CheckedElementName(fieldSelectListElement.Table));
                    StatementToBuild.Append(KeyWordDot);
                }

                // A null Field selects all columns, qualified when Table is set: Table "T" with
                // Field null gives "T.*".
                if (fieldSelectListElement.Field == null)
                {
                    StatementToBuild.Append(KeyWordAsterisk);
                }
                else
                {
                    StatementToBuild.Append(CheckedElementName(fieldSelectListElement.Field));
                }
            }
            else if (type == typeof(FunctionSelectListElement))
            {
                ParseFunctionSelectListElement((FunctionSelectListElement)selectListElement, currentParametersList, parameters, ignoreAlias);
            }
            else if (type == typeof(IsNullSelectListElement))
            {
                ParseIsNullSelectListElement((IsNullSelectListElement)selectListElement, currentParametersList, parameters, ignoreAlias);
            }
            else if (type == typeof(ValueSelectListElement))
            {
                // A constant in the select list becomes an anonymous parameter such as "@p_0", and
                // its value is added to the collection instead of being written as literal text.
                AddValuesParameterName(parameters, ((ValueSelectListElement)selectListElement).Value, StatementToBuild);
            }
            else if (type == typeof(NestedSelectListElement))
            {
                // A nested select adds its own parameter set to the scope and is parenthesized so
                // it can stand as a scalar subquery.
                StatementToBuild.Append(KeyWordOpenParenthesis);
                ParseSelectStatement(((NestedSelectListElement)(selectListElement)).NestedSelect, currentParametersList.AddParameterCollection(((NestedSelectListElement)(selectListElement)).NestedSelect.Parameters), parameters);
                StatementToBuild.Append(KeyWordCloseParenthesis);
            }

            if (!ignoreAlias && selectListElement.Alias != null)
            {
                StatementToBuild.Append(KeyWordAs);
                StatementToBuild.Append(CheckedElementName(selectListElement.Alias));
            }
        }

        /// <summary>
        /// Writes an aggregate call: the prefix for the function type, the argument with its alias
        /// suppressed, then ")". COUNT with no argument element becomes "COUNT(*)". Every other
        /// function needs a non-null SelectListElement: a null one reaches GetType in
        /// ParseSelectListElement and throws NullReferenceException. The alias for the whole call
        /// is written by the calling ParseSelectListElement.
        /// </summary>
        protected void ParseFunctionSelectListElement(FunctionSelectListElement element, ParameterCollectionList currentParametersList,
                                                      AlrilixParameterCollection parameters, bool ignoreAlias)
        {
            FunctionTypes functionType = element.FunctionType;

            switch (functionType)
            {
                case FunctionTypes.Avg:
                    StatementToBuild.Append(KeyWordAvg);
                    break;
                case FunctionTypes.Count:
                    StatementToBuild.Append(KeyWordCount);
                    break;
                case FunctionTypes.Max:
                    StatementToBuild.Append(KeyWordMax);
                    break;
                case FunctionTypes.Min:
                    StatementToBuild.Append(KeyWordMin);
                    break;
                case FunctionTypes.Sum:
                    StatementToBuild.Append(KeyWordSum);
                    break;
            }
            if (functionType == FunctionTypes.Count && element.SelectListElement == null)
            {
                StatementToBuild.Append(KeyWordAsterisk);
            }
            else
            {
                ParseSelectListElement(element.SelectListElement, currentParametersList, parameters, true);
            }

            StatementToBuild.Append(KeyWordCloseParenthesis);
        }

        protected void ParseIsNullSelectListElement(IsNullSelectListElement element,
                                                    ParameterCollectionList currentParametersList,
                                                    AlrilixParameterCollection parameters,
                                                    bool ignoreAlias)
        {

            StatementToBuild.Append(KeyWordIsNullFunction);
            ParseSelectListElement(element.SelectListElement, currentParametersList, parameters, true);
            StatementToBuild.Append(KeyWordComma);

            AddValuesParameterName(parameters, element.DefaulValue, StatementToBuild);

            StatementToBuild.Append(KeyWordCloseParenthesis);
        }

        /// <summary>
        /// Tells the dialect-specific ParseFromListElement whether each element is the last, so it
        /// can write separators or join text only between elements.
        /// </summary>
        protected void ParseFromList(FromList fromList, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {

            int count = fromList.Elements.Count;
            for (int i = 0; i < count; i++)
            {
                ParseFromListElement(fromList.Elements[i], (i == count - 1), currentParametersList, parameters);
            }
        }

        protected abstract void ParseFromListElement(FromListElement element, bool isLastElement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters);

        /// <summary>
        /// LogicalOperators[i] joins clause i to clause i+1, so the operator list needs at least
        /// count - 1 entries. For example, clauses A, B, C with [And, OrNot] give "A AND B OR NOT
        /// C". No parentheses are added at this level, so SQL precedence (AND before OR) decides
        /// grouping unless a clause is itself a ClauseList or CompositionClause.
        /// </summary>
        protected void ParseClauseList(ClauseList clauseList, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            int elementCount = clauseList.Elements.Count;
            for (int i = 0; i < elementCount; i++)
            {
                ParseGenericClause(clauseList.Elements[i], currentParametersList, parameters);
                if (i < elementCount - 1)
                {
                    switch(clauseList.LogicalOperators[i])
                    {
                        case BinaryLogicalOperators.None:
                            // fra due clausole None vale AND (BusinessObjectDL aggiunge cosi' chiavi e timestamp)
                        case BinaryLogicalOperators.And:
                            StatementToBuild.Append(KeyWordAnd);
                            break;
                        case BinaryLogicalOperators.AndNot:
                            StatementToBuild.Append(KeyWordAndNot);
                            break;
                        case BinaryLogicalOperators.Or:
                            StatementToBuild.Append(KeyWordOr);
                            break;
                        case BinaryLogicalOperators.OrNot:
                            StatementToBuild.Append(KeyWordOrNot);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches on exact runtime type; a clause type not listed writes nothing. Variable
        /// clauses are resolved through EnvironmentManager at build time and the value found is
        /// bound as a parameter. The SQL therefore carries that snapshot, not a reference to the
        /// variable.
        /// </summary>
        protected void ParseGenericClause(GenericClause clause, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            Type type = clause.GetType();

            if (type == typeof(CompareToValueClause))
            {
                ParseCompareToValueOrVariable((CompareClause)clause, ((CompareToValueClause)clause).Value, parameters);
            }
            if (type == typeof(CompareToVariableClause))
            {
                object value = EnvironmentManager.Instance.GetValue(((CompareToVariableClause)clause).Variable, ConnectionInstance, InfoSystemInstance);
                ParseCompareToValueOrVariable((CompareClause)clause, value, parameters);
            }
            else if (type == typeof(CompareToFieldClause))
            {
                ParseCompareToFieldClause((CompareToFieldClause)clause);
            }
            else if (type == typeof(CompareToParameter))
            {
                ParseCompareToParameterClause((CompareToParameter)clause, currentParametersList, parameters);
            }
            else if (type == typeof(ClauseList))
            {
                // Nested lists and compositions are wrapped in parentheses so their own AND/OR
                // grouping stays inside the enclosing list.
                StatementToBuild.Append(KeyWordOpenParenthesis);
                ParseClauseList((ClauseList)clause, currentParametersList, parameters);
                StatementToBuild.Append(KeyWordCloseParenthesis);
            }
            else if (type == typeof(CompositionClause))
            {
                StatementToBuild.Append(KeyWordOpenParenthesis);
                ParseCompositionClause((CompositionClause)clause, currentParametersList, parameters);
                StatementToBuild.Append(KeyWordCloseParenthesis);
            }
            else if (type == typeof(FieldIsNullClause))
            {
                ParseFieldIsNullClause((FieldIsNullClause)clause);
            }
            else if (type == typeof(ParameterIsNullClause))
            {
                ParsParameterIsNullClause((ParameterIsNullClause)clause, currentParametersList, parameters);
            }
            else if (type == typeof(ValueIsNullClause))
            {
                ParseValueOrVariableIsNullClause((IsNullClause)clause, ((ValueIsNullClause)clause).Value, parameters);
            }
            else if (type == typeof(VariableIsNullClause))
            {
                object value = EnvironmentManager.Instance.GetValue(((VariableIsNullClause)clause).Variable, ConnectionInstance, InfoSystemInstance);
                ParseValueOrVariableIsNullClause((IsNullClause)clause,value, parameters);
            }
            else if (type == typeof(InClause))
            {
                ParseInClause((InClause)clause, currentParametersList, parameters);
            }
            else if (type == typeof(ExistsClause))
            {
                ParseExistsClause((ExistsClause)clause, currentParametersList, parameters);
            }
            else if (type == typeof(BetweenClause))
            {
                ParseBetweenClause((BetweenClause)clause, currentParametersList, parameters);
            }
            else if (type == typeof(UnCheckedClause))
            {
                // Raw clause text is parenthesized and inserted verbatim. Any parameters it uses
                // are not added here.
                StatementToBuild.Append(KeyWordOpenParenthesis);
                StatementToBuild.Append(((UnCheckedClause)clause).Clause);
                StatementToBuild.Append(KeyWordCloseParenthesis);
            }
        }

        /// <summary>
        /// Writes the left operand as "Table.Field", or just "Field" when Table is null. Both names
        /// pass through CheckedElementName.
        /// </summary>
        protected void ParseFieldClause(FieldClause clause)
        {
            if (clause.Table != null)
            {
                StatementToBuild.Append(CheckedElementName(clause.Table));
                StatementToBuild.Append(KeyWordDot);
            }
            StatementToBuild.Append(CheckedElementName(clause.Field));
        }

        /// <summary>
        /// Compares one column with another, so no parameters are created. Only the six equality
        /// and ordering operators write an operator keyword.
        /// </summary>
        protected void ParseCompareToFieldClause(CompareToFieldClause clause)
        {
            ParseFieldClause(clause);
            switch (clause.Operator)
            {
                case CompareOperators.EqualTo:
                    StatementToBuild.Append(KeyWordEqual);
                    break;
                case CompareOperators.NotEqualTo:
                    StatementToBuild.Append(KeyWordNotEqual);
                    break;
                case CompareOperators.GreaterThan:
                    StatementToBuild.Append(KeyWordGreaterThan);
                    break;
                case CompareOperators.GreaterThanOrEqual:
                    StatementToBuild.Append(KeyWordGreaterThanOrEqual);
                    break;
                case CompareOperators.LessThan:
                    StatementToBuild.Append(KeyWordLessThan);
                    break;
                case CompareOperators.LessThanOrEqual:
                    StatementToBuild.Append(KeyWordLessThanOrEqual);
                    break;
            }
            if (clause.RightTable != null)
            {
                StatementToBuild.Append(CheckedElementName(clause.RightTable));
                StatementToBuild.Append(KeyWordDot);
            }
            StatementToBuild.Append(CheckedElementName(clause.RightField));
        }

        /// <summary>
        /// Compares a column with a named parameter. SQL cannot compare a null with = or &lt;&gt;,
        /// so for those two operators AddParameterName is told to skip null values. When it returns
        /// false, the operator just appended is cut off the end of the buffer and replaced, so "T.A
        /// = " becomes "T.A IS NULL". Ordering operators bind a null as it is. The LIKE forms wrap
        /// the value with % as their modifier says. Unlisted operators return after writing only
        /// the column.
        /// </summary>
        protected void ParseCompareToParameterClause(CompareToParameter clause, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            ParseFieldClause(clause);
            switch (clause.Operator)
            {
                case CompareOperators.EqualTo:
                    StatementToBuild.Append(KeyWordEqual);
                    if (!AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, true))
                    {
                        StatementToBuild.Remove(StatementToBuild.Length - KeyWordEqual.Length, KeyWordEqual.Length);
                        StatementToBuild.Append(KeyWordIsNull);
                    }
                    break;
                case CompareOperators.NotEqualTo:
                    StatementToBuild.Append(KeyWordNotEqual);
                    if (!AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, true))
                    {
                        StatementToBuild.Remove(StatementToBuild.Length - KeyWordNotEqual.Length,
                                           KeyWordNotEqual.Length);
                        StatementToBuild.Append(KeyWordIsNotNull);
                    }
                    break;
                case CompareOperators.GreaterThan:
                    StatementToBuild.Append(KeyWordGreaterThan);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild);
                    break;
                case CompareOperators.GreaterThanOrEqual:
                    StatementToBuild.Append(KeyWordGreaterThanOrEqual);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild);
                    break;
                case CompareOperators.LessThan:
                    StatementToBuild.Append(KeyWordLessThan);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild);
                    break;
                case CompareOperators.LessThanOrEqual:
                    StatementToBuild.Append(KeyWordLessThanOrEqual);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild);
                    break;
                case CompareOperators.Contains:
                    StatementToBuild.Append(KeyWordLike);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, ValueModifiers.Contains);
                    break;
                case CompareOperators.NotContains:
                    StatementToBuild.Append(KeyWordNotLike);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, ValueModifiers.NotContains);
                    break;
                case CompareOperators.StartWith:
                    StatementToBuild.Append(KeyWordLike);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, ValueModifiers.StartWith);
                    break;
                case CompareOperators.NotStartWith:
                    StatementToBuild.Append(KeyWordNotLike);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, ValueModifiers.NotStartWith);
                    break;
                case CompareOperators.EndWith:
                    StatementToBuild.Append(KeyWordLike);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, ValueModifiers.EndWith);
                    break;
                case CompareOperators.NotEndWith:
                    StatementToBuild.Append(KeyWordNotLike);
                    AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild, ValueModifiers.NotEndWith);
                    break;
                default:
                    return;
            }

        }

        protected void ParseCompareToValueOrVariable(CompareClause clause, object value, AlrilixParameterCollection parameters)
        {
            ParseFieldClause(clause);
            switch (clause.Operator)
            {
                case CompareOperators.EqualTo:
                    StatementToBuild.Append(KeyWordEqual);
                    if (!AddValuesParameterName(parameters, value, StatementToBuild, true))
                    {
                        // Removing by the operator's length from the end is valid because nothing
                        // is appended after the operator when AddValuesParameterName returns
                        // false.
                        StatementToBuild.Remove(StatementToBuild.Length - KeyWordEqual.Length, KeyWordEqual.Length);
                        StatementToBuild.Append(KeyWordIsNull);
                    }
                    break;
                case CompareOperators.NotEqualTo:
                    StatementToBuild.Append(KeyWordNotEqual);
                    if (!AddValuesParameterName(parameters, value, StatementToBuild, true))
                    {
                        StatementToBuild.Remove(StatementToBuild.Length - KeyWordNotEqual.Length,
                                           KeyWordNotEqual.Length);
                        StatementToBuild.Append(KeyWordIsNotNull);
                    }
                    break;
                case CompareOperators.GreaterThan:
                    StatementToBuild.Append(KeyWordGreaterThan);
                    AddValuesParameterName(parameters, value, StatementToBuild);
                    break;
                case CompareOperators.GreaterThanOrEqual:
                    StatementToBuild.Append(KeyWordGreaterThanOrEqual);
                    AddValuesParameterName(parameters, value, StatementToBuild);
                    break;
                case CompareOperators.LessThan:
                    StatementToBuild.Append(KeyWordLessThan);
                    AddValuesParameterName(parameters, value, StatementToBuild);
                    break;
                case CompareOperators.LessThanOrEqual:
                    StatementToBuild.Append(KeyWordLessThanOrEqual);
                    AddValuesParameterName(parameters, value, StatementToBuild);
                    break;
                case CompareOperators.Contains:
                    StatementToBuild.Append(KeyWordLike);
                    AddValuesParameterName(parameters, value, StatementToBuild, ValueModifiers.Contains);
                    break;
                case CompareOperators.NotContains:
                    StatementToBuild.Append(KeyWordNotLike);
                    AddValuesParameterName(parameters, value, StatementToBuild, ValueModifiers.NotContains);
                    break;
                case CompareOperators.StartWith:
                    StatementToBuild.Append(KeyWordLike);
                    AddValuesParameterName(parameters, value, StatementToBuild, ValueModifiers.StartWith);
                    break;
                case CompareOperators.NotStartWith:
                    StatementToBuild.Append(KeyWordNotLike);
                    AddValuesParameterName(parameters, value, StatementToBuild, ValueModifiers.NotStartWith);
                    break;
                case CompareOperators.EndWith:
                    StatementToBuild.Append(KeyWordLike);
                    AddValuesParameterName(parameters, value, StatementToBuild, ValueModifiers.EndWith);
                    break;
                case CompareOperators.NotEndWith:
                    StatementToBuild.Append(KeyWordNotLike);
                    AddValuesParameterName(parameters, value, StatementToBuild, ValueModifiers.NotEndWith);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Tests the column itself, giving "T.Col IS NULL" or "T.Col IS NOT NULL" depending on
        /// IsNull. No parameter is involved.
        /// </summary>
        protected void ParseFieldIsNullClause(FieldIsNullClause clause)
        {
            if (clause.Table != null)
            {
                StatementToBuild.Append(CheckedElementName(clause.Table));
                StatementToBuild.Append(KeyWordDot);
            }
            StatementToBuild.Append(CheckedElementName(clause.Field));
            if (clause.IsNull)
            {
                StatementToBuild.Append(KeyWordIsNull);
            }
            else
            {
                StatementToBuild.Append(KeyWordIsNotNull);
            }
        }

        protected void ParseValueOrVariableIsNullClause(IsNullClause clause, object value, AlrilixParameterCollection parameters)
        {

            StatementToBuild.Append(KeyWordBlank);
            AddValuesParameterName(parameters, value, StatementToBuild);

            if (clause.IsNull)
            {
                StatementToBuild.Append(KeyWordIsNull);
            }
            else
            {
                StatementToBuild.Append(KeyWordIsNotNull);
            }
        }

        protected void ParsParameterIsNullClause(ParameterIsNullClause clause, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {

            StatementToBuild.Append(KeyWordBlank);
            AddParameterName(parameters, clause.ParameterName, currentParametersList, StatementToBuild);

            if (clause.IsNull)
            {
                StatementToBuild.Append(KeyWordIsNull);
            }
            else
            {
                StatementToBuild.Append(KeyWordIsNotNull);
            }
        }

        /// <summary>
        /// Not uses only the left clause and writes "NOT " before it; the caller's parentheses turn
        /// this into "(NOT ...)". Any other operator writes the left clause, the keyword for And,
        /// AndNot, Or or OrNot, then the right clause. RightClause is parsed only in that second
        /// case.
        /// </summary>
        protected void ParseCompositionClause(CompositionClause clause, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            if (clause.LogicalOperator == LogicalOperators.Not)
            {
                if (clause.LogicalOperator == LogicalOperators.Not)
                {
                     StatementToBuild.Append(KeyWordNot);
                }
                ParseGenericClause(clause.LeftClause, currentParametersList, parameters);
            }
            else
            {
                ParseGenericClause(clause.LeftClause, currentParametersList, parameters);
                switch (clause.LogicalOperator)
                {
                    case LogicalOperators.And:
                        StatementToBuild.Append(KeyWordAnd);
                        break;
                    case LogicalOperators.AndNot:
                        StatementToBuild.Append(KeyWordAndNot);
                        break;
                    case LogicalOperators.Or:
                        StatementToBuild.Append(KeyWordOr);
                        break;
                    case LogicalOperators.OrNot:
                        StatementToBuild.Append(KeyWordOrNot);
                        break;
                    default:
                        break;
                }
                ParseGenericClause(clause.RightClause, currentParametersList, parameters);
            }
        }

        protected void ParseInClause(InClause clause, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            ParseFieldClause(clause);
            StatementToBuild.Append(KeyWordIn);
            if (clause.SelectStatement != null)
            {
                StatementToBuild.Append(KeyWordOpenParenthesis);
                ParseSelectStatement(clause.SelectStatement, currentParametersList.AddParameterCollection(clause.SelectStatement.Parameters), parameters);
                StatementToBuild.Append(KeyWordCloseParenthesis);
            }
            else
            {
                StatementToBuild.Append(KeyWordOpenParenthesis);
                int valuesCount = clause.Values.GetUpperBound(0) + 1;
                for (int i = 0; i < valuesCount; i++)
                {
                    AddValuesParameterName(parameters, clause.Values[i], StatementToBuild);
                    if ((i < valuesCount - 1))
                    {
                        StatementToBuild.Append(KeyWordComma);
                    }
                }
                StatementToBuild.Append(KeyWordCloseParenthesis);
            }
        }

        /// <summary>
        /// Writes "EXISTS (select)". The subquery's parameter set is added to the scope so its
        /// named parameters resolve.
        /// </summary>
        protected void ParseExistsClause(ExistsClause clause, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            StatementToBuild.Append(KeyWordExists);
            StatementToBuild.Append(KeyWordOpenParenthesis);
            ParseSelectStatement(clause.SelectStatement, currentParametersList.AddParameterCollection(clause.SelectStatement.Parameters), parameters);
            StatementToBuild.Append(KeyWordCloseParenthesis);
        }

        protected void ParseBetweenClause(BetweenClause clause, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            ParseFieldClause(clause);
            StatementToBuild.Append(KeyWordBetween);
            AddValuesParameterName(parameters, clause.MinValue, StatementToBuild);
            StatementToBuild.Append(KeyWordAnd);
            AddValuesParameterName(parameters, clause.MaxValue, StatementToBuild);
        }

        /// <summary>
        /// Writes the columns in list order, comma-separated and table-qualified where a table is
        /// given.
        /// </summary>
        protected void ParseGroupByList(GroupByList groupByList)
        {

            int groupsCount = groupByList.Elements.Count;
            GroupByElement currentGroup;
            for (int j = 0; j < groupsCount; j++)
            {
                currentGroup = groupByList.Elements[j];
                if (currentGroup.Table != null)
                {
                    StatementToBuild.Append(CheckedElementName(currentGroup.Table));
                    StatementToBuild.Append(KeyWordDot);
                }
                StatementToBuild.Append(CheckedElementName(currentGroup.Field));
                if (j < groupsCount - 1)
                {
                    StatementToBuild.Append(KeyWordComma);
                }
            }
        }

        /// <summary>
        /// Only OrderTypes.Asc writes ASC; any other value writes DESC.
        /// </summary>
        protected void ParseOrderByList(OrderByList orderByList)
        {
            int orderByCount = orderByList.Elements.Count;
            OrderByElement currentOrderBy;
            for (int j = 0; j < orderByCount; j++)
            {
                currentOrderBy = orderByList.Elements[j];
                if (currentOrderBy.Table != null)
                {
                    StatementToBuild.Append(CheckedElementName(currentOrderBy.Table));
                    StatementToBuild.Append(KeyWordDot);
                }
                StatementToBuild.Append(CheckedElementName(currentOrderBy.Field));
                if (currentOrderBy.OrderType == OrderTypes.Asc)
                {
                    StatementToBuild.Append(KeyWordAsc);
                }
                else
                {
                    StatementToBuild.Append(KeyWordDesc);
                }
                if (j < orderByCount - 1)
                {
                    StatementToBuild.Append(KeyWordComma);
                }
            }
        }

        protected void ParseInsertStatement(InsertStatement statement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            int insertsCount = statement.InsertsList.Elements.Count;
            if (insertsCount > 0)
            {
                StatementToBuild.Append(KeyWordOpenParenthesis);
                InsertListElement currentInsert;
                Type type;
                StringBuilder stringBuilderValuesStatement = new StringBuilder();
                stringBuilderValuesStatement.Append(KeyWordValues);
                stringBuilderValuesStatement.Append(KeyWordOpenParenthesis);
                for (int j = 0; j < insertsCount; j++)
                {
                    currentInsert = statement.InsertsList.Elements[j];
                    StatementToBuild.Append(CheckedElementName(currentInsert.Field));
                    type = currentInsert.GetType();
                    if (type == typeof(ValueListElement))
                    {
                        // Parameters are numbered in the order values are added, which is column
                        // order, even though their names go into the second builder.
                        AddValuesParameterName(parameters, ((ValueListElement)currentInsert).Value, stringBuilderValuesStatement);
                    }
                    else if (type == typeof(ParameterListElement))
                    {
                        AddParameterName(parameters, ((ParameterListElement)(currentInsert)).ParameterName, currentParametersList, stringBuilderValuesStatement);
                    }
                    if (j < insertsCount - 1)
                    {
                        StatementToBuild.Append(KeyWordComma);
                        stringBuilderValuesStatement.Append(KeyWordComma);
                    }
                }
                StatementToBuild.Append(KeyWordCloseParenthesis);
                stringBuilderValuesStatement.Append(KeyWordCloseParenthesis);
                StatementToBuild.Append(stringBuilderValuesStatement.ToString());
            }
        }

        /// <summary>
        /// Writes an optional column list, then the select, as in " INSERT INTO T(A , B) SELECT
        /// ...". With no fields, the select follows the table name directly. The select's
        /// parameters are added to the scope.
        /// </summary>
        protected void ParseInsertFromSelect(InsertFromSelect statement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            int fieldsCount = statement.Fields.Count;
            if (fieldsCount > 0)
            {
                StatementToBuild.Append(KeyWordOpenParenthesis);
                for (int j = 0; j < fieldsCount; j++)
                {
                    StatementToBuild.Append(CheckedElementName(statement.Fields[j]));

                    if (j < fieldsCount - 1)
                    {
                        StatementToBuild.Append(KeyWordComma);
                    }
                }
                StatementToBuild.Append(KeyWordCloseParenthesis);
            }
            if (statement.SelectStatement != null)
            {
                StatementToBuild.Append(KeyWordBlank);
                ParseSelectStatement(statement.SelectStatement, currentParametersList.AddParameterCollection(statement.SelectStatement.Parameters), parameters);
            }
        }

        /// <summary>
        /// Clears the buffer and counter itself, then writes " UPDATE T SET a = x , b = y" followed
        /// by optional FROM and WHERE parts. SET is written only when there is at least one
        /// assignment. The right side depends on the element's exact type: a value parameter, a
        /// named parameter, another column, or a column combined with a value parameter by an
        /// arithmetic operator.
        /// </summary>
        protected void ParseUpdateStatement(UpdateStatement statement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            StatementToBuild.Length = 0;
            valuesParametersCountInstance = 0;
            StatementToBuild.Append(KeyWordUpdate);
            StatementToBuild.Append(CheckedElementName(statement.Table));

            UpdateListElement currentUpdate;
            Type type;
            int updatesCount = statement.UpdatesList.Elements.Count;
            if (updatesCount > 0)
            {
                StatementToBuild.Append(KeyWordSet);
            }
            for (int j = 0; j < updatesCount; j++)
            {
                currentUpdate = statement.UpdatesList.Elements[j];
                StatementToBuild.Append(CheckedElementName(currentUpdate.Field));
                StatementToBuild.Append(KeyWordEqual);

                type = currentUpdate.GetType();
                if (type == typeof(ValueListElement))
                {
                    AddValuesParameterName(parameters, ((ValueListElement)currentUpdate).Value, StatementToBuild);
                }
                else if (type == typeof(ParameterListElement))
                {
                    
                    AddParameterName(parameters, ((ParameterListElement)currentUpdate).ParameterName, currentParametersList, StatementToBuild);

                }
                else if (type == typeof(FieldListElement))
                {
                    FieldListElement fieldListElement = (FieldListElement) currentUpdate;
                    // Copies another column, qualified when FromSelectTable is set, as in "Total =
                    // S.Total". No parameter is created.
                    if (fieldListElement.FromSelectTable != null)
                    {
                        StatementToBuild.Append(CheckedElementName(fieldListElement.FromSelectTable));
                        StatementToBuild.Append(KeyWordDot);
                        StatementToBuild.Append(
                            CheckedElementName(fieldListElement.FromSelectField));
                    }
                    else
                    {
                        StatementToBuild.Append(
                            CheckedElementName(fieldListElement.FromSelectField));
                    }
                }
                else if (type == typeof (OperatorFieldListElement))
                {
                    // Writes the column, the operator and a value parameter, as in "Qty = Qty +
                    // @p_0" when FromSelectField is Qty. A null or empty FromSelectTable leaves
                    // the column unqualified.
                    OperatorFieldListElement element =
                        (OperatorFieldListElement) currentUpdate;
                    if (!string.IsNullOrEmpty(element.FromSelectTable))
                    {
                        StatementToBuild.Append(CheckedElementName(element.FromSelectTable));
                        StatementToBuild.Append(KeyWordDot);
                    }
                    StatementToBuild.Append(CheckedElementName(element.FromSelectField));

                    switch (element.MathOperator)
                    {
                        case MathematicalOperators.Sum:
                            StatementToBuild.Append(KeyWordSomma);
                            break;
                        case MathematicalOperators.Division:
                            StatementToBuild.Append(KeyWordDivisione);
                            break;
                        case MathematicalOperators.Multiplication:
                            StatementToBuild.Append(KeyWordMoltiplicazione);
                            break;
                        case MathematicalOperators.Difference:
                            StatementToBuild.Append(KeyWordDifferenza);
                            break;
                        default:
                            // An unknown operator ends the build with part of the statement
                            // already in the buffer. The next BuildStatement call clears it.
                            throw new ArgumentOutOfRangeException();
                    }

                    AddValuesParameterName(parameters, element.Value, StatementToBuild);

                }

                if (j < updatesCount - 1)
                {
                    StatementToBuild.Append(KeyWordComma);
                }
            }

            if (statement.FromsList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordFrom);
                ParseFromList(statement.FromsList, currentParametersList, parameters);
            }

            if (statement.ClausesList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordWhere);
                ParseClauseList(statement.ClausesList, currentParametersList, parameters);
            }
        }

        /// <summary>
        /// Clears the buffer and counter, then writes " DELETE FROM T", an optional second FROM
        /// list rendered by the dialect, and an optional WHERE part.
        /// </summary>
        protected void ParseDeleteStatement(DeleteStatement statement, ParameterCollectionList currentParametersList, AlrilixParameterCollection parameters)
        {
            StatementToBuild.Length = 0;
            valuesParametersCountInstance = 0;
            StatementToBuild.Append(KeyWordDeleteFrom);
            StatementToBuild.Append(CheckedElementName(statement.Table));

            if (statement.FromsList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordFrom);
                ParseFromList(statement.FromsList, currentParametersList, parameters);
            }

            if (statement.ClausesList.Elements.Count > 0)
            {
                StatementToBuild.Append(KeyWordWhere);
                ParseClauseList(statement.ClausesList, currentParametersList, parameters);
            }
        }

        /// <summary>
        /// These three overloads only supply defaults: no LIKE modifier, and null values bound as
        /// they are.
        /// </summary>
        protected bool AddValuesParameterName(AlrilixParameterCollection parameters, object value, StringBuilder stringBuilder)
        {
            return AddValuesParameterName(parameters, value, stringBuilder, ValueModifiers.None, false);
        }

        protected bool AddValuesParameterName(AlrilixParameterCollection parameters, object value, StringBuilder stringBuilder,
                                              bool ignoreNullValue)
        {
            return AddValuesParameterName(parameters, value, stringBuilder, ValueModifiers.None, ignoreNullValue);
        }

        protected bool AddValuesParameterName(AlrilixParameterCollection parameters, object value, StringBuilder stringBuilder,
                                              ValueModifiers valueModifier)
        {
            return AddValuesParameterName(parameters, value, stringBuilder, valueModifier, false);
        }

        protected bool AddValuesParameterName(AlrilixParameterCollection parameters, object value, StringBuilder stringBuilder,
                                              ValueModifiers valueModifier, bool ignoreNullValue)
        {

            bool ret = true;
            if (value != null || !ignoreNullValue)
            {
                // The name is built before the increment, so the first value of a statement is
                // "@p_0".
                string currentParameterName = KeyWordParameterPrefix + valuesParametersCountInstance;
                stringBuilder.Append(currentParameterName);
                valuesParametersCountInstance++;
                switch (valueModifier)
                {
                    case ValueModifiers.Contains:
                    case ValueModifiers.NotContains:
                        parameters.Add(currentParameterName, KeyWordPercent + value + KeyWordPercent);
                        break;
                    case ValueModifiers.StartWith:
                    case ValueModifiers.NotStartWith:
                        parameters.Add(currentParameterName, value + KeyWordPercent);
                        break;
                    case ValueModifiers.EndWith:
                    case ValueModifiers.NotEndWith:
                        parameters.Add(currentParameterName, KeyWordPercent + value);
                        break;
                    case ValueModifiers.None:
                        parameters.Add(currentParameterName, value);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }


        /// <summary>
        /// These overloads supply defaults: no LIKE modifier, and null values bound as they are.
        /// </summary>
        protected bool AddParameterName(AlrilixParameterCollection parameters, string parameterName,
                                        ParameterCollectionList currentParametersList, StringBuilder stringBuilder)
        {
            return AddParameterName(parameters, parameterName, currentParametersList, stringBuilder, ValueModifiers.None);
        }


        protected bool AddParameterName(AlrilixParameterCollection parameters, string parameterName,
                                        ParameterCollectionList currentParametersList, StringBuilder stringBuilder,
                                        bool ignoreNullValue)
        {
            return AddParameterName(parameters, parameterName, currentParametersList, stringBuilder, ValueModifiers.None, ignoreNullValue);
        }

        protected bool AddParameterName(AlrilixParameterCollection parameters, string parameterName,
                                        ParameterCollectionList currentParametersList, StringBuilder stringBuilder,
                                        ValueModifiers valueModifier)
        {
            return AddParameterName(parameters, parameterName, currentParametersList, stringBuilder, valueModifier, false);
        }

        protected bool AddParameterName(AlrilixParameterCollection parameters, string parameterName, ParameterCollectionList currentParametersList, StringBuilder stringBuilder, ValueModifiers valueModifier, bool ignoreNullValue)
        {

            bool ret = true;
            ParamInfo info = currentParametersList.GetParameterInfo(parameterName);
            string currentParameterName = KeyWordAt + parameterName + KeyWordUnderscore + valuesParametersCountInstance;

            valuesParametersCountInstance++;
            if (info.SourceColumn == null)
            {
                if (info.Value != null || !ignoreNullValue)
                {
                    switch (valueModifier)
                    {
                        case ValueModifiers.Contains:
                        case ValueModifiers.NotContains:
                            parameters.Add(currentParameterName, KeyWordPercent + info.Value + KeyWordPercent);
                            break;
                        case ValueModifiers.StartWith:
                        case ValueModifiers.NotStartWith:
                            parameters.Add(currentParameterName, info.Value + KeyWordPercent);
                            break;
                        case ValueModifiers.EndWith:
                        case ValueModifiers.NotEndWith:
                            parameters.Add(currentParameterName, KeyWordPercent + info.Value);
                            break;
                        case ValueModifiers.None:
                            parameters.Add(currentParameterName, info.Value);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    ret = false;
                }
            }
            else
            {
                // With a source column, the parameter carries no value here. It is bound to the
                // column and row version and added as a full AlrilixParameter using the
                // connection's DBLayer. The modifier and ignoreNullValue are ignored, so this path
                // always returns true.
                AlrilixParameter parameter = new AlrilixParameter(connection.DBLayer);
                parameter.ParameterName = currentParameterName;
                parameter.SourceColumn = info.SourceColumn;
                parameter.SourceVersion = info.SourceVersion;
                parameters.Add(parameter);
            }

            if (ret)
            {
                stringBuilder.Append(currentParameterName);
            }

            return ret;

        }

        /// <summary>
        /// Names found in the keyword table go through the dialect's FixSpecialNameElement; all
        /// others come back unchanged. Hashtable.ContainsKey throws ArgumentNullException for a
        /// null key, which is why callers test optional table names for null before calling.
        /// </summary>
        protected string CheckedElementName(string elementName)
        {
            if (Keywords.ContainsKey(elementName))
            {
                return FixSpecialNameElement(elementName);
            }
            return elementName;
        }

        /// <summary>
        /// Hooks that ParseSelect calls after the FROM part and after the WHERE part of every
        /// select, nested ones included, whether or not those parts were written.
        /// </summary>
        protected abstract void EndParseFromList(SelectStatement statement);

        protected abstract void EndParseClauseList(SelectStatement statement);

        /// <summary>
        /// The base versions only clear the buffer and counter. Overrides that write text should
        /// call them, or clear the buffer themselves, before appending.
        /// </summary>
        protected virtual void ParseSetIsolationLevelStatement(SetIsolationLevelStatement statement)
        {

            StatementToBuild.Length = 0;
            valuesParametersCountInstance = 0;
        }

        protected virtual void ParseAlterSessionIsolationLevel(AlterSessionIsolationLevelStatement statement)
        {

            StatementToBuild.Length = 0;
            valuesParametersCountInstance = 0;
        }

        protected virtual void ParseSetWaitSessionStatement(SetWaitSessionStatement statement)
        {

            StatementToBuild.Length = 0;
            valuesParametersCountInstance = 0;
        }


        protected abstract void PopulateKeywords();

        protected abstract string FixSpecialNameElement(string elementName);

        /// <summary>
        /// By default this returns the same exception. A dialect can override it to translate
        /// provider exceptions.
        /// </summary>
        internal virtual Exception ConvertException(Exception e)
        {
            return e;
        }
    }
}
