/*
 * Declares a record contract with an assignable raw import record and read-only company group code
 * and name.
 */
using BelriVel.eFiscali.ImportSource;

namespace BelriVel.eFiscali.Common.Import
{
    public interface ICompanyGroupRec
    {
        IRecord Record { get; set; }
        string CompanyGroupCode { get; }
        string CompanyGroupName { get; }
    }
}
