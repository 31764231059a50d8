/*
 * Turns the framework's parsed statement objects into SQL Server text by overriding the ANSI
 * builder's hooks. Isolation-level and wait statements are checked against the multiversion login
 * setting, then written as SET TRANSACTION ISOLATION LEVEL commands. A select with an update row
 * lock gets a lock hint at the end of its FROM list, and special names are wrapped in
 * square-parenthesis keywords. PopulateKeywords fills a reserved-word table that all instances
 * share. ConvertException maps provider exceptions for duplicate keys and concurrency onto
 * framework exceptions and returns all others as they came.
 */
using BelriVel.Framework.Configuration;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.Messages;
using BelriVel.Framework.SqlDom;
using System;
using System.Collections;
using System.Data;

namespace BelriVel.Framework.DataProvider
{
    /// <summary>
    /// SQL Server dialect of the ANSI builder. Each override either appends to the inherited
    /// StatementToBuild buffer or replaces a base value with one for this server; members not
    /// overridden here come from StandardAnsiSqlBuilder and GenericSqlBuilder.
    /// </summary>
    public class MssSqlBuilder : StandardAnsiSqlBuilder
    {
        /// <summary>
        /// Prefix for every isolation-level command this class writes; the trailing space lets the
        /// level text be appended directly after it.
        /// </summary>
        protected const string SetIsolationLevelString = "SET TRANSACTION ISOLATION LEVEL ";
        /// <summary>
        /// Static, so one reserved-word table is shared by every MssSqlBuilder instance; it stays
        /// null until something assigns it through the Keywords setter.
        /// </summary>
        private static Hashtable keywords;

        /// <summary>
        /// Besides passing the connection and info system to the base, installs a new SQLDBManager
        /// as this builder's DB manager.
        /// </summary>
        internal MssSqlBuilder(BelriVel.Framework.GenericDataProvider.GenericConnection connection, BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem) : base(connection, infoSystem)
        {
            DBManagerInstance = new BelriVel.Framework.SqlDom.SQLDBManager();
        }

        #region Protected Members Declaration

        /// <summary>
        /// Table hint with a space on each side, so it can be appended right after a table name or
        /// alias without extra separators.
        /// </summary>
        protected string KeyWordUpdateRowLock
        {
            get
            {
                return " WITH (UPDLOCK) ";
            }
        }

        /// <summary>
        /// Only the function name and its opening parenthesis; the caller must append the arguments
        /// and the closing parenthesis.
        /// </summary>
        protected override string KeyWordIsNullFunction
        {
            get
            {
                return "ISNULL(";
            }
        }

        /// <summary>
        /// Reads and writes the static field, so a table assigned through any instance replaces it
        /// for all instances; the base property it overrides always returns null and ignores
        /// assignments.
        /// </summary>
        protected override Hashtable Keywords
        {
            get
            {
                return keywords;
            }
            set
            {
                keywords = value;
            }
        }

        #endregion

        #region Protected Methods Declaration

        /// <summary>
        /// Rejects isolation levels this builder will not emit. With multiversioning off,
        /// ReadCommitted, Serializable and ReadUncommitted pass; with it on, only ReadCommitted and
        /// Serializable pass. Any other level throws NotSupportedException whose message is the
        /// level's enum name, e.g. "RepeatableRead" or "Snapshot".
        /// </summary>
        private void CheckIsolationLevel(SetIsolationLevelStatement statement)
        {
            if (!LoginSettings.MSSQLMultiversionEnabled)
            {
                if ((statement.Level != System.Data.IsolationLevel.ReadCommitted) && (statement.Level != System.Data.IsolationLevel.Serializable) && (statement.Level != System.Data.IsolationLevel.ReadUncommitted))
                {
                    throw new NotSupportedException(statement.Level.ToString());
                }
            }
            else if ((statement.Level != System.Data.IsolationLevel.ReadCommitted) && (statement.Level != System.Data.IsolationLevel.Serializable))
            {
                throw new NotSupportedException(statement.Level.ToString());
            }
        }

        protected override void ParseSetIsolationLevelStatement(SetIsolationLevelStatement statement)
        {
            // The check comes first, so an unsupported level throws before the base parser runs or
            // any text is appended.
            this.CheckIsolationLevel(statement);
            // The base call sits between the check and the append, so anything it writes comes
            // before the isolation command.
            base.ParseSetIsolationLevelStatement(statement);
            // The command is the prefix followed by whatever IsoltationLevelEnumToString returns
            // for the requested level.
            StatementToBuild.Append(SetIsolationLevelString);
            StatementToBuild.Append(this.IsoltationLevelEnumToString(statement.Level));
        }

        /// <summary>
        /// Checked and written exactly like ParseSetIsolationLevelStatement, so a session-level
        /// change and a transaction-level change produce the same command text.
        /// </summary>
        protected override void ParseAlterSessionIsolationLevel(AlterSessionIsolationLevelStatement statement)
        {
            this.CheckIsolationLevel(statement);
            base.ParseAlterSessionIsolationLevel(statement);
            StatementToBuild.Append(SetIsolationLevelString);
            StatementToBuild.Append(this.IsoltationLevelEnumToString(statement.Level));
        }

        /// <summary>
        /// Maps the wait flag onto an isolation level instead of a separate command. With
        /// multiversioning off, Wait true gives ReadCommitted and false gives ReadUncommitted. With
        /// it on, no isolation command is written at all, so the flag leaves no trace in the text.
        /// </summary>
        protected override void ParseSetWaitSessionStatement(SetWaitSessionStatement statement)
        {
            base.ParseSetWaitSessionStatement(statement);
            if (!LoginSettings.MSSQLMultiversionEnabled)
            {
                StatementToBuild.Append(SetIsolationLevelString);
                if (statement.Wait)
                {
                    StatementToBuild.Append(this.IsoltationLevelEnumToString(System.Data.IsolationLevel.ReadCommitted));
                }
                else
                {
                    StatementToBuild.Append(this.IsoltationLevelEnumToString(System.Data.IsolationLevel.ReadUncommitted));
                }
            }
            else
            {
                // Only a blank is appended here, and Wait is not read in this branch.
                StatementToBuild.Append(" ");
            }
        }

        /// <summary>
        /// End-of-FROM-list hook. Only a statement whose LockType is UpdateRowLock gets the hint;
        /// every other lock type returns without appending anything, just like the empty base hook.
        /// </summary>
        protected override void EndParseFromList(SelectStatement statement)
        {
            SelectLockType lockType = statement.LockType;
            if (lockType != SelectLockType.UpdateRowLock)
            {
                return;
            }
            StatementToBuild.Append(KeyWordUpdateRowLock);
        }

        /// <summary>
        /// The base ANSI version returns null; here the name is kept and only surrounded by the
        /// open and close square-parenthesis keywords inherited from the base classes.
        /// </summary>
        protected override string FixSpecialNameElement(string elementName)
        {
            return KeyWordOpenSquareParenthesis + elementName + KeyWordCloseSquareParenthesis;
        }

        /// <summary>
        /// Fills the shared table with reserved words as upper-case keys. Keywords must already
        /// hold a table before this runs, because Add is called on it directly. Hashtable.Add
        /// throws ArgumentException for a key already present, so running this a second time
        /// against the same table fails on the first word, "ADD".
        /// </summary>
        protected override void PopulateKeywords()
        {
            // The same placeholder object is the value of every entry; only the keys carry
            // meaning, so the table works as a set of words.
            object val = new object();
            Keywords.Add("ADD", val);
            Keywords.Add("ALL", val);
            Keywords.Add("ALTER", val);
            Keywords.Add("AND", val);
            Keywords.Add("ANY", val);
            Keywords.Add("AS", val);
            Keywords.Add("ASC", val);
            Keywords.Add("AUTHORIZATION", val);
            Keywords.Add("BACKUP", val);
            Keywords.Add("BEGIN", val);
            Keywords.Add("BETWEEN", val);
            Keywords.Add("BREAK", val);
            Keywords.Add("BROWSE", val);
            Keywords.Add("BULK", val);
            Keywords.Add("BY", val);
            Keywords.Add("CASCADE", val);
            Keywords.Add("CASE", val);
            Keywords.Add("CHECK", val);
            Keywords.Add("CHECKPOINT", val);
            Keywords.Add("CLOSE", val);
            Keywords.Add("CLUSTERED", val);
            Keywords.Add("COALESCE", val);
            Keywords.Add("COLLATE", val);
            Keywords.Add("COLUMN", val);
            Keywords.Add("COMMIT", val);
            Keywords.Add("COMPUTE", val);
            Keywords.Add("CONSTRAINT", val);
            Keywords.Add("CONTAINS", val);
            Keywords.Add("CONTAINSTABLE", val);
            Keywords.Add("CONTINUE", val);
            Keywords.Add("CONVERT", val);
            Keywords.Add("CREATE", val);
            Keywords.Add("CROSS", val);
            Keywords.Add("CURRENT", val);
            Keywords.Add("CURRENT_DATE", val);
            Keywords.Add("CURRENT_TIME", val);
            Keywords.Add("CURRENT_TIMESTAMP", val);
            Keywords.Add("CURRENT_USER", val);
            Keywords.Add("CURSOR", val);
            Keywords.Add("DATABASE", val);
            Keywords.Add("DBCC", val);
            Keywords.Add("DEALLOCATE", val);
            Keywords.Add("DECLARE", val);
            Keywords.Add("DEFAULT", val);
            Keywords.Add("DELETE", val);
            Keywords.Add("DENY", val);
            Keywords.Add("DESC", val);
            Keywords.Add("DISK", val);
            Keywords.Add("DISTINCT", val);
            Keywords.Add("DISTRIBUTED", val);
            Keywords.Add("DOUBLE", val);
            Keywords.Add("DROP", val);
            Keywords.Add("DUMMY", val);
            Keywords.Add("DUMP", val);
            Keywords.Add("ELSE", val);
            Keywords.Add("END", val);
            Keywords.Add("ERRLVL", val);
            Keywords.Add("ESCAPE", val);
            Keywords.Add("EXCEPT", val);
            Keywords.Add("EXEC", val);
            Keywords.Add("EXECUTE", val);
            Keywords.Add("EXISTS", val);
            Keywords.Add("EXIT", val);
            Keywords.Add("FETCH", val);
            Keywords.Add("FILE", val);
            Keywords.Add("FILLFACTOR", val);
            Keywords.Add("FOR", val);
            Keywords.Add("FOREIGN", val);
            Keywords.Add("FREETEXT", val);
            Keywords.Add("FREETEXTTABLE", val);
            Keywords.Add("FROM", val);
            Keywords.Add("FULL", val);
            Keywords.Add("FUNCTION", val);
            Keywords.Add("GOTO", val);
            Keywords.Add("GRANT", val);
            Keywords.Add("GROUP", val);
            Keywords.Add("HAVING", val);
            Keywords.Add("HOLDLOCK", val);
            Keywords.Add("IDENTITY", val);
            Keywords.Add("IDENTITY_INSERT", val);
            Keywords.Add("IDENTITYCOL", val);
            Keywords.Add("IF", val);
            Keywords.Add("IN", val);
            Keywords.Add("INDEX", val);
            Keywords.Add("INNER", val);
            Keywords.Add("INSERT", val);
            Keywords.Add("INTERSECT", val);
            Keywords.Add("INTO", val);
            Keywords.Add("IS", val);
            Keywords.Add("JOIN", val);
            Keywords.Add("KEY", val);
            Keywords.Add("KILL", val);
            Keywords.Add("LEFT", val);
            Keywords.Add("LIKE", val);
            Keywords.Add("LINENO", val);
            Keywords.Add("LOAD", val);
            Keywords.Add("NATIONAL", val);
            Keywords.Add("NOCHECK", val);
            Keywords.Add("NONCLUSTERED", val);
            Keywords.Add("NOT", val);
            Keywords.Add("NULL", val);
            Keywords.Add("NULLIF", val);
            Keywords.Add("OF", val);
            Keywords.Add("OFF", val);
            Keywords.Add("OFFSETS", val);
            Keywords.Add("ON", val);
            Keywords.Add("OPEN", val);
            Keywords.Add("OPENDATASOURCE", val);
            Keywords.Add("OPENQUERY", val);
            Keywords.Add("OPENROWSET", val);
            Keywords.Add("OPENXML", val);
            Keywords.Add("OPTION", val);
            Keywords.Add("OR", val);
            Keywords.Add("ORDER", val);
            Keywords.Add("OUTER", val);
            Keywords.Add("OVER", val);
            Keywords.Add("PERCENT", val);
            Keywords.Add("PLAN", val);
            Keywords.Add("PRECISION", val);
            Keywords.Add("PRIMARY", val);
            Keywords.Add("PRINT", val);
            Keywords.Add("PROC", val);
            Keywords.Add("PROCEDURE", val);
            Keywords.Add("PUBLIC", val);
            Keywords.Add("RAISERROR", val);
            Keywords.Add("READ", val);
            Keywords.Add("READTEXT", val);
            Keywords.Add("RECONFIGURE", val);
            Keywords.Add("REFERENCES", val);
            Keywords.Add("REPLICATION", val);
            Keywords.Add("RESTORE", val);
            Keywords.Add("RESTRICT", val);
            Keywords.Add("RETURN", val);
            Keywords.Add("REVOKE", val);
            Keywords.Add("RIGHT", val);
            Keywords.Add("ROLLBACK", val);
            Keywords.Add("ROWCOUNT", val);
            Keywords.Add("ROWGUIDCOL", val);
            Keywords.Add("RULE", val);
            Keywords.Add("SAVE", val);
            Keywords.Add("SCHEMA", val);
            Keywords.Add("SELECT", val);
            Keywords.Add("SESSION_USER", val);
            Keywords.Add("SET", val);
            Keywords.Add("SETUSER", val);
            Keywords.Add("SHUTDOWN", val);
            Keywords.Add("SOME", val);
            Keywords.Add("STATISTICS", val);
            Keywords.Add("SYSTEM_USER", val);
            Keywords.Add("TABLE", val);
            Keywords.Add("TEXTSIZE", val);
            Keywords.Add("THEN", val);
            Keywords.Add("TO", val);
            Keywords.Add("TOP", val);
            Keywords.Add("TRAN", val);
            Keywords.Add("TRANSACTION", val);
            Keywords.Add("TRIGGER", val);
            Keywords.Add("TRUNCATE", val);
            Keywords.Add("TSEQUAL", val);
            Keywords.Add("UNION", val);
            Keywords.Add("UNIQUE", val);
            Keywords.Add("UPDATE", val);
            Keywords.Add("UPDATETEXT", val);
            Keywords.Add("USE", val);
            Keywords.Add("USER", val);
            Keywords.Add("VALUES", val);
            Keywords.Add("VARYING", val);
            Keywords.Add("VIEW", val);
            Keywords.Add("WAITFOR", val);
            Keywords.Add("WHEN", val);
            Keywords.Add("WHERE", val);
            Keywords.Add("WHILE", val);
            Keywords.Add("WITH", val);
            Keywords.Add("WRITETEXT", val);
            // A second alphabetical block starts here. Order does not matter for a hash table, but
            // a word added in both blocks would make Add throw.
            Keywords.Add("ABSOLUTE", val);
            Keywords.Add("ACTION", val);
            Keywords.Add("ADMIN", val);
            Keywords.Add("AFTER", val);
            Keywords.Add("AGGREGATE", val);
            Keywords.Add("ALIAS", val);
            Keywords.Add("ALLOCATE", val);
            Keywords.Add("ARE", val);
            Keywords.Add("ARRAY", val);
            Keywords.Add("ASSERTION", val);
            Keywords.Add("AT", val);
            Keywords.Add("BEFORE", val);
            Keywords.Add("BINARY", val);
            Keywords.Add("BIT", val);
            Keywords.Add("BLOB", val);
            Keywords.Add("BOOLEAN", val);
            Keywords.Add("BOTH", val);
            Keywords.Add("BREADTH", val);
            Keywords.Add("CALL", val);
            Keywords.Add("CASCADED", val);
            Keywords.Add("CAST", val);
            Keywords.Add("CATALOG", val);
            Keywords.Add("CHAR", val);
            Keywords.Add("CHARACTER", val);
            Keywords.Add("CLASS", val);
            Keywords.Add("CLOB", val);
            Keywords.Add("COLLATION", val);
            Keywords.Add("COMPLETION", val);
            Keywords.Add("CONNECT", val);
            Keywords.Add("CONNECTION", val);
            Keywords.Add("CONSTRAINTS", val);
            Keywords.Add("CONSTRUCTOR", val);
            Keywords.Add("CORRESPONDING", val);
            Keywords.Add("CUBE", val);
            Keywords.Add("CURRENT_PATH", val);
            Keywords.Add("CURRENT_ROLE", val);
            Keywords.Add("CYCLE", val);
            Keywords.Add("DATA", val);
            Keywords.Add("DATE", val);
            Keywords.Add("DAY", val);
            Keywords.Add("DEC", val);
            Keywords.Add("DECIMAL", val);
            Keywords.Add("DEFERRABLE", val);
            Keywords.Add("DEFERRED", val);
            Keywords.Add("DEPTH", val);
            Keywords.Add("DEREF", val);
            Keywords.Add("DESCRIBE", val);
            Keywords.Add("DESCRIPTOR", val);
            Keywords.Add("DESTROY", val);
            Keywords.Add("DESTRUCTOR", val);
            Keywords.Add("DETERMINISTIC", val);
            Keywords.Add("DICTIONARY", val);
            Keywords.Add("DIAGNOSTICS", val);
            Keywords.Add("DISCONNECT", val);
            Keywords.Add("DOMAIN", val);
            Keywords.Add("DYNAMIC", val);
            Keywords.Add("EACH", val);
            Keywords.Add("END-EXEC", val);
            Keywords.Add("EQUALS", val);
            Keywords.Add("EVERY", val);
            Keywords.Add("EXCEPTION", val);
            Keywords.Add("EXTERNAL", val);
            Keywords.Add("FALSE", val);
            Keywords.Add("FIRST", val);
            Keywords.Add("FLOAT", val);
            Keywords.Add("FOUND", val);
            Keywords.Add("FREE", val);
            Keywords.Add("GENERAL", val);
            Keywords.Add("GET", val);
            Keywords.Add("GLOBAL", val);
            Keywords.Add("GO", val);
            Keywords.Add("GROUPING", val);
            Keywords.Add("HOST", val);
            Keywords.Add("HOUR", val);
            Keywords.Add("IGNORE", val);
            Keywords.Add("IMMEDIATE", val);
            Keywords.Add("INDICATOR", val);
            Keywords.Add("INITIALIZE", val);
            Keywords.Add("INITIALLY", val);
            Keywords.Add("INOUT", val);
            Keywords.Add("INPUT", val);
            Keywords.Add("INT", val);
            Keywords.Add("INTEGER", val);
            Keywords.Add("INTERVAL", val);
            Keywords.Add("ISOLATION", val);
            Keywords.Add("ITERATE", val);
            Keywords.Add("LANGUAGE", val);
            Keywords.Add("LARGE", val);
            Keywords.Add("LAST", val);
            Keywords.Add("LATERAL", val);
            Keywords.Add("LEADING", val);
            Keywords.Add("LESS", val);
            Keywords.Add("LEVEL", val);
            Keywords.Add("LIMIT", val);
            Keywords.Add("LOCAL", val);
            Keywords.Add("LOCALTIME", val);
            Keywords.Add("LOCALTIMESTAMP", val);
            Keywords.Add("LOCATOR", val);
            Keywords.Add("MAP", val);
            Keywords.Add("MATCH", val);
            Keywords.Add("MINUTE", val);
            Keywords.Add("MODIFIES", val);
            Keywords.Add("MODIFY", val);
            Keywords.Add("MODULE", val);
            Keywords.Add("MONTH", val);
            Keywords.Add("NAMES", val);
            Keywords.Add("NATURAL", val);
            Keywords.Add("NCHAR", val);
            Keywords.Add("NCLOB", val);
            Keywords.Add("NEW", val);
            Keywords.Add("NEXT", val);
            Keywords.Add("NO", val);
            Keywords.Add("NONE", val);
            Keywords.Add("NUMERIC", val);
            Keywords.Add("OBJECT", val);
            Keywords.Add("OLD", val);
            Keywords.Add("ONLY", val);
            Keywords.Add("OPERATION", val);
            Keywords.Add("ORDINALITY", val);
            Keywords.Add("OUT", val);
            Keywords.Add("OUTPUT", val);
            Keywords.Add("PAD", val);
            Keywords.Add("PARAMETER", val);
            Keywords.Add("PARAMETERS", val);
            Keywords.Add("PARTIAL", val);
            Keywords.Add("PATH", val);
            Keywords.Add("POSTFIX", val);
            Keywords.Add("PREFIX", val);
            Keywords.Add("PREORDER", val);
            Keywords.Add("PREPARE", val);
            Keywords.Add("PRESERVE", val);
            Keywords.Add("PRIOR", val);
            Keywords.Add("PRIVILEGES", val);
            Keywords.Add("READS", val);
            Keywords.Add("REAL", val);
            Keywords.Add("RECURSIVE", val);
            Keywords.Add("REF", val);
            Keywords.Add("REFERENCING", val);
            Keywords.Add("RELATIVE", val);
            Keywords.Add("RESULT", val);
            Keywords.Add("RETURNS", val);
            Keywords.Add("ROLE", val);
            Keywords.Add("ROLLUP", val);
            Keywords.Add("ROUTINE", val);
            Keywords.Add("ROW", val);
            Keywords.Add("ROWS", val);
            Keywords.Add("SAVEPOINT", val);
            Keywords.Add("SCROLL", val);
            Keywords.Add("SCOPE", val);
            Keywords.Add("SEARCH", val);
            Keywords.Add("SECOND", val);
            Keywords.Add("SECTION", val);
            Keywords.Add("SEQUENCE", val);
            Keywords.Add("SESSION", val);
            Keywords.Add("SETS", val);
            Keywords.Add("SIZE", val);
            Keywords.Add("SMALLINT", val);
            Keywords.Add("SPACE", val);
            Keywords.Add("SPECIFIC", val);
            Keywords.Add("SPECIFICTYPE", val);
            Keywords.Add("SQL", val);
            Keywords.Add("SQLEXCEPTION", val);
            Keywords.Add("SQLSTATE", val);
            Keywords.Add("SQLWARNING", val);
            Keywords.Add("START", val);
            Keywords.Add("STATE", val);
            Keywords.Add("STATEMENT", val);
            Keywords.Add("STATIC", val);
            Keywords.Add("STRUCTURE", val);
            Keywords.Add("TEMPORARY", val);
            Keywords.Add("TERMINATE", val);
            Keywords.Add("THAN", val);
            Keywords.Add("TIME", val);
            Keywords.Add("TIMESTAMP", val);
            Keywords.Add("TIMEZONE_HOUR", val);
            Keywords.Add("TIMEZONE_MINUTE", val);
            Keywords.Add("TRAILING", val);
            Keywords.Add("TRANSLATION", val);
            Keywords.Add("TREAT", val);
            Keywords.Add("TRUE", val);
            Keywords.Add("UNDER", val);
            Keywords.Add("UNKNOWN", val);
            Keywords.Add("UNNEST", val);
            Keywords.Add("USAGE", val);
            Keywords.Add("USING", val);
            Keywords.Add("VALUE", val);
            Keywords.Add("VARCHAR", val);
            Keywords.Add("VARIABLE", val);
            Keywords.Add("WHENEVER", val);
            Keywords.Add("WITHOUT", val);
            Keywords.Add("WORK", val);
            Keywords.Add("WRITE", val);
            Keywords.Add("YEAR", val);
            Keywords.Add("ZONE", val);
        }

        /// <summary>
        /// Translates provider and framework exceptions into framework error codes. The type checks
        /// run in order, and the first matching type decides the result. An OleDb or SqlClient
        /// exception becomes DUPLICATED_KEY if any of its errors carries one of two fixed error
        /// numbers. A DBConcurrencyException becomes CONCURRENCY_EXCEPTION, and a BaseException
        /// marked PRIMARY_KEY_VIOLATION becomes DUPLICATED_KEY. Wrapped results keep the input as
        /// their inner exception; anything else is returned as the same object.
        /// </summary>
        internal override Exception ConvertException(Exception e)
        {
            if (e is System.Data.OleDb.OleDbException)
            {
                System.Data.OleDb.OleDbException exception = e as System.Data.OleDb.OleDbException;
                // Every error in the collection is checked, not just the first. For example, an
                // exception whose first error carries another number and whose second carries one
                // of the two listed numbers still maps to DUPLICATED_KEY.
                foreach (System.Data.OleDb.OleDbError error in exception.Errors)
                {
                    // OleDb exposes the server's error number as NativeError; the SqlClient branch
                    // below compares the same two values against Number.
                    if ((error.NativeError == 0xa43) || (error.NativeError == 0xa29))
                    {
                        return new AlrilixException(DataBaseErrors.DUPLICATED_KEY, e);
                    }
                }
                // An OleDb exception without a matching error is returned unchanged, and the
                // remaining checks are skipped.
                return e;
            }
            // Same mapping as the OleDb branch, but reading SqlError.Number.
            if (e is System.Data.SqlClient.SqlException)
            {
                System.Data.SqlClient.SqlException exception = e as System.Data.SqlClient.SqlException;
                foreach (System.Data.SqlClient.SqlError error in exception.Errors)
                {
                    if ((error.Number == 0xa43) || (error.Number == 0xa29))
                    {
                        return new AlrilixException(DataBaseErrors.DUPLICATED_KEY, e);
                    }
                }
                return e;
            }
            // Every concurrency failure is wrapped, whatever its content.
            if (e is System.Data.DBConcurrencyException)
            {
                return new AlrilixException(DataBaseErrors.CONCURRENCY_EXCEPTION, e);
            }
            // A framework exception with any other DataBaseError value falls through to the final
            // return unchanged.
            if (e is BelriVel.Framework.Exceptions.BaseException)
            {
                BelriVel.Framework.Exceptions.BaseException exception = e as BelriVel.Framework.Exceptions.BaseException;
                if (exception.DataBaseError == DataBaseErrors.PRIMARY_KEY_VIOLATION)
                {
                    // The original BaseException becomes the inner exception, so its own error
                    // code stays reachable.
                    return new AlrilixException(DataBaseErrors.DUPLICATED_KEY, exception);
                }
            }
            return e;
        }
        
        #endregion
    }
}
