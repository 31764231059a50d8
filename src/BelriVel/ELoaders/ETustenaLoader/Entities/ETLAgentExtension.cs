/*
 * Flags an agent's source row in GT09_AGENTI with sync status '2' whenever the loader reports that
 * the agent entity did not load. The update runs on the login's connection inside the caller's
 * transaction, so it commits or rolls back with the rest of that transaction.
 */
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;


namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ETLAgentExtension : EntityExtension
    {
        public override void FinalizeEntity(BelriVel.ENetFramework.Logins.LoginObjects loginObjs, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.ELoaders.Loaders.Interfaces.IEntitiesReader documentReader, BelriVel.ELoaders.Elements.Entity entity, BelriVel.ELoaders.Loaders.EntityLoadResult loadRes)
        {
            // Only failed loads are flagged; after a successful load this method leaves the row as
            // it was.
            if (!loadRes.IsLoadedWithSuccess)
            {
                ETLAgent entityCommonCp = (ETLAgent)entity;

                string query = "UPDATE GT09_AGENTI SET GT09_SYNCGE = '2' WHERE GT09_ID = @P0";
                // TustenaId holds the GT09_ID of the source row, set on the ETLAgent before
                // loading.
                EDataReader.ExecuteNonQuery(query, new object[] { entityCommonCp.TustenaId }, loginObjs.Connection, transaction);
            }
        }
    }
}
