/*
 * Declares a record contract with an assignable raw import record and read-only group code, model
 * code and model name.
 */
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Common.Import
{
    public interface IAccountsChartModelRec
    {
        IRecord Record { get; set; }
        string CompanyGroupCode { get; }
        string ModelCode { get; }
        string ModelName { get; }
    }
}
