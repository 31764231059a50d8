using System;
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.ExceptionE;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.ExtendedBiz
{
    /// <summary>
    /// An E/net business (named by its ProgID) wrapped for the loader; a loader derives it and overrides the
    /// IEntityLoaderXxx methods to add its own steps.
    /// </summary>
    public class ELModelDocBiz : IEntityLoader
    {
        public ELModelDocBiz(string bizName)
        {
            BizName = bizName;
        }

        public string BizName { get; private set; }

        protected ENetBusiness GetBusiness(LoginObjects loginObj)
        {
            return new ENetBusiness(BizName, loginObj.Connection);
        }

        protected virtual BusinessInfo IEntityLoaderGetBizDescriptor(LoginObjects loginObj, GenericTransaction transaction)
        {
            return GetBusiness(loginObj).GetDescriptor();
        }

        protected virtual SerializedNewDocumentData IEntityLoaderSerializedNew(LoginObjects loginObj, GenericTransaction transaction)
        {
            ENetBusiness biz = GetBusiness(loginObj);
            SerializedNewDocumentData res = new SerializedNewDocumentData();
            res.DocumentDataSet = biz.CreateNew();
            res.Specializer = biz.CreateSpecializer();
            return res;
        }

        protected virtual EntityBizData IEntityLoaderDeserializeEntityData(SerializedNewDocumentData serializedDocData)
        {
            return new EntityBizData(serializedDocData.DocumentDataSet.Copy(),
                                     (ENetFramework.ApplicationWrapper.CorrelationSDK.SdkSpecializer)Activator.CreateInstance(serializedDocData.Specializer.GetType()),
                                     EntityState.Inserted);
        }

        protected virtual bool IEntityLoaderCheckIfExists(LoginObjects loginObj, GenericTransaction transaction, object[] key)
        {
            return GetBusiness(loginObj).Exists(key);
        }

        protected virtual EntityBizData IEntityLoaderRead(LoginObjects loginObj, GenericTransaction transaction, object[] key, ref COMWarningMessageLogList warningToIgnore)
        {
            ENetBusiness biz = GetBusiness(loginObj);
            return new EntityBizData(biz.Read(key), biz.CreateSpecializer(), EntityState.Updated);
        }

        protected virtual void IEntityLoaderSave(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            GetBusiness(loginObj).Save(entityData.EntityDataSet, entityData.Specializer);
        }

        protected virtual void IEntityLoaderSaveNoRequery(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            GetBusiness(loginObj).Save(entityData.EntityDataSet, entityData.Specializer);
        }

        BusinessInfo IEntityLoader.GetBizDescriptor(LoginObjects loginObj, GenericTransaction transaction)
        {
            return IEntityLoaderGetBizDescriptor(loginObj, transaction);
        }

        SerializedNewDocumentData IEntityLoader.SerializedNew(LoginObjects loginObj, GenericTransaction transaction)
        {
            return IEntityLoaderSerializedNew(loginObj, transaction);
        }

        EntityBizData IEntityLoader.DeserializeEntityData(SerializedNewDocumentData serializedDocData)
        {
            return IEntityLoaderDeserializeEntityData(serializedDocData);
        }

        bool IEntityLoader.CheckIfExists(LoginObjects loginObj, GenericTransaction transaction, object[] key)
        {
            return IEntityLoaderCheckIfExists(loginObj, transaction, key);
        }

        EntityBizData IEntityLoader.Read(LoginObjects loginObj, GenericTransaction transaction, object[] key, ref COMWarningMessageLogList warningToIgnore)
        {
            return IEntityLoaderRead(loginObj, transaction, key, ref warningToIgnore);
        }

        void IEntityLoader.Save(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            IEntityLoaderSave(loginObj, transaction, entityData, ref warningToIgnore);
        }

        void IEntityLoader.SaveNoRequery(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            IEntityLoaderSaveNoRequery(loginObj, transaction, entityData, ref warningToIgnore);
        }
    }

    /// <summary>E/net personal data business (with contacts).</summary>
    public class AnagBiz : ELModelDocBiz
    {
        public AnagBiz() : base("ESABGAnag.clsCrAnagrafiche") { }
    }

    /// <summary>E/net order business (head and lines).</summary>
    public class DocOrderBiz : ELModelDocBiz
    {
        public DocOrderBiz() : base("ESAOROrdini.clsCrOrdini") { }
    }
}
