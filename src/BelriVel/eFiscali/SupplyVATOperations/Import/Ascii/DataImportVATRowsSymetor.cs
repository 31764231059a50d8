/*
 * Imports VAT registrations for one company and year from an ASCII file into the VAT business
 * objects. Execute reads the company record, opens the file through FileASCIISource and hands off
 * to ImportVATRows. ImportVATRows drives the nested VATRegistrationMgr: each MoveNext groups
 * consecutive file records that share a registration key and filters them by date. The manager
 * then picks the counterparty and the VAT rows to write. For years before 2017 each row becomes
 * its own VATAttachmentRowBS record, and those records may be refreshed in a second pass over the
 * file; from 2017 on each registration becomes one VATDataBS header with detail rows, saved
 * together. Missing VAT registers are created on first use, errors on single records or
 * registrations go to LogWriter without stopping the run, and archiving runs move the company's
 * last-import date forward before the company record is saved.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using BelriVel.Framework;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.DataImport.AsciiConfigurations;
using BelriVel.eFiscali.SharedObjects.Enumerations;
using System.Collections;
using BelriVel.Framework.Exceptions;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.eFiscali.SupplyVATOperations.Objects;
using BelriVel.eFiscali.SupplyVATOperations.ED;
using BelriVel.eFiscali.ImportAsciiSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;

namespace BelriVel.eFiscali.SupplyVatOperations.Import.Ascii
{
    /// <summary>
    /// Execute fills the fields below (source, company record, target business object, register-key
    /// cache), and every other method reads them, so none of the private methods can run before
    /// Execute has set them.
    /// </summary>
    public class DataImportVATRowsSymetor : IDataImport
    {
        #region private members
        /// <summary>
        /// Passed to every BusinessObjectFactory.CreateInstance call and to
        /// ApplicationConfigurations; set once in the constructor.
        /// </summary>
        private Connection connection;
        private InfoSystem infoSystem;
        protected Connection Connection { get { return connection; } set { connection = value; } }
        protected InfoSystem InfoSystem { get { return infoSystem; } set { infoSystem = value; } }

        /// <summary>
        /// Only one of these two is created per Execute: vatAttachmentRowBS when the year is before
        /// 2017, vatDataBS from 2017 on. Every method that touches one of them is reached only on
        /// the matching year branch.
        /// </summary>
        private VATAttachmentRowBS vatAttachmentRowBS;
        private VATDataBS vatDataBS;

        /// <summary>
        /// Register keys already ensured during the current run, so CreateVatRegister is not
        /// repeated for them; membership is tested with List.Contains, that is with the key type's
        /// Equals. Execute replaces the list at the start of each run.
        /// </summary>
        private List<eFiscali.SupplyVATOperations.Objects.VATRegisterKey> vatRegistersKeys;
        /// <summary>
        /// Opened in Execute, closed and reopened to start again from the top for the re-import
        /// pass in ImportVATRows, and closed at the end of Execute.
        /// </summary>
        private ISource source;
        /// <summary>
        /// Read in Execute; supplies company code, VAT year, group code, model code and source
        /// application name to every written record, and holds the last-import dates that are
        /// compared and updated.
        /// </summary>
        private CompanyBS companyBS;

        /// <summary>
        /// Counterparty chosen for a whole registration; a null custSupplCode, the default value,
        /// is how GetCustSupplCode tells that no code has been found yet.
        /// </summary>
        struct CustSuppl
        {
            public string custSupplCode;
            public CustSupplType custSupplType;
        }

        #endregion

        #region constructor
        /// <summary>
        /// Only stores the connection data; the source, company and business objects are created
        /// later in Execute.
        /// </summary>
        public DataImportVATRowsSymetor(Connection connection, InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
            vatRegistersKeys = new List<eFiscali.SupplyVATOperations.Objects.VATRegisterKey>();
        }
        #endregion

        #region IDataImport Members
        void IDataImport.Execute(DataImportParams dataImportParams)
        {
            // The ASCII format named in the company import parameters supplies the parser settings
            // and the default folder of the file.
            AsciiSourceConfiguration asciiSourceConfiguration = new AsciiSourceConfiguration(connection);
            CompanyImportParams companyImportParams = dataImportParams.Parent; ;
            AsciiFormatConf asciiFormatConf = asciiSourceConfiguration.GetAsciiFormat(companyImportParams.ASCIIFormat);

            // The company row must be read before ImportVATRows, which takes the company code, VAT
            // year and BLLastImportDate from it.
            companyBS = (CompanyBS)BusinessObjectFactory.CreateInstance(typeof(CompanyBS).FullName, connection, infoSystem, null);

            //lettura riga azienda
            eFiscali.SupplyVATOperations.Objects.CompanyKey key = new eFiscali.SupplyVATOperations.Objects.CompanyKey();
            key.VATYear = dataImportParams.Year;
            key.CompanyCode = dataImportParams.CompanyCode;
            companyBS.Read(key);

            // Path.Combine returns fileName unchanged if CreateFileName already produced a rooted
            // path; otherwise the file is looked for in the format's default folder.
            string fileName = AsciiSourceConfiguration.CreateFileName(dataImportParams);
            fileName = Path.Combine(asciiFormatConf.DefaultFileASCIIPath, fileName);
            source = new FileASCIISource(fileName, asciiFormatConf);

            //creo business per salvare le registrazioni IVA
            if (dataImportParams.Year < 2017)
            {
                // Field decoding, field and row validation and the company data cache are switched
                // off before any imported row is written through this object.
                vatAttachmentRowBS = (VATAttachmentRowBS)BusinessObjectFactory.CreateInstance(typeof(VATAttachmentRowBS).FullName, connection, infoSystem, null);
                //8324
                vatAttachmentRowBS.AutoDecodField = false;
                vatAttachmentRowBS.AutoValidateField = false;
                vatAttachmentRowBS.AutoValidateRow = false;
                vatAttachmentRowBS.UseCompanyDataCache = false;  
            }
            else
            {
                // The same switches are applied to the header object used from 2017 on.
                vatDataBS = (VATDataBS)BusinessObjectFactory.CreateInstance(typeof(VATDataBS).FullName, connection, infoSystem, null);
                //8324
                vatDataBS.AutoDecodField = false;
                vatDataBS.AutoValidateField = false;
                vatDataBS.AutoValidateRow = false;
                vatDataBS.UseCompanyDataCache = false;
            }

            var configurations = new ApplicationConfigurations(connection, infoSystem);
            // The source must be open before ImportVATRows creates VATRegistrationMgr, which reads
            // it record by record.
            source.Open(configurations.GetUseDefaulEncodingOnImportFileAscii());

            // Clearing the cache makes each run look registers up again in the database before
            // creating them.
            vatRegistersKeys = new List<eFiscali.SupplyVATOperations.Objects.VATRegisterKey>();

            ImportVATRows(dataImportParams);

            //se sto importando tramite archiviazione aggiorno la data dell'ultima operazione per cui
            //è stata eseguita l'archiviazione
            if (dataImportParams.ApplicationModule == ApplicationModules.FCVArchiving)
            {
                // The date only moves forward: with a stored 30/06 and DateTo 31/03 it stays
                // 30/06; with no stored date it becomes 31/03. Years before 2017 use
                // BLLastImportDate, later years VATDataLastImportDate.
                if (dataImportParams.Year < 2017)
                {
                    AlrilixDate dLastImport = companyBS.BLLastImportDate;
                    if (dLastImport.IsNull || dataImportParams.Parent.DateTo > companyBS.BLLastImportDate)
                    {
                        companyBS.BLLastImportDate = dataImportParams.Parent.DateTo;
                    }
                }
                else
                {
                    //controllo suli campi data dell'archivio anno successivo
                    if (companyBS.VATDataLastImportDate.IsNull || dataImportParams.Parent.DateTo > companyBS.VATDataLastImportDate)
                    {
                        companyBS.VATDataLastImportDate = dataImportParams.Parent.DateTo;
                    }
                }
            }
            // The company record is saved on every run, whether or not a date changed.
            companyBS.Save();

            source.Close();
        }

        /// <summary>
        /// Reads every registration from the source and writes it through the year-specific
        /// business object, optionally runs a second pass that refreshes existing rows, and ends
        /// with one summary log entry. Per-registration errors are logged and skipped, so a bad
        /// registration does not stop the run.
        /// </summary>
        private void ImportVATRows(DataImportParams dataImportParams)
        {
            bool reImport = false;
            int numberRegistrations = 0;
            int numberRegistrationsImports = 0;
            int numberRecordsInportsVatData = 0;
            String strMessage;

            // The second pass is only enabled for years before 2017, when UpdateFromDate is given
            // and precedes the company's BLLastImportDate.
            AlrilixDate updateFromDate = new AlrilixDate(dataImportParams.CustomData["UpdateFromDate"]);
            //se l'aggiornamento è fatto con data inferiore a ultima importazione allora effettua ulteriore lettura per aggiornare eventuali dati non importati in precedenza
            if (!updateFromDate.IsNull && updateFromDate < companyBS.BLLastImportDate)
            {
                if (dataImportParams.Year < 2017)
                {
                    reImport = true;
                }
            }

            // For years before 2017 with ReImportVATRows set, rows previously written by import
            // are removed through RemoveNoBlackListRows before new ones are added; later years
            // skip this step.
            bool removeVATAttachment = dataImportParams.Parent.ReImportVATRows && dataImportParams.Year<2017;

            if (removeVATAttachment)
            {
                RemoveAllVATAttachmentRowParams removeAllVATAttachmentRowParams = new RemoveAllVATAttachmentRowParams();
                removeAllVATAttachmentRowParams.CompanyCode = companyBS.CompanyCode;
                removeAllVATAttachmentRowParams.VATYear = companyBS.VATYear;
                removeAllVATAttachmentRowParams.OnlyImportedData = true;

                vatAttachmentRowBS.RemoveNoBlackListRows(removeAllVATAttachmentRowParams);
            }

            // numberVATRows and numberRecordsInportsVatData only grow on the 2017+ path;
            // numberRegistrationsImports counts registrations that produced rows, in both passes.
            int numberVATRows = 0;
            IList<IVATAttachmentRowRec> recordIVAList = new List<IVATAttachmentRowRec>();
            int docCumulative;
            
            if (dataImportParams.Year < 2017)
            {
                // New registrations continue after the highest DocCumulative already stored: with
                // a stored maximum of 120 the first imported registration gets 121, the next 122.
                docCumulative = vatAttachmentRowBS.GetMaxDocCumulative(companyBS.CompanyCode, companyBS.VATYear);
            }
            else
            {
                docCumulative = vatDataBS.GetMaxDocCumulative(companyBS.CompanyCode, companyBS.VATYear);
            }

            VATRegistrationMgr vatRegistrationMgr = new VATRegistrationMgr(source);
            vatRegistrationMgr.VatYear = companyBS.VATYear;

            // Only archiving runs filter by date, using DateFrom/DateTo for years before 2017 and
            // VATDataDateFrom/VATDataDateTo otherwise; without archiving FilterByDate stays false
            // and IsValidRow keeps every record.
            if (dataImportParams.ApplicationModule == ApplicationModules.FCVArchiving)
            {
                CompanyImportParams companyImportParams = dataImportParams.Parent;
                if (dataImportParams.Year < 2017)
                {
                    vatRegistrationMgr.DateFrom = companyImportParams.DateFrom;
                    vatRegistrationMgr.DateTo = companyImportParams.DateTo;
                }
                else
                {
                    vatRegistrationMgr.DateFrom = companyImportParams.VATDataDateFrom;
                    vatRegistrationMgr.DateTo = companyImportParams.VATDataDateTo;
                }
                vatRegistrationMgr.FilterByDate = true;
            }

            VATRegisterBS vatRegisterBS = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, connection, infoSystem, null);
            // The manager-level VATSystem74 flag is true as soon as any register of the company
            // has it; IsValidVATDate and IsValidDate read it.
            vatRegistrationMgr.VatRegistersBSList = vatRegisterBS.GetAllVATRegisters(companyBS.CompanyCode, companyBS.VATYear);
            vatRegistrationMgr.VATSystem74 = false;
            foreach (VATRegisterBS curVatRegisterBS in vatRegistrationMgr.VatRegistersBSList)
            {
                if (curVatRegisterBS.VATSystem74 == true)
                {
                    vatRegistrationMgr.VATSystem74 = true;
                    break;
                }
            }

            // Each iteration handles one registration, the records MoveNext grouped under one key.
            while (vatRegistrationMgr.MoveNext())
            {
                // Counts every registration returned, including those whose records were all
                // discarded by the date filter.
                numberRegistrations++;
                // Each manager call clears BaseExceptionList before it runs, so its errors are
                // logged right after each call or they would be lost.
                foreach (Exception ex in vatRegistrationMgr.BaseExceptionList)
                {
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message); 
                }
                // Current is empty when IsValidRow rejected every record of the registration.
                if (vatRegistrationMgr.Current.Count > 0)
                {
                    CustSuppl custSuppl = vatRegistrationMgr.GetCustSupplCode();
                    foreach (Exception ex in vatRegistrationMgr.BaseExceptionList)
                    {
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
                    }
                    // Only rows passing IsValidVATRow (reason type, register number, register type
                    // and, from 2017, the date rules) are written.
                    recordIVAList = vatRegistrationMgr.GetVATRows();
                    foreach (Exception ex in vatRegistrationMgr.BaseExceptionList)
                    {
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
                    }
                    if (recordIVAList.Count > 0)
                    {
                        // The number is taken before the try block, so a registration that fails
                        // still uses up its DocCumulative value.
                        docCumulative++; //14944
                        int docCumulativeRow = 0;
                        try
                        {
                            // From 2017 the first kept row supplies the header fields; the header
                            // must be started with New before detail rows are attached to it.
                            if (dataImportParams.Year >= 2017)
                            {
                                vatDataBS.New();
                                WriteVATData((IVATAttachmentRowRec)recordIVAList[0], custSuppl, docCumulative, dataImportParams);
                                numberRecordsInportsVatData++;
                            }

                            foreach (IVATAttachmentRowRec vatAttachmentRowRec in recordIVAList)
                            {
                                if (dataImportParams.Year < 2017)
                                {
                                    // docCumulativeRow is only pre-incremented for rows that pass
                                    // ValidateRow, so written rows stay numbered without gaps:
                                    // rows r1 valid, r2 rejected, r3 valid are written as rows 1
                                    // and 2.
                                    if (ValidateRow(dataImportParams.Parent, custSuppl, vatAttachmentRowRec))
                                    {
                                        WriteVATRows(vatAttachmentRowRec, custSuppl, docCumulative, ++docCumulativeRow, dataImportParams);
                                    }
                                }
                                else
                                {
                                    // Detail rows are only added to the header's collection here;
                                    // nothing reaches the database until the Save below.
                                    WriteVATDataRow(vatAttachmentRowRec, custSuppl, docCumulative, ++docCumulativeRow, dataImportParams);
                                    numberVATRows++;
                                }
                            }
                            if (dataImportParams.Year >= 2017)
                            {
                                WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
                                // One Save writes the header together with all detail rows;
                                // warnings gathered in the list are not inspected here.
                                vatDataBS.Save(ref warningMessageLogList); //record di testata
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error is reported against the first row of the registration,
                            // whichever row raised it.
                            LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, string.Format("Record : {0} {1} Registrazione n. {2} del {3}", recordIVAList[0].Record.Number, ex.Message, recordIVAList[0].RecordingNumber, recordIVAList[0].RecordingDate));

                        }
                        // Counted after the catch, so a registration whose write failed is still
                        // counted.
                        numberRegistrationsImports++;
                    }
                }
            }


            //aggiornamento dati da registrazioni non importate
            if (reImport)
            {
                // Closing and reopening the source starts reading again from the first record for
                // the second pass.
                source.Close();

                var configurations = new ApplicationConfigurations(connection, infoSystem);
                source.Open(configurations.GetUseDefaulEncodingOnImportFileAscii());

                // A fresh manager is used; VatRegistersBSList and VATSystem74 stay unset, which
                // the before-2017 paths reached here never read.
                vatRegistrationMgr = new VATRegistrationMgr(source);
                vatRegistrationMgr.VatYear = companyBS.VATYear;

                if (dataImportParams.ApplicationModule == ApplicationModules.FCVArchiving)
                {
                    CompanyImportParams companyImportParams = dataImportParams.Parent;

                    // The second pass covers the gap before the current range: with UpdateFromDate
                    // 01/01 and DateFrom 01/04 it reads registrations from 01/01 to 01/04. Without
                    // archiving no filter is set and the whole file is read again.
                    vatRegistrationMgr.DateFrom = updateFromDate;
                    vatRegistrationMgr.DateTo = companyImportParams.DateFrom;
                    vatRegistrationMgr.FilterByDate = true;
                }

                while (vatRegistrationMgr.MoveNext())
                {
                    foreach (Exception ex in vatRegistrationMgr.BaseExceptionList)
                    {
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
                    }
                    if (vatRegistrationMgr.Current.Count > 0)
                    {
                        CustSuppl custSuppl = vatRegistrationMgr.GetCustSupplCode();
                        foreach (Exception ex in vatRegistrationMgr.BaseExceptionList)
                        {
                            LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
                        }
                        recordIVAList = vatRegistrationMgr.GetVATRows();
                        foreach (Exception ex in vatRegistrationMgr.BaseExceptionList)
                        {
                            LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, ex.Message);
                        }
                        if (recordIVAList.Count > 0)
                        {
                            docCumulative = docCumulative + 1;

                            // This pass only updates rows already stored; it adds no new
                            // attachment rows.
                            UpdateVATRows(recordIVAList, custSuppl, dataImportParams);

                            numberRegistrationsImports++;
                        }
                    }
                }
            }

            // reImport can only be true before 2017, so this branch is taken for every year from
            // 2017 on.
            if (dataImportParams.Year >= 2017 && !reImport)
            {//14944
                // Discarded is read minus written headers: 10 registrations read and 7 headers
                // written gives 3 discarded.
                strMessage = string.Format("Totale registrazioni lette {0}. Scartate perchè non rientrano nell'intervallo di date o senza controparte cliente/fornitore {1}. Totale registrazioni scritte {2} per complessive {3} righe iva."
                    , numberRegistrations
                    , (numberRegistrations - numberRecordsInportsVatData)
                    , numberRecordsInportsVatData
                    , numberVATRows);
            }
            else
            {
                // Before 2017 the message counts registrations from both passes together.
                strMessage = string.Format("Elaborate {0} registrazioni", numberRegistrationsImports);
            }

            LogWriter.Instance.Add(infoSystem.UserName, LogType.Information, strMessage);
        }

        #endregion

        /// <summary>
        /// Filters rows of years before 2017 by the counterparty's blacklist status, and only when
        /// ReImportVATRows is set; otherwise every row passes. The blacklist code on the row is
        /// looked up first, then the registration's counterparty. A row is rejected only when the
        /// counterparty is found, belongs to a blacklist country and its BLExclusion reports
        /// IsFalse; an unknown counterparty or empty codes keep the row.
        /// </summary>
        bool ValidateRow(CompanyImportParams companyImportParams, CustSuppl custSuppl, IVATAttachmentRowRec vatAttachmentRowRec) //14293-14295
        {
            if (companyImportParams.ReImportVATRows)
            {

                bool bRetValue = true;
                // A new business object is created on every call, that is once per row.
                CustomerSupplierBS customerSupplierBS = (CustomerSupplierBS)BusinessObjectFactory.CreateInstance(typeof(CustomerSupplierBS).FullName, connection, infoSystem, null);
                eFiscali.SupplyVATOperations.Objects.CustomerSupplierKey key = new eFiscali.SupplyVATOperations.Objects.CustomerSupplierKey();

                if (!string.IsNullOrEmpty(vatAttachmentRowRec.BLCustSupplCode))
                {
                    key.CompanyCode = companyImportParams.CompanyCode;
                    key.VATYear = companyImportParams.Year;
                    key.SourceApplType = companyImportParams.SourceApplType;
                    key.CustSupplType = vatAttachmentRowRec.BLCustSupplType;
                    key.CustSupplCode = vatAttachmentRowRec.BLCustSupplCode;

                    customerSupplierBS.Read(key);
                    if (customerSupplierBS.CurrentKey != null)
                    {
                        // For a counterparty outside blacklist countries the result is always
                        // true.
                        bRetValue = (customerSupplierBS.BelongToABlacklistCountry() ? !customerSupplierBS.BLExclusion.IsFalse : true);
                    }
                }
                else if (!string.IsNullOrEmpty(custSuppl.custSupplCode))
                {
                    key.CompanyCode = companyImportParams.CompanyCode;
                    key.VATYear = companyImportParams.Year;
                    key.SourceApplType = companyImportParams.SourceApplType;
                    key.CustSupplType = custSuppl.custSupplType;
                    key.CustSupplCode = custSuppl.custSupplCode;

                    customerSupplierBS.Read(key);
                    if (customerSupplierBS.CurrentKey != null)
                        bRetValue = (customerSupplierBS.BelongToABlacklistCountry() ? !customerSupplierBS.BLExclusion.IsFalse : true);
                }

                return bRetValue;
            }
            return true;
        }





        #region Crea registri iva
        /// <summary>
        /// Makes sure the register named by the key exists; an existing register is left unchanged.
        /// A new one takes its type from the record's RegisterType and is marked InVATAttachment,
        /// with VATSystem74 false.
        /// </summary>
        private void CreateVatRegister(eFiscali.SupplyVATOperations.Objects.VATRegisterKey vatRegisterKey, IVATAttachmentRowRec VATRecord)
        {
            VATRegisterBS vatRegisterBS = (VATRegisterBS)BusinessObjectFactory.CreateInstance(typeof(VATRegisterBS).FullName, connection, infoSystem, null);
            vatRegisterBS.AutoDecodField = false;
            vatRegisterBS.UseCompanyDataCache = false;
            vatRegisterBS.AutoValidateField = false;
            vatRegisterBS.AutoValidateRow = false;

            vatRegisterBS.Read(vatRegisterKey);

            if (vatRegisterBS.CurrentKey == null)
            {
                vatRegisterBS.New();
                vatRegisterBS.CompanyCode = vatRegisterKey.CompanyCode;
                vatRegisterBS.VATYear = vatRegisterKey.VATYear;
                vatRegisterBS.SourceApplType = vatRegisterKey.SourceApplType;
                vatRegisterBS.VATRegisterId = vatRegisterKey.VATRegisterId;

                IVATRowsTrgsRec interfaceRec = (IVATRowsTrgsRec)VATRecord;
                VATRegisterType vatRegisterType = (VATRegisterType)interfaceRec.RegisterType;
                vatRegisterBS.VATRegisterType = ((VATRegisterType)interfaceRec.RegisterType);
                vatRegisterBS.InVATAttachment = true;
                vatRegisterBS.VATSystem74 = false;
                // Sale, Realized and Unrealized registers go into both consideration and VAT data,
                // Purchase only into VAT data, and any other type into neither.
                switch (vatRegisterType)
                {
                    case VATRegisterType.Sale:
                        vatRegisterBS.InConsideration = true;
                        vatRegisterBS.InVATData = true;
                        break;
                    case VATRegisterType.Realized:
                    case VATRegisterType.Unrealized:
                        vatRegisterBS.InConsideration = true;
                        vatRegisterBS.InVATData = true;
                        break;
                    case VATRegisterType.Purchase:
                        vatRegisterBS.InConsideration = false;
                        vatRegisterBS.InVATData = true;
                        break;
                    default:
                        vatRegisterBS.InConsideration = false;
                        vatRegisterBS.InVATData = false;
                        break;
                }

                vatRegisterBS.Save();
            }
        }
        #endregion

        /// <summary>
        /// Second-pass handler for years before 2017: for each row it ensures the register exists
        /// and refreshes the stored row; a failing row is logged and the loop moves on to the next
        /// one.
        /// </summary>
        private void UpdateVATRows(IList<IVATAttachmentRowRec> recordIVAList, CustSuppl custSuppl, DataImportParams dataImportParams)
        {
            string strMessage = string.Empty;
            eFiscali.SupplyVATOperations.Objects.VATRegisterKey key;

            foreach (IVATAttachmentRowRec VATRecord in recordIVAList)
            {
                try
                {

                    key = new eFiscali.SupplyVATOperations.Objects.VATRegisterKey();
                    key.CompanyCode = companyBS.CompanyCode;
                    key.VATYear = companyBS.VATYear;
                    key.SourceApplType = dataImportParams.SourceApplType;
                    key.VATRegisterId = VATRecord.VATRegisterId;

                    // The cache keeps CreateVatRegister to one call per register key within the
                    // run.
                    if (!vatRegistersKeys.Contains(key))
                    {
                        CreateVatRegister(key, VATRecord);
                        vatRegistersKeys.Add(key);
                    }

                    UpdateVATRow(custSuppl, VATRecord);
                }
                catch (Exception ex)
                {
                    strMessage = string.Format("Record : {0} {1} Registrazione n. {2} del {3}", VATRecord.Record.Number, ex.Message, VATRecord.RecordingNumber, VATRecord.RecordingDate);

                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, strMessage);
                }
            }
        }

        /// <summary>
        /// Finds the stored attachment row by recording date and number; when found it overwrites
        /// C3UsageType only if the file row carries one, then saves. Nothing is created when no row
        /// matches, yet the record is still logged as imported.
        /// </summary>
        private void UpdateVATRow(CustSuppl custSuppl, IVATAttachmentRowRec VATRecord)
        {
            vatAttachmentRowBS.ReadByRecording(companyBS.VATYear, companyBS.CompanyCode, VATRecord.RecordingDate, VATRecord.RecordingNumber);

            if (vatAttachmentRowBS.CurrentKey != null)
            {
                if (VATRecord.HaveC3UsageType)
                {
                    vatAttachmentRowBS.C3UsageType = VATRecord.C3UsageType;
                }

                WarningMessageLogList warningMessageLogList = new WarningMessageLogList();
                vatAttachmentRowBS.Save(ref warningMessageLogList);
            }

            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Importato record n. " + VATRecord.Record.Number.ToString());
        }

        #region WriteVatRegisters
        /// <summary>
        /// Ensures the register referenced by the row exists, going through the run's key cache
        /// before calling CreateVatRegister.
        /// </summary>
        private void WriteRegister(IVATAttachmentRowRec vatAttachmentRowRec, DataImportParams dataImportParams)
        {

            eFiscali.SupplyVATOperations.Objects.VATRegisterKey key = new eFiscali.SupplyVATOperations.Objects.VATRegisterKey();
            key.CompanyCode = companyBS.CompanyCode;
            key.VATYear = companyBS.VATYear;
            key.SourceApplType = dataImportParams.SourceApplType;
            key.VATRegisterId = vatAttachmentRowRec.VATRegisterId;

            if (!vatRegistersKeys.Contains(key))
            {
                CreateVatRegister(key, vatAttachmentRowRec);
                vatRegistersKeys.Add(key);
            }
        }
        #endregion


        #region WriteVatRows
        /// <summary>
        /// Scrive le righe iva
        /// </summary>
        /// <param name="vatAttachmentRowRec"></param>
        /// <param name="custSuppl"></param>
        /// <param name="docCumulative"></param>
        /// <param name="docCumulativeRow"></param>
        /// <param name="dataImportParams"></param>
        private void WriteVATRows(IVATAttachmentRowRec vatAttachmentRowRec, CustSuppl custSuppl, int docCumulative, int docCumulativeRow, DataImportParams dataImportParams)
        {
            // The register must exist before the row that refers to it is saved.
            WriteRegister(vatAttachmentRowRec, dataImportParams);
            WriteVATRow(docCumulative, docCumulativeRow, custSuppl, vatAttachmentRowRec, dataImportParams);
        }

        /// <summary>
        /// Scrive riga iva
        /// </summary>
        /// <param name="docCumulative"></param>
        /// <param name="docCumulativeRow"></param>
        /// <param name="custSuppl"></param>
        /// <param name="VATRecord"></param>
        /// <param name="dataImportParams"></param>
        private void WriteVATRow(int docCumulative, int docCumulativeRow, CustSuppl custSuppl, IVATAttachmentRowRec VATRecord, DataImportParams dataImportParams)
        {
            // Each call starts a new attachment row and saves it at once, so rows are stored one
            // by one; counterparty fields come from the registration, blacklist counterparty
            // fields from the row itself.
            vatAttachmentRowBS.New();
            vatAttachmentRowBS.VATYear = companyBS.VATYear;
            vatAttachmentRowBS.CompanyCode = companyBS.CompanyCode;
            vatAttachmentRowBS.DocCumulative = docCumulative;
            vatAttachmentRowBS.DocCumulativeRow = docCumulativeRow;
            vatAttachmentRowBS.RecordingDate = VATRecord.RecordingDate;
            vatAttachmentRowBS.RecordingNumber = VATRecord.RecordingNumber;
            vatAttachmentRowBS.SourceApplType = dataImportParams.SourceApplType;
            vatAttachmentRowBS.SourceApplName = companyBS.SourceApplName;
            vatAttachmentRowBS.LocationCode = VATRecord.LocationCode;
            vatAttachmentRowBS.CompanyGroupCode = companyBS.CompanyGroupCode;
            vatAttachmentRowBS.ReasonCode = VATRecord.ReasonCode;
            vatAttachmentRowBS.CustSupplType = custSuppl.custSupplType;
            vatAttachmentRowBS.CustSupplCode = custSuppl.custSupplCode;
            vatAttachmentRowBS.BLCustSupplType = VATRecord.BLCustSupplType;
            vatAttachmentRowBS.BLCustSupplCode = VATRecord.BLCustSupplCode;
            vatAttachmentRowBS.ModelCode = companyBS.ModelCode;
            vatAttachmentRowBS.VATCode = VATRecord.VATCode;
            vatAttachmentRowBS.VATDate = VATRecord.VATDate;
            // A row without a VAT date takes its recording date.
            if (vatAttachmentRowBS.VATDate.IsNull)
            {
                vatAttachmentRowBS.VATDate = vatAttachmentRowBS.RecordingDate;
            }
            vatAttachmentRowBS.DocumentDate = VATRecord.DocumentDate;
            vatAttachmentRowBS.DocumentNumber = VATRecord.DocumentNumber;
            vatAttachmentRowBS.ProtocolNumber = VATRecord.ProtocolNumber;
            vatAttachmentRowBS.VATRegisterId = VATRecord.VATRegisterId;
            vatAttachmentRowBS.VATTaxable = VATRecord.VATTaxable;
            vatAttachmentRowBS.VATAmount = VATRecord.VATAmount;
            // Marks the row as written by import rather than entered by hand.
            vatAttachmentRowBS.ImportedFlag = true;

            vatAttachmentRowBS.C3UsageType = VATRecord.C3UsageType;
            vatAttachmentRowBS.VATSubjectType = VATRecord.VATSubjectType;
            vatAttachmentRowBS.GroupingCode = VATRecord.GroupingCode;
            vatAttachmentRowBS.PaymentType = VATRecord.PaymentType;

            vatAttachmentRowBS.Save();

            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Importato record n. " + VATRecord.Record.Number.ToString());
        }
        #endregion

        #region WriteVatData
        /// <summary>
        /// Scrittura Testata IVA
        /// </summary>
        /// <param name="VATRecord"></param>
        /// <param name="custSuppl"></param>
        /// <param name="docCumulative"></param>
        /// <param name="dataImportParams"></param>
        private void WriteVATData(IVATAttachmentRowRec VATRecord, CustSuppl custSuppl, int docCumulative, DataImportParams dataImportParams)
        {
            // Fills the header record that the caller started with vatDataBS.New; it does not
            // save, because the caller saves after the detail rows are added. Only the first row
            // of a registration is passed in, so header fields come from it.
            WriteRegister(VATRecord, dataImportParams);
            vatDataBS.VATYear = companyBS.VATYear;
            vatDataBS.CompanyCode = companyBS.CompanyCode;
            vatDataBS.DocCumulative = docCumulative;
            vatDataBS.RecordingDate = VATRecord.RecordingDate;
            vatDataBS.RecordingNumber = VATRecord.RecordingNumber;
            vatDataBS.SourceApplType = dataImportParams.SourceApplType;
            vatDataBS.SourceApplName = companyBS.SourceApplName;
            vatDataBS.LocationCode = VATRecord.LocationCode;
            vatDataBS.CompanyGroupCode = companyBS.CompanyGroupCode;
            vatDataBS.ReasonCode = VATRecord.ReasonCode;
            vatDataBS.CustSupplType = custSuppl.custSupplType;
            vatDataBS.CustSupplCode = custSuppl.custSupplCode;
            vatDataBS.ModelCode = companyBS.ModelCode;
            vatDataBS.VATDate = VATRecord.VATDate;
            // As for attachment rows, a missing VAT date is replaced by the recording date.
            if (vatDataBS.VATDate.IsNull)
            {
                vatDataBS.VATDate = vatDataBS.RecordingDate;
            }
            vatDataBS.DocumentDate = VATRecord.DocumentDate;
            vatDataBS.DocumentNumber = VATRecord.DocumentNumber;
            vatDataBS.ProtocolNumber = VATRecord.ProtocolNumber;
            vatDataBS.VATRegisterId = VATRecord.VATRegisterId;
            vatDataBS.ImportedFlag = true;
        }


        /// <summary>
        /// Scrive riga di Dettaglio Iva
        /// </summary>
        /// <param name="docCumulative"></param>
        /// <param name="custSuppl"></param>
        /// <param name="VATRecord"></param>
        /// <param name="dataImportParams"></param>
        private void WriteVATDataRow(IVATAttachmentRowRec VATRecord, CustSuppl custSuppl, int docCumulative, int docCumulativeRow, DataImportParams dataImportParams)
        {
            // The detail row carries only keys, VAT code, taxable amount and VAT amount; the other
            // document data lives on the header.
            var vatDataRow = vatDataBS.VATDataRowss.NewItem();
            vatDataRow.CompanyCode = companyBS.CompanyCode;
            vatDataRow.CompanyGroupCode = companyBS.CompanyGroupCode;
            vatDataRow.DocCumulative = docCumulative;
            vatDataRow.DocCumulativeRow = docCumulativeRow;
            vatDataRow.SourceApplType = dataImportParams.SourceApplType;
            vatDataRow.VATYear = companyBS.VATYear;
            vatDataRow.VATCode = VATRecord.VATCode;
            vatDataRow.VATTaxable = VATRecord.VATTaxable;
            vatDataRow.VATAmount = VATRecord.VATAmount;

            vatDataBS.VATDataRowss.Add(vatDataRow);

            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Importato record n. " + VATRecord.Record.Number.ToString());
        }
        #endregion


        #region VATRegistrationMgr Class
        /// <summary>
        /// Turns the flat record stream of the source into registrations. Each MoveNext collects
        /// consecutive records with the same key into Current, filtered by IsValidRow;
        /// GetCustSupplCode and GetVATRows then work on Current. Errors of each call are collected
        /// in BaseExceptionList, cleared by the next call.
        /// </summary>
        private class VATRegistrationMgr
        {
            #region private properities
            int vatYear;
            AlrilixDate dateFrom;
            AlrilixDate dateTo;
            ISource source;
            List<IVATAttachmentRowRec> vatRegistration;
            List<IVATAttachmentRowRec> vatRegistrationTemp;
            BaseExceptionList baseExceptionList;
            /// <summary>
            /// existNextRecord, prevKey and vatRegistrationTemp carry state between MoveNext calls:
            /// the first record of the next registration is read in one call and held in the
            /// temporary list until the following call.
            /// </summary>
            bool existNextRecord;
            string prevKey;
            bool filterByYear;
            bool filterByDate;
            List<VATRegisterBS> vatRegistersBSList;
            bool vatSystem74;

            #endregion

            public BaseExceptionList BaseExceptionList { get { return baseExceptionList; } set { baseExceptionList = value; } }

            public VATRegistrationMgr(ISource source)
            {
                this.source = source;
                vatRegistration = new List<IVATAttachmentRowRec>();
                vatRegistrationTemp = new List<IVATAttachmentRowRec>();
                baseExceptionList = new BaseExceptionList();
                prevKey = string.Empty;
                existNextRecord = false;
            }

            public int VatYear { get { return vatYear; } set { vatYear = value; } }
            public AlrilixDate DateFrom { get { return dateFrom; } set { dateFrom = value; } }
            public AlrilixDate DateTo { get { return dateTo; } set { dateTo = value; } }
            public bool FilterByYear { get { return filterByYear; } set { filterByYear = value; } }
            public bool FilterByDate { get { return filterByDate; } set { filterByDate = value; } }

            /// <summary>
            /// Replaced in place: the list is cleared at the start of each MoveNext, so callers
            /// must finish with it before advancing.
            /// </summary>
            public List<IVATAttachmentRowRec> Current { get { return vatRegistration; } }
            public List<VATRegisterBS> VatRegistersBSList { get { return vatRegistersBSList; } set { vatRegistersBSList = value; } }
            public bool VATSystem74 { get { return vatSystem74; } set { vatSystem74 = value; } }
            /// <summary>
            /// Avvanza alla prossima registrazione
            /// </summary>
            /// <returns></returns>
            public bool MoveNext()
            {
                // Returns true whenever a registration was completed, even if filtering left
                // Current empty, and false once the source is exhausted with nothing pending.
                // Records A, A, B: the first call keeps A, A, reads B, flushes A, A and holds B;
                // the second call hits the end and flushes B; the third returns false. Only
                // adjacent records are grouped, so a key repeated later in the file starts a new
                // registration.
                bool retVal = false;
                string key = string.Empty;
                IRecord r = null;
                IVATAttachmentRowRec vatAttachmentRowRec = null;

                vatRegistration.Clear();
                baseExceptionList.Clear();

                while (existNextRecord = source.MoveNext())
                {
                    try
                    {
                        r = source.Current;
                        vatAttachmentRowRec = new VATAttachmentRowTrgsRec();
                        vatAttachmentRowRec.Record = r;
                        if (VatYear < 2017)
                        {
                            // Before 2017 the key is recording date and number; from 2017 protocol
                            // and document numbers are added, so rows of one recording with
                            // different documents become separate registrations.
                            key = string.Format("{0} - {1}", vatAttachmentRowRec.RecordingDate, vatAttachmentRowRec.RecordingNumber);
                        }
                        else
                        {
                            key = string.Format("{0} - {1} - {2} - {3}", vatAttachmentRowRec.RecordingDate, vatAttachmentRowRec.RecordingNumber
                            , string.IsNullOrEmpty(vatAttachmentRowRec.ProtocolNumber) ? "" : vatAttachmentRowRec.ProtocolNumber
                            , string.IsNullOrEmpty(vatAttachmentRowRec.DocumentNumber) ? "" : vatAttachmentRowRec.DocumentNumber
                            );
                        }

                        // prevKey is empty only before the first record, since every key contains
                        // " - "; the first record therefore never closes a group.
                        if (!string.IsNullOrEmpty(prevKey) && key.CompareTo(prevKey) != 0)
                        {
                            FlushTemporaryVATRegistration();
                            retVal = true;
                            // The record that changed the key opens the next registration and is
                            // kept for the following call.
                            vatRegistrationTemp.Add(vatAttachmentRowRec);
                            prevKey = key;
                            break;
                        }

                        vatRegistrationTemp.Add(vatAttachmentRowRec);
                        prevKey = key;
                    }
                    catch (Exception ex)
                    {
                        // A record that fails while being read is skipped, not added to any
                        // registration, and reported through BaseExceptionList.
                        String strMessage = string.Format("Operazione di determinazione registrazione. Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, ex.Message, vatAttachmentRowRec.RecordingNumber, vatAttachmentRowRec.RecordingDate);
                        Exception localException = new Exception(strMessage);
                        baseExceptionList.Add(localException);
                    }

                }

                // At the end of the source the last pending group is released; without this the
                // final registration would never be returned.
                if (!existNextRecord && vatRegistrationTemp.Count > 0)
                {
                    FlushTemporaryVATRegistration();
                    retVal = true;
                }

                return retVal;
            }

            /// <summary>
            /// Moves pending records into Current, keeping those IsValidRow accepts; a row that
            /// throws is reported and left out. The temporary list is always emptied.
            /// </summary>
            private void FlushTemporaryVATRegistration()
            {
                foreach (IVATAttachmentRowRec vatAttachmentRowRec in vatRegistrationTemp)
                {
                    try
                    {
                        if (IsValidRow(vatAttachmentRowRec))
                        {
                            vatRegistration.Add(vatAttachmentRowRec);
                        }
                    }
                    catch (Exception ex)
                    {
                        String strMessage = string.Format("Operazione di creazione registrazione. Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, ex.Message, vatAttachmentRowRec.RecordingNumber, vatAttachmentRowRec.RecordingDate);
                        Exception localException = new Exception(strMessage);
                        baseExceptionList.Add(localException);
                    }
                }

                vatRegistrationTemp.Clear();
            }

            /// <summary>
            /// Estrae codice cliente/fornitore
            /// </summary>
            /// <returns></returns>
            public CustSuppl GetCustSupplCode()
            {
                // Picks the counterparty as the first row whose effective sign differs from the
                // registration sign and whose CustSupplType is above zero. If none qualifies, it
                // falls back to the first row carrying any CustSupplCode, or leaves the code null.
                // Example: registration sign 1, a row with VATRowSign 0 and a positive VAT amount
                // keeps sign 0, differs, and is chosen.
                CustSuppl CustSuppl = new CustSuppl();
                CustSuppl CustSuppl2 = new CustSuppl();
                baseExceptionList.Clear();

                // A registration with no valid VAT rows has sign -1, which differs from every row
                // sign, so the first row with CustSupplType above zero is chosen.
                int vatSign = GetSignVATRows();
                foreach (IVATAttachmentRowRec vatAttachmentRowRec in vatRegistration)
                {
                    try
                    {
                        // The fallback is taken from all rows in Current, not only from valid VAT
                        // rows.
                        if (CustSuppl2.custSupplCode == null && vatAttachmentRowRec.CustSupplCode != null)
                        {
                            CustSuppl2.custSupplCode = vatAttachmentRowRec.CustSupplCode;
                            CustSuppl2.custSupplType = vatAttachmentRowRec.CustSupplType;
                        }

                        IVATRowsTrgsRec VATRowsTrgsRec = (IVATRowsTrgsRec)vatAttachmentRowRec;
                        int VATRowsSign = VATRowsTrgsRec.VATRowSign;

                        // A negative VAT amount flips the row sign: 0 becomes 1 and any other
                        // value becomes 0.
                        if (vatAttachmentRowRec.VATAmount < 0)
                        {
                            if (VATRowsSign == 0)
                                VATRowsSign = 1;
                            else
                                VATRowsSign = 0;
                        }

                        if (VATRowsSign != vatSign)
                        {
                            if (vatAttachmentRowRec.CustSupplType > 0)
                            {
                                CustSuppl.custSupplCode = vatAttachmentRowRec.CustSupplCode;
                                CustSuppl.custSupplType = vatAttachmentRowRec.CustSupplType;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        String strMessage = string.Format("Operazione di determinazione codice cliente/fornitore. Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, ex.Message, vatAttachmentRowRec.RecordingNumber, vatAttachmentRowRec.RecordingDate);
                        Exception localException = new Exception(strMessage);
                        baseExceptionList.Add(localException);
                    }
                }

                if (CustSuppl.custSupplCode == null)
                {
                    CustSuppl.custSupplCode = CustSuppl2.custSupplCode;
                    CustSuppl.custSupplType = CustSuppl2.custSupplType;
                }

                return CustSuppl;
            }

            /// <summary>
            /// Estra le righe iva da importare
            /// </summary>
            /// <returns></returns>
            public IList<IVATAttachmentRowRec> GetVATRows()
            {
                // Returns a new list of the rows in Current that pass IsValidVATRow; a row that
                // throws is reported and left out.
                IList<IVATAttachmentRowRec> vatAttachmentRowRecList = new List<IVATAttachmentRowRec>();
                baseExceptionList.Clear();

                foreach (IVATAttachmentRowRec vatAttachmentRowRec in vatRegistration)
                {
                    try
                    {
                        if (IsValidVATRow(vatAttachmentRowRec))
                        {
                            vatAttachmentRowRecList.Add(vatAttachmentRowRec);
                        }
                    }
                    catch (Exception ex)
                    {
                        String strMessage = string.Format("Operazione di determinazione righe IVA da importare. Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, ex.Message, vatAttachmentRowRec.RecordingNumber, vatAttachmentRowRec.RecordingDate);
                        Exception localException = new Exception(strMessage);
                        baseExceptionList.Add(localException);
                    }

                }

                return vatAttachmentRowRecList;
            }

            /// <summary>
            /// Date rule for 2017+ VAT rows. When any register is flagged VATSystem74, the row's
            /// register is looked up to get its type and its own flag; otherwise the record's
            /// register type is used and the flag stays false. Rows of flagged non-purchase
            /// registers are tested on VATDate, other non-purchase rows on DocumentDate and
            /// purchase rows on RecordingDate, all inclusive of both limits.
            /// </summary>
            private bool IsValidVATDate(IVATAttachmentRowRec vatAttachmentRowRec, int registerType, AlrilixDate dateFrom, AlrilixDate dateTo)
            {
                VATRegisterType vatRegisterType = VATRegisterType.Undefined;
                AlrilixBool vatSystem74 = false;
                bool extract = false;
                if (VATSystem74)
                {
                    foreach (VATRegisterBS curVATRegisterBS in vatRegistersBSList)
                    {
                        if (curVATRegisterBS.VATRegisterId == vatAttachmentRowRec.VATRegisterId)
                        {
                            vatRegisterType = curVATRegisterBS.VATRegisterType;
                            vatSystem74 = curVATRegisterBS.VATSystem74;
                            break;
                        }
                    }
                }
                // Also covers a register missing from the list, whose type then comes from the
                // record.
                if (vatRegisterType == VATRegisterType.Undefined)
                {
                    vatRegisterType = (VATRegisterType)registerType;
                }
                
                if ( vatSystem74.IsTrue && vatRegisterType != VATRegisterType.Purchase)
                {
                    if (vatAttachmentRowRec.VATDate >= dateFrom && vatAttachmentRowRec.VATDate <= dateTo)
                    {
                        extract = true;
                    }
                }
                else if (vatRegisterType != VATRegisterType.Purchase && vatAttachmentRowRec.DocumentDate >= dateFrom && vatAttachmentRowRec.DocumentDate <= dateTo
                    || vatRegisterType == VATRegisterType.Purchase && vatAttachmentRowRec.RecordingDate >= dateFrom && vatAttachmentRowRec.RecordingDate <= dateTo)
                {
                    // && binds tighter than ||, so the two date tests are alternatives chosen by
                    // whether the register is Purchase.
                    extract = true;
                }
                return extract;
            }



            /// <summary>
            /// A row counts as a VAT row only with ReasonType among 1, 2, 6, 7, 8, 9, D, E, a
            /// RegisterNumber above zero and a RegisterType from 1 to 4; from 2017 it must also
            /// pass IsValidVATDate with the manager's date range.
            /// </summary>
            private bool IsValidVATRow(IVATAttachmentRowRec vatAttachmentRowRec)
            {
                bool extract = false;
                string reasonCode = string.Empty;
                IVATRowsTrgsRec VATRowsTrgsRec = (IVATRowsTrgsRec)vatAttachmentRowRec;

                reasonCode = VATRowsTrgsRec.ReasonType;

                if (reasonCode == "1" || reasonCode == "2" || reasonCode == "6" || reasonCode == "7" || reasonCode == "8" || reasonCode == "9" || reasonCode == "D" || reasonCode == "E")
                {
                    if (VATRowsTrgsRec.RegisterNumber > 0)
                    {
                        int registerType = VATRowsTrgsRec.RegisterType;
                        if (registerType >= 1 && registerType <= 4)
                        {
                            if (VatYear >= 2017)
                            {
                                extract = IsValidVATDate(vatAttachmentRowRec, registerType, dateFrom, dateTo);
                            }
                            else
                            {
                                extract = true;
                            }
                        }
                    }
                }

                return extract;
            }

            /// <summary>
            /// Sign of the registration: the VATRowSign of the last valid VAT row, flipped when
            /// taxable plus VAT summed over valid rows is negative; -1 when no row is valid.
            /// Example: rows 100+22 and -300-66, both sign 1, sum to -244, so the result is 0.
            /// </summary>
            private int GetSignVATRows()
            {
                int vatRowsSign = -1;
                AlrilixDecimal vatAmount = 0;
                foreach (IVATAttachmentRowRec vatAttachmentRowRec in vatRegistration)
                {
                    try
                    {

                        if (IsValidVATRow(vatAttachmentRowRec))
                        {
                            vatAmount += vatAttachmentRowRec.VATTaxable + vatAttachmentRowRec.VATAmount;

                            IVATRowsTrgsRec VATRowsTrgsRec = (IVATRowsTrgsRec)vatAttachmentRowRec;
                            vatRowsSign = VATRowsTrgsRec.VATRowSign;
                        }
                    }
                    catch (Exception ex)
                    {
                        String strMessage = string.Format("Operazione di determinazione segno riga IVA. Record : {0} {1} Registrazione n. {2} del {3}", vatAttachmentRowRec.Record.Number, ex.Message, vatAttachmentRowRec.RecordingNumber, vatAttachmentRowRec.RecordingDate);
                        Exception localException = new Exception(strMessage);
                        baseExceptionList.Add(localException);
                    }
                }

                if (vatAmount < 0)
                {
                    if (vatRowsSign == 0)
                        vatRowsSign = 1;
                    else
                        vatRowsSign = 0;
                }

                return vatRowsSign;
            }

            #region Date section
            /// <summary>
            /// FilterByYear is checked before FilterByDate; with neither set every record passes.
            /// </summary>
            private bool IsValidRow(IVATAttachmentRowRec vatAttachmentRowRec)
            {
                bool valid = true;
                if (FilterByYear)
                {
                    valid = IsValidYear(vatAttachmentRowRec);
                }
                else if (FilterByDate)
                {
                    valid = IsValidDate(vatAttachmentRowRec);
                }
                return valid;
            }

            /// <summary>
            /// Accepts the record if its document date, else its VAT date, else its recording date
            /// falls in vatYear; the first two are skipped when null.
            /// </summary>
            private bool IsValidYear(IVATAttachmentRowRec vatAttachmentRowRec)
            {
                bool valid = false;
                AlrilixDateTime documentDate = (AlrilixDateTime)vatAttachmentRowRec.DocumentDate;
                if (documentDate != null)
                {
                    AlrilixDate day = documentDate.Date;
                    if (day.Year == vatYear)
                    {
                        valid = true;
                    }
                }

                if (!valid)
                {
                    documentDate = (AlrilixDateTime)vatAttachmentRowRec.VATDate;
                    if (documentDate != null)
                    {
                        AlrilixDate day = documentDate.Date;
                        if (day.Year == vatYear)
                        {
                            valid = true;
                        }
                    }
                }

                if (!valid)
                {
                    documentDate = (AlrilixDateTime)vatAttachmentRowRec.RecordingDate;
                    AlrilixDate day = documentDate.Date;
                    if (day.Year == vatYear)
                    {
                        valid = true;
                    }
                }

                return valid;
            }

            /// <summary>
            /// Date filter used when FilterByDate is set, with inclusive limits. The branch for a
            /// range starting on 01/01 of vatYear differs from the other branch only before 2017;
            /// from 2017 both branches apply the same rules.
            /// </summary>
            private bool IsValidDate(IVATAttachmentRowRec vatAttachmentRowRec)
            {
                bool valid = false;
                AlrilixDateTime rDate = (AlrilixDateTime)vatAttachmentRowRec.RecordingDate;
                AlrilixDateTime vDate = (AlrilixDateTime)vatAttachmentRowRec.VATDate;
                AlrilixDateTime psDate = (AlrilixDateTime)vatAttachmentRowRec.DocumentDate;

                if (dateFrom == new AlrilixDate("01/01/" + vatYear.ToString()))
                {//abbiamo selezionato un import per l'intero anno
                    if (VatYear < 2017)
                    {
                        // Before 2017 a whole-year import also accepts a record registered before
                        // the range if its VAT date is on or after the start: for year 2016,
                        // recorded 20/12/2015 with VAT date 05/01/2016 is kept. No upper limit is
                        // checked on that VAT date.
                        if ((rDate >= (AlrilixDateTime)dateFrom && rDate <= (AlrilixDateTime)dateTo) || rDate < (AlrilixDateTime)dateFrom && !vDate.IsNull && vDate >= (AlrilixDateTime)dateFrom)
                            valid = true;
                    }
                    else
                    {
                        // From 2017 a recording date inside the range is always enough; without
                        // VATSystem74 a document date in range also qualifies. With VATSystem74
                        // the lower limit for both dates becomes dateFrom - 93.
                        if (VATSystem74 == false && (psDate >= (AlrilixDateTime)dateFrom && psDate <= (AlrilixDateTime)dateTo)
                            || (rDate >= (AlrilixDateTime)dateFrom && rDate <= (AlrilixDateTime)dateTo)
                            )
                        {
                            valid = true;
                        }
                        else if (VATSystem74 == true
                            && 
                            ((psDate >= (AlrilixDateTime)(dateFrom - 93) && psDate <= (AlrilixDateTime)dateTo) 
                            ||  
                            (rDate >= (AlrilixDateTime)(dateFrom - 93) && rDate <= (AlrilixDateTime)dateTo)
                            )
                            )
                        {
                            valid = true;
                        }
                    }
                }
                else
                {
                    if (VatYear < 2017)
                    {
                        // Before 2017 a partial range is checked on the recording date alone.
                        if (rDate >= (AlrilixDateTime)dateFrom && rDate <= (AlrilixDateTime)dateTo)
                            valid = true;
                    }
                    else
                    {
                        // Same rules as the 2017+ whole-year case: recording date in range, or
                        // document date in range without VATSystem74, or either date from dateFrom
                        // - 93 on with it.
                        if (VATSystem74 == false && (psDate >= (AlrilixDateTime)dateFrom && psDate <= (AlrilixDateTime)dateTo)
                            || (rDate >= (AlrilixDateTime)dateFrom && rDate <= (AlrilixDateTime)dateTo)
                            )
                        {
                            valid = true;
                        }
                        else if (VATSystem74 == true
                            &&
                            ((psDate >= (AlrilixDateTime)(dateFrom - 93) && psDate <= (AlrilixDateTime)dateTo)
                            ||
                            (rDate >= (AlrilixDateTime)(dateFrom - 93) && rDate <= (AlrilixDateTime)dateTo)
                            )
                            )
                        {
                            valid = true;
                        }
                    }
                }
                return valid;
            }
            #endregion

        }
        #endregion

    }
}
