/*
 * Converts raw text fields from ASCII import files into the framework's Alrilix value types and
 * builds the error texts that name a record and a field. Blank or all-zero dates come back as
 * null, while non-numeric date digits make short.Parse throw.
 */
#region using

using System;

using BelriVel.Framework.BaseTypes;

#endregion  using

namespace BelriVel.eFiscali.AsciiDataImport
{
	public static class UtilityAsciiImport
	{

		#region constants

		private const string decimalCharOri = ".";
		private const string decimalCharNew = ",";

		#endregion constants

		#region Public methods

		/// <summary>
		/// Only the exact string "1" yields true; null, "true" or padded text yield false.
		/// </summary>
		public static AlrilixBool ConvertInAlrilixBool(string booleanValue)
		{
			AlrilixBool alrilixBool = (AlrilixBool)false;
			if (booleanValue == "1")
			{
				alrilixBool = (AlrilixBool)true;
			}
			
			return alrilixBool;
		}

		public static AlrilixDecimal ConvertInAlrilixDecimal(string decimalValue)
		{
			// Dots become commas, and the comma is then parsed as the decimal separator, so
			// "1234.56" becomes "1234,56" and then 1234.56 whatever the thread culture.
			string alrilixDecimalString = decimalValue.Replace(decimalCharOri, decimalCharNew);
			AlrilixDecimal alrilixDecimal = new AlrilixDecimal(19, 6, AlrilixDecimal.DefaultRounding);
			alrilixDecimal.Assign(decimal.Parse(alrilixDecimalString, new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = decimalCharNew, NumberGroupSeparator = decimalCharOri }));

			return alrilixDecimal;
		}

		public static AlrilixDateTime ConvertInAlrilixDateTime(string dateValue)
		{
			short year = 0;
			short month = 0;
			short day = 0;
			short hours = 0;
			short min = 0;
			AlrilixDateTime alrilixDateTime = null;
			// Expects yyyyMMdd, optionally followed by HHmm; null, empty, fewer than eight
			// characters or exactly "00000000" give null.
			if (!string.IsNullOrEmpty(dateValue) && (dateValue.Length >= 8) && (string.Compare("00000000", dateValue) != 0))
			{
				year = short.Parse(dateValue.Substring(0, 4));
				month = short.Parse(dateValue.Substring(4, 2));
				day = short.Parse(dateValue.Substring(6, 2));

				// The time is read only at exactly twelve characters, e.g. "202403151430" gives 15
				// March 2024 14:30; other lengths leave hours and minutes at zero.
				if (dateValue.Length == 12)
				{
					hours = Int16.Parse(dateValue.Substring(8, 2));
					min = Int16.Parse(dateValue.Substring(10, 2));
				}
				alrilixDateTime = new AlrilixDateTime(year, month, day, hours, min);
			}
			return alrilixDateTime;
		}


		public static AlrilixDate ConvertInAlrilixDate(string dateValue)
		{
			short year = 0;
			short month = 0;
			short day = 0;
			AlrilixDate alrilixDate = null;
			// Same rules as the date-time conversion; characters past the eighth are ignored.
			if (!string.IsNullOrEmpty(dateValue) && (dateValue.Length >= 8) && (string.Compare("00000000", dateValue) != 0))
			{
				year = short.Parse(dateValue.Substring(0, 4));
				month = short.Parse(dateValue.Substring(4, 2));
				day = short.Parse(dateValue.Substring(6, 2));
				alrilixDate = new AlrilixDate(year, month, day);
			}
			return alrilixDate;
		}


		public static string BuildMessageForDataImport(DataImportMessageFieldParams dataImportMessagFieldParams)
		{
			string message = string.Empty;
			// A negative FieldIndex drops the field number; otherwise it is shown one-based, e.g.
			// record 12, index 0, name Amount gives "Record n. 12 Campo n. 1 Amount : " plus the
			// exception text. Record and ExceptionMessage are dereferenced, so both must be set.
			if (dataImportMessagFieldParams.FieldIndex < 0)
			{
				message = string.Format("Record n. {0} {1}", 
					dataImportMessagFieldParams.Record.Number.ToString(),
					dataImportMessagFieldParams.FieldName + " : " + dataImportMessagFieldParams.ExceptionMessage.Message);
			}
			else
			{
				message = string.Format("Record n. {0} Campo n. {1} {2}", 
					dataImportMessagFieldParams.Record.Number.ToString(),
					dataImportMessagFieldParams.FieldIndex + 1,
					dataImportMessagFieldParams.FieldName + " : " +
					dataImportMessagFieldParams.ExceptionMessage.Message);
			}
			return message;
		}

		// Identico al precedente ma con formattazione stringa effettuata a chiamante
		public static string BuildMessageForDataImport(int recordNumber, int fieldIndex, string fieldName, string message)
		{
			// Always shows the one-based field number; the message parameter is overwritten with
			// the full text.
			message = string.Format("Record n. {0} Campo n. {1} {2}",
			recordNumber, fieldIndex + 1, fieldName + " : " + message);
			return message;
		}

		public static void ThrowErrorOnRecord(int recordNumber, int fieldIndex, string fieldName, string message)
		{
			message = string.Format("Record n. {0} Campo n. {1} {2}",
				recordNumber, fieldIndex + 1, fieldName + " : " + message);
			// Never returns normally; the formatted text reaches the caller in a plain Exception.
			Exception ex = new Exception(message);
			throw ex;
		}

		#endregion public methods
	}
}
