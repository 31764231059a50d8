using System;
using BelriVel.ELoaders.Exceptions;
using BelriVel.ELoaders.Loaders;

namespace BelriVel.ELoaders.ETustenaLoader.Biz.Base
{
    /// <summary>
    /// Exception raised when the reset of the sync flags on a tustena table fails
    /// </summary>
    public class ResetETUException : AlrilixIException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="companyName"></param>
        /// <param name="tustenaId"></param>
        /// <param name="eId"></param>
        /// <param name="eState"></param>
        /// <param name="e"></param>
        public ResetETUException(string tableName, string companyName, object tustenaId, object eId, EntityState eState, Exception e)
            : base(string.Format("Errore in fase di reset del flag SYNCTU nella tabella {0} con Azienda {1} Id E/: {2} ed Id Tustena: {3} Operazione su E/: {4}.  "
                                , tableName, companyName, eId, tustenaId, eState == EntityState.Inserted ? "Inserimento" : "Modifica"), e)
        {
        }
    }
}
