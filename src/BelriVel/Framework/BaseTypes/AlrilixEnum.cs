/*
 * Helpers for enum types chosen at run time: name lookup, value listing and formatting. Lookup and
 * formatting check Enum.IsDefined first and return null or an empty string for undefined values.
 */
namespace BelriVel.Framework.BaseTypes {
	using System;

	public class AlrilixEnum : IFormattable {
		public static readonly AlrilixEnum Null = null;
		public object GetNameByValue(Type objType, object val) {
			if (Enum.IsDefined(objType, val)) {
				return Enum.GetName(objType, val);
			} else
				return null;
		}

		#region IFormattable Members

		public string ToString(string format, IFormatProvider formatProvider) {
			// Returns null for every format and provider.
			return null;
		}

		#endregion

		public Array GetValidValues(Type objType) {
			return Enum.GetValues(objType);
		}

		public string Format(Type objType, object val, string format) {
			if (Enum.IsDefined(objType, val)) {
				return Enum.Format(objType, val, format);
			} else
				return "";

		}
	}
}
