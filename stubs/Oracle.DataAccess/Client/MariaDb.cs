// Stand-in for Oracle.DataAccess (ODP.NET): what turns the Oracle side into MariaDB's. The Oracle server is replaced
// by MariaDB with the session in sql_mode ORACLE; MySqlConnector talks to it.
//   Connection string: Data Source=host[:port][/database]; User Id=...; Password=...; Connection Timeout=n
//   -> Server=host; Port=port; Database=database (or, without one, the user's name: on Oracle the user is the schema).
//   SQL: Oracle markers :name -> @name; " COLLATE Latin1_General_CI_AS " dropped (MariaDB compares without case by
//   itself); the server's list of databases, master.dbo.sysdatabases (name), that 031's login checks ->
//   information_schema.SCHEMATA (SCHEMA_NAME); ALTER SESSION SET ISOLATION LEVEL x -> SET SESSION TRANSACTION ISOLATION LEVEL x;
//   the framework's password change, ALTER USER :user IDENTIFIED BY :newPassword run by EXECUTE IMMEDIATE ->
//   SET PASSWORD FOR 'user' = PASSWORD('newPassword') run by EXECUTE IMMEDIATE (the user at host '%';
//   a user may change its own password so, as on Oracle); the name RowType, a keyword in MariaDB's Oracle mode only,
//   quoted ("RowType").
//   Errors: MariaDB's numbers -> the ORA numbers ODP.NET would carry.
using System;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Oracle.DataAccess.Client
{
    internal static class MariaDb
    {
        public static string ToMySqlConnectionString(string oracleConnectionString)
        {
            var oracle = new DbConnectionStringBuilder { ConnectionString = oracleConnectionString ?? string.Empty };
            var mySql = new MySqlConnectionStringBuilder();
            object value;
            string dataSource = oracle.TryGetValue("Data Source", out value) ? Convert.ToString(value) : "127.0.0.1";
            string database = null;
            int slash = dataSource.IndexOf('/');
            if (slash >= 0)
            {
                database = dataSource.Substring(slash + 1);
                dataSource = dataSource.Substring(0, slash);
            }
            int colon = dataSource.IndexOf(':');
            if (colon >= 0)
            {
                mySql.Port = uint.Parse(dataSource.Substring(colon + 1));
                dataSource = dataSource.Substring(0, colon);
            }
            mySql.Server = dataSource;
            if (oracle.TryGetValue("User Id", out value))
                mySql.UserID = Convert.ToString(value);
            if (oracle.TryGetValue("Password", out value))
                mySql.Password = Convert.ToString(value);
            mySql.Database = string.IsNullOrEmpty(database) ? mySql.UserID : database;
            if (oracle.TryGetValue("Connection Timeout", out value) || oracle.TryGetValue("Connect Timeout", out value))
                mySql.ConnectionTimeout = uint.Parse(Convert.ToString(value));
            // As on ODP.NET, a command runs in its connection's transaction whether or not it names it.
            mySql.IgnoreCommandTransaction = true;
            if (oracle.TryGetValue("Pooling", out value))
                mySql.Pooling = Convert.ToBoolean(value);
            return mySql.ConnectionString;
        }

        /// <summary>The Oracle statement as MariaDB's Oracle mode and MySqlConnector take it.</summary>
        public static string RewriteSql(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            sql = sql.Replace(" COLLATE Latin1_General_CI_AS ", " ");
            sql = sql.Replace(" master.dbo.sysdatabases ", " (SELECT SCHEMA_NAME AS name FROM information_schema.SCHEMATA) sysdatabases ");
            const string alterSession = "ALTER SESSION SET ISOLATION LEVEL ";
            if (sql.TrimStart().StartsWith(alterSession, StringComparison.OrdinalIgnoreCase))
                sql = "SET SESSION TRANSACTION ISOLATION LEVEL " + sql.TrimStart().Substring(alterSession.Length);
            Match alterUser = AlterUser.Match(sql);
            if (alterUser.Success)
                return "EXECUTE IMMEDIATE CONCAT('SET PASSWORD FOR ', QUOTE(@" + alterUser.Groups[1].Value + "), ' = PASSWORD(', QUOTE(@" + alterUser.Groups[2].Value + "), ')')";

            var result = new StringBuilder(sql.Length);
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (c == ':' && i + 1 < sql.Length && IsNameStart(sql[i + 1]) && (i == 0 || !IsNamePart(sql[i - 1])))
                {
                    c = '@';
                }
                else if (IsNameStart(c) && (i == 0 || !IsNamePart(sql[i - 1]) && sql[i - 1] != '%' && sql[i - 1] != '@' && sql[i - 1] != ':')
                    && string.Compare(sql, i, RowType, 0, RowType.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (i + RowType.Length == sql.Length || !IsNamePart(sql[i + RowType.Length])))
                {
                    result.Append('"').Append(sql, i, RowType.Length).Append('"');
                    i += RowType.Length - 1;
                    continue;
                }
                result.Append(c);
            }
            return result.ToString();
        }

        // a keyword in MariaDB's Oracle mode (not in Oracle's SQL), and a column name of the VAT module's tables
        private const string RowType = "RowType";

        private static readonly Regex AlterUser = new Regex("^\\s*BEGIN\\s+EXECUTE\\s+IMMEDIATE\\s+'ALTER USER '\\s*\\|\\|\\s*DBMS_ASSERT\\.ENQUOTE_NAME\\(:(\\w+)\\)\\s*\\|\\|\\s*' IDENTIFIED BY '\\s*\\|\\|\\s*DBMS_ASSERT\\.ENQUOTE_NAME\\(:(\\w+),\\s*FALSE\\);\\s*END;\\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>The parameter's name as MySqlConnector binds it: @name, whichever marker it came with.</summary>
        public static string ParameterName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            return "@" + name.TrimStart('@', ':');
        }

        private static bool IsNameStart(char c)
        {
            return char.IsLetter(c) || c == '_';
        }

        private static bool IsNamePart(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c == '#';
        }

        /// <summary>MariaDB's error as the OracleException ODP.NET throws, with the ORA number of the same fault.</summary>
        public static Exception Translate(Exception ex, string dataSource)
        {
            var mySqlEx = ex as MySqlException;
            if (mySqlEx == null)
                return ex;
            int number;
            switch ((int)mySqlEx.ErrorCode)
            {
                case 1062: number = 1; break;          // duplicate entry -> ORA-00001 unique constraint violated
                case 1146: number = 942; break;        // no such table -> ORA-00942 table or view does not exist
                case 1054: number = 904; break;        // unknown column -> ORA-00904 invalid identifier
                case 1064: number = 900; break;        // syntax error -> ORA-00900 invalid SQL statement
                case 1045: number = 1017; break;       // access denied -> ORA-01017 invalid username/password
                case 1451: number = 2292; break;       // row is referenced -> ORA-02292 child record found
                case 1452: number = 2291; break;       // no parent row -> ORA-02291 parent key not found
                case 1048: number = 1400; break;       // column cannot be null -> ORA-01400 cannot insert NULL
                case 1049: number = 12154; break;      // unknown database -> ORA-12154 could not resolve the connect identifier
                case 1317: number = 1013; break;       // query interrupted -> ORA-01013 user requested cancel
                case 1042: number = 12545; break;      // unable to connect to host -> ORA-12545 target host does not exist
                default: number = 0; break;            // no ORA counterpart: the MariaDB error as it is
            }
            string message = number == 0
                ? mySqlEx.Message
                : "ORA-" + number.ToString("00000") + ": " + mySqlEx.Message;
            return new OracleException(number, dataSource, null, message, mySqlEx);
        }
    }
}
