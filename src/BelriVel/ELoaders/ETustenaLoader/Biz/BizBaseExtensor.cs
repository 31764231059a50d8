using System;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Connections;
using BelriVel.ENetFramework.ExceptionE;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.ETustenaLoader.Biz
{
    /// <summary>
    /// Abstract base class for any extension of document biz
    /// </summary>
    public abstract class CPExtKey
    {
        /// <summary>
        /// Get Extender key conformant to main key from main key
        /// </summary>
        /// <param name="partyId"></param>
        /// <returns></returns>
        public abstract object[] GetExtKey(object partyId);
    }
    /// <summary>
    /// Base class for personal data biz extender.
    /// Personal data biz is extended replacing method to serialize/deserialize document/entity data.
    /// Main table data remain as untoutch.
    /// Additionally warnings are merged.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CpDataBizExtensor<T> : IEntityLoader where T : CPExtKey, new()
    {
        #region Fields
        /// <summary>
        /// Underline personal data biz 
        /// </summary>
        protected IEntityLoader _commonPersDataBiz;
        /// <summary>
        /// Extension biz
        /// </summary>
        protected IEntityLoader _extensorBiz;
        /// <summary>
        /// Specific biz name for extension
        /// </summary>
        protected string _extBizName;

        /// <summary>
        /// Cached serialized template for a new extender record. It is filled on first need and
        /// deserialized again on every use.
        /// </summary>
        protected SerializedNewDocumentData _newSerializedCliforData;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="extBizName"></param>
        public CpDataBizExtensor(string extBizName)
        {
            _extBizName = extBizName;
        }
        /// <summary>
        /// Initialize the underline biz 
        /// </summary>
        /// <param name="connection"></param>
        protected void Initialize(CompanyConnection connection)
        {
            // Both bizs are created once, on the connection of the first call. Later calls with
            // another connection keep the first bizs.
            if (_commonPersDataBiz == null)
            {
                ELoaderBizFactory bFactory = Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<ELoaders.Loaders.BaseLoadingFactory>().CreateELoaderBizFactory();
                // The main biz is always the common personal data biz; only the extender biz name
                // varies by subclass. No transaction is passed at creation.
                _commonPersDataBiz = bFactory.CreateBiz("ESABGAnag.clsCrAnagrafiche", connection,null);
                _extensorBiz = bFactory.CreateBiz(_extBizName, connection, null);
            }
        }
        #endregion

        #region IEntityLoader implementaion methods

        /// <summary>
        /// Return businessinfo as merge of main underline and extender
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public BusinessInfo GetBizDescriptor(LoginObjects loginObj, GenericTransaction transaction)
        {
            Initialize(loginObj.Connection);
            BusinessInfo res = _commonPersDataBiz.GetBizDescriptor(loginObj, transaction);
            BusinessInfo pos = _extensorBiz.GetBizDescriptor(loginObj, transaction);
            // The merged descriptor exposes the main tables and keys, with the extender's
            // descriptor reachable through ExtenderBizInfo.
            return new ExtBizInfo(res, pos);
        }

        /// <summary>
        /// Build supplier/customer new data object 
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        private EntityBizData GetNewCliforData(LoginObjects loginObj, GenericTransaction transaction)
        {
            // SerializedNew on the extender runs at most once per instance; later calls reuse the
            // cached result.
            if (_newSerializedCliforData == null)
            {
                _newSerializedCliforData = _extensorBiz.SerializedNew(loginObj, transaction);
            }
            return _extensorBiz.DeserializeEntityData(_newSerializedCliforData);
        }
        /// <summary>
        /// Get new serialized documents with extended personal data layer for clifor also
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public SerializedNewDocumentData SerializedNew(LoginObjects loginObj, GenericTransaction transaction)
        {
            Initialize(loginObj.Connection);
            SerializedNewDocumentData res = _commonPersDataBiz.SerializedNew(loginObj, transaction);
            SerializedNewDocumentData pos = _extensorBiz.SerializedNew(loginObj, transaction);
            ExtSerializedNewDocumentData result = new ExtSerializedNewDocumentData(res, pos);
            return result;
        }
        /// <summary>
        /// Merge deserialization of inner document data and inner data personal
        /// </summary>
        /// <param name="serializedDocData"></param>
        /// <returns></returns>
        public EntityBizData DeserializeEntityData(SerializedNewDocumentData serializedDocData)
        {
            // This method does not call Initialize, so another member must have run first.
            // serializedDocData must be an ExtSerializedNewDocumentData, as SerializedNew returns,
            // or the cast below throws InvalidCastException.
            EntityBizData res = _commonPersDataBiz.DeserializeEntityData(serializedDocData);
            EntityBizData pos = _extensorBiz.DeserializeEntityData(((ExtSerializedNewDocumentData)serializedDocData).CPDataSerializeNew);
            ExtEntityData result = new ExtEntityData(res, pos);
            return result;
        }

        /// <summary>
        /// Function to merge warnings.
        /// </summary>
        /// <param name="w"></param>
        /// <param name="wToAdd"></param>
        protected void MergeWarning(COMWarningMessageLogList w,COMWarningMessageLogList wToAdd)
        {
            // Appends every entry of wToAdd to w in order; duplicates are not filtered.
            foreach (object mex in (BelriVel.Framework.Exceptions.WarningMessageLogList)wToAdd)
            {
              ((BelriVel.Framework.Exceptions.WarningMessageLogList)w).Add(mex);
            }
        }
        /// <summary>
        /// Check existance of personal data
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool CheckIfExists(LoginObjects loginObj, GenericTransaction transaction, object[] key)
        {
            Initialize(loginObj.Connection);
            // Existence depends only on the personal data record; the extender record is not
            // checked.
            bool res = _commonPersDataBiz.CheckIfExists(loginObj, transaction, key);
            return res;
        }
        /// <summary>
        /// If found put in the biz entity result also personal data extension
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="key"></param>
        /// <param name="warningToIgnore"></param>
        /// <returns></returns>
        public EntityBizData Read(LoginObjects loginObj, GenericTransaction transaction, object[] key, ref COMWarningMessageLogList warningToIgnore)
        {            
            Initialize(loginObj.Connection);
            EntityBizData res = _commonPersDataBiz.Read(loginObj, transaction, key, ref warningToIgnore);
            T pos = new T();
            // Only key[0], the party id, is turned into the extender key. For a customer, party 42
            // becomes { "C", 42 }.
            EntityBizData posComplete = _extensorBiz.Read(loginObj, transaction, pos.GetExtKey(key[0]), ref warningToIgnore);
            // A party with no extender record yet gets a fresh template record, so the result
            // always carries extender data.
            if (!posComplete.HasValue())
            {
                posComplete = GetNewCliforData(loginObj, transaction);
            }
            ExtEntityData result = new ExtEntityData(res, posComplete);
            return result;
        }
        /// <summary>
        /// Default save is identical to SaveNoRequery for extend personal data. 
        /// Only queries that auto wrap the save are changed because extensor will consider saveType of main biz,
        /// that can be only rewrite
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="entityData"></param>
        /// <param name="warningToIgnore"></param>
        public virtual void Save(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            // Warnings of the main save go into a private list. They are merged only on insert and
            // dropped on update.
            COMWarningMessageLogList w = new COMWarningMessageLogList();
            Initialize(loginObj.Connection);
            ExtEntityData edata = (ExtEntityData)entityData;
            _commonPersDataBiz.Save(loginObj, transaction, entityData, ref w);
            // On insert the server assigns cod_anagra. Copying it into the extender row links the
            // two records before the extender is saved.
            if (entityData.State == EntityState.Inserted)
            {
                MergeWarning(warningToIgnore, w);
                // update cod_clifor with server value
                edata.ExtenderEntityData.EntityDataSet.Tables[0].Rows[0]["cod_clifor"] = entityData.EntityDataSet.Tables[0].Rows[0]["cod_anagra"];
            }
            // A fresh list, so main-save warnings are not merged twice.
            w = new COMWarningMessageLogList();
            // Must follow the main save and the code copy above, so the extender row carries the
            // final party code.
            _extensorBiz.SaveNoRequery(loginObj, transaction, edata.ExtenderEntityData, ref w);        
            MergeWarning(warningToIgnore, w);
        }

        /// <summary>
        /// Never called
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="entityData"></param>
        /// <param name="warningToIgnore"></param>
        public virtual void SaveNoRequery(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            // Only Save is supported on this wrapper; any call here throws.
            throw new NotSupportedException();
        }
        #endregion
    }

    /// <summary>
    /// Personal data biz extender for agent.
    /// The extender agent code is aligned with the personal data code.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class AgentDataBizExtensor<T> : CpDataBizExtensor<T> where T : CPExtKey, new()
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="extBizName"></param>
        public AgentDataBizExtensor(string extBizName)
            : base(extBizName)
        {
        }
        /// <summary>
        /// Saves personal data and then the agent extension without requery
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="entityData"></param>
        /// <param name="warningToIgnore"></param>
        public override void Save(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            // Same sequence as the base Save, except that the server code is copied into
            // cod_agente rather than cod_clifor.
            COMWarningMessageLogList w = new COMWarningMessageLogList();
            Initialize(loginObj.Connection);
            ExtEntityData edata = (ExtEntityData)entityData;
            _commonPersDataBiz.Save(loginObj, transaction, entityData, ref w);
            if (entityData.State == EntityState.Inserted)
            {
                MergeWarning(warningToIgnore, w);
                // update cod_agente with server value
                edata.ExtenderEntityData.EntityDataSet.Tables[0].Rows[0]["cod_agente"] = entityData.EntityDataSet.Tables[0].Rows[0]["cod_anagra"];
            }
            w = new COMWarningMessageLogList();
            _extensorBiz.SaveNoRequery(loginObj, transaction, edata.ExtenderEntityData, ref w);
            MergeWarning(warningToIgnore, w);
        }
    }

}
