using System;
using System.Data.SqlTypes;

namespace BelriVel.Framework.Utilities
{
	/// <summary>
	/// Controlli sui valori: null, DBNull e tipi Alrilix nulli (INullable) valgono tutti "nullo".
	/// </summary>
	public static class ValueChecker
	{
		public static bool IsNull(object value)
		{
			if (value == null || value is DBNull)
			{
				return true;
			}
			INullable nullable = value as INullable;
			BelriVel.Framework.BaseTypes.IAlrilixNullable alrilixNullable = value as BelriVel.Framework.BaseTypes.IAlrilixNullable;
			return (nullable != null && nullable.IsNull) || (alrilixNullable != null && alrilixNullable.IsNull);
		}

		/// <summary>
		/// Nullo o stringa vuota.
		/// </summary>
		public static bool IsNullOrEmpty(object value)
		{
			if (IsNull(value))
			{
				return true;
			}
			string text = value as string;
			return text != null && text.Length == 0;
		}

		/// <summary>
		/// Uguaglianza di due valori: due valori nulli sono uguali, un valore nullo è diverso da uno non nullo.
		/// </summary>
		public static new bool Equals(object first, object second)
		{
			bool firstIsNull = IsNull(first);
			bool secondIsNull = IsNull(second);
			if (firstIsNull || secondIsNull)
			{
				return firstIsNull && secondIsNull;
			}
			return first.Equals(second);
		}
	}
}
