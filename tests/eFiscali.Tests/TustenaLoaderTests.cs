using System;
using System.Data;
using System.IO;
using System.Linq;
using BelriVel.ELoaders;
using BelriVel.ELoaders.DataSetFillers;
using BelriVel.ELoaders.ELoadSystem.Configs;
using BelriVel.ELoaders.Elements;
using BelriVel.ELoaders.ETustenaLoader;
using BelriVel.ELoaders.ETustenaLoader.Biz;
using BelriVel.ELoaders.ETustenaLoader.Entities;
using BelriVel.ELoaders.ExtendedBiz;
using BelriVel.ELoaders.Loaders;
using BelriVel.ELoaders.Loaders.Interfaces;
using BelriVel.ENetFramework.BusinessInterop;
using BelriVel.ENetFramework.Connections;
using BelriVel.ENetFramework.Logins;
using Xunit;

namespace eFiscali.Tests
{
    /// <summary>
    /// The Tustena loader (part 023) on the E/net stand-in: each Tustena entity converted into the data set of
    /// its E/net business, and whole loading passes as the loader's window and service run them.
    /// </summary>
    public class TustenaLoaderTests
    {
        static TustenaLoaderTests()
        {
            // as the loader's App and service register their types
            Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLSysSettings));
            Singleton<EloadersTypeRepository>.Instance.RegisterType(typeof(ETLFactory));
            Singleton<ELSettingsFileManager>.Instance.RegisterConfigType(typeof(ETLSettings));
        }

        static ETLFactory Factory
        {
            get { return Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<ETLFactory>(); }
        }

        static LoginObjects Login()
        {
            return new LoginObjects(new CompanyConnection("AZ1", TustenaSampleDatabase.Create()));
        }

        // Reads the Tustena tables and converts the first entity of that tag, as AlrilixILoader does before saving.
        static EntityBizData Convert(LoginObjects lo, string tag, out Entity entity)
        {
            ETLEntitiesReader reader = new ETLEntitiesReader();
            reader.Open(new ETLLoaderArgs(lo));
            entity = reader.Cast<Entity>().First(e => e.Name == tag);
            Factory.CreateDocumentExtensionFactory().GetEntityExtension(tag).CompleteEntityValues(lo, null, reader, entity);
            IEntityLoader biz = Factory.CreateELoaderBizFactory().CreateEntityBiz(tag, lo.Connection, null);
            BusinessInfo info = biz.GetBizDescriptor(lo, null);
            EntityBizData data = biz.DeserializeEntityData(biz.SerializedNew(lo, null));
            EntityToDataSet filler = Factory.CreateDocumentToDataSet(tag, lo, null);
            filler.FillDataSet(entity, data, info, Factory.CreateEntityDEscriptorFactory().GetDescriptor(tag));
            return data;
        }

        [Fact]
        public void Customer_IsConvertedToPersonalDataAndParty()
        {
            Entity entity;
            EntityBizData data = Convert(Login(), ETLCustomer.Tag, out entity);
            DataRow anag = data.EntityDataSet.Tables["CA_ANAGRAFICHE"].Rows[0];
            DataRow clifor = ((ExtEntityData)data).ExtenderEntityData.EntityDataSet.Tables["CO_CLIFOR"].Rows[0];
            Assert.Equal("Rossi Srl", anag["des_ragsoc"]);
            Assert.Equal("1", anag["cod_naz_res"].ToString());
            Assert.Equal("C", clifor["ind_clifor"]);
            Assert.Equal("05428", clifor["cod_banca1"]);
            Assert.Equal(10, ((TustenaCustomerKey)data.DataExtension).Id);
            Assert.False(data.Specializer.SyncTU);
        }

        [Fact]
        public void Supplier_IsConvertedToPersonalDataAndParty()
        {
            Entity entity;
            EntityBizData data = Convert(Login(), ETLSupplier.Tag, out entity);
            Assert.Equal("Verdi Forniture", data.EntityDataSet.Tables["CA_ANAGRAFICHE"].Rows[0]["des_ragsoc"]);
            Assert.Equal("F", ((ExtEntityData)data).ExtenderEntityData.EntityDataSet.Tables["CO_CLIFOR"].Rows[0]["ind_clifor"]);
            Assert.Equal(20, ((TustenaSupplierKey)data.DataExtension).Id);
        }

        [Fact]
        public void DismissedSupplier_WithNoDateInENet_IsMarkedObsoleteToday()
        {
            LoginObjects lo = Login();
            DataRow supplier = lo.Connection.Database.Tables["GT02_CLIENTIFORNITORI"].Select("GT02_ID = 20")[0];
            supplier["GT02_CODICEGE"] = "F|000003";
            supplier["GT02_FLGDISMESSO"] = "1";
            lo.Connection.Database.Tables["CO_CLIFOR"].Rows.Add("F", "000003", DBNull.Value);
            Entity entity;
            EntityBizData data = Convert(lo, ETLSupplier.Tag, out entity);
            Assert.Equal(DateTime.Today, ((ExtEntityData)data).ExtenderEntityData.EntityDataSet.Tables["CO_CLIFOR"].Rows[0]["dat_obsoleto"]);
        }

        [Fact]
        public void DismissedCustomer_KeepsTheDateItWasMadeObsoleteInENet()
        {
            LoginObjects lo = Login();
            DataRow customer = lo.Connection.Database.Tables["GT02_CLIENTIFORNITORI"].Select("GT02_ID = 10")[0];
            customer["GT02_CODICEGE"] = "C|000001";
            customer["GT02_FLGDISMESSO"] = "1";
            lo.Connection.Database.Tables["CO_CLIFOR"].Rows[0]["dat_obsoleto"] = new DateTime(2020, 3, 31);
            Entity entity;
            EntityBizData data = Convert(lo, ETLCustomer.Tag, out entity);
            Assert.Equal(new DateTime(2020, 3, 31), ((ExtEntityData)data).ExtenderEntityData.EntityDataSet.Tables["CO_CLIFOR"].Rows[0]["dat_obsoleto"]);
        }

        [Fact]
        public void Agent_IsConvertedToPersonalDataAndAgent()
        {
            Entity entity;
            EntityBizData data = Convert(Login(), ETLAgent.Tag, out entity);
            Assert.Equal("Neri", data.EntityDataSet.Tables["CA_ANAGRAFICHE"].Rows[0]["des_cogn"]);
            Assert.Equal("000000", ((ExtEntityData)data).ExtenderEntityData.EntityDataSet.Tables["CA_AGENTI"].Rows[0]["cod_agente"]);
            Assert.Equal(5, ((TustenaAgentKey)data.DataExtension).Id);
        }

        [Fact]
        public void Contact_IsConvertedToAContactOfItsCustomer()
        {
            LoginObjects lo = Login();
            lo.Connection.Database.Tables["GT02_CLIENTIFORNITORI"].Select("GT02_ID = 11")[0]["GT02_CODICEGE"] = "C|000001";
            Entity entity;
            EntityBizData data = Convert(lo, ETLContact.Tag, out entity);
            DataRow contact = data.EntityDataSet.Tables["CA_CONTATTI"].Rows[0];
            Assert.Equal("000001", data.EntityDataSet.Tables["CA_ANAGRAFICHE"].Rows[0]["cod_anagra"]);
            Assert.Equal("Bruni", contact["des_cogn"]);
            Assert.Equal("Anna Maria", contact["des_nome"]);
            Assert.Equal(100, ((TustenaContactKey)data.DataExtension).Id.Keys.Single());
        }

        [Fact]
        public void Order_IsConvertedToHeadAndLines()
        {
            LoginObjects lo = Login();
            lo.Connection.Database.Tables["GT02_CLIENTIFORNITORI"].Select("GT02_ID = 10")[0]["GT02_CODICEGE"] = "C|000002";
            Entity entity;
            EntityBizData data = Convert(lo, ETLOrder.Tag, out entity);
            DataRow head = data.EntityDataSet.Tables["OR_ORDINIT"].Rows[0];
            Assert.Equal("OCL", head["cod_tipoord"]);
            Assert.Equal("000002", head["cod_clifor_c"]);
            Assert.Equal("INS", head["cod_stato_doc"]);
            Assert.Equal(2, data.EntityDataSet.Tables["OR_ORDINIR"].Rows.Count);
            Assert.Equal("A", data.EntityDataSet.Tables["OR_ORDINIR"].Rows[0]["ind_tiporiga"]);
        }

        [Fact]
        public void Order_WhoseCustomerIsNotInENet_IsRefused()
        {
            Entity entity;
            Assert.Throws<InvalidOperationException>(() => Convert(Login(), ETLOrder.Tag, out entity));
        }

        [Fact]
        public void BlankValue_IntoAGuidColumn_IsStoredAsNull()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("CO_CLIFOR").Columns.Add("guid_rif", typeof(Guid));
            Party party = new Party();
            party.HeadElement.SetFieldValue("guid_rif", " ");
            new PartyXmlToDataSet(null).FillDataSet(party, new EntityBizData { EntityDataSet = ds }, null, null);
            Assert.Equal(DBNull.Value, ds.Tables["CO_CLIFOR"].Rows[0]["guid_rif"]);
        }

        [Fact]
        public void LoadingPass_AsTheWindowRunsIt_SavesEveryEntityIntoENet()
        {
            LoginObjects lo = Login();
            AlrilixILoadingParams prms = new AlrilixILoadingParams(new ETLLoadingInputPars(false, LoginToEType.Invoices, new ETLLoaderArgs(lo)), new SimpleLoadingOutputParams("ETustena"), null);
            ILoadingLog log = Factory.CreateLoader(lo, prms, null).Load();

            Assert.True(log.Results.All(r => r.IsLoadedWithSuccess), log.GetSummary());
            Assert.Equal(6, log.Results.Count);
            // the log shows the codes and numbers that were saved
            Assert.Equal("INSERITO Anagrafica/Cliente cod:000002 piva:09876543210", log.Results[0].ToString());
            Assert.StartsWith("INSERITO ORDINE_TU tipo:OCL num:1 del:", log.Results[5].ToString());
            DataSet db = lo.Connection.Database;
            Assert.Equal("C|000002", db.Tables["GT02_CLIENTIFORNITORI"].Select("GT02_ID = 10")[0]["GT02_CODICEGE"]);
            Assert.Empty(db.Tables["GT02_CLIENTIFORNITORI"].Select("GT02_SYNCGE = 1"));
            Assert.Equal("Rossi Srl", db.Tables["CA_ANAGRAFICHE"].Select("cod_anagra = '000002'")[0]["des_ragsoc"]);
            Assert.Single(db.Tables["CA_CONTATTI"].Select("cod_anagra = '000001'"));
            DataRow order = db.Tables["OR_ORDINIT"].Rows[0];
            Assert.Equal("000004", order["cod_agente"]);
            Assert.Equal(order["prg_ordine"].ToString(), db.Tables["GT20_DOCTESTATA_ORDIMP"].Rows[0]["GT20_CODICEGE"]);
            Assert.Equal(2, db.Tables["OR_ORDINIR"].Rows.Count);
            Assert.Equal(10, lo.Connection.Journal.Count);
        }

        [Fact]
        public void PlannedLoading_AsTheServiceRunsIt_LoadsEachCompanyAndSavesTheDatabase()
        {
            string home = Path.Combine(Path.GetTempPath(), "etl-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            TustenaSampleDatabase.Create().WriteXml(Path.Combine(home, "enet.xml"), XmlWriteMode.WriteSchema);
            File.WriteAllText(Path.Combine(home, "ELoaders.ETustenaLoader.login.xml"),
                "<LoginStoredParams><Company>AZ1</Company><Database>enet.xml</Database></LoginStoredParams>");
            string old = Environment.GetEnvironmentVariable("ELOADERS_HOME");
            Environment.SetEnvironmentVariable("ELOADERS_HOME", home);
            try
            {
                LoaderStarter.ExecuteLoader(LaunchParams.CreatePlannendLaunchParams());
            }
            finally
            {
                Environment.SetEnvironmentVariable("ELOADERS_HOME", old);
            }
            DataSet db = new DataSet();
            db.ReadXml(Path.Combine(home, "enet.xml"), XmlReadMode.ReadSchema);
            Assert.Equal(4, db.Tables["CA_ANAGRAFICHE"].Rows.Count);
            Assert.Empty(db.Tables["GT20_DOCTESTATA_ORDIMP"].Select("GT20_SYNCGE = 1"));
        }
    }

    /// <summary>An E/net installation with one company (AZ1) and what Tustena left to synchronise.</summary>
    public static class TustenaSampleDatabase
    {
        static DataTable Table(DataSet ds, string name, params string[] columns)
        {
            DataTable t = ds.Tables.Add(name);
            foreach (string c in columns)
            {
                string[] p = c.Split(':');
                t.Columns.Add(p[0], p.Length == 1 ? typeof(string) : p[1] == "int" ? typeof(int) : p[1] == "dec" ? typeof(decimal) : typeof(DateTime));
            }
            return t;
        }

        public static DataSet Create()
        {
            DataSet ds = new DataSet("ENetDatabase");
            Table(ds, "TS_AZIENDE", "cod_azienda").Rows.Add("AZ1");
            Table(ds, "GT01_TRASCODIFICHE", "GT01_DITTA", "GT01_TIPO:int").Rows.Add("AZ1", 1);
            DataTable naz = Table(ds, "CA_NAZIONI", "cod_naz", "sig_iso");
            naz.Rows.Add("1", "IT");
            naz.Rows.Add("2", "DE");
            Table(ds, "CA_ANAGRAFICHE", "cod_anagra", "des_ragsoc", "cod_piva", "cod_cfisc", "dat_obsoleto:date").Rows.Add("000001", "Bianchi Spa", "01234567890", "", DBNull.Value);
            Table(ds, "CA_SEDI_DIV", "cod_anagra", "cdn_sede_div");
            Table(ds, "CA_CONTATTI", "cod_anagra", "guid_contatto");
            Table(ds, "CO_CLIFOR", "ind_clifor", "cod_clifor", "dat_obsoleto:date").Rows.Add("C", "000001", DBNull.Value);
            Table(ds, "CA_AGENTI", "cod_agente");
            Table(ds, "OR_ORDINIT", "prg_ordine:int", "num_doc:int", "sig_serie_doc", "cod_tipoord", "ind_stato_evas");
            Table(ds, "OR_ORDINIR", "prg_ordine:int", "num_riga:int");
            Table(ds, "OR_TIPODOC", "cod_tipoord", "cod_gruppo_tipodoc", "flg_default", "cod_flusso_stato").Rows.Add("OCL", "PRI", "1", "F1");
            Table(ds, "CA_STATO_DOC", "cod_stato_doc").Rows.Add("INS");
            ds.Tables["CA_STATO_DOC"].Rows.Add("EVA");
            DataTable pass = Table(ds, "CO_PASSAGGI_STATO", "cod_flusso_stato", "cod_stato_doc", "num_priorita:int");
            pass.Rows.Add("F1", "EVA", 2);
            pass.Rows.Add("F1", "INS", 1);

            string[] party = { "SYNCGE:int", "SYNCTU", "DITTA", "CODICEGE", "CODFISCALE", "PARTIVA", "FLGPRSFIS", "COGNOME", "NOME", "SESSO", "DATANASCITA:date",
                               "COMNASCITA", "PROVNASCITA", "TEL1NUM", "TEL2NUM", "CELLNUM", "FAXNUM", "INDIRIZZO_WEB", "INDIRIZZO_ANAGRAFICA", "CITTA", "CAP",
                               "PROVINCIA", "INDFISC", "CITTAFISC", "CAPFISC", "PROVFISC", "NAZIONE_ISO", "NAZIONEISOFISC", "RAGIONE_SOCIALE", "INDIRIZZO_MAIL" };
            DataTable gt02 = Table(ds, "GT02_CLIENTIFORNITORI", new[] { "GT02_ID:int", "GT02_IND_TIPO_CLIENTE_FORNITORE" }.Concat(party.Select(c => "GT02_" + c))
                .Concat(new[] { "GT02_CODPAG_CG62", "GT02_IBAN", "GT02_AGENTE_MG17", "GT02_FLGDISMESSO", "GT02_MACROAREA", "GT02_AREA", "GT02_SC1PERCOR:dec", "GT02_SC2PERCOR:dec",
                                "GT02_LISTMAG", "GT02_PORTO", "GT02_TIPOSPED", "GT02_ASPETTO", "GT02_VETT1", "GT02_ALIVA_CG28" }).ToArray());
            AddParty(gt02, "GT02_", 10, "C", "09876543210", "", "Rossi Srl", "IT60X0542811101000000123456");
            AddParty(gt02, "GT02_", 11, "C", "01234567890", "", "Bianchi Spa", null);
            AddParty(gt02, "GT02_", 20, "F", "11122233344", "", "Verdi Forniture", null);
            AddParty(gt02, "GT02_", 30, "C", "55566677788", "", "Gialli Snc", null)["GT02_SYNCGE"] = 0;

            DataTable gt09 = Table(ds, "GT09_AGENTI", new[] { "GT09_ID:int" }.Concat(party.Select(c => "GT09_" + c)).Concat(new[] { "GT09_CAPOAREA" }).ToArray());
            AddParty(gt09, "GT09_", 5, null, "", "NRELCU80A01H501X", "", null);

            Table(ds, "GT11_CONTATTI", "GT11_CODICETU:int", "GT11_SYNCGE:int", "GT11_DITTA", "GT11_CODICEGE", "GT11_IDGE", "GT11_ID_GT02", "GT11_INDIRIZZO", "GT11_CITTA",
                  "GT11_CAP", "GT11_PROV", "GT11_COGNOMENOME", "GT11_TIPO", "GT11_TELDIR1", "GT11_TELDIR2", "GT11_CELL1", "GT11_FAX", "GT11_EMAIL1", "GT11_NOTE")
                .Rows.Add(100, 1, "AZ1", null, null, "11", "Via Roma 1", "Milano", "20100", "MI", "Anna Maria Bruni", "COMM", "02123456", null, null, null, "anna@bianchi.it", null);
            Table(ds, "GT13_DESTINATARI", "GT13_ID:int", "GT13_CODICEGE");
            Table(ds, "GT20_DOCTESTATA_ORDIMP", "GT20_ID:int", "GT20_SYNCGE:int", "GT20_SYNCTU", "GT20_DITTA", "GT20_CODICEGE", "GT20_DOCUMENTO", "GT20_TIPODOCTU", "GT20_NUMDOC",
                  "GT20_SEZDOC", "GT20_DATADOC:date", "GT20_CODDEP", "GT20_ID_GT02", "GT20_CODPAG", "GT20_CAUSMAG_MG51", "GT20_VALUTA_CG08", "GT20_CAMBIO:dec", "GT20_DATACAMBIO:date",
                  "GT20_NUMNSDOC", "GT20_DATANSDOC:date", "GT20_ID_GT13", "GT20_ID_GT09", "GT20_EXT001", "GT20_EXT002", "GT20_SPESE_TRASPORTO:dec", "GT20_STATO_ORD")
                .Rows.Add(50, 1, "0", "AZ1", null, "", "0", null, "A", new DateTime(2026, 12, 1), "DEP1", "10", "RD30", "VEN", "EUR", 1m, null, "T-77", null, null, "5", "0", "0", 12.5m, null);
            DataTable gt21 = Table(ds, "GT21_DOCCORPO_ORDIMP", "GT21_ID_GT20:int", "GT21_DITTA", "GT21_INDTIPORIGA", "GT21_CODART_MG66", "GT21_DESCART", "GT21_UM1", "GT21_QTA1:dec",
                                   "GT21_PREZZO1:dec", "GT21_MAGPER1:dec", "GT21_MAGPER2:dec", "GT21_SCPER1:dec", "GT21_SCPER2:dec", "GT21_SCPER3:dec", "GT21_SCPER4:dec", "GT21_SCPER5:dec",
                                   "GT21_SCPER6:dec", "GT21_ALIVA_CG28", "GT21_IND_TIPO_OMAGGIO");
            gt21.Rows.Add(50, "AZ1", "0", "ART1", "Articolo uno", "PZ", 2m, 10.5m, 0m, 0m, 10m, 0m, 0m, 0m, 0m, 0m, "22", null);
            gt21.Rows.Add(50, "AZ1", "2", null, "Consegna al mattino", null, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, null, null);
            return ds;
        }

        static DataRow AddParty(DataTable t, string p, int id, string kind, string vat, string taxCode, string name, string iban)
        {
            DataRow r = t.NewRow();
            r[p + "ID"] = id;
            if (kind != null)
                r[p + "IND_TIPO_CLIENTE_FORNITORE"] = kind;
            r[p + "SYNCGE"] = 1;
            r[p + "DITTA"] = "AZ1";
            r[p + "PARTIVA"] = vat;
            r[p + "CODFISCALE"] = taxCode;
            r[p + "RAGIONE_SOCIALE"] = name;
            r[p + "COGNOME"] = kind == null ? "Neri" : "";
            r[p + "NOME"] = kind == null ? "Luca" : "";
            r[p + "NAZIONE_ISO"] = "IT";
            r[p + "NAZIONEISOFISC"] = "IT";
            if (kind != null)
            {
                r[p + "IBAN"] = (object)iban ?? DBNull.Value;
                r[p + "FLGDISMESSO"] = "0";
            }
            t.Rows.Add(r);
            return r;
        }
    }
}
