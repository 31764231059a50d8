/*
 * Fills a dataset from an ETLContact. It attaches a TustenaContactKey built from the contact's
 * TustenaId to the entity data and turns off SyncTU on its personal-data specializer. The normal
 * CPDataXmlToDataSet filling then runs on that same entity data.
 */
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.Logins;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ELoaders.ETustenaLoader.Entities;
using BelriVel.ELoaders.ETustenaLoader.Biz;
using BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.ExtendedBiz;
   
namespace BelriVel.ELoaders.ETustenaLoader.EntityToDataSet
{
    public class ETLContactToDataSet : CPDataXmlToDataSet
    {
        public ETLContactToDataSet(LoginObjects loginObj)
            : base(loginObj)
        {

        }

        protected override void FillDataSetFromDocument(Entity entity, EntityBizData entityData, ENetFramework.BusinessInterop.BusinessInfo bizDescriptor, EntityDescriptor2 entityDescriptor)
        {
            // The cast throws for any other Entity subtype, so this filler must only be given
            // ETLContact entities.
            ETLContact ent = (ETLContact)entity;
            entityData.DataExtension = new TustenaContactKey(ent.TustenaId);
            ((SdkCommonPersonalDataSpecializer)entityData.Specializer).SyncTU = false;
            // The key and the flag are set first because the base fill receives the same
            // entityData object and must find them already in place.
            base.FillDataSetFromDocument(entity, entityData, bizDescriptor, entityDescriptor);
        }
    }
}
