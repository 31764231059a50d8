using System;
using System.Collections.Generic;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ENetFramework.ExceptionE;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.ETustenaLoader.Entities;
using BelriVel.ELoaders.Elements;
using System.Data;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ELoaders.ETustenaLoader.Biz.Base;

namespace BelriVel.ELoaders.ETustenaLoader.Biz
{
    /// <summary>
    /// Tustena key for contact entity
    /// </summary>
    public class TustenaContactKey : IDataExtension
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        public TustenaContactKey(Dictionary<int,Guid> id)
        {
            this.Id = id;
        }
        /// <summary>
        /// Internal id
        /// </summary>
        public Dictionary<int,Guid> Id { get; set; }
    }
    /// <summary>
    /// Extension of contact biz for tustena instance
    /// </summary>
    public class ETLContactBiz : AnagBiz
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ETLContactBiz()
        {
        }
        /// <summary>
        /// Always force not update og GT04_AGBIZ_ID value
        /// </summary>
        /// <param name="serializedDocData"></param>
        /// <returns></returns>
        protected override EntityBizData IEntityLoaderDeserializeEntityData(SerializedNewDocumentData serializedDocData)
        {
            EntityBizData edata = base.IEntityLoaderDeserializeEntityData(serializedDocData);
            edata.UsingSaveType = SaveType.OnlyUpdate;
            return edata;
        }
        /// <summary>
        /// Always force not update of GT04_AGBIZ_ID value
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="key"></param>
        /// <param name="warningToIgnore"></param>
        /// <returns></returns>
        protected override EntityBizData IEntityLoaderRead(LoginObjects loginObj, GenericTransaction transaction, object[] key, ref COMWarningMessageLogList warningToIgnore)
        {
            EntityBizData edata = base.IEntityLoaderRead(loginObj, transaction, key, ref warningToIgnore);
            edata.UsingSaveType = SaveType.OnlyUpdate;
            return edata;
        }
        /// <summary>
        /// Personzalized as to be reset synctu on tustena timestamp log table
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="entityData"></param>
        /// <param name="warningToIgnore"></param>
        protected override void IEntityLoaderSave(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            EntityState state = entityData.State;
            TustenaContactKey key = (TustenaContactKey)entityData.DataExtension;
            base.IEntityLoaderSave(loginObj, transaction, entityData, ref warningToIgnore);
            // Because line entities must always be inserted is only reset codice ge 
            try
            {
            foreach (KeyValuePair<int,Guid> id in key.Id)
            {
                EDataReader.ExecuteNonQuery(@"UPDATE GT11_CONTATTI SET GT11_SYNCGE = '0', GT11_CODICEGE = @P0, GT11_IDGE = @P1 WHERE GT11_DITTA = @P2 AND GT11_CODICETU = @P3"
                                            , new object[] { id.Value,id.Value, loginObj.InfoSystem.CompanyName, id.Key }, loginObj.Connection, transaction);
            }
            }
            catch (Exception ex)
            {
                throw new ResetETUException("GT11_CONTATTI", loginObj.InfoSystem.CompanyName, key.Id, entityData.EntityDataSet.Tables[2].Rows[0]["guid_contatto"], state, ex);
            }
        }
    }
}
