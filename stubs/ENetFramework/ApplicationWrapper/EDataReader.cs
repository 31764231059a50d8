// Stand-in for BelriVel.ENetFramework (the E/net ERP host): runs the loader's SQL on the in-memory database
// of a CompanyConnection. It knows the statements the loader sends: SELECT [TOP n] cols FROM t
// [INNER JOIN t2 ON (...)] [WHERE ...] [ORDER BY ...] (with scalar sub-selects) and UPDATE t SET ... WHERE ....
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using BelriVel.ENetFramework.Connections;

namespace BelriVel.ENetFramework.ApplicationWrapper
{
    public static class EDataReader
    {
        const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex SelectRx = new Regex(@"^SELECT\s+(?:TOP\s+(\d+)\s+)?(.+?)\s+FROM\s+(\w+)(?:\s+INNER\s+JOIN\s+(\w+)\s+ON\s+(.+?))?(?:\s+WHERE\s+(.+?))?(?:\s+ORDER\s+BY\s+(.+?))?$", Opt);
        static readonly Regex UpdateRx = new Regex(@"^UPDATE\s+(\w+)\s+SET\s+(.+?)\s+WHERE\s+(.+)$", Opt);
        static readonly Regex SubSelectRx = new Regex(@"\(\s*(SELECT\s[^()]*)\)", Opt);
        static readonly Regex QualifiedRx = new Regex(@"(?<![\w\[.'])([A-Za-z_]\w*)\.([A-Za-z_]\w*)");
        static readonly Regex AssignRx = new Regex(@"(\w+)\s*=\s*('(?:[^']|'')*'|#[^#]*#|[^,]+)", Opt);

        public static DataTable ReadDataTable(string query, CompanyConnection connection)
        {
            return ReadDataTable(query, null, connection);
        }

        public static DataTable ReadDataTable(string query, object[] pars, CompanyConnection connection)
        {
            return Select(Prepare(query, pars, connection), connection);
        }

        public static object ExecuteScalar(string query, object[] pars, CompanyConnection connection, DbTransaction transaction)
        {
            return Scalar(Select(Prepare(query, pars, connection), connection));
        }

        public static int ExecuteNonQuery(string query, object[] pars, CompanyConnection connection, DbTransaction transaction)
        {
            string sql = Prepare(query, pars, connection);
            Match m = UpdateRx.Match(sql);
            if (!m.Success)
                throw new NotSupportedException("E/net stand-in: statement not known: " + sql);
            DataTable table = Table(connection, m.Groups[1].Value);
            DataRow[] rows = Rows(table, m.Groups[3].Value, null);
            foreach (DataRow row in rows)
                foreach (Match a in AssignRx.Matches(m.Groups[2].Value))
                {
                    DataColumn col = table.Columns[a.Groups[1].Value];
                    object v = Literal(a.Groups[2].Value.Trim());
                    row[col] = v == DBNull.Value ? v : Convert.ChangeType(v, col.DataType, CultureInfo.InvariantCulture);
                }
            return rows.Length;
        }

        // As SQL Server, an empty string compared with a number is 0.
        static DataRow[] Rows(DataTable table, string where, string orderBy)
        {
            try
            {
                return table.Select(where, orderBy);
            }
            catch (EvaluateException)
            {
                return table.Select(Regex.Replace(where, @"=\s*''(?!')", "= 0"), orderBy);
            }
        }

        static object Scalar(DataTable t)
        {
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        // Parameters become literals of the DataTable expression language, sub-selects their value.
        static string Prepare(string query, object[] pars, CompanyConnection connection)
        {
            string sql = Regex.Replace(query.Trim(), @"\s+", " ");
            if (Regex.IsMatch(sql, @"\sJOIN\s", Opt))
                sql = QualifiedRx.Replace(sql, "[$1.$2]");
            for (int i = pars == null ? -1 : pars.Length - 1; i >= 0; i--)
                sql = sql.Replace("@P" + i, Format(pars[i]));
            sql = Regex.Replace(sql, @"GETDATE\(\)", Format(DateTime.Now), Opt);
            Match sub;
            while ((sub = SubSelectRx.Match(sql)).Success)
                sql = sql.Substring(0, sub.Index) + Format(Scalar(Select(sub.Groups[1].Value.Trim(), connection))) + sql.Substring(sub.Index + sub.Length);
            return sql;
        }

        static DataTable Select(string sql, CompanyConnection connection)
        {
            Match m = SelectRx.Match(sql);
            if (!m.Success)
                throw new NotSupportedException("E/net stand-in: statement not known: " + sql);
            DataTable source = Table(connection, m.Groups[3].Value);
            if (m.Groups[4].Success)
                source = Join(source, Table(connection, m.Groups[4].Value), m.Groups[5].Value);
            DataRow[] rows = Rows(source, m.Groups[6].Success ? m.Groups[6].Value : null, m.Groups[7].Success ? m.Groups[7].Value : null);
            if (m.Groups[1].Success)
                rows = rows.Take(int.Parse(m.Groups[1].Value)).ToArray();

            DataTable result = new DataTable(source.TableName);
            string cols = m.Groups[2].Value.Trim();
            if (cols == "*")
            {
                foreach (DataColumn c in source.Columns)
                    if (c.ColumnName.IndexOf('.') < 0)
                        result.Columns.Add(c.ColumnName, c.DataType);
                foreach (DataRow r in rows)
                    result.Rows.Add(result.Columns.Cast<DataColumn>().Select(c => r[c.ColumnName]).ToArray());
                return result;
            }
            string[] items = cols.Split(',').Select(s => s.Trim()).ToArray();
            foreach (string item in items)
            {
                string name = item.Trim('[', ']');
                DataColumn c = source.Columns[name];
                result.Columns.Add(name.Substring(name.LastIndexOf('.') + 1), c == null ? typeof(object) : c.DataType);
            }
            foreach (DataRow r in rows)
                result.Rows.Add(items.Select(i => source.Columns.Contains(i.Trim('[', ']')) ? r[i.Trim('[', ']')] : Literal(i)).ToArray());
            return result;
        }

        // Rows of both tables whose pair meets the ON condition; columns by "table.column" and by plain name.
        static DataTable Join(DataTable left, DataTable right, string on)
        {
            DataTable joined = new DataTable(left.TableName);
            foreach (DataTable t in new[] { left, right })
                foreach (DataColumn c in t.Columns)
                {
                    joined.Columns.Add(t.TableName + "." + c.ColumnName, c.DataType);
                    if (!joined.Columns.Contains(c.ColumnName))
                        joined.Columns.Add(c.ColumnName, c.DataType);
                }
            foreach (DataRow l in left.Rows)
                foreach (DataRow r in right.Rows)
                {
                    DataRow n = joined.NewRow();
                    foreach (DataTable t in new[] { right, left })
                        foreach (DataColumn c in t.Columns)
                        {
                            object v = (t == left ? l : r)[c];
                            n[t.TableName + "." + c.ColumnName] = v;
                            n[c.ColumnName] = v;
                        }
                    joined.Rows.Add(n);
                }
            DataTable result = joined.Clone();
            foreach (DataRow r in joined.Select(on))
                result.ImportRow(r);
            return result;
        }

        static DataTable Table(CompanyConnection connection, string name)
        {
            DataTable t = connection.Database.Tables[name];
            if (t == null)
                throw new InvalidOperationException("E/net stand-in: table " + name + " does not exist.");
            return t;
        }

        static string Format(object v)
        {
            if (v == null || v == DBNull.Value) return "NULL";
            if (v is DateTime) return "#" + ((DateTime)v).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is string || v is Guid || v is char) return "'" + v.ToString().Replace("'", "''") + "'";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static object Literal(string s)
        {
            if (s.StartsWith("'")) return s.Substring(1, s.Length - 2).Replace("''", "'");
            if (s.StartsWith("#")) return DateTime.Parse(s.Trim('#'), CultureInfo.InvariantCulture);
            if (s.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
            return decimal.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
