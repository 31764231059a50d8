/*
 * Reads the records flagged for synchronization from the staging tables of one company (parties,
 * contacts, agents, order headers and order rows), turns each row into a loader entity made by an
 * element factory, and collects them in one EntitiesSet. Open builds that set and fills it in a
 * fixed order: customers, suppliers, contacts, agents, orders. Count, SourceInfo, Current and
 * enumeration all read the set, so Open must run before any of them. A party without a stored key
 * is matched against CA_ANAGRAFICHE by VAT number, then by tax code, and "000000" marks "no match"
 * all the way through. The reader is its own enumerator, so every enumeration shares one cursor.
 */
namespace BelriVel.ELoaders.ETustenaLoader {
    using BelriVel.Framework.AlrilixSystem;
    using BelriVel.Framework.GenericDataProvider;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml.XPath;
    using BelriVel.Framework;
    using System.Windows.Markup;
    using System.Windows;
    using System.Xaml;
    using System;
    using System.Collections;
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;
    using BelriVel.ENetFramework.ApplicationWrapper;
    using BelriVel.ENetFramework.Connections;
    using BelriVel.ENetFramework.ALRILIXSystem;
    using BelriVel.ELoaders.Elements;
    using System.Linq.Expressions;
    using BelriVel.ENetFramework.ApplicationWrapper.CorrelationSDK;
    using BelriVel.ELoaders.Loaders.Interfaces;
    using BelriVel.ELoaders.Loaders;
    using BelriVel.ELoaders.ETustenaLoader.Entities;
    using BelriVel.ELoaders.RScripts;
    using BelriVel.ELoaders.ELoadSystem.Configs;

    
    /// <summary>
    /// Implements both IEnumerable and IEnumerator on one instance: GetEnumerator returns this same
    /// object after a Reset, so two loops over the reader at the same time move the same cursor.
    /// </summary>
    public class ETLEntitiesReader : IEntitiesReader, IEnumerable, IEnumerator {
        
        /// <summary>
        /// The set built by Open, holding the settings and the entity list. It stays null until
        /// Open runs, and a later Open replaces it.
        /// </summary>
        private EntitiesSet _alrilixIDocuments;
        
        /// <summary>
        /// Position in the entity list. Reset sets it to -1 so that the first MoveNext lands on
        /// index 0.
        /// </summary>
        private int _currentDocIndex;
        
        /// <summary>
        /// Obtained once in the constructor. It creates entities and child tables from their string
        /// names, for example "ANAGRAFICA_CLIENTE_TU" or "OR_ORDINIR".
        /// </summary>
        private EntityElementsFactory _etlElementFactory;
        
        public ETLEntitiesReader() {
            // The factory comes from the type registered for ETLFactory in the shared type
            // repository. Every entity this reader builds is therefore of the types that factory
            // produces.
            this._etlElementFactory = Singleton<EloadersTypeRepository>.Instance.GetRegTypeInstance<ETLFactory>().CreateElementFactory();
        }
        
        /// <summary>
        /// readerArg must be an ETLLoaderArgs, or the cast throws. Its connection and company info
        /// are handed to each Add method. The order of the Add calls sets the order of the entities
        /// and so the order of enumeration. Nothing is returned as a config extension.
        /// </summary>
        public ISourceConfigExtension Open(object readerArg) {
            ETLLoaderArgs argSettings = ((ETLLoaderArgs)(readerArg));
            // Builds a new set with fresh source settings, so every call to Open starts from an
            // empty list.
            this._alrilixIDocuments = this._etlElementFactory.CreateEntitiesSet(this.CreateDataSourceInfo());
            this.AddCustomers(this._alrilixIDocuments, argSettings.LObjects.Connection, argSettings.LObjects.InfoSystem);
            this.AddSuppliers(this._alrilixIDocuments, argSettings.LObjects.Connection, argSettings.LObjects.InfoSystem);
            this.AddContacts(this._alrilixIDocuments, argSettings.LObjects.Connection, argSettings.LObjects.InfoSystem);
            this.AddAgents(this._alrilixIDocuments, argSettings.LObjects.Connection, argSettings.LObjects.InfoSystem);
            this.AddOrders(this._alrilixIDocuments, argSettings.LObjects.Connection, argSettings.LObjects.InfoSystem);
            return null;
        }
        
        /// <summary>
        /// Selects the rows flagged SYNCGE = 1 for the company whose type is not 'F'. By SQL
        /// comparison rules, a row with a NULL type does not match `&lt;&gt; 'F'` either. Each
        /// selected row becomes one ETLCustomer marked InsertOnly, with registry fields on
        /// CpDataEntity and customer/supplier fields on PartyEntity.
        /// </summary>
        private void AddCustomers(EntitiesSet alrilixIDocuments, CompanyConnection Connection, ENetInfoSystem InfoSystem) {
            string cmdText = "SELECT * FROM GT02_CLIENTIFORNITORI WHERE GT02_SYNCGE = 1 AND GT02_IND_TIPO_CLIENTE_FORNI" +
                "TORE <> \'F\' AND GT02_DITTA = @P0";
            DataTable tableCustomer = EDataReader.ReadDataTable(cmdText, new object[] {
                        InfoSystem.CompanyName}, Connection);
            foreach (DataRow drCustomer in tableCustomer.Rows) {
                // The factory result is cast to ETLCustomer, so the name must map to that type.
                ETLCustomer etlCustomer = ((ETLCustomer)(this._etlElementFactory.CreateEntity("ANAGRAFICA_CLIENTE_TU")));
                // A direct unboxing cast, so GT02_ID must hold an int value and not NULL.
                etlCustomer.TustenaId = ((int)(drCustomer["GT02_ID"]));
                etlCustomer.OperationType = DocOperationType.InsertOnly;

                // se il tipo cliente/fornitore non è chiaro lo setto a cliente
                if (string.IsNullOrEmpty(drCustomer["GT02_IND_TIPO_CLIENTE_FORNITORE"].ToString().Trim()))
                {
                    // The value is written back into the DataRow so that the later reads, in the
                    // duplicate check and in ind_clifor, see "C". For example, "  " trims to empty
                    // and becomes "C".
                    drCustomer["GT02_IND_TIPO_CLIENTE_FORNITORE"] = "C";
                }

                // A stored key has the form "type|code". For example, "C|000123" gives ind_clifor
                // "C", with cod_clifor and cod_anagra both "000123".
                if (!drCustomer.IsNull("GT02_CODICEGE")) {
                    string[] key = drCustomer["GT02_CODICEGE"].ToString().Split('|');
                    etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_anagra", key[1]);
                    etlCustomer.PartyEntity.HeadElement.SetFieldValue("ind_clifor", key[0]);
                    etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_clifor", key[1]);
                }
                else {
                    // ricerca per partita iva e per codice fiscale prima di inserire anagra
                    string sKey = FindKeyByTaxCodeOrVatNumber(drCustomer["GT02_CODFISCALE"].ToString(), drCustomer["GT02_PARTIVA"].ToString(), TaxCodeVatNumberPriority.VatNumber, Connection);

                    // se la chiave non è vuota allora verificalo che non sia gia un id di un cliente
                    if (sKey != "000000")
                    {
                        // Checks whether any staging party of the company already carries this
                        // registry code under the row's type. With type "C" and sKey "000045", the
                        // query looks for "C|000045", and a hit turns the key back into "000000".
                        string strQURY = @"SELECT 1 FROM GT02_CLIENTIFORNITORI WHERE GT02_DITTA = @P0
                              AND GT02_CODICEGE = @P1";
                        DataTable dtFound = EDataReader.ReadDataTable(strQURY, new object[]
                        { 
					        InfoSystem.CompanyName,
                            drCustomer["GT02_IND_TIPO_CLIENTE_FORNITORE"].ToString() + "|" + sKey
                        }, Connection);

                        if (dtFound.Rows.Count > 0)
                        {
                            sKey = "000000";
                        }
                    }

                    // When no usable match exists, the sentinel "000000" itself is written as both
                    // codes.
                    etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_anagra", sKey);
                    etlCustomer.PartyEntity.HeadElement.SetFieldValue("ind_clifor", drCustomer["GT02_IND_TIPO_CLIENTE_FORNITORE"]);
                    etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_clifor", sKey);
                }
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("flg_pers_fis", drCustomer["GT02_FLGPRSFIS"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_piva", drCustomer["GT02_PARTIVA"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_cogn", drCustomer["GT02_COGNOME"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_nome", drCustomer["GT02_NOME"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_cfisc", drCustomer["GT02_CODFISCALE"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("ind_sesso", drCustomer["GT02_SESSO"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("dat_nasc", drCustomer["GT02_DATANASCITA"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_localita_nasc", drCustomer["GT02_COMNASCITA"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("sig_prov_nasc", drCustomer["GT02_PROVNASCITA"]);
                // GetTelNumValue cuts each number to at most 18 characters. NULL values pass
                // through unchanged.
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("sig_tel_res", GetTelNumValue(drCustomer["GT02_TEL1NUM"]));
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("sig_tel2_res", GetTelNumValue(drCustomer["GT02_TEL2NUM"]));
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("sig_tel1_res", GetTelNumValue(drCustomer["GT02_CELLNUM"]));
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("sig_fax_res", GetTelNumValue(drCustomer["GT02_FAXNUM"]));
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_url", drCustomer["GT02_INDIRIZZO_WEB"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_indir_res", drCustomer["GT02_INDIRIZZO_ANAGRAFICA"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_localita_res", drCustomer["GT02_CITTA"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_cap_res", drCustomer["GT02_CAP"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("sig_prov_res", drCustomer["GT02_PROVINCIA"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_indir_fis", drCustomer["GT02_INDFISC"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_localita_fis", drCustomer["GT02_CITTAFISC"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_cap_fis", drCustomer["GT02_CAPFISC"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("sig_prov_fis", drCustomer["GT02_PROVFISC"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_naz_res", drCustomer["GT02_NAZIONE_ISO"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("cod_naz_fis", drCustomer["GT02_NAZIONEISOFISC"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_ragsoc", drCustomer["GT02_RAGIONE_SOCIALE"]);
                etlCustomer.CpDataEntity.HeadElement.SetFieldValue("des_email1", drCustomer["GT02_INDIRIZZO_MAIL"]);

                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_pag", drCustomer["GT02_CODPAG_CG62"]);

                // IBAN
                if (!drCustomer.IsNull("GT02_IBAN"))
                {
                    // Spaces are removed before splitting. For example, "IT99 A012 3401 2340 0000
                    // 0001 234" becomes "IT99A0123401234000000001234": "IT99" goes to sig_iban1
                    // and the remaining 23 characters go to sig_bban1.
                    string Iban = drCustomer["GT02_IBAN"].ToString().Trim().Replace(" ", string.Empty);

                    if (Iban.Length > 4)
                    {
                        string bban = Iban.Substring(4);
                        etlCustomer.PartyEntity.HeadElement.SetFieldValue("sig_iban1", Iban.Substring(0, 4));
                        etlCustomer.PartyEntity.HeadElement.SetFieldValue("sig_bban1", bban);
                        // Only a BBAN longer than 11 characters is split further. In the example,
                        // "A0123401234000000001234" gives cod_banca1 "01234" (index 1, length 5),
                        // cod_agenzia1 "01234" (index 6, length 5) and sig_ccbanc1 "000000001234"
                        // (from index 11). A shorter BBAN keeps only the two fields above, and an
                        // IBAN of 4 characters or fewer sets nothing.
                        if (bban.Length > 11)
                        {
                            etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_banca1", bban.Substring(1, 5));
                            etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_agenzia1", bban.Substring(6, 5));
                            etlCustomer.PartyEntity.HeadElement.SetFieldValue("sig_ccbanc1", bban.Substring(11));
                        }
                    }
                }

                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_agente", drCustomer["GT02_AGENTE_MG17"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", drCustomer["GT02_FLGDISMESSO"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_zona", drCustomer["GT02_MACROAREA"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_szona", drCustomer["GT02_AREA"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("prc_sco1", drCustomer["GT02_SC1PERCOR"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("prc_sco2", drCustomer["GT02_SC2PERCOR"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_listino", drCustomer["GT02_LISTMAG"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_porto", drCustomer["GT02_PORTO"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_mezzo_trasp", drCustomer["GT02_TIPOSPED"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_asp_beni", drCustomer["GT02_ASPETTO"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_vettore", drCustomer["GT02_VETT1"]);
                etlCustomer.PartyEntity.HeadElement.SetFieldValue("cod_iva", drCustomer["GT02_ALIVA_CG28"]);

                // The entity joins the set only after all its fields are filled.
                alrilixIDocuments.Entities.Add(etlCustomer);
            }
        }

        /// <summary>
        /// NULL and DBNull are returned as they are. A value whose text is longer than 18
        /// characters is returned as its first 18 characters, as a string. Anything else is
        /// returned as the original object, not converted to a string. For example, a 20-digit
        /// number comes back with its last two digits dropped.
        /// </summary>
        private object GetTelNumValue(object rowField)
        {
            if (rowField != null && rowField != DBNull.Value)
            {
                if (rowField.ToString().Length > 18)
                {
                    return rowField.ToString().Substring(0, 18);
                }
                else
                {
                    return rowField;
                }
            }
            else
            {
                return rowField;
            }
        }
        
        /// <summary>
        /// Same mapping as AddCustomers, but for rows whose type is exactly 'F'. Each becomes an
        /// ETLSupplier marked InsertOnly, with the same registry, party, IBAN and phone handling.
        /// </summary>
        private void AddSuppliers(EntitiesSet alrilixIDocuments, CompanyConnection Connection, ENetInfoSystem InfoSystem) {
            string cmdText = "SELECT * FROM GT02_CLIENTIFORNITORI WHERE GT02_SYNCGE = 1 AND GT02_IND_TIPO_CLIENTE_FORNI" +
                "TORE = \'F\' AND GT02_DITTA = @P0";
            DataTable tableSupplier = EDataReader.ReadDataTable(cmdText, new object[] {
                        InfoSystem.CompanyName}, Connection);
            foreach (DataRow drSupplier in tableSupplier.Rows) {
                ETLSupplier etlSupplier = ((ETLSupplier)(this._etlElementFactory.CreateEntity("ANAGRAFICA_FORNITORE_TU")));
                etlSupplier.TustenaId = ((int)(drSupplier["GT02_ID"]));
                etlSupplier.OperationType = DocOperationType.InsertOnly;

                // se il tipo cliente/fornitore non è chiaro lo setto a fornitore
                if (string.IsNullOrEmpty(drSupplier["GT02_IND_TIPO_CLIENTE_FORNITORE"].ToString()))
                {
                    drSupplier["GT02_IND_TIPO_CLIENTE_FORNITORE"] = "F";
                }

                if (!drSupplier.IsNull("GT02_CODICEGE")) {
                    // The "type|code" key is split as in AddCustomers: part 0 is the type and part
                    // 1 is the code.
                    string[] key = drSupplier["GT02_CODICEGE"].ToString().Split('|');
                    etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_anagra", key[1]);
                    etlSupplier.PartyEntity.HeadElement.SetFieldValue("ind_clifor", key[0]);
                    etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_clifor", key[1]);
                }
                else {
                    // ricerca per partita iva e per codice fiscale prima di inserire anagra
                    string sKey = FindKeyByTaxCodeOrVatNumber(drSupplier["GT02_CODFISCALE"].ToString(), drSupplier["GT02_PARTIVA"].ToString(), TaxCodeVatNumberPriority.VatNumber, Connection);

                    // se la chiave non è vuota allora verificalo che non sia gia un id di un fornitore
                    if (sKey != "000000")
                    {
                        // The duplicate test concatenates the row's type with the found code, for
                        // example "F|000045", and compares it against every party of the company,
                        // customers included.
                        string strQURY = @"SELECT 1 FROM GT02_CLIENTIFORNITORI WHERE GT02_DITTA = @P0
                              AND GT02_CODICEGE = @P1";
                        DataTable dtFound = EDataReader.ReadDataTable(strQURY, new object[]
                        { 
					        InfoSystem.CompanyName,
                            drSupplier["GT02_IND_TIPO_CLIENTE_FORNITORE"].ToString() + "|" + sKey
                        }, Connection);

                        if (dtFound.Rows.Count > 0)
                        {
                            sKey = "000000";
                        }
                    }

                    // The sentinel "000000" is written when nothing was found or the found code is
                    // already in use.
                    etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_anagra", sKey);
                    etlSupplier.PartyEntity.HeadElement.SetFieldValue("ind_clifor", drSupplier["GT02_IND_TIPO_CLIENTE_FORNITORE"]);
                    etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_clifor", sKey);
                }
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("flg_pers_fis", drSupplier["GT02_FLGPRSFIS"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_piva", drSupplier["GT02_PARTIVA"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_cogn", drSupplier["GT02_COGNOME"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_nome", drSupplier["GT02_NOME"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_cfisc", drSupplier["GT02_CODFISCALE"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("ind_sesso", drSupplier["GT02_SESSO"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("dat_nasc", drSupplier["GT02_DATANASCITA"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_localita_nasc", drSupplier["GT02_COMNASCITA"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("sig_prov_nasc", drSupplier["GT02_PROVNASCITA"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("sig_tel_res", GetTelNumValue(drSupplier["GT02_TEL1NUM"]));
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("sig_tel2_res", GetTelNumValue(drSupplier["GT02_TEL2NUM"]));
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("sig_tel1_res", GetTelNumValue(drSupplier["GT02_CELLNUM"]));
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("sig_fax_res", GetTelNumValue(drSupplier["GT02_FAXNUM"]));
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_url", drSupplier["GT02_INDIRIZZO_WEB"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_indir_res", drSupplier["GT02_INDIRIZZO_ANAGRAFICA"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_localita_res", drSupplier["GT02_CITTA"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_cap_res", drSupplier["GT02_CAP"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("sig_prov_res", drSupplier["GT02_PROVINCIA"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_indir_fis", drSupplier["GT02_INDFISC"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_localita_fis", drSupplier["GT02_CITTAFISC"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_cap_fis", drSupplier["GT02_CAPFISC"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("sig_prov_fis", drSupplier["GT02_PROVFISC"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_naz_res", drSupplier["GT02_NAZIONE_ISO"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("cod_naz_fis", drSupplier["GT02_NAZIONEISOFISC"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_ragsoc", drSupplier["GT02_RAGIONE_SOCIALE"]);
                etlSupplier.CpDataEntity.HeadElement.SetFieldValue("des_email1", drSupplier["GT02_INDIRIZZO_MAIL"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_pag", drSupplier["GT02_CODPAG_CG62"]);


                // IBAN
                if (!drSupplier.IsNull("GT02_IBAN"))
                {
                    // The IBAN is cleaned and split into country/check part, BBAN, bank, branch
                    // and account exactly as for customers.
                    string Iban = drSupplier["GT02_IBAN"].ToString().Trim().Replace(" ", string.Empty);

                    if (Iban.Length > 4)
                    {
                        string bban = Iban.Substring(4);
                        etlSupplier.PartyEntity.HeadElement.SetFieldValue("sig_iban1", Iban.Substring(0, 4));
                        etlSupplier.PartyEntity.HeadElement.SetFieldValue("sig_bban1", bban);
                        if (bban.Length > 11)
                        {
                            etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_banca1", bban.Substring(1, 5));
                            etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_agenzia1", bban.Substring(6, 5));
                            etlSupplier.PartyEntity.HeadElement.SetFieldValue("sig_ccbanc1", bban.Substring(11));
                        }
                    }
                }

                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_agente", drSupplier["GT02_AGENTE_MG17"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("dat_obsoleto", drSupplier["GT02_FLGDISMESSO"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_zona", drSupplier["GT02_MACROAREA"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_szona", drSupplier["GT02_AREA"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("prc_sco1", drSupplier["GT02_SC1PERCOR"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("prc_sco2", drSupplier["GT02_SC2PERCOR"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_listino", drSupplier["GT02_LISTMAG"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_porto", drSupplier["GT02_PORTO"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_mezzo_trasp", drSupplier["GT02_TIPOSPED"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_asp_beni", drSupplier["GT02_ASPETTO"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_vettore", drSupplier["GT02_VETT1"]);
                etlSupplier.PartyEntity.HeadElement.SetFieldValue("cod_iva", drSupplier["GT02_ALIVA_CG28"]);

                alrilixIDocuments.Entities.Add(etlSupplier);
            }
        }
        
        /// <summary>
        /// Selects the contacts flagged SYNCGE = 1 for the company. Each row becomes an ETLContact
        /// whose header carries address fields and one CA_CONTATTI child with name, phones, e-mail
        /// and notes. TustenaId maps the staging contact code to the GUID that identifies the
        /// contact.
        /// </summary>
        private void AddContacts(EntitiesSet alrilixIDocuments, CompanyConnection Connection, ENetInfoSystem InfoSystem) {
            string cmdText = "SELECT * FROM GT11_CONTATTI WHERE GT11_SYNCGE = 1 AND GT11_DITTA = @P0";
            DataTable tableContacts = EDataReader.ReadDataTable(cmdText, new object[] {
                        InfoSystem.CompanyName}, Connection);
            foreach (DataRow drContact in tableContacts.Rows) {
                ETLContact etlContact = ((ETLContact)(this._etlElementFactory.CreateEntity("CONTATTO_TU")));
                if (!drContact.IsNull("GT11_CODICEGE")) {
                    System.Guid tmpCode;
                    // When the stored text is not a valid GUID, TryParse leaves tmpCode as
                    // Guid.Empty, and that empty GUID is what gets stored.
                    System.Guid.TryParse(drContact["GT11_CODICEGE"].ToString(), out tmpCode);
                    // Add throws if the same staging code is already in this entity's map. The map
                    // is created per entity, so here it holds a single entry.
                    etlContact.TustenaId.Add(((int)(drContact["GT11_CODICETU"])), tmpCode);
                }
                else {
                    // A contact with no stored key gets a new GUID, so each read of such a row
                    // produces a different identifier.
                    etlContact.TustenaId.Add(((int)(drContact["GT11_CODICETU"])), System.Guid.NewGuid());
                }
                etlContact.OperationType = DocOperationType.InsertOnly;
                // The link to the party is the staging party id GT11_ID_GT02, not a registry code.
                etlContact.HeadElement.SetFieldValue("cod_anagra", drContact["GT11_ID_GT02"]);
                etlContact.HeadElement.SetFieldValue("des_indir_fis", drContact["GT11_INDIRIZZO"]);
                etlContact.HeadElement.SetFieldValue("des_localita_fis", drContact["GT11_CITTA"]);
                etlContact.HeadElement.SetFieldValue("cod_cap_fis", drContact["GT11_CAP"]);
                etlContact.HeadElement.SetFieldValue("sig_prov_fis", drContact["GT11_PROV"]);

                CaContatti caContatti = ((CaContatti)(this._etlElementFactory.CreateEmptyTable("CA_CONTATTI")));
                System.Guid contactId;
                // Reads back the GUID just stored under the same staging code, so the child table
                // carries the same identifier as the header map.
                etlContact.TustenaId.TryGetValue(((int)(drContact["GT11_CODICETU"])), out contactId); 
                caContatti.SetFieldValue("guid_contatto", contactId);

                if (!drContact.IsNull("GT11_COGNOMENOME"))
                {
                    // Splits at the last space. Text after it goes to des_cogn and text before it
                    // to des_nome: "Aaa Bbb Ccc" gives dx 7, des_cogn "Ccc" and des_nome "Aaa
                    // Bbb". With no space, the whole value becomes des_cogn. With a trailing
                    // space, as in "Aaa ", des_cogn is empty and des_nome is "Aaa".
                    int dx = drContact["GT11_COGNOMENOME"].ToString().LastIndexOf(' '); // Indice dello spazio
                    if (dx == -1)
                    {
                        caContatti.SetFieldValue("des_cogn", drContact["GT11_COGNOMENOME"]);
                    }
                    else
                    {
                        caContatti.SetFieldValue("des_cogn", drContact["GT11_COGNOMENOME"].ToString().Substring(dx + 1));
                        caContatti.SetFieldValue("des_nome", drContact["GT11_COGNOMENOME"].ToString().Substring(0, dx));
                    }
                }


                caContatti.SetFieldValue("cod_reparto_crm", drContact["GT11_TIPO"]);
                // Contact phone and fax numbers are cut to 18 characters, the same as for parties.
                caContatti.SetFieldValue("sig_tel", GetTelNumValue(drContact["GT11_TELDIR1"]));
                caContatti.SetFieldValue("sig_tel1", GetTelNumValue(drContact["GT11_TELDIR2"]));
                caContatti.SetFieldValue("sig_tel2", GetTelNumValue(drContact["GT11_CELL1"]));
                caContatti.SetFieldValue("sig_fax1", GetTelNumValue(drContact["GT11_FAX"]));
                caContatti.SetFieldValue("des_email1", drContact["GT11_EMAIL1"]);
                caContatti.SetFieldValue("des_note", drContact["GT11_NOTE"]);

                // The child must be attached before the entity is added, so the entity carries its
                // contact details when the set is enumerated.
                etlContact.HeadElement.Children.Add(caContatti);
                alrilixIDocuments.Entities.Add(etlContact);
            }
        }
        
        /// <summary>
        /// Selects the agents flagged SYNCGE = 1 for the company. Each becomes an ETLAgent marked
        /// InsertOnly. Registry fields go to CpDataEntity and agent fields to AgentEntity.
        /// </summary>
        private void AddAgents(EntitiesSet alrilixIDocuments, CompanyConnection Connection, ENetInfoSystem InfoSystem) {
            string cmdText = "SELECT * FROM GT09_AGENTI WHERE GT09_SYNCGE = 1 AND GT09_DITTA = @P0";
            DataTable tableAgents = EDataReader.ReadDataTable(cmdText, new object[] {
                        InfoSystem.CompanyName}, Connection);
            foreach (DataRow drAgent in tableAgents.Rows) {
                ETLAgent etlAgent = ((ETLAgent)(this._etlElementFactory.CreateEntity("ANAGRAFICA_AGENTE_TU")));
                etlAgent.TustenaId = ((int)(drAgent["GT09_ID"]));
                etlAgent.OperationType = DocOperationType.InsertOnly;
                if (!drAgent.IsNull("GT09_CODICEGE")) {
                    // Agent keys have no "type|" prefix: the stored value is used whole, both as
                    // the registry code and as the agent code.
                    etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_anagra", drAgent["GT09_CODICEGE"]);
                    etlAgent.AgentEntity.HeadElement.SetFieldValue("cod_agente", drAgent["GT09_CODICEGE"]);
                }
                else {
                    // ricerca per partita iva e per codice fiscale prima di inserire anagra
                    string sKey = FindKeyByTaxCodeOrVatNumber(drAgent["GT09_CODFISCALE"].ToString(), drAgent["GT09_PARTIVA"].ToString(), TaxCodeVatNumberPriority.VatNumber, Connection);

                    // se la chiave non è vuota allora verificalo che non sia gia un id di un agente
                    if (sKey != "000000")
                    {
                        string strQURY = @"SELECT 1 FROM GT09_AGENTI WHERE GT09_DITTA = @P0
                              AND GT09_CODICEGE = @P1";
                        // The duplicate test compares the found registry code alone against the
                        // stored agent keys of the company. A match resets the key to "000000".
                        DataTable dtFound = EDataReader.ReadDataTable(strQURY, new object[]
                        { 
					        InfoSystem.CompanyName,
                            sKey
                        }, Connection);

                        if (dtFound.Rows.Count > 0)
                        {
                            sKey = "000000";
                        }
                    }

                    etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_anagra", sKey);
                    etlAgent.AgentEntity.HeadElement.SetFieldValue("cod_agente", sKey);
                }
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("flg_pers_fis", drAgent["GT09_FLGPRSFIS"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_piva", drAgent["GT09_PARTIVA"]);
                
                // ricava i nomi ed il cognome
                if (drAgent["GT09_COGNOME"].ToString().Length > 20)
                {
                    etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_cogn", drAgent["GT09_COGNOME"].ToString().Substring(0, 20));
                }
                else
                {
                    etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_cogn", drAgent["GT09_COGNOME"]);
                }

                if (drAgent["GT09_NOME"].ToString().Length > 20)
                {
                    etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_nome", drAgent["GT09_NOME"].ToString().Substring(0, 20));
                }
                else
                {
                    etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_nome", drAgent["GT09_NOME"]);
                }
                
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_cfisc", drAgent["GT09_CODFISCALE"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("ind_sesso", drAgent["GT09_SESSO"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("dat_nasc", drAgent["GT09_DATANASCITA"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_localita_nasc", drAgent["GT09_COMNASCITA"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("sig_prov_nasc", drAgent["GT09_PROVNASCITA"]);
                // Agent phone and fax values are passed through as read, without the 18-character
                // cut applied to parties and contacts.
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("sig_tel_res", drAgent["GT09_TEL1NUM"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("sig_tel2_res", drAgent["GT09_TEL2NUM"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("sig_tel1_res", drAgent["GT09_CELLNUM"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("sig_fax_res", drAgent["GT09_FAXNUM"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_url", drAgent["GT09_INDIRIZZO_WEB"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_indir_res", drAgent["GT09_INDIRIZZO_ANAGRAFICA"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_localita_res", drAgent["GT09_CITTA"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_cap_res", drAgent["GT09_CAP"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("sig_prov_res", drAgent["GT09_PROVINCIA"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_indir_fis", drAgent["GT09_INDFISC"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_localita_fis", drAgent["GT09_CITTAFISC"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_cap_fis", drAgent["GT09_CAPFISC"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("sig_prov_fis", drAgent["GT09_PROVFISC"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_naz_res", drAgent["GT09_NAZIONE_ISO"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("cod_naz_fis", drAgent["GT09_NAZIONEISOFISC"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_ragsoc", drAgent["GT09_RAGIONE_SOCIALE"]);
                etlAgent.CpDataEntity.HeadElement.SetFieldValue("des_email1", drAgent["GT09_INDIRIZZO_MAIL"]);
                // cod_capoarea is the only agent-specific field besides cod_agente.
                etlAgent.AgentEntity.HeadElement.SetFieldValue("cod_capoarea", drAgent["GT09_CAPOAREA"]);
                alrilixIDocuments.Entities.Add(etlAgent);
            }
        }
        
        /// <summary>
        /// Selects the order headers flagged SYNCGE = 1 for the company that have no stored key
        /// yet, so an order that already has a key is not read again. Each header becomes an
        /// ETLOrder with one OR_ORDINIR child per row from GT21.
        /// </summary>
        private void AddOrders(EntitiesSet alrilixIDocuments, CompanyConnection Connection, ENetInfoSystem InfoSystem) {
            string cmdText = "SELECT * FROM GT20_DOCTESTATA_ORDIMP WHERE GT20_SYNCGE = 1 AND GT20_DITTA = @P0 AND GT" +
                "20_CODICEGE IS NULL";
            DataTable tableOrders = EDataReader.ReadDataTable(cmdText, new object[] {
                        InfoSystem.CompanyName}, Connection);
            foreach (DataRow drOrder in tableOrders.Rows) {
                ETLOrder etlOrder = ((ETLOrder)(this._etlElementFactory.CreateEntity("ORDINE_TU")));
                // Unboxing cast, so GT20_ID must be a non-NULL int. The same value is used later
                // to fetch the order's rows.
                etlOrder.TustenaId = ((int)(drOrder["GT20_ID"]));

                // The operation type is the enum's zero value, unlike the InsertOnly set on the
                // other entities. Cycle and order type are fixed as sale and customers for every
                // order.
                etlOrder.OperationType = default(DocOperationType);
                etlOrder.DocCycleType = CycleType.Sale;
                etlOrder.DocumentOrderType = OrderType.Customers;
                
                // se è vuoto tipo ordine metto quello di default del corrispondente gruppo
                if (string.IsNullOrEmpty(drOrder["GT20_DOCUMENTO"].ToString()))
                {
                    object defValue;
                    // With no document type, the default order type of a group is used: group
                    // 'PRI' when GT20_TIPODOCTU reads "0", and group 'IMP' for any other value,
                    // including NULL.
                    if (drOrder["GT20_TIPODOCTU"].ToString() == "0")
                    {
                        defValue = EDataReader.ExecuteScalar("SELECT cod_tipoord FROM OR_TIPODOC WHERE cod_gruppo_tipodoc = 'PRI' and flg_default = '1'", null, Connection, null);
                    }
                    else
                    {
                        defValue = EDataReader.ExecuteScalar("SELECT cod_tipoord FROM OR_TIPODOC WHERE cod_gruppo_tipodoc = 'IMP' and flg_default = '1'", null, Connection, null);
                    }

                    // Whatever the scalar query returned is stored unchanged as cod_tipoord.
                    etlOrder.HeadElement.SetFieldValue("cod_tipoord", defValue);
                }
                else
                {
                    etlOrder.HeadElement.SetFieldValue("cod_tipoord", drOrder["GT20_DOCUMENTO"]);
                }
                
                etlOrder.HeadElement.SetFieldValue("des_num_doc", drOrder["GT20_NUMDOC"]);
                etlOrder.HeadElement.SetFieldValue("sig_serie_doc", drOrder["GT20_SEZDOC"]);
                etlOrder.HeadElement.SetFieldValue("dat_doc", drOrder["GT20_DATADOC"]);
                etlOrder.HeadElement.SetFieldValue("cod_dep_c", drOrder["GT20_CODDEP"]);
                // The customer reference is the staging party id, and the agent on the next lines
                // is the staging agent id, not registry codes.
                etlOrder.HeadElement.SetFieldValue("cod_clifor_c", drOrder["GT20_ID_GT02"]);
                etlOrder.HeadElement.SetFieldValue("cod_pag", drOrder["GT20_CODPAG"]);
                etlOrder.HeadElement.SetFieldValue("cod_caumag", drOrder["GT20_CAUSMAG_MG51"]);
                etlOrder.HeadElement.SetFieldValue("cod_valuta", drOrder["GT20_VALUTA_CG08"]);
                etlOrder.HeadElement.SetFieldValue("cmb_valuta", drOrder["GT20_CAMBIO"]);
                etlOrder.HeadElement.SetFieldValue("dat_valuta", drOrder["GT20_DATACAMBIO"]);
                etlOrder.HeadElement.SetFieldValue("des_num_esterno", drOrder["GT20_NUMNSDOC"]);
                etlOrder.HeadElement.SetFieldValue("dat_doc_esterno", drOrder["GT20_DATANSDOC"]);
                etlOrder.HeadElement.SetFieldValue("cdn_sede_div", drOrder["GT20_ID_GT13"]);
                etlOrder.HeadElement.SetFieldValue("cod_agente", drOrder["GT20_ID_GT09"]);
                etlOrder.HeadElement.SetFieldValue("flg_spese_inc", drOrder["GT20_EXT001"]);
                etlOrder.HeadElement.SetFieldValue("flg_bolli", drOrder["GT20_EXT002"]);
                etlOrder.HeadElement.SetFieldValue("val_spese_tra", drOrder["GT20_SPESE_TRASPORTO"]);
                // Header discounts are always set to zero. The order's discounts come only from
                // its rows.
                etlOrder.HeadElement.SetFieldValue("prc_sco1", 0);
                etlOrder.HeadElement.SetFieldValue("prc_sco2", 0);
                
                string query = "SELECT * FROM GT21_DOCCORPO_ORDIMP WHERE GT21_ID_GT20 = @P0 AND GT21_DITTA = @P1";
                
                // Rows are matched by the header's GT20_ID and the company.
                DataTable tableOrderRows = EDataReader.ReadDataTable(query, new object[] {
                            drOrder["GT20_ID"],
                            InfoSystem.CompanyName}, Connection);
                foreach (DataRow drOrderRow in tableOrderRows.Rows) {
                    OrOrdiniR orderRow = ((OrOrdiniR)(this._etlElementFactory.CreateEmptyTable("OR_ORDINIR")));
                    // Staging row types map as follows: "0" gives "A", and only this type also
                    // copies the article code; "1" gives "M"; "2" gives "C"; "3" gives "D". Any
                    // other value leaves ind_tiporiga unset.
                    switch(drOrderRow["GT21_INDTIPORIGA"].ToString())
                    {
                        case "0":
                            orderRow.SetFieldValue("ind_tiporiga", "A");
                            orderRow.SetFieldValue("cod_art", drOrderRow["GT21_CODART_MG66"]);
                            break;
                        case "1":
                            orderRow.SetFieldValue("ind_tiporiga", "M");
                            break;
                        case "2":
                            orderRow.SetFieldValue("ind_tiporiga", "C");
                            break;
                        case "3":
                            orderRow.SetFieldValue("ind_tiporiga", "D");
                            break;
                    }
                    orderRow.SetFieldValue("des_articolo_riga", drOrderRow["GT21_DESCART"]);
                    orderRow.SetFieldValue("cod_um_doc", drOrderRow["GT21_UM1"]);
                    orderRow.SetFieldValue("qta_merce", drOrderRow["GT21_QTA1"]);
                    orderRow.SetFieldValue("prz_merce", drOrderRow["GT21_PREZZO1"]);
                    // Only positive markups are kept, and they are packed into consecutive slots.
                    // With MAGPER1 = 0 and MAGPER2 = 5, prc_magg1 is 5 and prc_magg2 stays unset.
                    // Convert.ToDecimal needs each column to hold a numeric value.
                    int count = 1;
                    for (int i = 1; (i <= 2); i = (i + 1)) {
                        if ((System.Convert.ToDecimal(drOrderRow[("GT21_MAGPER" + i.ToString())]) > 0)) {
                            orderRow.SetFieldValue(("prc_magg" + count.ToString()), drOrderRow[("GT21_MAGPER" + i.ToString())]);
                            count = (count + 1);
                        }
                    }
                    
                    count = 1;
                    // Up to four positive discounts fill prc_sconto1 to prc_sconto4 in order,
                    // skipping zeros.
                    for (int i = 1; (i <= 6); i = (i + 1)) {
                        if ((System.Convert.ToDecimal(drOrderRow[("GT21_SCPER" + i.ToString())]) > 0)) {
                            if ((count <= 4)) {
                                orderRow.SetFieldValue(("prc_sconto" + count.ToString()), drOrderRow[("GT21_SCPER" + i.ToString())]);
                                count = (count + 1);
                            }
                            else {
                                // Each further positive discount d is compounded into slot 4 as s4
                                // + (100 - s4) * d / 100. With SCPER1 to SCPER5 = 10, 10, 10, 10,
                                // 50, slot 4 becomes 10 + 90 * 50 / 100 = 55. A sixth value of 20
                                // then gives 55 + 45 * 20 / 100 = 64.
                                decimal prc_sconto4 = ((decimal)(orderRow.GetFieldValue("prc_sconto4")));
                                prc_sconto4 = (prc_sconto4 + ((((decimal)(100)) - prc_sconto4) * System.Convert.ToDecimal(drOrderRow[("GT21_SCPER" + i.ToString())]) / 100));
                                orderRow.SetFieldValue("prc_sconto4", prc_sconto4);
                            }
                        }
                    }
                    
                    orderRow.SetFieldValue("cod_iva", drOrderRow["GT21_ALIVA_CG28"]);
                    orderRow.SetFieldValue("cod_tipoomag", drOrderRow["GT21_IND_TIPO_OMAGGIO"]);
                    // Each row is attached to the header in the order the query returned it.
                    etlOrder.HeadElement.Children.Add(orderRow);
                }
                
                alrilixIDocuments.Entities.Add(etlOrder);
            }
        }

        /// <summary>
        /// The priority picks which lookup runs first. The second lookup runs only if the first
        /// returned "000000" and the second input is not empty. With both inputs empty, or no match
        /// for either, the result is "000000". All callers in this class pass VatNumber priority.
        /// </summary>
        private string FindKeyByTaxCodeOrVatNumber(string taxCode, string vatNumber, TaxCodeVatNumberPriority priority, CompanyConnection connection)
        {
            string key = "000000";

            if (priority == TaxCodeVatNumberPriority.TaxCode)
            {
                if (!string.IsNullOrEmpty(taxCode))
                {
                    key = FindKeyByTaxCode(taxCode, connection);
                }

                if (key == "000000" && !string.IsNullOrEmpty(vatNumber))
                {
                    key = FindKeyByVatNumber(vatNumber, connection);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(vatNumber))
                {
                    key = FindKeyByVatNumber(vatNumber, connection);
                }

                if (key == "000000" && !string.IsNullOrEmpty(taxCode))
                {
                    key = FindKeyByTaxCode(taxCode, connection);
                }
            }

            return key;
        }

        /// <summary>
        /// Returns the lowest cod_anagra among registry records with this VAT number that are not
        /// obsolete, meaning dat_obsoleto is NULL or later than the database server's current time.
        /// Returns "000000" when none qualifies.
        /// </summary>
        public static string FindKeyByVatNumber(string vatNumber, CompanyConnection connection)
        {
            string val = "000000";

            string strQURY = @"SELECT TOP 1 cod_anagra FROM CA_ANAGRAFICHE  
                  WHERE cod_piva = @P0
                  AND (dat_obsoleto IS NULL OR dat_obsoleto > GETDATE())
                  ORDER BY cod_anagra";

            DataTable dtFound = EDataReader.ReadDataTable(strQURY, new object[]
            { vatNumber }, connection);

            if (dtFound.Rows.Count > 0)
            {
                val = dtFound.Rows[0]["cod_anagra"].ToString();
            }

            return val;
        }

        /// <summary>
        /// Same query as the VAT lookup, but matching cod_cfisc. Returns the lowest code among
        /// non-obsolete records, or "000000".
        /// </summary>
        public static string FindKeyByTaxCode(string taxCode, CompanyConnection connection)
        {
            string val = "000000";

            string strQURY = @"SELECT TOP 1 cod_anagra FROM CA_ANAGRAFICHE  
                  WHERE cod_cfisc = @P0
                  AND (dat_obsoleto IS NULL OR dat_obsoleto > GETDATE())
                  ORDER BY cod_anagra";

            DataTable dtFound = EDataReader.ReadDataTable(strQURY, new object[]
            { taxCode }, connection);

            if (dtFound.Rows.Count > 0)
            {
                val = dtFound.Rows[0]["cod_anagra"].ToString();
            }

            return val;
        }
        
        /// <summary>
        /// Each call produces a new instance GUID and the current local time, so each Open gets its
        /// own source identity. The version values are fixed at 1.
        /// </summary>
        private DataSourceSettings CreateDataSourceInfo() {
            DataSourceSettings DataSource = new DataSourceSettings();
            DataSource.IstanceInfo.Source = "Caricamento da GETU";
            DataSource.IstanceInfo.InstanceVersion = 1;
            DataSource.IstanceInfo.CreationDate = System.DateTime.Now;
            DataSource.IstanceInfo.InstanceGuid = System.Guid.NewGuid().ToString();
            DataSource.IstanceInfo.InstanceModelVersion = 1;
            return DataSource;
        }
        
        /// <summary>
        /// Releases nothing. The entity set stays readable after Close.
        /// </summary>
        public void Close() {
        }
        
        /// <summary>
        /// Reads the set built by Open. Before Open the field is null, so accessing this property
        /// throws.
        /// </summary>
        public int Count {
            get {
                return this._alrilixIDocuments.Entities.Count;
            }
        }
        
        /// <summary>
        /// Returns the settings created by CreateDataSourceInfo during the last Open.
        /// </summary>
        public DataSourceSettings SourceInfo {
            get {
                return this._alrilixIDocuments.Settings;
            }
        }
        /// <summary>
        /// Scripts come from the global settings singleton for the given context, not from the data
        /// read by this reader.
        /// </summary>
        public RScriptCommandsList GetScripts(BaseExecutionContext ctx)
        {
            return Singleton<ELSettingsFileManager>.Instance.BaseInfo.RGlobalScripts.GetScript(ctx);
        }

        /// <summary>
        /// Reports whether the global script list has an entry for this context, using the same
        /// source as GetScripts.
        /// </summary>
        public bool HasScripts(BaseExecutionContext ctx)
        {
            return Singleton<ELSettingsFileManager>.Instance.BaseInfo.RGlobalScripts.ContainsCtx(ctx);
        }
        /// <summary>
        /// Resets the shared cursor and returns this same instance, so starting a new foreach
        /// restarts any enumeration already in progress.
        /// </summary>
        public IEnumerator GetEnumerator() {
            this.Reset();
            return this;
        }
        
        /// <summary>
        /// Valid only after a MoveNext that returned true. At index -1, or past the end, the list
        /// index is out of range.
        /// </summary>
        public object Current {
            get {
                return this._alrilixIDocuments.Entities[this._currentDocIndex];
            }
        }
        
        /// <summary>
        /// Advances first and then compares with Count. After the last entity it returns false, and
        /// further calls keep increasing the index.
        /// </summary>
        public bool MoveNext() {
            this._currentDocIndex = (this._currentDocIndex + 1);
            return (this._currentDocIndex < this.Count);
        }
        
        /// <summary>
        /// -1 places the cursor before the first entity, so the next MoveNext selects index 0.
        /// </summary>
        public void Reset() {
            this._currentDocIndex = -1;
        }
    }
}
