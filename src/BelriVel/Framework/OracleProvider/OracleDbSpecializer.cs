/*
 * Adapts the framework's generic data provider to the Oracle ADO.NET client (OracleCommand,
 * OracleParameter, OracleException). It fills the Oracle column of the shared type-conversion
 * tables and builds lookup maps between the framework's SystemTypes markers, DbType and
 * OracleDbType. It also tells whether ADO.NET objects belong to this client and turns native
 * exceptions into AlrilixException with framework error codes. The tables and maps are static, so
 * every instance shares them; each map is built once, under its own lock with a double null check,
 * and the same Hashtable is returned on every later call. Row indices 0 to 26 are the common key
 * linking the two conversion tables, ConfigureGlobalConversionTable and the index from
 * MakeGlobalIndex, so the rows must stay in the same order in all four places.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using Oracle.DataAccess.Client;

namespace BelriVel.Framework.OracleProvider
{
    /// <summary>
    /// Holds no instance fields, so any instance gives the same results and returns the same shared
    /// Hashtables.
    /// </summary>
    public class OracleDbSpecializer : IDbSpecializer
    {

        #region Atributos de clase
              
        #region Errores conocidos de Oracle
        /// <summary>
        /// Oracle error numbers compared with OracleException.Number in
        /// CreateAlrilixDataBaseExceptionFromNativeException; several numbers collapse into one
        /// framework error code there.
        /// </summary>
        private const int invalidTableName = 903;
        private const int missingExpression = 936;
        private const int invalidOperator = 920;
        private const int invalidSqlStatement = 900;
        private const int invalididentifier = 904;
        private const int tableOrViewNotExists = 942;
        private const int uniqueConstraintViolated = 1;
        private const int userRequestedCancelOfCurrentOperation = 1013;
        private const int cannotInsertNullInto = 1400;
        private const int invalidUserNameOrPassword = 1017;
        private const int couldNotResolveConnectIdentifier = 12154;
        private const int connectionFaildedTargetHostDoesNotExist = 12545;
        private const int integrityConstraintViolationParentKeyNotFount = 2291;
        private const int integrityConstraintViolationChildRecordFound = 2292; 
        #endregion
        
        #region Conversores
        /// <summary>
        /// Each row lists, in order: a SystemTypes marker, DbType, a column left null in every row,
        /// OleDbType, OdbcType and OracleDbType; null means the provider has no equivalent. Several
        /// rows share a marker (DateTime in rows 4, 21 and 24; byte array in rows 2 and 26), so a
        /// row is identified by its index rather than by its marker. The last column holds the same
        /// values, row for row, as ConfigureGlobalConversionTable writes.
        /// </summary>
        private static object[,] genericConversionTable = 
        {       
            { SystemTypes.System_bool,DbType.Boolean, null,    OleDbType.Boolean,         OdbcType.Bit,               OracleDbType.Byte                   },     //0
            { SystemTypes.System_byte,   DbType.Byte,    null,    OleDbType.UnsignedTinyInt, OdbcType.TinyInt,           null                                },     //1
            { SystemTypes.System_byteArray, DbType.Binary,  null,    OleDbType.DBTimeStamp,     OdbcType.Timestamp,         OracleDbType.Raw                    },     //2
            { SystemTypes.System_char,   null,           null,    OleDbType.Char,            OdbcType.Char,              OracleDbType.Char                   },     //3
            { SystemTypes.System_DateTime,DbType.DateTime,null,   OleDbType.Date,            OdbcType.DateTime,          OracleDbType.TimeStamp              },     //4
            { SystemTypes.System_Decimal,DbType.Decimal, null,    OleDbType.Decimal,         OdbcType.Numeric,           OracleDbType.Decimal                },     //5
            { SystemTypes.System_double,DbType.Double,   null,    OleDbType.Double,          OdbcType.Double,            OracleDbType.Double                 },     //6
            { SystemTypes.System_float,DbType.Single,    null,    OleDbType.Single,          OdbcType.Real,              null                                },     //7
            { SystemTypes.System_Guid,  DbType.Guid,     null,    OleDbType.Guid,            OdbcType.UniqueIdentifier,  null                                },     //8
            { SystemTypes.System_Int16, DbType.Int16,    null,    OleDbType.SmallInt,        OdbcType.SmallInt,          OracleDbType.Int16                  },     //9
            { SystemTypes.System_Int32, DbType.Int32,    null,    OleDbType.Integer,         OdbcType.Int,              OracleDbType.Int32                  },     //10
            { SystemTypes.System_Int64, DbType.Int64,    null,    OleDbType.BigInt,          OdbcType.BigInt,           OracleDbType.Int64                  },     //11
            { SystemTypes.System_object,DbType.Object,   null,    OleDbType.Variant,         null,                       OracleDbType.Blob                   },     //12
            { SystemTypes.System_string,DbType.String,   null,    OleDbType.VarWChar,         OdbcType.NVarChar,          OracleDbType.NVarchar2              },     //13
            { SystemTypes.System_TimeSpan,DbType.Int64,  null,    OleDbType.BigInt,          OdbcType.BigInt,            OracleDbType.IntervalDS             },     //14             
            { SystemTypes.System_UInt16, DbType.UInt16,  null,    OleDbType.UnsignedSmallInt,OdbcType.Int,               null                                },     //15
            { SystemTypes.System_UInt32, DbType.UInt32,  null,    OleDbType.UnsignedInt,     OdbcType.BigInt,            null                                },     //16
            { SystemTypes.System_UInt64, DbType.UInt64,  null,    OleDbType.UnsignedBigInt,  OdbcType.Numeric,           null                                },     //17
            { null,             DbType.AnsiString,null,    OleDbType.VarChar,         OdbcType.VarChar,           OracleDbType.Varchar2               },     //18
            { null,             DbType.AnsiStringFixedLength,null,OleDbType.Char,     OdbcType.Char,              null                                },     //19
            { null,             DbType.Currency,  null,    OleDbType.Currency,        null,                       null                                },     //20
            { SystemTypes.System_DateTime,DbType.Date,   null,    OleDbType.DBDate,          OdbcType.Date,              OracleDbType.Date                   },     //21
            { null,             DbType.SByte,     null,    OleDbType.TinyInt,         null,                       null                                },     //22
            { null,             DbType.StringFixedLength,null,OleDbType.WChar,        OdbcType.NChar,             OracleDbType.Char                   },     //23
            { SystemTypes.System_DateTime,DbType.Time,   null,    OleDbType.Integer,         OdbcType.Time,              OracleDbType.TimeStamp              },     //24
            { null,             DbType.VarNumeric,null,    OleDbType.VarNumeric,      null,                       null                                },     //25
            { SystemTypes.System_byteArray,DbType.Binary,   null,    OleDbType.VarBinary,       OdbcType.Binary,            OracleDbType.Raw                    }      //26
        };

        /// <summary>
        /// Columns are SystemTypes marker, DbType and OracleDbType, in the same row order as
        /// genericConversionTable. Some rows differ from the generic table: row 0 pairs bool with
        /// DbType.Int16 and row 8 pairs Guid with DbType.Binary, which matches
        /// MapSystemTypeToDbType. ConfigureSpecializedConversionTable returns this array itself.
        /// </summary>
        private static object[,] oracleConversionTable = 
        {       
            { SystemTypes.System_bool, DbType.Int16,            OracleDbType.Byte                     },     //0
            { SystemTypes.System_byte,    DbType.Byte,             null                                  },     //1
            { SystemTypes.System_byteArray,  DbType.Binary,           OracleDbType.Raw                      },     //2
            { SystemTypes.System_char,    null,                    OracleDbType.Char                     },     //3
            { SystemTypes.System_DateTime,DbType.DateTime,         OracleDbType.TimeStamp                },     //4
            { SystemTypes.System_Decimal, DbType.Decimal,          OracleDbType.Decimal                  },     //5
            { SystemTypes.System_double,  DbType.Double,           OracleDbType.Double                   },     //6
            { SystemTypes.System_float,   DbType.Single,           null                                  },     //7
            { SystemTypes.System_Guid,    DbType.Binary,           null                                  },     //8
            { SystemTypes.System_Int16,   DbType.Int16,            OracleDbType.Int16                    },     //9
            { SystemTypes.System_Int32,   DbType.Int32,            OracleDbType.Int32                    },     //10
            { SystemTypes.System_Int64,   DbType.Int64,            OracleDbType.Int64                    },     //11
            { SystemTypes.System_object,  DbType.Object,           OracleDbType.Blob                     },     //12
            { SystemTypes.System_string,  DbType.String,           OracleDbType.NVarchar2                },     //13
            { SystemTypes.System_TimeSpan,  DbType.Int64,          OracleDbType.IntervalDS               },     //14             
            { SystemTypes.System_UInt16,  DbType.UInt16,           null                                  },     //15
            { SystemTypes.System_UInt32,  DbType.UInt32,           null                                  },     //16
            { SystemTypes.System_UInt64,  DbType.UInt64,           null                                  },     //17
            { null,                DbType.AnsiString,       OracleDbType.Varchar2                 },     //18
            { null,                DbType.AnsiStringFixedLength,null                              },     //19
            { null,                DbType.Currency,         null                                  },     //20
            { SystemTypes.System_DateTime,DbType.Date,             OracleDbType.Date                     },     //21
            { null,                DbType.SByte,            null                                  },     //22
            { null,                DbType.StringFixedLength,OracleDbType.Char                     },     //23
            { SystemTypes.System_DateTime,DbType.Time,             OracleDbType.TimeStamp                },     //24
            { null,                DbType.VarNumeric,       null                                  },     //25
            { SystemTypes.System_byteArray,  DbType.Binary,           OracleDbType.Raw                      }      //26
        };
        #endregion

        #region Conversores de indice
        /// <summary>
        /// Built lazily by MakeGlobalIndex and null until its first call; synkIndex is the lock
        /// that guards its construction.
        /// </summary>
        private static Hashtable indexOracleDbType;
        private static object synkIndex = new Object();
        #endregion
        
        #region Mapadores
        /// <summary>
        /// Each map has its own lock object, so building one map never blocks a thread that is
        /// building another. The fields stay null until the matching Map method is first called.
        /// </summary>
        private static Hashtable mapSystemTypeToDbType = null;
        private static object synkIndexSystemTypeToDbType = new Object();
        private static Hashtable mapDbTypeToSystemType;
        private static object synkIndexDbTypeToSystemType = new Object();
        private static Hashtable mapDbTypeToSpecificType;
        private static object synkIndexDbTypeToSpecificType = new Object();
        private static Hashtable mapSpecificTypeToDbType;
        private static object synkIndexSpecificTypeToDbType = new Object();
        #endregion
        #endregion

        #region IDbSpecializer Members
        #region Configuración de conversores
        /// <summary>
        /// Writes the Oracle type for each of the 27 rows into the given column of the caller's
        /// table, changing it in place. The table needs at least 27 rows and columnToPopulate must
        /// be a valid column, otherwise the array access throws IndexOutOfRangeException. Rows with
        /// no Oracle type get an explicit null, so any value already in that column is overwritten.
        /// </summary>
        public object[,] ConfigureGlobalConversionTable(object[,] originalConversionTable, int columnToPopulate)
        {
            // Row 0 is the bool row; it receives OracleDbType.Byte, as in the last column of
            // genericConversionTable.
            originalConversionTable[0, columnToPopulate] = OracleDbType.Byte;
            // Null marks rows with no Oracle counterpart (here byte; also float, Guid, the
            // unsigned types, fixed-length ANSI, currency, SByte and VarNumeric).
            originalConversionTable[1, columnToPopulate] = null;
            originalConversionTable[2, columnToPopulate] = OracleDbType.Raw;
            originalConversionTable[3, columnToPopulate] = OracleDbType.Char;
            originalConversionTable[4, columnToPopulate] = OracleDbType.TimeStamp;
            originalConversionTable[5, columnToPopulate] = OracleDbType.Decimal;
            originalConversionTable[6, columnToPopulate] = OracleDbType.Double;
            originalConversionTable[7, columnToPopulate] = null;
            originalConversionTable[8, columnToPopulate] = null;
            originalConversionTable[9, columnToPopulate] = OracleDbType.Int16;
            originalConversionTable[10, columnToPopulate] = OracleDbType.Int32;
            originalConversionTable[11, columnToPopulate] = OracleDbType.Int64;
            originalConversionTable[12, columnToPopulate] = OracleDbType.Blob;
            originalConversionTable[13, columnToPopulate] = OracleDbType.NVarchar2;
            originalConversionTable[14, columnToPopulate] = OracleDbType.IntervalDS;
            originalConversionTable[15, columnToPopulate] = null;
            originalConversionTable[16, columnToPopulate] = null;
            originalConversionTable[17, columnToPopulate] = null;
            originalConversionTable[18, columnToPopulate] = OracleDbType.Varchar2;
            originalConversionTable[19, columnToPopulate] = null;
            originalConversionTable[20, columnToPopulate] = null;
            originalConversionTable[21, columnToPopulate] = OracleDbType.Date;
            originalConversionTable[22, columnToPopulate] = null;
            originalConversionTable[23, columnToPopulate] = OracleDbType.Char;
            originalConversionTable[24, columnToPopulate] = OracleDbType.TimeStamp;
            originalConversionTable[25, columnToPopulate] = null;
            originalConversionTable[26, columnToPopulate] = OracleDbType.Raw;

            // Returns the same array it received, not a copy.
            return (originalConversionTable);
        }

        /// <summary>
        /// Maps each OracleDbType to the row index where its equivalences are read. A type held in
        /// several rows is keyed to its first row only: TimeStamp to 4, although row 24 also holds
        /// it; Raw to 2, not 26; Char to 3, not 23. Hashtable.Add throws on a duplicate key, so
        /// each Oracle type may be added once. Example: looking up OracleDbType.Date gives 21, and
        /// row 21 of oracleConversionTable yields DbType.Date and the DateTime marker.
        /// </summary>
        public Hashtable MakeGlobalIndex()
        {
            Hashtable dictionary;

            // The first null test skips the lock once the index exists, so later calls cost only a
            // field read.
            if (OracleDbSpecializer.indexOracleDbType == null)
            {
                lock (OracleDbSpecializer.synkIndex)
                {
                    // Tested again inside the lock because another thread may have built the index
                    // while this one waited.
                    if (OracleDbSpecializer.indexOracleDbType == null)
                    {
                        //Este índice se utiliza para depositar el indice en el que indicaran las equivalencias DbType SpecificDbType
                        dictionary = new Hashtable();
                        
                        dictionary.Add(OracleDbType.Byte, 0);
                        dictionary.Add(OracleDbType.Raw, 2);
                        dictionary.Add(OracleDbType.Char, 3);
                        dictionary.Add(OracleDbType.TimeStamp, 4);
                        dictionary.Add(OracleDbType.Decimal, 5);
                        dictionary.Add(OracleDbType.Double, 6);
                        dictionary.Add(OracleDbType.Int16, 9);
                        dictionary.Add(OracleDbType.Int32, 10);
                        dictionary.Add(OracleDbType.Int64, 11);
                        dictionary.Add(OracleDbType.Blob, 12);
                        dictionary.Add(OracleDbType.NVarchar2, 13);
                        dictionary.Add(OracleDbType.IntervalDS, 14);
                        dictionary.Add(OracleDbType.Varchar2, 18);
                        dictionary.Add(OracleDbType.Date, 21);

                        // Publishing the finished table makes the null tests above fail from now
                        // on; after this the index is only read.
                        OracleDbSpecializer.indexOracleDbType = dictionary;
                    }
                }
            }
            return OracleDbSpecializer.indexOracleDbType;
        }

        /// <summary>
        /// Ignores both arguments and returns the static oracleConversionTable itself. Any change a
        /// caller makes to the returned array is seen by every later caller.
        /// </summary>
        public object[,] ConfigureSpecializedConversionTable(object[,] originalConversionTable, int columnToPopulate)
        {
           return (oracleConversionTable);   
        }
        #endregion

        #region Configuración de mapeadores
        /// <summary>
        /// Maps SystemTypes markers to DbType for Oracle. Bool goes to DbType.Int16, Guid to
        /// DbType.Binary and TimeSpan to DbType.Int64. Char has no entry, so the Hashtable indexer
        /// returns null for it.
        /// </summary>
        public Hashtable MapSystemTypeToDbType()
        {            
            Hashtable dictionary;

            if (OracleDbSpecializer.mapSystemTypeToDbType == null)
            {
                // The lock has no braces; it covers only the following if statement, which holds
                // the whole build.
                lock (OracleDbSpecializer.synkIndexSystemTypeToDbType)
                    if (OracleDbSpecializer.mapSystemTypeToDbType == null)
                    {
                        dictionary = new Hashtable();

                        dictionary.Add(SystemTypes.System_bool, DbType.Int16);
                        dictionary.Add(SystemTypes.System_byte, DbType.Byte);
                        dictionary.Add(SystemTypes.System_byteArray, DbType.Binary);
                        dictionary.Add(SystemTypes.System_DateTime, DbType.DateTime);
                        dictionary.Add(SystemTypes.System_Decimal, DbType.Decimal);
                        dictionary.Add(SystemTypes.System_double, DbType.Double);
                        dictionary.Add(SystemTypes.System_float, DbType.Single);
                        dictionary.Add(SystemTypes.System_Guid, DbType.Binary);
                        dictionary.Add(SystemTypes.System_Int16, DbType.Int16);
                        dictionary.Add(SystemTypes.System_Int32, DbType.Int32);
                        dictionary.Add(SystemTypes.System_Int64, DbType.Int64);
                        dictionary.Add(SystemTypes.System_object, DbType.Object);
                        dictionary.Add(SystemTypes.System_string, DbType.String);
                        dictionary.Add(SystemTypes.System_TimeSpan, DbType.Int64);
                        dictionary.Add(SystemTypes.System_UInt16, DbType.UInt16);
                        dictionary.Add(SystemTypes.System_UInt32, DbType.UInt32);
                        dictionary.Add(SystemTypes.System_UInt64, DbType.UInt64);

                        OracleDbSpecializer.mapSystemTypeToDbType = dictionary;
                    }
            }

            return OracleDbSpecializer.mapSystemTypeToDbType;
        }

        /// <summary>
        /// Not an exact inverse of MapSystemTypeToDbType: DbType.Int16 returns the Int16 marker, so
        /// bool stored as Int16 comes back as Int16. DbType.Binary returns the byte array marker,
        /// not Guid, and both DbType.DateTime and DbType.Date return the DateTime marker. DbTypes
        /// with no entry, such as Boolean or Guid, return null.
        /// </summary>
        public Hashtable MapDbTypeToSystemType()
        {
            Hashtable dictionary;

            if (OracleDbSpecializer.mapDbTypeToSystemType == null)
            {
                lock (OracleDbSpecializer.synkIndexDbTypeToSystemType)
                    if (OracleDbSpecializer.mapDbTypeToSystemType == null)
                    {
                        dictionary = new Hashtable();

                        dictionary.Add(DbType.Byte, SystemTypes.System_byte);
                        dictionary.Add(DbType.Binary, SystemTypes.System_byteArray);
                        dictionary.Add(DbType.DateTime, SystemTypes.System_DateTime);
                        dictionary.Add(DbType.Decimal, SystemTypes.System_Decimal);
                        dictionary.Add(DbType.Double, SystemTypes.System_double);
                        dictionary.Add(DbType.Single, SystemTypes.System_float);
                        dictionary.Add(DbType.Int16, SystemTypes.System_Int16);
                        dictionary.Add(DbType.Int32, SystemTypes.System_Int32);
                        dictionary.Add(DbType.Int64, SystemTypes.System_Int64);
                        dictionary.Add(DbType.Object, SystemTypes.System_object);
                        dictionary.Add(DbType.String, SystemTypes.System_string);
                        dictionary.Add(DbType.UInt16, SystemTypes.System_UInt16);
                        dictionary.Add(DbType.UInt32, SystemTypes.System_UInt32);
                        dictionary.Add(DbType.UInt64, SystemTypes.System_UInt64);
                        dictionary.Add(DbType.Date, SystemTypes.System_DateTime);
                        OracleDbSpecializer.mapDbTypeToSystemType = dictionary;
                    }
            }
            return OracleDbSpecializer.mapDbTypeToSystemType;
        }

        /// <summary>
        /// Used by SetParameterTypeFromDbType. Boolean becomes OracleDbType.Int16, Guid becomes Raw
        /// and Time becomes TimeStamp. DbTypes with no entry (Byte, Single, the unsigned types,
        /// Currency and others) return null, which makes the caller fall back to the plain DbType.
        /// </summary>
        public Hashtable MapDbTypeToSpecificType()
        {
            Hashtable dictionary;

            if (OracleDbSpecializer.mapDbTypeToSpecificType == null)
            {
                lock (OracleDbSpecializer.synkIndexDbTypeToSpecificType)
                    if (OracleDbSpecializer.mapDbTypeToSpecificType == null)
                    {
                        dictionary = new Hashtable();
                        
                        dictionary.Add(DbType.Boolean, OracleDbType.Int16);
                        dictionary.Add(DbType.Binary, OracleDbType.Raw);
                        dictionary.Add(DbType.DateTime, OracleDbType.TimeStamp);
                        dictionary.Add(DbType.Decimal, OracleDbType.Decimal);
                        dictionary.Add(DbType.Double, OracleDbType.Double);
                        dictionary.Add(DbType.Int16, OracleDbType.Int16);
                        dictionary.Add(DbType.Int32, OracleDbType.Int32);
                        dictionary.Add(DbType.Int64, OracleDbType.Int64);
                        dictionary.Add(DbType.Object, OracleDbType.Blob);
                        dictionary.Add(DbType.String, OracleDbType.NVarchar2);
                        dictionary.Add(DbType.AnsiString, OracleDbType.Varchar2);
                        dictionary.Add(DbType.Date, OracleDbType.Date);
                        dictionary.Add(DbType.StringFixedLength, OracleDbType.Char);
                        dictionary.Add(DbType.Time, OracleDbType.TimeStamp);
                        dictionary.Add(DbType.Guid, OracleDbType.Raw);
                               
                        OracleDbSpecializer.mapDbTypeToSpecificType = dictionary;
                    }
            }

            return OracleDbSpecializer.mapDbTypeToSpecificType;
        }

        /// <summary>
        /// Reverse direction for reading Oracle types. IntervalDS maps to DbType.Int64, the same
        /// DbType used for TimeSpan, and Char maps to StringFixedLength. OracleDbType.Byte, which
        /// the conversion tables use for bool, has no entry here, so looking it up returns null.
        /// </summary>
        public Hashtable MapSpecificTypeToDbType()
        {
            Hashtable dictionary;

            if (OracleDbSpecializer.mapSpecificTypeToDbType == null)
            {
                lock (OracleDbSpecializer.synkIndexSpecificTypeToDbType)
                    if (OracleDbSpecializer.mapSpecificTypeToDbType == null)
                    {
                        dictionary = new Hashtable();

                        dictionary.Add(OracleDbType.Raw,DbType.Binary);
                        dictionary.Add(OracleDbType.TimeStamp,DbType.DateTime);
                        dictionary.Add(OracleDbType.Decimal, DbType.Decimal);
                        dictionary.Add(OracleDbType.Double, DbType.Double);
                        dictionary.Add(OracleDbType.Int16, DbType.Int16);
                        dictionary.Add(OracleDbType.Int32, DbType.Int32);
                        dictionary.Add(OracleDbType.Int64, DbType.Int64);
                        dictionary.Add(OracleDbType.Blob, DbType.Object);
                        dictionary.Add(OracleDbType.NVarchar2, DbType.String);
                        dictionary.Add(OracleDbType.IntervalDS, DbType.Int64);
                        dictionary.Add(OracleDbType.Varchar2, DbType.AnsiString);
                        dictionary.Add(OracleDbType.Date, DbType.Date);
                        dictionary.Add(OracleDbType.Char, DbType.StringFixedLength);

                        OracleDbSpecializer.mapSpecificTypeToDbType = dictionary;
                    }
            }

            return OracleDbSpecializer.mapSpecificTypeToDbType;
        }
        #endregion
        #endregion

        #region IDbSpecializer Methods
        /// <summary>
        /// Sets the Oracle-specific type when MapDbTypeToSpecificType has one, otherwise only the
        /// generic DbType. Example: DbType.Guid finds Raw and sets OracleDbType.Raw; DbType.Single
        /// finds nothing and sets parameter.DbType to Single.
        /// </summary>
        public void  SetParameterTypeFromDbType(DbParameter parameter, DbType dbType)
        {
            Hashtable index = this.MapDbTypeToSpecificType();

            // The Hashtable indexer returns null for a missing key instead of throwing, which is
            // what the null test relies on.
            object specificType = index[dbType];
            if (specificType == null)
            {
                // This fallback uses only the DbParameter base property, so it works for a
                // parameter from any provider.
                parameter.DbType = dbType;
                return;
            }
            // Unboxes the enum value. The cast on the next line throws InvalidCastException unless
            // the parameter is an OracleParameter, so callers should pass only parameters that the
            // IsManagedDbProviderType(DbParameter) overload accepts.
            OracleDbType oracleDbType = (OracleDbType)specificType;
            ((OracleParameter)parameter).OracleDbType = oracleDbType;
        }

        /// <summary>
        /// Each overload returns true only for the Oracle client's concrete class; the is test also
        /// returns false for null.
        /// </summary>
        public bool IsManagedDbProviderType(DbCommand command)
        {
            return command is OracleCommand;
        }

        public bool IsManagedDbProviderType(DbConnection connection)
        {
            return connection is OracleConnection;
        }

        public bool IsManagedDbProviderType(DbParameterCollection parameterCollection)
        {
            return parameterCollection is OracleParameterCollection;
        }

        public bool IsManagedDbProviderType(DbParameter parameter)
        {
            return parameter is OracleParameter;
        }

        public bool IsManagedDbProviderType(DbDataReader dataReader)
        {
            return dataReader is OracleDataReader;
        }
        #endregion

        #region Handling Native Exceptions (Manage DataBaseExceptionBuilders)
        /// <summary>
        /// Turns any exception into an AlrilixException that keeps the original as its inner
        /// exception. For an OracleException, the error number chooses the framework code. Any
        /// other exception type, and any number not listed, gives ORIGINAL_ERROR with the
        /// exception's own message. Example: ORA number 942 gives INVALID_OBJECT_NAME.
        /// </summary>
        public AlrilixException CreateAlrilixDataBaseExceptionFromNativeException(Exception ex)
        {
            OracleException oracleEx = ex as OracleException;
            // The as cast gives null both for non-Oracle exceptions and for a null argument, so
            // both take the else branch. With a null argument, reading ex.Message there throws
            // NullReferenceException.
            if (oracleEx != null)
            {
                // Cases that share a return fall through to the same framework code, for example
                // the four malformed-SQL numbers all give INVALID_SQL_STRING.
                switch (oracleEx.Number)
                {
                    case invalidTableName:
                    case invalidSqlStatement:
                    case invalidOperator:
                    case missingExpression:
                        return (new AlrilixException(DataBaseErrors.INVALID_SQL_STRING, ex, oracleEx.Message));
                    case invalididentifier:
                        return (new AlrilixException(DataBaseErrors.INVALID_COLUMN_NAME, ex, oracleEx.Message));
                    case tableOrViewNotExists:
                        return (new AlrilixException(DataBaseErrors.INVALID_OBJECT_NAME, ex, oracleEx.Message));
                    case uniqueConstraintViolated:
                        return (new AlrilixException(DataBaseErrors.DUPLICATED_KEY, ex, oracleEx.Message));
                    // A user-requested cancel of the current operation is reported to callers as
                    // TIMEOUT_EXPIRED.
                    case userRequestedCancelOfCurrentOperation:
                        return (new AlrilixException(DataBaseErrors.TIMEOUT_EXPIRED, ex, oracleEx.Message));
                    case cannotInsertNullInto:
                        return (new AlrilixException(DataBaseErrors.CANNOT_INSERT_NULL_INTO, ex, oracleEx.Message));
                    case invalidUserNameOrPassword:
                        return (new AlrilixException(DataBaseErrors.LOGIN_FAILED, ex, oracleEx.Message));
                    case couldNotResolveConnectIdentifier:
                    // Both a connect identifier that cannot be resolved and a target host that
                    // does not exist are reported as ERROR_CONNECTING_SERVER.
                    case connectionFaildedTargetHostDoesNotExist:
                        return (new AlrilixException(DataBaseErrors.ERROR_CONNECTING_SERVER, ex, oracleEx.Message));
                    case integrityConstraintViolationParentKeyNotFount:
                    case integrityConstraintViolationChildRecordFound:
                        return (new AlrilixException(DataBaseErrors.FOREIGN_KEY_VIOLATION, ex, oracleEx.Message));
                    default:
                        // Unlisted Oracle numbers keep the native message so the original detail
                        // is not lost.
                        return (new AlrilixException(DataBaseErrors.ORIGINAL_ERROR, ex, ex.Message));
                }
            }
            else
                return (new AlrilixException(DataBaseErrors.ORIGINAL_ERROR, ex, ex.Message));
        }

        /// <summary>
        /// Wraps any exception as ERROR_BEGINNING_TRANSACTION, without checking its type or error
        /// number.
        /// </summary>
        public AlrilixException CreateBeginTransactionExceptionFromNativeException(Exception ex)
        {
            return new AlrilixException(DataBaseErrors.ERROR_BEGINNING_TRANSACTION, ex, ex.Message);
        }

        /// <summary>
        /// Same as the begin-transaction wrapper, but with ERROR_ENDING_TRANSACTION; the native
        /// exception is kept as the inner exception.
        /// </summary>
        public AlrilixException CreateEndTransactionExceptionFromNativeException(Exception ex)
        {
            return new AlrilixException(DataBaseErrors.ERROR_ENDING_TRANSACTION, ex, ex.Message);
        }

        #endregion
    }
}
