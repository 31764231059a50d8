using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;

namespace BelriVel.Framework.MsSqlProvider
{
    /// <summary>
    /// Specializzatore del data provider per SQL Server (System.Data.SqlClient): tipi SqlDbType ed errori di SQL Server.
    /// Creato da GenericTypeConverter (plug-in IDbSpecializer o, in sua assenza, per nome).
    /// </summary>
    public class MSSqlDbSpecializer : IDbSpecializer
    {
        #region Errori noti di SQL Server
        private const int timeoutExpired = -2;
        private const int incorrectSyntax = 102;
        private const int incorrectSyntaxNearKeyword = 156;
        private const int invalidColumnName = 207;
        private const int invalidObjectName = 208;
        private const int cannotInsertNull = 515;
        private const int constraintConflict = 547;
        private const int uniqueIndexViolation = 2601;
        private const int primaryKeyViolation = 2627;
        private const int cannotOpenDatabase = 4060;
        private const int loginFailed = 18456;
        private const int serverNotFound = 53;
        private const int serverNotAccessible = 2;
        #endregion

        // SystemType, DbType, SqlDbType: stesse righe della tabella di conversione generica
        private static readonly object[,] msSqlConversionTable =
        {
            { SystemTypes.System_bool,      DbType.Boolean,               SqlDbType.Bit              },     //0
            { SystemTypes.System_byte,      DbType.Byte,                  SqlDbType.TinyInt          },     //1
            { SystemTypes.System_byteArray, DbType.Binary,                SqlDbType.Timestamp        },     //2
            { SystemTypes.System_char,      null,                         null                       },     //3
            { SystemTypes.System_DateTime,  DbType.DateTime,              SqlDbType.DateTime         },     //4
            { SystemTypes.System_Decimal,   DbType.Decimal,               SqlDbType.Decimal          },     //5
            { SystemTypes.System_double,    DbType.Double,                SqlDbType.Float            },     //6
            { SystemTypes.System_float,     DbType.Single,                SqlDbType.Real             },     //7
            { SystemTypes.System_Guid,      DbType.Guid,                  SqlDbType.UniqueIdentifier },     //8
            { SystemTypes.System_Int16,     DbType.Int16,                 SqlDbType.SmallInt         },     //9
            { SystemTypes.System_Int32,     DbType.Int32,                 SqlDbType.Int              },     //10
            { SystemTypes.System_Int64,     DbType.Int64,                 SqlDbType.BigInt           },     //11
            { SystemTypes.System_object,    DbType.Object,                SqlDbType.Variant          },     //12
            { SystemTypes.System_string,    DbType.String,                SqlDbType.NVarChar         },     //13
            { SystemTypes.System_TimeSpan,  DbType.Int64,                 SqlDbType.BigInt           },     //14
            { SystemTypes.System_UInt16,    DbType.UInt16,                null                       },     //15
            { SystemTypes.System_UInt32,    DbType.UInt32,                null                       },     //16
            { SystemTypes.System_UInt64,    DbType.UInt64,                null                       },     //17
            { null,                         DbType.AnsiString,            SqlDbType.VarChar          },     //18
            { null,                         DbType.AnsiStringFixedLength, SqlDbType.Char             },     //19
            { null,                         DbType.Currency,              SqlDbType.Money            },     //20
            { SystemTypes.System_DateTime,  DbType.Date,                  SqlDbType.DateTime         },     //21
            { null,                         DbType.SByte,                 null                       },     //22
            { null,                         DbType.StringFixedLength,     SqlDbType.NChar            },     //23
            { SystemTypes.System_DateTime,  DbType.Time,                  SqlDbType.Int              },     //24
            { null,                         DbType.VarNumeric,            null                       },     //25
            { SystemTypes.System_byteArray, DbType.Binary,                SqlDbType.VarBinary        }      //26
        };

        private static readonly object synk = new object();
        private static Hashtable indexSqlDbType;
        private static Hashtable mapSystemTypeToDbType;
        private static Hashtable mapDbTypeToSystemType;
        private static Hashtable mapDbTypeToSpecificType;
        private static Hashtable mapSpecificTypeToDbType;

        #region Tabelle di conversione

        public object[,] ConfigureGlobalConversionTable(object[,] originalConversionTable, int columnToPopulate)
        {
            for (int i = 0; i < msSqlConversionTable.GetLength(0); i++)
            {
                originalConversionTable[i, columnToPopulate] = msSqlConversionTable[i, 2];
            }
            return originalConversionTable;
        }

        /// <summary>
        /// Per ogni SqlDbType, la riga della tabella di conversione che lo descrive.
        /// </summary>
        public Hashtable MakeGlobalIndex()
        {
            lock (synk)
            {
                if (indexSqlDbType == null)
                {
                    Hashtable dictionary = new Hashtable();
                    for (int i = 0; i < msSqlConversionTable.GetLength(0); i++)
                    {
                        object sqlDbType = msSqlConversionTable[i, 2];
                        if (sqlDbType != null && !dictionary.ContainsKey(sqlDbType))
                        {
                            dictionary.Add(sqlDbType, i);
                        }
                    }
                    indexSqlDbType = dictionary;
                }
            }
            return indexSqlDbType;
        }

        public object[,] ConfigureSpecializedConversionTable(object[,] originalConversionTable, int columnToPopulate)
        {
            return msSqlConversionTable;
        }

        #endregion

        #region Mappe dei tipi

        /// <summary>
        /// Mappa colonna "from" -> colonna "to" della tabella di conversione (vince la prima riga).
        /// </summary>
        private static Hashtable BuildMap(int from, int to)
        {
            Hashtable dictionary = new Hashtable();
            for (int i = 0; i < msSqlConversionTable.GetLength(0); i++)
            {
                object key = msSqlConversionTable[i, from];
                object value = msSqlConversionTable[i, to];
                if (key != null && value != null && !dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, value);
                }
            }
            return dictionary;
        }

        public Hashtable MapSystemTypeToDbType()
        {
            lock (synk)
            {
                return mapSystemTypeToDbType ?? (mapSystemTypeToDbType = BuildMap(0, 1));
            }
        }

        public Hashtable MapDbTypeToSystemType()
        {
            lock (synk)
            {
                return mapDbTypeToSystemType ?? (mapDbTypeToSystemType = BuildMap(1, 0));
            }
        }

        public Hashtable MapDbTypeToSpecificType()
        {
            lock (synk)
            {
                if (mapDbTypeToSpecificType == null)
                {
                    Hashtable dictionary = BuildMap(1, 2);
                    // un array di byte è varbinary, non timestamp (riga 2: solo per la lettura)
                    dictionary[DbType.Binary] = SqlDbType.VarBinary;
                    mapDbTypeToSpecificType = dictionary;
                }
                return mapDbTypeToSpecificType;
            }
        }

        public Hashtable MapSpecificTypeToDbType()
        {
            lock (synk)
            {
                return mapSpecificTypeToDbType ?? (mapSpecificTypeToDbType = BuildMap(2, 1));
            }
        }

        #endregion

        #region Parametri e oggetti del provider

        public void SetParameterTypeFromDbType(DbParameter parameter, DbType dbType)
        {
            object sqlDbType = this.MapDbTypeToSpecificType()[dbType];
            if (sqlDbType != null)
            {
                ((SqlParameter)parameter).SqlDbType = (SqlDbType)sqlDbType;
            }
            else
            {
                parameter.DbType = dbType;
            }
        }

        public bool IsManagedDbProviderType(DbCommand command)
        {
            return command is SqlCommand;
        }

        public bool IsManagedDbProviderType(DbConnection connection)
        {
            return connection is SqlConnection;
        }

        public bool IsManagedDbProviderType(DbParameterCollection parameterCollection)
        {
            return parameterCollection is SqlParameterCollection;
        }

        public bool IsManagedDbProviderType(DbParameter parameter)
        {
            return parameter is SqlParameter;
        }

        public bool IsManagedDbProviderType(DbDataReader dataReader)
        {
            return dataReader is SqlDataReader;
        }

        #endregion

        #region Eccezioni native

        public AlrilixException CreateAlrilixDataBaseExceptionFromNativeException(Exception ex)
        {
            SqlException sqlEx = ex as SqlException;
            if (sqlEx == null)
            {
                return new AlrilixException(DataBaseErrors.ORIGINAL_ERROR, ex, ex.Message);
            }
            switch (sqlEx.Number)
            {
                case incorrectSyntax:
                case incorrectSyntaxNearKeyword:
                    return new AlrilixException(DataBaseErrors.INVALID_SQL_STRING, ex, sqlEx.Message);
                case invalidColumnName:
                    return new AlrilixException(DataBaseErrors.INVALID_COLUMN_NAME, ex, sqlEx.Message);
                case invalidObjectName:
                    return new AlrilixException(DataBaseErrors.INVALID_OBJECT_NAME, ex, sqlEx.Message);
                case primaryKeyViolation:
                case uniqueIndexViolation:
                    return new AlrilixException(DataBaseErrors.DUPLICATED_KEY, ex, sqlEx.Message);
                case timeoutExpired:
                    return new AlrilixException(DataBaseErrors.TIMEOUT_EXPIRED, ex, sqlEx.Message);
                case cannotInsertNull:
                    return new AlrilixException(DataBaseErrors.CANNOT_INSERT_NULL_INTO, ex, sqlEx.Message);
                case loginFailed:
                    return new AlrilixException(DataBaseErrors.LOGIN_FAILED, ex, sqlEx.Message);
                case cannotOpenDatabase:
                    return new AlrilixException(DataBaseErrors.DATABASE_NAME_INVALID, ex, sqlEx.Message);
                case serverNotFound:
                case serverNotAccessible:
                    return new AlrilixException(DataBaseErrors.ERROR_CONNECTING_SERVER, ex, sqlEx.Message);
                case constraintConflict:
                    return new AlrilixException(DataBaseErrors.FOREIGN_KEY_VIOLATION, ex, sqlEx.Message);
                default:
                    return new AlrilixException(DataBaseErrors.ORIGINAL_ERROR, ex, ex.Message);
            }
        }

        public AlrilixException CreateBeginTransactionExceptionFromNativeException(Exception ex)
        {
            return new AlrilixException(DataBaseErrors.ERROR_BEGINNING_TRANSACTION, ex, ex.Message);
        }

        public AlrilixException CreateEndTransactionExceptionFromNativeException(Exception ex)
        {
            return new AlrilixException(DataBaseErrors.ERROR_ENDING_TRANSACTION, ex, ex.Message);
        }

        #endregion
    }
}
