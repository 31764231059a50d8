using System;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.ETustenaLoader.Biz.Base;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.Loaders;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Connections;
using BelriVel.ENetFramework.ExceptionE;
using BelriVel.ENetFramework.Logins;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.ELoaders.ETustenaLoader.Biz
{
    /// <summary>
    /// Key of tustena for agent
    /// </summary>
    public class TustenaAgentKey : IDataExtension
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        public TustenaAgentKey(int id)
        {
            this.Id = id;
        }
        /// <summary>
        /// internal Id
        /// </summary>
        public int Id { get; set; }
    }
    // Extension personal data key for agent
    public class ETLAgentKey : CPExtKey
    {
        /// <summary>
        /// The agent extender key is the party id alone. Customer and supplier keys instead prefix
        /// a type letter.
        /// </summary>
        public override object[] GetExtKey(object partyId)
        {
            return new object[] { partyId };
        }
    }
    /// <summary>
    /// Extension of personal data for agent
    /// </summary>
    public class ETLAgentBiz : AgentDataBizExtensor<ETLAgentKey>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ETLAgentBiz()
            : base("ESABGAgenti.clsCrAgenti")
        {
        }
        /// <summary>
        /// Saves the agent and resets the sync flag on the tustena agent table
        /// </summary>
        /// <param name="loginObj"></param>
        /// <param name="transaction"></param>
        /// <param name="entityData"></param>
        /// <param name="warningToIgnore"></param>
        public override void Save(LoginObjects loginObj, GenericTransaction transaction, EntityBizData entityData, ref COMWarningMessageLogList warningToIgnore)
        {
            // Because mirror of main biz, this is at extended(extendedBiz) level.
            EntityBizData edata = (EntityBizData)((ExtEntityData)entityData).ExtenderEntityData;
            // State and key are read before base.Save, so the error below reports the operation as
            // it was requested, whatever the save leaves in the data.
            EntityState state = edata.State;
            TustenaAgentKey key = (TustenaAgentKey)entityData.DataExtension;
            // Must run before cod_agente is read: on insert the base save copies the
            // server-assigned cod_anagra into the extender row's cod_agente.
            base.Save(loginObj, transaction, entityData, ref warningToIgnore);
            // Because entity based on commonpersonaldata if state is a inserted the customer is automatically inserted/updated, so both update is done
            // without need to differentiate the save type.
            string customerKey = edata.EntityDataSet.Tables[0].Rows[0]["cod_agente"].ToString();
            try
            {
                // Runs on the same connection and transaction as the save. Unlike the customer and
                // supplier update, it sets only SYNCGE and not SYNCTU.
                EDataReader.ExecuteNonQuery(@"UPDATE GT09_AGENTI SET GT09_SYNCGE = '0', GT09_CODICEGE = @P0 WHERE GT09_ID = @P1"
                                            , new object[] { customerKey, key.Id }, loginObj.Connection, transaction);
            }
            catch (Exception ex)
            {
                // Any failure of the flag reset is wrapped with table, company, both ids and the
                // pre-save state. The original exception is kept as the inner one.
                throw new ResetETUException("GT09_AGENTI", loginObj.InfoSystem.CompanyName, key.Id, customerKey, state, ex);
            }
        }
    }
}
