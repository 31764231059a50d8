using System;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.ETustenaLoader.Biz.Base;
using BelriVel.ELoaders.ETustenaLoader.Entities;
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
    /// Key of tustena for customer supplier
    /// </summary>
    public class TustenaCustomerKey : IDataExtension
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        public TustenaCustomerKey(int id)
        {
            this.Id = id;
        }
        /// <summary>
        /// internal Id
        /// </summary>
        public int Id { get; set; }
    }
    // Extension personal data for customer
    public class ETLCustomerKey : CPExtKey
    {
        public override object[] GetExtKey(object partyId)
        {
            // Customers and suppliers share the same extender biz. The leading "C" here, against
            // "F" for suppliers, keeps their records apart.
            return new object[] { "C", partyId };
        }
    }

    /// <summary>
    /// Extension of personal data for customer
    /// </summary>
    public class ETLCustomerBiz : CpDataBizExtensor<ETLCustomerKey>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ETLCustomerBiz()
            : base("ESABGAnag.clsCrCliFor")
        {
        }
        /// <summary>
        /// Saves the customer and resets the sync flags on the tustena customer supplier table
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
            // it was requested.
            EntityState state = edata.State;
            TustenaCustomerKey key = (TustenaCustomerKey)entityData.DataExtension;
            // Must run before customerKey is built: on insert it writes the new cod_anagra into
            // cod_clifor.
            base.Save(loginObj, transaction, entityData, ref warningToIgnore);
            // Because entity based on commonpersonaldata if state is a inserted the customer is automatically inserted/updated, so both update is done
            // without need to differentiate the save type.
            string customerKey = edata.EntityDataSet.Tables[0].Rows[0]["ind_clifor"] + "|" + edata.EntityDataSet.Tables[0].Rows[0]["cod_clifor"];
            try
            {
            // customerKey joins the two fields with '|'; values C and 123 give "C|123". This
            // update also sets SYNCTU to '1', which the agent update does not.
            EDataReader.ExecuteNonQuery(@"UPDATE GT02_CLIENTIFORNITORI SET GT02_SYNCGE = '0', GT02_SYNCTU = '1', GT02_CODICEGE = @P0 WHERE GT02_ID = @P1"
                                        , new object[] { customerKey,key.Id }, loginObj.Connection, transaction);
            }
            catch (Exception ex)
            {
                // Any failure of the flag reset is wrapped with table, company, both ids and the
                // pre-save state, keeping the original exception.
                throw new ResetETUException("GT02_CLIENTIFORNITORI",loginObj.InfoSystem.CompanyName, key.Id, customerKey, state, ex);
            }
        }
    }


}
