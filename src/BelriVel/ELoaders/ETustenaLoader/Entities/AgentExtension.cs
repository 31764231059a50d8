using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.JobList.Entities;
using BelriVel.Framework.Tables;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.ENetFramework.ExceptionE;
using BelriVel.ELoaders.JobList;
using BelriVel.ELoaders.Loaders.ExceptionE;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ELoaders.BusinessInterop.SDKInterop;


namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    /// <summary>
    /// Handle the timestamp log of tustena entity
    /// </summary>
    public class ETLAgentExtension : EntityExtension
    {
        /// <summary>
        /// No logging must be done on agent because wrapped by ANAGRAFICO_CLIENTE_TU, so only at exception level the log is modified
        /// </summary>
        /// <param name="loginObjs"></param>
        /// <param name="transaction"></param>
        /// <param name="documentReader"></param>
        /// <param name="entity"></param>
        /// <param name="loadRes"></param>
        public override void FinalizeEntity(LoginObjects loginObjs, GenericTransaction transaction, IEntitiesReader documentReader, ELoaders.Elements.Entity entity, EntityLoadResult loadRes)
        {
            // A successful load leaves the row untouched here. Only a failed load writes SYNCGE
            // '2', a value distinct from the '0' written by the Save methods.
            if (!loadRes.IsLoadedWithSuccess)
            {
                // The cast throws if the entity is not an ETLAgent.
                ETLAgent agent = (ETLAgent)entity;                
                // Runs on the caller's connection and transaction, so it shares their outcome.
                EDataReader.ExecuteNonQuery(@"UPDATE GT09_AGENTI SET GT09_SYNCGE = '2' WHERE GT09_ID = @P0"
                                             , new object[] { agent.TustenaId }, loginObjs.Connection, transaction);
            }
        }
    }
}
