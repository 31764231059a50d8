/*
 * Maps calendar quarters and months to month numbers, first and last dates and numeric strings,
 * and checks whether a pair of dates covers an exact year, month or quarter. All members are
 * static and share no state. GetFirstMonth and GetLastMonth supply the month numbers that the
 * quarter range and quarter date methods build on. The enum overloads of GetFirstDate and
 * GetLastDate all forward to the int-month versions. GetQuarter turns a month number into a
 * quarter for both GetCurrentQuarter and CheckQuarterDates, and only GetCurrentMonth and
 * GetCurrentQuarter read the clock, using local time.
 */
using System;
using BelriVel.Framework.BaseTypes;
using BelriVel.eFiscali.SharedObjects.Enumerations;

namespace BelriVel.eFiscali.SharedObjects.BS {
    public class Period {

        /// <summary>
        /// Picks a quarter from the reference and last transmitted quarters. When a transmission
        /// quarter is set, a defined reference is kept if it is not below it by the enum's
        /// underlying values, otherwise Non_definito is returned, and an undefined reference yields
        /// the transmission quarter itself. When no transmission quarter is set, a defined
        /// reference is returned as is and an undefined one yields I_trimestre.
        /// </summary>
        public static GenericQuarter GetQuarterToDelete(GenericQuarter referenceQuarter, GenericQuarter lastTransmissionQuarter) {

            GenericQuarter monthToDelete = GenericQuarter.Non_definito;

            // This default is what comes back when no transmission quarter is set and the
            // reference is defined, since neither later branch overwrites it.
            if (referenceQuarter != GenericQuarter.Non_definito) {
                monthToDelete = referenceQuarter;
            }

            if (lastTransmissionQuarter != GenericQuarter.Non_definito) {
                if (referenceQuarter != GenericQuarter.Non_definito) {
                    // The comparison uses the underlying enum values, so the outcome depends on
                    // the declared order of GenericQuarter.
                    if (referenceQuarter >= lastTransmissionQuarter) {
                        monthToDelete = referenceQuarter;
                    }
                    else {
                        monthToDelete = GenericQuarter.Non_definito;
                    }
                }
                else {
                    monthToDelete = lastTransmissionQuarter;
                }
            }
            else if (referenceQuarter == GenericQuarter.Non_definito && referenceQuarter == GenericQuarter.Non_definito) {
                monthToDelete = GenericQuarter.I_trimestre;
            }

            return monthToDelete;
        }

        /// <summary>
        /// Prende il range dei mesi del trimestre.
        /// </summary>
        public static bool GetNextRangeQuarter(GenericQuarter quarter, bool onlyOneQuarter, bool existsTransimttedFiles, out int monthFrom, out int monthTo) {

            // A single quarter gives its own three months, e.g. II_trimestre gives 4 to 6.
            if (onlyOneQuarter) {

                monthFrom = GetFirstMonth(quarter);
                monthTo = GetLastMonth(quarter);

            }
            else {

                // With transmitted files the range starts after the given quarter, otherwise at
                // its first month.
                if (existsTransimttedFiles) {
                    monthFrom = GetFirstMonthNextQuarter(quarter);
                }
                else {
                    monthFrom = GetFirstMonth(quarter);
                }

                // Without onlyOneQuarter the range always runs to December.
                monthTo = 12;
            }

            // A zero month means an unmatched quarter, or IV_trimestre with transmitted files. For
            // example, IV with existsTransimttedFiles gives 0 to 12 and false, while II gives 7 to
            // 12 and true. The out values are assigned even when false is returned.
            if (monthFrom > 0 && monthTo > 0) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Prende il range dei mesi del trimestre.
        /// </summary>
        public static bool GetRangeQuarter(GenericQuarter quarter, out int monthFrom, out int monthTo) {
            // For example, III_trimestre gives 7 to 9 and true, while Non_definito gives 0 to 0
            // and false.
            monthFrom = GetFirstMonth(quarter);
            monthTo = GetLastMonth(quarter);

            if (monthFrom > 0 && monthTo > 0) {
                return true;
            }
            else {
                return false;
            }
        }

        public static int GetFirstMonth(GenericQuarter quarter) {

            // Zero stays the result for any value outside the four quarters, such as Non_definito,
            // and the range methods test for it.
            int monthFrom = 0;

            switch (quarter) {

                case GenericQuarter.I_trimestre:
                    monthFrom = 1;
                    break;

                case GenericQuarter.II_trimestre:
                    monthFrom = 4;
                    break;

                case GenericQuarter.III_trimestre:
                    monthFrom = 7;
                    break;

                case GenericQuarter.IV_trimestre:
                    monthFrom = 10;
                    break;

            }

            return monthFrom;
        }

        /// <summary>
        /// Returns the first month one quarter later; IV_trimestre maps to 0 because no later
        /// quarter exists within the year.
        /// </summary>
        public static int GetFirstMonthNextQuarter(GenericQuarter quarter) {

            int monthFrom = 0;

            switch (quarter) {

                case GenericQuarter.I_trimestre:
                    monthFrom = 4;
                    break;

                case GenericQuarter.II_trimestre:
                    monthFrom = 7;
                    break;

                case GenericQuarter.III_trimestre:
                    monthFrom = 10;
                    break;

                case GenericQuarter.IV_trimestre:
                    monthFrom = 0;
                    break;

            }

            return monthFrom;
        }

        public static int GetLastMonth(GenericQuarter quarter) {

            int monthTo = 0;

            switch (quarter) {

                case GenericQuarter.I_trimestre:
                    monthTo = 3;
                    break;

                case GenericQuarter.II_trimestre:
                    monthTo = 6;
                    break;

                case GenericQuarter.III_trimestre:
                    monthTo = 9;
                    break;

                case GenericQuarter.IV_trimestre:
                    monthTo = 12;
                    break;

            }

            return monthTo;
        }

        /// <summary>
        /// Returns the last month one quarter later, e.g. I_trimestre gives 6; IV_trimestre gives 0
        /// for the same reason as GetFirstMonthNextQuarter.
        /// </summary>
        public static int GetLastMonthNextQuarter(GenericQuarter quarter) {

            int monthTo = 0;

            switch (quarter) {

                case GenericQuarter.I_trimestre:
                    monthTo = 6;
                    break;

                case GenericQuarter.II_trimestre:
                    monthTo = 9;
                    break;

                case GenericQuarter.III_trimestre:
                    monthTo = 12;
                    break;

                case GenericQuarter.IV_trimestre:
                    monthTo = 0;
                    break;

            }

            return monthTo;
        }

        /// <summary>
        /// Restituisce la prima data del mese
        /// </summary>
		public static AlrilixDate GetFirstDate(int year, GenericMonth month) {
			// Passes the enum's underlying value as the month number, so the result depends on how
			// GenericMonth's values are numbered.
			return GetFirstDate(year, (int)month);
		}

		/// <summary>
		/// Restituisce la prima data del primo mese del trimestre
		/// </summary>
		public static AlrilixDate GetFirstDate(int year, GenericQuarter quarter) {
			// An unmatched quarter gives month 0 here, and that 0 is passed on unchanged.
			int monthFrom = GetFirstMonth(quarter);
			return GetFirstDate(year, monthFrom);
		}

		/// <summary>
		/// Restituisce la prima data con giorno uguale a uno
		/// </summary>
		public static AlrilixDate GetFirstDate(int year, int month) {
			// Year and month are narrowed to short for AlrilixDate, and the day is always 1.
			AlrilixDate firstDate = new AlrilixDate((short)year, (short)month, (short)1);
			return firstDate;
		}

		/// <summary>
		/// Restituisce l'ultima data dell'ultimo mese del trimestre
		/// </summary>
		public static AlrilixDate GetLastDate(int year, GenericQuarter quarter) {
			// For an unmatched quarter monthTo is 0, and the call below then throws from
			// DateTime.DaysInMonth.
			int monthTo = GetLastMonth(quarter);
			return GetLastDate(year, monthTo);
		}

        /// <summary>
        /// Restituisce l'ultima data del mese
        /// </summary>
        public static AlrilixDate GetLastDate(int year, GenericMonth month) {
			return GetLastDate(year, (int)month);
        }

        /// <summary>
        /// Restituisce l'ultima data del mese
        /// </summary>
		public static AlrilixDate GetLastDate(int year, int month) {
			// DateTime.DaysInMonth accounts for leap years, so February gives 29 in a leap year.
			// It throws ArgumentOutOfRangeException for a month outside 1 to 12.
			int daysInMonth = DateTime.DaysInMonth(year, month);
            AlrilixDate lastDate = new AlrilixDate((short)year, (short)month, (short)daysInMonth);
            return lastDate;
        }

        public static GenericMonth GetCurrentMonth() {
            DateTime now = DateTime.Now;

            // The local-time month is always 1 to 12, and each number is mapped to its named
            // member.
            switch (now.Month) {
                case 1:
                    return GenericMonth.Gennaio;

                case 2:
                    return GenericMonth.Febbraio;

                case 3:
                    return GenericMonth.Marzo;

                case 4:
                    return GenericMonth.Aprile;

                case 5:
                    return GenericMonth.Maggio;

                case 6:
                    return GenericMonth.Giugno;

                case 7:
                    return GenericMonth.Luglio;

                case 8:
                    return GenericMonth.Agosto;

                case 9:
                    return GenericMonth.Settembre;

                case 10:
                    return GenericMonth.Ottobre;

                case 11:
                    return GenericMonth.Novembre;

                case 12:
                    return GenericMonth.Dicembre;

            }

            return GenericMonth.Gennaio;
        }


        /// <summary>
        /// Returns the month number as text, e.g. Marzo gives "3"; any other value gives null.
        /// </summary>
        public static string DecodeCurrentMonth(GenericMonth value) {

            switch (value) {
                case GenericMonth.Gennaio:
                    return "1";

                case GenericMonth.Febbraio:
                    return "2";

                case GenericMonth.Marzo:
                    return "3";

                case GenericMonth.Aprile:
                    return "4";

                case GenericMonth.Maggio:
                    return "5";

                case GenericMonth.Giugno:
                    return "6";

                case GenericMonth.Luglio:
                    return "7";

                case GenericMonth.Agosto:
                    return "8";

                case GenericMonth.Settembre:
                    return "9";

                case GenericMonth.Ottobre:
                    return "10";

                case GenericMonth.Novembre:
                    return "11";

                case GenericMonth.Dicembre:
                    return "12";
            }

            return null;
        }

        /// <summary>
        /// Same mapping as the GenericMonth overload, applied to VATMonth; unmatched values give
        /// null.
        /// </summary>
        public static string DecodeCurrentMonth(VATMonth value) {

            switch (value) {
                case VATMonth.Gennaio:
                    return "1";

                case VATMonth.Febbraio:
                    return "2";

                case VATMonth.Marzo:
                    return "3";

                case VATMonth.Aprile:
                    return "4";

                case VATMonth.Maggio:
                    return "5";

                case VATMonth.Giugno:
                    return "6";

                case VATMonth.Luglio:
                    return "7";

                case VATMonth.Agosto:
                    return "8";

                case VATMonth.Settembre:
                    return "9";

                case VATMonth.Ottobre:
                    return "10";

                case VATMonth.Novembre:
                    return "11";

                case VATMonth.Dicembre:
                    return "12";
            }

            return null;
        }

        /// <summary>
        /// Returns the quarter number as text, e.g. III_trimestre gives "3"; Non_definito and other
        /// values give null.
        /// </summary>
        public static string DecodeCurrentQuarter(GenericQuarter value) {

            switch (value) {
                case GenericQuarter.I_trimestre:
                    return "1";

                case GenericQuarter.II_trimestre:
                    return "2";

                case GenericQuarter.III_trimestre:
                    return "3";

                case GenericQuarter.IV_trimestre:
                    return "4";
            }

            return null;
        }

        /// <summary>
        /// Unlike the GenericQuarter overload, V_trimestre is recognised and gives "5"; other
        /// values give null.
        /// </summary>
        public static string DecodeCurrentQuarter(VATQuarter value) {

            switch (value) {
                case VATQuarter.I_trimestre:
                    return "1";

                case VATQuarter.II_trimestre:
                    return "2";

                case VATQuarter.III_trimestre:
                    return "3";

                case VATQuarter.IV_trimestre:
                    return "4";

                case VATQuarter.V_trimestre:
                    return "5";
            }

            return null;
        }

        public static GenericQuarter GetCurrentQuarter() {
            return GetQuarter(DateTime.Now.Month);
        }

		/// <summary>
		/// Months are grouped in threes. Values outside 1 to 12, such as 0 or 13, fall back to
		/// I_trimestre rather than failing.
		/// </summary>
		public static GenericQuarter GetQuarter(int month) {
			switch (month) {
				case 1:
				case 2:
				case 3:
					return GenericQuarter.I_trimestre;
				case 4:
				case 5:
				case 6:
					return GenericQuarter.II_trimestre;
				case 7:
				case 8:
				case 9:
					return GenericQuarter.III_trimestre;
				case 10:
				case 11:
				case 12:
					return GenericQuarter.IV_trimestre;
			}

			return GenericQuarter.I_trimestre;
		}

        /// <summary>
        /// The start must be 1 January of its own year and the end 31 December of its own year. The
        /// two years are not compared, so a span over several whole years also returns true.
        /// </summary>
        public static bool CheckYearDates(AlrilixDate startDate, AlrilixDate endDate) {

            bool success = false;

            // startDate dev'essere uguale alla prima di gennaio dell'anno in corso
            AlrilixDate beginYear = GetFirstDate(startDate.Year, 1);
            if (startDate.Equals(beginYear)) {

                // endDate dev'essere uguale all'ultima di dicembre dell'anno in corso
                AlrilixDate endYear = GetLastDate(endDate.Year, 12);
                if (endDate.Equals(endYear)) {
                    success = true;
                }
            }
            return success;
        }

        /// <summary>
        /// Both dates are compared through Equals with dates built from their own fields, so any
        /// time or extra state AlrilixDate carries takes part in the comparison.
        /// </summary>
        public static bool CheckMonthDates(AlrilixDate startDate, AlrilixDate endDate) {

            bool success = false;

            // startDate dev'essere uguale al primo giorno del mese
            AlrilixDate beginMonth = GetFirstDate(startDate.Year, startDate.Month);
            // The end is checked against the last day of the start's month number, taken in the
            // end's year. For example, 1 March to 31 March gives true, while 1 March to 30 April
            // gives false.
            if (startDate.Equals(beginMonth)) {

                // endDate dev'essere uguale all'ultimo giorno dello stesso mese
                AlrilixDate endMonth = GetLastDate(endDate.Year, startDate.Month);
                if (endDate.Equals(endMonth)) {
                    success = true;
                }
            }
            return success;
        }

        public static bool CheckQuarterDates(AlrilixDate startDate, AlrilixDate endDate) {

            bool success = false;

            // startDate dev'essere uguale al primo giorno del mese
            AlrilixDate beginMonth = GetFirstDate(startDate.Year, startDate.Month);
            if (startDate.Equals(beginMonth)) {

                // The start may be the first day of any month in the quarter, not only the
                // quarter's first month. For example, 1 May maps to II_trimestre, so the end must
                // be 30 June.
                GenericQuarter quarter = GetQuarter(startDate.Month);
                int monthTo = GetLastMonth(quarter);

                // endDate dev'essere uguale all'ultimo giorno del trimestre
                AlrilixDate endMonth = GetLastDate(endDate.Year, monthTo);
                if (endDate.Equals(endMonth)) {
                    success = true;
                }
            }
            return success;
        }

	}
}
