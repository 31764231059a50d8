// Stand-in for Oracle.DataAccess (ODP.NET): the rows MariaDB answers with, read through MySqlConnector's reader.
// Oracle lets a connection run other commands while a reader is open on it (the framework does so, e.g. reading a
// row and loading objects for it); MariaDB does not: the reader takes all its rows at once and frees the connection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleDataReader : DbDataReader
    {
        private sealed class ResultSet
        {
            public string[] Names;
            public Type[] Types;
            public string[] TypeNames;
            public DataTable Schema;
            public readonly List<object[]> Rows = new List<object[]>();
        }

        private readonly List<ResultSet> results = new List<ResultSet>();
        private readonly int recordsAffected;
        private int result;
        private int row = -1;
        private bool closed;

        internal OracleDataReader(MySqlDataReader inner, OracleConnection connection)
        {
            try
            {
                using (inner)
                {
                    do
                    {
                        var set = new ResultSet { Names = new string[inner.FieldCount], Types = new Type[inner.FieldCount], TypeNames = new string[inner.FieldCount] };
                        for (int i = 0; i < inner.FieldCount; i++)
                        {
                            set.Names[i] = inner.GetName(i);
                            set.Types[i] = inner.GetFieldType(i);
                            set.TypeNames[i] = inner.GetDataTypeName(i);
                        }
                        set.Schema = inner.FieldCount == 0 ? null : inner.GetSchemaTable();
                        // A BINARY(16) column holds a Guid (in Guid.ToByteArray order, as the framework writes it) and is
                        // read back as one; a RAW(16) (VARBINARY) column, like Version, stays byte[].
                        var guids = new bool[inner.FieldCount];
                        for (int i = 0; i < guids.Length; i++)
                        {
                            guids[i] = Convert.ToInt32(set.Schema.Rows[i]["ProviderType"]) == (int)MySqlDbType.Binary && Convert.ToInt32(set.Schema.Rows[i]["ColumnSize"]) == 16;
                            if (guids[i])
                                set.Types[i] = typeof(Guid);
                        }
                        // A BIGINT the statement computes (no table behind it) is a count: MariaDB gives COUNT a BIGINT,
                        // the code reads it as the Int32 it is on the server it was written for.
                        var counts = new bool[inner.FieldCount];
                        for (int i = 0; i < counts.Length; i++)
                        {
                            counts[i] = set.Types[i] == typeof(long) && string.IsNullOrEmpty(Convert.ToString(set.Schema.Rows[i]["BaseTableName"]));
                            if (counts[i])
                                set.Schema.Rows[i]["DataType"] = set.Types[i] = typeof(int);
                        }
                        while (inner.Read())
                        {
                            var values = new object[inner.FieldCount];
                            inner.GetValues(values);
                            for (int i = 0; i < guids.Length; i++)
                                if (guids[i] && values[i] is byte[])
                                    values[i] = new Guid((byte[])values[i]);
                                else if (counts[i] && values[i] is long)
                                    values[i] = (int)(long)values[i];
                            set.Rows.Add(values);
                        }
                        results.Add(set);
                    } while (inner.NextResult());
                    recordsAffected = inner.RecordsAffected;
                }
            }
            catch (MySqlException ex)
            {
                throw MariaDb.Translate(ex, connection == null ? null : connection.DataSource);
            }
        }

        private ResultSet Current { get { return results[result]; } }
        private object[] Row { get { return Current.Rows[row]; } }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return Current.Names.Length; } }
        public override bool HasRows { get { return Current.Rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (row < Current.Rows.Count)
                row++;
            return row < Current.Rows.Count;
        }

        public override bool NextResult()
        {
            if (result + 1 >= results.Count)
                return false;
            result++;
            row = -1;
            return true;
        }

        public override void Close() { closed = true; }
        public override DataTable GetSchemaTable() { return Current.Schema; }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override string GetDataTypeName(int ordinal) { return Current.TypeNames[ordinal]; }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int ordinal) { return Current.Types[ordinal]; }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetName(int ordinal) { return Current.Names[ordinal]; }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override object GetValue(int ordinal) { return Row[ordinal]; }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }

        public override Guid GetGuid(int ordinal)
        {
            object value = GetValue(ordinal);
            return value is Guid ? (Guid)value : value is byte[] ? new Guid((byte[])value) : new Guid(Convert.ToString(value));
        }

        public override int GetOrdinal(string name)
        {
            string[] names = Current.Names;
            for (int i = 0; i < names.Length; i++)
                if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            throw new IndexOutOfRangeException(name);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            Array.Copy(Row, values, count);
            return count;
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var bytes = (byte[])GetValue(ordinal);
            if (buffer == null)
                return bytes.Length;
            int count = (int)Math.Max(0, Math.Min(length, bytes.Length - dataOffset));
            Array.Copy(bytes, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string text = GetString(ordinal);
            if (buffer == null)
                return text.Length;
            int count = (int)Math.Max(0, Math.Min(length, text.Length - dataOffset));
            text.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }
    }
}
