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
		ClauseCompareOperatorsIsIn = 30023,
		ClauseCompareOperatorsNotContains = 30024,
		ClauseCompareOperatorsNotStartWith = 30025,
		ClauseCompareOperatorsNotEndWith = 30026,
		
		// Codici enum tipi di lettura
		ReadingTypesDefault = 30019,
		ReadingTypesPaginated = 30020,
		ReadingTypesAll = 30021,

	}
}
