/*
 * Imports CEE account situations, with their rows, headings, areas and locations, from a document
 * source into an AccountSituationCEEBS business object, saving one situation per master record.
 * Execute creates the business objects and a source for the five element groups.
 * ImportAccountSituationCEE then walks the source group by group: ValidateDocument filters each
 * master record, and ImportRecAccountSituationCEE either starts a new situation or, when Overwrite
 * is set, updates an existing one. The child importers then merge their elements into that same
 * object before Save. Existing children are matched by line number, area code or location key and
 * updated in place; otherwise new ones are appended. Derived classes supply the typed record
 * readers through the five abstract factory methods and may override ValidateDocument.
 */
using System;
using System.Collections.Generic;
using BelriVel.eFiscali.DataImport;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.XBRL.DL;
using BelriVel.eFiscali.XBRL.BS;
using BelriVel.eFiscali.XBRL.Objects;
using BelriVel.Framework.BusinessObjects;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.Exceptions;

namespace BelriVel.eFiscali.Xbrl.Import
{
    /// <summary>
    /// Holds three business objects for the whole run: the situation being built, a second instance
    /// used only to look up the previous situation, and the balance sheet item lookup used to check
    /// row items. They are created in Execute, so every other method depends on Execute having run
    /// first.
    /// </summary>
    public abstract class DataImportAccountSituationCEE : IDataImport
    {
        private Connection connection;
        private InfoSystem infoSystem;
        /// <summary>
        /// Created in Execute for the five element names and read by ImportAccountSituationCEE;
        /// when the factory returns null nothing is imported.
        /// </summary>
        private IDocumentSource source;

        /// <summary>
        /// Situation being assembled for the current master record; Read or New reloads it per
        /// record, and every child importer adds to its collections until Save.
        /// </summary>
        private AccountSituationCEEBS accountSituationCEEBS;
        /// <summary>
        /// Kept separate so that checking whether the previous situation exists does not replace
        /// the record held in accountSituationCEEBS.
        /// </summary>
        private AccountSituationCEEBS previousAccountSituationCEEBS;
        /// <summary>
        /// Used by ImportAccountSituationCEERows to confirm that a row's item exists in the balance
        /// sheet model before a new row is added.
        /// </summary>
        private ItemBalanceSheetBS itemBalanceSheetBS;

        /// <summary>
        /// Each factory returns a reader whose Record is reassigned element by element;
        /// ImportAccountSituationCEE creates one of each per run and reuses it for every record.
        /// </summary>
        public abstract IAccountSituationCEERec CreateAccountSituationCEERec();
        public abstract IAccountSituationCEERowsRec CreateAccountSituationCEERowsRec();
        public abstract IAccountSituationCEEHeadingRec CreateAccountSituationCEEHeadingRec();
        public abstract IAccountSituationCEEAreaRec CreateAccountSituationCEEAreaRec();
        public abstract IAccountSituationCEELocationRec CreateAccountSituationCEELocationRec();

        /// <summary>
        /// Exposed to derived classes; assigning it after Execute does not affect the business
        /// objects already built with the earlier value.
        /// </summary>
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

        /// <summary>
        /// Only stores the connection and user context; nothing is opened or read until Execute.
        /// </summary>
        protected DataImportAccountSituationCEE(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }

        public void Execute(DataImportParams dataImportParams)
        {
            string message = string.Empty;

            // All three business objects are recreated on each call, so a second Execute starts
            // from fresh objects.
            itemBalanceSheetBS = (ItemBalanceSheetBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(ItemBalanceSheetBS).FullName, connection, infoSystem, null);

            previousAccountSituationCEEBS = (AccountSituationCEEBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, infoSystem, null);
            accountSituationCEEBS = (AccountSituationCEEBS)BelriVel.Framework.BusinessObjects.BusinessObjectFactory.CreateInstance(typeof(AccountSituationCEEBS).FullName, connection, infoSystem, null);
            // Only the object that receives imported data has automatic decoding, field and row
            // validation and balance calculation switched off; the two lookup instances keep their
            // defaults.
            accountSituationCEEBS.AutoDecodField = false;
            accountSituationCEEBS.AutoValidateField = false;
            accountSituationCEEBS.AutoValidateRow = false;
            accountSituationCEEBS.EnableCalculateBalances = false;

            // For AC sources the default account activity is also disabled; other sources keep it.
            if (dataImportParams.SourceApplType == BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.AC)
            {
                accountSituationCEEBS.EnableDefaultAccountActivity = false;
            }

            // Element names the source is asked to deliver; ImportAccountSituationCEE looks the
            // groups up by these same strings, so both must stay in step.
            List<string> elementNames = new List<string>();
            elementNames.Add("AccountSituationCEE");
            elementNames.Add("AccountSituationCEERows");
            elementNames.Add("AccountSituationCEEHeading");
            elementNames.Add("AccountSituationCEEArea");
            elementNames.Add("AccountSituationCEELocation");

            try
            {
                source = FactorySource.Instance.CreateDocumentSource(connection, infoSystem, dataImportParams, elementNames);

                // A null source ends the run with no log entry, while a source whose data is
                // absent is logged as information, not as an error.
                if (source != null)
                {
                    if (source.Exist())
                    {
                        ImportAccountSituationCEE(dataImportParams);
                    }
                    else
                    {
                        message = string.Format("Risulta selezionato l'import delle Situazioni contabili bilancio CEE ma non è presente la sorgente dati {0}", source.Name);
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating, opening or reading the source lands here with only
                // its message logged; situations already saved stay saved, and source.Close is not
                // reached when the failure comes from inside ImportAccountSituationCEE.
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
            }
        }

        private void ImportAccountSituationCEE(DataImportParams dataImportParams)
        {
            string message = string.Empty;
            bool recordOk;
            int recordRead = 0;
            int recordWrite = 0;

            // Open must precede MoveNext; Close below runs only if the loop finishes without an
            // exception escaping the per-record catch.
            source.Open();

            DocumentElements documentElements;
            IAccountSituationCEERec accountSituationCEERec = CreateAccountSituationCEERec();
            IAccountSituationCEERowsRec accountSituationCEERowsRec = CreateAccountSituationCEERowsRec();
            IAccountSituationCEEHeadingRec accountSituationCEEHeadingRec = CreateAccountSituationCEEHeadingRec();
            IAccountSituationCEEAreaRec accountSituationCEEAreaRec = CreateAccountSituationCEEAreaRec();
            IAccountSituationCEELocationRec accountSituationCEELocationRec = CreateAccountSituationCEELocationRec();
            DocumentElement documentElement = null;

            // Each MoveNext yields one group of elements belonging to one master record;
            // recordRead counts every group, including those ValidateDocument rejects.
            while (source.MoveNext())
            {
                recordRead++;
                documentElements = source.Current;

                documentElement = documentElements["AccountSituationCEE"];
                // Only the first AccountSituationCEE element of the group is used as the master
                // record.
                accountSituationCEERec.Record = documentElement[0];

                // Rejected records are skipped with no log line and do not add to recordWrite.
                if (ValidateDocument(dataImportParams, accountSituationCEERec))
                {
                    try
                    {
                        recordOk = ImportRecAccountSituationCEE(accountSituationCEERec, dataImportParams);
                        // When ImportRecAccountSituationCEE returns false (situation already
                        // stored and Overwrite off), no child element is read and nothing is
                        // saved.
                        if (recordOk)
                        {
                            // Rows are imported before locations because
                            // ImportAccountSituationCEELocation attaches each location to a row
                            // already in the collection; a location whose row is not there is
                            // dropped.
                            documentElement = documentElements["AccountSituationCEERows"];
                            if (documentElement != null)
                                ImportAccountSituationCEERows(accountSituationCEERowsRec, documentElement, dataImportParams);

                            documentElement = documentElements["AccountSituationCEEHeading"];
                            if (documentElement != null)
                                ImportAccountSituationCEEHeading(accountSituationCEEHeadingRec, documentElement, dataImportParams);

                            documentElement = documentElements["AccountSituationCEEArea"];
                            if (documentElement != null)
                                ImportAccountSituationCEEArea(accountSituationCEEAreaRec, documentElement, dataImportParams);

                            documentElement = documentElements["AccountSituationCEELocation"];
                            if (documentElement != null)
                                ImportAccountSituationCEELocation(accountSituationCEELocationRec, documentElement, dataImportParams);

                            // The warnings collected by Save are not examined; only an exception
                            // stops this record from being counted as written.
                            WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
                            accountSituationCEEBS.Save(ref warningMessageLogList);

                            recordWrite++;
                        }

                        // Logged for every validated record that did not throw, including ones
                        // skipped because Overwrite is off.
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, "Elaborato record n. " + accountSituationCEERec.Record.Number.ToString());
                    }
                    catch (Exception ex)
                    {
                        // An error is logged with the record number, company and model code, and
                        // the loop carries on with the next group; a failure before Save leaves
                        // this record unsaved.
                        message = string.Format("Record : {0} {1} Azienda {2} Modello Cee {3}", accountSituationCEERec.Record.Number, ex.Message, dataImportParams.CompanyCode, accountSituationCEERec.BalanceSheetModelCode);
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, message);
                    }
                }
            }

            source.Close();

            // Example: five groups read, one rejected by date, one already stored with Overwrite
            // off and three saved gives 5 read and 3 written.
            message = string.Format("Totale record letti {0}. Totale record scritti {1}", recordRead, recordWrite);
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, message);
        }

        /// <summary>
        /// Builds the situation key, reads it, and decides whether the record may be written: true
        /// for a new situation or when Overwrite allows replacing a stored one's master fields,
        /// false otherwise.
        /// </summary>
        private bool ImportRecAccountSituationCEE(IAccountSituationCEERec accountSituationCEERec, DataImportParams dataImportParams)
        {
            bool recordOk = false;

            AccountSituationCEEKey accountSituationCEEKey = new AccountSituationCEEKey();

            // For sources accepted by IsEsattoAndCo the group code comes from the import
            // parameters rather than the record; the company code always comes from the
            // parameters, so any company on the record is not used for the key.
            if (FactorySource.Instance.IsEsattoAndCo(dataImportParams.SourceApplType))
                accountSituationCEEKey.CompanyGroupCode = dataImportParams.CompanyGroup;
            else
                accountSituationCEEKey.CompanyGroupCode = accountSituationCEERec.CompanyGroupCode;

            accountSituationCEEKey.BalanceSheetModelCode = accountSituationCEERec.BalanceSheetModelCode;
            accountSituationCEEKey.CompanyCode = dataImportParams.CompanyCode;
            accountSituationCEEKey.AccountSituationCode = accountSituationCEERec.AccountSituationCode;

            accountSituationCEEBS.Read(accountSituationCEEKey);

            // True when Read found a stored situation, that is when CurrentKey was set.
            bool readedKeyIsNull = accountSituationCEEBS.CurrentKey != null;

            // No stored situation: New starts a fresh one, and the four key fields are copied from
            // the key before the master fields are set.
            if (!readedKeyIsNull)
            {
                accountSituationCEEBS.New();
                accountSituationCEEBS.CompanyGroupCode = accountSituationCEEKey.CompanyGroupCode;
                accountSituationCEEBS.BalanceSheetModelCode = accountSituationCEEKey.BalanceSheetModelCode;
                accountSituationCEEBS.CompanyCode = accountSituationCEEKey.CompanyCode;
                accountSituationCEEBS.AccountSituationCode = accountSituationCEEKey.AccountSituationCode;

                SetFieldsMaster(accountSituationCEERec, dataImportParams);
                recordOk = true;
            }
            else if (dataImportParams.Overwrite)
            {
                // Stored situation with Overwrite: master fields are replaced, and children
                // already held by the object are kept, so the child importers update or add to
                // them rather than replacing them.
                SetFieldsMaster(accountSituationCEERec, dataImportParams);
                recordOk = true;
            }

            return recordOk;
        }

        /// <summary>
        /// Copies the master record's fields onto accountSituationCEEBS and marks it as imported.
        /// </summary>
        private void SetFieldsMaster(IAccountSituationCEERec accountSituationCEERec, DataImportParams dataImportParams)
        {
            // The previous-situation code is checked against a stored situation under the same
            // group, model and company, and is written only if that situation exists; otherwise
            // the value on accountSituationCEEBS is left unchanged. An empty code skips the
            // lookup.
            if (!string.IsNullOrEmpty(accountSituationCEERec.PreviousAccountSituationCode))
            {
                AccountSituationCEEKey accountSituationCEEKey = new AccountSituationCEEKey();

                if (FactorySource.Instance.IsEsattoAndCo(dataImportParams.SourceApplType))
                    accountSituationCEEKey.CompanyGroupCode = dataImportParams.CompanyGroup;
                else
                    accountSituationCEEKey.CompanyGroupCode = accountSituationCEERec.CompanyGroupCode;

                accountSituationCEEKey.BalanceSheetModelCode = accountSituationCEERec.BalanceSheetModelCode;
                accountSituationCEEKey.CompanyCode = dataImportParams.CompanyCode;
                accountSituationCEEKey.AccountSituationCode = accountSituationCEERec.PreviousAccountSituationCode;

                previousAccountSituationCEEBS.Read(accountSituationCEEKey);

                bool readedKeyIsNull = previousAccountSituationCEEBS.CurrentKey != null;

                if (readedKeyIsNull)
                    accountSituationCEEBS.PreviousAccountSituationCode = accountSituationCEERec.PreviousAccountSituationCode;
            }

            accountSituationCEEBS.ActivityCode = accountSituationCEERec.ActivityCode;
            accountSituationCEEBS.LocationCode = accountSituationCEERec.LocationCode;
            accountSituationCEEBS.AccountingPeriod = accountSituationCEERec.AccountingPeriod;
            accountSituationCEEBS.StartDate = accountSituationCEERec.StartDate;
            accountSituationCEEBS.FinalDate = accountSituationCEERec.FinalDate;
            accountSituationCEEBS.AccountSituationDescription = accountSituationCEERec.AccountSituationDescription;
            accountSituationCEEBS.DefinitiveSituationFlag = accountSituationCEERec.DefinitiveSituationFlag;
            accountSituationCEEBS.DefinitiveHeadingFlag = accountSituationCEERec.DefinitiveHeadingFlag;
            accountSituationCEEBS.TrueIncomeTaxReturnFlag = accountSituationCEERec.TrueIncomeTaxReturnFlag;
            accountSituationCEEBS.TrueBasilea2Flag = accountSituationCEERec.TrueBasilea2Flag;
            accountSituationCEEBS.XBRLAccountSituationCode = accountSituationCEERec.XBRLAccountSituationCode;
            accountSituationCEEBS.PreviousXBRLAccountSituationCode = accountSituationCEERec.PreviousXBRLAccountSituationCode;
            accountSituationCEEBS.BalanceSheetCodeXBRLLinked = accountSituationCEERec.BalanceSheetCodeXBRLLinked;
            accountSituationCEEBS.Note = accountSituationCEERec.Note;
            // Set on every import, for new and overwritten situations alike.
            accountSituationCEEBS.ImportedSituationFlag = true;
        }

        private void ImportAccountSituationCEERows(IAccountSituationCEERowsRec accountSituationCEERowsRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                accountSituationCEERowsRec.Record = documentElement[i];
                if (!ImportRecExistAccountSituationCEERows(accountSituationCEERowsRec, dataImportParams))
                {
                    ItemBalanceSheetKey itemBalanceSheetKey = new ItemBalanceSheetKey();
                    itemBalanceSheetKey.CompanyGroupCode = accountSituationCEEBS.CompanyGroupCode;
                    itemBalanceSheetKey.BalanceSheetModelCode = accountSituationCEEBS.BalanceSheetModelCode;
                    itemBalanceSheetKey.BalanceSheetItemCode = accountSituationCEERowsRec.BalanceSheetItemCode;

                    // The item key uses the group and model already set on accountSituationCEEBS,
                    // so the master fields must be in place before rows are read.
                    itemBalanceSheetBS.Read(itemBalanceSheetKey, BelriVel.Framework.DeserializationLevels.DeserializationLevel.MasterNoExternals);

                    bool readedKeyIsNull = itemBalanceSheetBS.CurrentKey != null;
                    if (readedKeyIsNull)
                        ImportRecAccountSituationCEERows(accountSituationCEERowsRec, dataImportParams);
                }
            }
        }

        /// <summary>
        /// Linear search by LineNumber; the first match is updated in place and ends the search, so
        /// a later row with the same number is never touched.
        /// </summary>
        private bool ImportRecExistAccountSituationCEERows(IAccountSituationCEERowsRec accountSituationCEERowsRec, DataImportParams dataImportParams)
        {
            foreach (AccountSituationCEERows accountSituationCEERows in accountSituationCEEBS.AccountSituationCEERowss)
            {
                if (accountSituationCEERows.LineNumber == accountSituationCEERowsRec.LineNumber)
                {
                    SetFieldsAccountSituationCEERows(accountSituationCEERowsRec, accountSituationCEERows);
                    return true;
                }
            }
            return false;
        }

        private void ImportRecAccountSituationCEERows(IAccountSituationCEERowsRec accountSituationCEERowsRec, DataImportParams dataImportParams)
        {
            // Key fields are copied from the master object, not from the row record, so the row
            // always belongs to the situation being built.
            AccountSituationCEERows accountSituationCEERows = accountSituationCEEBS.AccountSituationCEERowss.NewItem();
            accountSituationCEERows.CompanyGroupCode = accountSituationCEEBS.CompanyGroupCode;
            accountSituationCEERows.BalanceSheetModelCode = accountSituationCEEBS.BalanceSheetModelCode;
            accountSituationCEERows.CompanyCode = accountSituationCEEBS.CompanyCode;
            accountSituationCEERows.AccountSituationCode = accountSituationCEEBS.AccountSituationCode;
            accountSituationCEERows.LineNumber = accountSituationCEERowsRec.LineNumber;

            SetFieldsAccountSituationCEERows(accountSituationCEERowsRec, accountSituationCEERows);
            accountSituationCEEBS.AccountSituationCEERowss.Add(accountSituationCEERows);
        }

        /// <summary>
        /// Shared by the update and insert paths so both set the same item code and three amounts.
        /// </summary>
        private void SetFieldsAccountSituationCEERows(IAccountSituationCEERowsRec accountSituationCEERowsRec, AccountSituationCEERows accountSituationCEERows)
        {
            accountSituationCEERows.BalanceSheetItemCode = accountSituationCEERowsRec.BalanceSheetItemCode;
            accountSituationCEERows.BalanceSheetCEEAccount = accountSituationCEERowsRec.BalanceSheetCEEAccount;
            accountSituationCEERows.AdjustmentAmount = accountSituationCEERowsRec.AdjustmentAmount;
            accountSituationCEERows.BalanceSheetCEERoundedUnitAccount = accountSituationCEERowsRec.BalanceSheetCEERoundedUnitAccount;
        }

        /// <summary>
        /// Same merge as rows but with no item check: match by line number, otherwise append.
        /// </summary>
        private void ImportAccountSituationCEEHeading(IAccountSituationCEEHeadingRec accountSituationCEEHeadingRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                accountSituationCEEHeadingRec.Record = documentElement[i];
                if (!ImportRecExistAccountSituationCEEHeading(accountSituationCEEHeadingRec, dataImportParams))
                    ImportRecAccountSituationCEEHeading(accountSituationCEEHeadingRec, dataImportParams);
            }
        }

        private bool ImportRecExistAccountSituationCEEHeading(IAccountSituationCEEHeadingRec accountSituationCEEHeadingRec, DataImportParams dataImportParams)
        {
            foreach (AccountSituationCEEHeading accountSituationCEEHeading in accountSituationCEEBS.AccountSituationCEEHeadings)
            {
                if (accountSituationCEEHeading.LineNumber == accountSituationCEEHeadingRec.LineNumber)
                {
                    SetFieldsAccountSituationCEEHeading(accountSituationCEEHeadingRec, accountSituationCEEHeading);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike rows, the company code comes from the import parameters and the situation code
        /// from the heading record, while group and model come from the master object.
        /// </summary>
        private void ImportRecAccountSituationCEEHeading(IAccountSituationCEEHeadingRec accountSituationCEEHeadingRec, DataImportParams dataImportParams)
        {
            AccountSituationCEEHeading accountSituationCEEHeading = accountSituationCEEBS.AccountSituationCEEHeadings.NewItem();
            accountSituationCEEHeading.CompanyGroupCode = accountSituationCEEBS.CompanyGroupCode;
            accountSituationCEEHeading.BalanceSheetModelCode = accountSituationCEEBS.BalanceSheetModelCode;
            accountSituationCEEHeading.CompanyCode = dataImportParams.CompanyCode;
            accountSituationCEEHeading.AccountSituationCode = accountSituationCEEHeadingRec.AccountSituationCode;
            accountSituationCEEHeading.LineNumber = accountSituationCEEHeadingRec.LineNumber;

            SetFieldsAccountSituationCEEHeading(accountSituationCEEHeadingRec, accountSituationCEEHeading);
            accountSituationCEEBS.AccountSituationCEEHeadings.Add(accountSituationCEEHeading);
        }

        /// <summary>
        /// Copies the description and formatting fields of the heading line.
        /// </summary>
        private void SetFieldsAccountSituationCEEHeading(IAccountSituationCEEHeadingRec accountSituationCEEHeadingRec, AccountSituationCEEHeading accountSituationCEEHeading)
        {
            accountSituationCEEHeading.HeadingTypeIndicator = accountSituationCEEHeadingRec.HeadingTypeIndicator;
            accountSituationCEEHeading.HeadingLineNumber = accountSituationCEEHeadingRec.HeadingLineNumber;
            accountSituationCEEHeading.LineDescription = accountSituationCEEHeadingRec.LineDescription;
            accountSituationCEEHeading.BoldLettersFlag = accountSituationCEEHeadingRec.BoldLettersFlag;
            accountSituationCEEHeading.UnderlinedFlag = accountSituationCEEHeadingRec.UnderlinedFlag;
            accountSituationCEEHeading.ItalicsFlag = accountSituationCEEHeadingRec.ItalicsFlag;
            accountSituationCEEHeading.CharacterType = accountSituationCEEHeadingRec.CharacterType;
            accountSituationCEEHeading.CharacterDimension = accountSituationCEEHeadingRec.CharacterDimension;
            accountSituationCEEHeading.AlignmentIndicator = accountSituationCEEHeadingRec.AlignmentIndicator;
        }

        /// <summary>
        /// Areas are merged by area code only.
        /// </summary>
        private void ImportAccountSituationCEEArea(IAccountSituationCEEAreaRec accountSituationCEEAreaRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                accountSituationCEEAreaRec.Record = documentElement[i];
                if (!ImportRecExistAccountSituationCEEArea(accountSituationCEEAreaRec, dataImportParams))
                    ImportRecAccountSituationCEEArea(accountSituationCEEAreaRec, dataImportParams);
            }
        }

        /// <summary>
        /// A match returns true without copying any field, so an area already present is left
        /// exactly as it is.
        /// </summary>
        private bool ImportRecExistAccountSituationCEEArea(IAccountSituationCEEAreaRec accountSituationCEEAreaRec, DataImportParams dataImportParams)
        {
            foreach (AccountSituationCEEArea accountSituationCEEArea in accountSituationCEEBS.AccountSituationCEEAreas)
            {
                if (accountSituationCEEArea.AreaCode == accountSituationCEEAreaRec.AreaCode)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Group code comes from the master object, model and situation code from the area record,
        /// and company code from the parameters.
        /// </summary>
        private void ImportRecAccountSituationCEEArea(IAccountSituationCEEAreaRec accountSituationCEEAreaRec, DataImportParams dataImportParams)
        {
            AccountSituationCEEArea accountSituationCEEArea = accountSituationCEEBS.AccountSituationCEEAreas.NewItem();
            accountSituationCEEArea.CompanyGroupCode = accountSituationCEEBS.CompanyGroupCode;
            accountSituationCEEArea.BalanceSheetModelCode = accountSituationCEEAreaRec.BalanceSheetModelCode;
            accountSituationCEEArea.CompanyCode = dataImportParams.CompanyCode;
            accountSituationCEEArea.AccountSituationCode = accountSituationCEEAreaRec.AccountSituationCode;
            accountSituationCEEArea.AreaCode = accountSituationCEEAreaRec.AreaCode;

            accountSituationCEEBS.AccountSituationCEEAreas.Add(accountSituationCEEArea);
        }

        /// <summary>
        /// Each location element is matched against every row with the same line number and item
        /// code. For each such row, an existing location with the full key is updated; otherwise a
        /// new one is appended to that row's own collection. With no matching row the element is
        /// ignored.
        /// </summary>
        private void ImportAccountSituationCEELocation(IAccountSituationCEELocationRec accountSituationCEELocationRec, DocumentElement documentElement, DataImportParams dataImportParams)
        {
            for (int i = 0; i < documentElement.Count; i++)
            {
                accountSituationCEELocationRec.Record = documentElement[i];

                foreach (AccountSituationCEERows accountSituationCEERows in accountSituationCEEBS.AccountSituationCEERowss)
                {
                    if (accountSituationCEERows.LineNumber != accountSituationCEELocationRec.LineNumber ||
                        accountSituationCEERows.BalanceSheetItemCode != accountSituationCEELocationRec.BalanceSheetItemCode)
                        continue;

                    if (!ImportRecExistAccountSituationCEELocation(accountSituationCEERows, accountSituationCEELocationRec, dataImportParams))
                        ImportRecAccountSituationCEELocation(accountSituationCEERows, accountSituationCEELocationRec, dataImportParams);
                }
            }
        }

        /// <summary>
        /// The key is line number, item code, location code and location line number; only the
        /// first match is updated.
        /// </summary>
        private bool ImportRecExistAccountSituationCEELocation(AccountSituationCEERows accountSituationCEERows, IAccountSituationCEELocationRec accountSituationCEELocationRec, DataImportParams dataImportParams)
        {
            foreach (AccountSituationCEELocation accountSituationCEELocation in accountSituationCEERows.AccountSituationCEELocations)
            {
                if (accountSituationCEELocation.LineNumber == accountSituationCEELocationRec.LineNumber &&
                    accountSituationCEELocation.BalanceSheetItemCode == accountSituationCEELocationRec.BalanceSheetItemCode &&
                    accountSituationCEELocation.LocationCode == accountSituationCEELocationRec.LocationCode &&
                    accountSituationCEELocation.LocationLineNumber == accountSituationCEELocationRec.LocationLineNumber)
                {
                    SetFieldsAccountSituationCEELocation(accountSituationCEELocationRec, accountSituationCEELocation);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Key fields other than the group code come from the location record; the group code comes
        /// from the master object.
        /// </summary>
        private void ImportRecAccountSituationCEELocation(AccountSituationCEERows accountSituationCEERows, IAccountSituationCEELocationRec accountSituationCEELocationRec, DataImportParams dataImportParams)
        {
            AccountSituationCEELocation accountSituationCEELocation = accountSituationCEERows.AccountSituationCEELocations.NewItem();
            accountSituationCEELocation.CompanyGroupCode = accountSituationCEEBS.CompanyGroupCode;
            accountSituationCEELocation.BalanceSheetModelCode = accountSituationCEELocationRec.BalanceSheetModelCode;
            accountSituationCEELocation.CompanyCode = dataImportParams.CompanyCode;
            accountSituationCEELocation.AccountSituationCode = accountSituationCEELocationRec.AccountSituationCode;
            accountSituationCEELocation.LineNumber = accountSituationCEELocationRec.LineNumber;
            accountSituationCEELocation.BalanceSheetItemCode = accountSituationCEELocationRec.BalanceSheetItemCode;
            accountSituationCEELocation.LocationCode = accountSituationCEELocationRec.LocationCode;
            accountSituationCEELocation.LocationLineNumber = accountSituationCEELocationRec.LocationLineNumber;

            SetFieldsAccountSituationCEELocation(accountSituationCEELocationRec, accountSituationCEELocation);

            accountSituationCEERows.AccountSituationCEELocations.Add(accountSituationCEELocation);
        }

        /// <summary>
        /// Only the amount field is updated here; key fields are set once in
        /// ImportRecAccountSituationCEELocation.
        /// </summary>
        private void SetFieldsAccountSituationCEELocation(IAccountSituationCEELocationRec accountSituationCEELocationRec, AccountSituationCEELocation accountSituationCEELocation)
        {
            accountSituationCEELocation.LocationBalanceSheetCEEAccount = accountSituationCEELocationRec.LocationBalanceSheetCEEAccount;
        }

        /// <summary>
        /// Decides whether a master record is imported. AC sources accept every record; other
        /// sources accept it when its StartDate or FinalDate falls within PeriodBeginDate to
        /// PeriodEndDate, both ends inclusive. A situation starting before the period and ending
        /// inside it passes on FinalDate; one that starts before and ends after the period fails
        /// both tests and is rejected.
        /// </summary>
        public virtual bool ValidateDocument(DataImportParams dataImportParams, IAccountSituationCEERec accountSituationCEERec)
        {
            bool isValid = false;

            if (dataImportParams.SourceApplType == BelriVel.eFiscali.SharedObjects.Enumerations.SourceApplType.AC)
            {
                isValid = true;
            }
            else if ((accountSituationCEERec.StartDate >= dataImportParams.PeriodBeginDate &&
                accountSituationCEERec.StartDate <= dataImportParams.PeriodEndDate)
                ||
                (accountSituationCEERec.FinalDate >= dataImportParams.PeriodBeginDate &&
                accountSituationCEERec.FinalDate <= dataImportParams.PeriodEndDate))
            {
                isValid = true;
            }

            return isValid;
        }
    }
}
