/*
 * Flags an order's source header row in GT20_DOCTESTATA_ORDIMP with sync status '2' when the
 * loader reports that the order did not load. The update runs on the login's connection inside the
 * caller's transaction.
 */
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;


namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ETLOrderExtension : EntityExtension
    {
        public override void FinalizeEntity(BelriVel.ENetFramework.Logins.LoginObjects loginObjs, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.ELoaders.Loaders.Interfaces.IEntitiesReader documentReader, BelriVel.ELoaders.Elements.Entity entity, BelriVel.ELoaders.Loaders.EntityLoadResult loadRes)
        {
            // Only the failure path writes; a successful load leaves the header row as it was.
            if (!loadRes.IsLoadedWithSuccess)
            {
                ETLOrder entityCommonCp = (ETLOrder)entity;

                string query = "UPDATE GT20_DOCTESTATA_ORDIMP SET GT20_SYNCGE = '2' WHERE GT20_ID = @P0";
                // TustenaId is the GT20_ID of the source header, set on the ETLOrder before
                // loading.
                EDataReader.ExecuteNonQuery(query, new object[] { entityCommonCp.TustenaId }, loginObjs.Connection, transaction);
            }
        }
    }
}
