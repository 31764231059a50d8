using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum RelationsType
	{
		InnerJoin,
		LeftOuterJoin,
		RightOuterJoin,
		None,
		// name of the same join in the callers of other versions
		Inner = InnerJoin,
		INNER = InnerJoin, ManyToOne = InnerJoin,
		Left = LeftOuterJoin, ChildZeroOrMore = LeftOuterJoin,
		// the entity definitions' decoding of an optional foreign key (e.g. 004 AccountSituationCEEED's activity, previous situation, location): the master row stays when it is empty
		Child = LeftOuterJoin, OneToMany = LeftOuterJoin,
		JoinLeftOuterTable = LeftOuterJoin, JoinLeftOuterRecursive = LeftOuterJoin,
		// names of the callers of 001: a relation to one row that is always there is an inner join; optional ones, and plain relations/lookups, the left outer join the framework's own definitions use
		IN = InnerJoin, Joined = InnerJoin, One2One = InnerJoin, ToOne = InnerJoin,
		Master = InnerJoin, HeadDetail = InnerJoin, FKtoPKCardinality = InnerJoin, LeftOuter = LeftOuterJoin,
		LeftJoin = LeftOuterJoin, LEFTOUT = LeftOuterJoin, LEFT_OUTER_JOIN = LeftOuterJoin, Left1ToN = LeftOuterJoin,
		Left1To1 = LeftOuterJoin, OneToOne = LeftOuterJoin /* 001 BLCountryCommunicationED's optional decodes (nation, position, ATECO code) */, IncompletePointer = LeftOuterJoin, FKtoPKIncomplete = LeftOuterJoin,
		Reference = LeftOuterJoin, Relation = LeftOuterJoin, Link = LeftOuterJoin, Full = LeftOuterJoin,
		Select = LeftOuterJoin
	}
}
