/*
 * Chooses between Union and Union All when combining queries.
 */
using System;

namespace BelriVel.Framework.SqlDom
{
	[Serializable]
	public enum UnionTypes
	{
		Union,
		UnionAll
	}
}
