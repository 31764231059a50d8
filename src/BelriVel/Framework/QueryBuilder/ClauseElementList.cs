/*
 * Converts clause positions to parameter ids ("par_" plus a number) and back, so that a parameter
 * id can find its clause. This also works for a clause inside the subquery of an In clause, whose
 * number packs both positions.
 */
using System;
using System.Collections.Generic;

namespace BelriVel.Framework.QueryBuilder
{
	[Serializable]
	public class ClauseElementList : List<ClauseBusinessElement>
	{

		public string GetClauseId(ClauseBusinessElement clause)
		{
			return string.Concat(PARAMETER_TAG, this.IndexOf(clause));
		}

		public static string GetClauseId(int index)
		{
			return string.Concat(PARAMETER_TAG, index);
		}

		/// <summary>
		/// A negative baseIndex marks a top-level clause. Otherwise baseIndex is the In clause's
		/// position and index is the position in its subquery: 2 and 3 give (3 + 1) * 1000 + 2 =
		/// "par_4002".
		/// </summary>
		public static string GetClauseId(int baseIndex, int index)
		{
			if (baseIndex > -1)
				return string.Concat(PARAMETER_TAG, (index + 1) * PARAMETER_BASE_MODIFIER + baseIndex);
			else
				return ClauseElementList.GetClauseId(index);
		}

		public int GetClauseIndex(ClauseBusinessElement clause)
		{
			return this.IndexOf(clause);
		}

		public ClauseBusinessElement GetClauseFromId(string id)
		{
			int index = int.Parse(id.Substring(PARAMETER_TAG.Length));
			return GetClauseFromId(index);
		}

		/// <summary>
		/// Reverses the packing: 4002 % 1000 = 2 picks the In clause and 4002 / 1000 - 1 = 3 picks
		/// the clause inside its subquery. This holds only while the In clause position is below
		/// 1000.
		/// </summary>
		private ClauseBusinessElement GetClauseFromId(int index)
		{
			if (index < PARAMETER_BASE_MODIFIER)
			{
				return this[index];
			}
			else
			{
				int subIndex = (index % PARAMETER_BASE_MODIFIER);
				int parentIndex = (index / PARAMETER_BASE_MODIFIER) - 1;

				return ((ClauseQuery)this[subIndex].RigthElement).InternalQuery.ClauseElementList.GetClauseFromId(parentIndex);
			}
		}

		internal static int GetIndex(string id)
		{
			return int.Parse(id.Substring(PARAMETER_TAG.Length));
		}

		internal static void GetIndex(int index, out int baseIndex, out int subIndex)
		{
			baseIndex = (index >= PARAMETER_BASE_MODIFIER ? index % PARAMETER_BASE_MODIFIER : -1);
			subIndex = (index >= PARAMETER_BASE_MODIFIER ? (index / PARAMETER_BASE_MODIFIER) - 1 : index);
		}

		private const string PARAMETER_TAG = "par_";
		private const int PARAMETER_BASE_MODIFIER = 1000;
	}
}
