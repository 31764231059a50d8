/*
 * Prepares a source order before the standard order filler runs. It attaches the source id as a
 * TustenaOrderKey, sets SyncTU to false, and replaces the source ids in the head with business
 * codes from GT09_AGENTI, GT02_CLIENTIFORNITORI and GT13_DESTINATARI. It then takes the initial
 * document state from the order type's state flow. All lookups run on the loader's connection and
 * current transaction, and the base fill runs last so it sees the rewritten fields.
 */
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Logins;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.ETustenaLoader.Biz;
using BelriVel.ELoaders.ExtendedBiz;
using System;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ENetFramework.ApplicationWrapper;
using BelriVel.ELoaders.ETustenaLoader.Entities;

namespace BelriVel.ELoaders.ETustenaLoader.EntityToDataSet
{
    public class ETLOrderToDataSet : OrderXmlToDataSet
    {
        public ETLOrderToDataSet(LoginObjects loginObj)
            : base(loginObj)
        {
        }

        protected override void FillDataSetFromDocument(Entity entity, ExtendedBiz.EntityBizData entityData, BusinessInfo bizDescriptor, EntityDescriptor2 entityDescriptor)
        {
            ETLOrder gOrd = (ETLOrder)entity;

            entityData.DataExtension = new TustenaOrderKey(gOrd.TustenaId);
            ((BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK.SdkGenericOrderSpecializer)(entityData.Specializer)).SyncTU = false;

            // The source agent id in cod_agente is mapped to GT09_CODICEGE.
            object res = EDataReader.ExecuteScalar("SELECT GT09_CODICEGE FROM GT09_AGENTI WHERE GT09_ID=@P0",
                new object[] { gOrd.HeadElement.GetFieldStringValue("cod_agente") },
                base.LoginObj.Connection, base.CurrentTransaction);

            // The lookup result is written without a check, so an unmapped agent id writes the
            // null result into cod_agente.
            gOrd.HeadElement.SetFieldValue("cod_agente", res);


            res = EDataReader.ExecuteScalar("SELECT GT02_CODICEGE FROM GT02_CLIENTIFORNITORI WHERE GT02_ID=@P0",
                new object[] { gOrd.HeadElement.GetFieldStringValue("cod_clifor_c") },
                base.LoginObj.Connection, base.CurrentTransaction);

            // The customer code is split on pipes into type and code, e.g. "C|1234" sets
            // ind_clifor_c to "C" and cod_clifor_c to "1234". A null result or a value with no
            // pipe is rethrown as InvalidOperationException naming the source id.
            try
            {

                string[] bitId = res.ToString().Split('|');
                gOrd.HeadElement.SetFieldValue("ind_clifor_c", bitId[0]);
                gOrd.HeadElement.SetFieldValue("cod_clifor_c", bitId[1]);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Codice cliente non valido: " + gOrd.HeadElement.GetFieldStringValue("cod_clifor_c"), ex);
            }


            res = EDataReader.ExecuteScalar("SELECT GT13_CODICEGE FROM GT13_DESTINATARI WHERE GT13_ID=@P0",
                new object[] { gOrd.HeadElement.GetFieldStringValue("cdn_sede_div") },
                base.LoginObj.Connection, base.CurrentTransaction);

            // With no destination mapping, both destination fields are cleared. Otherwise parts 1
            // and 2 of the pipe-separated value are used and part 0 is ignored, e.g. "X|A|7" sets
            // ind_sede_div to "A" and cdn_sede_div to "7"; fewer than three parts throws.
            if (res == null)
            {
                gOrd.HeadElement.SetFieldValue("ind_sede_div", null);
                gOrd.HeadElement.SetFieldValue("cdn_sede_div", null);
            }
            else
            {
                string[] bitId = res.ToString().Split('|');
                gOrd.HeadElement.SetFieldValue("ind_sede_div", bitId[1]);
                gOrd.HeadElement.SetFieldValue("cdn_sede_div", bitId[2]);
            }

            // Inizializzazione Stato Documento del Documento

            res = EDataReader.ExecuteScalar(@"SELECT TOP 1 CA_STATO_DOC.cod_stato_doc
                                                          FROM CO_PASSAGGI_STATO INNER JOIN CA_STATO_DOC ON (CO_PASSAGGI_STATO.cod_stato_doc = CA_STATO_DOC.cod_stato_doc)
                                                          WHERE CO_PASSAGGI_STATO.cod_flusso_stato = (SELECT cod_flusso_stato FROM OR_TIPODOC WHERE cod_tipoord = @P0)
                                                          ORDER BY CO_PASSAGGI_STATO.num_priorita, CA_STATO_DOC.cod_stato_doc ",
            new object[] { gOrd.HeadElement.GetFieldStringValue("cod_tipoord") },
            base.LoginObj.Connection, base.CurrentTransaction);

            // The state query takes the transition with the lowest num_priorita in the order
            // type's flow, with ties broken by state code. If no row comes back, cod_stato_doc
            // keeps its incoming value.
            if (res != null)
            {
                gOrd.HeadElement.SetFieldValue("cod_stato_doc", res.ToString());
            }

            // The base order fill runs only after every head field has been translated.
            base.FillDataSetFromDocument(entity, entityData, bizDescriptor, entityDescriptor);
        }
    }
}
