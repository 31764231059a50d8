/*
 * Fills the data set for an agent by splitting the composite entity into its personal-data part
 * and its agent part, each handled by its own filler from the ETLFactory registry. Before filling,
 * it attaches the source id as a TustenaAgentKey, sets SyncTU to false on both specializers, and
 * swaps the residence and fiscal country fields from ISO codes to CA_NAZIONI codes. The
 * personal-data part uses the outer data, business info and descriptor; the agent part uses the
 * extender counterparts of each.
 */
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ENetFramework.Logins;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.Loaders;
using System.Collections;
using BelriVel.ELoaders.ETustenaLoader.Biz;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ELoaders.ETustenaLoader.Entities;

namespace BelriVel.ELoaders.ETustenaLoader.EntityToDataSet
{
    public class ETLAgentToDataSet : CPDataXmlToDataSet
    {
        AgentEntityToDataSet _agentEntityToDataSet;
        CPDataXmlToDataSet _cPDataXmlToDataSet;

        public ETLAgentToDataSet(LoginObjects loginObj)
            : base(loginObj)
        {
            // Both inner fillers are created once per instance with the same login; the casts
            // require the factory to return those filler types for ANAGRAFICA and AGENTE.
            _cPDataXmlToDataSet = (CPDataXmlToDataSet)(Singleton<EloadersTypeRepository>.Instance
                            .GetRegTypeInstance<ETLFactory>().CreateDocumentToDataSet("ANAGRAFICA", loginObj));

            _agentEntityToDataSet = (AgentEntityToDataSet)(Singleton<EloadersTypeRepository>.Instance
                .GetRegTypeInstance<ETLFactory>().CreateDocumentToDataSet("AGENTE", loginObj));

        }

        protected override System.Collections.Hashtable BuildManagedTablesList()
        {
            // Returns an empty table list, since the tables are filled through the two inner
            // fillers.
            return new System.Collections.Hashtable() { };
        }

        protected override void FillDataSetFromDocument(Entity entity, ExtendedBiz.EntityBizData docData, BusinessInfo businessInfo, EntityDescriptor2 entityDescriptor)
        {
            ETLAgent e = (ETLAgent)entity;
            docData.DataExtension = new TustenaAgentKey(e.TustenaId);
            ((BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK.SdkCommonPersonalDataSpecializer)docData.Specializer).SyncTU = false;
            ((BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK.SdkAgentSpecializer)((ETustenaLoader.Biz.ExtEntityData)docData).ExtenderEntityData.Specializer).SyncTU = false;

            // Country fields are rewritten in place before filling, e.g. the ISO code in
            // cod_naz_res is replaced by the cod_naz whose sig_iso matches it.
            e.CpDataEntity.HeadElement.SetFieldValue("cod_naz_res", GetCountryId(e.CpDataEntity.HeadElement.GetFieldStringValue("cod_naz_res")));
            e.CpDataEntity.HeadElement.SetFieldValue("cod_naz_fis", GetCountryId(e.CpDataEntity.HeadElement.GetFieldStringValue("cod_naz_fis")));

            _cPDataXmlToDataSet.FillDataSet(e.CpDataEntity, docData, businessInfo, entityDescriptor);
            // The casts require docData to be ExtEntityData, businessInfo to be ExtBizInfo and the
            // descriptor to be the ExtEntityDescriptor that ExtEntityDescriptorFactory builds for
            // the agent tag.
            _agentEntityToDataSet.FillDataSet(e.AgentEntity, ((ETustenaLoader.Biz.ExtEntityData)docData).ExtenderEntityData, ((ETustenaLoader.Biz.ExtBizInfo)businessInfo).ExtenderBizInfo, ((ETustenaLoader.Entities.ExtEntityDescriptor)entityDescriptor).ExtDescriptor);
        }

        /// <summary>
        /// Looks up the country code for an ISO code on the loader's connection and current
        /// transaction and returns the raw scalar result.
        /// </summary>
        private object GetCountryId(string isoId)
        {
            string query = @"SELECT cod_naz FROM CA_NAZIONI WHERE sig_iso = @P0";

            return EDataReader.ExecuteScalar(query, new string[] { isoId }, base.LoginObj.Connection, base.CurrentTransaction);
        }
    }
}
