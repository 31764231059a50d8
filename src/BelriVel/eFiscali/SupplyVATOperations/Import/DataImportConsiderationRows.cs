/*
 * Imports consideration rows for one company and VAT year from a source into ConsiderationRowBS.
 * Execute reads the company, builds a source and passes both to ImportConsiderationRows. That
 * method loops over the records, lets the subclass's typed record interpret each one, filters it
 * with ValidateRecord and saves it through SetFields. Subclasses supply CreateTypedRecord and may
 * override Execute, ValidateRecord and the customer/supplier type hook. Each saved row gets a
 * running document number, starting after the value GetMaxDocCumulative returns, and a row number
 * within that document.
 */
using System;
using BelriVel.eFiscali.Configurations;
using BelriVel.eFiscali.DataImport;
using BelriVel.eFiscali.ImportSource;
using BelriVel.eFiscali.ObjectsLibrary.Diagnostics;
using BelriVel.eFiscali.SupplyVATOperations.BS;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.BusinessObjects;
using BelriVel.Framework.Connections;
using BelriVel.Framework.AlrilixSystem;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.GenericDataProvider;

namespace BelriVel.eFiscali.SupplyVatOperations.Import
{
    public abstract class DataImportConsiderationRows :IDataImport
    {
        private Connection connection;
        private InfoSystem infoSystem;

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

        protected DataImportConsiderationRows(Connection connection,InfoSystem infoSystem)
        {
            this.connection = connection;
            this.infoSystem = infoSystem;
        }
        /// <summary>
        /// Imposta i riferimenti di record a un tipo specifico per caratteristiche sorgenti
        /// </summary>
        /// <returns></returns>
        public abstract IConsiderationRowRec CreateTypedRecord();

        /// <summary>
        /// When no company exists for the given year and code, nothing is imported and only a
        /// warning is logged. A null source is logged as an error.
        /// </summary>
        public virtual void Execute(DataImportParams dataImportParams)
        {
            SupplyVATOperations.BS.CompanyBS companyBS = (SupplyVATOperations.BS.CompanyBS)BusinessObjectFactory.CreateInstance(typeof(SupplyVATOperations.BS.CompanyBS).FullName, connection, infoSystem);
            SupplyVATOperations.Objects.CompanyKey keyTestata = new SupplyVATOperations.Objects.CompanyKey();
            keyTestata.VATYear = dataImportParams.Year;
            keyTestata.CompanyCode = dataImportParams.CompanyCode;
            companyBS.Read(keyTestata);
            if (companyBS.CurrentKey != null)
            {
                
                ISource source = FactorySource.Instance.CreateSource(connection, infoSystem, dataImportParams);
                if (source != null)
                {
                    ImportConsiderationRows(dataImportParams, companyBS, source);
                }
                else
                {
                    LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, "Impossibile creare l'oggetto sorgente");
                }
            }
            else
            {
                LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, dataImportParams.DataTypeName + " Import non eseguito : Anno [" + keyTestata.VATYear.ToString()
                                                                                + "] azienda [" + keyTestata.CompanyCode + "] inesistente.");
            }
        }

        protected void ImportConsiderationRows(DataImportParams dataImportParams, SupplyVATOperations.BS.CompanyBS companyBS, ISource source)
        {
            string message = string.Empty;
            int riga = 0;
            int nroRecord = 0;
            // One business object serves every row; ImportRecConsiderationRows calls New() on it
            // before each record is filled.
            SupplyVATOperations.BS.ConsiderationRowBS considerationRowBS = (SupplyVATOperations.BS.ConsiderationRowBS)BusinessObjectFactory.CreateInstance(typeof(SupplyVATOperations.BS.ConsiderationRowBS).FullName, connection, infoSystem);
            considerationRowBS.AutoDecodField = false;
            considerationRowBS.AutoValidateField = false;
            considerationRowBS.AutoValidateRow = false;
            ApplicationConfigurations appConfig = new ApplicationConfigurations(connection,infoSystem);

            // Application configuration decides whether the file is opened with the default
            // encoding.
            source.Open(appConfig.GetUseDefaulEncodingOnImportFileAscii());

            IRecord record;
            // A single typed record is reused, and only its Record changes per row, so values read
            // from it belong to the current row only.
            IConsiderationRowRec considerationRowRec = CreateTypedRecord();
            string companyCode = companyBS.CompanyCode;
            int vatYear = (int)companyBS.VATYear;

            // Document numbers continue from this value for the company and year, and each new
            // document adds one.
            int docCumulative = considerationRowBS.GetMaxDocCumulative(companyCode, vatYear);
            int docCumulativeRow = 0;
            string previousDateNumberKey = string.Empty;
            string currentDateNumberKey = string.Empty;
            while (source.MoveNext())
            {
                // riga counts every record read, rejected ones included, and gives the position
                // used in error messages. nroRecord counts only rows that were saved.
                riga++;
                record = source.Current;
                considerationRowRec.Record = record;
                if (ValidateRecord(dataImportParams, considerationRowRec))
                {
                    currentDateNumberKey = string.Format("{0} - {1}", considerationRowRec.RecordingDate, considerationRowRec.RecordingNumber);
                    // A new document starts whenever the date-and-number key differs from the
                    // previous accepted row. For example, from a maximum of 10, rows (d1,5),
                    // (d1,5), (d1,6) get 11/1, 11/2 and 12/1. Only consecutive rows are compared,
                    // so a key that reappears later gets a new document number.
                    if (String.Compare(currentDateNumberKey, previousDateNumberKey) != 0)
                    {
                        docCumulative++;
                        docCumulativeRow = 0;
                    }
                    docCumulativeRow++;
                    try
                    {
                        if (ImportRecConsiderationRows(dataImportParams, considerationRowBS, companyBS, considerationRowRec, docCumulative, docCumulativeRow))
                        {
                            nroRecord++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing record is logged with its position and the loop goes on. Its
                        // document and row numbers are still used up, because the previous key is
                        // updated after the catch.
                        message = string.Format("Record n. {0} {1}", riga,  ex.Message);
                        LogWriter.Instance.Add(infoSystem.UserName, LogType.Error, message);
                    }
                    // Rejected rows never reach this line, so they neither start a document nor
                    // break a run of equal keys.
                    previousDateNumberKey = currentDateNumberKey;
                }
            }
            source.Close();
            message = string.Format("Totale record letti {0}. Totale record scritti {1}", riga, nroRecord);
            // The summary is logged once at the end, after the source is closed, whether or not
            // any records failed.
            LogWriter.Instance.Add(infoSystem.UserName, LogType.Warning, message);
        }

        private bool ImportRecConsiderationRows(DataImportParams dataImportParams, ConsiderationRowBS considerationRowBS, SupplyVATOperations.BS.CompanyBS companyBS, 
            IConsiderationRowRec considerationRowRec, int docCumulative, int docCumulativeRow)
        {
            // Returns true whenever Save returns without throwing; failures reach the caller only
            // as exceptions, which the loop catches.
            bool bOKed = false;
            considerationRowBS.New();
            // Company and year come from the company that was read, not from the record, so the
            // typed record's VATYear and CompanyCode are not used here.
            considerationRowBS.CompanyCode = companyBS.CompanyCode;
            considerationRowBS.VATYear = companyBS.VATYear;
            
            //numerazione progressiva cumulativa
            considerationRowBS.DocCumulative = docCumulative;
            considerationRowBS.DocCumulativeRow = docCumulativeRow;


            SetFields(dataImportParams, considerationRowBS, considerationRowRec, companyBS);

            WarningMessageLogList warningList = new WarningMessageLogList();
            considerationRowBS.Save(ref warningList);

            bOKed = true;
            LogWriter.Instance.Add(infoSystem.UserName, LogType.DeepLevelInformation, "Elaborato record n. " + considerationRowRec.Record.Number.ToString());
            return bOKed;
        }

        /// <summary>
        /// Copies each typed-record property into the business object, taking the values as the
        /// record class already adjusted them. Company group and model come from the company
        /// instead.
        /// </summary>
        private void SetFields(DataImportParams dataImportParams, SupplyVATOperations.BS.ConsiderationRowBS considerationRowBS, IConsiderationRowRec considerationRowRec,
            SupplyVATOperations.BS.CompanyBS companyBS)
        {
 
            considerationRowBS.RecordingDate = considerationRowRec.RecordingDate;
            considerationRowBS.RecordingNumber = considerationRowRec.RecordingNumber;
            considerationRowBS.SourceApplType = dataImportParams.SourceApplType;
            considerationRowBS.CompanyGroupCode = companyBS.CompanyGroupCode;
            considerationRowBS.VATCode = considerationRowRec.VATCode;
            considerationRowBS.ModelCode = companyBS.ModelCode;
            considerationRowBS.CustSupplCode = considerationRowRec.CustSupplCode;
            // This goes through the virtual hook so that a subclass can choose not to set the type
            // at all.
            setProperCustSupplTypeValue(considerationRowRec, ref considerationRowBS);
            considerationRowBS.DebitCredit = considerationRowRec.ConsiderationRowDebitCredit;
            considerationRowBS.DocumentDate = considerationRowRec.DocumentDate;
            considerationRowBS.DocumentNumber = considerationRowRec.DocumentNumber;
            considerationRowBS.LocationCode = considerationRowRec.LocationCode;
            considerationRowBS.NonDeductVATPerc = considerationRowRec.NonDeductVATPerc;
            considerationRowBS.PreviousYearsChange = considerationRowRec.PreviousYearsChange;
            considerationRowBS.ProtocolNumber = considerationRowRec.ProtocolNumber;
            considerationRowBS.ReasonCode = considerationRowRec.ReasonCode;
            considerationRowBS.SalePoint = considerationRowRec.SalePoint;
            considerationRowBS.VATAmount = considerationRowRec.VATAmount;
            considerationRowBS.VATDate = considerationRowRec.VATDate;
            considerationRowBS.VATRegisterId = considerationRowRec.VATRegisterId;
            considerationRowBS.VATTaxable = considerationRowRec.VATTaxable;
        }

        protected virtual void setProperCustSupplTypeValue(IConsiderationRowRec considerationRowRec, ref SupplyVATOperations.BS.ConsiderationRowBS considerationRowBS)
        {
            // The default copies the record's type with no condition.
            considerationRowBS.CustSupplType = considerationRowRec.CustSupplType;
        }

        public virtual bool ValidateRecord(DataImportParams dataImportParams, IConsiderationRowRec considerationRowRec)
        {
            // Keeps rows whose VATDate lies within the import period, with both bounds included.
            return considerationRowRec.VATDate >= dataImportParams.PeriodBeginDate && considerationRowRec.VATDate <= dataImportParams.PeriodEndDate;
        }
    }
}
