// Stand-in for Oracle.DataAccess (ODP.NET): the Oracle column types the parts name, with ODP.NET's values.
namespace Oracle.DataAccess.Client
{
    public enum OracleDbType
    {
        Blob = 102,
        Byte = 103,
        Char = 104,
        Date = 106,
        Decimal = 107,
        Double = 108,
        Int16 = 111,
        Int32 = 112,
        Int64 = 113,
        IntervalDS = 114,
        NVarchar2 = 119,
        Raw = 120,
        TimeStamp = 123,
        Varchar2 = 126
    }
}
