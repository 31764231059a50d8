/*
 * Fills the data set for a customer by splitting the composite entity into its personal-data part
 * and its party part, each passed to its own filler from the ETLFactory registry. First it
 * attaches the source id as a TustenaCustomerKey, sets SyncTU to false on both specializers, and
 * turns the residence and fiscal ISO country codes into CA_NAZIONI codes. Personal data is filled
 * first; the party's obsolete date is then settled before the party part is filled with the
 * extender data, business info and descriptor.
 */
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Logins;
using BelriVel.ELoaders.Loaders;
using System.Collections;
using BelriVel.ELoaders.ETustenaLoader.Biz;
using BelriVel.ELoaders.ExtendedBiz;
using System;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ELoaders.ETustenaLoader.Entities;

namespace BelriVel.ELoaders.ETustenaLoader.EntityToDataSet
{
    public class ETLCustomerToDataSet : CPDataXmlToDataSet
    {
        PartyXmlToDataSet _partyEntityToDataSet;
        CPDataXmlToDataSet _cPDataXmlToDataSet;

        public ETLCustomerToDataSet(LoginObjects loginObj)
            : base(loginObj)
        {
            // Both inner fillers are created once per instance with the same login; the casts
            // require the factory to return those types for ANAGRAFICA and CLIFOR.
            _cPDataXmlToDataSet = (CPDataXmlToDataSet)(Singleton<EloadersTypeRepository>.Instance
                            .GetRegTypeInstance<ETLFactory>().CreateDocumentToDataSet("ANAGRAFICA", loginObj));
            _partyEntityToDataSet = (PartyXmlToDataSet)(Singleton<EloadersTypeRepository>.Instance
                            .GetRegTypeInstance<ETLFactory>().CreateDocumentToDataSet("CLIFOR", loginObj));
        }

        protected override System.Collections.Hashtable BuildManagedTablesList()
        {
            // Returns an empty table list, since the tables are filled through the two inner
            // fillers.
            return new System.Collections.Hashtable() { };
        }

        protected override void FillDataSetFromDocument(Entity entity, ExtendedBiz.EntityBizData docData, BusinessInfo businessInfo, EntityDescriptor2 entityDescriptor)
        {
            ETLCustomer e = (ETLCustomer)entity;
            docData.DataExtension = new TustenaCustomerKey(e.TustenaId);
            ((BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK.SdkCommonPersonalDataSpecializer)docData.Specializer).SyncTU = false;
            ((BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK.SdkPartySpecializer)((ETustenaLoader.Biz.ExtEntityData)docData).ExtenderEntityData.Specializer).SyncTU = false;

            // The country codes are swapped in place before the personal-data filler reads them,
            // e.g. an ISO code in cod_naz_fis becomes the cod_naz whose sig_iso matches it.
            e.CpDataEntity.HeadElement.SetFieldValue("cod_naz_res", GetCountryId(e.CpDataEntity.HeadElement.GetFieldStringValue("cod_naz_res")));
            e.CpDataEntity.HeadElement.SetFieldValue("cod_naz_fis", GetCountryId(e.CpDataEntity.HeadElement.GetFieldStringValue("cod_naz_fis")));

            _cPDataXmlToDataSet.FillDataSet(e.CpDataEntity, docData, businessInfo, entityDescriptor);

            // When cod_anagra is "0" the obsolete date is cleared. Otherwise an incoming
            // dat_obsoleto of "1" marks the party as obsolete, and any other value clears the
            // date.
            if (e.CpDataEntity.HeadElement.GetFieldStringValue("cod_anagra") != "0")
            {
                if (e.PartyEntity.HeadElement.GetFieldStringValue("dat_obsoleto") == "1")
                {
                    string[] pars = new string[2] { e.PartyEntity.HeadElement.GetFieldStringValue("ind_clifor"), e.PartyEntity.HeadElement.GetFieldStringValue("cod_clifor") };
                    // The stored date is read by ind_clifor and cod_clifor, so a party already
                    // marked obsolete keeps its original date when it is loaded again instead of
                    // moving to today.
                    object res = EDataReader.ExecuteScalar("SELECT dat_obsoleto FROM CO_CLIFOR WHERE ind_clifor=@P0 AND cod_clifor=@P1", pars, base.LoginObj.Connection, base.CurrentTransaction);
                    // A missing row (null) and a NULL column (DBNull) are both treated as having
                    // no date, so today's date is set.
                    if (res == null || res == DBNull.Value)
                    {
                        e.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", DateTime.Today);
                    }
                    else
                    {
                        e.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", res);
                    }
                }
                else
                {
                    e.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", null);
                }
            }
            else
            {
                e.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", null);
            }

            // The casts require the extender data, business info and ExtEntityDescriptor that
            // ExtEntityDescriptorFactory builds for the customer tag.
            _partyEntityToDataSet.FillDataSet(e.PartyEntity, ((ETustenaLoader.Biz.ExtEntityData)docData).ExtenderEntityData, ((ETustenaLoader.Biz.ExtBizInfo)businessInfo).ExtenderBizInfo, ((ETustenaLoader.Entities.ExtEntityDescriptor)entityDescriptor).ExtDescriptor);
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
