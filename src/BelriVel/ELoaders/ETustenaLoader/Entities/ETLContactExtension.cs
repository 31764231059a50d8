/*
 * Adjusts contact entities on both sides of a load. Before loading, CompleteEntityValues replaces
 * the GT02_ID held in cod_anagra with the code stored in GT02_CLIENTIFORNITORI, then lets the base
 * completion run on the rewritten value. After a failed load, FinalizeEntity flags the contact's
 * GT11_CONTATTI row with sync status '2'. Both steps run on the login's connection inside the
 * caller's transaction.
 */
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;
using System;
using System.Linq;


namespace BelriVel.ELoaders.ETustenaLoader.Entities
{
    public class ETLContactExtension : EntityExtension
    {
        public override void CompleteEntityValues(LoginObjects loginObjs, GenericTransaction transaction, IEntitiesReader documentReader, Entity entity)
        {
            ETLContact entityCommonCp = (ETLContact)entity;

            string query = "SELECT GT02_CODICEGE FROM GT02_CLIENTIFORNITORI WHERE GT02_ID=@P0";
            // The parameter is the source id currently in cod_anagra; the result is that row's
            // GT02_CODICEGE, and the branch below handles a null result.
            object res = EDataReader.ExecuteScalar(query, new object[] { entityCommonCp.HeadElement.GetFieldStringValue("cod_anagra") }, loginObjs.Connection, transaction);
            if (res == null)
            {
                // With no mapped code, the head element and its first child both get the fixed
                // code "000000"; Children[0] must exist or this line throws.
                entityCommonCp.HeadElement.SetFieldValue("cod_anagra", "000000");
                entityCommonCp.HeadElement.Children[0].SetFieldValue("cod_anagra", "000000");
            }
            else
            {
                // The stored code is pipe-separated and only its second part is used, e.g.
                // "C|1234" gives "1234"; a value with no pipe makes id[1] throw.
                string[] id = res.ToString().Split('|');
                entityCommonCp.HeadElement.SetFieldValue("cod_anagra", id[1]);
                entityCommonCp.HeadElement.Children[0].SetFieldValue("cod_anagra", id[1]);
            }

            // The base completion runs last, so it sees the translated cod_anagra rather than the
            // source id.
            base.CompleteEntityValues(loginObjs, transaction, documentReader, entity);
        }

        public override void FinalizeEntity(BelriVel.ENetFramework.Logins.LoginObjects loginObjs, BelriVel.Framework.GenericDataProvider.GenericTransaction transaction, BelriVel.ELoaders.Loaders.Interfaces.IEntitiesReader documentReader, BelriVel.ELoaders.Elements.Entity entity, BelriVel.ELoaders.Loaders.EntityLoadResult loadRes)
        {
            if (!loadRes.IsLoadedWithSuccess)
            {
                ETLContact entityCommonCp = (ETLContact)entity;

                string query = "UPDATE GT11_CONTATTI SET GT11_SYNCGE = '2' WHERE GT11_CODICETU = @P0";
                // The contact row is matched on GT11_CODICETU using the first key of TustenaId;
                // with no keys the parameter is the key type's default.
                EDataReader.ExecuteNonQuery(query, new object[] { entityCommonCp.TustenaId.Keys.FirstOrDefault() }, loginObjs.Connection, transaction);
            }
        }
    }
}
