/*
 * Wraps a provider parameter so that framework-level nullable objects and plain CLR values can
 * both be assigned. Each constructor first gets a provider parameter through the GenericParameter
 * helpers, then records two pieces of state: alrilixValue, which the Value getter returns, and
 * alrilixType, from which AlrilixDbType is derived. The overridden Value setter is the central
 * conversion step. It writes DBNull or a converted value to the provider parameter and refreshes
 * both fields, so constructors that assign Value last overwrite whatever they set earlier.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.DataProvider
{
	/// <summary> Overloaded member of GenericParameter
	/// handling Alrilix data types.
	/// </summary>
	/// 	
	public sealed class AlrilixParameter : GenericParameter 
	{
		/// <summary>
		/// Returned by the Value getter; it can differ from what the provider parameter holds, for
		/// example an enum stored here as its int value.
		/// </summary>
		private object alrilixValue;
		/// <summary>
		/// CLR type that AlrilixDbType is derived from; it keeps its previous value, possibly null,
		/// whenever a value's type maps to UnManaged.
		/// </summary>
		private System.Type alrilixType;
		public AlrilixParameter() : base(){}
		public AlrilixParameter(DataBaseLayer dbLayer) : base(dbLayer){}
		public AlrilixParameter(DataBaseLayer databaseLayerToUse, OleDBProvider oleProvider) : base(databaseLayerToUse, oleProvider){}

		public AlrilixParameter(string argparameterName, AlrilixDbTypes typeEnum) 
		{
			alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(typeEnum);
			System.Data.DbType dbtype = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDBType(typeEnum, currentDatabaseLayer,CurrentOleDbProviderType);
			ConstructorNameAndType(argparameterName, dbtype);
		}

		public AlrilixParameter(string argparameterName, AlrilixDbTypes typeEnum, DataBaseLayer dbLayer) : base(dbLayer)
		{
			SwitchContructor(dbLayer);
			alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(typeEnum);
			// The mapping gets only dbLayer, so no OLE DB provider type is passed into it.
			System.Data.DbType type = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDBType(typeEnum, dbLayer);
			DbType = type;
			ParameterName = argparameterName;
		}
        
		public AlrilixParameter(string argparameterName, AlrilixDbTypes typeEnum, DataBaseLayer dbLayer, OleDBProvider oleProvider) 
		{
			// The parameterless base runs first; SwitchContructor then replaces its provider
			// parameter with one for dbLayer and, only for OleDb, adopts oleProvider.
			SwitchContructor(dbLayer, oleProvider);
			alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(typeEnum);
			System.Data.DbType type = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDBType(typeEnum, dbLayer);
			DbType = type;
			ParameterName = argparameterName;
		}

		public AlrilixParameter(string argparameterName, object value)
		{
			// A nullable wrapper's database type comes from its own runtime type, whether or not
			// it currently holds null.
			if (value is IAlrilixNullable)
			{
				AlrilixDbTypes alrilixDBType= AlrilixTypeConverter.AlrilixDbType2AlrilixDbTypeEnum(value.GetType());
				AlrilixDbType = alrilixDBType;
				alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBType);
				System.Data.DbType type = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDBType(alrilixDBType,currentDatabaseLayer,CurrentOleDbProviderType);
				ConstructorNameAndType(argparameterName, type);				
			}
			else
			{
				// ConstructorNameAndObject throws ArgumentNullException for a null value, so the
				// else branch below is reached only with DBNull.Value.
				ConstructorNameAndObject(argparameterName, value);
				if (value != DBNull.Value && value != null)
				{
					if (value is Enum)
					{
						// Unboxing a boxed enum to int works only when the enum's underlying type
						// is int; otherwise an InvalidCastException is thrown. An enum member with
						// value 3 gives alrilixValue 3 and type int.
						alrilixValue = (int) value;
						alrilixType = typeof(int);
					}
					else
					{
						AlrilixDbTypes alrilixDBTypeStyle = AlrilixTypeConverter.Instance.SystemType2AlrilixDbTypes(value.GetType());
						// UnManaged marks a type with no mapping, and alrilixType is then left
						// unchanged.
						if (alrilixDBTypeStyle != AlrilixDbTypes.UnManaged)
						{
							alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBTypeStyle);
						}
					}

				}
				else
				{
					alrilixValue = value;
					if (value != null) {alrilixType = value.GetType();}
					
				}

			}
			
			// A virtual call to the override below, which rewrites the provider value and both
			// fields, replacing what the branches above set.
			Value = value;
		}

		public AlrilixParameter(string argparameterName, object value, DataBaseLayer dbLayer)
		{
			if (value is IAlrilixNullable)
			{
				AlrilixDbType = BelriVel.Framework.BaseTypes.AlrilixDbTypes.UnManaged;
				AlrilixDbTypes alrilixDBType = AlrilixTypeConverter.AlrilixDbType2AlrilixDbTypeEnum(value.GetType());
				AlrilixDbType = alrilixDBType;
				alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBType);
				// Reads the layer and provider set by the parameterless base from LoginSettings,
				// because dbLayer is applied only on the next line.
				System.Data.DbType type = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDBType(alrilixDBType,currentDatabaseLayer,CurrentOleDbProviderType);
				ConstructorNameAndTypeAndLayer(argparameterName, type, dbLayer);
				alrilixValue = value;
				Value = value;
				AlrilixDbTypes alrilixDBTypeStyle = AlrilixTypeConverter.GetAlrilixDbTypeEnum(value.GetType());
				if (alrilixDBTypeStyle != AlrilixDbTypes.UnManaged)
				{
					alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBTypeStyle);
				}
			}
			else
			{
				// A null value is accepted here. This branch never calls the Value setter, so the
				// provider parameter keeps the raw value while the getter returns the converted
				// alrilixValue.
				ConstructorNameAndObjectAndDbLayer(argparameterName, value, dbLayer);
				if (value != DBNull.Value && value != null)
				{
					if (value is Enum)
					{
						alrilixValue = (int) value;
						alrilixType = typeof(int);
					}
					else
					{
						AlrilixDbTypes alrilixDBTypeStyle = AlrilixTypeConverter.Instance.SystemType2AlrilixDbTypes(value.GetType());
						if (alrilixDBTypeStyle != AlrilixDbTypes.UnManaged)
						{
							alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBTypeStyle);
						}
						alrilixValue = AlrilixTypeConverter.SystemValueToAlrilixValue(value, alrilixDBTypeStyle);
					}
				}
				else
				{
					alrilixValue = value;
					if (value != null) {alrilixType = value.GetType();}
				}
			}
		}

		public AlrilixParameter(string argparameterName, object value, DataBaseLayer dbLayer, OleDBProvider oleProvider)
		{
			if (value is IAlrilixNullable)
			{
				AlrilixDbTypes alrilixDBType = AlrilixTypeConverter.AlrilixDbType2AlrilixDbTypeEnum(value.GetType());
				AlrilixDbType = alrilixDBType;
				
				alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBType);
				System.Data.DbType type = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDBType(alrilixDBType, currentDatabaseLayer,CurrentOleDbProviderType);
				// Replaces the provider parameter for dbLayer and oleProvider after the type was
				// mapped with the base defaults.
				ConstructorNameAndTypeAndLayer(argparameterName, type, dbLayer, oleProvider);
				alrilixValue = value;
				AlrilixDbTypes alrilixDBTypeStyle = AlrilixTypeConverter.GetAlrilixDbTypeEnum(value.GetType());
				if (alrilixDBTypeStyle != AlrilixDbTypes.UnManaged)
				{
					alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBTypeStyle);
				}
			}
			else
			{
				ConstructorNameAndObjectAndDbLayer(argparameterName, value, dbLayer, oleProvider);
				if (value != DBNull.Value && value != null)
				{
					if (value is Enum)
					{
						alrilixValue = (int) value;
						alrilixType = typeof(int);
					}
					else
					{
						AlrilixDbTypes alrilixDBTypeStyle = AlrilixTypeConverter.Instance.SystemType2AlrilixDbTypes(value.GetType());
						if (alrilixDBTypeStyle != AlrilixDbTypes.UnManaged)
						{
							alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBTypeStyle);
						}
						alrilixValue = AlrilixTypeConverter.SystemValueToAlrilixValue(value, alrilixDBTypeStyle);
					}
				}
				else
				{
					alrilixValue = value;
					if (value != null) {alrilixType = value.GetType();}
					
				}
			}
			
			// Passes alrilixValue through the setter: the nullable object itself, or the value
			// already converted in the else branch.
			Value = alrilixValue;
		}
		/// <summary>
		/// Getter derives the enum from alrilixType. Setter keeps alrilixType and the provider
		/// DbType in step, and the DbType assignment goes through GenericParameter's layer-specific
		/// routing.
		/// </summary>
		public AlrilixDbTypes AlrilixDbType
		{
			get
			{
				return AlrilixTypeConverter.GetAlrilixDbTypeEnum(alrilixType);
			}
			set
			{
				alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(value);
				DbType = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDBType(value, currentDatabaseLayer,CurrentOleDbProviderType);
			}
		}

		public override object Value
		{
			get
			{
				return alrilixValue;
			}
			set
			{
				// A nullable wrapper is written as DBNull when IsNull, or else as a provider-ready
				// value, while the getter keeps returning the wrapper object.
				if (value is IAlrilixNullable)
				{
					if (((IAlrilixNullable) value).IsNull)
					{
						idataParameter.Value= DBNull.Value;
					}
					else
					{
						idataParameter.Value = ALRILIXSpecializedTypeConverter.Instance.AlrilixTypeToDbTypeValue(value, currentDatabaseLayer,CurrentOleDbProviderType);
					}
					alrilixValue = value;
					AlrilixDbTypes alrilixDBTypeStyle = AlrilixTypeConverter.GetAlrilixDbTypeEnum(value.GetType());
					alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBTypeStyle);
				}
				else
				{
					// Null becomes DBNull for the provider, yet alrilixValue stays null, so the
					// getter returns null rather than DBNull.
					if (value != null)
					{
						idataParameter.Value = value;
					}
					else
					{
						idataParameter.Value = DBNull.Value;
					}

					if (value != DBNull.Value && value != null)
					{
						// The provider parameter has already received the enum object itself; only
						// alrilixValue holds the int.
						if (value is Enum)
						{
							alrilixValue = (int) value;
							alrilixType = typeof(int);
						}
						else
						{
							AlrilixDbTypes alrilixDBTypeStyle = AlrilixTypeConverter.Instance.SystemType2AlrilixDbTypes(value.GetType());
							if (alrilixDBTypeStyle != AlrilixDbTypes.UnManaged)
							{
								alrilixType = AlrilixTypeConverter.GetAlrilixDbTypeFromEnum(alrilixDBTypeStyle);
							}
							alrilixValue = AlrilixTypeConverter.SystemValueToAlrilixValue(value, alrilixDBTypeStyle);
						}
					}
					else
					{
						// For DBNull.Value, alrilixType becomes typeof(DBNull); for null it keeps
						// its previous value.
						alrilixValue = value;
						if (value != null) {alrilixType = value.GetType();}
						
					}
				}
				
			}
		}
	}
}
