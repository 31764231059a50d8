/*
 * Translates between the framework's Alrilix column types and the other type systems a data
 * provider uses: .NET types, DbType, SqlDbType and OleDbType. It also converts values between
 * Alrilix wrapper objects and plain .NET values. Type lookups share one table whose rows line up
 * one type across columns; hash indexes map a key to a row number, so each lookup goes key, then
 * row, then column. The Alrilix index is filled once by the private constructor, which runs only
 * through the lazily created Instance singleton. Most value converters are static and work through
 * switches or type-equality chains instead of the table.
 */
#region Using

using System;
using System.Collections;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlTypes;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Utilities;

#endregion Using

namespace BelriVel.Framework.DataProvider
{
	/// <summary>
	/// Instance-based lookups throw ArgumentOutOfRangeException when a key has no row; the static
	/// value converters fall back to DBNull.Value, object or the input unchanged.
	/// </summary>
	internal class AlrilixTypeConverter : GenericTypeConverter
	{
		/// <summary>
		/// Columns 0 to 5 hold, in order: SystemTypes, DbType, SqlDbType, OleDbType, AlrilixDbTypes
		/// and OdbcType, with null where a type has no counterpart. Rows are addressed by position
		/// from the hash indexes, so inserting or reordering rows shifts every index entry after
		/// that point. Every row that indexAlrilixType points at has non-null values in columns 0
		/// to 4, because unboxing a null cell into an enum throws.
		/// </summary>
		private static object[,] conversionTable = new object[32, 7]
		{
			{ SystemTypes.System_bool,      DbType.Boolean,               SqlDbType.Bit,              OleDbType.Boolean,          AlrilixDbTypes.AlrilixBool,      OdbcType.Bit,              null },
			{ SystemTypes.System_byte,      DbType.Byte,                  SqlDbType.TinyInt,          OleDbType.UnsignedTinyInt,  AlrilixDbTypes.UnManaged,    OdbcType.TinyInt,          null },
			{ SystemTypes.System_byteArray, DbType.Binary,                SqlDbType.Timestamp,        OleDbType.DBTimeStamp,      AlrilixDbTypes.AlrilixTimeStamp, OdbcType.Timestamp,        null },
			{ SystemTypes.System_char,      null,                         null,                       OleDbType.Char,             AlrilixDbTypes.UnManaged,    OdbcType.Char,             null },
			{ SystemTypes.System_DateTime,  DbType.DateTime,              SqlDbType.DateTime,         OleDbType.DBTimeStamp,      AlrilixDbTypes.AlrilixDateTime,  OdbcType.DateTime,         null },
			{ SystemTypes.System_Decimal,   DbType.Decimal,               SqlDbType.Decimal,          OleDbType.Decimal,          AlrilixDbTypes.AlrilixDecimal,   OdbcType.Numeric,          null },
			{ SystemTypes.System_double,    DbType.Double,                SqlDbType.Float,            OleDbType.Double,           AlrilixDbTypes.UnManaged,    OdbcType.Double,           null },
			{ SystemTypes.System_float,     DbType.Single,                SqlDbType.Real,             OleDbType.Single,           AlrilixDbTypes.UnManaged,    OdbcType.Real,             null },
			{ SystemTypes.System_Guid,      DbType.Guid,                  SqlDbType.UniqueIdentifier, OleDbType.Guid,             AlrilixDbTypes.AlrilixGuid,      OdbcType.UniqueIdentifier, null },
			{ SystemTypes.System_Int16,     DbType.Int16,                 SqlDbType.SmallInt,         OleDbType.SmallInt,         AlrilixDbTypes.AlrilixShort,     OdbcType.SmallInt,         null },
			{ SystemTypes.System_Int32,     DbType.Int32,                 SqlDbType.Int,              OleDbType.Integer,          AlrilixDbTypes.AlrilixInt,       OdbcType.Int,              null },
			{ SystemTypes.System_Int64,     DbType.Int64,                 SqlDbType.BigInt,           OleDbType.BigInt,           AlrilixDbTypes.AlrilixLong,      OdbcType.BigInt,           null },
			{ SystemTypes.System_object,    DbType.Object,                SqlDbType.Variant,          OleDbType.Variant,          AlrilixDbTypes.UnManaged,    null,                      null },
			{ SystemTypes.System_string,    DbType.String,                SqlDbType.NVarChar,         OleDbType.VarWChar,         AlrilixDbTypes.String,       OdbcType.NVarChar,         null },
			{ SystemTypes.System_TimeSpan,  DbType.Int64,                 SqlDbType.BigInt,           OleDbType.BigInt,           AlrilixDbTypes.UnManaged,    OdbcType.BigInt,           null },
			{ SystemTypes.System_UInt16,    DbType.UInt16,                null,                       OleDbType.UnsignedSmallInt, AlrilixDbTypes.UnManaged,    OdbcType.Int,              null },
			{ SystemTypes.System_UInt32,    DbType.UInt32,                null,                       OleDbType.UnsignedInt,      AlrilixDbTypes.UnManaged,    OdbcType.BigInt,           null },
			{ SystemTypes.System_UInt64,    DbType.UInt64,                null,                       OleDbType.UnsignedBigInt,   AlrilixDbTypes.UnManaged,    OdbcType.Numeric,          null },
			{ null,                         DbType.AnsiString,            SqlDbType.VarChar,          OleDbType.VarChar,          AlrilixDbTypes.UnManaged,    OdbcType.VarChar,          null },
			{ null,                         DbType.AnsiStringFixedLength, SqlDbType.Char,             OleDbType.Char,             AlrilixDbTypes.UnManaged,    OdbcType.Char,             null },
			{ null,                         DbType.Currency,              SqlDbType.Money,            OleDbType.Currency,         AlrilixDbTypes.UnManaged,    null,                      null },
			{ SystemTypes.System_DateTime,  DbType.Date,                  SqlDbType.DateTime,         OleDbType.DBDate,           AlrilixDbTypes.AlrilixDate,      OdbcType.Date,             null },
			{ null,                         DbType.SByte,                 null,                       OleDbType.TinyInt,          AlrilixDbTypes.UnManaged,    null,                      null },
			{ null,                         DbType.StringFixedLength,     SqlDbType.NChar,            OleDbType.WChar,            AlrilixDbTypes.UnManaged,    OdbcType.NChar,            null },
			{ SystemTypes.System_Int32,     DbType.Time,                  SqlDbType.Int,              OleDbType.Integer,          AlrilixDbTypes.AlrilixTime,      OdbcType.Time,             null },
			{ null,                         DbType.VarNumeric,            null,                       OleDbType.VarNumeric,       AlrilixDbTypes.UnManaged,    null,                      null },
			{ SystemTypes.System_byteArray, DbType.Binary,                SqlDbType.VarBinary,        OleDbType.VarBinary,        AlrilixDbTypes.UnManaged,    OdbcType.Binary,           null },
			{ SystemTypes.System_Int64,     DbType.Int64,                 SqlDbType.BigInt,           OleDbType.BigInt,           AlrilixDbTypes.AlrilixInterval,  OdbcType.BigInt,           null },
			{ SystemTypes.System_Decimal,   DbType.Decimal,               SqlDbType.Decimal,          OleDbType.Decimal,          AlrilixDbTypes.AlrilixMoney,     OdbcType.Numeric,          null },
			{ SystemTypes.System_Decimal,   DbType.Decimal,               SqlDbType.Decimal,          OleDbType.Decimal,          AlrilixDbTypes.AlrilixQuantity,  OdbcType.Numeric,          null },
			{ SystemTypes.System_string,    DbType.String,                SqlDbType.NVarChar,         OleDbType.VarWChar,         AlrilixDbTypes.AlrilixUnit,      OdbcType.NVarChar,         null },
			{ SystemTypes.System_string,    DbType.String,                SqlDbType.NVarChar,         OleDbType.VarWChar,         AlrilixDbTypes.AlrilixDivisa,    OdbcType.NVarChar,         null }
		};
		/// <summary>
		/// Maps an AlrilixDbTypes value to its row in conversionTable; a key that is absent reads
		/// as null, and the lookup methods turn that into ArgumentOutOfRangeException.
		/// </summary>
		private static Hashtable indexAlrilixType = new Hashtable();
		/// <summary>
		/// Column of conversionTable that holds the AlrilixDbTypes value; the other columns are
		/// indexed by literal numbers in the methods below.
		/// </summary>
		private const int edbTypeColumn=4;

		/// <summary>
		/// volatile keeps another thread from seeing the reference before the constructor has
		/// finished filling the shared index.
		/// </summary>
		private static volatile AlrilixTypeConverter instance ;
		
		/// <summary>
		/// Exposes the static table to the base class through the override, so base-class lookups
		/// read the same rows that the methods below use.
		/// </summary>
		public override object[,] ConversionTable
		{
			get { return AlrilixTypeConverter.conversionTable; }
		}

		/// <summary>
		/// Fills the static indexAlrilixType. Hashtable.Add throws on a duplicate key, so this must
		/// run only once; the private constructor and the locked check in Instance ensure that.
		/// Several Alrilix types share a .NET type but still get their own rows, for example
		/// AlrilixMoney at 28 and AlrilixQuantity at 29, so each one reports its own AlrilixDbTypes
		/// value.
		/// </summary>
		private AlrilixTypeConverter ()
		{
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixBool,	0);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixTimeStamp,	2);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixDateTime,	4);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixDecimal,	5);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixGuid,		8);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixShort,		9);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixInt,		10);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixLong,		11);
			indexAlrilixType.Add(AlrilixDbTypes.String,		13);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixDate,		21);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixTime,		24);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixInterval,  27);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixMoney,		28);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixQuantity,	29);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixUnit,		30);
			indexAlrilixType.Add(AlrilixDbTypes.AlrilixDivisa,	31);
			// the descriptors' types of other versions: an enumeration (EnumeratedFieldDescriptor, Numeric) is a whole
			// number, as its DataSet column (Int32); Float (Double) a double
			indexAlrilixType.Add(AlrilixDbTypes.Numeric,		10);
			indexAlrilixType.Add(AlrilixDbTypes.Float,		6);
		}
			
		/// <summary>
		/// Every Alrilix-to-table lookup depends on the index that the constructor fills, so
		/// instance methods are reached through this property.
		/// </summary>
		public static AlrilixTypeConverter Instance 
		{
			get 
			{
				// double checking locking pattern 
				if( instance== null ) 
                { 
                    // syncRoot is inherited from the base class; the second null check inside the
                    // lock stops two threads that both passed the first check from each building
                    // an instance.
                    lock ( AlrilixTypeConverter.syncRoot ) 
                    { 
                        if( instance== null )
                        {
                            instance = new AlrilixTypeConverter(); 
                        }
                    }
                } 
                return instance; 
			}
		}

		/// <summary>
		/// Uses the base class's indexDbType to find a row and reads its Alrilix column. A row
		/// whose Alrilix cell is UnManaged yields UnManaged rather than an exception.
		/// </summary>
		public AlrilixDbTypes DbType2AlrilixDbTypes(DbType dbType)
		{
			object o = indexDbType[dbType];
			if (o!=null)
			{
				int i = (int) o;
				return (AlrilixDbTypes)conversionTable[i ,edbTypeColumn];
			}
			else
				throw new ArgumentOutOfRangeException(dbType.ToString());
		}

		/// <summary>
		/// Example: AlrilixInt gives row 10, whose column 1 is DbType.Int32. Numeric also gives row
		/// 10 and returns Int32, while UnManaged has no index entry and throws.
		/// </summary>
		public DbType AlrilixDbTypes2DbType(AlrilixDbTypes alrilixType)
		{
			object o = indexAlrilixType[alrilixType];
			if (o!=null)
			{
				int i = (int) o;
				return (DbType)conversionTable[i ,1];
			}
			else
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
		}

		/// <summary>
		/// Example: AlrilixFloat gives row 6, so the result is SqlDbType.Float; AlrilixMoney gives
		/// row 28, so the result is SqlDbType.Decimal.
		/// </summary>
		public SqlDbType AlrilixDbTypes2SqlDbType(AlrilixDbTypes alrilixType)
		{
			object o = indexAlrilixType[alrilixType];
			if (o!=null)
			{
				int i = (int) o;
				return (SqlDbType)conversionTable[i ,2];
			}
			else
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
		}

		/// <summary>
		/// Same row lookup as the SqlDbType version, reading column 3; AlrilixDate gives row 21 and
		/// OleDbType.DBDate.
		/// </summary>
		public OleDbType AlrilixDbTypes2OleDbType(AlrilixDbTypes alrilixType)
		{
			object o = indexAlrilixType[alrilixType];
			if (o!=null)
			{
				int i = (int) o;
				return (OleDbType)conversionTable[i ,3];
			}
			else
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
		}

		/// <summary>
		/// Returns the enum form of the .NET type. AlrilixTime gives row 24, whose column 0 is
		/// System_Int32, and AlrilixTimeStamp gives row 2, which is System_byteArray.
		/// </summary>
		public SystemTypes AlrilixDbTypes2SystemType(AlrilixDbTypes alrilixType)
		{
			object o = indexAlrilixType[alrilixType];
			if (o!=null)
			{
				int i = (int) o;
				return (SystemTypes)conversionTable[i ,0]; 
			}
			else
				throw new ArgumentOutOfRangeException(alrilixType.ToString());
		}

        /// <summary>
        /// Reduces the runtime type to a SystemTypes value, then finds its row through the base
        /// class's indexSystemType. Which row a .NET type shared by several rows resolves to, such
        /// as string or Decimal, depends on that base index.
        /// </summary>
        public BelriVel.Framework.BaseTypes.AlrilixDbTypes SystemType2AlrilixDbTypes(Type t)
        {
            SystemTypes ty = GenericTypeConverter.SystemType2SystemTypesEnum(t);

            object o = indexSystemType[ty];
            if (o!=null)
            {
                int i = (int) o;
                return (AlrilixDbTypes) conversionTable[i ,edbTypeColumn];
            }
            else
                throw new ArgumentOutOfRangeException(t.FullName);
        }
        
        /// <summary>
        /// Goes from an Alrilix wrapper type to its enum and then to the .NET type. An unlisted
        /// type becomes UnManaged, which has no row, so the enum overload throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Type AlrilixDbType2SystemType(Type t)
        {
            AlrilixDbTypes et = AlrilixDbType2AlrilixDbTypeEnum(t);
            return this.AlrilixDbType2SystemType(et);
        }

        /// <summary>
        /// Turns the SystemTypes value from column 0 into a real Type. Example: AlrilixInterval
        /// gives row 27, then System_Int64, then typeof(Int64).
        /// </summary>
        public Type AlrilixDbType2SystemType(AlrilixDbTypes alrilixDbType)
        {
            SystemTypes st = AlrilixDbTypes2SystemType(alrilixDbType);
            switch(st)
            {
                case SystemTypes.System_bool :
                    return typeof(bool);
                case SystemTypes.System_byte :
                    return typeof(byte);
                case SystemTypes.System_byteArray :
                    return typeof(byte[]);
                case SystemTypes.System_char :
                    return typeof(char);
                case SystemTypes.System_DateTime :
                    return typeof(DateTime);
                case SystemTypes.System_Decimal :
                    return typeof(decimal);
                case SystemTypes.System_double :
                    return typeof(double);
                case SystemTypes.System_float :
                    return typeof(float);
                case SystemTypes.System_Guid :
                    return typeof(Guid);
                case SystemTypes.System_Int16 :
                    return typeof(Int16);
                case SystemTypes.System_Int32 :
                    return typeof(Int32);
                case SystemTypes.System_Int64 :
                    return typeof(Int64);
                case SystemTypes.System_object :
                    return typeof(object);
                case SystemTypes.System_string :
                    return typeof(string);
                case SystemTypes.System_TimeSpan :
                    return typeof(TimeSpan);
                case SystemTypes.System_UInt16 :
                    return typeof(UInt16);
                case SystemTypes.System_UInt32 :
                    return typeof(UInt32);
                case SystemTypes.System_UInt64 :
                    return typeof(UInt64);
                default:
                    // Unreachable for indexed rows, since their column 0 always names one of the
                    // cases above; kept as a guard for any future SystemTypes value.
                    throw new ArgumentOutOfRangeException(alrilixDbType.ToString());
            }
        }

		/// <summary>
		/// Produces the value to hand to a provider: null and null wrappers become DBNull.Value,
		/// and any other object that is not IAlrilixNullable passes through unchanged.
		/// </summary>
		public static object AlrilixDbType2SystemTypeValue(object alrilixValue)
		{
			if (alrilixValue==null) return DBNull.Value;
			if (alrilixValue is IAlrilixNullable)
			{
				// The enum is taken from the exact runtime type. A nullable wrapper not listed in
				// GetAlrilixDbTypeEnum becomes UnManaged, and AlrilixValueToSystemValue then
				// returns DBNull.Value even though the value is not null.
				AlrilixDbTypes et = AlrilixDbType2AlrilixDbTypeEnum(alrilixValue.GetType());
				if ( ((IAlrilixNullable)alrilixValue).IsNull)
				{
					return DBNull.Value;
				}
				else
				{
					return AlrilixValueToSystemValue(alrilixValue, et);
				}
			}
			else
				return alrilixValue;
		}

		/// <summary>
		/// Convert.ChangeType requires the wrapper to implement IConvertible for the target type,
		/// otherwise it throws InvalidCastException.
		/// </summary>
		public static object AlrilixValueToSystemValue(object alrilixValue, AlrilixDbTypes et)
		{
			switch (et)
			{
				case AlrilixDbTypes.AlrilixBool:
					return Convert.ChangeType(alrilixValue, typeof(System.Boolean));
				case AlrilixDbTypes.AlrilixDateTime:
				case AlrilixDbTypes.AlrilixDate:
					return Convert.ChangeType(alrilixValue, typeof(System.DateTime));
				case AlrilixDbTypes.AlrilixTime:
					// AlrilixTime is carried as a whole number, matching column 0 of its row 24.
					return Convert.ChangeType(alrilixValue, typeof(System.Int32));
				case AlrilixDbTypes.AlrilixDecimal:
					return Convert.ChangeType(alrilixValue, typeof(System.Decimal));
				case AlrilixDbTypes.AlrilixGuid:
					// The Guid case uses the wrapper's explicit conversion instead of
					// Convert.ChangeType.
					AlrilixGuid guid = (AlrilixGuid) alrilixValue;
					Guid g = (Guid) guid;
					return g;
				case AlrilixDbTypes.AlrilixShort:
					return Convert.ChangeType(alrilixValue, typeof(System.Int16));
				case AlrilixDbTypes.AlrilixInt:
					return Convert.ChangeType(alrilixValue, typeof(System.Int32));
				case AlrilixDbTypes.AlrilixInterval:
				case AlrilixDbTypes.AlrilixLong:
					return Convert.ChangeType(alrilixValue, typeof(System.Int64));
				case AlrilixDbTypes.String:
					// String values are stored as plain strings, so a direct cast is enough; a
					// non-string object here throws InvalidCastException.
					string s = (string) alrilixValue;
					return s;

				case AlrilixDbTypes.AlrilixMoney:
					return Convert.ChangeType(alrilixValue, typeof(System.Decimal));
				case AlrilixDbTypes.AlrilixQuantity:
					return Convert.ChangeType(alrilixValue, typeof(System.Decimal));
				case AlrilixDbTypes.AlrilixUnit:
					return Convert.ChangeType(alrilixValue, typeof(System.String));
				case AlrilixDbTypes.AlrilixDivisa:
					return Convert.ChangeType(alrilixValue, typeof(System.String));

				default:
					// AlrilixTimeStamp, Numeric, Float and UnManaged land here, so their values
					// come back as DBNull.Value.
					return DBNull.Value;
			}
		}

		/// <summary>
		/// A plain pass-through to GetAlrilixDbTypeEnum.
		/// </summary>
		public static AlrilixDbTypes AlrilixDbType2AlrilixDbTypeEnum (Type t)
		{
			AlrilixDbTypes result = GetAlrilixDbTypeEnum(t);
			return result;
		}

		/// <summary>
		/// Matches exact types only, so a type derived from a listed wrapper falls through to
		/// UnManaged. typeof(string) maps to the String enum, so plain strings count as a managed
		/// Alrilix type.
		/// </summary>
		public static AlrilixDbTypes GetAlrilixDbTypeEnum(Type t)
		{
			if (t == typeof(AlrilixBool))
				return AlrilixDbTypes.AlrilixBool;
			if (t == typeof(AlrilixDateTime))
				return AlrilixDbTypes.AlrilixDateTime;
			if (t == typeof(AlrilixDecimal))
				return AlrilixDbTypes.AlrilixDecimal;
			if (t == typeof(AlrilixGuid))
				return AlrilixDbTypes.AlrilixGuid;
			if (t == typeof(AlrilixShort) )
				return AlrilixDbTypes.AlrilixShort;
			if (t == typeof(AlrilixInt) )
				return AlrilixDbTypes.AlrilixInt;
			if (t == typeof(AlrilixLong))
				return AlrilixDbTypes.AlrilixLong;
			if (t == typeof(AlrilixInterval))
				return AlrilixDbTypes.AlrilixInterval;
			if (t == typeof(AlrilixDate) )
				return AlrilixDbTypes.AlrilixDate;
			if (t == typeof(AlrilixTime))
				return AlrilixDbTypes.AlrilixTime;
			if (t == typeof(string) )
				return AlrilixDbTypes.String;
			if (t == typeof(AlrilixLong))
				return AlrilixDbTypes.AlrilixLong;
			if (t == typeof(AlrilixMoney))
				return AlrilixDbTypes.AlrilixMoney;
			if (t == typeof(AlrilixQuantity) )
				return AlrilixDbTypes.AlrilixQuantity;
			if (t == typeof(AlrilixUnit) )
				return AlrilixDbTypes.AlrilixUnit;
			if (t == typeof(AlrilixDivisa))
				return AlrilixDbTypes.AlrilixDivisa;

			// if nothing match ...
			return AlrilixDbTypes.UnManaged;
		}

		/// <summary>
		/// Wraps a plain or DBNull value in the Alrilix type that matches the enum. The wrapper
		/// constructors are left to decide how they treat null and DBNull.
		/// </summary>
		public static object SystemValueToAlrilixValue(object value, AlrilixDbTypes alrilixDbType)
		{
			switch (alrilixDbType)
			{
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
					// Strings have no wrapper, so both null and DBNull.Value become a plain null
					// string.
					if (value == null || value == DBNull.Value)
						return null;
					return value;
				case AlrilixDbTypes.AlrilixInterval:
					return new AlrilixInterval(value);
				case AlrilixDbTypes.AlrilixDate:
					return new AlrilixDate(value);
				case AlrilixDbTypes.AlrilixTime:
					return new AlrilixTime(value);

				case AlrilixDbTypes.AlrilixMoney:
					// AlrilixMoney and AlrilixQuantity values are wrapped as AlrilixDecimal here,
					// not as their own types.
					return new AlrilixDecimal(value);

				case AlrilixDbTypes.AlrilixQuantity:
					return new AlrilixDecimal(value);

				case AlrilixDbTypes.AlrilixUnit:
					// The cast requires a string or null; a DBNull.Value or any other object
					// throws InvalidCastException. The same holds for AlrilixDivisa below.
					return new AlrilixUnit((string)value);

				case AlrilixDbTypes.AlrilixDivisa:
					return new AlrilixDivisa((string)value);
				default:
					// AlrilixTimeStamp, Numeric, Float and UnManaged values are returned as given.
					return value;
			}
		}

		/// <summary>
		/// Needs Instance for the table lookup, so a .NET type with no row throws
		/// ArgumentOutOfRangeException before any wrapping happens.
		/// </summary>
		public static object SystemValueToAlrilixValue(object value, System.Type systemType)
        {
			AlrilixDbTypes et = Instance.SystemType2AlrilixDbTypes(systemType);
			value = SystemValueToAlrilixValue(value, et);
			return value;
        }
		
		
		/// <summary>
		/// Gives the same results as AlrilixDbType2SystemTypeValue: null and null wrappers become
		/// DBNull.Value, and non-wrapper objects pass through unchanged.
		/// </summary>
		public static object Value2SystemTypeValue(object value)
		{
			if (value is IAlrilixNullable)
			{
				if ( ((IAlrilixNullable)value).IsNull)
				{
					return DBNull.Value;
				}
				else
				{
					return AlrilixDbType2SystemTypeValue(value);
				}
			}
			else if (value != null)
				return value;
			else
				return DBNull.Value;
		}

        /// <summary>
        /// The non-generic overload's result is cast to T1, so T1 must be the exact type that
        /// overload builds. For example, T1 = AlrilixInt yields new AlrilixInt(value).
        /// </summary>
        public static T1 Value2AlrilixTypeValue<T1>( object retValue )
        {
			return (T1) Value2AlrilixTypeValue(retValue, typeof(T1));
		}

		/// <summary>
		/// Questo metodo esiste per supportare il fatto che il dataReader potrebbe
		/// restituirci un dbnull bisogna caratterizzare il value a quello tipizzato ...
		/// </summary>
		public static object Value2AlrilixTypeValue( object value, Type t)
	    {
			// The checks compare exact types in order, and the first match decides the wrapper. A
			// type with no match returns the value untouched, including DBNull.
			if (t == typeof(AlrilixBool))
				return new AlrilixBool(value);

			if (t == typeof(AlrilixDateTime))
				return new AlrilixDateTime(value);

			if (t == typeof (AlrilixDecimal))
				return new AlrilixDecimal(value);

			if (t == typeof(AlrilixGuid))
				return new AlrilixGuid(value);

			if (t == typeof(AlrilixShort))
				return new AlrilixShort(value);

			if (t == typeof(AlrilixInt))
				return new AlrilixInt(value);

			if (t == typeof(AlrilixLong))
				return new AlrilixLong(value);

			if (t == typeof(AlrilixInterval))
				return new AlrilixInterval(value);

			if (t == typeof(AlrilixDate))
				return new AlrilixDate(value);

			if (t == typeof(AlrilixTime))
				return new AlrilixTime(value);

			if (t == typeof(string))
			{
				// Whatever ValueChecker.IsNull reports as null becomes a plain null string, so a
				// DBNull from a reader turns into null.
				if (ValueChecker.IsNull(value))
					value = null;

				return value;
			}

			if (t == typeof(AlrilixLong))
				return new AlrilixLong(value);

			// As in SystemValueToAlrilixValue, AlrilixMoney and AlrilixQuantity requests get an
			// AlrilixDecimal, so the generic overload with one of those as T1 depends on how that
			// cast behaves.
			if (t == typeof(AlrilixMoney))
				return new AlrilixDecimal(value);
		
			if (t == typeof(AlrilixQuantity))
				return new AlrilixDecimal(value);

			// Requires value to be a string or null, or the cast throws; the AlrilixDivisa case
			// below has the same rule.
			if (t == typeof(AlrilixUnit))
				return new AlrilixUnit((string)value);
		
			if (t == typeof(AlrilixDivisa))
				return new AlrilixDivisa((string)value);

			return value;
	    }

		/// <summary>
		/// Media un valoe string in un valore AlrilixDbTypes specificato da typeName
		/// </summary>
		/// <param name="value">valore string ad essere parserizzato</param>
		/// <param name="typeName">tipo su cui deve avvenire il parser</param>
		/// <returns>valore risultante dal processo di parser</returns>
		public static object Parse(string value, AlrilixDbTypes typeName)
		{
			// Each case delegates to the target type's own Parse, so format rules and errors come
			// from those methods.
			switch (typeName)
			{
				case AlrilixDbTypes.AlrilixDate:
					return AlrilixDate.Parse(value);
				case AlrilixDbTypes.AlrilixDateTime:
					return AlrilixDateTime.Parse(value);
				case AlrilixDbTypes.AlrilixBool:
					return AlrilixBool.Parse(value);
				case AlrilixDbTypes.AlrilixDecimal:
					return AlrilixDecimal.Parse(value);
				case AlrilixDbTypes.AlrilixGuid:
					return AlrilixGuid.Parse(value);
				case AlrilixDbTypes.AlrilixInt:
				case AlrilixDbTypes.Numeric: // an enumeration is a whole number (above): a result row's key is its row's value
					return AlrilixInt.Parse(value);
				case AlrilixDbTypes.AlrilixLong:
					return AlrilixLong.Parse(value);
				case AlrilixDbTypes.AlrilixInterval:
					// Intervals are parsed through AlrilixIntervalManager rather than a Parse
					// method on the interval type.
					return AlrilixIntervalManager.Parse(value);
				case AlrilixDbTypes.AlrilixShort:
					return AlrilixShort.Parse(value);
				case AlrilixDbTypes.AlrilixTime:
					return AlrilixTime.Parse(value);

				case AlrilixDbTypes.AlrilixMoney:
					return AlrilixMoney.Parse(value);
				case AlrilixDbTypes.AlrilixQuantity:
					return AlrilixQuantity.Parse(value);
				case AlrilixDbTypes.AlrilixUnit:
					return AlrilixUnit.Parse(value);
				case AlrilixDbTypes.AlrilixDivisa:
					return AlrilixDivisa.Parse(value);

				default:
					// String, AlrilixTimeStamp, Float and UnManaged come back as the input string,
					// unparsed.
					return value;
			}
		}

		/// <summary>
		/// Questo metodo risolve il problema della restituzione del type metadata per
		/// le valute alrilix perche' lo stub non prevede la gestione di questi particolari tipi.
		/// 
		/// Questo significa che per il metadata dei parametri scalari, possiamo andare
		/// avanti a lavorare tranquillamente, ma per le valute, abbiamo bisogno di 
		/// esplicitare in qualche modo il fatto di avere valute piuttosto che decimali
		/// string
		/// 
		/// Pertanto, ogni volta che abbiamo un valore in input dobbiamo andare a 
		/// considerare questo caso particolare 
		/// 
		/// se il metadeta e' decimal, controllare il typeName in ordine a scoprire
		/// se la colonne e' un money, quantity, divisa, unit
		/// </summary>
		public static Type GetSystemTypeFromEnum(AlrilixDbTypes alrilixDbType)
		{
			// Returns a mix of plain and wrapper types: AlrilixDate and AlrilixTime map to their
			// wrapper types, while the others map to .NET types.
			switch (alrilixDbType)
			{
				case AlrilixDbTypes.AlrilixBool:
					return typeof(System.Boolean);
				case AlrilixDbTypes.AlrilixDate:
					return typeof(AlrilixDate);
				case AlrilixDbTypes.AlrilixDateTime:
					return typeof(System.DateTime);
				case AlrilixDbTypes.AlrilixDecimal:
					return typeof(System.Decimal);
				case AlrilixDbTypes.AlrilixGuid:
					return typeof(System.Guid);
				case AlrilixDbTypes.AlrilixInt:
					return typeof(System.Int32);
				case AlrilixDbTypes.AlrilixInterval:
					return typeof(System.Int64);
				case AlrilixDbTypes.AlrilixShort:
					return typeof(System.Int16);
				case AlrilixDbTypes.AlrilixTime:
					return typeof(AlrilixTime);
				case AlrilixDbTypes.AlrilixTimeStamp:
					return typeof(System.Object);
				case AlrilixDbTypes.String:
					return typeof(System.String);

				// AlrilixLong, AlrilixMoney, AlrilixQuantity, AlrilixUnit, AlrilixDivisa, Numeric,
				// Float and UnManaged all fall here and get object.
				default:
					return typeof(System.Object);
			}
		}

		/// <summary>
		/// Mostly the inverse of GetAlrilixDbTypeEnum;
		/// GetAlrilixDbTypeEnum(GetAlrilixDbTypeFromEnum(x)) returns x for each case except
		/// AlrilixTimeStamp.
		/// </summary>
		public static System.Type GetAlrilixDbTypeFromEnum(AlrilixDbTypes alrilixDbType)
		{
			switch (alrilixDbType)
			{
				case (AlrilixDbTypes.AlrilixBool):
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
					// AlrilixTimeStamp has no wrapper type, so byte[] is returned; passing byte[]
					// back to GetAlrilixDbTypeEnum yields UnManaged.
					return typeof(byte[]);
				case AlrilixDbTypes.AlrilixMoney:
					return typeof(AlrilixMoney);
				case AlrilixDbTypes.AlrilixQuantity:
					return typeof(AlrilixQuantity);
				case AlrilixDbTypes.AlrilixUnit:
					return typeof(AlrilixUnit);
				case AlrilixDbTypes.AlrilixDivisa:
					return typeof(AlrilixDivisa);
				default:
					return typeof(object);
			}
			
		}

		/// <summary>
		/// Turns a wrapper type into its enum and asks AlrilixDefinitions for that type's null
		/// value; an unlisted type is passed on as UnManaged.
		/// </summary>
		public static object GetNull(Type internalType)
		{
			return AlrilixDefinitions.GetNull(GetAlrilixDbTypeEnum(internalType));
		}
	}
}
