/*
 * Maps between the framework's Alrilix database types, CLR types and the type enums of the ADO.NET
 * providers (DbType, SqlDbType, OleDbType, OdbcType, OracleDbType). It also converts values
 * between Alrilix wrapper objects and plain .NET values. A static table holds one row per mapping,
 * with a fixed column for each type system. Lookups turn a key into a row index through hashtables
 * and then read the wanted column. The private constructor fills the Alrilix-to-row index, so the
 * instance lookup methods must be reached through the lazily created singleton Instance; the
 * static value conversions switch directly on a type or enum. Values headed for the database
 * become DBNull.Value when they are null or report IsNull.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data.Odbc;

using Oracle.DataAccess.Client;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.DataProvider {

	/// <summary>
	/// Derives from GenericTypeConverter. The base class supplies the ConversionTable member
	/// overridden below, plus the indexDbType, indexSystemType, syncRoot and
	/// SystemType2SystemTypesEnum members used here.
	/// </summary>
	internal class TypeConverter : BelriVel.Framework.GenericDataProvider.GenericTypeConverter {
		/// <summary>
		/// Column of conversionTable that holds the AlrilixDbTypes value. The full layout is 0
		/// system type, 1 DbType, 2 SqlDbType, 3 OleDbType, 4 AlrilixDbTypes, 5 OdbcType and 6
		/// OracleDbType; the methods below read columns 0, 1, 2, 3 and 6 by literal index.
		/// </summary>
		private const int edbTypeColumn = 4;
		/// <summary>
		/// Thirty rows, indexes 0 to 29, each listing equivalent types across the seven columns;
		/// null marks a type system with no equivalent. Row positions are hard-wired into
		/// indexAlrilixType in the constructor, so inserting or reordering a row shifts every later
		/// index and must be matched there. Keys repeat across rows, for example System_DateTime in
		/// rows 4, 21 and 24 and DbType.Int64 in rows 11, 14 and 27, so a column search would not
		/// find a unique row; the explicit indexes pick one.
		/// </summary>
		private static object[,] conversionTable = {
			/*System Type							DbType				SqlDbType				OleDbType						AlrilixDbType							OdbcType					OracleDbType	
			 */
			// bool
			{SystemTypes.System_bool,	DbType.Boolean,		SqlDbType.Bit,			OleDbType.Boolean,					AlrilixDbTypes.AlrilixBool,						OdbcType.Bit,				OracleDbType.Byte},
			// byte
			{SystemTypes.System_byte,		DbType.Byte,		SqlDbType.TinyInt,		OleDbType.UnsignedTinyInt,			AlrilixDbTypes.UnManaged,					OdbcType.TinyInt,			null},
			// byte[]
			{SystemTypes.System_byteArray,	DbType.Binary,		SqlDbType.Timestamp,	OleDbType.DBTimeStamp,				AlrilixDbTypes.AlrilixTimeStamp,				OdbcType.Timestamp,			OracleDbType.Raw},
			// char
			{SystemTypes.System_char,		null,				null,					OleDbType.Char,						AlrilixDbTypes.UnManaged,					OdbcType.Char,				OracleDbType.Char},
			// DateTime
			{SystemTypes.System_DateTime,	DbType.DateTime,	SqlDbType.DateTime,		OleDbType.DBTimeStamp,				AlrilixDbTypes.AlrilixDateTime,					OdbcType.DateTime,			OracleDbType.TimeStamp},
			// Decimal
			{SystemTypes.System_Decimal,	DbType.Decimal,		SqlDbType.Decimal,		OleDbType.Decimal,					AlrilixDbTypes.AlrilixDecimal,					OdbcType.Numeric,			OracleDbType.Decimal},
			// double
			{SystemTypes.System_double,	DbType.Double,		SqlDbType.Float,		OleDbType.Double,					AlrilixDbTypes.UnManaged,					OdbcType.Double,			OracleDbType.Double},
			// flaot
			{SystemTypes.System_float,		DbType.Single,		SqlDbType.Real,			OleDbType.Single,					AlrilixDbTypes.UnManaged,					OdbcType.Real,				null},
			// Guid
			{SystemTypes.System_Guid,		DbType.Guid,		SqlDbType.UniqueIdentifier,		OleDbType.Guid,					AlrilixDbTypes.AlrilixGuid,						OdbcType.UniqueIdentifier,	null },
			// Int16
			{SystemTypes.System_Int16,		DbType.Int16,		SqlDbType.SmallInt,		OleDbType.SmallInt,					AlrilixDbTypes.AlrilixShort,					OdbcType.SmallInt,			OracleDbType.Int16},
			// Int32
			{SystemTypes.System_Int32,		DbType.Int32,		SqlDbType.Int,			OleDbType.Integer,					AlrilixDbTypes.AlrilixInt,						OdbcType.Int,				OracleDbType.Int32},
			// Int64
			{SystemTypes.System_Int64,		DbType.Int64,		SqlDbType.BigInt,		OleDbType.BigInt,					AlrilixDbTypes.AlrilixLong,						OdbcType.BigInt,			OracleDbType.Int64},
			// object
			{SystemTypes.System_object,	DbType.Object,		SqlDbType.Variant,		OleDbType.Variant,					AlrilixDbTypes.UnManaged,					null,						OracleDbType.Blob},
			// string
			{SystemTypes.System_string,	DbType.String,		SqlDbType.NVarChar,		OleDbType.VarWChar,					AlrilixDbTypes.String,						OdbcType.NVarChar,			OracleDbType.NVarchar2},
			// TimeSpan
			{SystemTypes.System_TimeSpan,	DbType.Int64,		SqlDbType.BigInt,		OleDbType.BigInt,					AlrilixDbTypes.UnManaged,					OdbcType.BigInt,			OracleDbType.IntervalDS},
			// UInt16
			{SystemTypes.System_UInt16,	DbType.UInt16,		null,					OleDbType.UnsignedSmallInt,			AlrilixDbTypes.UnManaged,					OdbcType.Int,				null},
			// UInt32
			{SystemTypes.System_UInt32,	DbType.UInt32,		null,					OleDbType.UnsignedInt,				AlrilixDbTypes.UnManaged,					OdbcType.BigInt,			null},
			// UInt64
			{SystemTypes.System_UInt64,	DbType.UInt64,		null,					OleDbType.UnsignedBigInt,			AlrilixDbTypes.UnManaged,					OdbcType.Numeric,			null},
			// System.AnsiString
			{null,							DbType.AnsiString,	SqlDbType.VarChar,		OleDbType.VarChar,					AlrilixDbTypes.UnManaged,					OdbcType.VarChar,			OracleDbType.Varchar2},
			// System.AnsiStringFixedLength
			{null,							DbType.AnsiStringFixedLength,SqlDbType.Char,	OleDbType.Char,						AlrilixDbTypes.UnManaged,					OdbcType.Char,				null},
			// Currency
			{null,							DbType.Currency,	SqlDbType.Money,		OleDbType.Currency,					AlrilixDbTypes.UnManaged,					null,						null},
			// Date
			{SystemTypes.System_DateTime,	DbType.Date,		SqlDbType.DateTime,		OleDbType.DBDate,					AlrilixDbTypes.AlrilixDate,						OdbcType.Date,				OracleDbType.Date},
			// SByte
			{null,							DbType.SByte,		null,					OleDbType.TinyInt,					AlrilixDbTypes.UnManaged,					null,						null},
			// System.StringFixedLength
			{null,							DbType.StringFixedLength,SqlDbType.NChar,		OleDbType.WChar,					AlrilixDbTypes.UnManaged,					OdbcType.NChar,				OracleDbType.Char},
			// Time
			{SystemTypes.System_DateTime,	DbType.Time,		SqlDbType.Int,			OleDbType.Integer,					AlrilixDbTypes.AlrilixTime,						OdbcType.Time,				OracleDbType.TimeStamp},
			{null,							DbType.VarNumeric,	null,					OleDbType.VarNumeric,				AlrilixDbTypes.UnManaged,					null,						null},
			// System.byte[]
			{SystemTypes.System_byteArray,	DbType.Binary,		SqlDbType.VarBinary,	OleDbType.VarBinary,				AlrilixDbTypes.UnManaged,					OdbcType.Binary,			OracleDbType.Raw},
			// AlrilixInterval
			{SystemTypes.System_Int64,		DbType.Int64,		SqlDbType.BigInt,		OleDbType.BigInt,					AlrilixDbTypes.AlrilixInterval,					OdbcType.BigInt,			OracleDbType.Int64},
			// AlrilixMoney
			{SystemTypes.System_Decimal,	DbType.Decimal,		SqlDbType.Decimal,		OleDbType.Decimal,					AlrilixDbTypes.AlrilixMoney,					OdbcType.Numeric,			OracleDbType.Decimal},
			// AlrilixQuantity
			{SystemTypes.System_Decimal,	DbType.Decimal,		SqlDbType.Decimal,		OleDbType.Decimal,					AlrilixDbTypes.AlrilixQuantity,					OdbcType.Numeric,			OracleDbType.Decimal},
		};
		/// <summary>
		/// Maps each AlrilixDbTypes value to its row in conversionTable. It stays empty until the
		/// constructor runs. Types such as UnManaged have no entry, so any lookup for them throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private static Hashtable indexAlrilixType = new Hashtable();

		/// <summary>
		/// Returns the shared array itself, not a copy, so any change a caller makes to a cell
		/// alters every later lookup in this class.
		/// </summary>
		public override object[,] ConversionTable {
			get {
				return conversionTable;
			}
		}

		/// <summary>
		/// Fills the static index. Hashtable.Add throws on a duplicate key, so this must run only
		/// once, and the singleton below ensures that. For example, AlrilixTime maps to 24, the
		/// Time row, whose system type is System_DateTime and whose SqlDbType is Int.
		/// </summary>
		private TypeConverter() {
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixBool, 0);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixTimeStamp, 2);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixDateTime, 4);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixDecimal, 5);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixGuid, 8);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixShort, 9);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixInt, 10);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixLong, 11);
			indexAlrilixType.Add(AlrilixDbTypes.String, 13);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixDate, 21);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixTime, 24);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixInterval, 27);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixMoney, 28);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixQuantity, 29);
		}

		

        #region New Singleton Instance

        /// <summary>
        /// Marked volatile so that a thread seeing a non-null reference also sees the constructor's
        /// writes to indexAlrilixType.
        /// </summary>
        private static volatile TypeConverter instance;

        public static TypeConverter Instance {
            get {
                // Double-checked locking. The outer test skips the lock once the instance exists.
                // The inner test stops a thread that was waiting on syncRoot from building a
                // second instance, which would re-add the index keys and throw.
                if (instance == null) {
                    lock (syncRoot) {
                        if (instance == null) {
                            instance = new TypeConverter();
                        }
                    }
                }
                return instance;
            }
        }
        #endregion

		public AlrilixDbTypes DbType2AlrilixDbTypes(DbType dbType) {
			// indexDbType comes from the base class. The Hashtable indexer returns null for a
			// missing key, and that case throws ArgumentOutOfRangeException carrying the DbType
			// name. The String initial value is therefore never returned.
			object indexval = indexDbType[dbType];
			int index;
			AlrilixDbTypes type = AlrilixDbTypes.String;
			if (indexval != null) {
				index = (int)indexval;
				// Unboxes the Alrilix column of whichever row the base index holds for this
				// DbType.
				type = (AlrilixDbTypes)conversionTable[index, edbTypeColumn];
			} else {
				throw new ArgumentOutOfRangeException(dbType.ToString());
			}
			return type;
		}

		public DbType AlrilixDbTypes2DbType(AlrilixDbTypes alrilixType) {
			// Same pattern as the other AlrilixDbTypes lookups: find the row in indexAlrilixType,
			// read one column, and throw when the type has no row. For example, AlrilixInterval
			// gives row 27, so column 1 yields DbType.Int64.
			object indexval = indexAlrilixType[alrilixType];
			int index;
			DbType dataType = DbType.String;
			if (indexval != null) {
				index = (int)indexval;
				dataType = (DbType)conversionTable[index, 1];
			} else {
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
			}
			return dataType;
		}

		public SqlDbType AlrilixDbTypes2SqlDbType(AlrilixDbTypes alrilixType) {
			object indexval = indexAlrilixType[alrilixType];
			int index;
			SqlDbType dataType = SqlDbType.NVarChar;
			if (indexval != null) {
				index = (int)indexval;
				// For example, AlrilixTime gives row 24, and column 2 there is SqlDbType.Int,
				// matching the Int32 that AlrilixValueToSystemValue produces for that type.
				dataType = (SqlDbType)conversionTable[index, 2];
			} else {
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
			}
			return dataType;

		}

		public OracleDbType AlrilixDbTypes2OracleDbType(AlrilixDbTypes alrilixType) {
			object indexval = indexAlrilixType[alrilixType];
			int index;
			OracleDbType dataType = OracleDbType.NVarchar2;
			if (indexval != null) {
				index = (int)indexval;
				// For example, AlrilixBool reads row 0 and yields OracleDbType.Byte.
				dataType = (OracleDbType)conversionTable[index, 6];
			} else {
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
			}
			return dataType;

		}

		public OleDbType AlrilixDbTypes2OleDbType(AlrilixDbTypes alrilixType) {
			object indexval = indexAlrilixType[alrilixType];
			int index;
			OleDbType dataType = OleDbType.VarWChar;
			if (indexval != null) {
				index = (int)indexval;
				// For example, AlrilixDate reads row 21 and yields OleDbType.DBDate, while
				// AlrilixDateTime reads row 4 and yields DBTimeStamp.
				dataType = (OleDbType)conversionTable[index, 3];
			} else {
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
			}
			return dataType;
		}

		public SystemTypes AlrilixDbTypes2SystemType(AlrilixDbTypes alrilixType) {
			object indexval = indexAlrilixType[alrilixType];
			int index;
			SystemTypes systemType = SystemTypes.System_string;
			if (indexval != null) {
				index = (int)indexval;
				// For example, AlrilixMoney and AlrilixQuantity both yield System_Decimal, read
				// from rows 28 and 29.
				systemType = (SystemTypes)conversionTable[index, 0];
			} else {
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
			}
			return systemType;
		}

		public AlrilixDbTypes SystemType2AlrilixDbTypes(Type t) {
			// Converts the CLR type to the SystemTypes enum through the base class, then finds the
			// row through the base-class indexSystemType. A type with no row throws with the
			// type's full name.
			SystemTypes systemType = SystemType2SystemTypesEnum(t);
			object indexval = indexSystemType[systemType];
			int index;
			AlrilixDbTypes type = AlrilixDbTypes.String;
			if (indexval != null) {
				index = (int)indexval;
				type = (AlrilixDbTypes)conversionTable[index, edbTypeColumn];
			} else {
				throw new ArgumentOutOfRangeException(t.FullName);
			}
			return type;
		}

		public Type AlrilixDbType2SystemType(Type t) {
			// Takes an Alrilix wrapper type rather than an enum. Any type GetAlrilixDbTypeEnum
			// does not recognise becomes UnManaged, which has no row, so the lookup throws
			// ArgumentOutOfRangeException.
			AlrilixDbTypes alrilixDbType = TypeConverter.AlrilixDbType2AlrilixDbTypeEnum(t);
			return AlrilixDbType2SystemType(alrilixDbType);
		}

		/// <summary>
		/// Converts an AlrilixDbType to corresponding System Type 
		/// </summary>
		/// <param name="alrilixDbType">Type of Data stored in database depends on the AlrilixDbTypes enum</param>
		/// <returns>corresponding System type of the AlrilixDbType; throws ArgumentOutOfRangeException if there is no corresponding system equivalent</returns>
		public Type AlrilixDbType2SystemType(AlrilixDbTypes alrilixDbType) {
			// First reads column 0 of the Alrilix row, then turns that enum into a Type. For
			// example, AlrilixTime reads row 24, System_DateTime, and so returns typeof(DateTime),
			// although its value conversion in AlrilixValueToSystemValue yields Int32.
			switch (AlrilixDbTypes2SystemType(alrilixDbType)) {
			case SystemTypes.System_bool:
				return typeof(bool);
			case SystemTypes.System_byte:
				return typeof(byte);
			case SystemTypes.System_byteArray:
				return typeof(byte[]);
			case SystemTypes.System_char:
				return typeof(char);
			case SystemTypes.System_DateTime:
				return typeof(DateTime);
			case SystemTypes.System_Decimal:
				return typeof(decimal);
			case SystemTypes.System_double:
				return typeof(double);
			case SystemTypes.System_float:
				return typeof(float);
			case SystemTypes.System_Guid:
				return typeof(Guid);
			case SystemTypes.System_Int16:
				return typeof(Int16);
			case SystemTypes.System_Int32:
				return typeof(Int32);
			case SystemTypes.System_Int64:
				return typeof(Int64);
			case SystemTypes.System_object:
				return typeof(object);
			case SystemTypes.System_string:
				return typeof(string);
			case SystemTypes.System_TimeSpan:
				return typeof(TimeSpan);
			case SystemTypes.System_UInt16:
				return typeof(UInt16);
			case SystemTypes.System_UInt32:
				return typeof(UInt32);
			case SystemTypes.System_UInt64:
				return typeof(UInt64);
			// Reached when column 0 holds a SystemTypes value that has no case here.
			default:
				throw new ArgumentOutOfRangeException(alrilixDbType.ToString());
			}

		}

		/// <summary>
		/// calculates the corresponding .NET system value from an alrilix4gl value
		/// </summary>
		/// <param name="alrilixValue">the alrilix4gl value calues should be of type BelriVel.Framework.BaseTypes</param>
		/// <returns>converted value</returns>
		public static object AlrilixDbType2SystemTypeValue(object alrilixValue) {
			// A plain null becomes DBNull.Value, the value ADO.NET parameters use for a database
			// NULL.
			if (alrilixValue == null) {
				return DBNull.Value;
			} else {
				object value;
				// Only INullable wrappers are unwrapped. Anything else, such as a plain string or
				// int, is returned unchanged.
				if (alrilixValue is INullable) {
					// The enum comes from the exact runtime type. Any type GetAlrilixDbTypeEnum
					// does not list, including a subclass of a wrapper, maps to UnManaged, and
					// AlrilixValueToSystemValue yields DBNull.Value for that.
					AlrilixDbTypes alrilixType = AlrilixDbType2AlrilixDbTypeEnum(alrilixValue.GetType());
					if (((INullable)alrilixValue).IsNull) {
						value = DBNull.Value;
					} else {
						value = AlrilixValueToSystemValue(alrilixValue, alrilixType);
					}
				} else {
					value = alrilixValue;
				}
				return value;
			}
		}

		/// <summary>
		/// Most cases rely on Convert.ChangeType, which requires the value to implement
		/// IConvertible. AlrilixGuid instead uses a cast operator on the wrapper, and String uses a
		/// plain cast.
		/// </summary>
		public static object AlrilixValueToSystemValue(object alrilixValue, AlrilixDbTypes et) {
			object systemValue;
			switch (et) {
			case AlrilixDbTypes.AlrilixBool:
				systemValue = Convert.ChangeType(alrilixValue, typeof(bool));
				break;
			case AlrilixDbTypes.AlrilixDateTime:
				systemValue = Convert.ChangeType(alrilixValue, typeof(DateTime));
				break;
			case AlrilixDbTypes.AlrilixDecimal:
				systemValue = Convert.ChangeType(alrilixValue, typeof(decimal));
				break;
			case AlrilixDbTypes.AlrilixGuid:
				AlrilixGuid guid = (AlrilixGuid)alrilixValue;
				Guid result = (Guid)guid;
				systemValue = result;
				break;
			case AlrilixDbTypes.AlrilixShort:
				systemValue = Convert.ChangeType(alrilixValue, typeof(Int16));
				break;
			case AlrilixDbTypes.AlrilixInt:
				systemValue = Convert.ChangeType(alrilixValue, typeof(Int32));
				break;
			case AlrilixDbTypes.AlrilixLong:
				systemValue = Convert.ChangeType(alrilixValue, typeof(Int64));
				break;
			case AlrilixDbTypes.String:
				string s = (string)alrilixValue;
				systemValue = s;
				break;
			case AlrilixDbTypes.AlrilixInterval:
				systemValue = Convert.ChangeType(alrilixValue, typeof(Int64));
				break;
			case AlrilixDbTypes.AlrilixDate:
				systemValue = Convert.ChangeType(alrilixValue, typeof(DateTime));
				break;
			// AlrilixTime leaves as Int32, in line with row 24's SqlDbType.Int and
			// OleDbType.Integer, while AlrilixInterval above leaves as Int64.
			case AlrilixDbTypes.AlrilixTime:
				systemValue = Convert.ChangeType(alrilixValue, typeof(Int32));
				break;
			case AlrilixDbTypes.AlrilixMoney:
				systemValue = Convert.ChangeType(alrilixValue, typeof(decimal));
				break;
			case AlrilixDbTypes.AlrilixQuantity:
				systemValue = Convert.ChangeType(alrilixValue, typeof(decimal));
				break;
			// UnManaged, AlrilixTimeStamp and any other type without a case produce DBNull.Value,
			// so the value itself is dropped.
			default:
				systemValue = DBNull.Value;
				break;
			}
			return systemValue;
		}

		public static AlrilixDbTypes AlrilixDbType2AlrilixDbTypeEnum(Type t) {
			AlrilixDbTypes dataType;
			dataType = GetAlrilixDbTypeEnum(t);
			return dataType;
		}

		/// <summary>
		/// Compares exact Type identity in order, and the first match wins. Any type not listed
		/// gives UnManaged, including derived types and every CLR type other than string.
		/// </summary>
		public static AlrilixDbTypes GetAlrilixDbTypeEnum(Type t) {
			AlrilixDbTypes dataType = AlrilixDbTypes.UnManaged;
			if (t == typeof(AlrilixBool)) {
				dataType = AlrilixDbTypes.AlrilixBool;
			} else if (t == typeof(AlrilixDateTime)) {
				dataType = AlrilixDbTypes.AlrilixDateTime;
			} else if (t == typeof(AlrilixDecimal)) {
				dataType = AlrilixDbTypes.AlrilixDecimal;
			} else if (t == typeof(AlrilixGuid)) {
				dataType = AlrilixDbTypes.AlrilixGuid;
			} else if (t == typeof(AlrilixShort)) {
				dataType = AlrilixDbTypes.AlrilixShort;
			} else if (t == typeof(AlrilixInt)) {
				dataType = AlrilixDbTypes.AlrilixInt;
			} else if (t == typeof(AlrilixLong)) {
				dataType = AlrilixDbTypes.AlrilixLong;
			} else if (t == typeof(AlrilixInterval)) {
				dataType = AlrilixDbTypes.AlrilixInterval;
			} else if (t == typeof(AlrilixDate)) {
				dataType = AlrilixDbTypes.AlrilixDate;
			} else if (t == typeof(AlrilixTime)) {
				dataType = AlrilixDbTypes.AlrilixTime;
			} else if (t == typeof(string)) {
				dataType = AlrilixDbTypes.String;
			} else if (t == typeof(AlrilixLong)) {
				dataType = AlrilixDbTypes.AlrilixLong;
			} else if (t == typeof(AlrilixMoney)) {
				dataType = AlrilixDbTypes.AlrilixMoney;
			} else if (t == typeof(AlrilixQuantity)) {
				dataType = AlrilixDbTypes.AlrilixQuantity;
			}
			return dataType;
		}

		/// <summary>
		/// Convert.ChangeType doesn't work for nullable types!!!
		/// this method handles the problem, using the alrilixDbType type to convert he value to its alrilixType and then write the value to its corresponding sqlType (same type but different namespace)
		/// </summary>
		/// <param name="value">the value to convert</param>
		/// <param name="alrilixDbType">the alrilix Type of the value</param>
		/// <returns>alrilix Typevalue with the same type as the value</returns>
		public static object SystemValueToAlrilixValue(object value, AlrilixDbTypes alrilixDbType) {
			// Each case wraps value in the matching Alrilix type through its object constructor,
			// so each wrapper decides how it handles null or DBNull.
			switch (alrilixDbType) {
			case AlrilixDbTypes.AlrilixBool:
				return new AlrilixBool(value);
			case AlrilixDbTypes.AlrilixDateTime:
				return new AlrilixDateTime(value);
			case AlrilixDbTypes.AlrilixDecimal:
				return new AlrilixDecimal(value);
			case AlrilixDbTypes.AlrilixGuid:
				return new AlrilixGuid(value);
			case AlrilixDbTypes.AlrilixShort:
				return new AlrilixShort(value);
			case AlrilixDbTypes.AlrilixInt:
				return new AlrilixInt(value);
			case AlrilixDbTypes.AlrilixLong:
				return new AlrilixLong(value);
			case AlrilixDbTypes.String:
				// Strings are not wrapped. Both null and DBNull.Value become null, so callers see
				// a plain null string.
				if (value == null || value == DBNull.Value) {
					return null;
				}
				return value;
			case AlrilixDbTypes.AlrilixInterval:
				return new AlrilixInterval(value);
			case AlrilixDbTypes.AlrilixDate:
				return new AlrilixDate(value);
			case AlrilixDbTypes.AlrilixTime:
				return new AlrilixTime(value);
			// A byte array of length 16, the size of a Guid, becomes an AlrilixGuid. Any other
			// timestamp value breaks out of the switch and is returned unchanged.
			case AlrilixDbTypes.AlrilixTimeStamp:
				if (value != null && value != DBNull.Value) {
					if (value is byte[]) {
						if (((byte[])value).GetLength(0) == 16) {
							return new AlrilixGuid(value);
						}
					}
				}
				break;
			// Money and Quantity are wrapped as AlrilixDecimal here, not as AlrilixMoney or
			// AlrilixQuantity. GetAlrilixDbTypeFromEnum, by contrast, reports the dedicated types.
			case AlrilixDbTypes.AlrilixMoney:
				return new AlrilixDecimal(value);
			case AlrilixDbTypes.AlrilixQuantity:
				return new AlrilixDecimal(value);
			}
			// Reached by AlrilixTimeStamp values that are not 16-byte arrays and by types without
			// a case, such as UnManaged; value is returned as given.
			return value;
		}

		public static object SystemValueToAlrilixValue(object value, Type systemType) {
			// Goes through the singleton, so this static entry point also builds the index on
			// first use. A system type with no row throws ArgumentOutOfRangeException before any
			// wrapping happens.
			AlrilixDbTypes edbt = TypeConverter.Instance.SystemType2AlrilixDbTypes(systemType);
			value = TypeConverter.SystemValueToAlrilixValue(value, edbt);
			return value;
		}

		public static object Value2SystemTypeValue(object value) {
			object retVal;
			// The as cast yields null for values that are not INullable, including null itself, so
			// those take the else branch.
			INullable nullableType = value as INullable;
			if (nullableType != null) {
				if (nullableType.IsNull) {
					retVal = DBNull.Value;
				} else {
					// AlrilixDbType2SystemTypeValue repeats the INullable checks and then converts
					// according to the value's runtime Alrilix type.
					retVal = AlrilixDbType2SystemTypeValue(value);
				}
			} else {
				// Non-null plain values pass through unchanged, and null becomes DBNull.Value,
				// matching AlrilixDbType2SystemTypeValue.
				if (value != null) {
					retVal = value;
				} else {
					retVal = DBNull.Value;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Type-keyed counterpart of the enum-keyed SystemValueToAlrilixValue. It uses the same
		/// wrappers and also turns Money and Quantity into AlrilixDecimal, but it has no
		/// AlrilixTimeStamp case. An unlisted type returns value unchanged.
		/// </summary>
		public static object Value2AlrilixTypeValue(object value, Type t) {
			if (t == typeof(AlrilixBool)) {
				return new AlrilixBool(value);
			} else if (t == typeof(AlrilixDateTime)) {
				return new AlrilixDateTime(value);
			} else if (t == typeof(AlrilixDecimal)) {
				return new AlrilixDecimal(value);
			} else if (t == typeof(AlrilixGuid)) {
				return new AlrilixGuid(value);
			} else if (t == typeof(AlrilixShort)) {
				return new AlrilixShort(value);
			} else if (t == typeof(AlrilixInt)) {
				return new AlrilixInt(value);
			} else if (t == typeof(AlrilixLong)) {
				return new AlrilixLong(value);
			} else if (t == typeof(AlrilixInterval)) {
				return new AlrilixInterval(value);
			} else if (t == typeof(AlrilixDate)) {
				return new AlrilixDate(value);
			} else if (t == typeof(AlrilixTime)) {
				return new AlrilixTime(value);
			} else if (t == typeof(string)) {
				// ValueChecker decides what counts as null here, in place of the null-or-DBNull
				// test used by the enum-keyed version.
				if (ValueChecker.IsNull(value)) value = null;
				return value;
			} else if (t == typeof(AlrilixLong)) {
				return new AlrilixLong(value);
			} else if (t == typeof(AlrilixMoney)) {
				return new AlrilixDecimal(value);
			} else if (t == typeof(AlrilixQuantity)) {
				return new AlrilixDecimal(value);
			} else return value;
		}

		/// <summary>
		/// Parses a value into an alrilixValue of type specified in typeName, if typeName is not specified or is unrecognized the value is returned non parsed.
		/// </summary>
		/// <param name="value">the string value to be parsed</param>
		/// <param name="typeName">the name of the conversion type</param>
		public static object Parse(string value, AlrilixDbTypes typeName) {
			// Delegates to each type's static Parse, so format rules and failure behaviour belong
			// to those methods. AlrilixInterval goes through AlrilixIntervalManager instead of the
			// interval type. Money and Quantity use their own Parse methods rather than the
			// AlrilixDecimal wrapper chosen in SystemValueToAlrilixValue.
			object ret;
			switch (typeName) {
			case AlrilixDbTypes.AlrilixDate:
				ret = AlrilixDate.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixDateTime:
				ret = AlrilixDateTime.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixBool:
				ret = AlrilixBool.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixDecimal:
				ret = AlrilixDecimal.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixGuid:
				ret = AlrilixGuid.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixInt:
				ret = AlrilixInt.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixLong:
				ret = AlrilixLong.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixInterval:
				ret = AlrilixIntervalManager.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixShort:
				ret = AlrilixShort.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixTime:
				ret = AlrilixTime.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixMoney:
				ret = AlrilixMoney.Parse(value);
				break;
			case AlrilixDbTypes.AlrilixQuantity:
				ret = AlrilixQuantity.Parse(value);
				break;
			// String, AlrilixTimeStamp, UnManaged and any other value return the input string
			// unparsed.
			default:
				ret = value;
				break;
			}
			return ret;
		}

		/// <summary>
		/// Maps the enum to the Type of value the conversions work with: a wrapper for each managed
		/// type, string for String, and byte[] for AlrilixTimeStamp.
		/// </summary>
		public static Type GetAlrilixDbTypeFromEnum(AlrilixDbTypes alrilixDbType) {
			switch (alrilixDbType) {
			case AlrilixDbTypes.AlrilixBool:
				return typeof(AlrilixBool);
			case AlrilixDbTypes.AlrilixDateTime:
				return typeof(AlrilixDateTime);
			case AlrilixDbTypes.AlrilixDecimal:
				return typeof(AlrilixDecimal);
			case AlrilixDbTypes.AlrilixGuid:
				return typeof(AlrilixGuid);
			case AlrilixDbTypes.AlrilixShort:
				return typeof(AlrilixShort);
			case AlrilixDbTypes.AlrilixInt:
				return typeof(AlrilixInt);
			case AlrilixDbTypes.String:
				return typeof(string);
			case AlrilixDbTypes.AlrilixInterval:
				return typeof(AlrilixInterval);
			case AlrilixDbTypes.AlrilixDate:
				return typeof(AlrilixDate);
			case AlrilixDbTypes.AlrilixTime:
				return typeof(AlrilixTime);
			case AlrilixDbTypes.AlrilixLong:
				return typeof(AlrilixLong);
			case AlrilixDbTypes.AlrilixTimeStamp:
				return typeof(Byte[]);
			case AlrilixDbTypes.AlrilixMoney:
				return typeof(AlrilixMoney);
			case AlrilixDbTypes.AlrilixQuantity:
				return typeof(AlrilixQuantity);
			// UnManaged and any unlisted value map to object.
			default:
				return typeof(object);
			}
		}
	}
}
