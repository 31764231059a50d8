/*
 * Numeric codes from 30000 upward for translatable labels of logical operators, clause types,
 * compare operators and reading types. The upper-case members at the end are aliases that share
 * those same values.
 */
namespace BelriVel.Framework.Messages
{
	public enum EnumTranslation
	{
		// Codici logical operator
		LogicalAnd = 30000,
		LogicalOr = 30001,
		
		// Codici Clause Model
		ClauseTypesCompareToField = 30002,
		ClauseTypesCompareToParameter = 30003,
		ClauseTypesCompareToValue = 30004,
		ClauseTypesCompareToVariable = 30005,
		ClauseTypesUnChecked = 30006,
		ClauseTypesNull = 30007,
		/// <summary>
		/// This member is 30022 because 30008 to 30021 were already taken by the compare operators
		/// and reading types, so the numbers within a group are not contiguous.
		/// </summary>
		ClauseTypesIn = 30022,
		
		// Codici compare operator
		ClauseCompareOperatorsContains = 30008,
		ClauseCompareOperatorsEndWith = 30009,
		ClauseCompareOperatorsEqualTo = 30010,
		ClauseCompareOperatorsGreaterThan = 30011,
		ClauseCompareOperatorsGreaterThanOrEqual = 30012,
		ClauseCompareOperatorsIsNotNull = 30013,
		ClauseCompareOperatorsIsNull = 30014,
		ClauseCompareOperatorsLessThan = 30015,
		ClauseCompareOperatorsLessThanOrEqual = 30016,
		ClauseCompareOperatorsNotEqualTo = 30017,
		ClauseCompareOperatorsStartWith = 30018,
		/// <summary>
		/// Codes 30023 to 30026 come after ClauseTypesIn, so a new member takes the next free
		/// number after 30026, not the next number in its own group.
		/// </summary>
		ClauseCompareOperatorsIsIn = 30023,
		ClauseCompareOperatorsNotContains = 30024,
		ClauseCompareOperatorsNotStartWith = 30025,
		ClauseCompareOperatorsNotEndWith = 30026,
		
		// Codici enum tipi di lettura
		ReadingTypesDefault = 30019,
		ReadingTypesPaginated = 30020,
		ReadingTypesAll = 30021,

		// Nomi degli stessi codici nei chiamanti di altre versioni
		AND = LogicalAnd, OR = LogicalOr,
		/// <summary>
		/// Each alias equals its target, so (int)EQUAL_TO is 30010. Calling ToString on a value
		/// that has aliases may return any of its names.
		/// </summary>
		COMPARE_TO_FIELD = ClauseTypesCompareToField, COMPARE_TO_PARAMETER = ClauseTypesCompareToParameter,
		COMPARE_TO_VALUE = ClauseTypesCompareToValue, COMPARE_TO_VARIABLE = ClauseTypesCompareToVariable,
		UNCHECKED = ClauseTypesUnChecked, NULL = ClauseTypesNull, IN = ClauseTypesIn,
		CONTAINS = ClauseCompareOperatorsContains, NOT_CONTAINS = ClauseCompareOperatorsNotContains,
		END_WITH = ClauseCompareOperatorsEndWith, NOT_END_WITH = ClauseCompareOperatorsNotEndWith,
		EQUAL_TO = ClauseCompareOperatorsEqualTo, NOT_EQUAL_TO = ClauseCompareOperatorsNotEqualTo,
		GREATER_THAN = ClauseCompareOperatorsGreaterThan, GREATER_THAN_OR_EQUAL_TO = ClauseCompareOperatorsGreaterThanOrEqual,
		IS_NOT_NULL = ClauseCompareOperatorsIsNotNull, IS_NULL = ClauseCompareOperatorsIsNull,
		LESS_THAN = ClauseCompareOperatorsLessThan, LESS_THAN_OR_EQUAL_TO = ClauseCompareOperatorsLessThanOrEqual,
		START_WITH = ClauseCompareOperatorsStartWith, NOT_START_WITH = ClauseCompareOperatorsNotStartWith,
		IS_IN = ClauseCompareOperatorsIsIn,
		DEFAULT = ReadingTypesDefault, PAGINATED = ReadingTypesPaginated, ALL = ReadingTypesAll,
	}
}
