/*
 * Drives the import of situation records from a document source. Execute asks the source factory
 * for the source. ImportINSituation then reads it record by record, grouping consecutive records
 * by situation code. For each new code it skips the situation if one already exists, or else
 * creates it from its structure and re-reads it. Each accepted record's tag value goes into
 * matching rows, and those rows and their parents are flagged for XBRL. The working situation is
 * held in a field shared by all the private helpers and is saved whenever the code changes and
 * once more at the end.
 */
using System;
using System.Collections.Generic;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ObjectsLibrary;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.Framework.Connections;
using BelriVel.eFiscali.ImportSource;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.Xbrl.Import
{
    /// <summary>
    /// Subclasses must supply CreateINSituationRec and may override ValidateDocument to filter
    /// records further.
    /// </summary>
    public abstract class DataImportINSituation : IDataImport
    {
        #region Private Fields

        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Created in Execute and consumed by ImportINSituation; it is only valid during one
        /// Execute call.
        /// </summary>
        private IDocumentSource source;
        /// <summary>
        /// Situation currently being filled. SetFieldsMaster, UpdateINSituation and the XBRL
        /// helpers all write into it, so it must be set before they run. It is null while records
        /// of a skipped situation are passing by.
        /// </summary>
        private INSituationBS inSituationBS;

        #endregion Private Fields

        #region Protected Abstract Methods

        /// <summary>
        /// Called once per import. The same object is reused for every record by swapping its
        /// Record.
        /// </summary>
        public abstract IINSituationRec CreateINSituationRec();

        #endregion Protected Abstract Methods

        #region Protected Fields

        protected Connection Connection
        {
            set { connection = value; }
            get { return connection; }
        }

        protected BelriVel.Framework.AlrilixSystem.InfoSystem InfoSystem
        {
            set { infoSystem = value; }
            get { return infoSystem; }
        }

        #endregion Protected Fields

        #region Constructors

        protected DataImportINSituation(Connection connection,
                                            BelriVel.Framework.AlrilixSystem.InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        #endregion Constructors

        #region IDataImport Members

        /// <summary>
        /// All exceptions are caught and logged as errors rather than rethrown. A null source ends
        /// silently, and a source that does not exist only logs an information message.
        /// </summary>
        public void Execute(DataImportParams dataImportParams)
        {
            string message = string.Empty;
            List<string> documentsTypes = new List<string>();
            // This document type key must match the one used to pick elements from each record
            // group in ImportINSituation.
            documentsTypes.Add("INSituation");
            try
            {
                source = FactorySource.Instance.CreateDocumentSource(connection,
                                                                        infoSystem,
                                                                        dataImportParams,
                                                                        documentsTypes,
                                                                        0);

                if (source != null)
                {
                    if (source.Exist())
                        ImportINSituation(dataImportParams);
                    else
                    {
                        message = string.Format("Risulta selezionato l'import delle Situazioni Nota Integrativa XBRL ma non è presente la sorgente dati {0}",
                                                    source.Name);

                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, message);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Processes records in order. Records that fail ValidateDocument are ignored. When the
        /// situation code changes, the previous situation is saved and the next one is either
        /// skipped because it already exists or created fresh. Each accepted record of a created
        /// situation then updates its rows. Counters for read and written records are logged at the
        /// end.
        /// </summary>
        private void ImportINSituation(DataImportParams dataImportParams)
        {
            string message = string.Empty;
            bool existINSituation;
            int totalRowRead = 0;
            int totalRowValidated = 0;
            source.Open();
            DocumentElements documentRecords;
            IINSituationRec inSituationRec = CreateINSituationRec();
            DocumentElement documentRecord = null;
            string lastAccountSituationCode = string.Empty;
            bool validated = false;
            bool newSituation = false;
            AlrilixInt prgProgrSituation = 0;
            WarningMessageLogList log = null;

            while (source.MoveNext())
            {
                documentRecords = source.Current;
                documentRecord = documentRecords["INSituation"];

                // Only the first element of the INSituation group is used for each record.
                inSituationRec.Record = documentRecord[0];
                log = null;
                if (ValidateDocument(dataImportParams, inSituationRec))
                {
                    // A record starts a new situation when it is the first one accepted or when
                    // its code differs from the previous one. If the code is empty,
                    // lastAccountSituationCode stays empty, so every such record counts as new.
                    if (string.IsNullOrEmpty(lastAccountSituationCode))
                    {
                        newSituation = true;
                        validated = false;
                    }
                    else if (lastAccountSituationCode == inSituationRec.AccountSituationCode)
                    {
                        newSituation = false;
                    }
                    else
                    {
                        newSituation = true;
                        validated = false;
                    }

                    // This counts every record accepted by ValidateDocument, including those
                    // belonging to skipped situations.
                    totalRowRead++;

                    if (newSituation)
                    {
                        newSituation = false;
                        lastAccountSituationCode = inSituationRec.AccountSituationCode;
                        // lastAccountSituationCode already holds the incoming code here, so the
                        // check below tests the new code being non-empty, not the old one.
                        existINSituation = ExistsINSituation(inSituationRec, dataImportParams, ref prgProgrSituation);

                        // The previous situation must be saved before the field is replaced, or
                        // its row edits would be lost.
                        if (!string.IsNullOrEmpty(lastAccountSituationCode) && inSituationBS != null)
                            inSituationBS.Save(ref log);

                        if (existINSituation)
                        {
                            // With validated false and the field null, the remaining records with
                            // this code are skipped until the code changes.
                            validated = false;
                            inSituationBS = null;
                            message = "Situazione NI non importata in quanto già presente: " + " Struttura " + inSituationRec.StructureCode + " Azienda " + dataImportParams.CompanyCode +
                                " Modello Cee " + inSituationRec.BalanceSheetModelCode + " Codice Situazione " + inSituationRec.AccountSituationCode;

                            LogWriter.Instance.Add(infoSystem.UserName,
                                                                LogType.Error,
                                                                message);
                        }
                        else
                        {
                            inSituationBS = (INSituationBS)BusinessObjectFactory.CreateInstance(typeof(INSituationBS).FullName,
                                                                                                    connection,
                                                                                                    infoSystem);
                            // Automatic field decoding and field and row validation are turned off
                            // on this bulk-filled object.
                            inSituationBS.AutoDecodField = false;
                            inSituationBS.AutoValidateField = false;
                            inSituationBS.AutoValidateRow = false;

                            if (!CreateINSituation(inSituationRec, dataImportParams, ref prgProgrSituation))
                            {
                                validated = false;
                                inSituationBS = null;
                                message = "Record : " + inSituationRec.Record.Number + " Creazione Situazione NI per struttura " + inSituationRec.StructureCode + " fallita." +
                                                " Azienda " + dataImportParams.CompanyCode + " Modello Cee " + inSituationRec.BalanceSheetModelCode;

                                LogWriter.Instance.Add(infoSystem.UserName,
                                                                        LogType.Error,
                                                                        message);
                            }
                            else
                            {
                                // Re-reading by progressive loads the just-saved situation with
                                // its structure-built rows, which UpdateINSituation searches.
                                INSituationKey key = new INSituationKey(prgProgrSituation);
                                inSituationBS.Read(key);
                                validated = true;
                            }
                        }
                    }

                    if (validated)
                    {
                        try
                        {
                            UpdateINSituation(inSituationRec, dataImportParams);
                            log = new WarningMessageLogList();

                            totalRowValidated++;
                            LogWriter.Instance.Add(infoSystem.UserName,
                                                                LogType.DeepLevelInformation,
                                                                "Elaborato record n. " + inSituationRec.Record.Number.ToString());

                            // A tag value of exactly 8192 characters is reported as truncated.
                            // This message is only logged; the value is still written.
                            if (inSituationRec.DictionaryType == "NI" && inSituationRec.TagValue.Length == 8192)
                            {
                                message = "Azienda " + dataImportParams.CompanyCode + " Codice Situazione " + inSituationRec.AccountSituationCode +
                                                        " Capitolo " + inSituationRec.TagName + ": il testo eccede gli 8192 caratteri, pertanto è stato troncato.";

                                LogWriter.Instance.Add(infoSystem.UserName,
                                                                        LogType.Information,
                                                                        message);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one record is logged and the loop continues; the
                            // situation stays open for later records with the same code.
                            message = "Record : " + inSituationRec.Record.Number + " " + ex.Message + " Azienda " + dataImportParams.CompanyCode +
                                        " Modello Cee " + inSituationRec.BalanceSheetModelCode;

                            LogWriter.Instance.Add(infoSystem.UserName,
                                                                    LogType.Error,
                                                                    message);
                        }
                    }
                }

            }
            
            // The last situation is never followed by a code change, so it has to be saved here.
            if (inSituationBS != null)
                inSituationBS.Save(ref log);

            source.Close();
            message = string.Format("Totale record letti {0}. Totale record scritti {1}", totalRowRead, totalRowValidated);
            LogWriter.Instance.Add(infoSystem.UserName,
                                                LogType.Information,
                                                message);
        }

        /// <summary>
        /// Returns false with progressive 0 when the structure code is not found. Otherwise it
        /// creates a new situation from the structure, fills the master fields, saves it, and
        /// returns its progressive by ref.
        /// </summary>
        private bool CreateINSituation(IINSituationRec inSituationRec,
                                        DataImportParams dataImportParams,
                                        ref AlrilixInt prgProgrSituation)
        {

            bool created = false;
            prgProgrSituation = 0;
            INStructureKey inStructureKey = new INStructureKey(inSituationRec.StructureCode);
            INStructureBS inStructureBS = (INStructureBS)BusinessObjectFactory.CreateInstance(typeof(INStructureBS).FullName,
                                                                                                       connection,
                                                                                                       infoSystem);
            inStructureBS.Read(inStructureKey);

            if (inStructureBS.CurrentKey != null)
            {
                inSituationBS.New();
                inSituationBS.BuildFromStructure(inStructureBS);
                SetFieldsMaster(inSituationRec, dataImportParams);
                // The progressive is captured before Save; the caller uses it to re-read the
                // situation.
                prgProgrSituation = inSituationBS.INSituationProgr;
                inSituationBS.Save();
                created = true;
            }

            return created;
        }

        /// <summary>
        /// Uses a local object that has the same name as the field, so the lookup does not disturb
        /// the situation being filled. A non-zero progressive means the situation exists, and the
        /// caller receives that progressive by ref.
        /// </summary>
        private bool ExistsINSituation(IINSituationRec inSituationRec,
                                        DataImportParams dataImportParams,
                                        ref AlrilixInt prgProgrSituation)
        {
            bool result = false;
            prgProgrSituation = 0;
            INSituationBS inSituationBS = (INSituationBS)BusinessObjectFactory.CreateInstance(typeof(INSituationBS).FullName,
                                                                                                       connection,
                                                                                                       infoSystem);

            prgProgrSituation = inSituationBS.SearchSituationProgrByAccountSituationCode(inSituationRec.AccountSituationCode,
                                                                                            inSituationRec.BalanceSheetModelCode,
                                                                                            inSituationRec.CompanyGroupCode,
                                                                                            inSituationRec.CompanyCode,
                                                                                            false);

            if (prgProgrSituation != 0)
                result = true;

            return result;
        }

        private void UpdateINSituation(IINSituationRec inSituationRec,
                                                DataImportParams dataImportParams)
        {
            Predicate<INSituationRows> predicate = delegate(INSituationRows row)
            {
                // A row matches on TagName and TagContext. For dictionary types other than NI, the
                // row's ChartId must also equal the first five characters of DictionaryCode, so
                // code ABCDE123 needs ChartId ABCDE.
                return row.TagName == inSituationRec.TagName && row.TagContext == inSituationRec.TagContext &&
                       (row.ChartId == inSituationRec.DictionaryCode.Substring(0, 5) && inSituationRec.DictionaryType != "NI" || inSituationRec.DictionaryType == "NI");
            };

            List<INSituationRows> rows = inSituationBS.INSituationRowss.FindAll(predicate);

            foreach (INSituationRows row in rows)
            {
                // For tuple parents the value goes into a row detail. The row's chart and parent
                // chain are then flagged for XBRL even when the value is empty.
                if (row.INTaxonomyTagParent_TagType == "tuple")
                {
                    SetFieldsRowDetails(inSituationRec, dataImportParams, row);
                    SetChartIdInXbrl(inSituationRec, dataImportParams, row);
                    SetParentInXbrl(inSituationRec, dataImportParams, row);
                }
                else
                {
                    // A non-tuple row keeps its existing value when the record's value is empty,
                    // and no XBRL flags are set for it.
                    if (!string.IsNullOrEmpty(inSituationRec.TagValue))
                        SetFieldsRows(inSituationRec, dataImportParams, row);
                }
            }
        }

        private void SetFieldsMaster(IINSituationRec inSituationRec,
                                    DataImportParams dataImportParams)
        {
            // The description embeds today's date in the current culture's short date format.
            inSituationBS.INSituationDescription = "Import dati del " + DateTime.Now.ToShortDateString();
            inSituationBS.StructureCode = inSituationRec.StructureCode;
            inSituationBS.CompanyGroupCode = inSituationRec.CompanyGroupCode;
            inSituationBS.BalanceSheetModelCode = inSituationRec.BalanceSheetModelCode;
            inSituationBS.CompanyCode = inSituationRec.CompanyCode;
            // The code is copied only when a matching account situation record exists for the same
            // group, model and company; otherwise the field keeps the value built from the
            // structure.
            if (ExistAccountSituationCEE(inSituationRec))
                inSituationBS.AccountSituationCode = inSituationRec.AccountSituationCode;
        }

        private void SetFieldsRows(IINSituationRec inSituationRec,
                                    DataImportParams dataImportParams, INSituationRows row)
        {
            row.ForcedValue = inSituationRec.ForcedValue;
            // Copio il valore non convertito in HTML
            row.SetTagValueNoHtml(inSituationRec.TagValue);
            // The stored tag value is the HTML form, with line breaks turned into br tags.
            row.SetTagValue(TextToHtml(inSituationRec.TagValue));
            SetChartIdInXbrl(inSituationRec, dataImportParams, row);
            SetParentInXbrl(inSituationRec, dataImportParams, row);
        }

        /// <summary>
        /// Line endings are first collapsed to a single CR, and each CR then becomes a br tag plus
        /// CRLF. For example, "a\r\nb\nc" becomes "a\rb\rc" and then
        /// "a&lt;br&gt;\r\nb&lt;br&gt;\r\nc".
        /// </summary>
        private static string TextToHtml(string text)
        {
            text = text.Replace("\r\n", "\r");
            text = text.Replace("\n", "\r");
            text = text.Replace("\r", "<br>" + "\r\n");
            return text;
        }

        private void SetInXbrlField(INSituationRows row)
        {
            row.InXbrl = true;
        }

        /// <summary>
        /// Details are matched by the row's situation and row progressives plus the record's detail
        /// progressive. If none match, one detail is created with the value; otherwise every match
        /// gets the new value.
        /// </summary>
        private void SetFieldsRowDetails(IINSituationRec inSituationRec,
                                        DataImportParams dataImportParams, INSituationRows row)
        {
            Predicate<INSituationRowDetails> predicate = delegate(INSituationRowDetails p)
            {
                return p.INSituationProgr == row.INSituationProgr && p.INRowProgr == row.INRowProgr && p.INRowDetailProgr == inSituationRec.INRowDetailProgr;
            };

            List<INSituationRowDetails> rowDetails = row.INSituationRowDetailss.FindAll(predicate);

            if (rowDetails.Count == 0)
            {
                INSituationRowDetails rowDetail = row.INSituationRowDetailss.AddNew();
                rowDetail.INSituationProgr = row.INSituationProgr;
                rowDetail.INRowProgr = row.INRowProgr;
                rowDetail.INRowDetailProgr = inSituationRec.INRowDetailProgr;
                rowDetail.SetTagValue(inSituationRec.TagValue);
                row.INSituationRowDetailss.Add(rowDetail);
            }
            else
            {
                foreach (INSituationRowDetails rowDetail in rowDetails)
                {
                    rowDetail.SetTagValue(inSituationRec.TagValue);
                }
            }
        }

        /// <summary>
        /// Walks up the tag hierarchy. It flags every row whose TagName equals this row's
        /// ParentTagName, then recurses on those rows until a row has no parent. The row itself is
        /// not flagged here.
        /// </summary>
        private void SetParentInXbrl(IINSituationRec inSituationRec,
                                        DataImportParams dataImportParams, INSituationRows row)
        {
            Predicate<INSituationRows> predicate = delegate(INSituationRows p)
            {
                return p.TagName == row.ParentTagName;
            };

            List<INSituationRows> rows = inSituationBS.INSituationRowss.FindAll(predicate);

            foreach (INSituationRows item in rows)
            {
                SetInXbrlField(item);
                if (!string.IsNullOrEmpty(item.ParentTagName))
                    SetParentInXbrl(inSituationRec, dataImportParams, item);
            }
        }

        /// <summary>
        /// Flags every row sharing this row's ChartId, including the row itself.
        /// </summary>
        private void SetChartIdInXbrl(IINSituationRec inSituationRec,
                                        DataImportParams dataImportParams, INSituationRows row)
        {
            Predicate<INSituationRows> predicate = delegate(INSituationRows p)
            {
                return p.ChartId == row.ChartId;
            };

            List<INSituationRows> rows = inSituationBS.INSituationRowss.FindAll(predicate);

            foreach (INSituationRows item in rows)
            {
                SetInXbrlField(item);
            }
        }

        private bool ExistAccountSituationCEE(IINSituationRec inSituationRec)
        {
            bool result = false;
            AccountSituationCEEBS accountSituationCeeBS = (XBRL.BS.AccountSituationCEEBS)BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName,
                                                                                                                                            connection,
                                                                                                                                            infoSystem);
            if (accountSituationCeeBS.ExistAccountSituationCee(inSituationRec.CompanyGroupCode,
                                                               inSituationRec.BalanceSheetModelCode,
                                                               inSituationRec.CompanyCode,
                                                               inSituationRec.AccountSituationCode))
                result = true;

            return result;
        }

        #endregion IDataImport Members


        #region Public Virtual Method
        /// <summary>
        /// Base filter. Upgrade-type sources accept every record. Other records are accepted when
        /// StartDate or FinalDate falls within the import period, inclusive at both ends. A
        /// situation that starts before the period and ends after it is therefore rejected, since
        /// neither of its dates lies inside.
        /// </summary>
        public virtual bool ValidateDocument(DataImportParams dataImportParams, IINSituationRec inSituationRec)
        {
            bool result = false;

            if (dataImportParams.SourceApplType == SharedObjects.Enumerations.SourceApplType.UPGRADE_098)
            {
                result = true;
            }
            else
            {
                if (inSituationRec.StartDate >= dataImportParams.PeriodBeginDate &&
                    inSituationRec.StartDate <= dataImportParams.PeriodEndDate ||
                    inSituationRec.FinalDate >= dataImportParams.PeriodBeginDate &&
                    inSituationRec.FinalDate <= dataImportParams.PeriodEndDate)
                {
                    result = true;
                }
            }
            return result;
        }

        #endregion Public Virtual Method
    }
}
