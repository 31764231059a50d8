/*
 * Provides the standard ASCII variant of the company master import. It accepts every document
 * without checks and hands the shared import engine new readers of the concrete CompanyMasterRec
 * and CompanyMasterHistoricalRec types.
 */
using BelriVel.eFiscali.DataImport;

using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.Common.Import.Ascii
{
	public class DataImportCompanyMasterStd : DataImportCompanyMaster
	{
        /// <summary>
        /// Passes the connection and system info straight to the base, which keeps them for the
        /// import run.
        /// </summary>
        public DataImportCompanyMasterStd(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
		{
		}

        #region Metodi astratti passati per override
        public override bool ValidateDocument(DataImportParams dataImportParams, ICompanyMasterRec companyMasterRec)
        {
            return true;
        }

        public override ICompanyMasterRec CreateCompanyMasterRec()
        {
            return new CompanyMasterRec();
        }

        public override ICompanyMasterHistoricalRec CreateCompanyMasterHistoricalRec()
        {
            return new CompanyMasterHistoricalRec();
        }

        #endregion
	}
}
