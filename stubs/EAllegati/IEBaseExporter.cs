// Stand-in for the interface of E's export plug-ins (EAllegatiExpMCR.dll, EXBRLExpMCR.dll), which
// part 032 (EExporter) loads by name and drives: no plug-in ships here, so nothing implements it.
using System;

namespace BelriVel.EAllegati
{
    /// <summary>Export plug-in of E: writes one company's data as ASCII files for the eFiscali import.</summary>
    public interface IEBaseExporter
    {
        /// <summary>Hands over the licensee login data (IELogin.GetPrivateData).</summary>
        unsafe void SetPrivateData(void* privateData);
        void SetYear(short year);
        /// <summary>Directory of the custom configuration ('.eed' and '.tbl' files).</summary>
        void SetConfigDir(string configDir);
        /// <summary>Directory the exported files are written to.</summary>
        void SetOutDir(string outDir);
        /// <summary>Prefix of the exported file names (TRAL, TRBX).</summary>
        void SetPrefix(string prefix);
        void SetStartDate(DateTime startDate);
        void SetEndDate(DateTime endDate);
        bool Initialize();
        /// <summary>Exports the company; false if errors occurred.</summary>
        bool DoExport(string companyCode);
    }
}
