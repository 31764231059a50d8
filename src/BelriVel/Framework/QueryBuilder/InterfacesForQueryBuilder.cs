using System;

using BelriVel.Framework.BusinessDescriptors;
using BelriVel.Framework.Enums;
using BelriVel.Framework.SqlDom;

namespace BelriVel.Framework.QueryBuilder {
    /// <summary>
    /// Define The Enumeration Which Describe The Different Supported Clause
    /// </summary>
    [Serializable]
    [EnumTranslator(typeof(ClauseCompareOperatorsTranslator))]
    public enum ClauseCompareOperators {
        EqualTo = 0,

        NotEqualTo,

        GreaterThan,

        LessThan,

        GreaterThanOrEqual,
        
        LessThanOrEqual,
        
        Contains,
        
        StartWith,
        
        EndWith,
        
        IsNull,
        
        IsNotNull,
        
        IsIn,

		NotContains,
		NotStartWith,
		NotEndWith,
    }


    /// <summary>
    /// Define The Enumeration Which Describe The Different Supported Logical Relationnal Operator
    /// </summary>
    [Serializable]
    [EnumTranslator(typeof(ClauseLogicalOperatorsTranslator))]
    public enum ClauseLogicalOperators {
        And = 0,
        
        Or,
    }


    /// <summary>
    /// Define The Enumeration Which Describe The Different Supported Clause Types
    /// </summary>
    [Serializable]
    [EnumTranslator(typeof(ClauseTypesTranslator))]
    public enum ClauseTypes {
        CompareToValue = 0,
        
        CompareToParameter,
        
        CompareToField,
        
        CompareToVariable,
        
        UnChecked,
        
        In,
        
        Null,
    }


    /// <summary>
    /// Define The Enumeration Which Describe The Different Business Element Type
    /// </summary>
    public enum BusinessElementType { TABLE = 1, EXTERNAL, FIELD,
        // names of the same elements in the callers of other versions
        ELEMENT_TYPE_TABLE = TABLE, ELEMENT_TYPE_EXTERNAL = EXTERNAL, ELEMENT_TYPE_FIELD = FIELD, Table = TABLE, Field = FIELD, Relation = EXTERNAL, Link = EXTERNAL, Elements = TABLE,
        // an element given by SQL text: this version builds none
        Sql = FIELD + 1 };


    /// <summary>
    /// Describe The Event Which Has To Be Used When Some External Business Get removed
    /// </summary>
    public delegate void QueryClauseElementListUpdateEventHandler(Object sender, ClauseElementList list);


    /// <summary>
    /// Describe The Event Which Has To Be Used When Some OrdeBy Business Get removed
    /// </summary>
    public delegate void QueryOrderByElementListUpdateEventHandler(Object sender, OrderByBusinessElementList list);


    /// <summary>
    /// Describe The Event Which Has To Be Used When Some Select Business Get removed
    /// </summary>
    public delegate void QuerySelectElementListUpdateEventHandler(Object sender, SelectElementsList list);


    /// <summary>
    /// Describe The Event Which Has To Be fired when you want to add a specific recomputing method for the querybuilder
    /// </summary>
    public delegate void BuildStatementDelegateHandler(ref SelectStatement statementInstance, QueryResultInfoFields infoFieldsInstance);


    /// <summary>
    /// Describe The Enumeartion Which Managed The Page Reading Type of a Querybuilder
    /// </summary>
    [EnumTranslator(typeof(ReadingTypesTranslator))]
    public enum ReadingTypes {

        Default = 0,

        Paginated = 1,

        All = 2

    }




    /// <summary>
    /// Describe The Interface Which Allow to Manage Parameters 
    /// </summary>
    public interface IQueryParametersList {

        void AddParameter(QueryParameter parameter);

        void RemoveParameter(QueryParameter parameter);

    }


}
