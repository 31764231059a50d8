/*
 * Standard ASCII variant of the company import. It accepts every record without checks and
 * supplies CompanyStdRec as the typed view of each row, leaving reading, matching and saving to
 * DataImportCompany.
 */
using System;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    public class DataImportCompanyStd : DataImportCompany
    {
        #region Constructors
        public DataImportCompanyStd(Connection connection, InfoSystem infoSystem) : base(connection, infoSystem)
        {
        }
        #endregion

        #region DataImport
        public override bool ValidateRecord(DataImportParams dataImportParams, IRecord record)
        {
            Boolean res = true;
            return res;
        }

        public override ICompanyRec CreateTypedRecord()
        {
            ICompanyRec res = new CompanyStdRec();
            return res;
        }

        #endregion
    }
}
