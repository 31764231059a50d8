/*
 * Converts tag values between invariant-culture text and AlrilixDecimal or AlrilixDateTime, so
 * INSituationRowDetails writes and reads them the same way whatever the machine culture.
 */
using System;
using System.Globalization;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.eFiscali.XBRL.Objects
{
	internal class TagValueConverter
	{
		/// <summary>
		/// NumberStyles.Any accepts thousands separators, a sign or an exponent, so "1,234.50"
		/// gives 1234.50. Null, empty or unparseable text yields 0 rather than an exception.
		/// </summary>
		public static AlrilixDecimal ToAlrilixDecimal(string tagValue)
		{
			decimal parsedValue;
			if (!string.IsNullOrEmpty(tagValue) && decimal.TryParse(tagValue, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedValue))
			{
				return new AlrilixDecimal(parsedValue);
			}

			return new AlrilixDecimal(0);
		}

		/// <summary>
		/// Null or unparseable text gives default(AlrilixDateTime) instead of throwing.
		/// </summary>
		public static AlrilixDateTime ToAlrilixDateTime(string tagValue)
		{
			DateTime parsedValue;
			if (DateTime.TryParse(tagValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedValue))
			{
				return new AlrilixDateTime(parsedValue);
			}

			return default(AlrilixDateTime);
		}

		public static string ToString(AlrilixDecimal tagValue)
		{
			return tagValue.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Invariant DateTime formatting puts the month before the day, the order the invariant
		/// parse above expects.
		/// </summary>
		public static string ToString(AlrilixDateTime tagValue)
		{
			return ((DateTime)tagValue).ToString(CultureInfo.InvariantCulture);
		}
	}
}
