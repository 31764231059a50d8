// Stand-in for Oracle.DataAccess (ODP.NET): the error the server answers with (ORA-nnnnn), as a DbException.
using System;
using System.Collections;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    [Serializable]
    public sealed class OracleException : DbException
    {
        public OracleException(int errCode, string dataSrc, string procedure, string errMsg)
            : this(errCode, dataSrc, procedure, errMsg, null)
        {
        }

        internal OracleException(int errCode, string dataSrc, string procedure, string errMsg, Exception inner)
            : base(errMsg, inner)
        {
            Errors = new OracleErrorCollection();
            Errors.Add(new OracleError(errCode, dataSrc, procedure, errMsg));
        }

        /// <summary>The ORA error number of the first error.</summary>
        public int Number
        {
            get { return Errors.Count > 0 ? Errors[0].Number : 0; }
        }

        public OracleErrorCollection Errors { get; private set; }
    }

    [Serializable]
    public sealed class OracleError
    {
        public OracleError(int number, string dataSource, string procedure, string message)
        {
            Number = number;
            DataSource = dataSource;
            Procedure = procedure;
            Message = message;
        }

        public int Number { get; private set; }

        public string DataSource { get; private set; }

        public string Procedure { get; private set; }

        public string Message { get; private set; }

        public override string ToString()
        {
            return Message;
        }
    }

    [Serializable]
    public sealed class OracleErrorCollection : ArrayList
    {
        public new OracleError this[int index]
        {
            get { return (OracleError)base[index]; }
        }
    }
}
