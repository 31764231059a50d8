using BelriVel.eFiscali.Messages;
using BelriVel.eFiscali.SharedObjects.DL;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Connections;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.SharedObjects.BS
{
    /// <summary>
    /// Cancella i dati comuni (shared objects) di una società, dopo che i moduli ne hanno cancellato i propri
    /// </summary>
    public class RemoveAllCommonDataService
    {
        Connection connection;
        InfoSystem infoSystem;

        public RemoveAllCommonDataService(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        /// <summary>
        /// Cancella le sedi della società nella transazione del chiamante; gli errori risalgono al chiamante,
        /// che annulla la transazione e li riporta in repResMgr
        /// </summary>
        public void RemoveCompanyData(Connection connection, GenericTransaction transaction, string companyCode, ReportResultManager repResMgr)
        {
            new LocationMasterDL().RemoveAll(connection, this.infoSystem, transaction, companyCode);
        }
    }
}
