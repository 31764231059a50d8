/*
 * Translates between three type vocabularies (the Alrilix database types, the framework's
 * SystemTypes enum and ADO.NET DbType) and converts Alrilix values into plain .NET values. All
 * translation goes through four static Hashtables that are created empty by the static constructor
 * and filled by the instance constructor, so lookups only work once Instance has been read. The
 * overloads with fewer parameters fill in the database layer and OLE DB provider from
 * LoginSettings and delegate to the three-parameter form. The value converters unwrap
 * IAlrilixNullable values, turn null into DBNull.Value and pass other objects through unchanged.
 */
using System;
using System.Collections;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.BaseTypes;
using System.Data;


namespace BelriVel.Framework.DataProvider
{
	/// <summary>
	/// Singleton converter; callers obtain it through Instance, and the constructor is protected.
	/// </summary>
	public class ALRILIXSpecializedTypeConverter : SpecializedTypeConverter
	{
		/// <summary>
		/// Forward and reverse maps are filled separately and are not inverses. For example,
		/// AlrilixTime maps to DbType.Int32, but DbType.Int32 maps back to AlrilixInt, so a round
		/// trip does not return the starting type.
		/// </summary>
		protected static Hashtable indexSystemTypeToAlrilixType;
		protected static Hashtable indexAlrilixTypeToSystemType;
		protected static Hashtable indexDbTypeToAlrilixType;
		protected static Hashtable indexAlrilixTypeToDbType;
		#region Table DefineData
		private static object[,] alrilixTypeSystemtypeConversionTable =  
		{
			{SystemTypes.System_bool, AlrilixDbTypes.AlrilixBool },
			{SystemTypes.System_byte, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_byteArray, AlrilixDbTypes.AlrilixTimeStamp },
			{SystemTypes.System_char, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_DateTime, AlrilixDbTypes.AlrilixDateTime },
			{SystemTypes.System_Decimal, AlrilixDbTypes.AlrilixDecimal },
			{SystemTypes.System_double, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_float, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_Guid, AlrilixDbTypes.AlrilixGuid },
			{SystemTypes.System_Int16, AlrilixDbTypes.AlrilixShort },
			{SystemTypes.System_Int32, AlrilixDbTypes.AlrilixInt },
			{SystemTypes.System_Int64, AlrilixDbTypes.AlrilixLong },
			{SystemTypes.System_object, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_string, AlrilixDbTypes.String },
			{SystemTypes.System_TimeSpan, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_UInt16, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_UInt32, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_UInt64, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_DateTime, AlrilixDbTypes.AlrilixDate },
			{SystemTypes.System_DateTime, AlrilixDbTypes.AlrilixTime },
			{SystemTypes.System_byteArray, AlrilixDbTypes.UnManaged },
			{SystemTypes.System_Int64, AlrilixDbTypes.AlrilixInterval },
			{SystemTypes.System_Decimal, AlrilixDbTypes.AlrilixMoney },
			{SystemTypes.System_Decimal, AlrilixDbTypes.AlrilixQuantity },
			{SystemTypes.System_string, AlrilixDbTypes.AlrilixUnit },
			{SystemTypes.System_string, AlrilixDbTypes.AlrilixDivisa }
		};

		private static object[,] alrilixTypeDbTypeConversionTable = 
		{
			{DbType.Boolean, AlrilixDbTypes.AlrilixBool },
			{DbType.Byte, AlrilixDbTypes.UnManaged },
			{DbType.Binary, AlrilixDbTypes.AlrilixTimeStamp },
			{null, AlrilixDbTypes.UnManaged },	//Data.SqlDbType.None according to System.Data.SqlClient.SqlDbType 
			{DbType.DateTime, AlrilixDbTypes.AlrilixDateTime },
			{DbType.Decimal, AlrilixDbTypes.AlrilixDecimal },
			{DbType.Double, AlrilixDbTypes.UnManaged },
			{DbType.Single, AlrilixDbTypes.UnManaged },
			{DbType.Guid, AlrilixDbTypes.AlrilixGuid },
			{DbType.Int16, AlrilixDbTypes.AlrilixShort },
			{DbType.Int32, AlrilixDbTypes.AlrilixInt },
			{DbType.Int64, AlrilixDbTypes.AlrilixLong },
			{DbType.Object, AlrilixDbTypes.UnManaged },
			{DbType.String, AlrilixDbTypes.String },
			{DbType.Int64, AlrilixDbTypes.UnManaged },
			{DbType.UInt16, AlrilixDbTypes.UnManaged },
			{DbType.UInt32, AlrilixDbTypes.UnManaged },
			{DbType.UInt64, AlrilixDbTypes.UnManaged },
			{DbType.AnsiString, AlrilixDbTypes.UnManaged },
			{DbType.AnsiStringFixedLength, AlrilixDbTypes.UnManaged },
			{DbType.Currency, AlrilixDbTypes.UnManaged },
			{DbType.Date, AlrilixDbTypes.AlrilixDate },
			{DbType.SByte, AlrilixDbTypes.UnManaged },
			{DbType.StringFixedLength, AlrilixDbTypes.UnManaged },
			{DbType.Time, AlrilixDbTypes.AlrilixTime },
			{DbType.VarNumeric, AlrilixDbTypes.UnManaged },
			{DbType.Binary, AlrilixDbTypes.UnManaged },
			{DbType.Int64, AlrilixDbTypes.AlrilixInterval },
			{DbType.Decimal, AlrilixDbTypes.AlrilixMoney },
			{DbType.Decimal, AlrilixDbTypes.AlrilixQuantity },
			{DbType.String, AlrilixDbTypes.AlrilixUnit },
			{DbType.String, AlrilixDbTypes.AlrilixDivisa }
		};

		#endregion
		/// <summary>
		/// Volatile so that a thread passing the unlocked null check sees a fully constructed
		/// instance.
		/// </summary>
		private static volatile ALRILIXSpecializedTypeConverter instance;
		
		public static ALRILIXSpecializedTypeConverter Instance
		{
			get
			{
				if (instance == null)
				{
					// Locks on the base class's syncRoot; the second null check stops a thread
					// that waited on the lock from building a second instance.
					lock (SpecializedTypeConverter.syncRoot)
					{
						if (instance == null)
							instance = new ALRILIXSpecializedTypeConverter();
					}
				}
				return instance;
			}
		}
		/// <summary>
		/// Only allocates the tables; the entries are added by the instance constructor.
		/// </summary>
		static ALRILIXSpecializedTypeConverter()
		{
			indexSystemTypeToAlrilixType = new Hashtable();
			indexAlrilixTypeToSystemType = new Hashtable();
			indexDbTypeToAlrilixType = new Hashtable();
			indexAlrilixTypeToDbType = new Hashtable();
		}

		/// <summary>
		/// Adds every entry with Hashtable.Add into the static tables, which throws
		/// ArgumentException on a key already present. Running this constructor a second time, for
		/// example through a subclass, therefore fails, so it must run only once.
		/// </summary>
		protected ALRILIXSpecializedTypeConverter()
		{
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_bool, AlrilixDbTypes.AlrilixBool);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_byte, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_byteArray, AlrilixDbTypes.AlrilixTimeStamp);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_char, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_DateTime, AlrilixDbTypes.AlrilixDateTime);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_Decimal, AlrilixDbTypes.AlrilixDecimal);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_double, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_float, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_Guid, AlrilixDbTypes.AlrilixGuid);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_Int16, AlrilixDbTypes.AlrilixShort);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_Int32, AlrilixDbTypes.AlrilixInt);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_Int64, AlrilixDbTypes.AlrilixLong);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_object, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_string, AlrilixDbTypes.String);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_TimeSpan, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_UInt16, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_UInt32, AlrilixDbTypes.UnManaged);
			indexSystemTypeToAlrilixType.Add(SystemTypes.System_UInt64, AlrilixDbTypes.UnManaged);

			// UnManaged has no entry here or in indexAlrilixTypeToDbType. Looking it up returns
			// null, and unboxing that null into an enum throws NullReferenceException.
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixBool, SystemTypes.System_bool);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixTimeStamp, SystemTypes.System_byteArray);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixDateTime, SystemTypes.System_DateTime);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixDecimal, SystemTypes.System_Decimal);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixGuid, SystemTypes.System_Guid);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixShort, SystemTypes.System_Int16);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixInt, SystemTypes.System_Int32);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixLong, SystemTypes.System_Int64);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.String, SystemTypes.System_string);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixDate, SystemTypes.System_DateTime);
			// AlrilixTime is held as an Int32, not a DateTime. The value converters below follow
			// the same rule and turn it into an int.
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixTime, SystemTypes.System_Int32);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixInterval, SystemTypes.System_Int64);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixMoney, SystemTypes.System_Decimal);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixQuantity, SystemTypes.System_Decimal);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixUnit, SystemTypes.System_string);
			indexAlrilixTypeToSystemType.Add(AlrilixDbTypes.AlrilixDivisa, SystemTypes.System_string);

			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixBool, DbType.Boolean);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixTimeStamp, DbType.Binary);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixDateTime, DbType.DateTime);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixDecimal, DbType.Decimal);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixGuid, DbType.Guid);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixShort, DbType.Int16);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixInt, DbType.Int32);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixLong, DbType.Int64);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.String, DbType.String);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixDate, DbType.Date);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixTime, DbType.Int32);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixInterval, DbType.Int64);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixMoney, DbType.Decimal);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixQuantity, DbType.Decimal);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixUnit, DbType.String);
			indexAlrilixTypeToDbType.Add(AlrilixDbTypes.AlrilixDivisa, DbType.String);

			// DbType members not listed here, such as Xml or DateTimeOffset, give a null lookup
			// result and make DBTypeToAlrilixType throw on the cast.
			indexDbTypeToAlrilixType.Add(DbType.Boolean, AlrilixDbTypes.AlrilixBool);
			indexDbTypeToAlrilixType.Add(DbType.Byte, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.Binary, AlrilixDbTypes.AlrilixTimeStamp);
			indexDbTypeToAlrilixType.Add(DbType.DateTime, AlrilixDbTypes.AlrilixDateTime);
			indexDbTypeToAlrilixType.Add(DbType.Decimal, AlrilixDbTypes.AlrilixDecimal);
			indexDbTypeToAlrilixType.Add(DbType.Double, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.Single, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.Guid, AlrilixDbTypes.AlrilixGuid);
			indexDbTypeToAlrilixType.Add(DbType.Int16, AlrilixDbTypes.AlrilixShort);
			indexDbTypeToAlrilixType.Add(DbType.Int32, AlrilixDbTypes.AlrilixInt);
			indexDbTypeToAlrilixType.Add(DbType.Int64, AlrilixDbTypes.AlrilixLong);
			indexDbTypeToAlrilixType.Add(DbType.Object, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.String, AlrilixDbTypes.String);
			indexDbTypeToAlrilixType.Add(DbType.UInt16, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.UInt32, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.UInt64, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.AnsiString, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.AnsiStringFixedLength, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.Currency, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.Date, AlrilixDbTypes.AlrilixDate);
			indexDbTypeToAlrilixType.Add(DbType.SByte, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.StringFixedLength, AlrilixDbTypes.UnManaged);
			indexDbTypeToAlrilixType.Add(DbType.Time, AlrilixDbTypes.AlrilixTime);
			indexDbTypeToAlrilixType.Add(DbType.VarNumeric, AlrilixDbTypes.UnManaged);
		}

		

		/// <summary>
		/// Uses the database layer from LoginSettings; see the three-parameter overload for the
		/// lookup.
		/// </summary>
		public DbType AlrilixTypeToDBType(AlrilixDbTypes et)
		{
			return (this.AlrilixTypeToDBType(et, LoginSettings.DatabaseLayer));
		}
		public DbType AlrilixTypeToDBType(AlrilixDbTypes et, DataBaseLayer dbLayer)
		{
			return (this.AlrilixTypeToDBType(et, dbLayer, LoginSettings.OleDbProviderType));
		}
		/// <summary>
		/// The result comes only from indexAlrilixTypeToDbType keyed by et. For example,
		/// AlrilixMoney gives DbType.Decimal.
		/// </summary>
		public DbType AlrilixTypeToDBType(AlrilixDbTypes et, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			return (DbType)indexAlrilixTypeToDbType[et];
		}

		/// <summary>
		/// Uses LoginSettings for the layer and provider; the lookup itself is in the
		/// three-parameter overload.
		/// </summary>
		public AlrilixDbTypes DBTypeToAlrilixType(DbType dbt)
		{
			return (this.DBTypeToAlrilixType(dbt, LoginSettings.DatabaseLayer));
		}
		public AlrilixDbTypes DBTypeToAlrilixType(DbType dbt, DataBaseLayer dbLayer)
		{
			return (this.DBTypeToAlrilixType(dbt, dbLayer, LoginSettings.OleDbProviderType));
		}
		/// <summary>
		/// Reads indexDbTypeToAlrilixType directly. For example, DbType.Time gives AlrilixTime and
		/// DbType.Currency gives UnManaged.
		/// </summary>
		public AlrilixDbTypes DBTypeToAlrilixType(DbType dbt, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			return (AlrilixDbTypes)indexDbTypeToAlrilixType[dbt];
			
		}		

		/// <summary>
		/// Defaults the database layer from LoginSettings before delegating.
		/// </summary>
		public SystemTypes AlrilixTypeToSystemType(AlrilixDbTypes et)
		{
			return (this.AlrilixTypeToSystemType(et, LoginSettings.DatabaseLayer));
		}
		public SystemTypes AlrilixTypeToSystemType(AlrilixDbTypes et, DataBaseLayer dbLayer)
		{
			return (this.AlrilixTypeToSystemType(et, dbLayer, LoginSettings.OleDbProviderType));
		}
		/// <summary>
		/// Reads indexAlrilixTypeToSystemType. For example, AlrilixDivisa gives System_string; keys
		/// absent from the table throw on the unboxing cast.
		/// </summary>
		public SystemTypes AlrilixTypeToSystemType(AlrilixDbTypes et, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			return (SystemTypes)indexAlrilixTypeToSystemType[et];
		}	

		/// <summary>
		/// Defaults the database layer from LoginSettings before delegating.
		/// </summary>
		public AlrilixDbTypes SystemTypeToAlrilixType(SystemTypes st)
		{
			return (this.SystemTypeToAlrilixType(st, LoginSettings.DatabaseLayer));
		}
		public AlrilixDbTypes SystemTypeToAlrilixType(SystemTypes st, DataBaseLayer dbLayer)
		{
			return (this.SystemTypeToAlrilixType(st, dbLayer, LoginSettings.OleDbProviderType));
		}
		/// <summary>
		/// Reads indexSystemTypeToAlrilixType. Several system types, such as System_double and
		/// System_UInt32, map to UnManaged rather than to a specific Alrilix type.
		/// </summary>
		public AlrilixDbTypes SystemTypeToAlrilixType(SystemTypes st, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			return (AlrilixDbTypes)indexSystemTypeToAlrilixType[st];
		}

		/// <summary>
		/// Overload for a runtime Type; it ends in the same enum-keyed lookup.
		/// </summary>
		public AlrilixDbTypes SystemTypeToAlrilixType(Type t)
		{
			return (this.SystemTypeToAlrilixType(t, LoginSettings.DatabaseLayer));
		}
		public AlrilixDbTypes SystemTypeToAlrilixType(Type t, DataBaseLayer dbLayer)
		{
			return (this.SystemTypeToAlrilixType(t, dbLayer, LoginSettings.OleDbProviderType));
		}
		/// <summary>
		/// Converts the Type to the SystemTypes enum first, then reuses the enum-keyed lookup, so
		/// both overload families share one table.
		/// </summary>
		public AlrilixDbTypes SystemTypeToAlrilixType(Type t, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			SystemTypes st = GenericTypeConverter.SystemType2SystemTypesEnum(t);
			return (this.SystemTypeToAlrilixType(st, dbLayer, provider));
		}


		/// <summary>
		/// Fills in the database layer from LoginSettings, then the provider in the next overload.
		/// </summary>
		public object AlrilixTypeToSystemTypeValue(object alrilixValue)
		{

			return (this.AlrilixTypeToSystemTypeValue(alrilixValue, LoginSettings.DatabaseLayer));
}
		public object AlrilixTypeToSystemTypeValue(object alrilixValue, DataBaseLayer dbLayer)
		{
			return (this.AlrilixTypeToSystemTypeValue(alrilixValue, dbLayer, LoginSettings.OleDbProviderType));
		}



		/// <summary>
		/// Turns an Alrilix value into the matching .NET value for reading. Null and null-flagged
		/// Alrilix values both become DBNull.Value, and objects that are not IAlrilixNullable are
		/// returned as they are.
		/// </summary>
		public object AlrilixTypeToSystemTypeValue(object alrilixValue, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			if (alrilixValue == null)
			{
				return DBNull.Value;
			}

			if (alrilixValue is IAlrilixNullable)
			{
				// Resolves the value's runtime type to its enum before the IsNull test, so the
				// type is worked out even for null values.
				AlrilixDbTypes AlrilixDBTypeEnum = AlrilixTypeConverter.AlrilixDbType2AlrilixDbTypeEnum(alrilixValue.GetType());
				if (((IAlrilixNullable)alrilixValue).IsNull)
					return DBNull.Value;

				else
				{
					// Most cases call Convert.ChangeType, which depends on the Alrilix value
					// supporting IConvertible for the target type. Types without a case, such as
					// AlrilixTimeStamp, fall to default and yield DBNull.Value even when they hold
					// data.
					switch (AlrilixDBTypeEnum)
					{
						case AlrilixDbTypes.AlrilixBool:
							return Convert.ChangeType(alrilixValue, typeof(bool));
						case AlrilixDbTypes.AlrilixDateTime:
							return Convert.ChangeType(alrilixValue, typeof(DateTime));
						case AlrilixDbTypes.AlrilixDecimal:
							return Convert.ChangeType(alrilixValue, typeof(decimal));
						case AlrilixDbTypes.AlrilixGuid:
							// Guid uses the type's explicit conversion operator instead of
							// Convert.ChangeType.
							AlrilixGuid eg = (AlrilixGuid)alrilixValue;
							Guid systemGuid = (Guid)eg;
							return systemGuid;
						case AlrilixDbTypes.AlrilixShort:
							return Convert.ChangeType(alrilixValue, typeof(short));
						case AlrilixDbTypes.AlrilixInt:
							return Convert.ChangeType(alrilixValue, typeof(int));
						case AlrilixDbTypes.AlrilixLong:
							return Convert.ChangeType(alrilixValue, typeof(long));
						case AlrilixDbTypes.String:
							string str = Convert.ToString(alrilixValue);
							return (object)str;
						case AlrilixDbTypes.AlrilixInterval:
							return Convert.ChangeType(alrilixValue, typeof(long));
						case AlrilixDbTypes.AlrilixDate:
							return Convert.ChangeType(alrilixValue, typeof(DateTime));
						case AlrilixDbTypes.AlrilixTime:
							// Time becomes an int, matching the System_Int32 entry in
							// indexAlrilixTypeToSystemType.
							return Convert.ChangeType(alrilixValue, typeof(int));
						case AlrilixDbTypes.AlrilixMoney:
							return Convert.ChangeType(alrilixValue, typeof(decimal));
						case AlrilixDbTypes.AlrilixQuantity:
							return Convert.ChangeType(alrilixValue, typeof(decimal));
						case AlrilixDbTypes.AlrilixUnit:
							return Convert.ChangeType(alrilixValue, typeof(string));
						case AlrilixDbTypes.AlrilixDivisa:
							return Convert.ChangeType(alrilixValue, typeof(string));
						default:
							return DBNull.Value;
					}
				}
			}
			return alrilixValue;

		}
		/// <summary>
		/// Tests IsNull before delegating, so only non-null Alrilix values reach
		/// AlrilixTypeToSystemTypeValue. Plain non-null objects pass through and null becomes
		/// DBNull.Value.
		/// </summary>
		public object ValueToSystemTypeValue(object value, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			if (value is IAlrilixNullable)
				if (((IAlrilixNullable)value).IsNull)
					return DBNull.Value;
				else
					return AlrilixTypeToSystemTypeValue(value, dbLayer, provider);
			else if (value != null)
				return value;
			else
				return DBNull.Value;
		}

		/// <summary>
		/// Fills in the database layer from LoginSettings, then the provider in the next overload.
		/// </summary>
		public object AlrilixTypeToDbTypeValue(object alrilixValue)
		{
			return (this.AlrilixTypeToDbTypeValue(alrilixValue, LoginSettings.DatabaseLayer));
		}
		public object AlrilixTypeToDbTypeValue(object alrilixValue, DataBaseLayer dbLayer)
		{
			return (this.AlrilixTypeToDbTypeValue(alrilixValue, dbLayer, LoginSettings.OleDbProviderType));
		}
		/// <summary>
		/// Converts an Alrilix value for use as a command parameter. The switch is keyed by DbType
		/// rather than by the Alrilix type, so Money, Quantity and Decimal all share the decimal
		/// case.
		/// </summary>
		public object AlrilixTypeToDbTypeValue(object alrilixValue, DataBaseLayer dbLayer, OleDBProvider provider)
		{
			if (alrilixValue == null)
			{
				return DBNull.Value;
			}

			if (alrilixValue is IAlrilixNullable)
			{
				// Uses GetAlrilixDbTypeEnum, a different resolver from the one in
				// AlrilixTypeToSystemTypeValue.
				AlrilixDbTypes AlrilixDBTypeEnum = AlrilixTypeConverter.GetAlrilixDbTypeEnum(alrilixValue.GetType());
				// Chains Alrilix type to system type, then system type to DbType through the base
				// class's SystemTypeToDBType. These lookups run before the IsNull check, so a type
				// missing from indexAlrilixTypeToSystemType throws even when the value is null.
				SystemTypes SystemTypeEnum = AlrilixTypeToSystemType(AlrilixDBTypeEnum, dbLayer, provider);
				DbType DBTypeEnum = SystemTypeToDBType(SystemTypeEnum, dbLayer, provider);
				if (((IAlrilixNullable)alrilixValue).IsNull)
					return DBNull.Value;

				else
				{
					switch (DBTypeEnum)
					{ 
						case DbType.Boolean:
							return Convert.ChangeType(alrilixValue, typeof(bool));
						case DbType.DateTime:
							return Convert.ChangeType(alrilixValue, typeof(DateTime));
						case DbType.Decimal:
							return Convert.ChangeType(alrilixValue, typeof(decimal));
						case DbType.Guid:
							AlrilixGuid eg = (AlrilixGuid)alrilixValue;
							Guid systemGuid = (Guid)eg;
							return systemGuid;
						case DbType.Int16:
							return Convert.ChangeType(alrilixValue, typeof(short));
						case DbType.Int32:
							return Convert.ChangeType(alrilixValue, typeof(int));
						case DbType.Int64:
							return Convert.ChangeType(alrilixValue, typeof(long));
						// AlrilixUnit goes through its explicit string conversion. Every other
						// string-mapped type, such as AlrilixDivisa, goes through
						// Convert.ToString.
						case DbType.String:
							if (alrilixValue is AlrilixUnit)
							{
								string unit = (string)(AlrilixUnit)alrilixValue;
								return (object)unit;
							}
							string str = Convert.ToString(alrilixValue);
							return (object)str;
						case DbType.Date:
							return Convert.ChangeType(alrilixValue, typeof(DateTime));
						case DbType.Time:
							return Convert.ChangeType(alrilixValue, typeof(int));
						// Binary values are changed to byte[] with Convert.ChangeType, which again
						// depends on the value's IConvertible support.
						case DbType.Binary:
							return Convert.ChangeType(alrilixValue, typeof(byte[]));
						// Any DbType without a case here produces DBNull.Value, not an exception.
						default:
							return DBNull.Value;
					}
				}
			}
			// Objects that are not IAlrilixNullable are returned unconverted.
			return alrilixValue;
		}
	}


}
