/*
 * Fills a dataset from an ETLSupplier by splitting it into two parts, each filled by its own
 * filler from ETLFactory. The personal-data part (CpDataEntity) goes into the main entity data
 * after its two country fields are rewritten from ISO codes to the cod_naz values in CA_NAZIONI.
 * The party part (PartyEntity) goes into the extender data after its dat_obsoleto is settled
 * against CO_CLIFOR. Both lookups use the loader's connection and current transaction, and the
 * override never calls the base fill.
 */
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.ETustenaLoader.Biz;
using BelriVel.ELoaders.ETustenaLoader.Entities;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Logins;
using System;
using System.Collections;

namespace BelriVel.ELoaders.ETustenaLoader.EntityToDataSet
{
    public class ETLSupplierToDataSet : CPDataXmlToDataSet
    {

        /// <summary>
        /// Filler for the party part, created in the constructor from the "CLIFOR" key.
        /// </summary>
        private PartyXmlToDataSet _partyEntityToDataSet;
        /// <summary>
        /// Filler for the personal-data part, created in the constructor from the "ANAGRAFICA" key.
        /// </summary>
        private CPDataXmlToDataSet _cPDataXmlToDataSet;

      
        public ETLSupplierToDataSet(LoginObjects loginObj)
            : base(loginObj)
        {
            _cPDataXmlToDataSet = (CPDataXmlToDataSet)Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<ETLFactory>().CreateDocumentToDataSet("ANAGRAFICA", loginObj, null);
            _partyEntityToDataSet = (PartyXmlToDataSet)Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<ETLFactory>().CreateDocumentToDataSet("CLIFOR", loginObj, null);
        }

        /// <summary>
        /// Returns an empty table, so this class declares no managed tables of its own.
        /// </summary>
        protected override Hashtable BuildManagedTablesList()
        {
            return new Hashtable();
        }

        protected override void FillDataSetFromDocument(Entity entity, EntityBizData docData, BusinessInfo businessInfo, EntityDescriptor2 entityDescriptor)
        {
            ETLSupplier ent = (ETLSupplier)entity;

            // The casts require docData to be ExtEntityData whose specializers are the SDK
            // personal-data and party types; SyncTU is cleared on both before either fill runs.
            docData.DataExtension = new TustenaSupplierKey(ent.TustenaId);
            ((SdkCommonPersonalDataSpecializer)docData.Specializer).SyncTU = false;
            ((SdkPartySpecializer)((ExtEntityData)docData).ExtenderEntityData.Specializer).SyncTU = false;

            //Sistemo codice nazionde
            ent.CpDataEntity.HeadElement.SetFieldValue("cod_naz_res", GetCountryId(ent.CpDataEntity.HeadElement.GetFieldStringValue("cod_naz_res")));
            // Both country fields are converted before the personal-data fill, so that fill gets
            // cod_naz values rather than ISO codes.
            ent.CpDataEntity.HeadElement.SetFieldValue("cod_naz_fis", GetCountryId(ent.CpDataEntity.HeadElement.GetFieldStringValue("cod_naz_fis")));
            _cPDataXmlToDataSet.FillDataSet(ent.CpDataEntity,docData, businessInfo, entityDescriptor);


            #region Gestione data obsolescenza clifor
            // A cod_anagra of "0" clears dat_obsoleto.
            if (ent.CpDataEntity.HeadElement.GetFieldStringValue("cod_anagra") != "0")
            {
                // A "1" flag means obsolete: a date already stored for this ind_clifor and
                // cod_clifor is kept, otherwise today's date is used. For example, a record first
                // flagged today gets today, and one flagged again later keeps its original date.
                if (ent.PartyEntity.HeadElement.GetFieldStringValue("dat_obsoleto") == "1")
                {
                    String[] pars = { ent.PartyEntity.HeadElement.GetFieldStringValue("ind_clifor"), ent.PartyEntity.HeadElement.GetFieldStringValue("cod_clifor") };

                    object res = EDataReader.ExecuteScalar("SELECT dat_obsoleto FROM CO_CLIFOR WHERE ind_clifor=@P0 AND cod_clifor=@P1", pars, LoginObj.Connection, CurrentTransaction);

                    //se non è gia stato segnato come obsoleto lo segno ora
                    if (res == null || res == DBNull.Value)
                        ent.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", DateTime.Today);
                    else
                        ent.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", res);
                }
                else
                {
                    // Any other flag value clears the date.
                    ent.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", null);
                }            
            }
            else
            {
                ent.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", null);
            }

            #endregion

            // The party fill runs last so it picks up the settled dat_obsoleto, and it uses the
            // extender parts of the entity data, business info and descriptor.
            _partyEntityToDataSet.FillDataSet(ent.PartyEntity, ((ExtEntityData)docData).ExtenderEntityData, ((ExtBizInfo)businessInfo).ExtenderBizInfo, ((ExtEntityDescriptor)entityDescriptor).ExtDescriptor);
        }


        //sistemo codice nazione
        private object GetCountryId(string isoId)
        {
            String[] pars = { isoId };
            // The ISO code is bound to @P0, and whatever the query returns, null included, is
            // written back into the field by the caller.
            return EDataReader.ExecuteScalar("SELECT cod_naz FROM CA_NAZIONI WHERE sig_iso = @P0", pars, LoginObj.Connection, CurrentTransaction);

        }    

    }
}
