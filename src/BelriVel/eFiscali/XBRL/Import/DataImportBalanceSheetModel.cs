/*
 * Imports balance sheet models from an external document source into the BalanceSheetModelBS
 * business object, one master record at a time, together with its levels, heading lines and linked
 * XBRL models. Execute must run first: it creates the business object, builds the taxonomy path
 * and opens the source, all kept in fields that the private methods then read. For each source
 * document the master is read by key, then either created, overwritten or skipped according to
 * DataImportParams.Overwrite. Only when it is created or overwritten are the child groups merged
 * in by their match field and the whole aggregate saved. Subclasses supply the record wrappers
 * through the abstract factory methods.
 */
using System;
using System.Collections.Generic;
using System.IO;

using BelriVel.Framework.Business;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;

using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.XBRL.DL;

namespace BelriVel.eFiscali.Xbrl.Import
{
    /// <summary>
    /// Classe di importazione dei dati Xbrl Modello di Bilancio
    /// </summary>
    public abstract class DataImportBalanceSheetModel : IDataImport
    {
		#region Membri

        /// <summary>
        /// connection and infoSystem come from the constructor; the next four fields are filled in
        /// by Execute and then shared by every later step of the same run.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;

        /// <summary>
        /// Document source opened by ImportBalanceSheetModel; it yields one document per master
        /// model.
        /// </summary>
        private IDocumentSource source;

        /// <summary>
        /// One business object instance reused for every master record; each Read or New rebinds
        /// it, and its child collections are where the imported rows are merged.
        /// </summary>
        private BalanceSheetModelBS balanceSheetModelBS;
 
        private ApplicationConfigurations applicationConfigurations;
        /// <summary>
        /// Full path to the XBRL taxonomy file, built once per Execute call; SetFieldsMaster copies
        /// it only onto models flagged as XBRL.
        /// </summary>
        private string taxonomyLink;
		#endregion

        #region Property

        protected Connection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected InfoSystem InfoSystem
        {
            get { return infoSystem; }
            set { infoSystem = value; }
        }
		#endregion
	
        #region Costruttori

        /// <summary>
        /// Only stores the two arguments; nothing else is set up until Execute runs.
        /// </summary>
        protected DataImportBalanceSheetModel(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
		#endregion

        #region Metodi privati

        /// <summary>
        /// Entry point of the import. Any exception raised while the configuration or source is set
        /// up, or during the import loop outside the per-record handler, is caught here and logged
        /// as an error, so the caller never receives it.
        /// </summary>
        public void Execute(DataImportParams dataImportParams)
        {
            string message = string.Empty;

            // A new business object is created on every Execute call, so nothing carries over
            // between runs.
            balanceSheetModelBS = (BalanceSheetModelBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(BalanceSheetModelBS).FullName,
                connection, infoSystem, null);
            // These automatic field and row checks and the taxonomy file existence check are
            // turned off before any data is assigned, so the import writes the values exactly as
            // they are read.
            balanceSheetModelBS.AutoDecodField = false; 
           
            balanceSheetModelBS.AutoValidateField = false;

            balanceSheetModelBS.AutoValidateRow = false;

            balanceSheetModelBS.EnableCheckTaxonomyFileExistence = false;


            // These four names go to the source factory and are also used verbatim as indexers on
            // each document in ImportBalanceSheetModel, so the two places must use the same
            // spelling.
            List<string> documentList = new List<string>();

            documentList.Add("BalanceSheetModel");
            documentList.Add("BalanceSheetModelLevels");
            documentList.Add("BalanceSheetModelHeading");
            documentList.Add("BalanceSheetLinkedXBRLModel");

            try
            {
                applicationConfigurations = new ApplicationConfigurations(connection, infoSystem);
                // Joins three configured parts with Path.Combine. For example, a base "C:\Xbrl", a
                // subfolder "2018" and a file "itcc.xsd" give "C:\Xbrl\2018\itcc.xsd". If a later
                // part is a rooted path, it replaces the parts before it.
                taxonomyLink = Path.Combine(applicationConfigurations.GetPathXbrlTaxonomy(), applicationConfigurations.GetXbrlTaxonomySubDirectory());
                taxonomyLink = Path.Combine(taxonomyLink, applicationConfigurations.GetXbrlTaxonomyFileName());      

                source = FactorySource.Instance.CreateDocumentSource(connection, infoSystem, dataImportParams, documentList);
                // A null source ends the run quietly, with no log entry; a source that is not null
                // but does not exist only produces a warning.
                if (source != null)
				{
                    if (source.Exist())
                    {
                        ImportBalanceSheetModel(dataImportParams);
                    }
                    else
                    {
                        message = string.Format("Risulta selezionato l'import del file Modello bilancio CEE ma non è presente la sorgente dati {0}", source.Name);
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, message);
                    }
				}
			}
            catch (Exception ex)
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
            }
        }


        /// <summary>
        /// Drives the read loop. For each document it imports the master and, if that succeeded,
        /// merges the three child groups and saves. Errors in one record are logged and the loop
        /// moves on.
        /// </summary>
        private void ImportBalanceSheetModel(DataImportParams dataImportParams)
        {
            string message = string.Empty;
            bool importedRec;
            // Read counts every document; written counts only documents whose Save returned. For
            // example, with 5 documents, 2 of them existing models with Overwrite off, the summary
            // shows 5 read and 3 written.
            int numberRecordsRead = 0;
            int numberRecordsWrited = 0;

            DocumentElements documentElement;

            source.Open();

            // Each wrapper is created once and rebound to a new element through its Record
            // property, so it holds only the element being processed.
            IBalanceSheetModelRec balanceSheetModelRec = CreateBalanceSheetModelRec(); 
            IBalanceSheetModelLevelsRec balanceSheetModelLevelsRec = CreateBalanceSheetModelLevelsRec();
            IBalanceSheetModelHeadingRec balanceSheetModelHeadingRec = CreateBalanceSheetModelHeadingRec();
            IBalanceSheetLinkedXBRLModelRec balanceSheetLinkedXBRLModelRec = CreateBalanceSheetLinkedXBRLModelRec();

            DocumentElement documentElementAux = null;

            while (source.MoveNext())
            {
                numberRecordsRead++;
                
                documentElement = source.Current;
                documentElementAux = documentElement["BalanceSheetModel"];
                // Only the first BalanceSheetModel element of each document is used as the master
                // row.
                balanceSheetModelRec.Record = documentElementAux[0];
                try
                {
                     // False means the model already exists and Overwrite is off. In that case its
                     // children are not touched, nothing is saved, and the document still counts
                     // as read.
                     importedRec = ImportRecBalanceSheetModel(balanceSheetModelRec, dataImportParams);
                    
                    if (importedRec)
                    {
                        documentElementAux = documentElement["BalanceSheetModelLevels"];
                        // A missing or empty child group leaves the model's existing rows of that
                        // kind unchanged.
                        if (documentElementAux != null && documentElementAux.Count > 0)
                        {
                            ImportBalanceSheetModelLevels(balanceSheetModelLevelsRec, documentElementAux, dataImportParams);
                        }

                        documentElementAux = documentElement["BalanceSheetModelHeading"];
                        if (documentElementAux != null && documentElementAux.Count > 0)
                        {
                            ImportBalanceSheetModelHeading(balanceSheetModelHeadingRec, documentElementAux, dataImportParams);
                        }

                        documentElementAux = documentElement["BalanceSheetLinkedXBRLModel"];
                        if (documentElementAux != null && documentElementAux.Count > 0)
                        {
                            ImportBalanceSheetLinkedXBRLModel(balanceSheetLinkedXBRLModelRec, documentElementAux, dataImportParams);
                        }

                        // Save persists the master together with the child rows merged into the
                        // business object's collections. Warnings collected in this list are not
                        // logged or checked here.
                        WarningMessageLogList messageWarningList = new WarningMessageLogList();
                        this.balanceSheetModelBS.Save(ref messageWarningList);

                        numberRecordsWrited++;
                    }
                    // Logged for each record processed without an exception, whether it was
                    // imported or skipped.
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + balanceSheetModelRec.Record.Number.ToString());
				}
				catch (Exception ex)
				{
                    // The message carries the record number, the company code and the model code
                    // so the failing document can be found; the loop then continues with the next
                    // document.
                    message = string.Format("Record : {0} {1} Azienda {2} Modello Cee {3}", balanceSheetModelRec.Record.Number, ex.Message, dataImportParams.CompanyCode, balanceSheetModelRec.BalanceSheetModelCode);
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, message);
				}
			}
                    
                  

            // The source is closed only after the loop ends normally.
            source.Close();

            message = string.Format("Totale record letti {0}. Totale record scritti {1}", numberRecordsRead, numberRecordsWrited);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, message);
            // This reminder is logged on every run, whatever was imported.
            message = string.Format("Per i modelli di bilancio CEE nativi XBRL occorre valorizzare il Percorso della Tassonomia XBRL");            
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, message);
        }

		/// <summary>
		/// Positions the business object on the target model and reports whether its children
		/// should be merged. New key: creates the record, sets the key and fields, returns true.
		/// Existing key with Overwrite: updates the fields, returns true. Existing key without
		/// Overwrite: returns false and leaves the record as read.
		/// </summary>
		private bool ImportRecBalanceSheetModel(IBalanceSheetModelRec balanceSheetModelRec, DataImportParams dataImportParams)
		{
            bool recFound = false;
            BalanceSheetModelKey key = new BalanceSheetModelKey();
            key.BalanceSheetModelCode = balanceSheetModelRec.BalanceSheetModelCode;

            // For this source application type the company group comes from the import parameters,
            // so every model lands in the chosen group; otherwise the group code stored in the
            // record is used.
            if (FactorySource.Instance.IsEsattoAndCo(dataImportParams.SourceApplType))
            {
                key.CompanyGroupCode = dataImportParams.CompanyGroup;
            }
            else
            {
                key.CompanyGroupCode = balanceSheetModelRec.CompanyGroupCode;
            }

            balanceSheetModelBS.Read(key);

            // A null CurrentKey after Read is how a missing record is detected.
            bool recExist = (balanceSheetModelBS.CurrentKey != null);

            if (!recExist)
            {
                balanceSheetModelBS.New();
                // Key fields are set only on new records; on overwrite the key that was read stays
                // as it is.
                balanceSheetModelBS.BalanceSheetModelCode = key.BalanceSheetModelCode;
                balanceSheetModelBS.CompanyGroupCode = key.CompanyGroupCode;
                SetFieldsMaster(balanceSheetModelRec);
                recFound = true;
            }
            else if (dataImportParams.Overwrite)
			{
                SetFieldsMaster(balanceSheetModelRec);
                recFound = true;
            }

            return recFound;
		}

        /// <summary>
        /// Copies the master fields from the record into the business object. Both the create and
        /// the overwrite paths use it, so every listed field is replaced whenever a model is
        /// imported.
        /// </summary>
        private void SetFieldsMaster(IBalanceSheetModelRec balanceSheetModelRec)
		{
            balanceSheetModelBS.BalanceSheetModelDescription = balanceSheetModelRec.BalanceSheetModelDescription;
            balanceSheetModelBS.BalanceSheetXBRLFlag = balanceSheetModelRec.BalanceSheetXBRLFlag;
            balanceSheetModelBS.MaxNumberLevelsManaged = balanceSheetModelRec.MaxNumberLevelsManaged;
            balanceSheetModelBS.SeparationItemIndicator = balanceSheetModelRec.SeparationItemIndicator;
            balanceSheetModelBS.MaxCharacterNumber = balanceSheetModelRec.MaxCharacterNumber;
            balanceSheetModelBS.ElementaryLevelsNumber = balanceSheetModelRec.ElementaryLevelsNumber;
            balanceSheetModelBS.NegativeNumbersIndicator = balanceSheetModelRec.NegativeNumbersIndicator;

            balanceSheetModelBS.HeadingBoldLettersFlag = balanceSheetModelRec.HeadingBoldLettersFlag;
            balanceSheetModelBS.HeadingItalicsFlag = balanceSheetModelRec.HeadingItalicsFlag;
            balanceSheetModelBS.HeadingUnderlinedFlag = balanceSheetModelRec.HeadingUnderlinedFlag;
            balanceSheetModelBS.HeadingCharacterDimension = balanceSheetModelRec.HeadingCharacterDimension;
            balanceSheetModelBS.HeadingCharacterType = balanceSheetModelRec.HeadingCharacterType;
            balanceSheetModelBS.HeadingAlignmentIndicator = balanceSheetModelRec.HeadingAlignmentIndicator;

            balanceSheetModelBS.FootBoldLettersFlag = balanceSheetModelRec.FootBoldLettersFlag;
            balanceSheetModelBS.FootItalicsFlag = balanceSheetModelRec.FootItalicsFlag;
            balanceSheetModelBS.FootUnderlinedFlag = balanceSheetModelRec.FootUnderlinedFlag;
            balanceSheetModelBS.FootCharacterDimension = balanceSheetModelRec.FootCharacterDimension;
            balanceSheetModelBS.FootCharacterType = balanceSheetModelRec.FootCharacterType;
            balanceSheetModelBS.FootAlignmentIndicator = balanceSheetModelRec.FootAlignmentIndicator;

            balanceSheetModelBS.ComebackDescriptionFlag = balanceSheetModelRec.ComebackDescriptionFlag;
            balanceSheetModelBS.ComebackValueFlag = balanceSheetModelRec.ComebackValueFlag;

            // The taxonomy path is written only for XBRL models; for other models TaxonomyLink is
            // left with whatever value it already had.
            if (balanceSheetModelBS.BalanceSheetXBRLFlag.IsTrue)
            {
                balanceSheetModelBS.TaxonomyLink = taxonomyLink;
            }
        }

        /// <summary>
        /// Merges each heading element into the model's existing headings, matching on LineNumber:
        /// a match is updated or left alone, and anything else is added as a new line.
        /// </summary>
        private void ImportBalanceSheetModelHeading(IBalanceSheetModelHeadingRec balanceSheetModelHeadingRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                balanceSheetModelHeadingRec.Record = documentElement[i];

                if (!ImportRecExistBalanceSheetModelHeading(balanceSheetModelHeadingRec, dataImportParams))
                {
                    ImportRecBalanceSheetModelHeading(balanceSheetModelHeadingRec, dataImportParams);
                }
            }
        }

        /// <summary>
        /// Returns true on the first heading with the same LineNumber. It updates that heading only
        /// when Overwrite is set, and returns true even without Overwrite, so a matching line is
        /// never added a second time.
        /// </summary>
        private bool ImportRecExistBalanceSheetModelHeading(IBalanceSheetModelHeadingRec balanceSheetModelHeadingRec, DataImportParams dataImportParams)
        {
            foreach (BalanceSheetModelHeading item in balanceSheetModelBS.BalanceSheetModelHeadings)
			{
                if (item.LineNumber == balanceSheetModelHeadingRec.LineNumber)
                {
                    if (dataImportParams.Overwrite)
                    {
                        SetFieldsBalanceSheetModelHeading(balanceSheetModelHeadingRec, item);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The key fields of the new heading are taken from the business object, so they follow the
        /// master's group and model code, not the values in the heading record.
        /// </summary>
        private void ImportRecBalanceSheetModelHeading(IBalanceSheetModelHeadingRec balanceSheetModelHeadingRec, DataImportParams dataImportParams)
        {
            BalanceSheetModelHeading balanceSheetModelHeading = balanceSheetModelBS.BalanceSheetModelHeadings.NewItem();
            balanceSheetModelHeading.CompanyGroupCode = balanceSheetModelBS.CompanyGroupCode;
            balanceSheetModelHeading.BalanceSheetModelCode = balanceSheetModelBS.BalanceSheetModelCode;
            balanceSheetModelHeading.LineNumber = balanceSheetModelHeadingRec.LineNumber;

            // A heading is added only if SetFieldsBalanceSheetModelHeading finds some content; an
            // all-empty line is dropped.
            if (SetFieldsBalanceSheetModelHeading(balanceSheetModelHeadingRec, balanceSheetModelHeading))
            {
                balanceSheetModelBS.BalanceSheetModelHeadings.Add(balanceSheetModelHeading);
            }
        }

        /// <summary>
        /// Copies the heading fields and translates the source table and field codes into internal
        /// names. For example, table "CA_AZIENDA" and field "cod_piva" become "CompanyMaster" and
        /// "VATRegNo". Returns false when the label and both translated codes are all null. The
        /// overwrite path ignores this result.
        /// </summary>
        private bool SetFieldsBalanceSheetModelHeading(IBalanceSheetModelHeadingRec balanceSheetModelHeadingRec, BalanceSheetModelHeading balanceSheetModelHeading)
        {
            balanceSheetModelHeading.HeadingTypeIndicator = balanceSheetModelHeadingRec.HeadingTypeIndicator;
            balanceSheetModelHeading.HeadingLineNumber = balanceSheetModelHeadingRec.HeadingLineNumber;
            balanceSheetModelHeading.PositionNumber = balanceSheetModelHeadingRec.PositionNumber;
            string tableCodeName = TableCodeName(balanceSheetModelHeadingRec.TableCode);
            balanceSheetModelHeading.TableCode = tableCodeName;
            string fieldCodeName = FieldCodeName(balanceSheetModelHeadingRec.FieldCode);
            balanceSheetModelHeading.FieldCode = fieldCodeName;
            balanceSheetModelHeading.FieldLabel = balanceSheetModelHeadingRec.FieldLabel;
            balanceSheetModelHeading.FieldCharacterNumber = balanceSheetModelHeadingRec.FieldCharacterNumber;
            balanceSheetModelHeading.RepetitionNumber = balanceSheetModelHeadingRec.RepetitionNumber;
            balanceSheetModelHeading.CompressionFlag = balanceSheetModelHeadingRec.CompressionFlag;

            if (balanceSheetModelHeading.FieldLabel == null && balanceSheetModelHeading.FieldCode == null && balanceSheetModelHeading.TableCode == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same merge as for headings, with LevelNumber as the match field.
        /// </summary>
        private void ImportBalanceSheetModelLevels(IBalanceSheetModelLevelsRec balanceSheetModelLevelsRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                balanceSheetModelLevelsRec.Record = documentElement[i];

                if (!ImportRecExistBalanceSheetModelLevels(balanceSheetModelLevelsRec, dataImportParams))
                {
                    ImportRecBalanceSheetModelLevels(balanceSheetModelLevelsRec, dataImportParams);
                }
            }
        }

        /// <summary>
        /// Returns true on the first level with the same LevelNumber, and rewrites that level's
        /// fields only when Overwrite is set.
        /// </summary>
        private bool ImportRecExistBalanceSheetModelLevels(IBalanceSheetModelLevelsRec balanceSheetModelLevelsRec, DataImportParams dataImportParams)
        {
            foreach (BalanceSheetModelLevels item in balanceSheetModelBS.BalanceSheetModelLevelss)
            {
                if (item.LevelNumber == balanceSheetModelLevelsRec.LevelNumber)
                {
                    if (dataImportParams.Overwrite)
                    {
                        SetFieldsBalanceSheetModelLevels(balanceSheetModelLevelsRec, item);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike headings, a new level is always added, whatever its field contents. BeginEdit is
        /// called on it before any field is set.
        /// </summary>
        private void ImportRecBalanceSheetModelLevels(IBalanceSheetModelLevelsRec balanceSheetModelLevelsRec, DataImportParams dataImportParams)
        {
            BalanceSheetModelLevels balanceSheetModelLevels = balanceSheetModelBS.BalanceSheetModelLevelss.NewItem();
            balanceSheetModelLevels.BeginEdit();
            balanceSheetModelLevels.CompanyGroupCode = balanceSheetModelBS.CompanyGroupCode;
            balanceSheetModelLevels.BalanceSheetModelCode = balanceSheetModelBS.BalanceSheetModelCode;
            balanceSheetModelLevels.LevelNumber = balanceSheetModelLevelsRec.LevelNumber;
            SetFieldsBalanceSheetModelLevels(balanceSheetModelLevelsRec, balanceSheetModelLevels);
            balanceSheetModelBS.BalanceSheetModelLevelss.Add(balanceSheetModelLevels);
        }

        /// <summary>
        /// Copies the display attributes of a level; LevelNumber and the key fields are set by the
        /// caller.
        /// </summary>
        private void SetFieldsBalanceSheetModelLevels(IBalanceSheetModelLevelsRec balanceSheetModelLevelsRec, BalanceSheetModelLevels balanceSheetModelLevels)
        {
            balanceSheetModelLevels.LevelDescription = balanceSheetModelLevelsRec.LevelDescription;
            balanceSheetModelLevels.LevelTypeIndicator = balanceSheetModelLevelsRec.LevelTypeIndicator;
            balanceSheetModelLevels.CharacterNumber = balanceSheetModelLevelsRec.CharacterNumber;
            balanceSheetModelLevels.BoldLettersFlag = balanceSheetModelLevelsRec.BoldLettersFlag;
            balanceSheetModelLevels.ItalicsFlag = balanceSheetModelLevelsRec.ItalicsFlag;
            balanceSheetModelLevels.UnderlinedFlag = balanceSheetModelLevelsRec.UnderlinedFlag;
            balanceSheetModelLevels.CharacterDimension = balanceSheetModelLevelsRec.CharacterDimension;
            balanceSheetModelLevels.CharacterType = balanceSheetModelLevelsRec.CharacterType;
            balanceSheetModelLevels.PageJumpFlag = balanceSheetModelLevelsRec.PageJumpFlag;
        }

        /// <summary>
        /// Adds linked XBRL model codes that are not yet present in the model.
        /// </summary>
        private void ImportBalanceSheetLinkedXBRLModel(IBalanceSheetLinkedXBRLModelRec balanceSheetLinkedXBRLModelRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                balanceSheetLinkedXBRLModelRec.Record = documentElement[i];

                if (!ImportRecExistBalanceSheetLinkedXBRLModel(balanceSheetLinkedXBRLModelRec, dataImportParams))
                {
                    ImportRecBalanceSheetLinkedXBRLModel(balanceSheetLinkedXBRLModelRec, dataImportParams);
                }
            }
        }

        /// <summary>
        /// Matches on BalanceSheetCodeXBRLLinked only. A link that already exists is never changed,
        /// even with Overwrite, because the row has no other fields to update.
        /// </summary>
        private bool ImportRecExistBalanceSheetLinkedXBRLModel(IBalanceSheetLinkedXBRLModelRec balanceSheetLinkedXBRLModelRec, DataImportParams dataImportParams)
        {
            foreach (BalanceSheetLinkedXBRLModel item in balanceSheetModelBS.BalanceSheetLinkedXBRLModels)
            {
                if (item.BalanceSheetCodeXBRLLinked == balanceSheetLinkedXBRLModelRec.BalanceSheetCodeXBRLLinked)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The new link takes its model code and group from the business object, so it always
        /// belongs to the master being imported.
        /// </summary>
        private void ImportRecBalanceSheetLinkedXBRLModel(IBalanceSheetLinkedXBRLModelRec balanceSheetLinkedXBRLModelRec, DataImportParams dataImportParams)
        {
            BalanceSheetLinkedXBRLModel balanceSheetLinkedXBRLModel = balanceSheetModelBS.BalanceSheetLinkedXBRLModels.NewItem();
            balanceSheetLinkedXBRLModel.BalanceSheetCodeXBRLLinked = balanceSheetLinkedXBRLModelRec.BalanceSheetCodeXBRLLinked;
            balanceSheetLinkedXBRLModel.BalanceSheetModelCode = balanceSheetModelBS.BalanceSheetModelCode;
            balanceSheetLinkedXBRLModel.CompanyGroupCode = balanceSheetModelBS.CompanyGroupCode;

            balanceSheetModelBS.BalanceSheetLinkedXBRLModels.Add(balanceSheetLinkedXBRLModel);
        }

        /// <summary>
        /// Translates source table names into internal ones. Any other value, including null, gives
        /// null.
        /// </summary>
        private static string TableCodeName(string tableCode)
        {
            switch (tableCode)
            {
                case "BC_SALDI_TES":
                    return "AccountSituationCEE";
                case "CA_ANAGRAFICHE_STO":
                    return "CompanyMasterHistorical";
                case "CA_AZIENDA":
                    return "CompanyMaster";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Translates source column names into internal field names, returning null for unknown
        /// values. Both "cod_cfisc" and "sig_iscr_reg_imp" map to "FiscalCode".
        /// </summary>
        private static string FieldCodeName(string fieldCode)
        {
            switch (fieldCode)
            {
                case "dat_fine_saldi":
                    return "FinalDate";
                case "cod_anagra":
                    return "CompanyCode";
                case "cod_ateco2008":
                    return "Ateco2007Code";
                case "cod_cfisc":
                    return "FiscalCode";
                case "cod_piva":
                    return "VATRegNo";
                case "des_cogn":
                    return "FamilyName";
                case "des_nome":
                    return "FirstName";
                case "des_ragsoc":
                    return "CompanyName";
                case "des_indir_res":
                    return "Address";
                case "cod_cap_res":
                    return "ZIPCode";
                case "des_localita_res":
                    return "City";
                case "sig_prov_res":
                    return "Province";
                case "val_capsoc":
                    return "CorporationStock";
                case "val_capsoc_v":
                    return "CorporationStockPaid";
                case "sig_iscr_rea":
                    return "REANumber";
                case "sig_iscr_reg_imp":
                    return "FiscalCode";
                default:
                    return null;
            }
        }

        /// <summary>
        /// In DataImportBalanceSheetModelStd this returns true for every input.
        /// </summary>
        public abstract bool ValidateDocument(DataImportParams dataImportParams, IBalanceSheetModelRec balanceSheetModelRec);

        /// <summary>
        /// The four factories decide which record wrapper reads each document group;
        /// ImportBalanceSheetModel calls each of them once per run.
        /// </summary>
        public abstract IBalanceSheetModelRec CreateBalanceSheetModelRec();

        public abstract IBalanceSheetModelHeadingRec CreateBalanceSheetModelHeadingRec();

        public abstract IBalanceSheetModelLevelsRec CreateBalanceSheetModelLevelsRec();

        public abstract IBalanceSheetLinkedXBRLModelRec CreateBalanceSheetLinkedXBRLModelRec();
		#endregion
	}
}
