/*
 * Wraps a DbDataReader so that column values come back as Alrilix base types instead of plain .NET
 * values. Each typed getter checks IsDBNull first. It then returns either a null result or a
 * wrapper built from the matching base getter. The two indexers and GetValue all go through one
 * private method. When an IProvidesFieldType was supplied, that method hands the raw value to a
 * custom converter. Otherwise it maps the column's .NET type to an AlrilixDbTypes value and
 * switches on it. That mapping depends on the database layer and provider type, which are copied
 * from an inner GenericDataReader at construction.
 */
using System;
using System.Data;
using System.Data.Common;

using static BelriVel.Framework.DataProvider.AlrilixDataUtilities;

using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.Framework.DataProvider
{
	/// <summary>
	/// Summary description for AlrilixDataReader.
	/// </summary>
	public class AlrilixDataReader : GenericDataReader
	{
		/// <summary>
		/// Optional source of a custom converter. When it is set, it replaces the built-in type
		/// switch for every untyped read (indexers and GetValue). The typed getters never consult
		/// it.
		/// </summary>
		private readonly IProvidesFieldType providesFieldType;

		private TypeConverterIndexHandler TypeConverterIndexHandler
		{
			get
			{
				// A null delegate is the signal to fall back to the built-in mapping. A new
				// delegate is created on every access, so this property costs an allocation per
				// read when a provider is present.
				if (providesFieldType == null)
				{
					return null;
				}
				return new TypeConverterIndexHandler(providesFieldType.CustomTypeConverter);
			}
		}

		private AlrilixDataReader()
			: base()
		{ }

		internal AlrilixDataReader(DbDataReader netDataReader)
			: base(netDataReader)
		{
			// Copies the provider type and database layer when the wrapped reader is itself a
			// GenericDataReader. This makes SystemTypeToAlrilixType map types the same way the
			// inner reader would. Without the copy, these fields keep whatever the base
			// constructor left in them.
			if (netDataReader is GenericDataReader)
			{
				this.oledbProviderType = ((GenericDataReader)netDataReader).oledbProviderType;
				this.databaseLayerToUse = ((GenericDataReader)netDataReader).databaseLayerToUse;
			}
			this.NetDataReader = netDataReader;
		}

		/// <summary>
		/// Chains to the single-argument constructor first, so the layer and provider copy still
		/// happens before the provider is stored.
		/// </summary>
		internal AlrilixDataReader(DbDataReader dataReader, IProvidesFieldType providesFieldType)
			: this(dataReader)
		{
			this.providesFieldType = providesFieldType;
		}


		public override string GetDataTypeName(int i)
		{
			// Starts from the base type name and resolves it to a Type. The name of the Alrilix
			// enum value then replaces it. If the converter throws ArgumentOutOfRangeException,
			// the base name is returned unchanged. Any other exception propagates to the caller.
			string stringDataTypeName = base.GetDataTypeName(i);
			System.Type dataType = Type.GetType(stringDataTypeName);
			try
			{
				// try to convert the .NET Framework type to the AlrilixTds equivalent type
				// since we have no way of knowing if the type bool is really an 'alrilixBool' or
				// if the type byte() is really 'alrilixBlob'  
				AlrilixDbTypes dataTypeName = ALRILIXSpecializedTypeConverter.Instance.SystemTypeToAlrilixType(dataType, this.CurrentDataBaseLayer, this.oledbProviderType);
				stringDataTypeName = dataTypeName.ToString();
			}
			catch (System.ArgumentOutOfRangeException)
			{
			}
			catch (System.Exception exc)
			{
				throw (exc);
			}
			return stringDataTypeName;
		}


		/// <summary>
		/// Get data AlrilixDbType of i-th column
		/// </summary>
		/// <param name="i"></param>
		/// <returns></returns>
		public AlrilixDbTypes GetFieldAlrilixDbType (int i)
		{
			// Uses the column's reported .NET type plus CurrentDataBaseLayer and
			// oledbProviderType. Unlike GetDataTypeName, converter exceptions are not caught here,
			// so an unmapped type fails the call.
			Type dataType = GetFieldType(i);
			return ALRILIXSpecializedTypeConverter.Instance.SystemTypeToAlrilixType(dataType, this.CurrentDataBaseLayer, this.oledbProviderType);
		}


        public AlrilixBool GetAlrilixBoolean(int i)
        {
            // DBNull handling differs between getters. The Bool, Decimal, Interval and Time
            // getters return a null reference. The other getters return their type's static Null
            // value. Callers must test for the right one.
            AlrilixBool ret = IsDBNull(i) ? (AlrilixBool)null : new BelriVel.Framework.BaseTypes.AlrilixBool(this.GetBoolean(i));
            return ret;
        }

        public AlrilixDateTime GetAlrilixDateTime(int i)
        {
            AlrilixDateTime ret = IsDBNull(i) ? AlrilixDateTime.Null : new BelriVel.Framework.BaseTypes.AlrilixDateTime(this.GetDateTime(i));
            return ret;
        }

        public AlrilixDecimal GetAlrilixDecimal(int i)
        {
            AlrilixDecimal ret = IsDBNull(i) ? (AlrilixDecimal)null : new BelriVel.Framework.BaseTypes.AlrilixDecimal(this.GetDecimal(i));
            return ret;
        }

        /// <summary>
        /// GetAlrilixDecimal
        /// </summary>
        /// <param name="i"></param>
        /// <param name="precision"></param>
        /// <param name="scale"></param>
        /// <param name="rounding"></param>
        /// <returns></returns>
        public AlrilixDecimal GetAlrilixDecimal(int i, int precision, int scale, Roundings rounding)
        {
            // Precision, scale and rounding come from the caller, not from column metadata. The
            // rounding enum is passed as its int value.
            AlrilixDecimal ret = IsDBNull(i) ? (AlrilixDecimal)null : new AlrilixDecimal((object)this.GetDecimal(i), precision, scale, (int)rounding);
            return ret;
        }

        public AlrilixDivisa GetAlrilixDivisa(int i)
        {
            AlrilixDivisa ret = IsDBNull(i) ? AlrilixDivisa.Null : new AlrilixDivisa(this.GetString(i));
            return ret;
        }

        /// <summary>
        /// get an BelriVel.Framework.BaseTypes.AlrilixDivisa via a name
        /// </summary>
        /// <param name="name">column name</param>
        /// <returns></returns>
        public AlrilixDivisa GetAlrilixDivisa(string name)
        {
            // Goes through the string indexer, so the value has already passed through
            // InternalCallBaseGetValue. For string-like columns, that method turns DBNull into
            // null, which is why both null and DBNull are checked. The indexer may be evaluated up
            // to three times here, and each time it repeats GetOrdinal and the conversion.
            if (this[name] == null || this[name] == DBNull.Value) //Evita al forma colonna[indice]
                return AlrilixDivisa.Null;

            AlrilixDivisa ret = new AlrilixDivisa(this[name]);
            return ret;
        }

        public AlrilixUnit GetAlrilixUnit(int i)
        {
            AlrilixUnit ret = IsDBNull(i) ? AlrilixUnit.Null : new AlrilixUnit(this.GetString(i));
            return ret;
        }

        /// <summary>
        /// get an BelriVel.Framework.BaseTypes.AlrilixUnit via a name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public AlrilixUnit GetAlrilixUnit(string name)
        {
            if (this[name] == null || this[name] == DBNull.Value) //Evita al forma colonna[indice]
                return AlrilixUnit.Null;

            AlrilixUnit ret = new AlrilixUnit(this[name]);
            return ret;
        }

        public AlrilixIntervalType GetAlrilixIntervalType(int i)
        {
            AlrilixIntervalType ret = IsDBNull(i) ? AlrilixIntervalType.Null : new AlrilixIntervalType(this.GetString(i));
            return ret;
        }

        public AlrilixMoney GetAlrilixMoney(int i, byte precision, AlrilixDivisa divisa)
        {
            // The precision and currency are supplied by the caller; nothing about them is read
            // from the row. The decimal is boxed to pick the object-taking constructor.
            AlrilixMoney ret = IsDBNull(i) ? AlrilixMoney.Null : new AlrilixMoney((object)this.GetDecimal(i), precision, divisa);
            return ret;
        }

        public AlrilixQuantity GetAlrilixQuantity(int i, byte precision, AlrilixUnit unit)
        {
            // The precision and unit come from the caller, as for GetAlrilixMoney.
            AlrilixQuantity ret = IsDBNull(i) ? AlrilixQuantity.Null : new AlrilixQuantity(this.GetDecimal(i), precision, unit);
            return ret;
        }

        public AlrilixGuid GetAlrilixGuid(int i)
        {
            AlrilixGuid ret = IsDBNull(i) ? AlrilixGuid.Null : new AlrilixGuid(this.GetGuid(i));
            return ret;
        }

        public AlrilixShort GetAlrilixShort(int i)
        {
            AlrilixShort ret = IsDBNull(i) ? AlrilixShort.Null : new BelriVel.Framework.BaseTypes.AlrilixShort(this.GetInt16(i));
            return ret;
        }

        public AlrilixInt GetAlrilixInt(int i)
        {
            AlrilixInt ret = IsDBNull(i) ? AlrilixInt.Null : new BelriVel.Framework.BaseTypes.AlrilixInt(this.GetInt32(i));
            return ret;
        }

        public AlrilixLong GetAlrilixLong(int i)
        {
            AlrilixLong ret = IsDBNull(i) ? AlrilixLong.Null : new BelriVel.Framework.BaseTypes.AlrilixLong(this.GetInt64(i));
            return ret;
        }

        public AlrilixInterval GetAlrilixInterval(int i)
        {
            AlrilixInterval ret;
            if (IsDBNull(i))
            {
                ret = (AlrilixInterval)null;
            }
            else
            {
                // An interval is read as a 64-bit integer, so the column must be readable through
                // GetInt64.
                ret = new AlrilixInterval(this.GetInt64(i));
            }
            return ret;
        }

        public AlrilixDate GetAlrilixDate(int i)
        {
            AlrilixDate ret = IsDBNull(i) ? AlrilixDate.Null : new BelriVel.Framework.BaseTypes.AlrilixDate(this.GetDateTime(i));
            return ret;
        }

        public AlrilixTime GetAlrilixTime(int i)
        {
            // A time is read as a 32-bit integer rather than a DateTime.
            AlrilixTime ret = IsDBNull(i) ? (AlrilixTime)null : new BelriVel.Framework.BaseTypes.AlrilixTime(this.GetInt32(i));
            return ret;
        }

        public override string GetString(int i)
        {
            // Returns null for DBNull instead of calling the base getter. The Divisa, Unit and
            // IntervalType getters already check IsDBNull before calling this.
            if (IsDBNull(i))
                return null;

            return base.GetString(i);
        }

        /// <summary>
        /// Get the value via column alias
        /// </summary>
        /// <param name="columnname"></param>
        /// <returns></returns>
        public override object this[string columnname]
        {
            get
            {
                // Resolves the alias to an ordinal, so a read by name and a read by index give the
                // same converted value.
                int indexField = GetOrdinal(columnname);
                return GetValue(indexField);
            }
        }

        /// <summary>
        /// Get the value via column index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public override object this[int index]
        {
            get
            {
                return GetValue(index);
            }
        }

        public override object GetValue(int i)
        {
            return InternalCallBaseGetValue(i);
        }

        private object InternalCallBaseGetValue(int index)
        {
            if (TypeConverterIndexHandler != null)
            {
                // Passes the raw base value and column index to the custom converter and returns
                // its result as is, DBNull included. No IsDBNull check is applied on this path.
                return TypeConverterIndexHandler(base[index], index);
            }

            // Mapping failures from the type converter propagate out of GetValue and both
            // indexers.
            AlrilixDbTypes alrilixDataType = GetFieldAlrilixDbType(index);

				switch (alrilixDataType)
				{
					case AlrilixDbTypes.AlrilixBool:
                        // These cases build wrappers from the object returned by base.GetValue
                        // rather than from a typed getter. The wrapper constructors therefore
                        // receive a boxed value.
                        AlrilixBool retAlrilixBoolean = IsDBNull(index) ? (AlrilixBool)null : new BelriVel.Framework.BaseTypes.AlrilixBool(base.GetValue(index));
						return retAlrilixBoolean;

					case AlrilixDbTypes.AlrilixDateTime:
                        AlrilixDateTime retAlrilixDateTime = IsDBNull(index) ? AlrilixDateTime.Null : new BelriVel.Framework.BaseTypes.AlrilixDateTime(base.GetValue(index));
						return retAlrilixDateTime;

					case AlrilixDbTypes.AlrilixDecimal:
                        AlrilixDecimal retAlrilixDecimal = IsDBNull(index) ? (AlrilixDecimal)null : new BelriVel.Framework.BaseTypes.AlrilixDecimal(base.GetValue(index));
						return retAlrilixDecimal;

					case AlrilixDbTypes.AlrilixGuid:
                        AlrilixGuid retAlrilixGuid = IsDBNull(index) ? AlrilixGuid.Null : new BelriVel.Framework.BaseTypes.AlrilixGuid(base.GetValue(index));
						return retAlrilixGuid;

					case AlrilixDbTypes.AlrilixShort:
                        AlrilixShort retAlrilixShort = IsDBNull(index) ? AlrilixShort.Null : new BelriVel.Framework.BaseTypes.AlrilixShort(base.GetValue(index));
						return retAlrilixShort;

					case AlrilixDbTypes.AlrilixInt:
                        AlrilixInt retAlrilixInt = IsDBNull(index) ? AlrilixInt.Null : new BelriVel.Framework.BaseTypes.AlrilixInt(base.GetValue(index));
						return retAlrilixInt;

					case AlrilixDbTypes.AlrilixLong:
                        AlrilixLong retAlrilixLong = IsDBNull(index) ? AlrilixLong.Null : new BelriVel.Framework.BaseTypes.AlrilixLong(base.GetValue(index));
						return retAlrilixLong;

					// String, Divisa and Unit columns are returned raw, not wrapped. DBNull
					// becomes null.
					case AlrilixDbTypes.String:
					case AlrilixDbTypes.AlrilixDivisa:
					case AlrilixDbTypes.AlrilixUnit:
                        if (IsDBNull(index))
                            return null;
						return base.GetValue(index);

					case AlrilixDbTypes.AlrilixInterval:
						AlrilixInterval retAlrilixInterval = IsDBNull(index) ? (AlrilixInterval)null : new BelriVel.Framework.BaseTypes.AlrilixInterval(base.GetValue(index));
						return retAlrilixInterval;

					case AlrilixDbTypes.AlrilixDate:
						AlrilixDate retAlrilixDate = IsDBNull(index) ? AlrilixDate.Null : new BelriVel.Framework.BaseTypes.AlrilixDate(base.GetValue(index));
						return retAlrilixDate;

					case AlrilixDbTypes.AlrilixTime:
						AlrilixTime retAlrilixTime = IsDBNull(index) ? (AlrilixTime)null : new BelriVel.Framework.BaseTypes.AlrilixTime(base.GetValue(index));
						return retAlrilixTime;

					// Money and Quantity columns come back as plain AlrilixDecimal, because no
					// precision, currency or unit is known here. The full types are available only
					// through GetAlrilixMoney and GetAlrilixQuantity.
					case AlrilixDbTypes.AlrilixMoney:
						AlrilixDecimal retAlrilixMoney = IsDBNull(index) ? (AlrilixDecimal)null : new BelriVel.Framework.BaseTypes.AlrilixDecimal(base.GetValue(index));
						return retAlrilixMoney;

					case AlrilixDbTypes.AlrilixQuantity:
						AlrilixDecimal retAlrilixQuantity = IsDBNull(index) ? (AlrilixDecimal)null : new BelriVel.Framework.BaseTypes.AlrilixDecimal(base.GetValue(index));
						return retAlrilixQuantity;

					// Any other mapped type is returned unconverted, and DBNull is returned as
					// DBNull.Value.
					default:
						return base.GetValue(index);

				}
		}
	}
}
