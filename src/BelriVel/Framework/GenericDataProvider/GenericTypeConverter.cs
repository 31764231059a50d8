/*
 * Maps types between .NET, DbType, SqlDbType, OleDbType, ODBC and provider-specific codes through
 * one shared static table, where each row is a type and each column a type system, plus per-system
 * Hashtables that give the row for a key. One instance is built lazily through Instance. Its
 * constructor fills the DbType and OleDbType indexes by hand and takes the SQL Server and Oracle
 * indexes from specializers loaded by reflection from configuration. Reading ConversionTable lets
 * each loaded specializer rewrite the table once per process. A conversion looks its key up in an
 * index and reads the target column of that row.
 */
using System;
using System.Collections.Concurrent;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Reflection;
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Connections;
using BelriVel.Framework.Factory;
using System.Linq;

namespace BelriVel.Framework.GenericDataProvider
{
    public class GenericTypeConverter
    {
        /// <summary>
        /// Volatile so the unlocked null test in Instance does not act on a stale read.
        /// </summary>
        private static volatile GenericTypeConverter instance;
        protected static object syncRoot = new Object();

        // ritorna l'istanza del dbspecializer di MSSQL
        private IDbSpecializer MsSqlDbSpecializer
        {
            // Double-checked lazy creation under the lock shared by all three specializer getters.
            // A null result leaves the field null, so the next access locks and tries again. An
            // exception from creation reaches the caller of this getter.
            get
            {
                if (mssqldbSpecializer == null)
                {
                    lock (synkObjDbSpecializer)
                    {
                        if (mssqldbSpecializer == null)
                        {
                            mssqldbSpecializer = CreateMSSqlDbSpecializer();
                        }
                    }
                }
                return mssqldbSpecializer;
            }
        }

        // ritorna l'istanza del dbspecializer di Oracle
        private IDbSpecializer OrclDbSpecializer
        {
            // Same pattern; the Oracle create method gives null when no matching plug-in is
            // configured, and that null skips the Oracle steps in ConversionTable and the
            // constructor.
            get
            {
                if (orcldbSpecializer == null)
                {
                    lock (synkObjDbSpecializer)
                    {
                        if (orcldbSpecializer == null)
                        {
                            orcldbSpecializer = CreateOracleDbSpecializer();
                        }
                    }
                }
                return orcldbSpecializer;
            }
        }

        // ritorna l'istanza del dbspecializer di DB2
        private IDbSpecializer DB2DbSpecializer
        {
            // Same pattern; a null result skips the DB2 step in ConversionTable.
            get
            {
                if (db2dbSpecializer == null)
                {
                    lock (synkObjDbSpecializer)
                    {
                        if (db2dbSpecializer == null)
                        {
                            db2dbSpecializer = CreateDB2DbSpecializer();
                        }
                    }
                }
                return db2dbSpecializer;
            }
        }

        /// <summary>
        /// Uses the configured plug-in entry whose FullClassName matches exactly, with its
        /// AssemblyName. Without one, it falls back to an assembly name derived from the assembly
        /// holding IDbSpecializer. Only fallback failures are wrapped, with the cause kept as
        /// InnerException.
        /// </summary>
        internal static IDbSpecializer CreateMSSqlDbSpecializer()
        {
            IDbSpecializer dbSpecializer = null;
            PlugInConfigElement plugInConfigElement = SystemSettings.DbSpecializerInfoCollection.FirstOrDefault(
                element => element.FullClassName == "BelriVel.Framework.MsSqlProvider.MSSqlDbSpecializer");
            if (plugInConfigElement != null)
            {
                dbSpecializer = (IDbSpecializer) Factory.Factory.CreateInstanceWithAsm(plugInConfigElement.FullClassName,
                                                                                        plugInConfigElement.
                                                                                            AssemblyName, null, null);
            }
            else
            {
                try
                {
                    // Replace swaps the simple name inside the full display name and keeps
                    // version, culture and public key token, so the provider assembly must carry
                    // the same ones; without that text the name is unchanged.
                    string assemblyName = typeof (IDbSpecializer).Assembly.FullName;
                    assemblyName = assemblyName.Replace("BelriVel.Framework.System",
                                                        "BelriVel.Framework.MsSqlProvider"); 
                    dbSpecializer =
                        (IDbSpecializer)
                        Factory.Factory.CreateInstanceWithAsm(
                            "BelriVel.Framework.MsSqlProvider.MSSqlDbSpecializer", assemblyName ,null,null);
                }
                catch (Exception ex)
                {
                    throw new Exception("Error creating BelriVel.Framework.MsSqlProvider.MSSqlDbSpecializer of assembly BelriVel.Framework.MsSqlProvider", ex);
                }
            }
            return dbSpecializer;
        }

        /// <summary>
        /// No fallback here, unlike SQL Server: without a configured entry the result is null.
        /// </summary>
        internal static IDbSpecializer CreateOracleDbSpecializer()
        {
            IDbSpecializer dbSpecializer = null;

            // controllo che il plugin sia stato definito nelle configurazioni
            PlugInConfigElement plugInConfigElement = SystemSettings.DbSpecializerInfoCollection.FirstOrDefault(
                element => element.FullClassName == "BelriVel.Framework.OracleProvider.OracleDbSpecializer");
            if (plugInConfigElement != null)
            {
                dbSpecializer = (IDbSpecializer)Factory.Factory.CreateInstanceWithAsm(plugInConfigElement.FullClassName,
                                                                                        plugInConfigElement.
                                                                                            AssemblyName, null, null);
            }
            return dbSpecializer;
        }

        /// <summary>
        /// As for Oracle, but matching the class named under GenericDataProvider; null without an
        /// entry.
        /// </summary>
        internal static IDbSpecializer CreateDB2DbSpecializer()
        {
            IDbSpecializer dbSpecializer = null;

            // controllo che il plugin sia stato definito nelle configurazioni
            PlugInConfigElement plugInConfigElement = SystemSettings.DbSpecializerInfoCollection.FirstOrDefault(
                element => element.FullClassName == "BelriVel.Framework.GenericDataProvider.DB2DbSpecializer");
            if (plugInConfigElement != null)
            {
                dbSpecializer = (IDbSpecializer)Factory.Factory.CreateInstanceWithAsm(plugInConfigElement.FullClassName,
                                                                                        plugInConfigElement.
                                                                                            AssemblyName, null, null);
            }
            return dbSpecializer;
        }

        /// <summary>
        /// Column order matches the constants below, and a null cell means no equivalent in that
        /// system. Row positions are the values stored in the index Hashtables, so inserting or
        /// reordering rows breaks every index. Some values repeat across rows, e.g. System_DateTime
        /// in rows 4, 21 and 24 and DbType.Binary in rows 2 and 26, so a reverse lookup returns
        /// whichever row the index names. TimeSpan travels as a 64-bit integer. The Oracle column
        /// is null in every row as written.
        /// </summary>
        static volatile object[,] genericConversionTable = 
            {       
              //SystemType                  DbType           SqlDbType       OLEDbType                      ODBCType                     OracleDbType
                {SystemTypes.System_bool,DbType.Boolean,SqlDbType.Bit,OleDbType.Boolean,    OdbcType.Bit,              null},
                {SystemTypes.System_byte,DbType.Byte,SqlDbType.TinyInt,OleDbType.UnsignedTinyInt,    OdbcType.TinyInt,                 null},
                {SystemTypes.System_byteArray,DbType.Binary,SqlDbType.Timestamp,OleDbType.Binary,    OdbcType.Timestamp,              null},
                {SystemTypes.System_char,null,null, OleDbType.Char,                                  OdbcType.Char,                   null},
                {SystemTypes.System_DateTime,DbType.DateTime,SqlDbType.DateTime,OleDbType.Date,              OdbcType.DateTime,               null},
                {SystemTypes.System_Decimal,DbType.Decimal,SqlDbType.Decimal,OleDbType.Decimal,             OdbcType.Numeric,                null},
                {SystemTypes.System_double,DbType.Double,SqlDbType.Float,OleDbType.Double,              OdbcType.Double,                 null},
                {SystemTypes.System_float,DbType.Single,SqlDbType.Real,OleDbType.Single,              OdbcType.Real,                   null},
                {SystemTypes.System_Guid,DbType.Guid,SqlDbType.UniqueIdentifier,OleDbType.Guid,  OdbcType.UniqueIdentifier,     null},
                {SystemTypes.System_Int16,DbType.Int16,SqlDbType.SmallInt,OleDbType.SmallInt,   OdbcType.SmallInt,              null},
                {SystemTypes.System_Int32,DbType.Int32,SqlDbType.Int,OleDbType.Integer,    OdbcType.Int,                    null},
                {SystemTypes.System_Int64,DbType.Int64,SqlDbType.BigInt,OleDbType.BigInt,   OdbcType.BigInt,                 null},
                {SystemTypes.System_object,DbType.Object,SqlDbType.Variant,OleDbType.Variant,null,                            null},
                {SystemTypes.System_string,DbType.String,SqlDbType.NVarChar,OleDbType.VarWChar,OdbcType.NVarChar,            null},
                {SystemTypes.System_TimeSpan,DbType.Int64,SqlDbType.BigInt,OleDbType.BigInt,    OdbcType.BigInt,                 null},
                {SystemTypes.System_UInt16,DbType.UInt16,null, OleDbType.UnsignedSmallInt,  OdbcType.Int,                   null},
                {SystemTypes.System_UInt32,DbType.UInt32,null, OleDbType.UnsignedInt,       OdbcType.BigInt,                 null},
                {SystemTypes.System_UInt64,DbType.UInt64,null, OleDbType.UnsignedBigInt,    OdbcType.Numeric,                null},
                {null,DbType.AnsiString,SqlDbType.VarChar,OleDbType.VarChar,                OdbcType.VarChar,                null},
                {null,DbType.AnsiStringFixedLength,SqlDbType.Char,OleDbType.Char,           OdbcType.Char,                   null},
                {null,DbType.Currency,SqlDbType.Money,OleDbType.Currency,                   null,                            null},
                {SystemTypes.System_DateTime,DbType.Date,SqlDbType.DateTime,OleDbType.DBDate,   OdbcType.Date,               null},
                {null,DbType.SByte,null,OleDbType.TinyInt,                                      null,                            null},
                {null,DbType.StringFixedLength,SqlDbType.NChar,OleDbType.WChar,             OdbcType.NChar,                  null},
                {SystemTypes.System_DateTime,DbType.Time,SqlDbType.Int,OleDbType.Integer,       OdbcType.Time,               null},
                {null,DbType.VarNumeric,null,OleDbType.VarNumeric,                              null,                            null},
                {SystemTypes.System_byteArray,DbType.Binary,SqlDbType.VarBinary,OleDbType.VarBinary, OdbcType.Binary,           null}
            };

        /// <summary>
        /// ConversionTable passes 2, 5 and 6 to the specializers as literals, not these names, so a
        /// change here must be repeated there.
        /// </summary>
        protected const int systemTypeColumn = 0;
        protected const int dbTypeColumn = 1;
        protected const int sqlDbTypeColumn = 2;
        protected const int oleDbTypeColumn = 3;
        protected const int odbcDbTypeColumn = 4;
        protected const int oracleDbTypeColumn = 5;
        protected const int db2DbTypeColumn = 6;

        /// <summary>
        /// Set only after every available specializer has rewritten the table.
        /// </summary>
        private static volatile bool isConfiguredConversionTable = false;
        /// <summary>
        /// synkObj guards table configuration; synkObjDbSpecializer guards creation of all three
        /// specializers, so loading one blocks the others.
        /// </summary>
        private static object synkObj = new object();
        private static object synkObjDbSpecializer = new object();

        /// <summary>
        /// Instance fields, so each object made through the protected constructor loads its own
        /// specializers.
        /// </summary>
        private IDbSpecializer mssqldbSpecializer;
        private IDbSpecializer orcldbSpecializer, db2dbSpecializer;

        /// <summary>
        /// Configures the static table at most once per process. Under synkObj, each available
        /// specializer gets the table and its column index, and the returned array replaces the
        /// field: SQL Server first, then Oracle, then DB2, so later ones see earlier changes. If a
        /// getter throws, the flag stays false and the next read retries on the partly updated
        /// table.
        /// </summary>
        public virtual object[,] ConversionTable
        {
            get
            {
                if (!isConfiguredConversionTable)
                {
                    lock (synkObj)
                    {
                        if (!isConfiguredConversionTable)
                        {
                            if (MsSqlDbSpecializer != null)
                            {
                                genericConversionTable =
                                    MsSqlDbSpecializer.ConfigureGlobalConversionTable(genericConversionTable,2);
                            };
                            if (OrclDbSpecializer != null)
                            {
                                genericConversionTable =
                                    OrclDbSpecializer.ConfigureGlobalConversionTable(genericConversionTable, 5);
                            }
                            if (DB2DbSpecializer != null)
                            {
                                genericConversionTable =
                                    DB2DbSpecializer.ConfigureGlobalConversionTable(genericConversionTable, 6);
                            }
                            isConfiguredConversionTable = true;
                        }
                    }
                }
                return genericConversionTable;
            }
        }

        /// <summary>
        /// Each index maps a key to its table row. Boxed enums compare by type and value, so
        /// lookups must use the same enum type. The SQL Server and Oracle indexes stay empty unless
        /// a specializer supplies one.
        /// </summary>
        protected Hashtable indexSystemType = new Hashtable();
        protected Hashtable indexDbType = new Hashtable();
        protected Hashtable indexSqlDbType = new Hashtable();
        protected Hashtable indexOleDbType = new Hashtable();
        protected Hashtable indexOracleDbType = new Hashtable();

        protected GenericTypeConverter()
        {
            indexSystemType.Add(SystemTypes.System_bool, 0);
            indexSystemType.Add(SystemTypes.System_byte, 1);
            indexSystemType.Add(SystemTypes.System_byteArray, 2);
            indexSystemType.Add(SystemTypes.System_char, 3);
            indexSystemType.Add(SystemTypes.System_DateTime, 4);
            indexSystemType.Add(SystemTypes.System_Decimal, 5);
            indexSystemType.Add(SystemTypes.System_double, 6);
            indexSystemType.Add(SystemTypes.System_float, 7);
            indexSystemType.Add(SystemTypes.System_Guid, 8);
            indexSystemType.Add(SystemTypes.System_Int16, 9);
            indexSystemType.Add(SystemTypes.System_Int32, 10);
            indexSystemType.Add(SystemTypes.System_Int64, 11);
            indexSystemType.Add(SystemTypes.System_object, 12);
            indexSystemType.Add(SystemTypes.System_string, 13);
            indexSystemType.Add(SystemTypes.System_TimeSpan, 14);
            indexSystemType.Add(SystemTypes.System_UInt16, 15);
            indexSystemType.Add(SystemTypes.System_UInt32, 16);
            indexSystemType.Add(SystemTypes.System_UInt64, 17);

            // DbType has no key for row 3, char, which has no DbType, or row 14, TimeSpan, which
            // shares Int64 with row 11; Binary points at row 2, not row 26.
            indexDbType.Add(DbType.Boolean, 0);

            indexDbType.Add(DbType.Byte, 1);
            indexDbType.Add(DbType.Binary, 2);

            indexDbType.Add(DbType.DateTime, 4);

            indexDbType.Add(DbType.Decimal, 5);

            indexDbType.Add(DbType.Double, 6);

            indexDbType.Add(DbType.Single, 7);

            indexDbType.Add(DbType.Guid, 8);

            indexDbType.Add(DbType.Int16, 9);

            indexDbType.Add(DbType.Int32, 10);

            indexDbType.Add(DbType.Int64, 11);
            indexDbType.Add(DbType.Object, 12);

            indexDbType.Add(DbType.String, 13);

            indexDbType.Add(DbType.UInt16, 15);

            indexDbType.Add(DbType.UInt32, 16);

            indexDbType.Add(DbType.UInt64, 17);

            indexDbType.Add(DbType.AnsiString, 18);

            indexDbType.Add(DbType.AnsiStringFixedLength, 19);

            indexDbType.Add(DbType.Currency, 20);

            indexDbType.Add(DbType.Date, 21);

            indexDbType.Add(DbType.SByte, 22);

            indexDbType.Add(DbType.StringFixedLength, 23);

            indexDbType.Add(DbType.Time, 24);
            indexDbType.Add(DbType.VarNumeric, 25);

            // This getter call is also what first loads the SQL Server specializer, so a failing
            // fallback load makes the constructor, and Instance, throw.
            if (MsSqlDbSpecializer != null)
            {
                indexSqlDbType = MsSqlDbSpecializer.MakeGlobalIndex();
            }

            // DBTimeStamp and Date both point at row 4 and both convert back to DbType.DateTime.
            // DBTime points at row 24, whose OleDb cell is Integer, so DBTime converts to Time
            // while DbType.Time converts to Integer. OleDbType.Binary has no key.
            indexOleDbType.Add(OleDbType.Boolean, 0);
            indexOleDbType.Add(OleDbType.UnsignedTinyInt, 1);
            indexOleDbType.Add(OleDbType.DBTimeStamp, 4);
            indexOleDbType.Add(OleDbType.Char, 3);
            indexOleDbType.Add(OleDbType.Date, 4);
            indexOleDbType.Add(OleDbType.Decimal, 5);
            indexOleDbType.Add(OleDbType.Double, 6);
            indexOleDbType.Add(OleDbType.Single, 7);
            indexOleDbType.Add(OleDbType.Guid, 8);
            indexOleDbType.Add(OleDbType.SmallInt, 9);
            indexOleDbType.Add(OleDbType.Integer, 10);
            indexOleDbType.Add(OleDbType.BigInt, 11);
            indexOleDbType.Add(OleDbType.Variant, 12);
            indexOleDbType.Add(OleDbType.VarWChar, 13);
            indexOleDbType.Add(OleDbType.UnsignedSmallInt, 15);
            indexOleDbType.Add(OleDbType.UnsignedInt, 16);
            indexOleDbType.Add(OleDbType.UnsignedBigInt, 17);
            indexOleDbType.Add(OleDbType.VarChar, 18);
            indexOleDbType.Add(OleDbType.Currency, 20);
            indexOleDbType.Add(OleDbType.DBDate, 21);
            indexOleDbType.Add(OleDbType.TinyInt, 22);
            indexOleDbType.Add(OleDbType.WChar, 23);
            indexOleDbType.Add(OleDbType.DBTime, 24);
            indexOleDbType.Add(OleDbType.VarNumeric, 25);
            indexOleDbType.Add(OleDbType.VarBinary, 26);

            if (OrclDbSpecializer != null)
            {
                indexOracleDbType = OrclDbSpecializer.MakeGlobalIndex();
            }
        }

        /// <summary>
        /// If the constructor throws, instance stays null and the next call builds again.
        /// </summary>
        public static GenericTypeConverter Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new GenericTypeConverter();
                    }
                }

                return instance;
            }
        }

        #region Convert to OleDbType

        /// <summary>
        /// Reads the static field directly, not ConversionTable, so specializer changes show only
        /// after ConversionTable has been read. E.g. DbType.Int32 gives row 10, so
        /// OleDbType.Integer. The VarChar start value is never returned: an unindexed DbType throws
        /// ArgumentOutOfRangeException named after it.
        /// </summary>
        protected internal OleDbType DbType2OleDbType(DbType dbType)
        {
            object indx = indexDbType[dbType];

            OleDbType oleDbType = OleDbType.VarChar;
            if (indx != null)
            {
                int indice = (int) indx;
                oleDbType = (OleDbType) genericConversionTable[indice, oleDbTypeColumn];
            }
            else
                throw new ArgumentOutOfRangeException(dbType.ToString());

            return oleDbType;
        }

        #endregion

        #region Convert to DbType

        /// <summary>
        /// Reverse path through indexOleDbType: VarBinary gives row 26, so DbType.Binary. The
        /// String start value is never returned; an unindexed value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected internal DbType OleDbType2DbType(OleDbType oleDbType)
        {
            object indx = indexOleDbType[oleDbType];
            DbType dbType = DbType.String;
            if (indx != null)
            {
                int indice = (int) indx;
                dbType = (DbType) genericConversionTable[indice, dbTypeColumn];
            }
            else
                throw new ArgumentOutOfRangeException(oleDbType.ToString());

            return dbType;
        }

        #endregion

        #region Convert to .NET Framework type

        /// <summary>
        /// Matches on Type.FullName, so only the exact listed types map. Nullable types such as
        /// int? and enums reach the default case and throw ArgumentOutOfRangeException named after
        /// the type. A null Type throws NullReferenceException.
        /// </summary>
        internal static SystemTypes SystemType2SystemTypesEnum(Type t)
        {
            switch (t.FullName)
            {
                case "System.Boolean":
                    return SystemTypes.System_bool;

                case "System.Byte":
                    return SystemTypes.System_byte;

                case "System.Byte[]":
                    return SystemTypes.System_byteArray;

                case "System.Char":
                    return SystemTypes.System_char;

                case "System.DateTime":
                    return SystemTypes.System_DateTime;

                case "System.Decimal":
                    return SystemTypes.System_Decimal;

                case "System.Double":
                    return SystemTypes.System_double;

                case "System.Single":
                    return SystemTypes.System_float;

                case "System.Guid":
                    return SystemTypes.System_Guid;

                case "System.Int16":
                    return SystemTypes.System_Int16;

                case "System.Int32":
                    return SystemTypes.System_Int32;

                case "System.Int64":
                    return SystemTypes.System_Int64;

                case "System.Object":
                    return SystemTypes.System_object;

                case "System.String":
                    return SystemTypes.System_string;

                case "System.TimeSpan":
                    return SystemTypes.System_TimeSpan;

                case "System.UInt16":
                    return SystemTypes.System_UInt16;

                case "System.UInt32":
                    return SystemTypes.System_UInt32;

                case "System.UInt64":
                    return SystemTypes.System_UInt64;

                default:
                    throw new ArgumentOutOfRangeException(t.FullName);
            }
        }

        #endregion

        /// <summary>
        /// Restituisce il GUID a partire da un array di byte
        /// </summary>
        /// <param name="bGuid"></param>
        /// <returns></returns>
        public static Guid ByteArrayToGuid(byte[] bGuid)
        {
            var byteGuid = new byte[16];
            byteGuid = bGuid;
            // The Guid constructor needs exactly 16 bytes and reads the first four as a
            // little-endian int and the next two pairs as little-endian shorts, so byte order
            // differs from the text form; a null or wrongly sized array throws.
            var g = new Guid(byteGuid);
            return g;
        }
    }
}
