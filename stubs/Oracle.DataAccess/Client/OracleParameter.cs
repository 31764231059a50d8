// Stand-in for Oracle.DataAccess (ODP.NET): a plain ADO.NET parameter that also carries its Oracle type.
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleParameter : DbParameter
    {
        public OracleParameter()
        {
            ResetDbType();
        }

        public OracleParameter(string parameterName, object value) : this()
        {
            ParameterName = parameterName;
            Value = value;
        }

        public OracleDbType OracleDbType { get; set; }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        /// <summary>Back to ODP.NET's default types: a string parameter (Varchar2).</summary>
        public override void ResetDbType()
        {
            DbType = DbType.String;
            OracleDbType = OracleDbType.Varchar2;
        }
    }
}
